/*
 * Serves named skin images as read-only static Bitmap properties of SkinManager, each tied to one
 * key string such as "Sheet16". Every getter checks the shared BitmapCacheList, then asks
 * SkinManagerTool.GetCustom for a replacement, and only when that reports false loads the object
 * from SkinResourceManager, casts it to Bitmap and writes it into the cache. Only that resource
 * path writes to the cache. Most Bitmap properties are followed by an Rsc property that builds a
 * new ImageResource from an assembly file name, a resource class name and the same key, and it
 * loads and caches nothing. Any property may be read first.
 */
namespace Solrozo.Skin
{
    using System.Drawing;

    /// <summary>
    /// Skin access class.
    /// </summary>
    public static partial class SkinManager
    {
        /// <summary>
        /// Gets the image SetObsoleteEntity16.
        /// </summary>
        public static Bitmap SetObsoleteEntity16
        {
            // Each read runs the lookup below again. The cache entry is what spares later reads
            // from calling SkinManagerTool or SkinResourceManager.
            get
            {
                // Declared without a value because it is passed as an out argument to TryGetValue
                // and to GetCustom, and C# makes each of them assign it before returning normally,
                // so it is set by the time the return runs.
                Bitmap result;
                // The cache comes first: on a hit the getter returns at once, and neither the
                // override check nor the resource load runs for "SetObsoleteEntity16".
                if (!BitmapCacheList.TryGetValue(
                        "SetObsoleteEntity16",
                        out result))
                {
                    // Reached only on a cache miss. When GetCustom reports true, its bitmap is
                    // returned as is and not stored, so the next read misses the cache again and
                    // asks GetCustom once more.
                    if (! SkinManagerTool.GetCustom("SetObsoleteEntity16", out result))
                    {
                        // Fallback when GetCustom declines: the embedded resource is requested
                        // under the same key string the cache uses.
                        var obj = SkinResourceManager.GetObject("SetObsoleteEntity16");
                        // GetObject hands back an object, and the cast throws InvalidCastException
                        // if it is another type; because that happens before the cache write,
                        // nothing is stored and the next read tries the load again.
                        result = (Bitmap)obj;
                        // Written only after the cast succeeds; from then on this key is answered
                        // by the cache hit above, and GetCustom is not consulted for it.
                        BitmapCacheList["SetObsoleteEntity16"] = result;
                    }
                }

                // result now holds whichever source answered: the cached entry, the override, or
                // the resource just loaded.
                return result;
            }
        }

        /// <summary>
        /// Gets the image SetObsoleteEntity16's resource
        /// </summary>
        public static ImageResource SetObsoleteEntity16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SetObsoleteEntity16");

        /// <summary>
        /// Gets the image SetObsoleteEntity32.
        /// </summary>
        public static Bitmap SetObsoleteEntity32
        {
            get
            {
                Bitmap result;
                // The 16 and 32 variants are separate keys, so a cached "SetObsoleteEntity16"
                // leaves this slot empty, and the first read of this property still takes the full
                // miss path.
                if (!BitmapCacheList.TryGetValue(
                        "SetObsoleteEntity32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SetObsoleteEntity32", out result))
                    {
                        // First read with no override: TryGetValue misses, GetCustom returns
                        // false, this call loads "SetObsoleteEntity32", and the cast and store
                        // follow; the second read ends at the TryGetValue hit with no further
                        // calls.
                        var obj = SkinResourceManager.GetObject("SetObsoleteEntity32");
                        result = (Bitmap)obj;
                        BitmapCacheList["SetObsoleteEntity32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SetObsoleteEntity32's resource
        /// </summary>
        public static ImageResource SetObsoleteEntity32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SetObsoleteEntity32");

        /// <summary>
        /// Gets the image SetObsoleteFormat16.
        /// </summary>
        public static Bitmap SetObsoleteFormat16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SetObsoleteFormat16",
                        out result))
                {
                    // Precedence example: once "SetObsoleteFormat16" is cached from the resource,
                    // a later true from GetCustom for that key is never asked for, because the
                    // cache hit returns first, so the cached resource image keeps winning.
                    if (! SkinManagerTool.GetCustom("SetObsoleteFormat16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SetObsoleteFormat16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SetObsoleteFormat16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SetObsoleteFormat16's resource
        /// </summary>
        public static ImageResource SetObsoleteFormat16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SetObsoleteFormat16");

        /// <summary>
        /// Gets the image SetObsoleteFormat32.
        /// </summary>
        public static Bitmap SetObsoleteFormat32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SetObsoleteFormat32",
                        out result))
                {
                    // When GetCustom returns false, the value it put in result is not used; the
                    // resource branch overwrites result before anything reads it.
                    if (! SkinManagerTool.GetCustom("SetObsoleteFormat32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SetObsoleteFormat32");
                        // A null from GetObject passes the cast unchanged, so null is stored under
                        // "SetObsoleteFormat32" and returned; a later cache hit on that entry
                        // returns the same null rather than reloading.
                        result = (Bitmap)obj;
                        BitmapCacheList["SetObsoleteFormat32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SetObsoleteFormat32's resource
        /// </summary>
        public static ImageResource SetObsoleteFormat32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SetObsoleteFormat32");

        /// <summary>
        /// Gets the image SetOfflineMachine16.
        /// </summary>
        public static Bitmap SetOfflineMachine16
        {
            // SkinManager is a static class, so BitmapCacheList is one static store, and every
            // caller in the process shares the single entry for "SetOfflineMachine16".
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SetOfflineMachine16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SetOfflineMachine16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SetOfflineMachine16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SetOfflineMachine16"] = result;
                    }
                }

                // A cached Bitmap goes out as the same instance to every caller that hits the
                // cache; callers share it rather than own it, so changing or disposing it affects
                // every later read of this key.
                return result;
            }
        }

        /// <summary>
        /// Gets the image SetOfflineMachine16's resource
        /// </summary>
        public static ImageResource SetOfflineMachine16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SetOfflineMachine16");

        /// <summary>
        /// Gets the image SetOfflineMachine32.
        /// </summary>
        public static Bitmap SetOfflineMachine32
        {
            get
            {
                Bitmap result;
                // The key literal here, in GetCustom, in GetObject and in the store must stay
                // identical; if the store used another spelling, this TryGetValue would never hit
                // and each read would reload the resource.
                if (!BitmapCacheList.TryGetValue(
                        "SetOfflineMachine32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SetOfflineMachine32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SetOfflineMachine32");
                        result = (Bitmap)obj;
                        // Without this store, every read would go through GetCustom and GetObject
                        // again; with it, the resource for "SetOfflineMachine32" is loaded once,
                        // provided the load and cast succeed.
                        BitmapCacheList["SetOfflineMachine32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SetOfflineMachine32's resource
        /// </summary>
        public static ImageResource SetOfflineMachine32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SetOfflineMachine32");

        /// <summary>
        /// Gets the image SetOnlineMachine16.
        /// </summary>
        public static Bitmap SetOnlineMachine16
        {
            get
            {
                Bitmap result;
                // Whatever TryGetValue leaves in result on a miss is replaced below before it is
                // returned, either by GetCustom's out argument or by the loaded resource.
                if (!BitmapCacheList.TryGetValue(
                        "SetOnlineMachine16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SetOnlineMachine16", out result))
                    {
                        // Read with an override active: TryGetValue misses, GetCustom returns true
                        // and fills result, and the getter returns it; the cache stays empty, so
                        // this call is skipped on every such read.
                        var obj = SkinResourceManager.GetObject("SetOnlineMachine16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SetOnlineMachine16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SetOnlineMachine16's resource
        /// </summary>
        public static ImageResource SetOnlineMachine16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SetOnlineMachine16");

        /// <summary>
        /// Gets the image SetOnlineMachine32.
        /// </summary>
        public static Bitmap SetOnlineMachine32
        {
            get
            {
                Bitmap result;
                // Order matters here. Checking GetCustom before the cache would let overrides
                // apply even after caching, but it would call GetCustom on every read; as written,
                // a cache hit costs one lookup and nothing else.
                if (!BitmapCacheList.TryGetValue(
                        "SetOnlineMachine32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SetOnlineMachine32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SetOnlineMachine32");
                        result = (Bitmap)obj;
                        // This getter never removes the entry it writes, so the entry answers all
                        // later reads of SetOnlineMachine32 for as long as BitmapCacheList keeps
                        // it.
                        BitmapCacheList["SetOnlineMachine32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SetOnlineMachine32's resource
        /// </summary>
        public static ImageResource SetOnlineMachine32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SetOnlineMachine32");

        /// <summary>
        /// Gets the image SetupInfo16.
        /// </summary>
        public static Bitmap SetupInfo16
        {
            // SetupInfo16Rsc, declared right after this property, names the same key, so renaming
            // the image means changing the literal in both properties together.
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SetupInfo16",
                        out result))
                {
                    // If GetCustom reports true but leaves result null, the getter returns null
                    // and caches nothing, so the following read asks GetCustom again.
                    if (! SkinManagerTool.GetCustom("SetupInfo16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SetupInfo16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SetupInfo16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SetupInfo16's resource
        /// </summary>
        public static ImageResource SetupInfo16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SetupInfo16");

        /// <summary>
        /// Gets the image SetupInfo32.
        /// </summary>
        public static Bitmap SetupInfo32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SetupInfo32",
                        out result))
                {
                    // Because the override is consulted before the resource, SetupInfo32 shows the
                    // replacement from its first read whenever GetCustom reports true, and this
                    // getter does not load the embedded image while that holds.
                    if (! SkinManagerTool.GetCustom("SetupInfo32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SetupInfo32");
                        // This is a direct cast rather than an as-conversion, so a resource of the
                        // wrong type stops the read with an exception instead of caching a null.
                        result = (Bitmap)obj;
                        BitmapCacheList["SetupInfo32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SetupInfo32's resource
        /// </summary>
        public static ImageResource SetupInfo32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SetupInfo32");

        /// <summary>
        /// Gets the image SetUserReport32.
        /// </summary>
        public static Bitmap SetUserReport32
        {
            get
            {
                Bitmap result;
                // The getter never checks the image's dimensions; the 32 is only part of the key
                // text passed to each source.
                if (!BitmapCacheList.TryGetValue(
                        "SetUserReport32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SetUserReport32", out result))
                    {
                        // obj holds the untyped result of GetObject only until the cast on the
                        // next line; it is not stored or reused.
                        var obj = SkinResourceManager.GetObject("SetUserReport32");
                        result = (Bitmap)obj;
                        BitmapCacheList["SetUserReport32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SetUserReport32's resource
        /// </summary>
        public static ImageResource SetUserReport32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SetUserReport32");

        /// <summary>
        /// Gets the image SheartubeQuoteOpe16.
        /// </summary>
        public static Bitmap SheartubeQuoteOpe16
        {
            // Cache key, override key and resource key are one string, "SheartubeQuoteOpe16", so
            // an entry in BitmapCacheList can be matched to its resource by name alone.
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SheartubeQuoteOpe16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SheartubeQuoteOpe16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SheartubeQuoteOpe16");
                        result = (Bitmap)obj;
                        // The store comes after the cast and before the return, so a loaded
                        // resource is already in the cache by the time the caller receives it.
                        BitmapCacheList["SheartubeQuoteOpe16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SheartubeQuoteOpe16's resource
        /// </summary>
        public static ImageResource SheartubeQuoteOpe16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SheartubeQuoteOpe16");

        /// <summary>
        /// Gets the image SheartubeQuoteOpe32.
        /// </summary>
        public static Bitmap SheartubeQuoteOpe32
        {
            // Same lookup order as SheartubeQuoteOpe16 under its own key; reading the 16 variant
            // first leaves "SheartubeQuoteOpe32" uncached, so the first read here still walks the
            // miss path.
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SheartubeQuoteOpe32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SheartubeQuoteOpe32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SheartubeQuoteOpe32");
                        result = (Bitmap)obj;
                        // After this store, a GetCustom override for "SheartubeQuoteOpe32" no
                        // longer reaches callers of this property, since the cache hit returns
                        // before GetCustom is called.
                        BitmapCacheList["SheartubeQuoteOpe32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SheartubeQuoteOpe32's resource
        /// </summary>
        public static ImageResource SheartubeQuoteOpe32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SheartubeQuoteOpe32");

        /// <summary>
        /// Gets the image Sheet16.
        /// </summary>
        public static Bitmap Sheet16
        {
            get
            {
                Bitmap result;
                // Three reads with no override: the first misses and loads, and the second and
                // third hit here and return the same Bitmap reference the first one stored.
                if (!BitmapCacheList.TryGetValue(
                        "Sheet16",
                        out result))
                {
                    // GetCustom is asked about "Sheet16" alone. Its answer affects this property
                    // and not Sheet32, which makes its own call with its own key.
                    if (! SkinManagerTool.GetCustom("Sheet16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("Sheet16");
                        result = (Bitmap)obj;
                        BitmapCacheList["Sheet16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image Sheet16's resource
        /// </summary>
        public static ImageResource Sheet16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "Sheet16");

        /// <summary>
        /// Gets the image Sheet32.
        /// </summary>
        public static Bitmap Sheet32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "Sheet32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("Sheet32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("Sheet32");
                        result = (Bitmap)obj;
                        // Within Sheet32 this is the only write to the cache, so an entry under
                        // "Sheet32" written by this getter means the resource, not an override,
                        // was served.
                        BitmapCacheList["Sheet32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image Sheet32's resource
        /// </summary>
        public static ImageResource Sheet32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "Sheet32");

        /// <summary>
        /// Gets the image SheetBookingGroup16.
        /// </summary>
        public static Bitmap SheetBookingGroup16
        {
            // Once the resource is stored, a read costs one cache lookup; before that, or while
            // GetCustom supplies the image, each read also calls GetCustom.
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SheetBookingGroup16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SheetBookingGroup16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SheetBookingGroup16");
                        // The cast keeps the reference GetObject returned, so result and the cache
                        // entry point at the very object the resource lookup produced.
                        result = (Bitmap)obj;
                        BitmapCacheList["SheetBookingGroup16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SheetBookingGroup16's resource
        /// </summary>
        public static ImageResource SheetBookingGroup16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SheetBookingGroup16");

        /// <summary>
        /// Gets the image SheetBookingGroup32.
        /// </summary>
        public static Bitmap SheetBookingGroup32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SheetBookingGroup32",
                        out result))
                {
                    // Example: GetCustom returns false after setting result to some placeholder;
                    // the next three lines replace it with the resource bitmap, so the placeholder
                    // never reaches the caller.
                    if (! SkinManagerTool.GetCustom("SheetBookingGroup32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SheetBookingGroup32");
                        result = (Bitmap)obj;
                        BitmapCacheList["SheetBookingGroup32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SheetBookingGroup32's resource
        /// </summary>
        public static ImageResource SheetBookingGroup32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SheetBookingGroup32");

        /// <summary>
        /// Gets the image SheetCartouche16.
        /// </summary>
        public static Bitmap SheetCartouche16
        {
            get
            {
                Bitmap result;
                // A hit returns the stored value without checking it, so whatever sits under
                // "SheetCartouche16" is handed back as is, including a null if one was stored.
                if (!BitmapCacheList.TryGetValue(
                        "SheetCartouche16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SheetCartouche16", out result))
                    {
                        // Reached only when there is no cache entry and GetCustom returned false;
                        // this is the only place SheetCartouche16 reads the embedded resources.
                        var obj = SkinResourceManager.GetObject("SheetCartouche16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SheetCartouche16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SheetCartouche16's resource
        /// </summary>
        public static ImageResource SheetCartouche16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SheetCartouche16");

        /// <summary>
        /// Gets the image SheetCartouche32.
        /// </summary>
        public static Bitmap SheetCartouche32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SheetCartouche32",
                        out result))
                {
                    // An exception thrown by GetCustom for "SheetCartouche32" leaves the property
                    // before the resource branch runs and leaves the cache unchanged, so the next
                    // read starts over at the cache check.
                    if (! SkinManagerTool.GetCustom("SheetCartouche32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SheetCartouche32");
                        result = (Bitmap)obj;
                        // If this entry were later removed from BitmapCacheList, the next read
                        // would go through GetCustom and the resource again and store a fresh
                        // result here.
                        BitmapCacheList["SheetCartouche32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SheetCartouche32's resource
        /// </summary>
        public static ImageResource SheetCartouche32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SheetCartouche32");

        /// <summary>
        /// Gets the image ShowError16.
        /// </summary>
        public static Bitmap ShowError16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "ShowError16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("ShowError16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("ShowError16");
                        result = (Bitmap)obj;
                        BitmapCacheList["ShowError16"] = result;
                    }
                }

                // ShowError16 can return null in three ways: a null already in the cache,
                // GetCustom reporting true with a null out value, or GetObject yielding null.
                // Nothing here substitutes a default image.
                return result;
            }
        }

        /// <summary>
        /// Gets the image ShowError16's resource
        /// </summary>
        public static ImageResource ShowError16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "ShowError16");

        /// <summary>
        /// Gets the image ShowError32.
        /// </summary>
        public static Bitmap ShowError32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "ShowError32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("ShowError32", out result))
                    {
                        // An exception from GetObject itself propagates to the caller before the
                        // cast and store, so "ShowError32" stays uncached, and the next read calls
                        // GetObject again if GetCustom still declines.
                        var obj = SkinResourceManager.GetObject("ShowError32");
                        result = (Bitmap)obj;
                        BitmapCacheList["ShowError32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image ShowError32's resource
        /// </summary>
        public static ImageResource ShowError32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "ShowError32");

        /// <summary>
        /// Gets the image ShowHideAutoFilterRow16.
        /// </summary>
        public static Bitmap ShowHideAutoFilterRow16
        {
            // Trace with a changing override: on read one GetCustom is true, so the override is
            // returned and nothing is stored; on read two GetCustom is false, so the resource is
            // loaded and cached; from read three on the cache hits, so turning the override back
            // on has no effect.
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "ShowHideAutoFilterRow16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("ShowHideAutoFilterRow16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("ShowHideAutoFilterRow16");
                        result = (Bitmap)obj;
                        BitmapCacheList["ShowHideAutoFilterRow16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image ShowHideAutoFilterRow16's resource
        /// </summary>
        public static ImageResource ShowHideAutoFilterRow16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "ShowHideAutoFilterRow16");

        /// <summary>
        /// Gets the image ShowHideFindPanel16.
        /// </summary>
        public static Bitmap ShowHideFindPanel16
        {
            get
            {
                Bitmap result;
                // No other property here reads or writes the key "ShowHideFindPanel16", so its
                // cache slot is filled by this getter's resource branch.
                if (!BitmapCacheList.TryGetValue(
                        "ShowHideFindPanel16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("ShowHideFindPanel16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("ShowHideFindPanel16");
                        result = (Bitmap)obj;
                        BitmapCacheList["ShowHideFindPanel16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image ShowHideFindPanel16's resource
        /// </summary>
        public static ImageResource ShowHideFindPanel16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "ShowHideFindPanel16");

        /// <summary>
        /// Gets the image ShowInSeparatedWindow16.
        /// </summary>
        public static Bitmap ShowInSeparatedWindow16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "ShowInSeparatedWindow16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("ShowInSeparatedWindow16", out result))
                    {
                        // After one successful load, this line is not reached again for
                        // "ShowInSeparatedWindow16" unless its cache entry goes away.
                        var obj = SkinResourceManager.GetObject("ShowInSeparatedWindow16");
                        result = (Bitmap)obj;
                        BitmapCacheList["ShowInSeparatedWindow16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image ShowInSeparatedWindow16's resource
        /// </summary>
        public static ImageResource ShowInSeparatedWindow16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "ShowInSeparatedWindow16");

        /// <summary>
        /// Gets the image ShowMachineCounter16.
        /// </summary>
        public static Bitmap ShowMachineCounter16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "ShowMachineCounter16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("ShowMachineCounter16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("ShowMachineCounter16");
                        result = (Bitmap)obj;
                        BitmapCacheList["ShowMachineCounter16"] = result;
                    }
                }

                // All three outcomes leave through this one return, so the caller cannot tell
                // whether the image came from the cache, an override or the resource.
                return result;
            }
        }

        /// <summary>
        /// Gets the image ShowMachineCounter16's resource
        /// </summary>
        public static ImageResource ShowMachineCounter16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "ShowMachineCounter16");

        /// <summary>
        /// Gets the image ShowMachineCounter32.
        /// </summary>
        public static Bitmap ShowMachineCounter32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "ShowMachineCounter32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("ShowMachineCounter32", out result))
                    {
                        // Counts for a first read with no override: one TryGetValue, one
                        // GetCustom, one GetObject and one store; each later read is one
                        // TryGetValue.
                        var obj = SkinResourceManager.GetObject("ShowMachineCounter32");
                        result = (Bitmap)obj;
                        BitmapCacheList["ShowMachineCounter32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image ShowMachineCounter32's resource
        /// </summary>
        public static ImageResource ShowMachineCounter32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "ShowMachineCounter32");

        /// <summary>
        /// Gets the image SimpleFieldGreen16.
        /// </summary>
        public static Bitmap SimpleFieldGreen16
        {
            get
            {
                Bitmap result;
                // SimpleFieldGreen16, SimpleFieldOrange16 and SimpleFieldRed16 are three separate
                // keys. Showing all three with no overrides costs three GetObject calls, one per
                // key, and cache hits after that.
                if (!BitmapCacheList.TryGetValue(
                        "SimpleFieldGreen16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SimpleFieldGreen16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SimpleFieldGreen16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SimpleFieldGreen16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SimpleFieldGreen16's resource
        /// </summary>
        public static ImageResource SimpleFieldGreen16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SimpleFieldGreen16");

        /// <summary>
        /// Gets the image SimpleFieldOrange16.
        /// </summary>
        public static Bitmap SimpleFieldOrange16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SimpleFieldOrange16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SimpleFieldOrange16", out result))
                    {
                        // For "SimpleFieldOrange16" this load runs on the first read that
                        // GetCustom declines. It runs again only if an earlier load or cast threw.
                        var obj = SkinResourceManager.GetObject("SimpleFieldOrange16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SimpleFieldOrange16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SimpleFieldOrange16's resource
        /// </summary>
        public static ImageResource SimpleFieldOrange16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SimpleFieldOrange16");

        /// <summary>
        /// Gets the image SimpleFieldRed16.
        /// </summary>
        public static Bitmap SimpleFieldRed16
        {
            get
            {
                Bitmap result;
                // On a hit TryGetValue returns true, the negation makes the condition false, and
                // control goes straight to the return with result already holding the cached
                // bitmap.
                if (!BitmapCacheList.TryGetValue(
                        "SimpleFieldRed16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SimpleFieldRed16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SimpleFieldRed16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SimpleFieldRed16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SimpleFieldRed16's resource
        /// </summary>
        public static ImageResource SimpleFieldRed16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SimpleFieldRed16");

        /// <summary>
        /// Gets the image SimpleOperationType16.
        /// </summary>
        public static Bitmap SimpleOperationType16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SimpleOperationType16",
                        out result))
                {
                    // While GetCustom keeps reporting true for "SimpleOperationType16", ten reads
                    // make ten GetCustom calls and no GetObject call, since that path stores
                    // nothing.
                    if (! SkinManagerTool.GetCustom("SimpleOperationType16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SimpleOperationType16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SimpleOperationType16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SimpleOperationType16's resource
        /// </summary>
        public static ImageResource SimpleOperationType16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SimpleOperationType16");

        /// <summary>
        /// Gets the image SimpleOperationType32.
        /// </summary>
        public static Bitmap SimpleOperationType32
        {
            // Apart from the key, this body matches SimpleOperationType16 word for word, as do the
            // other getters here, so a change to the lookup order has to be repeated in every
            // property to keep them consistent.
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SimpleOperationType32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SimpleOperationType32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SimpleOperationType32");
                        result = (Bitmap)obj;
                        BitmapCacheList["SimpleOperationType32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SimpleOperationType32's resource
        /// </summary>
        public static ImageResource SimpleOperationType32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SimpleOperationType32");

        /// <summary>
        /// Gets the image SimpleQuoteOpe16.
        /// </summary>
        public static Bitmap SimpleQuoteOpe16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SimpleQuoteOpe16",
                        out result))
                {
                    // SimpleQuoteOpe16 and SheartubeQuoteOpe16 share the QuoteOpe ending but are
                    // different keys, so a cache entry or an override for one leaves the other
                    // untouched.
                    if (! SkinManagerTool.GetCustom("SimpleQuoteOpe16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SimpleQuoteOpe16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SimpleQuoteOpe16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SimpleQuoteOpe16's resource
        /// </summary>
        public static ImageResource SimpleQuoteOpe16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SimpleQuoteOpe16");

        /// <summary>
        /// Gets the image SimpleQuoteOpe32.
        /// </summary>
        public static Bitmap SimpleQuoteOpe32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SimpleQuoteOpe32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SimpleQuoteOpe32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SimpleQuoteOpe32");
                        result = (Bitmap)obj;
                        BitmapCacheList["SimpleQuoteOpe32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SimpleQuoteOpe32's resource
        /// </summary>
        public static ImageResource SimpleQuoteOpe32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SimpleQuoteOpe32");

        /// <summary>
        /// Gets the image SimpleSet16.
        /// </summary>
        public static Bitmap SimpleSet16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SimpleSet16",
                        out result))
                {
                    // Only GetCustom's bool decides the branch: with false, the resource load runs
                    // even if GetCustom also set a non-null bitmap for "SimpleSet16".
                    if (! SkinManagerTool.GetCustom("SimpleSet16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SimpleSet16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SimpleSet16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SimpleSet16's resource
        /// </summary>
        public static ImageResource SimpleSet16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SimpleSet16");

        /// <summary>
        /// Gets the image SimpleSet32.
        /// </summary>
        public static Bitmap SimpleSet32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SimpleSet32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SimpleSet32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SimpleSet32");
                        // With a resource that is not a Bitmap, each read makes one GetCustom
                        // call, one GetObject call and one failed cast, then throws; "SimpleSet32"
                        // never enters the cache.
                        result = (Bitmap)obj;
                        BitmapCacheList["SimpleSet32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SimpleSet32's resource
        /// </summary>
        public static ImageResource SimpleSet32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SimpleSet32");

        /// <summary>
        /// Gets the image SimpleSupply16.
        /// </summary>
        public static Bitmap SimpleSupply16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SimpleSupply16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SimpleSupply16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SimpleSupply16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SimpleSupply16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SimpleSupply16's resource
        /// </summary>
        public static ImageResource SimpleSupply16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SimpleSupply16");

        /// <summary>
        /// Gets the image SimpleSupply32.
        /// </summary>
        public static Bitmap SimpleSupply32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SimpleSupply32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SimpleSupply32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SimpleSupply32");
                        result = (Bitmap)obj;
                        BitmapCacheList["SimpleSupply32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SimpleSupply32's resource
        /// </summary>
        public static ImageResource SimpleSupply32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SimpleSupply32");

        /// <summary>
        /// Gets the image Site16.
        /// </summary>
        public static Bitmap Site16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "Site16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("Site16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("Site16");
                        result = (Bitmap)obj;
                        BitmapCacheList["Site16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image Site16's resource
        /// </summary>
        public static ImageResource Site16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "Site16");

        /// <summary>
        /// Gets the image Site32.
        /// </summary>
        public static Bitmap Site32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "Site32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("Site32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("Site32");
                        result = (Bitmap)obj;
                        BitmapCacheList["Site32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image Site32's resource
        /// </summary>
        public static ImageResource Site32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "Site32");

        /// <summary>
        /// Gets the image SkipFirst16.
        /// </summary>
        public static Bitmap SkipFirst16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SkipFirst16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SkipFirst16", out result))
                    {
                        // Mistyping one key as its neighbour, for example GetObject("SkipLast16")
                        // inside SkipFirst16, would cache the last image under "SkipFirst16",
                        // because the store uses this getter's own literal.
                        var obj = SkinResourceManager.GetObject("SkipFirst16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SkipFirst16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SkipFirst16's resource
        /// </summary>
        public static ImageResource SkipFirst16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SkipFirst16");

        /// <summary>
        /// Gets the image SkipLast16.
        /// </summary>
        public static Bitmap SkipLast16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SkipLast16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SkipLast16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SkipLast16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SkipLast16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SkipLast16's resource
        /// </summary>
        public static ImageResource SkipLast16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SkipLast16");

        /// <summary>
        /// Gets the image SlaveShape16.
        /// </summary>
        public static Bitmap SlaveShape16
        {
            get
            {
                Bitmap result;
                // SlaveShape16, SlaveShapeConfiguration16 and their 32 twins are four distinct
                // keys; each getter asks only for its own full string, so a shared prefix links
                // none of their entries.
                if (!BitmapCacheList.TryGetValue(
                        "SlaveShape16",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SlaveShape16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SlaveShape16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SlaveShape16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SlaveShape16's resource
        /// </summary>
        public static ImageResource SlaveShape16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SlaveShape16");

        /// <summary>
        /// Gets the image SlaveShape32.
        /// </summary>
        public static Bitmap SlaveShape32
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SlaveShape32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SlaveShape32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SlaveShape32");
                        // A failed cast here leaves SlaveShape32 uncached whether or not
                        // SlaveShape16 is already cached; the two keys succeed or fail
                        // independently.
                        result = (Bitmap)obj;
                        BitmapCacheList["SlaveShape32"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SlaveShape32's resource
        /// </summary>
        public static ImageResource SlaveShape32Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SlaveShape32");

        /// <summary>
        /// Gets the image SlaveShapeConfiguration16.
        /// </summary>
        public static Bitmap SlaveShapeConfiguration16
        {
            get
            {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SlaveShapeConfiguration16",
                        out result))
                {
                    // The getter passes the plain key to GetCustom and to GetObject and adds no
                    // other context, so both calls see only "SlaveShapeConfiguration16".
                    if (! SkinManagerTool.GetCustom("SlaveShapeConfiguration16", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SlaveShapeConfiguration16");
                        result = (Bitmap)obj;
                        BitmapCacheList["SlaveShapeConfiguration16"] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the image SlaveShapeConfiguration16's resource
        /// </summary>
        public static ImageResource SlaveShapeConfiguration16Rsc =>
            new ImageResource(
                "Solrozo.Skin.dll",
                "Solrozo.Skin.Properties.Resources",
                "SlaveShapeConfiguration16");

        /// <summary>
        /// Gets the image SlaveShapeConfiguration32.
        /// </summary>
        public static Bitmap SlaveShapeConfiguration32
        {
            get {
                Bitmap result;
                if (!BitmapCacheList.TryGetValue(
                        "SlaveShapeConfiguration32",
                        out result))
                {
                    if (! SkinManagerTool.GetCustom("SlaveShapeConfiguration32", out result))
                    {
                        var obj = SkinResourceManager.GetObject("SlaveShapeConfiguration32");
                        result = (Bitmap)obj;
                        // This store runs on the resource path only, so
                        // "SlaveShapeConfiguration32" is cached by this getter only after
                        // GetCustom has declined it at least once.
                        BitmapCacheList["SlaveShapeConfiguration32"] = result;
                    }
                }

                return result;
            }
        }
    }
}

/*
 * Serves skin images as static properties. Every Bitmap getter here resolves its image in the same
 * three steps. First it checks the shared BitmapCacheList under the image name. On a miss it asks
 * SkinManagerTool.GetCustom for a replacement. Only when GetCustom returns false does it read the
 * bitmap from SkinResourceManager and store it in BitmapCacheList under that name. BitmapCacheList
 * is static state of the partial class SkinManager, so an image stored by one call is what later
 * calls of that getter return. Each image name also has a companion property ending in Rsc, which
 * builds a new ImageResource from the assembly file name, the resources base name and the same
 * key. The Rsc getters touch neither the cache nor SkinManagerTool, and no getter has to be called
 * before another.
 */
namespace Solrozo.Skin
{
    using System.Drawing;
    using System.Runtime.CompilerServices;

    /// <summary>
    ///  Renvoie les resources de skin
    /// </summary>
    public static partial class SkinManager
    {
        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletNewUnloadingGroup16.    
        /// </summary>
        public static Bitmap PalletNewUnloadingGroup16
        {
            // The order of the three steps matters. A cached entry wins over everything, a custom
            // image from GetCustom wins over the embedded resource, and SkinResourceManager is
            // read only when both earlier steps come up empty.
            get
            {
                Bitmap bitmap;
                // The literal key must stay equal to the text that
                // nameof(PalletNewUnloadingGroup16) produces, because the store below uses nameof.
                // Here both give "PalletNewUnloadingGroup16", so a second call finds what the
                // first call stored.
                if (!BitmapCacheList.TryGetValue("PalletNewUnloadingGroup16", out bitmap))
                {
                    // When GetCustom returns true, its bitmap is returned as is and this getter
                    // does not write it to BitmapCacheList. So while no cache entry exists, each
                    // later call asks GetCustom again.
                    if (!SkinManagerTool.GetCustom(nameof(PalletNewUnloadingGroup16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletNewUnloadingGroup16));
                        // The cast passes a null result through unchanged, but an object that is
                        // not a Bitmap throws InvalidCastException before anything is cached.
                        bitmap = (Bitmap)o;
                        // Only the resource path fills the cache. After this line, later calls
                        // skip both GetCustom and SkinResourceManager for this name.
                        BitmapCacheList[nameof(PalletNewUnloadingGroup16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletNewUnloadingGroup16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletNewUnloadingGroup16").    
        /// </summary>
        public static ImageResource PalletNewUnloadingGroup16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Builds a fresh descriptor on every call from three constant strings and reads no
                // bitmap. The key comes from nameof of the Bitmap property, so the two stay in
                // step if that property is renamed.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletNewUnloadingGroup16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletNewUnloadingGroup32.    
        /// </summary>
        public static Bitmap PalletNewUnloadingGroup32
        {
            // Same lookup as the 16 variant, but under its own key. The 16 and 32 entries are
            // cached and overridden separately, and neither getter falls back to the other.
            get
            {
                Bitmap bitmap;
                // On a first call there is no "PalletNewUnloadingGroup32" entry yet, so execution
                // moves on to GetCustom. Once the resource path has run, this lookup succeeds and
                // the method returns at once.
                if (!BitmapCacheList.TryGetValue("PalletNewUnloadingGroup32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletNewUnloadingGroup32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletNewUnloadingGroup32));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletNewUnloadingGroup32)] = bitmap;
                    }
                }
                // The returned reference is the same object held in BitmapCacheList when it came
                // from the cache or the resource path. Disposing it would leave a disposed image
                // for every later caller.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletNewUnloadingGroup32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletNewUnloadingGroup32").    
        /// </summary>
        public static ImageResource PalletNewUnloadingGroup32Rsc
        {
            // AggressiveInlining only asks the JIT to inline this getter; it does not change what
            // the descriptor holds.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Uses the same assembly file name and resources base name as every Rsc getter in
                // this class, with "PalletNewUnloadingGroup32" as the key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletNewUnloadingGroup32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletNextItem16.    
        /// </summary>
        public static Bitmap PalletNextItem16
        {
            get
            {
                // Declared without a value. Each path below assigns it, either through an out
                // argument or from the resource lookup, before it is returned.
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("PalletNextItem16", out bitmap))
                {
                    // GetCustom is given the name produced by nameof. That name reads
                    // "PalletNextItem16", the same text as the cache key, so the override and the
                    // cache entry share one name.
                    if (!SkinManagerTool.GetCustom(nameof(PalletNextItem16), out bitmap))
                    {
                        // Reached only when no cached entry exists and GetCustom returned false.
                        // GetObject is then asked for the resource named "PalletNextItem16".
                        object o = SkinResourceManager.GetObject(nameof(PalletNextItem16));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletNextItem16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletNextItem16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletNextItem16").    
        /// </summary>
        public static ImageResource PalletNextItem16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Unlike the Bitmap getter above, this getter never calls GetCustom. The
                // descriptor names the embedded resource even when PalletNextItem16 returns a
                // custom image instead.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletNextItem16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletNextItem32.    
        /// </summary>
        public static Bitmap PalletNextItem32
        {
            // Once the resource path has stored the bitmap, a call costs a single cache lookup.
            // The first call may also cost a GetCustom probe and a resource read.
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("PalletNextItem32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletNextItem32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletNextItem32));
                        bitmap = (Bitmap)o;
                        // Stores through the indexer rather than an add call. If BitmapCacheList
                        // is a Dictionary, an existing entry under this key is replaced rather
                        // than raising a duplicate-key error.
                        BitmapCacheList[nameof(PalletNextItem32)] = bitmap;
                    }
                }
                // Returns whichever of the three sources produced a value. Callers cannot tell
                // from the result whether it came from the cache, a custom image or the embedded
                // resource.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletNextItem32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletNextItem32").    
        /// </summary>
        public static ImageResource PalletNextItem32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Each call allocates a new ImageResource, so two calls give two distinct
                // instances carrying the same three strings.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletNextItem32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletSimulate16.    
        /// </summary>
        public static Bitmap PalletSimulate16
        {
            get
            {
                Bitmap bitmap;
                // If a bitmap already sits under "PalletSimulate16" in the shared cache, it is
                // returned here and neither GetCustom nor SkinResourceManager is called.
                if (!BitmapCacheList.TryGetValue("PalletSimulate16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletSimulate16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletSimulate16));
                        // A null from GetObject stays null through the cast. That null is what
                        // this getter stores and returns, so callers should be ready for a null
                        // image.
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletSimulate16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletSimulate16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletSimulate16").    
        /// </summary>
        public static ImageResource PalletSimulate16Rsc
        {
            // The attribute is only an inlining hint for the JIT and plays no part in which
            // resource is named.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The descriptor carries the key "PalletSimulate16", the same key the Bitmap
                // getter uses for both its cache entry and its resource read.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletSimulate16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletSimulate32.    
        /// </summary>
        public static Bitmap PalletSimulate32
        {
            // Resolves PalletSimulate32 by the cache, then the custom-image, then the
            // embedded-resource order. That order sets which image a user sees when a custom one
            // exists.
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("PalletSimulate32", out bitmap))
                {
                    // When GetCustom returns false, whatever it wrote to the out argument is
                    // discarded, because the next lines assign the bitmap from
                    // SkinResourceManager.
                    if (!SkinManagerTool.GetCustom(nameof(PalletSimulate32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletSimulate32));
                        bitmap = (Bitmap)o;
                        // From the first successful resource read onward, this key answers from
                        // memory. The custom check is not repeated for "PalletSimulate32" unless
                        // the entry is removed elsewhere.
                        BitmapCacheList[nameof(PalletSimulate32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletSimulate32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletSimulate32").    
        /// </summary>
        public static ImageResource PalletSimulate32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // No dependence on the cache state: the result is the same whether or not
                // PalletSimulate32 has ever been read.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletSimulate32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletSimulateAll16.    
        /// </summary>
        public static Bitmap PalletSimulateAll16
        {
            get
            {
                Bitmap bitmap;
                // The literal "PalletSimulateAll16" is a separate string from the nameof on the
                // store line. Editing one without the other would make every lookup miss and every
                // call reread the resource.
                if (!BitmapCacheList.TryGetValue("PalletSimulateAll16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletSimulateAll16), out bitmap))
                    {
                        // GetObject is called with the property name. Under the ResourceManager
                        // contract, a name with no matching resource gives null rather than an
                        // exception.
                        object o = SkinResourceManager.GetObject(nameof(PalletSimulateAll16));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletSimulateAll16)] = bitmap;
                    }
                }
                // A caller that needs to alter the image should copy it first, because this
                // reference may be the shared cached instance.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletSimulateAll16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletSimulateAll16").    
        /// </summary>
        public static ImageResource PalletSimulateAll16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The triple of assembly file, resources base name and key is enough to locate the
                // same embedded image the Bitmap getter reads, without going through SkinManager.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletSimulateAll16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletSimulateAll32.    
        /// </summary>
        public static Bitmap PalletSimulateAll32
        {
            // Trace for a first call with an empty cache and no custom image: the lookup misses,
            // GetCustom returns false, GetObject("PalletSimulateAll32") is read, cast, cached and
            // returned.
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("PalletSimulateAll32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletSimulateAll32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletSimulateAll32));
                        bitmap = (Bitmap)o;
                        // After this store the trace above shortens to one successful lookup,
                        // followed by the return.
                        BitmapCacheList[nameof(PalletSimulateAll32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletSimulateAll32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletSimulateAll32").    
        /// </summary>
        public static ImageResource PalletSimulateAll32Rsc
        {
            // The hint has no effect on behaviour; dropping it would give the same descriptor.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Names "PalletSimulateAll32" exactly as the Bitmap getter's resource read does,
                // since both use nameof(PalletSimulateAll32).
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletSimulateAll32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletSimulateNext16.    
        /// </summary>
        public static Bitmap PalletSimulateNext16
        {
            get
            {
                Bitmap bitmap;
                // Checking the cache first is what keeps repeated calls from hitting
                // SkinResourceManager. Without it, every call would reread and recast the
                // resource.
                if (!BitmapCacheList.TryGetValue("PalletSimulateNext16", out bitmap))
                {
                    // A true result means the returned image is the custom one from
                    // SkinManagerTool, and the embedded "PalletSimulateNext16" is not read at all
                    // on this call.
                    if (!SkinManagerTool.GetCustom(nameof(PalletSimulateNext16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletSimulateNext16));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletSimulateNext16)] = bitmap;
                    }
                }
                // The three branches all end here with a single return, so any extra handling
                // added after resolution belongs just before this line.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletSimulateNext16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletSimulateNext16").    
        /// </summary>
        public static ImageResource PalletSimulateNext16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Always builds the descriptor for the built-in resource, whatever GetCustom would
                // return for PalletSimulateNext16.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletSimulateNext16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletSimulateNext32.    
        /// </summary>
        public static Bitmap PalletSimulateNext32
        {
            get
            {
                Bitmap bitmap;
                // The key "PalletSimulateNext32" differs from the 16 variant's key only in its
                // digits. Each size therefore has its own cache entry and its own custom override.
                if (!BitmapCacheList.TryGetValue("PalletSimulateNext32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletSimulateNext32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletSimulateNext32));
                        // The cast is a reference conversion, so the object cached and returned is
                        // the one GetObject produced.
                        bitmap = (Bitmap)o;
                        // Cached only on this branch. An image supplied by GetCustom under this
                        // name is never placed into BitmapCacheList by this getter.
                        BitmapCacheList[nameof(PalletSimulateNext32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletSimulateNext32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletSimulateNext32").    
        /// </summary>
        public static ImageResource PalletSimulateNext32Rsc
        {
            // Inlining hint only; it leaves the constructed ImageResource unchanged.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Gives the location of the built-in PalletSimulateNext32 resource, not the image
                // the Bitmap getter would actually return.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletSimulateNext32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletSimulatePrevious16.    
        /// </summary>
        public static Bitmap PalletSimulatePrevious16
        {
            // Follows the same cache, then custom, then resource path as every Bitmap getter in
            // this class, keyed on "PalletSimulatePrevious16".
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("PalletSimulatePrevious16", out bitmap))
                {
                    // GetCustom is consulted before the embedded resource, so a custom
                    // "PalletSimulatePrevious16" takes precedence over the built-in one whenever
                    // no cached entry exists.
                    if (!SkinManagerTool.GetCustom(nameof(PalletSimulatePrevious16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletSimulatePrevious16));
                        bitmap = (Bitmap)o;
                        // A cached null stays cached. A later call finds the key and returns null
                        // without reading the resource again.
                        BitmapCacheList[nameof(PalletSimulatePrevious16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletSimulatePrevious16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletSimulatePrevious16").    
        /// </summary>
        public static ImageResource PalletSimulatePrevious16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Fresh instance per call, built from constant strings. It does not depend on any
                // earlier call of PalletSimulatePrevious16.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletSimulatePrevious16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletSimulatePrevious32.    
        /// </summary>
        public static Bitmap PalletSimulatePrevious32
        {
            get
            {
                Bitmap bitmap;
                // If this lookup succeeds, bitmap holds whatever is stored under
                // "PalletSimulatePrevious32", and both nested steps are skipped.
                if (!BitmapCacheList.TryGetValue("PalletSimulatePrevious32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletSimulatePrevious32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletSimulatePrevious32));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletSimulatePrevious32)] = bitmap;
                    }
                }
                // A null here means the resource path produced no image for
                // "PalletSimulatePrevious32".
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletSimulatePrevious32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletSimulatePrevious32").    
        /// </summary>
        public static ImageResource PalletSimulatePrevious32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The resource key comes from nameof of the Bitmap getter, not from a literal, so
                // it cannot drift from that property's name.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletSimulatePrevious32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletSplitStack16.    
        /// </summary>
        public static Bitmap PalletSplitStack16
        {
            get
            {
                Bitmap bitmap;
                // The check on "PalletSplitStack16" gates all further work. A hit returns the
                // stored image, whatever its origin, without consulting GetCustom.
                if (!BitmapCacheList.TryGetValue("PalletSplitStack16", out bitmap))
                {
                    // Every call asks GetCustom while this key is not cached, so a custom image
                    // registered later can still win on a later call. This holds only until the
                    // resource path has cached the built-in one.
                    if (!SkinManagerTool.GetCustom(nameof(PalletSplitStack16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletSplitStack16));
                        bitmap = (Bitmap)o;
                        // Writing here makes the built-in image sticky. Once stored, a custom
                        // image that becomes available later is not seen by this getter.
                        BitmapCacheList[nameof(PalletSplitStack16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletSplitStack16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletSplitStack16").    
        /// </summary>
        public static ImageResource PalletSplitStack16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The descriptor carries "PalletSplitStack16" as its key, matching the Bitmap
                // getter's cache key and resource name.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletSplitStack16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletSplitStack32.    
        /// </summary>
        public static Bitmap PalletSplitStack32
        {
            // Separate property, key and cache entry from PalletSplitStack16. Overriding one size
            // does not affect the other.
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("PalletSplitStack32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletSplitStack32), out bitmap))
                    {
                        // SkinResourceManager is read with "PalletSplitStack32" only after both
                        // the cache lookup and the custom lookup have failed.
                        object o = SkinResourceManager.GetObject(nameof(PalletSplitStack32));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletSplitStack32)] = bitmap;
                    }
                }
                // Returns the shared instance whenever the image came from the cache or the
                // resource path; callers should not dispose it.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletSplitStack32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletSplitStack32").    
        /// </summary>
        public static ImageResource PalletSplitStack32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Repeats the Bitmap getter's resource coordinates so callers can refer to the
                // image by location rather than by instance.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletSplitStack32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletStack16.    
        /// </summary>
        public static Bitmap PalletStack16
        {
            get
            {
                Bitmap bitmap;
                // Worked case: after one call that read "PalletStack16" from resources, a second
                // call succeeds on this lookup and returns the same Bitmap reference the first
                // call returned.
                if (!BitmapCacheList.TryGetValue("PalletStack16", out bitmap))
                {
                    // The out argument is overwritten by GetCustom whichever way it answers. On a
                    // false result it is replaced again two lines below.
                    if (!SkinManagerTool.GetCustom(nameof(PalletStack16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletStack16));
                        // Throws InvalidCastException if the resource under "PalletStack16" is
                        // some other object type, and then nothing is stored in the cache.
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletStack16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletStack16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletStack16").    
        /// </summary>
        public static ImageResource PalletStack16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Does not load or validate the resource; a wrong key here would show up only when
                // the descriptor is used.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletStack16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletStack32.    
        /// </summary>
        public static Bitmap PalletStack32
        {
            get
            {
                Bitmap bitmap;
                // The lookup key must match nameof(PalletStack32) exactly, including case, or the
                // store below would land under a key this line never asks for.
                if (!BitmapCacheList.TryGetValue("PalletStack32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletStack32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletStack32));
                        bitmap = (Bitmap)o;
                        // Same store as the 16 variant, under the "PalletStack32" key; the two
                        // entries never overwrite each other.
                        BitmapCacheList[nameof(PalletStack32)] = bitmap;
                    }
                }
                // The result can be the cached image, a custom one or the embedded resource, in
                // that priority.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletStack32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletStack32").    
        /// </summary>
        public static ImageResource PalletStack32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Built from constants on each access; the state of BitmapCacheList has no effect
                // on it.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletStack32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletStackItem16.    
        /// </summary>
        public static Bitmap PalletStackItem16
        {
            get
            {
                Bitmap bitmap;
                // A hit on "PalletStackItem16" ends the resolution here. Removing this check would
                // not change which image is returned, but every call would rerun GetCustom and the
                // resource read.
                if (!BitmapCacheList.TryGetValue("PalletStackItem16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletStackItem16), out bitmap))
                    {
                        // The name passed to GetObject matches the key used for the cache store,
                        // so the stored image is indexed under the same name it was read by.
                        object o = SkinResourceManager.GetObject(nameof(PalletStackItem16));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletStackItem16)] = bitmap;
                    }
                }
                // Callers share the returned Bitmap with the cache and with every other caller of
                // PalletStackItem16.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletStackItem16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletStackItem16").    
        /// </summary>
        public static ImageResource PalletStackItem16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Describes the embedded PalletStackItem16 only; a custom replacement is not
                // reflected.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletStackItem16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletStackItem32.    
        /// </summary>
        public static Bitmap PalletStackItem32
        {
            get
            {
                Bitmap bitmap;
                // Looks up "PalletStackItem32"; a miss always leads to the GetCustom probe, never
                // straight to the resource.
                if (!BitmapCacheList.TryGetValue("PalletStackItem32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletStackItem32), out bitmap))
                    {
                        // Only reached on the fallback path, so the embedded PalletStackItem32 is
                        // read at most once per successful cache fill.
                        object o = SkinResourceManager.GetObject(nameof(PalletStackItem32));
                        bitmap = (Bitmap)o;
                        // The cache entry under "PalletStackItem32" is written once the cast has
                        // succeeded, so a failed cast leaves the cache unchanged.
                        BitmapCacheList[nameof(PalletStackItem32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletStackItem32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletStackItem32").    
        /// </summary>
        public static ImageResource PalletStackItem32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Returns coordinates for "PalletStackItem32" in the same assembly and resources
                // base name as the rest of this class.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletStackItem32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletToEvacViewGroupedList16.    
        /// </summary>
        public static Bitmap PalletToEvacViewGroupedList16
        {
            get
            {
                Bitmap bitmap;
                // The long literal "PalletToEvacViewGroupedList16" is retyped here rather than
                // taken from nameof. A typo in it would turn every call into a cache miss without
                // any error.
                if (!BitmapCacheList.TryGetValue("PalletToEvacViewGroupedList16", out bitmap))
                {
                    // A custom image for this name is returned without caching, so its lookup cost
                    // recurs on each call until the key is stored.
                    if (!SkinManagerTool.GetCustom(nameof(PalletToEvacViewGroupedList16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletToEvacViewGroupedList16));
                        bitmap = (Bitmap)o;
                        // Stores under nameof(PalletToEvacViewGroupedList16), which produces
                        // exactly the literal checked above.
                        BitmapCacheList[nameof(PalletToEvacViewGroupedList16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletToEvacViewGroupedList16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletToEvacViewGroupedList16").    
        /// </summary>
        public static ImageResource PalletToEvacViewGroupedList16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Key taken from nameof, so it cannot differ from the Bitmap getter's resource
                // name even if the literal above were mistyped.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletToEvacViewGroupedList16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletToEvacViewGroupedList32.    
        /// </summary>
        public static Bitmap PalletToEvacViewGroupedList32
        {
            get
            {
                Bitmap bitmap;
                // Independent of the 16 variant. A cache hit here says nothing about whether
                // "PalletToEvacViewGroupedList16" is cached.
                if (!BitmapCacheList.TryGetValue("PalletToEvacViewGroupedList32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletToEvacViewGroupedList32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletToEvacViewGroupedList32));
                        // The cast gives the Bitmap reference that is both stored and returned; no
                        // copy of the image is made here.
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletToEvacViewGroupedList32)] = bitmap;
                    }
                }
                // Returns null only if the custom lookup produced null while returning true, or if
                // the resource read produced null.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletToEvacViewGroupedList32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletToEvacViewGroupedList32").    
        /// </summary>
        public static ImageResource PalletToEvacViewGroupedList32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Same three-part coordinates pattern; the key is "PalletToEvacViewGroupedList32".
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletToEvacViewGroupedList32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletToEvacViewList16.    
        /// </summary>
        public static Bitmap PalletToEvacViewList16
        {
            get
            {
                Bitmap bitmap;
                // Keyed on "PalletToEvacViewList16"; a successful lookup returns straight away and
                // skips both later steps.
                if (!BitmapCacheList.TryGetValue("PalletToEvacViewList16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletToEvacViewList16), out bitmap))
                    {
                        // Reads the embedded image only after the custom probe failed, so the
                        // custom image keeps priority over the built-in one.
                        object o = SkinResourceManager.GetObject(nameof(PalletToEvacViewList16));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletToEvacViewList16)] = bitmap;
                    }
                }
                // The image returned is shared, so changes made to it by a caller are seen by
                // later callers of this getter.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletToEvacViewList16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletToEvacViewList16").    
        /// </summary>
        public static ImageResource PalletToEvacViewList16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A new ImageResource naming "PalletToEvacViewList16", independent of whether the
                // Bitmap getter has run.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletToEvacViewList16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletToEvacViewList32.    
        /// </summary>
        public static Bitmap PalletToEvacViewList32
        {
            get
            {
                Bitmap bitmap;
                // Same resolution as the 16 variant under the key "PalletToEvacViewList32"; the
                // digits keep the two entries apart.
                if (!BitmapCacheList.TryGetValue("PalletToEvacViewList32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletToEvacViewList32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletToEvacViewList32));
                        bitmap = (Bitmap)o;
                        // After this store, the custom lookup is bypassed for
                        // "PalletToEvacViewList32" on every later call that finds the entry.
                        BitmapCacheList[nameof(PalletToEvacViewList32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletToEvacViewList32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletToEvacViewList32").    
        /// </summary>
        public static ImageResource PalletToEvacViewList32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The descriptor's key equals the Bitmap getter's cache key, so both refer to the
                // same embedded image.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletToEvacViewList32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletToEvacViewPlateList16.    
        /// </summary>
        public static Bitmap PalletToEvacViewPlateList16
        {
            get
            {
                Bitmap bitmap;
                // The literal "PalletToEvacViewPlateList16" is the only place the cache key is
                // spelled out for the lookup; the store relies on nameof producing the same text.
                if (!BitmapCacheList.TryGetValue("PalletToEvacViewPlateList16", out bitmap))
                {
                    // A true answer short-circuits the resource read for this call only; nothing
                    // records that the custom image was used.
                    if (!SkinManagerTool.GetCustom(nameof(PalletToEvacViewPlateList16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletToEvacViewPlateList16));
                        bitmap = (Bitmap)o;
                        // A cached entry, once present, is returned by the lookup above on every
                        // later call, so the resource is not reread.
                        BitmapCacheList[nameof(PalletToEvacViewPlateList16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletToEvacViewPlateList16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletToEvacViewPlateList16").    
        /// </summary>
        public static ImageResource PalletToEvacViewPlateList16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Constant coordinates plus a nameof key; no image is read here.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletToEvacViewPlateList16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletToEvacViewPlateList32.    
        /// </summary>
        public static Bitmap PalletToEvacViewPlateList32
        {
            get
            {
                Bitmap bitmap;
                // If "PalletToEvacViewPlateList32" is already cached, the stored image is returned
                // without consulting GetCustom.
                if (!BitmapCacheList.TryGetValue("PalletToEvacViewPlateList32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletToEvacViewPlateList32), out bitmap))
                    {
                        // Reached only when nothing is cached and GetCustom returned false; reads
                        // the embedded "PalletToEvacViewPlateList32".
                        object o = SkinResourceManager.GetObject(nameof(PalletToEvacViewPlateList32));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletToEvacViewPlateList32)] = bitmap;
                    }
                }
                // Same return point for all three sources, so the caller gets one Bitmap reference
                // whatever its origin.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletToEvacViewPlateList32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletToEvacViewPlateList32").    
        /// </summary>
        public static ImageResource PalletToEvacViewPlateList32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Describes where the built-in "PalletToEvacViewPlateList32" lives, by assembly
                // file, resources base name and key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletToEvacViewPlateList32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletToEvacViewTree16.    
        /// </summary>
        public static Bitmap PalletToEvacViewTree16
        {
            get
            {
                Bitmap bitmap;
                // First step of the lookup for "PalletToEvacViewTree16": a hit here is returned
                // immediately.
                if (!BitmapCacheList.TryGetValue("PalletToEvacViewTree16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletToEvacViewTree16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletToEvacViewTree16));
                        // A non-Bitmap resource object fails this cast and throws, which leaves
                        // the cache untouched for this key.
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletToEvacViewTree16)] = bitmap;
                    }
                }
                // The image returned may be the instance held in BitmapCacheList, so it should be
                // treated as shared and read-only.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletToEvacViewTree16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletToEvacViewTree16").    
        /// </summary>
        public static ImageResource PalletToEvacViewTree16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Builds the descriptor without consulting the cache, GetCustom or
                // SkinResourceManager.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletToEvacViewTree16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletToEvacViewTree32.    
        /// </summary>
        public static Bitmap PalletToEvacViewTree32
        {
            get
            {
                Bitmap bitmap;
                // Checks "PalletToEvacViewTree32", a key separate from the 16 variant's.
                if (!BitmapCacheList.TryGetValue("PalletToEvacViewTree32", out bitmap))
                {
                    // Gives the custom source a chance before the embedded resource. An image
                    // returned from this branch does not reach the cache.
                    if (!SkinManagerTool.GetCustom(nameof(PalletToEvacViewTree32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PalletToEvacViewTree32));
                        bitmap = (Bitmap)o;
                        // Fills the cache from the embedded resource, so later calls for this key
                        // skip the custom probe.
                        BitmapCacheList[nameof(PalletToEvacViewTree32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletToEvacViewTree32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletToEvacViewTree32").    
        /// </summary>
        public static ImageResource PalletToEvacViewTree32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Uses nameof(PalletToEvacViewTree32) for the key, matching the name the Bitmap
                // getter reads.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletToEvacViewTree32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PalletUnloadingGroup16.    
        /// </summary>
        public static Bitmap PalletUnloadingGroup16
        {
            get
            {
                Bitmap bitmap;
                // The cache is consulted under "PalletUnloadingGroup16"; only a miss leads to the
                // custom and resource steps.
                if (!BitmapCacheList.TryGetValue("PalletUnloadingGroup16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PalletUnloadingGroup16), out bitmap))
                    {
                        // Reads the embedded image by its property name once the custom lookup
                        // returned false.
                        object o = SkinResourceManager.GetObject(nameof(PalletUnloadingGroup16));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PalletUnloadingGroup16)] = bitmap;
                    }
                }
                // The returned Bitmap is the cached instance whenever it came from the cache or
                // the resource path.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PalletUnloadingGroup16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PalletUnloadingGroup16").    
        /// </summary>
        public static ImageResource PalletUnloadingGroup16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The descriptor's key is "PalletUnloadingGroup16", the same resource name the
                // Bitmap getter reads.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PalletUnloadingGroup16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image Parameter16.    
        /// </summary>
        public static Bitmap Parameter16
        {
            get
            {
                Bitmap bitmap;
                // A successful lookup for "Parameter16" returns at once; the later steps run only
                // on a miss.
                if (!BitmapCacheList.TryGetValue("Parameter16", out bitmap))
                {
                    // While "Parameter16" is not cached, every call asks GetCustom, so the custom
                    // source is checked on each such call.
                    if (!SkinManagerTool.GetCustom(nameof(Parameter16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(Parameter16));
                        bitmap = (Bitmap)o;
                        // This store is what ends the repeated custom checks for "Parameter16",
                        // since later lookups will hit.
                        BitmapCacheList[nameof(Parameter16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image Parameter16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"Parameter16").    
        /// </summary>
        public static ImageResource Parameter16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A new ImageResource per call, keyed "Parameter16".
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Parameter16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image Parameter32.    
        /// </summary>
        public static Bitmap Parameter32
        {
            get
            {
                Bitmap bitmap;
                // The key "Parameter32" is unrelated to "Parameter16" in the cache; each is filled
                // by its own getter.
                if (!BitmapCacheList.TryGetValue("Parameter32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(Parameter32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(Parameter32));
                        // Null from GetObject stays null here and is then stored; an invalid
                        // object type throws instead.
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(Parameter32)] = bitmap;
                    }
                }
                // The result follows the same priority as every Bitmap getter here: cached, then
                // custom, then embedded.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image Parameter32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"Parameter32").    
        /// </summary>
        public static ImageResource Parameter32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Names the embedded "Parameter32" only; a custom image returned by Parameter32 is
                // not described by it.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Parameter32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image Part16.    
        /// </summary>
        public static Bitmap Part16
        {
            get
            {
                Bitmap bitmap;
                // A short key such as "Part16" follows the same rule as the longer ones: it must
                // match nameof(Part16) exactly for the store and lookup to meet.
                if (!BitmapCacheList.TryGetValue("Part16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(Part16), out bitmap))
                    {
                        // Reads "Part16" from SkinResourceManager only after the cache and the
                        // custom lookup have both failed.
                        object o = SkinResourceManager.GetObject(nameof(Part16));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(Part16)] = bitmap;
                    }
                }
                // The returned Bitmap can be null if the resource path produced nothing for
                // "Part16".
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image Part16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"Part16").    
        /// </summary>
        public static ImageResource Part16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Each call gives a new descriptor with the key "Part16".
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Part16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image Part32.    
        /// </summary>
        public static Bitmap Part32
        {
            get
            {
                Bitmap bitmap;
                // Checks "Part32"; a hit returns without any further lookup.
                if (!BitmapCacheList.TryGetValue("Part32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(Part32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(Part32));
                        bitmap = (Bitmap)o;
                        // After this store, "Part32" is served from the cache until the entry is
                        // changed outside this getter.
                        BitmapCacheList[nameof(Part32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image Part32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"Part32").    
        /// </summary>
        public static ImageResource Part32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The key comes from nameof(Part32), so it always matches the Bitmap getter's
                // name.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Part32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PaymentRule16.    
        /// </summary>
        public static Bitmap PaymentRule16
        {
            get
            {
                Bitmap bitmap;
                // First lookup for "PaymentRule16"; on a hit, neither GetCustom nor
                // SkinResourceManager runs.
                if (!BitmapCacheList.TryGetValue("PaymentRule16", out bitmap))
                {
                    // A custom "PaymentRule16" is preferred over the built-in one whenever no
                    // entry is cached.
                    if (!SkinManagerTool.GetCustom(nameof(PaymentRule16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PaymentRule16));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PaymentRule16)] = bitmap;
                    }
                }
                // The returned Bitmap may be shared with the cache and other callers; copy it
                // before changing it.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PaymentRule16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PaymentRule16").    
        /// </summary>
        public static ImageResource PaymentRule16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Builds coordinates for "PaymentRule16" without reading the image.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PaymentRule16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PaymentRule32.    
        /// </summary>
        public static Bitmap PaymentRule32
        {
            get
            {
                Bitmap bitmap;
                // Separate cache entry from "PaymentRule16"; only the digits in the key differ.
                if (!BitmapCacheList.TryGetValue("PaymentRule32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PaymentRule32), out bitmap))
                    {
                        // Reached only after both earlier steps failed for "PaymentRule32".
                        object o = SkinResourceManager.GetObject(nameof(PaymentRule32));
                        bitmap = (Bitmap)o;
                        // Makes later calls for "PaymentRule32" return from the cache lookup
                        // without probing GetCustom.
                        BitmapCacheList[nameof(PaymentRule32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PaymentRule32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PaymentRule32").    
        /// </summary>
        public static ImageResource PaymentRule32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Same assembly and resources base name as every other Rsc getter here, keyed
                // "PaymentRule32".
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PaymentRule32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image Pie16.    
        /// </summary>
        public static Bitmap Pie16
        {
            get
            {
                Bitmap bitmap;
                // Worked case: with "Pie16" already cached, this lookup succeeds, and the value
                // stored on an earlier call is returned unchanged.
                if (!BitmapCacheList.TryGetValue("Pie16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(Pie16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(Pie16));
                        // The cast keeps the GetObject reference, so the stored and returned
                        // object is the one produced by the resource lookup.
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(Pie16)] = bitmap;
                    }
                }
                // A single return point for the three possible sources of "Pie16".
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image Pie16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"Pie16").    
        /// </summary>
        public static ImageResource Pie16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A fresh ImageResource for "Pie16" on each call, whatever the cache holds.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Pie16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image Pie32.    
        /// </summary>
        public static Bitmap Pie32
        {
            get
            {
                Bitmap bitmap;
                // The key "Pie32" is looked up on its own; the cached state of "Pie16" does not
                // affect it.
                if (!BitmapCacheList.TryGetValue("Pie32", out bitmap))
                {
                    // When no entry is cached, the custom source is asked first and, on success,
                    // supplies the image for this call only.
                    if (!SkinManagerTool.GetCustom(nameof(Pie32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(Pie32));
                        bitmap = (Bitmap)o;
                        // Stores the embedded "Pie32" so that later calls end at the lookup above.
                        BitmapCacheList[nameof(Pie32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image Pie32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"Pie32").    
        /// </summary>
        public static ImageResource Pie32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Describes the embedded "Pie32", not whatever the Bitmap getter would currently
                // return.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Pie32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PlanningAutoSchedule16.    
        /// </summary>
        public static Bitmap PlanningAutoSchedule16
        {
            get
            {
                Bitmap bitmap;
                // Checks "PlanningAutoSchedule16" in the shared cache before doing any other work.
                if (!BitmapCacheList.TryGetValue("PlanningAutoSchedule16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PlanningAutoSchedule16), out bitmap))
                    {
                        // The resource is read by nameof(PlanningAutoSchedule16), which matches
                        // the cache key literal above.
                        object o = SkinResourceManager.GetObject(nameof(PlanningAutoSchedule16));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PlanningAutoSchedule16)] = bitmap;
                    }
                }
                // Returns the image from whichever step supplied it; a cached or resource image is
                // the shared instance.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PlanningAutoSchedule16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PlanningAutoSchedule16").    
        /// </summary>
        public static ImageResource PlanningAutoSchedule16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Key "PlanningAutoSchedule16" via nameof, with the same assembly file name and
                // resources base name as the rest.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PlanningAutoSchedule16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PlanningAutoSchedule32.    
        /// </summary>
        public static Bitmap PlanningAutoSchedule32
        {
            get
            {
                Bitmap bitmap;
                // A miss on "PlanningAutoSchedule32" leads to the custom lookup and, if that
                // returns false, to the embedded resource.
                if (!BitmapCacheList.TryGetValue("PlanningAutoSchedule32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PlanningAutoSchedule32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PlanningAutoSchedule32));
                        bitmap = (Bitmap)o;
                        // Fills the cache only with the embedded image; a custom image never
                        // reaches this line.
                        BitmapCacheList[nameof(PlanningAutoSchedule32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PlanningAutoSchedule32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PlanningAutoSchedule32").    
        /// </summary>
        public static ImageResource PlanningAutoSchedule32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Each call builds a separate descriptor for "PlanningAutoSchedule32".
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PlanningAutoSchedule32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PlasmaQuoteOpe16.    
        /// </summary>
        public static Bitmap PlasmaQuoteOpe16
        {
            get
            {
                Bitmap bitmap;
                // Looks up "PlasmaQuoteOpe16". The literal and the nameof on the store line must
                // produce the same text for the cache to work.
                if (!BitmapCacheList.TryGetValue("PlasmaQuoteOpe16", out bitmap))
                {
                    // A true result returns the custom image without storing it, so the next call
                    // repeats this probe if the key is still absent.
                    if (!SkinManagerTool.GetCustom(nameof(PlasmaQuoteOpe16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PlasmaQuoteOpe16));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PlasmaQuoteOpe16)] = bitmap;
                    }
                }
                // Returns the resolved image; a null is possible when the resource path yields no
                // object.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PlasmaQuoteOpe16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PlasmaQuoteOpe16").    
        /// </summary>
        public static ImageResource PlasmaQuoteOpe16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Describes the built-in "PlasmaQuoteOpe16" by its three coordinates, independent
                // of SkinManagerTool.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PlasmaQuoteOpe16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PlasmaQuoteOpe32.    
        /// </summary>
        public static Bitmap PlasmaQuoteOpe32
        {
            get
            {
                Bitmap bitmap;
                // Independent key "PlasmaQuoteOpe32"; it is cached separately from the 16 variant.
                if (!BitmapCacheList.TryGetValue("PlasmaQuoteOpe32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PlasmaQuoteOpe32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PlasmaQuoteOpe32));
                        // An object under "PlasmaQuoteOpe32" that is not a Bitmap throws here,
                        // before the cache store.
                        bitmap = (Bitmap)o;
                        // After this store, later calls return the embedded "PlasmaQuoteOpe32"
                        // from the cache without consulting GetCustom.
                        BitmapCacheList[nameof(PlasmaQuoteOpe32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PlasmaQuoteOpe32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PlasmaQuoteOpe32").    
        /// </summary>
        public static ImageResource PlasmaQuoteOpe32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Coordinates of the embedded "PlasmaQuoteOpe32"; calling this getter reads no
                // image.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PlasmaQuoteOpe32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PlayPause16.    
        /// </summary>
        public static Bitmap PlayPause16
        {
            get
            {
                Bitmap bitmap;
                // Cache-first lookup for "PlayPause16"; on a hit, the stored image is returned
                // without further lookups.
                if (!BitmapCacheList.TryGetValue("PlayPause16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PlayPause16), out bitmap))
                    {
                        // Falls back to the embedded "PlayPause16" once the custom lookup returns
                        // false.
                        object o = SkinResourceManager.GetObject(nameof(PlayPause16));
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PlayPause16)] = bitmap;
                    }
                }
                // The returned reference may be the cached instance shared with every other caller
                // of PlayPause16.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PlayPause16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PlayPause16").    
        /// </summary>
        public static ImageResource PlayPause16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A new ImageResource keyed "PlayPause16" on each access.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PlayPause16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image Preparation16.    
        /// </summary>
        public static Bitmap Preparation16
        {
            get
            {
                Bitmap bitmap;
                // Looks up "Preparation16"; a hit means the resource was read before, or the entry
                // was written by other code.
                if (!BitmapCacheList.TryGetValue("Preparation16", out bitmap))
                {
                    // A custom "Preparation16" takes priority and is returned uncached for this
                    // call.
                    if (!SkinManagerTool.GetCustom(nameof(Preparation16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(Preparation16));
                        bitmap = (Bitmap)o;
                        // Caches the embedded "Preparation16" so that repeated calls cost a single
                        // lookup.
                        BitmapCacheList[nameof(Preparation16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image Preparation16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"Preparation16").    
        /// </summary>
        public static ImageResource Preparation16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Points to the built-in "Preparation16", whatever GetCustom would supply.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Preparation16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PreparationAutoTooling16.    
        /// </summary>
        public static Bitmap PreparationAutoTooling16
        {
            get
            {
                Bitmap bitmap;
                // Checks "PreparationAutoTooling16" first; the custom and resource steps run only
                // on a miss.
                if (!BitmapCacheList.TryGetValue("PreparationAutoTooling16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PreparationAutoTooling16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PreparationAutoTooling16));
                        // The cast keeps the reference from GetObject; null stays null, and
                        // another type throws before caching.
                        bitmap = (Bitmap)o;
                        BitmapCacheList[nameof(PreparationAutoTooling16)] = bitmap;
                    }
                }
                // Returns the image resolved for "PreparationAutoTooling16" by the cache, custom
                // or resource step.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PreparationAutoTooling16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PreparationAutoTooling16").    
        /// </summary>
        public static ImageResource PreparationAutoTooling16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Key from nameof(PreparationAutoTooling16), matching the Bitmap getter's resource
                // name.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PreparationAutoTooling16));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PreparationAutoTooling32.    
        /// </summary>
        public static Bitmap PreparationAutoTooling32
        {
            get
            {
                Bitmap bitmap;
                // Separate entry "PreparationAutoTooling32"; resolving it does not fill or read
                // the 16 variant's entry.
                if (!BitmapCacheList.TryGetValue("PreparationAutoTooling32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom(nameof(PreparationAutoTooling32), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PreparationAutoTooling32));
                        bitmap = (Bitmap)o;
                        // After this store, the embedded "PreparationAutoTooling32" is served from
                        // the cache on later calls.
                        BitmapCacheList[nameof(PreparationAutoTooling32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PreparationAutoTooling32 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PreparationAutoTooling32").    
        /// </summary>
        public static ImageResource PreparationAutoTooling32Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Descriptor for "PreparationAutoTooling32" with the same assembly file and
                // resources base name as the others.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PreparationAutoTooling32));
            }
        }


        /// <summary>
        ///  A partir de SkinResourceManager, renvoie Image PreparationFold16.    
        /// </summary>
        public static Bitmap PreparationFold16
        {
            get
            {
                Bitmap bitmap;
                // Cache lookup for "PreparationFold16". As in every getter here, the literal must
                // match the nameof used on the store line.
                if (!BitmapCacheList.TryGetValue("PreparationFold16", out bitmap))
                {
                    // The custom source is asked only when the key is absent, and a custom image
                    // it returns is not cached.
                    if (!SkinManagerTool.GetCustom(nameof(PreparationFold16), out bitmap))
                    {
                        object o = SkinResourceManager.GetObject(nameof(PreparationFold16));
                        bitmap = (Bitmap)o;
                        // Stores the embedded "PreparationFold16", after which the lookup above
                        // answers every later call.
                        BitmapCacheList[nameof(PreparationFold16)] = bitmap;
                    }
                }
                // The image returned is shared with the cache when it came from there or from the
                // resource, so callers should not dispose it.
                return bitmap;
            }
        }


        /// <summary>
        ///  Renvoie la resource de skin image PreparationFold16 ("Solrozo.Skin.dll";"Solrozo.Skin.Properties.Resources";"PreparationFold16").    
        /// </summary>
        public static ImageResource PreparationFold16Rsc
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A new ImageResource keyed "PreparationFold16", built without touching the cache
                // or any custom image.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(PreparationFold16));
            }
        }
    }
}

/*
 * Exposes named bitmaps as static properties of the shared SkinManager class, and each read
 * resolves a fixed string key in three stages. A getter first looks the key up in BitmapCacheList.
 * On a miss it asks SkinManagerTool.GetCustom for a replacement image, and only if that declines
 * does it load the image from SkinResourceManager and store it in the cache. Each bitmap property
 * has a matching ...Rsc property that builds a new ImageResource naming the same key, so the key
 * string is the only thing tying each pair together and must stay identical in every place it
 * appears.
 */
using System.Drawing;

namespace Solrozo.Skin
{
    public static partial class SkinManager
    {
        /// <summary>
        /// Builds a fresh ImageResource on each read from three strings: the assembly file name,
        /// the resources class path and the key. It neither reads nor fills BitmapCacheList and
        /// never calls SkinManagerTool.GetCustom, so its value is the same whether or not a custom
        /// image exists for View3DRotate32.
        /// </summary>
        public static ImageResource View3DRotate32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DRotate32");
        /// <summary>
        /// Lazily resolves the bitmap for the key View3DExplode16. That literal appears three times
        /// in the getter and once in View3DExplode16Rsc, and all four must match, or the cache, the
        /// custom lookup and the resource lookup will disagree about which image this property
        /// means.
        /// </summary>
        public static Bitmap View3DExplode16
        {
            get
            {
                // Declared without a value because TryGetValue or GetCustom assigns it through an
                // out parameter before it is read; on the resource path it is assigned again from
                // the cast.
                Bitmap bitmap;
                // The cache is checked first so a repeated read costs a single lookup. For
                // example, the second read of View3DExplode16 after a resource load returns the
                // stored instance here, without calling GetCustom or the resource manager.
                if (!BitmapCacheList.TryGetValue("View3DExplode16", out bitmap))
                {
                    // Reached only on a cache miss. When GetCustom returns true, its out bitmap is
                    // returned as it is and nothing is written to the cache, so every later read
                    // repeats this custom lookup.
                    if (!SkinManagerTool.GetCustom("View3DExplode16", out bitmap))
                    {
                        // Fallback used when neither the cache nor the custom lookup supplied an
                        // image; GetObject returns an untyped object found by name in
                        // SkinResourceManager.
                        object obj = SkinResourceManager.GetObject("View3DExplode16");
                        // A null result casts to null and is then cached like a real bitmap. An
                        // object of another type throws InvalidCastException here, before the
                        // cache write, so the next read tries the custom and resource lookups
                        // again.
                        bitmap = (Bitmap)obj;
                        // Writing through the indexer adds the key, or replaces an existing entry
                        // instead of throwing on a duplicate. From here on, the check at the top
                        // of this getter hits and returns this instance.
                        BitmapCacheList["View3DExplode16"] = bitmap;
                    }
                }
                // All three paths meet here. On the cache and resource paths the caller gets the
                // same instance held in BitmapCacheList, shared with every other reader, so
                // disposing it or drawing onto it changes what later reads return.
                return bitmap;
            }
        }
        /// <summary>
        /// Keyed to View3DExplode16. Because a new object is created on each read, two reads
        /// compared by reference are different objects even though they carry equal strings.
        /// </summary>
        public static ImageResource View3DExplode16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DExplode16");
        /// <summary>
        /// The 32 variant has its own cache entry under View3DExplode32. Loading View3DExplode16
        /// therefore neither loads nor caches this one, and GetCustom can replace each size
        /// independently.
        /// </summary>
        public static Bitmap View3DExplode32
        {
            get
            {
                Bitmap bitmap;
                // Trace of a first read with no custom image: TryGetValue misses, GetCustom
                // returns false, GetObject loads the image, the cast succeeds and the cache gains
                // View3DExplode32. The second read then stops at this check.
                if (!BitmapCacheList.TryGetValue("View3DExplode32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DExplode32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DExplode32");
                        bitmap = (Bitmap)obj;
                        // After this write, View3DExplode32 is served from the cache for as long
                        // as the entry stays there, whatever GetCustom would answer later.
                        BitmapCacheList["View3DExplode32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource View3DExplode32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DExplode32");
        /// <summary>
        /// Lookup order matters once an entry is cached. If View3DScale16 was first loaded from
        /// resources and GetCustom later starts supplying a replacement, the cache hit at the top
        /// of this getter keeps returning the resource image and GetCustom is never asked.
        /// </summary>
        public static Bitmap View3DScale16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3DScale16", out bitmap))
                {
                    // The reverse also holds. If GetCustom supplies View3DScale16 on one read and
                    // declines on a later one, that later read loads and caches the resource
                    // image, because the custom result was never stored.
                    if (!SkinManagerTool.GetCustom("View3DScale16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DScale16");
                        // On this path the local always ends up holding the value about to be
                        // cached, whether that is a Bitmap or null.
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3DScale16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource View3DScale16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DScale16");
        /// <summary>
        /// Follows the same cache, custom, resource order as View3DScale16 but under the key
        /// View3DScale32; the two sizes never share an entry.
        /// </summary>
        public static Bitmap View3DScale32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3DScale32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DScale32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DScale32");
                        bitmap = (Bitmap)obj;
                        // Only the resource path writes to the cache. As a result, the entries
                        // these getters put into BitmapCacheList are resource-loaded images or
                        // nulls, never custom replacements.
                        BitmapCacheList["View3DScale32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource View3DScale32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DScale32");
        /// <summary>
        /// Renaming this property does not change which image it returns. The lookup is driven by
        /// the string View3DTranslate16, not by the member name.
        /// </summary>
        public static Bitmap View3DTranslate16
        {
            get
            {
                Bitmap bitmap;
                // Whatever TryGetValue leaves in the local on a miss is never used, because
                // GetCustom must assign its out parameter before the local is read again.
                if (!BitmapCacheList.TryGetValue("View3DTranslate16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DTranslate16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("View3DTranslate16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3DTranslate16"] = bitmap;
                    }
                }
                // Returns whichever stage produced a value first: the cached entry, the custom
                // bitmap, or the image just loaded from resources.
                return bitmap;
            }
        }
        /// <summary>
        /// Pairs with View3DTranslate16 only through the shared key string; changing one literal
        /// without the other splits the pair.
        /// </summary>
        public static ImageResource View3DTranslate16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DTranslate16");
        /// <summary>
        /// Same three-stage resolution, keyed View3DTranslate32, with a cache entry separate from
        /// the 16 variant.
        /// </summary>
        public static Bitmap View3DTranslate32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("View3DTranslate32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("View3DTranslate32", out bitmap))
                    {
                        // GetObject receives the same literal that is used as the cache key, so an
                        // image is always stored under the name it was loaded by.
                        object obj = SkinResourceManager.GetObject("View3DTranslate32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["View3DTranslate32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource View3DTranslate32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "View3DTranslate32");
        /// <summary>
        /// Trace when a custom image exists: the cache misses, GetCustom returns true with its
        /// bitmap, and the getter returns it at once. The cache still has no ViewItem16 entry, so
        /// the next read misses again and asks GetCustom again.
        /// </summary>
        public static Bitmap ViewItem16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ViewItem16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ViewItem16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ViewItem16");
                        bitmap = (Bitmap)obj;
                        // A null from GetObject cached here makes later reads of ViewItem16 hit
                        // the cache and return null, without retrying GetCustom or the resources.
                        BitmapCacheList["ViewItem16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        /// <summary>
        /// Carries the ViewItem16 key together with the fixed assembly name and resources class
        /// path; it does not reflect whether the bitmap has been loaded yet.
        /// </summary>
        public static ImageResource ViewItem16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ViewItem16");
        /// <summary>
        /// Resolves ViewItem32 the same way as ViewItem16; the 16 and 32 suffixes are just part of
        /// the key string used in every lookup.
        /// </summary>
        public static Bitmap ViewItem32
        {
            get
            {
                Bitmap bitmap;
                // Each getter repeats the same three steps inline instead of calling a shared
                // helper. A change to the lookup order therefore has to be made in every property,
                // this one included.
                if (!BitmapCacheList.TryGetValue("ViewItem32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ViewItem32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ViewItem32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["ViewItem32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource ViewItem32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ViewItem32");
        /// <summary>
        /// Resolves ViewNesting16 from the cache, then GetCustom, then resources, caching only a
        /// resource result.
        /// </summary>
        public static Bitmap ViewNesting16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ViewNesting16", out bitmap))
                {
                    // A true answer here bypasses both the resource load and the cache write for
                    // ViewNesting16.
                    if (!SkinManagerTool.GetCustom("ViewNesting16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ViewNesting16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["ViewNesting16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource ViewNesting16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ViewNesting16");
        /// <summary>
        /// Keyed ViewNesting32. On a first read with no custom image, the result is loaded once and
        /// then served from BitmapCacheList.
        /// </summary>
        public static Bitmap ViewNesting32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ViewNesting32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ViewNesting32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ViewNesting32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["ViewNesting32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource ViewNesting32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ViewNesting32");
        /// <summary>
        /// Resolves ViewOperation16 through the shared cache, so every caller of this property gets
        /// the same instance once it has been loaded from resources.
        /// </summary>
        public static Bitmap ViewOperation16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ViewOperation16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ViewOperation16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ViewOperation16");
                        // If the stored resource is not a Bitmap, the exception escapes this
                        // getter to the caller and no entry is written.
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["ViewOperation16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource ViewOperation16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ViewOperation16");
        /// <summary>
        /// Keyed ViewOperation32, resolved and cached independently of ViewOperation16.
        /// </summary>
        public static Bitmap ViewOperation32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ViewOperation32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ViewOperation32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ViewOperation32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["ViewOperation32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource ViewOperation32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ViewOperation32");
        /// <summary>
        /// Resolves Washer16. The cache, custom and resource stages each receive the identical
        /// string Washer16.
        /// </summary>
        public static Bitmap Washer16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Washer16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Washer16", out bitmap))
                    {
                        // Reached only after both the cache and GetCustom have missed for
                        // Washer16.
                        object obj = SkinResourceManager.GetObject("Washer16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Washer16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource Washer16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Washer16");
        /// <summary>
        /// Keyed Washer32. A read that finds a custom image leaves the cache untouched for this
        /// key.
        /// </summary>
        public static Bitmap Washer32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Washer32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Washer32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Washer32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Washer32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource Washer32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Washer32");
        /// <summary>
        /// Resolves Web16 with the same lookup order. The first resource load here decides what
        /// later reads return while the entry stays cached.
        /// </summary>
        public static Bitmap Web16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Web16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Web16", out bitmap))
                    {
                        // The loaded object is typed as object here, so the cast on the next step
                        // is the only type check before it enters the cache.
                        object obj = SkinResourceManager.GetObject("Web16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Web16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource Web16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Web16");
        /// <summary>
        /// Keyed Web32, with its own entry in BitmapCacheList.
        /// </summary>
        public static Bitmap Web32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Web32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Web32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Web32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Web32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource Web32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Web32");
        /// <summary>
        /// Resolves WebAttachmentViewer16 from cache, custom source or resources, in that order.
        /// </summary>
        public static Bitmap WebAttachmentViewer16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("WebAttachmentViewer16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("WebAttachmentViewer16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("WebAttachmentViewer16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["WebAttachmentViewer16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource WebAttachmentViewer16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "WebAttachmentViewer16");
        /// <summary>
        /// Keyed WebAttachmentViewer32. Once cached, a later custom replacement is not picked up by
        /// this getter.
        /// </summary>
        public static Bitmap WebAttachmentViewer32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("WebAttachmentViewer32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("WebAttachmentViewer32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("WebAttachmentViewer32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["WebAttachmentViewer32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource WebAttachmentViewer32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "WebAttachmentViewer32");
        /// <summary>
        /// Resolves WebConfiguration16; the key literal must stay spelled the same in the getter
        /// and in WebConfiguration16Rsc.
        /// </summary>
        public static Bitmap WebConfiguration16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("WebConfiguration16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("WebConfiguration16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("WebConfiguration16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["WebConfiguration16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource WebConfiguration16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "WebConfiguration16");
        /// <summary>
        /// Keyed WebConfiguration32, resolved the same way as its 16 variant but stored separately.
        /// </summary>
        public static Bitmap WebConfiguration32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("WebConfiguration32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("WebConfiguration32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("WebConfiguration32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["WebConfiguration32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource WebConfiguration32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "WebConfiguration32");
        /// <summary>
        /// Resolves WebEvent16. Only the resource path fills the cache, so reads that get a custom
        /// image call GetCustom each time.
        /// </summary>
        public static Bitmap WebEvent16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("WebEvent16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("WebEvent16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("WebEvent16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["WebEvent16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource WebEvent16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "WebEvent16");
        /// <summary>
        /// Keyed WebEvent32. A first read with no custom image performs exactly one GetObject call,
        /// and later reads perform none.
        /// </summary>
        public static Bitmap WebEvent32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("WebEvent32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("WebEvent32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("WebEvent32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["WebEvent32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource WebEvent32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "WebEvent32");
        /// <summary>
        /// Resolves the key WeldQuoteOpe16 as written, through cache, custom lookup and resources.
        /// </summary>
        public static Bitmap WeldQuoteOpe16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("WeldQuoteOpe16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("WeldQuoteOpe16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("WeldQuoteOpe16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["WeldQuoteOpe16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource WeldQuoteOpe16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "WeldQuoteOpe16");
        /// <summary>
        /// Keyed WeldQuoteOpe32, cached separately from WeldQuoteOpe16.
        /// </summary>
        public static Bitmap WeldQuoteOpe32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("WeldQuoteOpe32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("WeldQuoteOpe32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("WeldQuoteOpe32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["WeldQuoteOpe32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource WeldQuoteOpe32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "WeldQuoteOpe32");
        /// <summary>
        /// Resolves the key WjetQuoteOpe16 as written; the spelling must match in all three lookups
        /// and in WjetQuoteOpe16Rsc.
        /// </summary>
        public static Bitmap WjetQuoteOpe16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("WjetQuoteOpe16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("WjetQuoteOpe16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("WjetQuoteOpe16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["WjetQuoteOpe16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource WjetQuoteOpe16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "WjetQuoteOpe16");
        /// <summary>
        /// Keyed WjetQuoteOpe32, following the same three-stage order.
        /// </summary>
        public static Bitmap WjetQuoteOpe32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("WjetQuoteOpe32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("WjetQuoteOpe32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("WjetQuoteOpe32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["WjetQuoteOpe32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource WjetQuoteOpe32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "WjetQuoteOpe32");
        /// <summary>
        /// Resolves WorkerManagerViewer16; the returned instance is shared with every other reader
        /// once cached.
        /// </summary>
        public static Bitmap WorkerManagerViewer16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("WorkerManagerViewer16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("WorkerManagerViewer16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("WorkerManagerViewer16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["WorkerManagerViewer16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource WorkerManagerViewer16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "WorkerManagerViewer16");
        /// <summary>
        /// The key keeps the lowercase d of Workshopdocument16 exactly as written. Any change in
        /// spelling or case must be made in all four places that use it.
        /// </summary>
        public static Bitmap Workshopdocument16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Workshopdocument16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Workshopdocument16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Workshopdocument16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Workshopdocument16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource Workshopdocument16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Workshopdocument16");
        /// <summary>
        /// Keyed Workshopdocument32, with the same lowercase spelling as the 16 variant.
        /// </summary>
        public static Bitmap Workshopdocument32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Workshopdocument32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Workshopdocument32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Workshopdocument32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Workshopdocument32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource Workshopdocument32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Workshopdocument32");
        /// <summary>
        /// Resolves NewFreeTubeFromGeometry32 from cache, custom source or resources; like every
        /// getter here, it caches only a resource result.
        /// </summary>
        public static Bitmap NewFreeTubeFromGeometry32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeTubeFromGeometry32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeTubeFromGeometry32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeTubeFromGeometry32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeTubeFromGeometry32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeTubeFromGeometry32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeTubeFromGeometry32");
        /// <summary>
        /// Resolves NewFreeCTProfileFromDPR16. The key string is the only input, so two properties
        /// sharing a literal would share one cache entry.
        /// </summary>
        public static Bitmap NewFreeCTProfileFromDPR16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeCTProfileFromDPR16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeCTProfileFromDPR16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeCTProfileFromDPR16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeCTProfileFromDPR16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeCTProfileFromDPR16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeCTProfileFromDPR16");
        /// <summary>
        /// Keyed NewFreeCTProfileFromDPR32, resolved independently of the 16 variant.
        /// </summary>
        public static Bitmap NewFreeCTProfileFromDPR32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeCTProfileFromDPR32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeCTProfileFromDPR32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeCTProfileFromDPR32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeCTProfileFromDPR32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeCTProfileFromDPR32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeCTProfileFromDPR32");
        /// <summary>
        /// Resolves NewFreeCTProfileFromDXF16 using the same three-stage order as the other
        /// getters.
        /// </summary>
        public static Bitmap NewFreeCTProfileFromDXF16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeCTProfileFromDXF16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeCTProfileFromDXF16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeCTProfileFromDXF16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeCTProfileFromDXF16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeCTProfileFromDXF16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeCTProfileFromDXF16");
        /// <summary>
        /// Keyed NewFreeCTProfileFromDXF32. Once the image is loaded from resources, this key's
        /// cache hit short-circuits every later read.
        /// </summary>
        public static Bitmap NewFreeCTProfileFromDXF32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeCTProfileFromDXF32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeCTProfileFromDXF32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeCTProfileFromDXF32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeCTProfileFromDXF32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeCTProfileFromDXF32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeCTProfileFromDXF32");
        /// <summary>
        /// Resolves NewFreeCTProfileFromGeometry16. A custom image found by GetCustom is returned
        /// but not cached.
        /// </summary>
        public static Bitmap NewFreeCTProfileFromGeometry16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeCTProfileFromGeometry16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeCTProfileFromGeometry16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeCTProfileFromGeometry16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeCTProfileFromGeometry16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeCTProfileFromGeometry16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeCTProfileFromGeometry16");
        /// <summary>
        /// Keyed NewFreeCTProfileFromGeometry32, with a cache entry separate from the 16 variant.
        /// </summary>
        public static Bitmap NewFreeCTProfileFromGeometry32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeCTProfileFromGeometry32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeCTProfileFromGeometry32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeCTProfileFromGeometry32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeCTProfileFromGeometry32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeCTProfileFromGeometry32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeCTProfileFromGeometry32");
        /// <summary>
        /// Resolves NewFreeProfileFromDPR16. Its key differs from NewFreeCTProfileFromDPR16 only by
        /// the CT part, so the two never collide in the cache.
        /// </summary>
        public static Bitmap NewFreeProfileFromDPR16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeProfileFromDPR16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeProfileFromDPR16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeProfileFromDPR16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeProfileFromDPR16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeProfileFromDPR16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeProfileFromDPR16");
        /// <summary>
        /// Keyed NewFreeProfileFromDPR32, following the same cache, custom and resource order.
        /// </summary>
        public static Bitmap NewFreeProfileFromDPR32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeProfileFromDPR32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeProfileFromDPR32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeProfileFromDPR32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeProfileFromDPR32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeProfileFromDPR32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeProfileFromDPR32");
        /// <summary>
        /// Resolves NewFreeProfileFromDXF16; an InvalidCastException from the cast leaves no cache
        /// entry, so the next read starts over.
        /// </summary>
        public static Bitmap NewFreeProfileFromDXF16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeProfileFromDXF16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeProfileFromDXF16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeProfileFromDXF16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeProfileFromDXF16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeProfileFromDXF16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeProfileFromDXF16");
        /// <summary>
        /// Keyed NewFreeProfileFromDXF32, resolved and cached on its own.
        /// </summary>
        public static Bitmap NewFreeProfileFromDXF32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeProfileFromDXF32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeProfileFromDXF32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeProfileFromDXF32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeProfileFromDXF32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeProfileFromDXF32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeProfileFromDXF32");
        /// <summary>
        /// Resolves NewFreeProfileFromGeometry16. Callers share the cached instance and should not
        /// dispose it.
        /// </summary>
        public static Bitmap NewFreeProfileFromGeometry16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeProfileFromGeometry16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeProfileFromGeometry16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeProfileFromGeometry16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeProfileFromGeometry16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeProfileFromGeometry16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeProfileFromGeometry16");
        /// <summary>
        /// Keyed NewFreeProfileFromGeometry32, with the same three-stage lookup and its own cache
        /// entry.
        /// </summary>
        public static Bitmap NewFreeProfileFromGeometry32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeProfileFromGeometry32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeProfileFromGeometry32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeProfileFromGeometry32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeProfileFromGeometry32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        public static ImageResource NewFreeProfileFromGeometry32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeProfileFromGeometry32");
        /// <summary>
        /// Resolves NewFreeTubeFromDPR16 from the cache, then GetCustom, then resources, caching
        /// only the resource result.
        /// </summary>
        public static Bitmap NewFreeTubeFromDPR16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("NewFreeTubeFromDPR16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("NewFreeTubeFromDPR16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("NewFreeTubeFromDPR16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["NewFreeTubeFromDPR16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }
        /// <summary>
        /// Builds a new ImageResource keyed NewFreeTubeFromDPR16 on each read, independent of
        /// whether the bitmap above has been loaded or replaced by a custom image.
        /// </summary>
        public static ImageResource NewFreeTubeFromDPR16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "NewFreeTubeFromDPR16");
    }
}

/*
 * Serves named icon bitmaps from the skin library, and every bitmap getter runs the same
 * three-step lookup. It checks the shared BitmapCacheList first, then asks
 * SkinManagerTool.GetCustom for a replacement image, and only then loads the embedded resource
 * through SkinResourceManager.GetObject, casts it to Bitmap and stores it. Only resource-loaded
 * bitmaps are written to the cache; a custom image is returned without being stored. Each bitmap
 * getter is followed by an Rsc property that builds a new ImageResource from the library file
 * name, the resources base name and the same key, without touching the cache or GetCustom. Within
 * each getter the same literal is the cache key, the GetCustom key and the resource name, so those
 * strings must stay identical.
 */
using System.Drawing;
using System.Resources;

namespace Solrozo.Skin
{
    public static partial class SkinManager
    {
        /// <summary>
        /// Names where the RoundHole16 image lives instead of loading it. The file name, base name
        /// and key are passed as they stand, and a new ImageResource is built on every read, so two
        /// reads never return the same reference.
        /// </summary>
        public static ImageResource RoundHole16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RoundHole16");

        /// <summary>
        /// Returns the RoundHole32 image by trying the cache, then a custom override, then the
        /// embedded resource. The result is null when the resource lookup yields null, because the
        /// cast lets null through.
        /// </summary>
        public static Bitmap RoundHole32
        {
            get
            {
                // The cache is checked before GetCustom. Once a resource bitmap is stored under
                // this key, a custom image that GetCustom would supply later is never reached
                // through this getter.
                if (!BitmapCacheList.TryGetValue("RoundHole32", out var currentBitmap))
                {
                    // Runs only on a cache miss. When GetCustom reports true, its out value is
                    // returned as is and the store below is skipped, so every later read repeats
                    // this call. When it reports false, whatever it wrote into currentBitmap is
                    // overwritten by the cast below.
                    if (!SkinManagerTool.GetCustom("RoundHole32", out currentBitmap))
                    {
                        // The resource name must match the key used for the cache and for
                        // GetCustom. The three strings are written separately, so a rename has to
                        // touch each of them.
                        var cacheObject = SkinResourceManager.GetObject("RoundHole32");
                        // A direct cast rather than as. A null object becomes a null Bitmap, while
                        // an object of any other type throws InvalidCastException, which skips the
                        // store so the next read tries again.
                        currentBitmap = (Bitmap)cacheObject;
                        // Storing here means the second and later reads return this same object
                        // from the first branch, without calling GetCustom or GetObject. All
                        // callers therefore share one instance.
                        BitmapCacheList["RoundHole32"] = currentBitmap;
                    }
                }

                // Reached by all three paths: a cache hit, a custom image, or a freshly loaded
                // resource.
                return currentBitmap;
            }
        }

        /// <summary>
        /// Reads neither BitmapCacheList nor GetCustom, so its three strings stay the same even
        /// while GetCustom supplies a replacement through the RoundHole32 getter.
        /// </summary>
        public static ImageResource RoundHole32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RoundHole32");

        /// <summary>
        /// Worked read without a custom image: the first call misses the cache, GetCustom returns
        /// false, GetObject supplies the resource and it is stored. The second call finds the key
        /// and returns the stored object after a single lookup.
        /// </summary>
        public static Bitmap RoundRectangleHole16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("RoundRectangleHole16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("RoundRectangleHole16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("RoundRectangleHole16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["RoundRectangleHole16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        /// <summary>
        /// Uses the same key as the RoundRectangleHole16 getter above. If the resource entry is
        /// renamed, this string and the four in the getter must change together.
        /// </summary>
        public static ImageResource RoundRectangleHole16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RoundRectangleHole16");

        /// <summary>
        /// Keyed apart from the 16 variant. Reading RoundRectangleHole16 stores only that key, so
        /// the first read of this one still goes through GetCustom and GetObject.
        /// </summary>
        public static Bitmap RoundRectangleHole32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("RoundRectangleHole32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("RoundRectangleHole32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("RoundRectangleHole32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["RoundRectangleHole32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource RoundRectangleHole32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RoundRectangleHole32");

        /// <summary>
        /// Worked read with a custom image available: the first read misses the cache, GetCustom
        /// returns true with its bitmap, and that bitmap is returned without being stored. The
        /// second read misses the cache again and calls GetCustom again.
        /// </summary>
        public static Bitmap Run16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Run16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("Run16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("Run16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["Run16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        /// <summary>
        /// Each read allocates a new ImageResource. Code that compares two reads by reference sees
        /// two distinct objects, even though they carry identical strings.
        /// </summary>
        public static ImageResource Run16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Run16");

        /// <summary>
        /// Suppose only the TryGetValue key here were edited. The store would then go under a
        /// different key, every read would miss, and every read would reach GetCustom and GetObject
        /// again.
        /// </summary>
        public static Bitmap Run32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Run32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("Run32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("Run32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["Run32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource Run32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Run32");

        /// <summary>
        /// A cache hit hands back the object stored on the first load. Disposing or editing it in
        /// one caller changes what every later reader of Save16 receives.
        /// </summary>
        public static Bitmap Save16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Save16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("Save16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("Save16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["Save16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource Save16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Save16");

        public static Bitmap Save32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Save32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("Save32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("Save32");
                        // If the Save32 resource is not a Bitmap, this cast throws. The store
                        // below is skipped, and the next read starts over from the cache check.
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["Save32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource Save32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Save32");

        /// <summary>
        /// Null trace: if GetObject yields null, the cast gives null and null is stored under
        /// SaveAs16. Later reads take the cache branch and return null without calling GetObject
        /// again.
        /// </summary>
        public static Bitmap SaveAs16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveAs16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveAs16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveAs16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveAs16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveAs16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveAs16");

        /// <summary>
        /// No setter is declared, so callers cannot assign this image. A different image reaches
        /// them only through GetCustom on a cache miss, or through whatever entry BitmapCacheList
        /// holds under SaveAs32.
        /// </summary>
        public static Bitmap SaveAs32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveAs32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveAs32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveAs32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveAs32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveAs32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveAs32");

        public static Bitmap SaveAsKit16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveAsKit16", out var currentBitmap))
                {
                    // The currentBitmap left by a failed TryGetValue is never read. GetCustom
                    // assigns it through out before anything uses it, so its value after the miss
                    // does not matter.
                    if (!SkinManagerTool.GetCustom("SaveAsKit16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveAsKit16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveAsKit16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveAsKit16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveAsKit16");

        /// <summary>
        /// Loading SaveAsKit16 first does not help here. Each size is looked up, customised and
        /// cached under its own literal.
        /// </summary>
        public static Bitmap SaveAsKit32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveAsKit32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveAsKit32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveAsKit32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveAsKit32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveAsKit32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveAsKit32");

        /// <summary>
        /// The literal appears five times across this getter and its Rsc companion. All five must
        /// spell SaveAsQuoteTemplateItem16 for the cache, the custom lookup, the resource load and
        /// the descriptor to agree.
        /// </summary>
        public static Bitmap SaveAsQuoteTemplateItem16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveAsQuoteTemplateItem16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveAsQuoteTemplateItem16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveAsQuoteTemplateItem16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveAsQuoteTemplateItem16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveAsQuoteTemplateItem16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveAsQuoteTemplateItem16");

        /// <summary>
        /// First reads of both sizes without custom images produce two GetCustom calls, two
        /// GetObject calls and two cache entries, one per key.
        /// </summary>
        public static Bitmap SaveAsQuoteTemplateItem32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveAsQuoteTemplateItem32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveAsQuoteTemplateItem32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveAsQuoteTemplateItem32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveAsQuoteTemplateItem32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveAsQuoteTemplateItem32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveAsQuoteTemplateItem32");

        /// <summary>
        /// Its key carries no size digits, so it is a separate cache entry from
        /// SaveAsReferenceFold16 below. Loading one never fills the other.
        /// </summary>
        public static Bitmap SaveAsReferenceFold
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveAsReferenceFold", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveAsReferenceFold", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveAsReferenceFold");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveAsReferenceFold"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        /// <summary>
        /// Carries the suffix-free name, so it matches the getter just above rather than the 16
        /// variant.
        /// </summary>
        public static ImageResource SaveAsReferenceFoldRsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveAsReferenceFold");

        /// <summary>
        /// Ten reads in a row without a custom image cost one GetCustom call and one GetObject
        /// call, provided the entry stays in BitmapCacheList. The other nine return from the first
        /// branch.
        /// </summary>
        public static Bitmap SaveAsReferenceFold16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveAsReferenceFold16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveAsReferenceFold16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveAsReferenceFold16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveAsReferenceFold16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveAsReferenceFold16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveAsReferenceFold16");

        /// <summary>
        /// Ten reads with a custom image available cost ten GetCustom calls and no GetObject call,
        /// because the custom branch never writes the cache.
        /// </summary>
        public static Bitmap SaveCaoAssembly
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveCaoAssembly", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveCaoAssembly", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveCaoAssembly");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveCaoAssembly"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveCaoAssemblyRsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveCaoAssembly");

        public static Bitmap SaveCaoAssembly16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveCaoAssembly16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveCaoAssembly16", out currentBitmap))
                    {
                        // Reached only when both the cache and GetCustom come up empty for
                        // SaveCaoAssembly16. This is the single point where the embedded resource
                        // is read.
                        var cacheObject = SkinResourceManager.GetObject("SaveCaoAssembly16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveCaoAssembly16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveCaoAssembly16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveCaoAssembly16");

        /// <summary>
        /// The cast follows GetObject directly, so any non-Bitmap object stored under SaveImage16
        /// throws on every read until the resource is corrected.
        /// </summary>
        public static Bitmap SaveImage16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveImage16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveImage16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveImage16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveImage16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveImage16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveImage16");

        public static Bitmap SaveImage32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveImage32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveImage32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveImage32");
                        currentBitmap = (Bitmap)cacheObject;
                        // This is an indexer assignment, not an add. Any entry written under
                        // SaveImage32 between the TryGetValue check and here is replaced rather
                        // than causing an exception.
                        BitmapCacheList["SaveImage32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveImage32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveImage32");

        /// <summary>
        /// Suffix-free key, cached apart from SaveMachinableFold16. Each getter fills only its own
        /// entry.
        /// </summary>
        public static Bitmap SaveMachinableFold
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveMachinableFold", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveMachinableFold", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveMachinableFold");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveMachinableFold"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        /// <summary>
        /// Constructs its descriptor from constants alone, so it gives the same strings whether or
        /// not the bitmap getter above has ever run.
        /// </summary>
        public static ImageResource SaveMachinableFoldRsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveMachinableFold");

        /// <summary>
        /// The GetCustom result is returned unchanged, including a null it reports alongside true.
        /// That null is not stored, so the next read asks GetCustom again.
        /// </summary>
        public static Bitmap SaveMachinableFold16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveMachinableFold16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveMachinableFold16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveMachinableFold16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveMachinableFold16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveMachinableFold16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveMachinableFold16");

        /// <summary>
        /// A cached resource bitmap takes precedence over a later custom image for
        /// SaveReferenceFold, because the cache check comes first and is never bypassed by this
        /// getter.
        /// </summary>
        public static Bitmap SaveReferenceFold
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveReferenceFold", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveReferenceFold", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveReferenceFold");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveReferenceFold"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveReferenceFoldRsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveReferenceFold");

        /// <summary>
        /// Same flow as the suffix-free getter above but under its own key. Renaming it to match
        /// would make the two getters share one cache entry and return the same object.
        /// </summary>
        public static Bitmap SaveReferenceFold16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveReferenceFold16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveReferenceFold16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveReferenceFold16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveReferenceFold16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveReferenceFold16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveReferenceFold16");

        /// <summary>
        /// For SaveSample16 the embedded resource is read at most once per successful store.
        /// Further reads stop at the cache unless the entry is removed from BitmapCacheList.
        /// </summary>
        public static Bitmap SaveSample16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveSample16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveSample16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveSample16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveSample16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveSample16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveSample16");

        /// <summary>
        /// Between the first read and the store there is no lock, so the order of steps is all that
        /// ties the cache entry to the loaded object.
        /// </summary>
        public static Bitmap SaveSample32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveSample32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveSample32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveSample32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveSample32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveSample32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveSample32");

        /// <summary>
        /// A failed lookup does not fall back to any other size. If SaveToClientPart16 is absent
        /// from all three sources, this getter does not borrow SaveToClientPart32.
        /// </summary>
        public static Bitmap SaveToClientPart16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveToClientPart16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveToClientPart16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveToClientPart16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveToClientPart16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        /// <summary>
        /// Only the key differs from the neighbouring descriptors. The library file name and
        /// resources base name are identical across every Rsc in this class part.
        /// </summary>
        public static ImageResource SaveToClientPart16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveToClientPart16");

        /// <summary>
        /// When GetCustom returns false, the resource is loaded even if GetCustom wrote a bitmap to
        /// its out parameter. The later assignment discards that value.
        /// </summary>
        public static Bitmap SaveToClientPart32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveToClientPart32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveToClientPart32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveToClientPart32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveToClientPart32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveToClientPart32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveToClientPart32");

        /// <summary>
        /// Read with no custom image but a missing resource: the outcome depends on what GetObject
        /// returns. A null is cached and returned, and a thrown exception propagates out of this
        /// getter before anything is stored.
        /// </summary>
        public static Bitmap SaveToClientTube16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveToClientTube16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveToClientTube16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveToClientTube16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveToClientTube16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveToClientTube16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveToClientTube16");

        /// <summary>
        /// Returning from the cache branch skips GetCustom entirely. A SaveToClientTube32 entry
        /// placed in BitmapCacheList by any code is returned as is.
        /// </summary>
        public static Bitmap SaveToClientTube32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SaveToClientTube32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SaveToClientTube32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SaveToClientTube32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SaveToClientTube32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SaveToClientTube32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SaveToClientTube32");

        /// <summary>
        /// Scheduler16 is the only Scheduler getter here. Its key, custom lookup, resource name and
        /// descriptor all use the literal Scheduler16.
        /// </summary>
        public static Bitmap Scheduler16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Scheduler16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("Scheduler16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("Scheduler16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["Scheduler16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource Scheduler16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Scheduler16");

        /// <summary>
        /// Worked sequence for Screw16: with a custom image on the first read, nothing is cached.
        /// If GetCustom later reports false, that read loads and stores the resource, and from then
        /// on the cache answers.
        /// </summary>
        public static Bitmap Screw16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Screw16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("Screw16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("Screw16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["Screw16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource Screw16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Screw16");

        /// <summary>
        /// Reversed sequence for Screw32: once the resource has been cached, later custom images
        /// are not seen. The order of the first two checks decides which image wins.
        /// </summary>
        public static Bitmap Screw32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Screw32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("Screw32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("Screw32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["Screw32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource Screw32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Screw32");

        /// <summary>
        /// Each branch assigns currentBitmap exactly once before the return. Whatever the path, the
        /// value returned is whatever that one assignment produced.
        /// </summary>
        public static Bitmap SearchQuote16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SearchQuote16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SearchQuote16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SearchQuote16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SearchQuote16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        /// <summary>
        /// A fresh object per read; holding the first one and reusing it gives the same strings as
        /// reading the property again.
        /// </summary>
        public static ImageResource SearchQuote16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SearchQuote16");

        /// <summary>
        /// The cache write is the last step of the resource path. An exception thrown earlier, in
        /// GetObject or in the cast, leaves SearchQuote32 uncached.
        /// </summary>
        public static Bitmap SearchQuote32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SearchQuote32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SearchQuote32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SearchQuote32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SearchQuote32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SearchQuote32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SearchQuote32");

        /// <summary>
        /// Section16 and Section32 share a stem but not a key. Two reads, one of each, perform two
        /// full lookups when neither is cached yet.
        /// </summary>
        public static Bitmap Section16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Section16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("Section16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("Section16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["Section16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource Section16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Section16");

        /// <summary>
        /// The out variable starts as whatever TryGetValue assigns on a miss. It is always
        /// overwritten before use, whether by GetCustom or by the cast.
        /// </summary>
        public static Bitmap Section32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Section32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("Section32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("Section32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["Section32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource Section32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Section32");

        /// <summary>
        /// SectionC16 differs from Section16 only by one letter in its literal. Any typo in one of
        /// its four occurrences splits it into separate cache and resource keys.
        /// </summary>
        public static Bitmap SectionC16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SectionC16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SectionC16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SectionC16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SectionC16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SectionC16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionC16");

        /// <summary>
        /// The object returned on the cache branch is not checked again. Its type was fixed when it
        /// was stored: either it passed the cast, or it was put there by other code.
        /// </summary>
        public static Bitmap SectionC32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SectionC32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SectionC32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SectionC32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SectionC32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SectionC32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionC32");

        /// <summary>
        /// SectionCC16 is independent of SectionC16. Their keys differ, so caching one leaves the
        /// other to run through GetCustom and GetObject on its first read.
        /// </summary>
        public static Bitmap SectionCC16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SectionCC16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SectionCC16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SectionCC16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SectionCC16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SectionCC16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionCC16");

        /// <summary>
        /// A custom SectionCC32 image is fetched from GetCustom on every read. A fixed custom
        /// bitmap is therefore requested repeatedly rather than kept here.
        /// </summary>
        public static Bitmap SectionCC32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SectionCC32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SectionCC32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SectionCC32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SectionCC32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SectionCC32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionCC32");

        /// <summary>
        /// Worked read: with SectionCChannel16 cached, a read returns after one TryGetValue call,
        /// and neither SkinManagerTool nor SkinResourceManager is touched.
        /// </summary>
        public static Bitmap SectionCChannel16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SectionCChannel16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SectionCChannel16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SectionCChannel16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SectionCChannel16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SectionCChannel16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionCChannel16");

        /// <summary>
        /// The cast result is stored before it is returned. Callers and the cache hold the same
        /// object from the first successful load onward.
        /// </summary>
        public static Bitmap SectionCChannel32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SectionCChannel32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SectionCChannel32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SectionCChannel32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SectionCChannel32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SectionCChannel32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionCChannel32");

        /// <summary>
        /// SectionCGB16 follows the shared pattern exactly. Changing the lookup order here alone
        /// would make this image behave differently from every other getter in this class part.
        /// </summary>
        public static Bitmap SectionCGB16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SectionCGB16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SectionCGB16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SectionCGB16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SectionCGB16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SectionCGB16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionCGB16");

        /// <summary>
        /// If GetObject throws for SectionCGB32, the exception reaches the caller unchanged. No
        /// fallback image is substituted and nothing is cached.
        /// </summary>
        public static Bitmap SectionCGB32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SectionCGB32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SectionCGB32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SectionCGB32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SectionCGB32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SectionCGB32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionCGB32");

        /// <summary>
        /// A null value stored under SectionCircle16 is returned through the cache branch. Callers
        /// must handle null as a possible result of this getter.
        /// </summary>
        public static Bitmap SectionCircle16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SectionCircle16", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SectionCircle16", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SectionCircle16");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SectionCircle16"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        public static ImageResource SectionCircle16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionCircle16");

        /// <summary>
        /// Completes the Section set. The lookup is cache first, then GetCustom, then the resource,
        /// and only the resource result is written back under SectionCircle32.
        /// </summary>
        public static Bitmap SectionCircle32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("SectionCircle32", out var currentBitmap))
                {
                    if (!SkinManagerTool.GetCustom("SectionCircle32", out currentBitmap))
                    {
                        var cacheObject = SkinResourceManager.GetObject("SectionCircle32");
                        currentBitmap = (Bitmap)cacheObject;
                        BitmapCacheList["SectionCircle32"] = currentBitmap;
                    }
                }

                return currentBitmap;
            }
        }

        /// <summary>
        /// Like every descriptor here, it is rebuilt on each read from the library file name, the
        /// resources base name and the SectionCircle32 key.
        /// </summary>
        public static ImageResource SectionCircle32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionCircle32");
    }
}

/*
 * Exposes named icons as static bitmaps on the partial SkinManager class, each resolved by the
 * same three-tier lookup keyed by its own name. A getter first checks the shared BitmapCacheList,
 * then asks SkinManagerTool.GetCustom for a replacement image, and only then loads the embedded
 * resource through SkinResourceManager and stores it in the cache. Each bitmap property has a
 * companion Rsc property that builds an ImageResource from the assembly name, the resources name
 * and the same key, without loading any pixels. The key string is repeated in every step, so all
 * copies for one icon must stay identical.
 */
using System.Resources;
using System.Drawing;

namespace Solrozo.Skin
{
    public static partial class SkinManager
    {
        #region AssemblyPart2D16

        /// <summary>
        /// Resolves the bitmap by key in three tiers. Trace of a first read with no custom image:
        /// TryGetValue misses, GetCustom returns false, GetObject loads the embedded image, the
        /// cast yields a Bitmap and it is stored under "AssemblyPart2D16". A second read then hits
        /// the cache and returns at once.
        /// </summary>
        public static Bitmap AssemblyPart2D16
        {
            get
            {
                Bitmap bitmap;
                // A cache hit returns straight away, so GetCustom is not consulted for this key
                // while the embedded bitmap is cached.
                if (!(BitmapCacheList.TryGetValue("AssemblyPart2D16", out bitmap)))
                {
                    // When GetCustom returns true, its out value is returned as is and is not
                    // written to the cache, so every later read that misses the cache calls
                    // GetCustom again.
                    if (!SkinManagerTool.GetCustom("AssemblyPart2D16", out bitmap))
                    {
                        // ResourceManager.GetObject returns null when the resource set has no
                        // entry with this exact name.
                        object obj = SkinResourceManager.GetObject("AssemblyPart2D16");
                        // An object that is not a Bitmap makes this cast throw
                        // InvalidCastException; a null result casts to null without throwing.
                        bitmap = (Bitmap)obj;
                        // Only the embedded-resource branch fills the cache, which is what lets
                        // the next read return at the TryGetValue check.
                        BitmapCacheList["AssemblyPart2D16"] = bitmap;
                    }
                }
                // The cached path hands every caller the same Bitmap instance, so disposing it
                // would leave later callers with a disposed image.
                return bitmap;
            }
        }

        /// <summary>
        /// Builds a new ImageResource on each read instead of caching one; its key must match the
        /// getter's key so both describe the same image.
        /// </summary>
        public static ImageResource AssemblyPart2D16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyPart2D16");

        #endregion

        #region AssemblyPart2D32

        /// <summary>
        /// Same lookup as the 16 variant, but under its own key "AssemblyPart2D32"; the two sizes
        /// are cached independently.
        /// </summary>
        public static Bitmap AssemblyPart2D32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyPart2D32", out bitmap)))
                {
                    // The out parameter overwrites whatever the failed TryGetValue left in the
                    // variable, so only GetCustom's result matters from here on.
                    if (!SkinManagerTool.GetCustom("AssemblyPart2D32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyPart2D32");
                        bitmap = (Bitmap)obj;
                        // The indexer stores the bitmap under the key; from then on the custom
                        // lookup is skipped for this name.
                        BitmapCacheList["AssemblyPart2D32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Describes the image by strings only; nothing is loaded until something resolves the
        /// ImageResource.
        /// </summary>
        public static ImageResource AssemblyPart2D32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyPart2D32");

        #endregion

        #region AssemblyPart3D16

        /// <summary>
        /// Follows the cache, custom, embedded order; changing that order would change which image
        /// wins when both a custom and an embedded one exist.
        /// </summary>
        public static Bitmap AssemblyPart3D16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyPart3D16", out bitmap)))
                {
                    // A custom image takes priority over the embedded one, but only while no
                    // embedded copy has been cached for this key.
                    if (!SkinManagerTool.GetCustom("AssemblyPart3D16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyPart3D16");
                        bitmap = (Bitmap)obj;
                        // Caches the embedded bitmap; a null from a missing resource is stored the
                        // same way.
                        BitmapCacheList["AssemblyPart3D16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Each access allocates a fresh descriptor, so reference comparisons between two reads are
        /// false.
        /// </summary>
        public static ImageResource AssemblyPart3D16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyPart3D16");

        #endregion

        #region AssemblyPart3D32

        /// <summary>
        /// Resolves the 32 variant; callers pick the size by property name, not by a parameter.
        /// </summary>
        public static Bitmap AssemblyPart3D32
        {
            get
            {
                Bitmap bitmap;
                // The lookup key is a literal; renaming the property alone does not change which
                // resource is loaded.
                if (!(BitmapCacheList.TryGetValue("AssemblyPart3D32", out bitmap)))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyPart3D32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyPart3D32");
                        bitmap = (Bitmap)obj;
                        // Filling the cache here keeps later reads from going back to the resource
                        // manager.
                        BitmapCacheList["AssemblyPart3D32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// The first two arguments are shared by every Rsc property; only the last one names the
        /// image.
        /// </summary>
        public static ImageResource AssemblyPart3D32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyPart3D32");

        #endregion

        #region AssemblyPartFold16

        /// <summary>
        /// Three-tier lookup for "AssemblyPartFold16"; the key is written four times across this
        /// getter and its Rsc companion.
        /// </summary>
        public static Bitmap AssemblyPartFold16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyPartFold16", out bitmap)))
                {
                    // Returns false when no replacement is offered, which sends control to the
                    // embedded resource.
                    if (!SkinManagerTool.GetCustom("AssemblyPartFold16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyPartFold16");
                        // The embedded entry must be stored as a Bitmap for this cast to succeed.
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["AssemblyPartFold16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Creates the descriptor on demand; there is no shared instance to reset or dispose.
        /// </summary>
        public static ImageResource AssemblyPartFold16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyPartFold16");

        #endregion

        #region AssemblyPartFold32

        /// <summary>
        /// Loads the 32 variant under its own key, so reading the 16 variant first does not fill
        /// this entry.
        /// </summary>
        public static Bitmap AssemblyPartFold32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyPartFold32", out bitmap)))
                {
                    // A replacement found here bypasses the cache write below.
                    if (!SkinManagerTool.GetCustom("AssemblyPartFold32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyPartFold32");
                        bitmap = (Bitmap)obj;
                        // After this write, later reads return from the TryGetValue check without
                        // calling GetCustom.
                        BitmapCacheList["AssemblyPartFold32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Mirrors the getter's key so that loading from this descriptor targets the same embedded
        /// image.
        /// </summary>
        public static ImageResource AssemblyPartFold32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyPartFold32");

        #endregion

        #region AssemblyPartSubContract16

        /// <summary>
        /// The key contains no spaces or separators and must match the resource name character for
        /// character.
        /// </summary>
        public static Bitmap AssemblyPartSubContract16
        {
            get
            {
                Bitmap bitmap;
                // A hit returns the stored reference, which may be null if a missing resource was
                // cached earlier.
                if (!(BitmapCacheList.TryGetValue("AssemblyPartSubContract16", out bitmap)))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyPartSubContract16", out bitmap))
                    {
                        // Reached only when both the cache and the custom lookup come up empty.
                        object obj = SkinResourceManager.GetObject("AssemblyPartSubContract16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["AssemblyPartSubContract16"] = bitmap;
                    }
                }
                // On the custom path the returned bitmap comes from GetCustom; on the other two
                // paths it comes from the cache or the resource set.
                return bitmap;
            }
        }

        /// <summary>
        /// A new ImageResource per access; store it yourself if the same instance is needed more
        /// than once.
        /// </summary>
        public static ImageResource AssemblyPartSubContract16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyPartSubContract16");

        #endregion

        #region AssemblyPartSubContract32

        /// <summary>
        /// Second size of the same icon; the 16 and 32 entries never share a cache slot.
        /// </summary>
        public static Bitmap AssemblyPartSubContract32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyPartSubContract32", out bitmap)))
                {
                    // Example: if GetCustom supplies an image, each read of this property calls it
                    // again, because the result is not cached.
                    if (!SkinManagerTool.GetCustom("AssemblyPartSubContract32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyPartSubContract32");
                        bitmap = (Bitmap)obj;
                        // Caching by the literal key keeps the cached and loaded names in step.
                        BitmapCacheList["AssemblyPartSubContract32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Key argument equals the getter's key; a mismatch would make the two members describe
        /// different images.
        /// </summary>
        public static ImageResource AssemblyPartSubContract32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyPartSubContract32");

        #endregion

        #region AssemblyQualification16

        /// <summary>
        /// Same three tiers; the first tier that yields a value decides the image returned.
        /// </summary>
        public static Bitmap AssemblyQualification16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyQualification16", out bitmap)))
                {
                    // Provides the replacement through an out parameter, which the language
                    // requires it to assign before returning.
                    if (!SkinManagerTool.GetCustom("AssemblyQualification16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyQualification16");
                        // A missing resource gives null here, and the cast passes null through.
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["AssemblyQualification16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Built from constants, so its value never depends on the cache or on custom images.
        /// </summary>
        public static ImageResource AssemblyQualification16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyQualification16");

        #endregion

        #region AssemblyQualification32

        /// <summary>
        /// Resolves the 32 variant; the cache entry for "AssemblyQualification16" is not touched.
        /// </summary>
        public static Bitmap AssemblyQualification32
        {
            get
            {
                Bitmap bitmap;
                // TryGetValue leaves the variable at its default when the key is absent.
                if (!(BitmapCacheList.TryGetValue("AssemblyQualification32", out bitmap)))
                {
                    if (!SkinManagerTool.GetCustom("AssemblyQualification32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyQualification32");
                        bitmap = (Bitmap)obj;
                        // Stores the loaded bitmap so the resource manager is asked once per key
                        // while the entry remains.
                        BitmapCacheList["AssemblyQualification32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Describes the image without loading it, unlike the getter above.
        /// </summary>
        public static ImageResource AssemblyQualification32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyQualification32");

        #endregion

        #region AssemblySection16

        /// <summary>
        /// Lookup order and caching match every other getter in this class.
        /// </summary>
        public static Bitmap AssemblySection16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblySection16", out bitmap)))
                {
                    // Only a false result continues to the embedded resource.
                    if (!SkinManagerTool.GetCustom("AssemblySection16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblySection16");
                        bitmap = (Bitmap)obj;
                        // The cached instance is the one every later caller receives.
                        BitmapCacheList["AssemblySection16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Allocates on each read; two reads give equal strings but distinct objects.
        /// </summary>
        public static ImageResource AssemblySection16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblySection16");

        #endregion

        #region AssemblySection32

        /// <summary>
        /// Loads under "AssemblySection32"; keep that literal identical in all four places if it
        /// ever changes.
        /// </summary>
        public static Bitmap AssemblySection32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblySection32", out bitmap)))
                {
                    // A replacement is returned each time it is found, since nothing here stores
                    // it.
                    if (!SkinManagerTool.GetCustom("AssemblySection32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblySection32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["AssemblySection32"] = bitmap;
                    }
                }
                // Returns whichever tier produced the bitmap.
                return bitmap;
            }
        }

        /// <summary>
        /// Constant arguments, so this descriptor is the same whatever image the getter returns.
        /// </summary>
        public static ImageResource AssemblySection32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblySection32");

        #endregion

        #region AssemblySupply16

        /// <summary>
        /// Three-tier lookup keyed by "AssemblySupply16".
        /// </summary>
        public static Bitmap AssemblySupply16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblySupply16", out bitmap)))
                {
                    // A custom image takes precedence over the embedded one on every read that
                    // misses the cache.
                    if (!SkinManagerTool.GetCustom("AssemblySupply16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblySupply16");
                        bitmap = (Bitmap)obj;
                        // Writing after the cast ensures that only an object that passed the cast
                        // reaches the cache.
                        BitmapCacheList["AssemblySupply16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Descriptor for the same image the getter loads from the resource set.
        /// </summary>
        public static ImageResource AssemblySupply16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblySupply16");

        #endregion

        #region AssemblySupply32

        /// <summary>
        /// The 32 variant is read and cached separately from the 16 variant.
        /// </summary>
        public static Bitmap AssemblySupply32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblySupply32", out bitmap)))
                {
                    // GetCustom receives the same key used for caching and loading.
                    if (!SkinManagerTool.GetCustom("AssemblySupply32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblySupply32");
                        bitmap = (Bitmap)obj;
                        // Caches the embedded bitmap under the literal key.
                        BitmapCacheList["AssemblySupply32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// A new descriptor per read; nothing shared between reads.
        /// </summary>
        public static ImageResource AssemblySupply32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblySupply32");

        #endregion

        #region AssemblyToQuote16

        /// <summary>
        /// Follows the cache, custom, embedded order with the key "AssemblyToQuote16".
        /// </summary>
        public static Bitmap AssemblyToQuote16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyToQuote16", out bitmap)))
                {
                    // Trace: with an empty cache and a replacement present, this returns true and
                    // the getter returns it without touching the cache.
                    if (!SkinManagerTool.GetCustom("AssemblyToQuote16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyToQuote16");
                        bitmap = (Bitmap)obj;
                        // Only the embedded path reaches this cache write.
                        BitmapCacheList["AssemblyToQuote16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// The third argument must equal the getter's key.
        /// </summary>
        public static ImageResource AssemblyToQuote16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyToQuote16");

        #endregion

        #region AssemblyToQuote32

        /// <summary>
        /// Same lookup pattern for the 32 variant.
        /// </summary>
        public static Bitmap AssemblyToQuote32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyToQuote32", out bitmap)))
                {
                    // False here leads to the resource manager load below.
                    if (!SkinManagerTool.GetCustom("AssemblyToQuote32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyToQuote32");
                        bitmap = (Bitmap)obj;
                        // Later reads return the cached reference without any further lookup.
                        BitmapCacheList["AssemblyToQuote32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Each access builds the descriptor again from the three strings.
        /// </summary>
        public static ImageResource AssemblyToQuote32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyToQuote32");

        #endregion

        #region AssemblyUnknown16

        /// <summary>
        /// Resolves "AssemblyUnknown16" through the three tiers.
        /// </summary>
        public static Bitmap AssemblyUnknown16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyUnknown16", out bitmap)))
                {
                    // A supplied replacement is never stored, so GetCustom runs again on the next
                    // read.
                    if (!SkinManagerTool.GetCustom("AssemblyUnknown16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyUnknown16");
                        // The cast fails if the resource holds a non-bitmap object under this
                        // name.
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["AssemblyUnknown16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Built from constants alone, independent of cached state.
        /// </summary>
        public static ImageResource AssemblyUnknown16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyUnknown16");

        #endregion

        #region AssemblyUnknown32

        /// <summary>
        /// 32 variant with its own cache key.
        /// </summary>
        public static Bitmap AssemblyUnknown32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyUnknown32", out bitmap)))
                {
                    // Returns true when it assigns a replacement, ending the lookup there.
                    if (!SkinManagerTool.GetCustom("AssemblyUnknown32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyUnknown32");
                        bitmap = (Bitmap)obj;
                        // Stores the loaded image for reuse by all later callers.
                        BitmapCacheList["AssemblyUnknown32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Key argument matches the getter's literal.
        /// </summary>
        public static ImageResource AssemblyUnknown32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyUnknown32");

        #endregion

        #region AssemblyViewExpandedTree16

        /// <summary>
        /// Three-tier lookup keyed by "AssemblyViewExpandedTree16".
        /// </summary>
        public static Bitmap AssemblyViewExpandedTree16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyViewExpandedTree16", out bitmap)))
                {
                    // When no replacement exists, control goes to the embedded resource.
                    if (!SkinManagerTool.GetCustom("AssemblyViewExpandedTree16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyViewExpandedTree16");
                        bitmap = (Bitmap)obj;
                        // After this write, the custom lookup is skipped for this key by this
                        // getter.
                        BitmapCacheList["AssemblyViewExpandedTree16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// A fresh ImageResource per access.
        /// </summary>
        public static ImageResource AssemblyViewExpandedTree16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyViewExpandedTree16");

        #endregion

        #region AssemblyViewExpandedTree32

        /// <summary>
        /// 32 variant, cached separately from the 16 variant.
        /// </summary>
        public static Bitmap AssemblyViewExpandedTree32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyViewExpandedTree32", out bitmap)))
                {
                    // The replacement's out value becomes the returned bitmap directly.
                    if (!SkinManagerTool.GetCustom("AssemblyViewExpandedTree32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyViewExpandedTree32");
                        bitmap = (Bitmap)obj;
                        // Cache write follows the cast so the entry has the declared type.
                        BitmapCacheList["AssemblyViewExpandedTree32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Describes the same key the getter loads.
        /// </summary>
        public static ImageResource AssemblyViewExpandedTree32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyViewExpandedTree32");

        #endregion

        #region AssemblyViewList16

        /// <summary>
        /// Same three-tier resolution for "AssemblyViewList16".
        /// </summary>
        public static Bitmap AssemblyViewList16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyViewList16", out bitmap)))
                {
                    // A true result returns the replacement without caching it.
                    if (!SkinManagerTool.GetCustom("AssemblyViewList16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyViewList16");
                        bitmap = (Bitmap)obj;
                        // Stores the embedded image so later reads avoid the resource lookup.
                        BitmapCacheList["AssemblyViewList16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Constant arguments; a new object each read.
        /// </summary>
        public static ImageResource AssemblyViewList16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyViewList16");

        #endregion

        #region AssemblyViewList32

        /// <summary>
        /// 32 variant with an independent cache slot.
        /// </summary>
        public static Bitmap AssemblyViewList32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyViewList32", out bitmap)))
                {
                    // Each cache miss consults the custom source again.
                    if (!SkinManagerTool.GetCustom("AssemblyViewList32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyViewList32");
                        bitmap = (Bitmap)obj;
                        // Only the embedded path writes to the cache.
                        BitmapCacheList["AssemblyViewList32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Key literal matches the getter's.
        /// </summary>
        public static ImageResource AssemblyViewList32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyViewList32");

        #endregion

        #region AssemblyViewTree16

        /// <summary>
        /// Resolves "AssemblyViewTree16" by cache, custom image and embedded resource, in that
        /// order.
        /// </summary>
        public static Bitmap AssemblyViewTree16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyViewTree16", out bitmap)))
                {
                    // A false result sends the lookup to the resource manager.
                    if (!SkinManagerTool.GetCustom("AssemblyViewTree16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyViewTree16");
                        bitmap = (Bitmap)obj;
                        // A cached entry takes precedence over GetCustom on later reads.
                        BitmapCacheList["AssemblyViewTree16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Allocated on each access, never cached.
        /// </summary>
        public static ImageResource AssemblyViewTree16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyViewTree16");

        #endregion

        #region AssemblyViewTree32

        /// <summary>
        /// 32 variant, cached under its own key.
        /// </summary>
        public static Bitmap AssemblyViewTree32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssemblyViewTree32", out bitmap)))
                {
                    // Any replacement returned here is handed back uncached.
                    if (!SkinManagerTool.GetCustom("AssemblyViewTree32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssemblyViewTree32");
                        bitmap = (Bitmap)obj;
                        // Stores the loaded bitmap by the same literal used for the lookup.
                        BitmapCacheList["AssemblyViewTree32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Descriptor for the key the getter loads.
        /// </summary>
        public static ImageResource AssemblyViewTree32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssemblyViewTree32");

        #endregion

        #region AssociateWebContact16

        /// <summary>
        /// Three-tier lookup keyed by "AssociateWebContact16".
        /// </summary>
        public static Bitmap AssociateWebContact16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssociateWebContact16", out bitmap)))
                {
                    // A replacement wins over the embedded image only until an embedded copy is
                    // cached.
                    if (!SkinManagerTool.GetCustom("AssociateWebContact16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssociateWebContact16");
                        bitmap = (Bitmap)obj;
                        // Caches the cast result, null included.
                        BitmapCacheList["AssociateWebContact16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// A new descriptor on each read.
        /// </summary>
        public static ImageResource AssociateWebContact16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssociateWebContact16");

        #endregion

        #region AssociateWebContact32

        /// <summary>
        /// 32 variant with its own key.
        /// </summary>
        public static Bitmap AssociateWebContact32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssociateWebContact32", out bitmap)))
                {
                    // The replacement returned here bypasses the cache.
                    if (!SkinManagerTool.GetCustom("AssociateWebContact32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssociateWebContact32");
                        bitmap = (Bitmap)obj;
                        // Later reads return this reference from the first check.
                        BitmapCacheList["AssociateWebContact32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Key argument matches the getter's.
        /// </summary>
        public static ImageResource AssociateWebContact32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssociateWebContact32");

        #endregion

        #region AssociateWebFirm16

        /// <summary>
        /// Same three tiers for "AssociateWebFirm16".
        /// </summary>
        public static Bitmap AssociateWebFirm16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssociateWebFirm16", out bitmap)))
                {
                    // A false result leads to the embedded resource.
                    if (!SkinManagerTool.GetCustom("AssociateWebFirm16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssociateWebFirm16");
                        bitmap = (Bitmap)obj;
                        // Filling the cache here means the resource manager is asked once for this
                        // key.
                        BitmapCacheList["AssociateWebFirm16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Built from constant strings on every read.
        /// </summary>
        public static ImageResource AssociateWebFirm16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssociateWebFirm16");

        #endregion

        #region AssociateWebFirm32

        /// <summary>
        /// 32 variant, cached separately.
        /// </summary>
        public static Bitmap AssociateWebFirm32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("AssociateWebFirm32", out bitmap)))
                {
                    // Replacement images are looked up again on every cache miss.
                    if (!SkinManagerTool.GetCustom("AssociateWebFirm32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("AssociateWebFirm32");
                        bitmap = (Bitmap)obj;
                        // Stores the bitmap under the same key used to load it.
                        BitmapCacheList["AssociateWebFirm32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Descriptor matching the getter's key.
        /// </summary>
        public static ImageResource AssociateWebFirm32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "AssociateWebFirm32");

        #endregion

        #region Atelier16

        /// <summary>
        /// Resolves "Atelier16" through cache, custom image and embedded resource.
        /// </summary>
        public static Bitmap Atelier16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("Atelier16", out bitmap)))
                {
                    // A true result returns the custom image at once.
                    if (!SkinManagerTool.GetCustom("Atelier16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Atelier16");
                        bitmap = (Bitmap)obj;
                        // Only the embedded path fills this cache entry.
                        BitmapCacheList["Atelier16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// New instance per access.
        /// </summary>
        public static ImageResource Atelier16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Atelier16");

        #endregion

        #region Atelier32

        /// <summary>
        /// 32 variant with an independent cache slot.
        /// </summary>
        public static Bitmap Atelier32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("Atelier32", out bitmap)))
                {
                    // A false result sends the lookup to the resource set.
                    if (!SkinManagerTool.GetCustom("Atelier32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Atelier32");
                        bitmap = (Bitmap)obj;
                        // Caches the loaded image for every later caller.
                        BitmapCacheList["Atelier32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Key literal identical to the getter's.
        /// </summary>
        public static ImageResource Atelier32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Atelier32");

        #endregion

        #region Attachment16

        /// <summary>
        /// Three-tier lookup keyed by "Attachment16".
        /// </summary>
        public static Bitmap Attachment16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("Attachment16", out bitmap)))
                {
                    // A supplied replacement is returned, not cached.
                    if (!SkinManagerTool.GetCustom("Attachment16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Attachment16");
                        bitmap = (Bitmap)obj;
                        // The cache write happens only after a successful cast.
                        BitmapCacheList["Attachment16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Constant descriptor arguments, fresh object each read.
        /// </summary>
        public static ImageResource Attachment16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Attachment16");

        #endregion

        #region Attachment32

        /// <summary>
        /// 32 variant under its own key.
        /// </summary>
        public static Bitmap Attachment32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("Attachment32", out bitmap)))
                {
                    // Each cache miss checks for a replacement first.
                    if (!SkinManagerTool.GetCustom("Attachment32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Attachment32");
                        bitmap = (Bitmap)obj;
                        // Stored so the next read returns from the first check.
                        BitmapCacheList["Attachment32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Matches the getter's key.
        /// </summary>
        public static ImageResource Attachment32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Attachment32");

        #endregion

        #region BackupManager16

        /// <summary>
        /// Same lookup for "BackupManager16".
        /// </summary>
        public static Bitmap BackupManager16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("BackupManager16", out bitmap)))
                {
                    // A false result falls through to the embedded resource.
                    if (!SkinManagerTool.GetCustom("BackupManager16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("BackupManager16");
                        bitmap = (Bitmap)obj;
                        // Caches the embedded image under the literal key.
                        BitmapCacheList["BackupManager16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// A new descriptor on every access.
        /// </summary>
        public static ImageResource BackupManager16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BackupManager16");

        #endregion

        #region BackupManager32

        /// <summary>
        /// 32 variant, cached apart from the 16 variant.
        /// </summary>
        public static Bitmap BackupManager32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("BackupManager32", out bitmap)))
                {
                    // A replacement returned here is never stored.
                    if (!SkinManagerTool.GetCustom("BackupManager32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("BackupManager32");
                        bitmap = (Bitmap)obj;
                        // Later reads skip both GetCustom and GetObject.
                        BitmapCacheList["BackupManager32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Key argument equals the getter's key.
        /// </summary>
        public static ImageResource BackupManager32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BackupManager32");

        #endregion

        #region BackupModel16

        /// <summary>
        /// Three-tier lookup keyed by "BackupModel16".
        /// </summary>
        public static Bitmap BackupModel16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("BackupModel16", out bitmap)))
                {
                    // A true result ends the lookup with the custom image.
                    if (!SkinManagerTool.GetCustom("BackupModel16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("BackupModel16");
                        bitmap = (Bitmap)obj;
                        // Only the embedded branch writes this entry.
                        BitmapCacheList["BackupModel16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Built from constants on each read.
        /// </summary>
        public static ImageResource BackupModel16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BackupModel16");

        #endregion

        #region BackupModel32

        /// <summary>
        /// 32 variant with its own cache slot.
        /// </summary>
        public static Bitmap BackupModel32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("BackupModel32", out bitmap)))
                {
                    // Replacement lookup happens on every cache miss.
                    if (!SkinManagerTool.GetCustom("BackupModel32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("BackupModel32");
                        bitmap = (Bitmap)obj;
                        // Caches the cast result for reuse.
                        BitmapCacheList["BackupModel32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Same key as the getter.
        /// </summary>
        public static ImageResource BackupModel32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BackupModel32");

        #endregion

        #region BananaHole16

        /// <summary>
        /// Resolves "BananaHole16" in cache, custom, embedded order.
        /// </summary>
        public static Bitmap BananaHole16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("BananaHole16", out bitmap)))
                {
                    // A false result leads to the resource manager.
                    if (!SkinManagerTool.GetCustom("BananaHole16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("BananaHole16");
                        bitmap = (Bitmap)obj;
                        // Stores the loaded bitmap by its key.
                        BitmapCacheList["BananaHole16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// A fresh descriptor per read.
        /// </summary>
        public static ImageResource BananaHole16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BananaHole16");

        #endregion

        #region BananaHole32

        /// <summary>
        /// 32 variant under a separate key.
        /// </summary>
        public static Bitmap BananaHole32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("BananaHole32", out bitmap)))
                {
                    // A replacement found here is returned uncached.
                    if (!SkinManagerTool.GetCustom("BananaHole32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("BananaHole32");
                        bitmap = (Bitmap)obj;
                        // Subsequent reads return this cached reference.
                        BitmapCacheList["BananaHole32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Key literal matches the getter's.
        /// </summary>
        public static ImageResource BananaHole32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BananaHole32");

        #endregion

        #region Bar16

        /// <summary>
        /// Three-tier lookup keyed by "Bar16".
        /// </summary>
        public static Bitmap Bar16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("Bar16", out bitmap)))
                {
                    // A true result returns the replacement immediately.
                    if (!SkinManagerTool.GetCustom("Bar16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Bar16");
                        bitmap = (Bitmap)obj;
                        // The cache entry is written only on the embedded path.
                        BitmapCacheList["Bar16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// New ImageResource each time.
        /// </summary>
        public static ImageResource Bar16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Bar16");

        #endregion

        #region Bar32

        /// <summary>
        /// 32 variant, cached independently.
        /// </summary>
        public static Bitmap Bar32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("Bar32", out bitmap)))
                {
                    // Each cache miss asks for a replacement first.
                    if (!SkinManagerTool.GetCustom("Bar32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Bar32");
                        bitmap = (Bitmap)obj;
                        // Caches the embedded bitmap under "Bar32".
                        BitmapCacheList["Bar32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Matches the getter's key.
        /// </summary>
        public static ImageResource Bar32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Bar32");

        #endregion

        #region BarTube16

        /// <summary>
        /// Same lookup for "BarTube16".
        /// </summary>
        public static Bitmap BarTube16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("BarTube16", out bitmap)))
                {
                    // A false result goes on to the embedded resource.
                    if (!SkinManagerTool.GetCustom("BarTube16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("BarTube16");
                        bitmap = (Bitmap)obj;
                        // Stored so later reads avoid the resource lookup.
                        BitmapCacheList["BarTube16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Constant arguments, fresh object each read.
        /// </summary>
        public static ImageResource BarTube16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BarTube16");

        #endregion

        #region BarTube32

        /// <summary>
        /// 32 variant with its own key.
        /// </summary>
        public static Bitmap BarTube32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("BarTube32", out bitmap)))
                {
                    // A replacement returned here bypasses the cache.
                    if (!SkinManagerTool.GetCustom("BarTube32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("BarTube32");
                        bitmap = (Bitmap)obj;
                        // Caches the cast bitmap for later callers.
                        BitmapCacheList["BarTube32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Key argument matches the getter's.
        /// </summary>
        public static ImageResource BarTube32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BarTube32");

        #endregion

        #region Base32

        /// <summary>
        /// Only a 32 variant appears under this name; the lookup follows the same three tiers.
        /// </summary>
        public static Bitmap Base32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("Base32", out bitmap)))
                {
                    // A true result returns the replacement uncached.
                    if (!SkinManagerTool.GetCustom("Base32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Base32");
                        bitmap = (Bitmap)obj;
                        // Stores the embedded image under "Base32".
                        BitmapCacheList["Base32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Fresh descriptor per access.
        /// </summary>
        public static ImageResource Base32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Base32");

        #endregion

        #region BendTubeMachine16

        /// <summary>
        /// Three-tier lookup keyed by "BendTubeMachine16".
        /// </summary>
        public static Bitmap BendTubeMachine16
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("BendTubeMachine16", out bitmap)))
                {
                    // A false result leads to the embedded resource.
                    if (!SkinManagerTool.GetCustom("BendTubeMachine16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("BendTubeMachine16");
                        bitmap = (Bitmap)obj;
                        // Later reads return this entry from the first check.
                        BitmapCacheList["BendTubeMachine16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Built from constants on every read.
        /// </summary>
        public static ImageResource BendTubeMachine16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BendTubeMachine16");

        #endregion

        #region BendTubeMachine32

        /// <summary>
        /// 32 variant, cached separately from the 16 variant.
        /// </summary>
        public static Bitmap BendTubeMachine32
        {
            get
            {
                Bitmap bitmap;
                if (!(BitmapCacheList.TryGetValue("BendTubeMachine32", out bitmap)))
                {
                    // Replacement lookup runs on each cache miss.
                    if (!SkinManagerTool.GetCustom("BendTubeMachine32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("BendTubeMachine32");
                        bitmap = (Bitmap)obj;
                        // Caches the loaded bitmap under its literal key.
                        BitmapCacheList["BendTubeMachine32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Key argument equals the getter's key, so both members refer to the same image.
        /// </summary>
        public static ImageResource BendTubeMachine32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BendTubeMachine32");

        #endregion
    }
}

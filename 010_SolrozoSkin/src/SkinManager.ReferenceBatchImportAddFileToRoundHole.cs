/*
 * Serves named bitmaps for toolbar and menu use through static read-only properties, each tied to
 * one fixed string key. A bitmap getter checks the shared BitmapCacheList first, then asks
 * SkinManagerTool.GetCustom for an override. Only when both come up empty does it load the image
 * from SkinResourceManager and store it in the cache under the same key. Each image also has a
 * companion property ending in Rsc that returns a fresh ImageResource naming the assembly file,
 * the resource class and that same key, so callers can pass a descriptor instead of a loaded
 * bitmap. The getters share no state except the cache and need no call order, so any property may
 * be read first.
 */
namespace Solrozo.Skin
{
    public static partial class SkinManager
    {
        /// <summary>
        /// Returns the image keyed ReferenceBatchImportAddFile16. The key string appears in the
        /// cache lookup, the override lookup, the resource load, the cache store and the Rsc
        /// descriptor below. Renaming it means changing all five in step, or the getter and the
        /// descriptor will point at different entries.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceBatchImportAddFile16
        {
            get
            {
                // Needs no initializer because both calls in the condition take it as an out
                // argument. It is therefore definitely assigned on every path, and it holds the
                // result of the last call that ran.
                System.Drawing.Bitmap bitmap;
                // The && short-circuits, so on a cache hit GetCustom is never called and the
                // cached value is returned as is. On a miss GetCustom runs and overwrites bitmap.
                // If it reports an override, the block is skipped and the override is returned
                // without being stored in BitmapCacheList, so the next read misses the cache again
                // and asks GetCustom once more. While a resource image is cached for this key,
                // this getter does not consult GetCustom at all.
                if (!BitmapCacheList.TryGetValue("ReferenceBatchImportAddFile16", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceBatchImportAddFile16", out bitmap))
                {
                    // Reached only when neither the cache nor an override supplied an image. The
                    // cast expects GetObject to return a Bitmap for this key. An object of another
                    // type throws InvalidCastException before anything is cached, so the next read
                    // tries again. A null result casts to null without error.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceBatchImportAddFile16");
                    // Stores the loaded image so later reads take the short-circuit branch of the
                    // condition. If GetObject gave null and the store accepts a null value, that
                    // null is stored too, and later reads return it from the cache without loading
                    // again. Only resource images reach this line; overrides are never written
                    // here.
                    BitmapCacheList["ReferenceBatchImportAddFile16"] = bitmap;
                }
                // On a cache hit this is the stored instance itself, shared by every caller of
                // this key. A caller that disposes or draws into it changes what later readers
                // get.
                return bitmap;
            }
        }
        
        /// <summary>
        /// Describes where the ReferenceBatchImportAddFile16 image lives instead of loading it. Its
        /// three strings are fixed and take no account of the cache or of GetCustom, so reading it
        /// never triggers a load.
        /// </summary>
        public static ImageResource ReferenceBatchImportAddFile16Rsc
        {
            // A new ImageResource is built on every read. Its arguments are the assembly file
            // name, the resource class name and the key, and the key matches the one the bitmap
            // getter above uses.
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceBatchImportAddFile16"); }
        }
        
        /// <summary>
        /// Large counterpart of ReferenceBatchImportAddFile16. The 16 and 32 variants use separate
        /// keys, so each has its own cache entry and its own override check; loading one size never
        /// loads or caches the other.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceBatchImportAddFile32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // Trace of a first read with no override: TryGetValue misses,
                // GetCustom("ReferenceBatchImportAddFile32", ...) returns false, so the negated
                // results make both operands true and the block loads the resource.
                if (!BitmapCacheList.TryGetValue("ReferenceBatchImportAddFile32", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceBatchImportAddFile32", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceBatchImportAddFile32");
                    // After this store the same trace takes the cache branch, and neither
                    // GetCustom nor GetObject is called again for this key.
                    BitmapCacheList["ReferenceBatchImportAddFile32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Linked to the getter above only through the shared key string
        /// ReferenceBatchImportAddFile32.
        /// </summary>
        public static ImageResource ReferenceBatchImportAddFile32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceBatchImportAddFile32"); }
        }
        
        /// <summary>
        /// Uses the same cache, then override, then resource order, keyed ReferenceCartouche16.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceCartouche16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // A cache hit is decided by key alone. Nothing here checks the stored bitmap's
                // dimensions, so the key is the only thing tying this entry to the small image.
                if (!BitmapCacheList.TryGetValue("ReferenceCartouche16", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceCartouche16", out bitmap))
                {
                    // GetObject is looked up by the same string as the cache key. The key must
                    // therefore match the resource's name for the load to yield an image.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceCartouche16");
                    BitmapCacheList["ReferenceCartouche16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Holds only strings, so reading it loads no ReferenceCartouche16 image and touches no
        /// cache entry.
        /// </summary>
        public static ImageResource ReferenceCartouche16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceCartouche16"); }
        }
        
        /// <summary>
        /// Keyed ReferenceCartouche32; reading it leaves the ReferenceCartouche16 entry untouched.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceCartouche32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // With an override present and no cached entry, the first operand is true and the
                // second false. The whole condition is then false, and the override is returned
                // directly.
                if (!BitmapCacheList.TryGetValue("ReferenceCartouche32", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceCartouche32", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceCartouche32");
                    // Reached only on the resource path, so a ReferenceCartouche32 override never
                    // lands in the cache.
                    BitmapCacheList["ReferenceCartouche32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Same assembly and class strings as every descriptor here; only the key differs.
        /// </summary>
        public static ImageResource ReferenceCartouche32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceCartouche32"); }
        }
        
        /// <summary>
        /// Returns the ReferenceChangeMaterial16 image, from the cache when an entry exists.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceChangeMaterial16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // Example with an override for ReferenceChangeMaterial16 and an empty cache: two
                // reads in a row each call TryGetValue and then GetCustom, since neither read
                // stores the override.
                if (!BitmapCacheList.TryGetValue("ReferenceChangeMaterial16", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceChangeMaterial16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceChangeMaterial16");
                    // From here on the resource image is returned even if GetCustom would now
                    // report an override, because the cache check comes first.
                    BitmapCacheList["ReferenceChangeMaterial16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ReferenceChangeMaterial16, built fresh per read.
        /// </summary>
        public static ImageResource ReferenceChangeMaterial16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceChangeMaterial16"); }
        }
        
        /// <summary>
        /// Keyed ReferenceChangeMaterial32, with its own cache entry separate from the 16 variant.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceChangeMaterial32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // The key literal is written three times in this getter; all three copies must
                // stay identical for the cache entry to be found again.
                if (!BitmapCacheList.TryGetValue("ReferenceChangeMaterial32", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceChangeMaterial32", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceChangeMaterial32");
                    BitmapCacheList["ReferenceChangeMaterial32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ReferenceChangeMaterial32; the key matches the getter above.
        /// </summary>
        public static ImageResource ReferenceChangeMaterial32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceChangeMaterial32"); }
        }
        
        /// <summary>
        /// Returns the ReferenceFold16 image by the usual cache, override, resource order.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceFold16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // A cache hit returns immediately; GetCustom is skipped entirely for this key
                // while the entry exists.
                if (!BitmapCacheList.TryGetValue("ReferenceFold16", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceFold16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceFold16");
                    // Later reads of ReferenceFold16 find this entry and return the same Bitmap
                    // instance.
                    BitmapCacheList["ReferenceFold16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Describes the ReferenceFold16 resource without loading it.
        /// </summary>
        public static ImageResource ReferenceFold16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceFold16"); }
        }
        
        /// <summary>
        /// Large ReferenceFold variant, keyed ReferenceFold32.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceFold32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ReferenceFold32", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceFold32", out bitmap))
                {
                    // Loaded only when the cache and GetCustom both report nothing for
                    // ReferenceFold32.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceFold32");
                    BitmapCacheList["ReferenceFold32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Fresh descriptor per read, keyed ReferenceFold32.
        /// </summary>
        public static ImageResource ReferenceFold32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceFold32"); }
        }
        
        /// <summary>
        /// Returns the ReferenceMatrixProduction16 image.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceMatrixProduction16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // On a cache hit bitmap already holds the stored value and the second operand is
                // never evaluated.
                if (!BitmapCacheList.TryGetValue("ReferenceMatrixProduction16", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceMatrixProduction16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceMatrixProduction16");
                    // Caches the resource image under ReferenceMatrixProduction16 for later reads.
                    BitmapCacheList["ReferenceMatrixProduction16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor naming ReferenceMatrixProduction16 in the shared resource class.
        /// </summary>
        public static ImageResource ReferenceMatrixProduction16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceMatrixProduction16"); }
        }
        
        /// <summary>
        /// Keyed ReferenceMatrixProduction32, independent of the 16 variant.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceMatrixProduction32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ReferenceMatrixProduction32", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceMatrixProduction32", out bitmap))
                {
                    // The result of GetObject becomes the return value, and it is cached on the
                    // next line.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceMatrixProduction32");
                    BitmapCacheList["ReferenceMatrixProduction32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Fresh descriptor for ReferenceMatrixProduction32.
        /// </summary>
        public static ImageResource ReferenceMatrixProduction32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceMatrixProduction32"); }
        }
        
        /// <summary>
        /// Returns the ReferenceProgramSingleTube16 image.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceProgramSingleTube16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ReferenceProgramSingleTube16", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceProgramSingleTube16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceProgramSingleTube16");
                    // Only the resource image is stored; an override for this key is never cached.
                    BitmapCacheList["ReferenceProgramSingleTube16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ReferenceProgramSingleTube16.
        /// </summary>
        public static ImageResource ReferenceProgramSingleTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceProgramSingleTube16"); }
        }
        
        /// <summary>
        /// Large variant, keyed ReferenceProgramSingleTube32.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceProgramSingleTube32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ReferenceProgramSingleTube32", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceProgramSingleTube32", out bitmap))
                {
                    // The cast fails only if the stored object is not a Bitmap; a null result
                    // simply becomes null.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceProgramSingleTube32");
                    BitmapCacheList["ReferenceProgramSingleTube32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ReferenceProgramSingleTube32; reading it loads nothing.
        /// </summary>
        public static ImageResource ReferenceProgramSingleTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceProgramSingleTube32"); }
        }
        
        /// <summary>
        /// Returns the ReferenceTube16 image.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceTube16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // Cache first, then override; the order means a cached resource image wins over
                // any override reported later.
                if (!BitmapCacheList.TryGetValue("ReferenceTube16", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceTube16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceTube16");
                    // Stores the ReferenceTube16 image so the next read skips GetCustom and
                    // GetObject.
                    BitmapCacheList["ReferenceTube16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ReferenceTube16.
        /// </summary>
        public static ImageResource ReferenceTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceTube16"); }
        }
        
        /// <summary>
        /// Keyed ReferenceTube32.
        /// </summary>
        public static System.Drawing.Bitmap ReferenceTube32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ReferenceTube32", out bitmap)
                    && !SkinManagerTool.GetCustom("ReferenceTube32", out bitmap))
                {
                    // Loaded only on a full miss for ReferenceTube32.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReferenceTube32");
                    BitmapCacheList["ReferenceTube32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Fresh descriptor for ReferenceTube32.
        /// </summary>
        public static ImageResource ReferenceTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReferenceTube32"); }
        }
        
        /// <summary>
        /// Keyed Refresh14. Refresh14, Refresh16 and Refresh32 are three separate keys, each with
        /// its own cache entry and override check.
        /// </summary>
        public static System.Drawing.Bitmap Refresh14
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // The key here is Refresh14; a read of Refresh16 never finds this entry, even
                // though both share the Refresh prefix.
                if (!BitmapCacheList.TryGetValue("Refresh14", out bitmap)
                    && !SkinManagerTool.GetCustom("Refresh14", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Refresh14");
                    BitmapCacheList["Refresh14"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for Refresh14, built fresh per read.
        /// </summary>
        public static ImageResource Refresh14Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Refresh14"); }
        }
        
        /// <summary>
        /// Returns the Refresh16 image.
        /// </summary>
        public static System.Drawing.Bitmap Refresh16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Refresh16", out bitmap)
                    && !SkinManagerTool.GetCustom("Refresh16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Refresh16");
                    // Caches Refresh16 after its first resource load.
                    BitmapCacheList["Refresh16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for Refresh16.
        /// </summary>
        public static ImageResource Refresh16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Refresh16"); }
        }
        
        /// <summary>
        /// Keyed Refresh32, the largest of the three Refresh sizes.
        /// </summary>
        public static System.Drawing.Bitmap Refresh32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Refresh32", out bitmap)
                    && !SkinManagerTool.GetCustom("Refresh32", out bitmap))
                {
                    // Reached only on a full miss for Refresh32.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Refresh32");
                    BitmapCacheList["Refresh32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for Refresh32.
        /// </summary>
        public static ImageResource Refresh32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Refresh32"); }
        }
        
        /// <summary>
        /// Returns the ReIndexModel16 image.
        /// </summary>
        public static System.Drawing.Bitmap ReIndexModel16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // Short-circuit order: the cache check comes first, then GetCustom only on a miss.
                if (!BitmapCacheList.TryGetValue("ReIndexModel16", out bitmap)
                    && !SkinManagerTool.GetCustom("ReIndexModel16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReIndexModel16");
                    BitmapCacheList["ReIndexModel16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ReIndexModel16.
        /// </summary>
        public static ImageResource ReIndexModel16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReIndexModel16"); }
        }
        
        /// <summary>
        /// Keyed ReIndexModel32.
        /// </summary>
        public static System.Drawing.Bitmap ReIndexModel32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ReIndexModel32", out bitmap)
                    && !SkinManagerTool.GetCustom("ReIndexModel32", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReIndexModel32");
                    // Stores the loaded ReIndexModel32 image; an override would have bypassed this
                    // line.
                    BitmapCacheList["ReIndexModel32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ReIndexModel32.
        /// </summary>
        public static ImageResource ReIndexModel32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReIndexModel32"); }
        }
        
        /// <summary>
        /// Returns the ReportDesigner16 image.
        /// </summary>
        public static System.Drawing.Bitmap ReportDesigner16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // On a miss bitmap is overwritten by GetCustom, so any value left by TryGetValue
                // is discarded.
                if (!BitmapCacheList.TryGetValue("ReportDesigner16", out bitmap)
                    && !SkinManagerTool.GetCustom("ReportDesigner16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReportDesigner16");
                    BitmapCacheList["ReportDesigner16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ReportDesigner16.
        /// </summary>
        public static ImageResource ReportDesigner16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReportDesigner16"); }
        }
        
        /// <summary>
        /// Keyed ReportDesigner32.
        /// </summary>
        public static System.Drawing.Bitmap ReportDesigner32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ReportDesigner32", out bitmap)
                    && !SkinManagerTool.GetCustom("ReportDesigner32", out bitmap))
                {
                    // Resource load for ReportDesigner32, then cached below.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReportDesigner32");
                    BitmapCacheList["ReportDesigner32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ReportDesigner32.
        /// </summary>
        public static ImageResource ReportDesigner32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReportDesigner32"); }
        }
        
        /// <summary>
        /// Returns the ReportManager16 image.
        /// </summary>
        public static System.Drawing.Bitmap ReportManager16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // Two reads with no override and no cache entry: the first loads and stores the
                // image, and the second hits the cache and returns that same instance.
                if (!BitmapCacheList.TryGetValue("ReportManager16", out bitmap)
                    && !SkinManagerTool.GetCustom("ReportManager16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReportManager16");
                    BitmapCacheList["ReportManager16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ReportManager16.
        /// </summary>
        public static ImageResource ReportManager16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReportManager16"); }
        }
        
        /// <summary>
        /// Keyed ReportManager32.
        /// </summary>
        public static System.Drawing.Bitmap ReportManager32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ReportManager32", out bitmap)
                    && !SkinManagerTool.GetCustom("ReportManager32", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ReportManager32");
                    // Caches ReportManager32 under the same key used in the lookup above.
                    BitmapCacheList["ReportManager32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ReportManager32.
        /// </summary>
        public static ImageResource ReportManager32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ReportManager32"); }
        }
        
        /// <summary>
        /// Returns the Reset16 image.
        /// </summary>
        public static System.Drawing.Bitmap Reset16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // Keyed Reset16, a separate entry from ResetReport32 despite the shared prefix.
                if (!BitmapCacheList.TryGetValue("Reset16", out bitmap)
                    && !SkinManagerTool.GetCustom("Reset16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Reset16");
                    BitmapCacheList["Reset16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for Reset16.
        /// </summary>
        public static ImageResource Reset16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Reset16"); }
        }
        
        /// <summary>
        /// Keyed Reset32.
        /// </summary>
        public static System.Drawing.Bitmap Reset32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Reset32", out bitmap)
                    && !SkinManagerTool.GetCustom("Reset32", out bitmap))
                {
                    // Reached only on a full miss for Reset32.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Reset32");
                    BitmapCacheList["Reset32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for Reset32.
        /// </summary>
        public static ImageResource Reset32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Reset32"); }
        }
        
        /// <summary>
        /// Returns the ResetReport32 image by the same lookup order.
        /// </summary>
        public static System.Drawing.Bitmap ResetReport32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // A cache hit returns the stored ResetReport32 bitmap without consulting
                // GetCustom.
                if (!BitmapCacheList.TryGetValue("ResetReport32", out bitmap)
                    && !SkinManagerTool.GetCustom("ResetReport32", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ResetReport32");
                    BitmapCacheList["ResetReport32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ResetReport32.
        /// </summary>
        public static ImageResource ResetReport32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ResetReport32"); }
        }
        
        /// <summary>
        /// Returns the ResourceEditor16 image.
        /// </summary>
        public static System.Drawing.Bitmap ResourceEditor16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ResourceEditor16", out bitmap)
                    && !SkinManagerTool.GetCustom("ResourceEditor16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ResourceEditor16");
                    // Caches ResourceEditor16 after the first resource load.
                    BitmapCacheList["ResourceEditor16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ResourceEditor16.
        /// </summary>
        public static ImageResource ResourceEditor16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ResourceEditor16"); }
        }
        
        /// <summary>
        /// Keyed ResourceEditor32.
        /// </summary>
        public static System.Drawing.Bitmap ResourceEditor32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ResourceEditor32", out bitmap)
                    && !SkinManagerTool.GetCustom("ResourceEditor32", out bitmap))
                {
                    // Loaded only when neither the cache nor GetCustom supplies ResourceEditor32.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ResourceEditor32");
                    BitmapCacheList["ResourceEditor32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for ResourceEditor32.
        /// </summary>
        public static ImageResource ResourceEditor32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ResourceEditor32"); }
        }
        
        /// <summary>
        /// Keyed Ressource16, a key distinct from ResourceEditor16 and ResourceEditor32.
        /// </summary>
        public static System.Drawing.Bitmap Ressource16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // The key here is spelled Ressource16, and the cache, override and resource
                // lookups all use that exact spelling.
                if (!BitmapCacheList.TryGetValue("Ressource16", out bitmap)
                    && !SkinManagerTool.GetCustom("Ressource16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Ressource16");
                    BitmapCacheList["Ressource16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for Ressource16; its key must keep the same spelling as the getter.
        /// </summary>
        public static ImageResource Ressource16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Ressource16"); }
        }
        
        /// <summary>
        /// Keyed Ressource32.
        /// </summary>
        public static System.Drawing.Bitmap Ressource32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Ressource32", out bitmap)
                    && !SkinManagerTool.GetCustom("Ressource32", out bitmap))
                {
                    // Resource load for Ressource32 on a full miss.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Ressource32");
                    BitmapCacheList["Ressource32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for Ressource32.
        /// </summary>
        public static ImageResource Ressource32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Ressource32"); }
        }
        
        /// <summary>
        /// Returns the RestoreModel16 image.
        /// </summary>
        public static System.Drawing.Bitmap RestoreModel16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // An override for RestoreModel16 is returned on every read that finds no cache
                // entry, each time via a fresh GetCustom call.
                if (!BitmapCacheList.TryGetValue("RestoreModel16", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreModel16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreModel16");
                    BitmapCacheList["RestoreModel16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreModel16.
        /// </summary>
        public static ImageResource RestoreModel16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreModel16"); }
        }
        
        /// <summary>
        /// Keyed RestoreModel32.
        /// </summary>
        public static System.Drawing.Bitmap RestoreModel32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("RestoreModel32", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreModel32", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreModel32");
                    // Caches RestoreModel32 for later reads.
                    BitmapCacheList["RestoreModel32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreModel32.
        /// </summary>
        public static ImageResource RestoreModel32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreModel32"); }
        }
        
        /// <summary>
        /// Returns the RestoreNesting16 image.
        /// </summary>
        public static System.Drawing.Bitmap RestoreNesting16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // RestoreNesting16 and RestoreNestingTube16 are different keys, so each is looked
                // up and cached on its own.
                if (!BitmapCacheList.TryGetValue("RestoreNesting16", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreNesting16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreNesting16");
                    BitmapCacheList["RestoreNesting16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreNesting16.
        /// </summary>
        public static ImageResource RestoreNesting16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreNesting16"); }
        }
        
        /// <summary>
        /// Keyed RestoreNesting32.
        /// </summary>
        public static System.Drawing.Bitmap RestoreNesting32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("RestoreNesting32", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreNesting32", out bitmap))
                {
                    // Loaded on a full miss for RestoreNesting32.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreNesting32");
                    BitmapCacheList["RestoreNesting32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreNesting32.
        /// </summary>
        public static ImageResource RestoreNesting32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreNesting32"); }
        }
        
        /// <summary>
        /// Returns the RestoreNestingTube16 image.
        /// </summary>
        public static System.Drawing.Bitmap RestoreNestingTube16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("RestoreNestingTube16", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreNestingTube16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreNestingTube16");
                    // Caches RestoreNestingTube16 after loading.
                    BitmapCacheList["RestoreNestingTube16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreNestingTube16.
        /// </summary>
        public static ImageResource RestoreNestingTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreNestingTube16"); }
        }
        
        /// <summary>
        /// Keyed RestoreNestingTube32.
        /// </summary>
        public static System.Drawing.Bitmap RestoreNestingTube32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("RestoreNestingTube32", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreNestingTube32", out bitmap))
                {
                    // Resource load for RestoreNestingTube32.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreNestingTube32");
                    BitmapCacheList["RestoreNestingTube32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreNestingTube32.
        /// </summary>
        public static ImageResource RestoreNestingTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreNestingTube32"); }
        }
        
        /// <summary>
        /// Returns the RestoreSequencedNesting16 image.
        /// </summary>
        public static System.Drawing.Bitmap RestoreSequencedNesting16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // Lookup order as elsewhere: cache, then GetCustom, then resource.
                if (!BitmapCacheList.TryGetValue("RestoreSequencedNesting16", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreSequencedNesting16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreSequencedNesting16");
                    BitmapCacheList["RestoreSequencedNesting16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreSequencedNesting16.
        /// </summary>
        public static ImageResource RestoreSequencedNesting16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreSequencedNesting16"); }
        }
        
        /// <summary>
        /// Keyed RestoreSequencedNesting32.
        /// </summary>
        public static System.Drawing.Bitmap RestoreSequencedNesting32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("RestoreSequencedNesting32", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreSequencedNesting32", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreSequencedNesting32");
                    // Caches RestoreSequencedNesting32 for later reads.
                    BitmapCacheList["RestoreSequencedNesting32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreSequencedNesting32.
        /// </summary>
        public static ImageResource RestoreSequencedNesting32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreSequencedNesting32"); }
        }
        
        /// <summary>
        /// Keyed RestoreSequenceedNestingTube16; that exact string is used in every lookup below.
        /// </summary>
        public static System.Drawing.Bitmap RestoreSequenceedNestingTube16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // Because the key differs from RestoreSequencedNesting16, the two images never
                // share a cache entry or an override.
                if (!BitmapCacheList.TryGetValue("RestoreSequenceedNestingTube16", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreSequenceedNestingTube16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreSequenceedNestingTube16");
                    BitmapCacheList["RestoreSequenceedNestingTube16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreSequenceedNestingTube16, with the same key spelling as the getter.
        /// </summary>
        public static ImageResource RestoreSequenceedNestingTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreSequenceedNestingTube16"); }
        }
        
        /// <summary>
        /// Keyed RestoreSequenceedNestingTube32.
        /// </summary>
        public static System.Drawing.Bitmap RestoreSequenceedNestingTube32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("RestoreSequenceedNestingTube32", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreSequenceedNestingTube32", out bitmap))
                {
                    // Resource load on a full miss for RestoreSequenceedNestingTube32.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreSequenceedNestingTube32");
                    BitmapCacheList["RestoreSequenceedNestingTube32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreSequenceedNestingTube32.
        /// </summary>
        public static ImageResource RestoreSequenceedNestingTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreSequenceedNestingTube32"); }
        }
        
        /// <summary>
        /// Returns the RestoreZip16 image.
        /// </summary>
        public static System.Drawing.Bitmap RestoreZip16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // A hit returns the cached RestoreZip16 bitmap; a miss falls through to GetCustom.
                if (!BitmapCacheList.TryGetValue("RestoreZip16", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreZip16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreZip16");
                    BitmapCacheList["RestoreZip16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreZip16.
        /// </summary>
        public static ImageResource RestoreZip16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreZip16"); }
        }
        
        /// <summary>
        /// Keyed RestoreZip32.
        /// </summary>
        public static System.Drawing.Bitmap RestoreZip32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("RestoreZip32", out bitmap)
                    && !SkinManagerTool.GetCustom("RestoreZip32", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RestoreZip32");
                    // Caches RestoreZip32 after loading.
                    BitmapCacheList["RestoreZip32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RestoreZip32.
        /// </summary>
        public static ImageResource RestoreZip32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RestoreZip32"); }
        }
        
        /// <summary>
        /// Returns the RoleManagement16 image.
        /// </summary>
        public static System.Drawing.Bitmap RoleManagement16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("RoleManagement16", out bitmap)
                    && !SkinManagerTool.GetCustom("RoleManagement16", out bitmap))
                {
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RoleManagement16");
                    // Caches RoleManagement16 so that later reads skip both other lookups.
                    BitmapCacheList["RoleManagement16"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RoleManagement16.
        /// </summary>
        public static ImageResource RoleManagement16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RoleManagement16"); }
        }
        
        /// <summary>
        /// Keyed RoleManagement32.
        /// </summary>
        public static System.Drawing.Bitmap RoleManagement32
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("RoleManagement32", out bitmap)
                    && !SkinManagerTool.GetCustom("RoleManagement32", out bitmap))
                {
                    // Loaded only when neither the cache nor GetCustom supplies RoleManagement32.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RoleManagement32");
                    BitmapCacheList["RoleManagement32"] = bitmap;
                }
                return bitmap;
            }
        }
        
        /// <summary>
        /// Descriptor for RoleManagement32.
        /// </summary>
        public static ImageResource RoleManagement32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "RoleManagement32"); }
        }
        
        /// <summary>
        /// Returns the RoundHole16 image by the same cache, override, resource order.
        /// </summary>
        public static System.Drawing.Bitmap RoundHole16
        {
            get
            {
                System.Drawing.Bitmap bitmap;
                // On a miss with no override, both negated results are true and the resource load
                // runs.
                if (!BitmapCacheList.TryGetValue("RoundHole16", out bitmap)
                    && !SkinManagerTool.GetCustom("RoundHole16", out bitmap))
                {
                    // The cast expects a Bitmap stored under RoundHole16; a null result becomes
                    // null without error.
                    bitmap = (System.Drawing.Bitmap)SkinResourceManager.GetObject("RoundHole16");
                    // Stores the RoundHole16 resource image for later reads.
                    BitmapCacheList["RoundHole16"] = bitmap;
                }
                // Returns either the cached image, an override, or the freshly loaded resource.
                return bitmap;
            }
        }
    }
}

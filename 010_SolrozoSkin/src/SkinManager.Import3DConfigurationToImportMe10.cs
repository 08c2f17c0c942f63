/*
 * Supplies named images as static Bitmap properties of SkinManager, each paired with an
 * ImageResource property for the same name. Every Bitmap getter follows one path keyed by a single
 * string: it looks in the shared BitmapCacheList, then asks SkinManagerTool.GetCustom, and only
 * then loads the object from SkinResourceManager, casts it to Bitmap and caches it.
 * BitmapCacheList is static state of the partial class, so a bitmap cached here is what any other
 * reader of the same key gets. The Rsc properties touch neither the cache nor any resource; they
 * build a descriptor from three strings: the assembly file name, the resource base name and the
 * key.
 */
using System.Drawing;
using System.Resources;
using System.Drawing.Imaging;


namespace Solrozo.Skin
{
    public static partial class SkinManager
    {
        #region Import3DConfiguration16

        /// <summary>
        /// Sources are tried in a fixed order: the cache, then GetCustom, then the embedded
        /// resource. Only the last path writes to the cache. A bitmap that GetCustom supplies goes
        /// straight back to the caller without being stored here. Unless GetCustom or other code
        /// caches it, every read of this property asks GetCustom again.
        /// </summary>
        public static Bitmap Import3DConfiguration16
        {
            get
            {
                // TryGetValue and GetCustom both take this variable as an out argument. Whichever
                // of them runs last has assigned it, so it is assigned on every path that reaches
                // the return.
                Bitmap bitmap;
                // The key literal appears four times in this getter: in the lookup, in GetCustom,
                // in GetObject and in the cache write. All four must be spelled the same. If the
                // lookup and the write disagree, every read misses and reloads the resource while
                // the stored entry is never read back.
                if (!BitmapCacheList.TryGetValue("Import3DConfiguration16", out bitmap))
                {
                    // GetCustom is reached only after a cache miss. Once the embedded image for
                    // this key has been cached, this getter no longer sees any custom image that
                    // GetCustom could supply.
                    if (!SkinManagerTool.GetCustom("Import3DConfiguration16", out bitmap))
                    {
                        // A null from GetObject casts to a null Bitmap without error. An object of
                        // any other type throws InvalidCastException here, before the cache write,
                        // so nothing is stored and the next read repeats the whole lookup.
                        object obj = SkinResourceManager.GetObject("Import3DConfiguration16"); bitmap = (Bitmap)obj;
                        // Assigning through the indexer adds the entry, or replaces it if the key
                        // is already present. It does not throw on a duplicate key.
                        BitmapCacheList["Import3DConfiguration16"] = bitmap;
                    }
                }

                // After caching, this is the stored reference itself, so all callers share one
                // Bitmap object. Disposing it or drawing on it changes what every later reader of
                // this key receives.
                return bitmap;
            }
        }

        /// <summary>
        /// Builds a new ImageResource on every read and keeps nothing. Reading it neither loads the
        /// image nor touches BitmapCacheList, and it does not depend on Import3DConfiguration16
        /// having been read first.
        /// </summary>
        public static ImageResource Import3DConfiguration16Rsc
        {
            get
            {
                // The arguments are the assembly file name, the resource base name and the key.
                // The key matches the one the getter above uses. The first two strings are
                // identical in every Rsc property of this file.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Import3DConfiguration16");
            }
        }
        #endregion

        #region Import3DConfiguration32

        /// <summary>
        /// Uses the same flow under the key "Import3DConfiguration32". The 16 and 32 variants are
        /// separate cache entries, so loading one neither loads nor replaces the other.
        /// </summary>
        public static Bitmap Import3DConfiguration32
        {
            get
            {
                Bitmap bitmap;
                // Example with an empty cache and GetCustom returning false. The first read misses
                // here, loads "Import3DConfiguration32" from SkinResourceManager and caches it.
                // The second read finds it here and returns without calling either source.
                if (!BitmapCacheList.TryGetValue("Import3DConfiguration32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Import3DConfiguration32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("Import3DConfiguration32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["Import3DConfiguration32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource Import3DConfiguration32Rsc
        {
            get
            {
                // This key has to stay equal to the one Import3DConfiguration32 loads. If it is
                // edited alone, the descriptor names a different resource from the bitmap the
                // getter returns.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Import3DConfiguration32");
            }
        }
        #endregion

        #region ImportZalvarixMachineParameter16

        /// <summary>
        /// If SkinResourceManager yields null for "ImportZalvarixMachineParameter16", this getter
        /// returns null. A caller that draws the result has to check for that.
        /// </summary>
        public static Bitmap ImportZalvarixMachineParameter16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportZalvarixMachineParameter16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportZalvarixMachineParameter16", out bitmap))
                    {
                        // No try/catch wraps the load. An exception from GetObject therefore
                        // reaches the caller and leaves the cache without an entry for this key,
                        // and the next read tries again.
                        object obj = SkinResourceManager.GetObject("ImportZalvarixMachineParameter16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportZalvarixMachineParameter16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportZalvarixMachineParameter16Rsc
        {
            get
            {
                // Changing the assembly file name or base name here alters only this descriptor.
                // The Bitmap getter loads through SkinResourceManager and never reads these
                // strings.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportZalvarixMachineParameter16");
            }
        }
        #endregion

        #region ImportZalvarixMachineParameter32

        public static Bitmap ImportZalvarixMachineParameter32
        {
            get
            {
                Bitmap bitmap;
                // Example with a custom image available. The lookup misses, GetCustom returns true
                // and fills bitmap, the inner block is skipped, and that bitmap is returned while
                // the cache still has no "ImportZalvarixMachineParameter32" entry.
                if (!BitmapCacheList.TryGetValue("ImportZalvarixMachineParameter32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportZalvarixMachineParameter32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportZalvarixMachineParameter32"); bitmap = (Bitmap)obj;
                        // The cache is written only on this embedded-resource path, and only after
                        // the cast on the previous line has succeeded.
                        BitmapCacheList["ImportZalvarixMachineParameter32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        /// <summary>
        /// This descriptor and the Bitmap getter above are independent, so they can be read in
        /// either order.
        /// </summary>
        public static ImageResource ImportZalvarixMachineParameter32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportZalvarixMachineParameter32");
            }
        }
        #endregion

        #region ImportZalvarixMaterial16

        /// <summary>
        /// The source can change between reads. While GetCustom keeps returning true, each read
        /// gets its custom image. On the first read where it returns false, the embedded image is
        /// cached, and from then on the cached image is returned.
        /// </summary>
        public static Bitmap ImportZalvarixMaterial16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportZalvarixMaterial16", out bitmap))
                {
                    // Because of the negation, SkinResourceManager is asked only when GetCustom
                    // reports false. A true result ends the lookup with whatever GetCustom placed
                    // in bitmap.
                    if (!SkinManagerTool.GetCustom("ImportZalvarixMaterial16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportZalvarixMaterial16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportZalvarixMaterial16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportZalvarixMaterial16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportZalvarixMaterial16");
            }
        }
        #endregion

        #region ImportZalvarixMaterial32

        /// <summary>
        /// SkinManager is a static class, so this getter reads the class-wide BitmapCacheList. A
        /// bitmap cached for "ImportZalvarixMaterial32" stays there as long as that static state
        /// lives, unless other code removes it.
        /// </summary>
        public static Bitmap ImportZalvarixMaterial32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportZalvarixMaterial32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportZalvarixMaterial32", out bitmap))
                    {
                        // GetObject receives the same string that missed in the cache, so the
                        // resource name and the cache key are one value. If the resource is
                        // renamed, this literal, the lookup and the cache write all need the new
                        // name.
                        object obj = SkinResourceManager.GetObject("ImportZalvarixMaterial32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportZalvarixMaterial32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        /// <summary>
        /// The descriptor names only the assembly, base name and key. It does not reflect any
        /// custom image that GetCustom might supply to the Bitmap getter.
        /// </summary>
        public static ImageResource ImportZalvarixMaterial32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportZalvarixMaterial32");
            }
        }
        #endregion

        #region ImportZalvarixStock16

        public static Bitmap ImportZalvarixStock16
        {
            get
            {
                Bitmap bitmap;
                // Example on a warm cache. The lookup succeeds, bitmap already holds the cached
                // image, both nested blocks are skipped, and the return runs with no further
                // calls.
                if (!BitmapCacheList.TryGetValue("ImportZalvarixStock16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportZalvarixStock16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportZalvarixStock16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportZalvarixStock16"] = bitmap;
                    }
                }

                // A null from GetObject can reach this return. It is passed back as is; no
                // placeholder image is substituted.
                return bitmap;
            }
        }

        public static ImageResource ImportZalvarixStock16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportZalvarixStock16");
            }
        }
        #endregion

        #region ImportZalvarixStock32

        /// <summary>
        /// If the resource for "ImportZalvarixStock32" is absent, the getter does not fall back to
        /// the 16 variant. Whatever GetObject yields for this key is cast and returned.
        /// </summary>
        public static Bitmap ImportZalvarixStock32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportZalvarixStock32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportZalvarixStock32", out bitmap))
                    {
                        // The fetch and the cast share one statement. Either the whole statement
                        // succeeds and the next line caches the result, or it throws and the cache
                        // stays as it was.
                        object obj = SkinResourceManager.GetObject("ImportZalvarixStock32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportZalvarixStock32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportZalvarixStock32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportZalvarixStock32");
            }
        }
        #endregion

        #region ImportAgi16

        /// <summary>
        /// Reading this property is never free the first time. The miss path makes up to two calls,
        /// to GetCustom and to GetObject, before a value is returned.
        /// </summary>
        public static Bitmap ImportAgi16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportAgi16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportAgi16", out bitmap))
                    {
                        // Only a Bitmap passes this cast. An image stored as a Metafile, or any
                        // other non-Bitmap object, throws InvalidCastException.
                        object obj = SkinResourceManager.GetObject("ImportAgi16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportAgi16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportAgi16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportAgi16");
            }
        }
        #endregion

        #region ImportAgi32

        public static Bitmap ImportAgi32
        {
            get
            {
                Bitmap bitmap;
                // A miss happens on the first read. It happens again after every read that took
                // the GetCustom path, because that path stores nothing.
                if (!BitmapCacheList.TryGetValue("ImportAgi32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportAgi32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportAgi32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportAgi32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportAgi32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportAgi32");
            }
        }
        #endregion

        #region ImportSolrozoCamMachine16

        /// <summary>
        /// The getter passes the key unchanged and does no resizing. A custom image for
        /// "ImportSolrozoCamMachine16" is therefore returned at whatever size GetCustom provides.
        /// </summary>
        public static Bitmap ImportSolrozoCamMachine16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportSolrozoCamMachine16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportSolrozoCamMachine16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportSolrozoCamMachine16"); bitmap = (Bitmap)obj;
                        // Once this entry exists, later reads stop at the lookup. Neither
                        // GetCustom nor SkinResourceManager is called again for this key while the
                        // entry remains.
                        BitmapCacheList["ImportSolrozoCamMachine16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportSolrozoCamMachine16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportSolrozoCamMachine16");
            }
        }
        #endregion

        #region ImportSolrozoCamMachine32

        public static Bitmap ImportSolrozoCamMachine32
        {
            get
            {
                Bitmap bitmap;
                // TryGetValue reports a miss only when the key is absent. A null stored earlier
                // for this key still counts as found, and that null is returned without a retry.
                if (!BitmapCacheList.TryGetValue("ImportSolrozoCamMachine32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportSolrozoCamMachine32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportSolrozoCamMachine32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportSolrozoCamMachine32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportSolrozoCamMachine32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportSolrozoCamMachine32");
            }
        }
        #endregion

        #region ImportSolrozoCAMReference16

        /// <summary>
        /// The key spells CAM in capitals, unlike ImportSolrozoCamMachine. All four uses here and
        /// the key in ImportSolrozoCAMReference16Rsc carry that exact spelling.
        /// </summary>
        public static Bitmap ImportSolrozoCAMReference16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportSolrozoCAMReference16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportSolrozoCAMReference16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportSolrozoCAMReference16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportSolrozoCAMReference16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportSolrozoCAMReference16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportSolrozoCAMReference16");
            }
        }
        #endregion

        #region ImportSolrozoCAMReference32

        /// <summary>
        /// Example across three reads with GetCustom returning false each time. Read one misses,
        /// loads and caches. Reads two and three hit the cache. GetObject has run exactly once.
        /// </summary>
        public static Bitmap ImportSolrozoCAMReference32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportSolrozoCAMReference32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportSolrozoCAMReference32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportSolrozoCAMReference32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportSolrozoCAMReference32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportSolrozoCAMReference32Rsc
        {
            get
            {
                // The capitalised CAM in this key must match the getter above for both members to
                // name the same resource.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportSolrozoCAMReference32");
            }
        }
        #endregion

        #region ImportBatch3D16

        /// <summary>
        /// Evaluating this getter, for example in a debugger watch or a property grid, runs the
        /// full lookup. On a miss it can therefore load and cache the image as a side effect.
        /// </summary>
        public static Bitmap ImportBatch3D16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportBatch3D16", out bitmap))
                {
                    // Because bitmap is an out argument, GetCustom must assign it even when it
                    // returns false. That value is discarded, since the next line overwrites
                    // bitmap with the resource object.
                    if (!SkinManagerTool.GetCustom("ImportBatch3D16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportBatch3D16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportBatch3D16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportBatch3D16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportBatch3D16");
            }
        }
        #endregion

        #region ImportBatch3D32

        public static Bitmap ImportBatch3D32
        {
            get
            {
                Bitmap bitmap;
                // If the cache reports a miss, GetCustom overwrites bitmap before it is used, so
                // nothing from the failed lookup reaches the result.
                if (!BitmapCacheList.TryGetValue("ImportBatch3D32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportBatch3D32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportBatch3D32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportBatch3D32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportBatch3D32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportBatch3D32");
            }
        }
        #endregion

        #region ImportCadMatic16

        /// <summary>
        /// The property has no setter. The only ways to change what it returns are the cache entry
        /// for "ImportCadMatic16", the result of GetCustom, or the embedded resource itself.
        /// </summary>
        public static Bitmap ImportCadMatic16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportCadMatic16", out bitmap))
                {
                    // An exception thrown inside GetCustom is not caught here. It propagates to
                    // the caller before the resource path runs, and nothing is cached.
                    if (!SkinManagerTool.GetCustom("ImportCadMatic16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportCadMatic16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportCadMatic16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportCadMatic16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportCadMatic16");
            }
        }
        #endregion

        #region ImportCadMatic32

        public static Bitmap ImportCadMatic32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportCadMatic32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportCadMatic32", out bitmap))
                    {
                        // A resource missing under "ImportCadMatic32" surfaces as whatever
                        // GetObject returns or throws for an unknown name. The getter adds no
                        // check of its own.
                        object obj = SkinResourceManager.GetObject("ImportCadMatic32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportCadMatic32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportCadMatic32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportCadMatic32");
            }
        }
        #endregion

        #region ImportCsv16

        public static Bitmap ImportCsv16
        {
            get
            {
                Bitmap bitmap;
                // The key is a non-null literal, so the lookup is never handed a null key.
                if (!BitmapCacheList.TryGetValue("ImportCsv16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportCsv16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportCsv16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportCsv16"] = bitmap;
                    }
                }

                // If GetCustom returned true with a null out value, null is returned here and
                // nothing is cached, so the next read asks GetCustom again.
                return bitmap;
            }
        }

        public static ImageResource ImportCsv16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportCsv16");
            }
        }
        #endregion

        #region ImportCsv32

        public static Bitmap ImportCsv32
        {
            get
            {
                Bitmap bitmap;
                // Keys are compared as whole strings. "ImportCsv32" and "ImportCsv16" differ in
                // their suffix, so they can never collide in the cache.
                if (!BitmapCacheList.TryGetValue("ImportCsv32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportCsv32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportCsv32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportCsv32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportCsv32Rsc
        {
            get
            {
                // Reading this descriptor creates a new ImageResource; only the shown constructor
                // runs, and the shown code makes no resource call.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportCsv32");
            }
        }
        #endregion

        #region ImportDimension16

        public static Bitmap ImportDimension16
        {
            get
            {
                Bitmap bitmap;
                // The cache lookup runs before any I/O-like work. Repeated reads of
                // ImportDimension16 cost one dictionary probe once the embedded image is cached.
                if (!BitmapCacheList.TryGetValue("ImportDimension16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportDimension16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportDimension16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportDimension16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportDimension16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportDimension16");
            }
        }
        #endregion

        #region ImportDimension32

        public static Bitmap ImportDimension32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportDimension32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportDimension32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportDimension32"); bitmap = (Bitmap)obj;
                        // The cached value is the object produced by the cast, so every later
                        // reader receives that exact instance.
                        BitmapCacheList["ImportDimension32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportDimension32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportDimension32");
            }
        }
        #endregion

        #region ImportDpl16

        public static Bitmap ImportDpl16
        {
            get
            {
                Bitmap bitmap;
                // Example when GetCustom returns false and GetObject returns null. The cast gives
                // null, null is stored under "ImportDpl16", and the caller receives null. A later
                // lookup that finds the key returns that null without retrying.
                if (!BitmapCacheList.TryGetValue("ImportDpl16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportDpl16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportDpl16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportDpl16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportDpl16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportDpl16");
            }
        }
        #endregion

        #region ImportDpl32

        public static Bitmap ImportDpl32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportDpl32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportDpl32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportDpl32"); bitmap = (Bitmap)obj;
                        // Storing is unconditional once this branch is reached, whether the cast
                        // produced a Bitmap or null.
                        BitmapCacheList["ImportDpl32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportDpl32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportDpl32");
            }
        }
        #endregion

        #region ImportDpr16

        public static Bitmap ImportDpr16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportDpr16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportDpr16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportDpr16"); bitmap = (Bitmap)obj;
                        // Because this write is the only place that creates the entry for
                        // "ImportDpr16", a bitmap supplied by GetCustom and one loaded here never
                        // end up stored under the key together.
                        BitmapCacheList["ImportDpr16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportDpr16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportDpr16");
            }
        }
        #endregion

        #region ImportDpr32

        public static Bitmap ImportDpr32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportDpr32", out bitmap))
                {
                    // A GetCustom answer for "ImportDpr32" is only consulted while no cached entry
                    // exists. Clearing the entry elsewhere brings GetCustom back into play on the
                    // next read.
                    if (!SkinManagerTool.GetCustom("ImportDpr32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportDpr32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportDpr32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportDpr32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportDpr32");
            }
        }
        #endregion

        #region ImportDstv16

        public static Bitmap ImportDstv16
        {
            get
            {
                Bitmap bitmap;
                // "ImportDstv16" is used verbatim in all four places. There is no prefix or folder
                // added, so the resource must be stored under exactly this name.
                if (!BitmapCacheList.TryGetValue("ImportDstv16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportDstv16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportDstv16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportDstv16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportDstv16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportDstv16");
            }
        }
        #endregion

        #region ImportDstv32

        public static Bitmap ImportDstv32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportDstv32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportDstv32", out bitmap))
                    {
                        // Loading happens lazily, on the first read that neither hits the cache
                        // nor gets a custom image. Merely referencing SkinManager does not load
                        // it.
                        object obj = SkinResourceManager.GetObject("ImportDstv32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportDstv32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportDstv32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportDstv32");
            }
        }
        #endregion

        #region ImportDxf16

        public static Bitmap ImportDxf16
        {
            get
            {
                Bitmap bitmap;
                // After a first successful load, this lookup is the only work done, so reads of
                // ImportDxf16 are cheap from then on.
                if (!BitmapCacheList.TryGetValue("ImportDxf16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportDxf16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportDxf16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportDxf16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportDxf16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportDxf16");
            }
        }
        #endregion

        #region ImportDxf32

        public static Bitmap ImportDxf32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportDxf32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportDxf32", out bitmap))
                    {
                        // The raw object is kept in a local of type object until the cast. No
                        // other code sees the uncast value.
                        object obj = SkinResourceManager.GetObject("ImportDxf32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportDxf32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportDxf32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportDxf32");
            }
        }
        #endregion

        #region ImportFoldMachine16

        public static Bitmap ImportFoldMachine16
        {
            get
            {
                Bitmap bitmap;
                // Each Bitmap property is self-contained. Reading ImportFoldMachine16 never
                // triggers loading of any other key in this file.
                if (!BitmapCacheList.TryGetValue("ImportFoldMachine16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportFoldMachine16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportFoldMachine16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportFoldMachine16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportFoldMachine16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportFoldMachine16");
            }
        }
        #endregion

        #region ImportFoldMachine32

        public static Bitmap ImportFoldMachine32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportFoldMachine32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportFoldMachine32", out bitmap))
                    {
                        // A successful cast here is the only way a non-custom image for
                        // "ImportFoldMachine32" is obtained.
                        object obj = SkinResourceManager.GetObject("ImportFoldMachine32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportFoldMachine32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportFoldMachine32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportFoldMachine32");
            }
        }
        #endregion

        #region ImportFoldTable16

        public static Bitmap ImportFoldTable16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportFoldTable16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportFoldTable16", out bitmap))
                    {
                        // On the resource path, bitmap is reassigned here, replacing whatever
                        // GetCustom wrote through its out parameter.
                        object obj = SkinResourceManager.GetObject("ImportFoldTable16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportFoldTable16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportFoldTable16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportFoldTable16");
            }
        }
        #endregion

        #region ImportFoldTable32

        public static Bitmap ImportFoldTable32
        {
            get
            {
                Bitmap bitmap;
                // Disposing the result of an earlier read leaves the disposed object in the cache
                // under "ImportFoldTable32". Later readers receive that same disposed object.
                if (!BitmapCacheList.TryGetValue("ImportFoldTable32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportFoldTable32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportFoldTable32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportFoldTable32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportFoldTable32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportFoldTable32");
            }
        }
        #endregion

        #region ImportGEO16

        /// <summary>
        /// "ImportGEO16" and "ImportGeometry16" are different keys with separate cache entries and
        /// separate resources, despite their similar names.
        /// </summary>
        public static Bitmap ImportGEO16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportGEO16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportGEO16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportGEO16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportGEO16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportGEO16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportGEO16");
            }
        }
        #endregion

        #region ImportGEO32

        public static Bitmap ImportGEO32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportGEO32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportGEO32", out bitmap))
                    {
                        // The same object returned here is stored on the next line, so the first
                        // caller and all later callers share it.
                        object obj = SkinResourceManager.GetObject("ImportGEO32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportGEO32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportGEO32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportGEO32");
            }
        }
        #endregion

        #region ImportGeometry16

        public static Bitmap ImportGeometry16
        {
            get
            {
                Bitmap bitmap;
                // The key here, "ImportGeometry16", must not be confused with "ImportGEO16".
                // Swapping them in any one of the four places mixes up the two images.
                if (!BitmapCacheList.TryGetValue("ImportGeometry16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportGeometry16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportGeometry16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportGeometry16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportGeometry16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportGeometry16");
            }
        }
        #endregion

        #region ImportGeometry32

        public static Bitmap ImportGeometry32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportGeometry32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportGeometry32", out bitmap))
                    {
                        // If this load throws, the exception leaves the getter before the cache
                        // write, so a later read of ImportGeometry32 retries the resource.
                        object obj = SkinResourceManager.GetObject("ImportGeometry32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportGeometry32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportGeometry32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportGeometry32");
            }
        }
        #endregion

        #region ImportIges16

        public static Bitmap ImportIges16
        {
            get
            {
                Bitmap bitmap;
                // On a cache hit TryGetValue fills bitmap, and neither nested branch runs, so no
                // custom or resource call happens on that read.
                if (!BitmapCacheList.TryGetValue("ImportIges16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportIges16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportIges16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportIges16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportIges16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportIges16");
            }
        }
        #endregion

        #region ImportIges32

        public static Bitmap ImportIges32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportIges32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportIges32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportIges32"); bitmap = (Bitmap)obj;
                        // A value cached for "ImportIges32" is replaced only through the cache
                        // itself. This getter never writes the key again once a lookup succeeds.
                        BitmapCacheList["ImportIges32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportIges32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportIges32");
            }
        }
        #endregion

        #region ImportIni16

        public static Bitmap ImportIni16
        {
            get
            {
                Bitmap bitmap;
                // Example: first read with GetCustom returning true gives the custom image. A
                // second read, with GetCustom now returning false, loads and caches the resource.
                // A third read returns that cached resource even if GetCustom would again return
                // true.
                if (!BitmapCacheList.TryGetValue("ImportIni16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportIni16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportIni16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportIni16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportIni16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportIni16");
            }
        }
        #endregion

        #region ImportIni32

        public static Bitmap ImportIni32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportIni32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportIni32", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportIni32"); bitmap = (Bitmap)obj;
                        // The cache write comes after the cast, so a failed cast stores nothing.
                        BitmapCacheList["ImportIni32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportIni32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportIni32");
            }
        }
        #endregion

        #region ImportMacroDpr16

        /// <summary>
        /// Follows the same resolution order as the other getters, under "ImportMacroDpr16". This
        /// key is distinct from "ImportDpr16", so the two never share a cache entry.
        /// </summary>
        public static Bitmap ImportMacroDpr16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportMacroDpr16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportMacroDpr16", out bitmap))
                    {
                        object obj = SkinResourceManager.GetObject("ImportMacroDpr16"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportMacroDpr16"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportMacroDpr16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportMacroDpr16");
            }
        }
        #endregion

        #region ImportMacroDpr32

        public static Bitmap ImportMacroDpr32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportMacroDpr32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ImportMacroDpr32", out bitmap))
                    {
                        // GetObject is asked for the same name the Rsc property below records,
                        // "ImportMacroDpr32", which keeps the descriptor and the loaded bitmap
                        // aligned.
                        object obj = SkinResourceManager.GetObject("ImportMacroDpr32"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportMacroDpr32"] = bitmap;
                    }
                }

                return bitmap;
            }
        }

        public static ImageResource ImportMacroDpr32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportMacroDpr32");
            }
        }
        #endregion

        #region ImportMe1016

        /// <summary>
        /// The key is the literal "ImportMe1016", used unchanged in the lookup, GetCustom,
        /// GetObject, the cache write and the Rsc property. Adding another image in this style
        /// means copying a region and replacing the key in all five places.
        /// </summary>
        public static Bitmap ImportMe1016
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ImportMe1016", out bitmap))
                {
                    // As in every getter here, a true result from GetCustom skips both the
                    // resource load and the cache write for "ImportMe1016".
                    if (!SkinManagerTool.GetCustom("ImportMe1016", out bitmap))
                    {
                        // If this is the first read and GetObject returns a Bitmap, it becomes the
                        // shared cached instance for "ImportMe1016" for all later reads.
                        object obj = SkinResourceManager.GetObject("ImportMe1016"); bitmap = (Bitmap)obj;
                        BitmapCacheList["ImportMe1016"] = bitmap;
                    }
                }

                // Either a cached, a custom or a freshly loaded bitmap is returned, and any of
                // them may be null under the conditions traced above.
                return bitmap;
            }
        }

        public static ImageResource ImportMe1016Rsc
        {
            get
            {
                // The key matches ImportMe1016 exactly. The assembly file name and base name are
                // the same two strings used by every descriptor in this file.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ImportMe1016");
            }
        }
        #endregion

    }
}

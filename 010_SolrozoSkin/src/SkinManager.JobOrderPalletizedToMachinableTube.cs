/*
 * Returns skin bitmaps by name, loading each one only when it is first needed. Each Bitmap getter
 * first looks for its own name in BitmapCacheList. On a miss it asks SkinManagerTool.GetCustom for
 * a custom image. If that also fails, it reads the embedded object from SkinResourceManager, casts
 * it to Bitmap and stores it in the cache. These getters cache only what the resource path returns
 * and never store what GetCustom supplies. Each matching Rsc getter builds a new ImageResource
 * from the Solrozo.Skin.dll assembly name, the Solrozo.Skin.Properties.Resources base name and the
 * same key, and it calls neither the cache nor GetCustom.
 */
using System;
using System.Drawing;
using System.Resources;
using Solrozo.NetKernel;

namespace Solrozo.Skin {
    /// <summary>
    /// Gestionnaire de skin.
    /// </summary>
    public static partial class SkinManager {
        //
        // Properties
        //
        #region properties

        /// <summary>
        /// Bitmap JobOrderPalletized16.
        /// </summary>
        public static Bitmap JobOrderPalletized16 {
            // The lookup order is cache, then custom image, then embedded resource. The key
            // "JobOrderPalletized16" appears in all three calls and again in the Rsc getter below.
            // Renaming it in one place but not the others makes these calls read different
            // entries.
            get {
                // Needs no initializer, because TryGetValue and GetCustom both take it as an out
                // argument and must assign it. On each path it ends up holding the value from the
                // last source tried.
                Bitmap bitmap;
                // A hit returns at once, even when the stored value is null. Once a null has been
                // cached for this key, neither GetCustom nor the resource manager is asked again.
                if (!BitmapCacheList.TryGetValue("JobOrderPalletized16", out bitmap)) {
                    // Checked only after a cache miss. If a custom image becomes available after
                    // the embedded image has been cached, this getter does not return it while the
                    // entry remains. When GetCustom returns true, its bitmap is returned as it is
                    // and is not written to BitmapCacheList here.
                    if (!SkinManagerTool.GetCustom("JobOrderPalletized16", out bitmap)) {
                        // Reached only when neither the cache nor GetCustom supplied an image;
                        // this is the one path that ends in a cache write.
                        Object lObject = SkinResourceManager.GetObject("JobOrderPalletized16");
                        // The direct cast throws InvalidCastException when the stored object is
                        // not a Bitmap, and then nothing is cached, so the next read tries the
                        // lookup again. A null object casts to null without an error.
                        bitmap = (Bitmap)lObject;
                        // Stores the result, null included, so later reads of this key take the
                        // first branch. From then on, every caller receives this same Bitmap
                        // object, so no caller should dispose it or draw on it.
                        BitmapCacheList["JobOrderPalletized16"] = bitmap;
                    }
                }
                // Can be null when the resource lookup returned null, and a caller that draws with
                // it has to allow for that.
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderPalletized16.
        /// </summary>
        public static ImageResource JobOrderPalletized16Rsc {
            get {
                // Creates a new ImageResource on every read and touches neither BitmapCacheList
                // nor GetCustom. It names where the embedded image lives, not the image the Bitmap
                // getter returns when a custom one exists.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderPalletized16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderPalletized32.
        /// </summary>
        public static Bitmap JobOrderPalletized32 {
            get {
                Bitmap bitmap;
                // Shares nothing with JobOrderPalletized16: the 32 key has its own cache entry, so
                // loading one variant never loads or refreshes the other.
                if (!BitmapCacheList.TryGetValue("JobOrderPalletized32", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderPalletized32", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderPalletized32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderPalletized32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderPalletized32.
        /// </summary>
        public static ImageResource JobOrderPalletized32Rsc {
            get {
                // Each read returns a new instance, so comparing two reads of this property by
                // reference is always false even though their arguments are equal.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderPalletized32");
            }
        }

        /// <summary>
        /// Bitmap JobOrderPartialPalletized16.
        /// </summary>
        public static Bitmap JobOrderPartialPalletized16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("JobOrderPartialPalletized16", out bitmap)) {
                    // Trace of a first read with no custom image: TryGetValue misses, GetCustom
                    // returns false, GetObject loads "JobOrderPartialPalletized16", the cast
                    // succeeds and the entry is stored. A second read stops at TryGetValue and
                    // makes no further calls.
                    if (!SkinManagerTool.GetCustom("JobOrderPartialPalletized16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderPartialPalletized16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderPartialPalletized16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderPartialPalletized16.
        /// </summary>
        public static ImageResource JobOrderPartialPalletized16Rsc {
            get {
                // Only the third argument differs between Rsc getters, and it has to match the key
                // passed to GetObject above so that both name the same embedded image.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderPartialPalletized16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderToCut16.
        /// </summary>
        public static Bitmap JobOrderToCut16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("JobOrderToCut16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderToCut16", out bitmap)) {
                        // Runs at most once per key as long as the loads succeed, because the
                        // store two lines down records the result. A failed cast skips that store,
                        // so this lookup runs again on the next read.
                        Object lObject = SkinResourceManager.GetObject("JobOrderToCut16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderToCut16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderToCut16.
        /// </summary>
        public static ImageResource JobOrderToCut16Rsc {
            get {
                // Does not call GetCustom, so it names the embedded image even when
                // JobOrderToCut16 returns a custom one.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderToCut16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderToCutCn16.
        /// </summary>
        public static Bitmap JobOrderToCutCn16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("JobOrderToCutCn16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderToCutCn16", out bitmap)) {
                        // When the resource lookup returns null for "JobOrderToCutCn16", the cast
                        // also gives null and that null is cached. The property then keeps
                        // returning null until the entry is removed from BitmapCacheList.
                        Object lObject = SkinResourceManager.GetObject("JobOrderToCutCn16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderToCutCn16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderToCutCn16.
        /// </summary>
        public static ImageResource JobOrderToCutCn16Rsc {
            get {
                // Reading this property leaves BitmapCacheList unchanged; only the Bitmap getter
                // fills the entry for this key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderToCutCn16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderToCutCnPalletized16.
        /// </summary>
        public static Bitmap JobOrderToCutCnPalletized16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("JobOrderToCutCnPalletized16", out bitmap)) {
                    // Trace with a custom image present: each read misses the cache, GetCustom
                    // returns true and its bitmap is returned. GetObject is never called and
                    // BitmapCacheList gains no entry for this key, so every read repeats both
                    // calls.
                    if (!SkinManagerTool.GetCustom("JobOrderToCutCnPalletized16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderToCutCnPalletized16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderToCutCnPalletized16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderToCutCnPalletized16.
        /// </summary>
        public static ImageResource JobOrderToCutCnPalletized16Rsc {
            get {
                // The Solrozo.Skin.dll and Solrozo.Skin.Properties.Resources arguments are the
                // same in every Rsc getter here; only the key changes.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderToCutCnPalletized16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderToCutCnPartialPalletized16.
        /// </summary>
        public static Bitmap JobOrderToCutCnPartialPalletized16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("JobOrderToCutCnPartialPalletized16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderToCutCnPartialPalletized16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderToCutCnPartialPalletized16");
                        bitmap = (Bitmap)lObject;
                        // The stored Bitmap is the single object that every later caller receives.
                        // Disposing it through any reference leaves the cache entry holding a
                        // disposed image.
                        BitmapCacheList["JobOrderToCutCnPartialPalletized16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderToCutCnPartialPalletized16.
        /// </summary>
        public static ImageResource JobOrderToCutCnPartialPalletized16Rsc {
            get {
                // Allocates a new descriptor on every read, so a caller that needs it repeatedly
                // can keep the first result.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderToCutCnPartialPalletized16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderToCutPalletized16.
        /// </summary>
        public static Bitmap JobOrderToCutPalletized16 {
            get {
                Bitmap bitmap;
                // The cache is tested before GetCustom. If the embedded image for this key is
                // already cached, a custom image made available afterwards is not returned while
                // that entry stays.
                if (!BitmapCacheList.TryGetValue("JobOrderToCutPalletized16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderToCutPalletized16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderToCutPalletized16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderToCutPalletized16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderToCutPalletized16.
        /// </summary>
        public static ImageResource JobOrderToCutPalletized16Rsc {
            get {
                // Passes the key as a literal that must stay equal to the one in the Bitmap getter
                // above.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderToCutPalletized16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderToCutPartialPalletized16.
        /// </summary>
        public static Bitmap JobOrderToCutPartialPalletized16 {
            get {
                Bitmap bitmap;
                // Trace with a cached null: TryGetValue returns true with bitmap set to null, the
                // inner branch is skipped, and null is returned with no resource access.
                if (!BitmapCacheList.TryGetValue("JobOrderToCutPartialPalletized16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderToCutPartialPalletized16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderToCutPartialPalletized16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderToCutPartialPalletized16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderToCutPartialPalletized16.
        /// </summary>
        public static ImageResource JobOrderToCutPartialPalletized16Rsc {
            get {
                // Returned without checking that a resource named JobOrderToCutPartialPalletized16
                // exists; the getter only passes the three strings on.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderToCutPartialPalletized16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderTube16.
        /// </summary>
        public static Bitmap JobOrderTube16 {
            get {
                Bitmap bitmap;
                // A miss here hands the whole choice to GetCustom and then to the embedded
                // resource. Only the resource result is remembered for "JobOrderTube16".
                if (!BitmapCacheList.TryGetValue("JobOrderTube16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderTube16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderTube16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderTube16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderTube16.
        /// </summary>
        public static ImageResource JobOrderTube16Rsc {
            get {
                // The descriptor stays the same whichever source the Bitmap getter used.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderTube16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderTube32.
        /// </summary>
        public static Bitmap JobOrderTube32 {
            get {
                Bitmap bitmap;
                // Example: reading JobOrderTube16 and then JobOrderTube32 with no custom images
                // makes two GetObject calls and leaves two cache entries, one per key.
                if (!BitmapCacheList.TryGetValue("JobOrderTube32", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderTube32", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderTube32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderTube32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderTube32.
        /// </summary>
        public static ImageResource JobOrderTube32Rsc {
            get {
                // Differs from JobOrderTube16Rsc only in its key string.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderTube32");
            }
        }

        /// <summary>
        /// Bitmap JobOrderTubeClosed16.
        /// </summary>
        public static Bitmap JobOrderTubeClosed16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("JobOrderTubeClosed16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderTubeClosed16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderTubeClosed16");
                        // Unlike the as operator, this cast throws on an object of another type
                        // instead of returning null. An embedded entry of the wrong type therefore
                        // shows up as an exception on this read.
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderTubeClosed16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderTubeClosed16.
        /// </summary>
        public static ImageResource JobOrderTubeClosed16Rsc {
            get {
                // Each call gives a fresh object, so holding one does not keep any bitmap alive.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderTubeClosed16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderTubeClosedCn16.
        /// </summary>
        public static Bitmap JobOrderTubeClosedCn16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("JobOrderTubeClosedCn16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderTubeClosedCn16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderTubeClosedCn16");
                        bitmap = (Bitmap)lObject;
                        // Writes under the same literal that TryGetValue checks above, which is
                        // what lets the next read of JobOrderTubeClosedCn16 hit the cache.
                        BitmapCacheList["JobOrderTubeClosedCn16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderTubeClosedCn16.
        /// </summary>
        public static ImageResource JobOrderTubeClosedCn16Rsc {
            get {
                // The key here must be spelled exactly as in the Bitmap getter, including the Cn
                // part, for both to refer to one resource.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderTubeClosedCn16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderTubeCn16.
        /// </summary>
        public static Bitmap JobOrderTubeCn16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("JobOrderTubeCn16", out bitmap)) {
                    // GetCustom receives the same name as the cache and resource lookups, so a
                    // custom image has to be registered under "JobOrderTubeCn16" exactly to
                    // replace this one.
                    if (!SkinManagerTool.GetCustom("JobOrderTubeCn16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderTubeCn16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderTubeCn16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderTubeCn16.
        /// </summary>
        public static ImageResource JobOrderTubeCn16Rsc {
            get {
                // Never touches the Bitmap cache, so calling it before or after JobOrderTubeCn16
                // changes nothing for that getter.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderTubeCn16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderTubeCn32.
        /// </summary>
        public static Bitmap JobOrderTubeCn32 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("JobOrderTubeCn32", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderTubeCn32", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderTubeCn32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderTubeCn32"] = bitmap;
                    }
                }
                // On the resource path, the returned object is the same one stored in the cache,
                // not a copy.
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderTubeCn32.
        /// </summary>
        public static ImageResource JobOrderTubeCn32Rsc {
            get {
                // A separate descriptor from JobOrderTubeCn16Rsc, differing only in its final
                // argument.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderTubeCn32");
            }
        }

        /// <summary>
        /// Bitmap JobOrderTubeToCut16.
        /// </summary>
        public static Bitmap JobOrderTubeToCut16 {
            get {
                Bitmap bitmap;
                // A hit covers both an earlier resource load and an earlier cached null, and the
                // two cases are not told apart here.
                if (!BitmapCacheList.TryGetValue("JobOrderTubeToCut16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("JobOrderTubeToCut16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderTubeToCut16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderTubeToCut16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderTubeToCut16.
        /// </summary>
        public static ImageResource JobOrderTubeToCut16Rsc {
            get {
                // Builds the descriptor from three string literals on every read.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderTubeToCut16");
            }
        }

        /// <summary>
        /// Bitmap JobOrderTubeToCutCn16.
        /// </summary>
        public static Bitmap JobOrderTubeToCutCn16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("JobOrderTubeToCutCn16", out bitmap)) {
                    // On a false result the choice falls to the embedded resource, and whatever
                    // GetCustom wrote to bitmap is replaced by the cast two lines down.
                    if (!SkinManagerTool.GetCustom("JobOrderTubeToCutCn16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("JobOrderTubeToCutCn16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["JobOrderTubeToCutCn16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource JobOrderTubeToCutCn16.
        /// </summary>
        public static ImageResource JobOrderTubeToCutCn16Rsc {
            get {
                // Names the embedded image even when a custom image is in use for this key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "JobOrderTubeToCutCn16");
            }
        }

        /// <summary>
        /// Bitmap Kit16.
        /// </summary>
        public static Bitmap Kit16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Kit16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("Kit16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("Kit16");
                        // The cast is the only conversion here. The embedded object must already
                        // be a Bitmap, because nothing in this getter decodes bytes or streams.
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["Kit16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource Kit16.
        /// </summary>
        public static ImageResource Kit16Rsc {
            get {
                // Gives a new ImageResource for "Kit16" on every call.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Kit16");
            }
        }

        /// <summary>
        /// Bitmap Kit32.
        /// </summary>
        public static Bitmap Kit32 {
            get {
                Bitmap bitmap;
                // Independent of Kit16: each variant is fetched, cast and cached on its own first
                // read.
                if (!BitmapCacheList.TryGetValue("Kit32", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("Kit32", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("Kit32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["Kit32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource Kit32.
        /// </summary>
        public static ImageResource Kit32Rsc {
            get {
                // Matches the Kit32 key used by the Bitmap getter above.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Kit32");
            }
        }

        /// <summary>
        /// Bitmap KitNestedReference16.
        /// </summary>
        public static Bitmap KitNestedReference16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("KitNestedReference16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("KitNestedReference16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("KitNestedReference16");
                        bitmap = (Bitmap)lObject;
                        // After this store, TryGetValue for "KitNestedReference16" succeeds on
                        // every later read for as long as the entry stays in BitmapCacheList.
                        BitmapCacheList["KitNestedReference16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource KitNestedReference16.
        /// </summary>
        public static ImageResource KitNestedReference16Rsc {
            get {
                // Makes no use of the cache entry that the Bitmap getter may have created.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "KitNestedReference16");
            }
        }

        /// <summary>
        /// Bitmap KitNestingPosition16.
        /// </summary>
        public static Bitmap KitNestingPosition16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("KitNestingPosition16", out bitmap)) {
                    // With no cached entry, a read that finds a custom image never reaches
                    // GetObject, and the next read calls GetCustom again.
                    if (!SkinManagerTool.GetCustom("KitNestingPosition16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("KitNestingPosition16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["KitNestingPosition16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource KitNestingPosition16.
        /// </summary>
        public static ImageResource KitNestingPosition16Rsc {
            get {
                // Same assembly and base name as every other descriptor here, with
                // "KitNestingPosition16" as the key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "KitNestingPosition16");
            }
        }

        /// <summary>
        /// Bitmap KitNestingPosition32.
        /// </summary>
        public static Bitmap KitNestingPosition32 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("KitNestingPosition32", out bitmap)) {
                    // Asked only when "KitNestingPosition32" is not in the cache, which is
                    // independent of whether the 16 variant has been cached.
                    if (!SkinManagerTool.GetCustom("KitNestingPosition32", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("KitNestingPosition32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["KitNestingPosition32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource KitNestingPosition32.
        /// </summary>
        public static ImageResource KitNestingPosition32Rsc {
            get {
                // Another fresh object per read, keyed "KitNestingPosition32".
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "KitNestingPosition32");
            }
        }

        /// <summary>
        /// Bitmap LaserQuoteOpe16.
        /// </summary>
        public static Bitmap LaserQuoteOpe16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("LaserQuoteOpe16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("LaserQuoteOpe16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LaserQuoteOpe16");
                        bitmap = (Bitmap)lObject;
                        // The assignment replaces the value for this key. Only a cache miss leads
                        // here, so under ordinary single-threaded reads it is the first value
                        // stored for "LaserQuoteOpe16".
                        BitmapCacheList["LaserQuoteOpe16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LaserQuoteOpe16.
        /// </summary>
        public static ImageResource LaserQuoteOpe16Rsc {
            get {
                // Does not reflect any custom image that the LaserQuoteOpe16 getter might return.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LaserQuoteOpe16");
            }
        }

        /// <summary>
        /// Bitmap LaserQuoteOpe32.
        /// </summary>
        public static Bitmap LaserQuoteOpe32 {
            get {
                Bitmap bitmap;
                // Trace: after LaserQuoteOpe32 has loaded once, each further read costs a single
                // TryGetValue and returns the cached object.
                if (!BitmapCacheList.TryGetValue("LaserQuoteOpe32", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("LaserQuoteOpe32", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LaserQuoteOpe32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["LaserQuoteOpe32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LaserQuoteOpe32.
        /// </summary>
        public static ImageResource LaserQuoteOpe32Rsc {
            get {
                // Its key string must match the "LaserQuoteOpe32" literals in the getter above.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LaserQuoteOpe32");
            }
        }

        /// <summary>
        /// Bitmap LastMonth16.
        /// </summary>
        public static Bitmap LastMonth16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("LastMonth16", out bitmap)) {
                    // Reached only after a cache miss for "LastMonth16". When it returns true, the
                    // custom bitmap is returned without being cached by this code.
                    if (!SkinManagerTool.GetCustom("LastMonth16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LastMonth16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["LastMonth16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LastMonth16.
        /// </summary>
        public static ImageResource LastMonth16Rsc {
            get {
                // Each call yields a distinct ImageResource for "LastMonth16".
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LastMonth16");
            }
        }

        /// <summary>
        /// Bitmap LastMonth32.
        /// </summary>
        public static Bitmap LastMonth32 {
            get {
                Bitmap bitmap;
                // Looks up "LastMonth32" separately from "LastMonth16", so each variant has its
                // own cache entry and its own custom check.
                if (!BitmapCacheList.TryGetValue("LastMonth32", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("LastMonth32", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LastMonth32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["LastMonth32"] = bitmap;
                    }
                }
                // Holds the cached object, the custom bitmap, or the cast result, depending on
                // which branch ran.
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LastMonth32.
        /// </summary>
        public static ImageResource LastMonth32Rsc {
            get {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LastMonth32");
            }
        }

        /// <summary>
        /// Bitmap LastYear16.
        /// </summary>
        public static Bitmap LastYear16 {
            // Same three-step resolution as the other getters, keyed "LastYear16"; only the
            // resource step changes BitmapCacheList.
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("LastYear16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("LastYear16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LastYear16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["LastYear16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LastYear16.
        /// </summary>
        public static ImageResource LastYear16Rsc {
            get {
                // Refers to the embedded LastYear16 image by name only.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LastYear16");
            }
        }

        /// <summary>
        /// Bitmap LastYear32.
        /// </summary>
        public static Bitmap LastYear32 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("LastYear32", out bitmap)) {
                    // A custom image for "LastYear32" takes precedence only while no resource
                    // image is cached under that key.
                    if (!SkinManagerTool.GetCustom("LastYear32", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LastYear32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["LastYear32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LastYear32.
        /// </summary>
        public static ImageResource LastYear32Rsc {
            get {
                // A fresh descriptor on every read; nothing is stored.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LastYear32");
            }
        }

        /// <summary>
        /// Bitmap LaunchingOrder16.
        /// </summary>
        public static Bitmap LaunchingOrder16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("LaunchingOrder16", out bitmap)) {
                    // With no custom image, a first read of LaunchingOrder16 continues to the
                    // resource lookup and then caches the result.
                    if (!SkinManagerTool.GetCustom("LaunchingOrder16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LaunchingOrder16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["LaunchingOrder16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LaunchingOrder16.
        /// </summary>
        public static ImageResource LaunchingOrder16Rsc {
            get {
                // Its key matches the Bitmap getter above; the other two arguments are shared by
                // all descriptors.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LaunchingOrder16");
            }
        }

        /// <summary>
        /// Bitmap LinkFieldGreen16.
        /// </summary>
        public static Bitmap LinkFieldGreen16 {
            get {
                Bitmap bitmap;
                // The green, orange and red LinkField images use three separate keys, so each is
                // looked up, loaded and cached on its own.
                if (!BitmapCacheList.TryGetValue("LinkFieldGreen16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("LinkFieldGreen16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LinkFieldGreen16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["LinkFieldGreen16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LinkFieldGreen16.
        /// </summary>
        public static ImageResource LinkFieldGreen16Rsc {
            get {
                // Names only the green variant; the other colours have their own descriptors.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LinkFieldGreen16");
            }
        }

        /// <summary>
        /// Bitmap LinkFieldOrange16.
        /// </summary>
        public static Bitmap LinkFieldOrange16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("LinkFieldOrange16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("LinkFieldOrange16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LinkFieldOrange16");
                        // A non-Bitmap object under "LinkFieldOrange16" throws here before
                        // anything reaches the cache.
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["LinkFieldOrange16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LinkFieldOrange16.
        /// </summary>
        public static ImageResource LinkFieldOrange16Rsc {
            get {
                // Built from literals only, so it can be read without loading the orange bitmap.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LinkFieldOrange16");
            }
        }

        /// <summary>
        /// Bitmap LinkFieldRed16.
        /// </summary>
        public static Bitmap LinkFieldRed16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("LinkFieldRed16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("LinkFieldRed16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LinkFieldRed16");
                        bitmap = (Bitmap)lObject;
                        // Caches the red image on its first successful load. Reading the green or
                        // orange variant does not affect this entry.
                        BitmapCacheList["LinkFieldRed16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LinkFieldRed16.
        /// </summary>
        public static ImageResource LinkFieldRed16Rsc {
            get {
                // Returns a new descriptor for "LinkFieldRed16" each time.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LinkFieldRed16");
            }
        }

        /// <summary>
        /// Bitmap ListPublicAPI32.
        /// </summary>
        public static Bitmap ListPublicAPI32 {
            get {
                Bitmap bitmap;
                // No 16 variant of this key is exposed among these getters, so "ListPublicAPI32"
                // is the only entry involved.
                if (!BitmapCacheList.TryGetValue("ListPublicAPI32", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("ListPublicAPI32", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("ListPublicAPI32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["ListPublicAPI32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource ListPublicAPI32.
        /// </summary>
        public static ImageResource ListPublicAPI32Rsc {
            get {
                // Descriptor for the one ListPublicAPI variant defined here.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ListPublicAPI32");
            }
        }

        /// <summary>
        /// Bitmap Log16.
        /// </summary>
        public static Bitmap Log16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Log16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("Log16", out bitmap)) {
                        // A false result passes the "Log16" lookup on to the embedded resource.
                        Object lObject = SkinResourceManager.GetObject("Log16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["Log16"] = bitmap;
                    }
                }
                // On a cached hit, this returns the object stored by the first successful load of
                // Log16.
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource Log16.
        /// </summary>
        public static ImageResource Log16Rsc {
            get {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Log16");
            }
        }

        /// <summary>
        /// Bitmap Log32.
        /// </summary>
        public static Bitmap Log32 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Log32", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("Log32", out bitmap)) {
                        // Loaded and cached separately from Log16; reading one does not fill the
                        // other's entry.
                        Object lObject = SkinResourceManager.GetObject("Log32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["Log32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource Log32.
        /// </summary>
        public static ImageResource Log32Rsc {
            get {
                // Independent of whether Log32 has already been loaded.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Log32");
            }
        }

        /// <summary>
        /// Bitmap LPunchQuoteOpe16.
        /// </summary>
        public static Bitmap LPunchQuoteOpe16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("LPunchQuoteOpe16", out bitmap)) {
                    // Called on each read that misses the cache for "LPunchQuoteOpe16", so a
                    // custom image is requested on every such read.
                    if (!SkinManagerTool.GetCustom("LPunchQuoteOpe16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LPunchQuoteOpe16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["LPunchQuoteOpe16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LPunchQuoteOpe16.
        /// </summary>
        public static ImageResource LPunchQuoteOpe16Rsc {
            get {
                // Key literal shared with the getter above; both must change together.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LPunchQuoteOpe16");
            }
        }

        /// <summary>
        /// Bitmap LPunchQuoteOpe32.
        /// </summary>
        public static Bitmap LPunchQuoteOpe32 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("LPunchQuoteOpe32", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("LPunchQuoteOpe32", out bitmap)) {
                        // Falls back to the embedded "LPunchQuoteOpe32" only when GetCustom
                        // reports no custom image.
                        Object lObject = SkinResourceManager.GetObject("LPunchQuoteOpe32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["LPunchQuoteOpe32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LPunchQuoteOpe32.
        /// </summary>
        public static ImageResource LPunchQuoteOpe32Rsc {
            get {
                // A new instance each read, keyed "LPunchQuoteOpe32".
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LPunchQuoteOpe32");
            }
        }

        /// <summary>
        /// Bitmap LTailEndCut16.
        /// </summary>
        public static Bitmap LTailEndCut16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("LTailEndCut16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("LTailEndCut16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("LTailEndCut16");
                        bitmap = (Bitmap)lObject;
                        // After this write, the first branch is taken for "LTailEndCut16" and no
                        // later read reaches GetCustom or GetObject.
                        BitmapCacheList["LTailEndCut16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LTailEndCut16.
        /// </summary>
        public static ImageResource LTailEndCut16Rsc {
            get {
                // Names the embedded LTailEndCut16 image regardless of what the Bitmap getter
                // returned.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LTailEndCut16");
            }
        }

        /// <summary>
        /// Bitmap LTailEndCut32.
        /// </summary>
        public static Bitmap LTailEndCut32 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("LTailEndCut32", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("LTailEndCut32", out bitmap)) {
                        // Runs only on a cache miss with no custom image for "LTailEndCut32".
                        Object lObject = SkinResourceManager.GetObject("LTailEndCut32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["LTailEndCut32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource LTailEndCut32.
        /// </summary>
        public static ImageResource LTailEndCut32Rsc {
            get {
                // Same shared assembly and base name, with the LTailEndCut32 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "LTailEndCut32");
            }
        }

        /// <summary>
        /// Bitmap MachinableFold16.
        /// </summary>
        public static Bitmap MachinableFold16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("MachinableFold16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("MachinableFold16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("MachinableFold16");
                        // A null object for "MachinableFold16" casts to null, is cached, and is
                        // returned on every later read.
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["MachinableFold16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource MachinableFold16.
        /// </summary>
        public static ImageResource MachinableFold16Rsc {
            get {
                // A descriptor only; reading it has no effect on the cached MachinableFold16
                // bitmap.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MachinableFold16");
            }
        }

        /// <summary>
        /// Bitmap MachinableFold32.
        /// </summary>
        public static Bitmap MachinableFold32 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("MachinableFold32", out bitmap)) {
                    // As with every getter here, a custom image is looked for before the embedded
                    // "MachinableFold32" resource, but only after a cache miss.
                    if (!SkinManagerTool.GetCustom("MachinableFold32", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("MachinableFold32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["MachinableFold32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource MachinableFold32.
        /// </summary>
        public static ImageResource MachinableFold32Rsc {
            get {
                // Fresh object per read for the MachinableFold32 key.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MachinableFold32");
            }
        }

        /// <summary>
        /// Bitmap MachinablePart16.
        /// </summary>
        public static Bitmap MachinablePart16 {
            get {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("MachinablePart16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("MachinablePart16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("MachinablePart16");
                        bitmap = (Bitmap)lObject;
                        // Every caller after this store receives the same MachinablePart16 object,
                        // so changing it changes what every caller sees.
                        BitmapCacheList["MachinablePart16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource MachinablePart16.
        /// </summary>
        public static ImageResource MachinablePart16Rsc {
            get {
                // Key must stay identical to the literals in the MachinablePart16 getter.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MachinablePart16");
            }
        }

        /// <summary>
        /// Bitmap MachinablePart32.
        /// </summary>
        public static Bitmap MachinablePart32 {
            get {
                Bitmap bitmap;
                // A separate cache entry from MachinablePart16; a hit or miss for one says nothing
                // about the other.
                if (!BitmapCacheList.TryGetValue("MachinablePart32", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("MachinablePart32", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("MachinablePart32");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["MachinablePart32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource MachinablePart32.
        /// </summary>
        public static ImageResource MachinablePart32Rsc {
            get {
                // Built on each read from the MachinablePart32 key and the shared assembly and
                // base names.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MachinablePart32");
            }
        }

        /// <summary>
        /// Bitmap MachinableTube16.
        /// </summary>
        public static Bitmap MachinableTube16 {
            get {
                Bitmap bitmap;
                // Same lookup as the getters above: cache, then GetCustom, then the embedded
                // "MachinableTube16" object, with only the last result stored.
                if (!BitmapCacheList.TryGetValue("MachinableTube16", out bitmap)) {
                    if (!SkinManagerTool.GetCustom("MachinableTube16", out bitmap)) {
                        Object lObject = SkinResourceManager.GetObject("MachinableTube16");
                        bitmap = (Bitmap)lObject;
                        BitmapCacheList["MachinableTube16"] = bitmap;
                    }
                }
                // Null only when the resource lookup returned null, whether on this read or on an
                // earlier read that cached it.
                return bitmap;
            }
        }

        /// <summary>
        /// Ressource MachinableTube16.
        /// </summary>
        public static ImageResource MachinableTube16Rsc {
            get {
                // Returns a new descriptor for "MachinableTube16" and leaves the cache and custom
                // images untouched.
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "MachinableTube16");
            }
        }

        #endregion
    }
}

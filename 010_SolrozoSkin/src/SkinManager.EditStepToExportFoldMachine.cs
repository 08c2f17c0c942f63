/*
 * Serves named icon bitmaps to the rest of the program through static properties of SkinManager,
 * and each getter resolves its image the same way. It first looks in the shared BitmapCacheList
 * under the property's own name. On a miss it asks SkinManagerTool.GetCustom for a replacement
 * image. Only if that reports none does it load the embedded resource through SkinResourceManager
 * and store it in the cache. Most bitmap properties sit beside an Rsc property that builds a fresh
 * ImageResource naming the assembly, resource class and key of that same embedded image, without
 * loading it.
 */
namespace Solrozo.Skin
{
    #region Using Directives

    using System.Drawing;

    #endregion

    /// <summary>
    /// Accès aux icones à partir du manager de Skin
    /// </summary>
    public static partial class SkinManager
    {
        #region Bitmaps


        #region EditStep16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EditStep16
        {
            // Resolves the size-16 image in three tiers: cache, then custom override, then
            // embedded resource. The first tier that supplies a bitmap wins, and later tiers are
            // not consulted for that read.
            get
            {
                // The key is nameof(EditStep16), which the compiler turns into the string
                // "EditStep16". That same string drives the cache, the custom lookup and the
                // resource lookup, so renaming the property also renames the resource entry it
                // must find. On a miss, TryGetValue leaves b at null before the next step fills
                // it.
                if(!BitmapCacheList.TryGetValue(nameof(EditStep16),out Bitmap b))
                {
                    // GetCustom overwrites b through its out parameter. When it returns true, its
                    // bitmap is returned as is and this getter does not add it to BitmapCacheList,
                    // so a later read of the same name asks GetCustom again unless the cache has
                    // been filled by other means.
                    if(!SkinManagerTool.GetCustom(nameof(EditStep16),out b))
                    {
                        // Fallback to the embedded resource. The explicit cast throws
                        // InvalidCastException if the stored object is not a Bitmap, and a null
                        // result passes through the cast unchanged.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EditStep16));
                        // Stores the loaded bitmap under the same key, so the next read of
                        // EditStep16 stops at the first check without calling GetCustom or the
                        // resource manager. Whatever the cast produced is stored, null included.
                        BitmapCacheList[nameof(EditStep16)] = b;
                    }
                }
                // b holds the cached, custom or freshly loaded bitmap, in that order of
                // precedence. A cached bitmap is the same instance for every caller, so disposing
                // it in one place affects every later reader of this name.
                return b;
            }
        }

        /// <summary>
        /// Describes the embedded image behind EditStep16 without loading it, as an assembly file
        /// name, a resource class name and a resource key.
        /// </summary>
        public static ImageResource EditStep16Rsc
        {
            // A new ImageResource is built on every read and nothing is cached. The key argument
            // comes from nameof, so it yields "EditStep16" and stays equal to the bitmap getter's
            // key.
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EditStep16)); }
        }

        #endregion
        #region EditToolingNesting16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EditToolingNesting16
        {
            // Same three-tier lookup, keyed by "EditToolingNesting16". On a first read with no
            // custom image, the cache misses, GetCustom returns false, and the resource is loaded
            // and cached. A second read then stops at the cache check.
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EditToolingNesting16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EditToolingNesting16),out b))
                    {
                        // Reached only when both the cache and the custom lookup came back empty,
                        // so the resource manager is asked at most once per key while the cache
                        // entry stays in place.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EditToolingNesting16));
                        BitmapCacheList[nameof(EditToolingNesting16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Refers to the same resource key as EditToolingNesting16 and hands callers a description
        /// of the image rather than a Bitmap object.
        /// </summary>
        public static ImageResource EditToolingNesting16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EditToolingNesting16)); }
        }

        #endregion
        #region EditToolingNesting32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EditToolingNesting32
        {
            // Size-32 counterpart of EditToolingNesting16. The two are cached under different
            // keys, "EditToolingNesting32" and "EditToolingNesting16", so loading one never fills
            // the other.
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EditToolingNesting32),out Bitmap b))
                {
                    // A custom image found here bypasses the embedded resource completely, even
                    // when that resource exists.
                    if(!SkinManagerTool.GetCustom(nameof(EditToolingNesting32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EditToolingNesting32));
                        BitmapCacheList[nameof(EditToolingNesting32)] = b;
                    }
                }
                return b;
            }
        }

        public static ImageResource EditToolingNesting32Rsc
        {
            // The assembly and resource class strings are literals repeated in every Rsc property,
            // so moving the resources to another class or assembly means changing each of them.
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EditToolingNesting32)); }
        }

        #endregion
        #region EditTubeBendTable16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EditTubeBendTable16
        {
            // When a custom image exists, the cache misses and GetCustom returns true with its
            // bitmap in b. The inner block is then skipped, and that bitmap is returned without
            // this getter storing it.
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EditTubeBendTable16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EditTubeBendTable16),out b))
                    {
                        // The resource name passed here must match an entry in the embedded
                        // resources exactly, since it is the literal text "EditTubeBendTable16"
                        // produced by nameof.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EditTubeBendTable16));
                        BitmapCacheList[nameof(EditTubeBendTable16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Unlike EditTubeBendTable16, reading this property creates no Bitmap and has no effect on
        /// BitmapCacheList.
        /// </summary>
        public static ImageResource EditTubeBendTable16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EditTubeBendTable16)); }
        }

        #endregion
        #region EditTubeBendTable32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EditTubeBendTable32
        {
            get
            {
                // Values already in BitmapCacheList win over custom images. Once an entry exists
                // for "EditTubeBendTable32", this getter no longer asks GetCustom about that name.
                if(!BitmapCacheList.TryGetValue(nameof(EditTubeBendTable32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EditTubeBendTable32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EditTubeBendTable32));
                        // The cache is written only inside the fallback branch, which is what
                        // limits caching here to embedded resources. Moving this write after the
                        // outer if would cache custom images as well.
                        BitmapCacheList[nameof(EditTubeBendTable32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Size-32 description, pointing at the "EditTubeBendTable32" key rather than the size-16
        /// one.
        /// </summary>
        public static ImageResource EditTubeBendTable32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EditTubeBendTable32)); }
        }

        #endregion
        #region EditTubeFoldTable16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EditTubeFoldTable16
        {
            get
            {
                // The out variable b is declared inside this call and stays in scope for the rest
                // of the getter, which lets GetCustom and the resource fallback write to the same
                // variable.
                if(!BitmapCacheList.TryGetValue(nameof(EditTubeFoldTable16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EditTubeFoldTable16),out b))
                    {
                        // Reached only when neither tier above supplied a bitmap.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EditTubeFoldTable16));
                        BitmapCacheList[nameof(EditTubeFoldTable16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Describes the "EditTubeFoldTable16" entry. Reading it never touches BitmapCacheList or
        /// the custom lookup.
        /// </summary>
        public static ImageResource EditTubeFoldTable16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EditTubeFoldTable16)); }
        }

        #endregion
        #region EditTubeFoldTable32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EditTubeFoldTable32
        {
            get
            {
                // Keyed by "EditTubeFoldTable32", independent of the size-16 entry above.
                if(!BitmapCacheList.TryGetValue(nameof(EditTubeFoldTable32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EditTubeFoldTable32),out b))
                    {
                        // Whatever GetObject returns is cast and then cached on the next line,
                        // including null, so a null result is also what later readers find under
                        // this key.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EditTubeFoldTable32));
                        BitmapCacheList[nameof(EditTubeFoldTable32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Builds its description from the same nameof key as the bitmap getter, so the two stay
        /// consistent if the property is renamed.
        /// </summary>
        public static ImageResource EditTubeFoldTable32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EditTubeFoldTable32)); }
        }

        #endregion
        #region EditTubeMaterialMachine16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EditTubeMaterialMachine16
        {
            // The three-tier lookup is the same as above, with "EditTubeMaterialMachine16" as the
            // key at every step.
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EditTubeMaterialMachine16),out Bitmap b))
                {
                    // GetCustom receives the same name as the cache, so a custom image must be
                    // registered under "EditTubeMaterialMachine16" to replace this one.
                    if(!SkinManagerTool.GetCustom(nameof(EditTubeMaterialMachine16),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EditTubeMaterialMachine16));
                        BitmapCacheList[nameof(EditTubeMaterialMachine16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// A fresh object on each read; comparing two reads by reference yields two distinct
        /// instances.
        /// </summary>
        public static ImageResource EditTubeMaterialMachine16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EditTubeMaterialMachine16)); }
        }

        #endregion
        #region EditTubeMaterialMachine32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EditTubeMaterialMachine32
        {
            get
            {
                // Size-32 entry, cached separately from EditTubeMaterialMachine16.
                if(!BitmapCacheList.TryGetValue(nameof(EditTubeMaterialMachine32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EditTubeMaterialMachine32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EditTubeMaterialMachine32));
                        // Only this fallback path writes the cache. The custom path above returns
                        // its bitmap directly.
                        BitmapCacheList[nameof(EditTubeMaterialMachine32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Names the same resource that the fallback in EditTubeMaterialMachine32 loads.
        /// </summary>
        public static ImageResource EditTubeMaterialMachine32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EditTubeMaterialMachine32)); }
        }

        #endregion
        #region EllipseHole16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EllipseHole16
        {
            // Resolves the size-16 image under the key "EllipseHole16", using the cache, then the
            // custom lookup, then the embedded resource.
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EllipseHole16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EllipseHole16),out b))
                    {
                        // Loads the embedded image only after the custom lookup has reported none.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EllipseHole16));
                        BitmapCacheList[nameof(EllipseHole16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of the "EllipseHole16" resource. No image data is read.
        /// </summary>
        public static ImageResource EllipseHole16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EllipseHole16)); }
        }

        #endregion
        #region EllipseHole32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EllipseHole32
        {
            get
            {
                // On a repeated read after a resource load, TryGetValue returns the stored bitmap
                // immediately and the block below is skipped.
                if(!BitmapCacheList.TryGetValue(nameof(EllipseHole32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EllipseHole32),out b))
                    {
                        // The cast to Bitmap fails at run time if the resource of this name holds
                        // another kind of object.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EllipseHole32));
                        BitmapCacheList[nameof(EllipseHole32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Mirrors EllipseHole32, with the key "EllipseHole32".
        /// </summary>
        public static ImageResource EllipseHole32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EllipseHole32)); }
        }

        #endregion
        #region EndCutBarTube16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EndCutBarTube16
        {
            // Same lookup pattern, keyed by "EndCutBarTube16".
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EndCutBarTube16),out Bitmap b))
                {
                    // A true result from GetCustom takes precedence over the embedded resource of
                    // the same name.
                    if(!SkinManagerTool.GetCustom(nameof(EndCutBarTube16),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutBarTube16));
                        BitmapCacheList[nameof(EndCutBarTube16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Refers to the "EndCutBarTube16" entry in the resource class named in the second
        /// argument.
        /// </summary>
        public static ImageResource EndCutBarTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutBarTube16)); }
        }

        #endregion
        #region EndCutBarTube32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EndCutBarTube32
        {
            get
            {
                // Cache key "EndCutBarTube32". The size-16 and size-32 bitmaps never share an
                // entry.
                if(!BitmapCacheList.TryGetValue(nameof(EndCutBarTube32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EndCutBarTube32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutBarTube32));
                        // Caching here keeps later reads from casting and loading the resource
                        // again.
                        BitmapCacheList[nameof(EndCutBarTube32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Rebuilt on every read, so callers that keep the result hold their own instance.
        /// </summary>
        public static ImageResource EndCutBarTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutBarTube32)); }
        }

        #endregion
        #region EndCutGeneric16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EndCutGeneric16
        {
            // Three-tier lookup for "EndCutGeneric16": cache, then custom, then resource.
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EndCutGeneric16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EndCutGeneric16),out b))
                    {
                        // Fallback load, reached after both earlier tiers have missed.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutGeneric16));
                        BitmapCacheList[nameof(EndCutGeneric16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "EndCutGeneric16". Obtaining it has no side effects on the cache.
        /// </summary>
        public static ImageResource EndCutGeneric16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutGeneric16)); }
        }

        #endregion
        #region EndCutGeneric32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EndCutGeneric32
        {
            get
            {
                // Cache key "EndCutGeneric32".
                if(!BitmapCacheList.TryGetValue(nameof(EndCutGeneric32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EndCutGeneric32),out b))
                    {
                        // After this load and the cache write below, GetCustom is no longer
                        // consulted for this name, even if a custom image becomes available later.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutGeneric32));
                        BitmapCacheList[nameof(EndCutGeneric32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Points at the same key that the fallback above loads.
        /// </summary>
        public static ImageResource EndCutGeneric32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutGeneric32)); }
        }

        #endregion
        #region EndCutJobOrder16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EndCutJobOrder16
        {
            // Keyed by "EndCutJobOrder16". A custom image returned here is not stored by this
            // getter.
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EndCutJobOrder16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EndCutJobOrder16),out b))
                    {
                        // Embedded resource fallback for "EndCutJobOrder16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutJobOrder16));
                        BitmapCacheList[nameof(EndCutJobOrder16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of the "EndCutJobOrder16" entry.
        /// </summary>
        public static ImageResource EndCutJobOrder16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutJobOrder16)); }
        }

        #endregion
        #region EndCutJobOrder32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EndCutJobOrder32
        {
            get
            {
                // Size-32 variant under its own key, "EndCutJobOrder32".
                if(!BitmapCacheList.TryGetValue(nameof(EndCutJobOrder32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EndCutJobOrder32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutJobOrder32));
                        // Stores the result of the cast, null included, under "EndCutJobOrder32".
                        BitmapCacheList[nameof(EndCutJobOrder32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// New ImageResource on every read, for the "EndCutJobOrder32" key.
        /// </summary>
        public static ImageResource EndCutJobOrder32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutJobOrder32)); }
        }

        #endregion
        #region EndCutJobOrderGeneric16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EndCutJobOrderGeneric16
        {
            // Same lookup pattern, keyed by "EndCutJobOrderGeneric16". Keys are full property
            // names, so this entry is distinct from "EndCutGeneric16" and "EndCutJobOrder16".
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EndCutJobOrderGeneric16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EndCutJobOrderGeneric16),out b))
                    {
                        // Fallback load, reached only when both the cache and the custom lookup
                        // missed.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutJobOrderGeneric16));
                        BitmapCacheList[nameof(EndCutJobOrderGeneric16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of the "EndCutJobOrderGeneric16" resource.
        /// </summary>
        public static ImageResource EndCutJobOrderGeneric16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutJobOrderGeneric16)); }
        }

        #endregion
        #region EndCutJobOrderGeneric32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EndCutJobOrderGeneric32
        {
            get
            {
                // Cache key "EndCutJobOrderGeneric32".
                if(!BitmapCacheList.TryGetValue(nameof(EndCutJobOrderGeneric32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EndCutJobOrderGeneric32),out b))
                    {
                        // Whatever sits under "EndCutJobOrderGeneric32" in the resources must be a
                        // Bitmap for this cast to succeed.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutJobOrderGeneric32));
                        BitmapCacheList[nameof(EndCutJobOrderGeneric32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Uses the same key as the size-32 bitmap getter above.
        /// </summary>
        public static ImageResource EndCutJobOrderGeneric32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutJobOrderGeneric32)); }
        }

        #endregion
        #region EndCutJobOrderTube16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EndCutJobOrderTube16
        {
            // Lookup keyed by "EndCutJobOrderTube16", with the cache first, the custom image
            // second and the resource last.
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EndCutJobOrderTube16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EndCutJobOrderTube16),out b))
                    {
                        // Fallback load for "EndCutJobOrderTube16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutJobOrderTube16));
                        BitmapCacheList[nameof(EndCutJobOrderTube16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of the "EndCutJobOrderTube16" entry. It is not cached.
        /// </summary>
        public static ImageResource EndCutJobOrderTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutJobOrderTube16)); }
        }

        #endregion
        #region EndCutJobOrderTube32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EndCutJobOrderTube32
        {
            get
            {
                // Cache key "EndCutJobOrderTube32".
                if(!BitmapCacheList.TryGetValue(nameof(EndCutJobOrderTube32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EndCutJobOrderTube32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutJobOrderTube32));
                        // From this write on, reads of EndCutJobOrderTube32 are served from the
                        // cache.
                        BitmapCacheList[nameof(EndCutJobOrderTube32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Mirrors the getter above with the key "EndCutJobOrderTube32".
        /// </summary>
        public static ImageResource EndCutJobOrderTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutJobOrderTube32)); }
        }

        #endregion
        #region EndCutSheet16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EndCutSheet16
        {
            // Same three tiers, keyed by "EndCutSheet16".
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EndCutSheet16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EndCutSheet16),out b))
                    {
                        // Fallback load when no cached or custom image exists.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutSheet16));
                        BitmapCacheList[nameof(EndCutSheet16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "EndCutSheet16".
        /// </summary>
        public static ImageResource EndCutSheet16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutSheet16)); }
        }

        #endregion
        #region EndCutSheet32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EndCutSheet32
        {
            get
            {
                // Cache key "EndCutSheet32", kept apart from "EndCutSheet16".
                if(!BitmapCacheList.TryGetValue(nameof(EndCutSheet32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EndCutSheet32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EndCutSheet32));
                        // Caches only the resource path, so a custom image for this name is asked
                        // for again on each read until an entry exists.
                        BitmapCacheList[nameof(EndCutSheet32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// New ImageResource for "EndCutSheet32" on every read.
        /// </summary>
        public static ImageResource EndCutSheet32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EndCutSheet32)); }
        }

        #endregion
        #region EntityGreen16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EntityGreen16
        {
            // Size-16 image keyed by "EntityGreen16". No size-32 variant of this name is declared
            // here.
            get
            {
                if(!BitmapCacheList.TryGetValue(nameof(EntityGreen16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EntityGreen16),out b))
                    {
                        // Fallback load for "EntityGreen16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EntityGreen16));
                        BitmapCacheList[nameof(EntityGreen16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of the "EntityGreen16" entry.
        /// </summary>
        public static ImageResource EntityGreen16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EntityGreen16)); }
        }

        #endregion
        #region EntityOrange16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EntityOrange16
        {
            get
            {
                // Keyed by "EntityOrange16". A custom image registered under that exact name
                // replaces the embedded one.
                if(!BitmapCacheList.TryGetValue(nameof(EntityOrange16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EntityOrange16),out b))
                    {
                        // Loaded and cast only after both earlier tiers have missed.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EntityOrange16));
                        BitmapCacheList[nameof(EntityOrange16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "EntityOrange16".
        /// </summary>
        public static ImageResource EntityOrange16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EntityOrange16)); }
        }

        #endregion
        #region EntityRed16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EntityRed16
        {
            get
            {
                // Keyed by "EntityRed16", with the same three-tier precedence.
                if(!BitmapCacheList.TryGetValue(nameof(EntityRed16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EntityRed16),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EntityRed16));
                        // Stores the loaded bitmap so later reads return the same instance.
                        BitmapCacheList[nameof(EntityRed16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of the "EntityRed16" resource.
        /// </summary>
        public static ImageResource EntityRed16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EntityRed16)); }
        }

        #endregion
        #region Erase16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap Erase16
        {
            get
            {
                // Keyed by "Erase16".
                if(!BitmapCacheList.TryGetValue(nameof(Erase16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(Erase16),out b))
                    {
                        // Fallback load for "Erase16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(Erase16));
                        BitmapCacheList[nameof(Erase16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of the "Erase16" entry. No bitmap is created.
        /// </summary>
        public static ImageResource Erase16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Erase16)); }
        }

        #endregion
        #region EventFormulaHandler16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap EventFormulaHandler16
        {
            get
            {
                // Keyed by "EventFormulaHandler16".
                if(!BitmapCacheList.TryGetValue(nameof(EventFormulaHandler16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EventFormulaHandler16),out b))
                    {
                        // Resource load for "EventFormulaHandler16" when neither the cache nor the
                        // custom lookup supplied one.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EventFormulaHandler16));
                        BitmapCacheList[nameof(EventFormulaHandler16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "EventFormulaHandler16".
        /// </summary>
        public static ImageResource EventFormulaHandler16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EventFormulaHandler16)); }
        }

        #endregion
        #region EventFormulaHandler32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap EventFormulaHandler32
        {
            get
            {
                // Cache key "EventFormulaHandler32".
                if(!BitmapCacheList.TryGetValue(nameof(EventFormulaHandler32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(EventFormulaHandler32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(EventFormulaHandler32));
                        // Cache write limited to the resource path, as in the other getters.
                        BitmapCacheList[nameof(EventFormulaHandler32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// New ImageResource for "EventFormulaHandler32" on each read.
        /// </summary>
        public static ImageResource EventFormulaHandler32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(EventFormulaHandler32)); }
        }

        #endregion
        #region ExpandAll16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap ExpandAll16
        {
            get
            {
                // Keyed by "ExpandAll16".
                if(!BitmapCacheList.TryGetValue(nameof(ExpandAll16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExpandAll16),out b))
                    {
                        // Fallback load for "ExpandAll16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExpandAll16));
                        BitmapCacheList[nameof(ExpandAll16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExpandAll16".
        /// </summary>
        public static ImageResource ExpandAll16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExpandAll16)); }
        }

        #endregion
        #region ExpandAll32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap ExpandAll32
        {
            get
            {
                // Cache key "ExpandAll32".
                if(!BitmapCacheList.TryGetValue(nameof(ExpandAll32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExpandAll32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExpandAll32));
                        // After this write, GetCustom is skipped for "ExpandAll32" on later reads.
                        BitmapCacheList[nameof(ExpandAll32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExpandAll32".
        /// </summary>
        public static ImageResource ExpandAll32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExpandAll32)); }
        }

        #endregion
        #region ExpertPattern16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap ExpertPattern16
        {
            get
            {
                // Keyed by "ExpertPattern16".
                if(!BitmapCacheList.TryGetValue(nameof(ExpertPattern16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExpertPattern16),out b))
                    {
                        // Fallback load for "ExpertPattern16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExpertPattern16));
                        BitmapCacheList[nameof(ExpertPattern16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExpertPattern16".
        /// </summary>
        public static ImageResource ExpertPattern16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExpertPattern16)); }
        }

        #endregion
        #region ExpertPattern32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap ExpertPattern32
        {
            get
            {
                // Cache key "ExpertPattern32".
                if(!BitmapCacheList.TryGetValue(nameof(ExpertPattern32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExpertPattern32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExpertPattern32));
                        // Stores whatever the cast produced under "ExpertPattern32".
                        BitmapCacheList[nameof(ExpertPattern32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExpertPattern32".
        /// </summary>
        public static ImageResource ExpertPattern32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExpertPattern32)); }
        }

        #endregion
        #region Export16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap Export16
        {
            get
            {
                // Keyed by "Export16". The key text is the whole property name, so "Export16" and
                // "ExportDxf16" never collide.
                if(!BitmapCacheList.TryGetValue(nameof(Export16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(Export16),out b))
                    {
                        // Fallback load for "Export16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(Export16));
                        BitmapCacheList[nameof(Export16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "Export16".
        /// </summary>
        public static ImageResource Export16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Export16)); }
        }

        #endregion
        #region Export32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap Export32
        {
            get
            {
                // Cache key "Export32".
                if(!BitmapCacheList.TryGetValue(nameof(Export32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(Export32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(Export32));
                        // Later reads of Export32 are served from this entry.
                        BitmapCacheList[nameof(Export32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "Export32".
        /// </summary>
        public static ImageResource Export32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Export32)); }
        }

        #endregion
        #region ExportSolrozoCamMachine16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap ExportSolrozoCamMachine16
        {
            get
            {
                // Keyed by "ExportSolrozoCamMachine16".
                if(!BitmapCacheList.TryGetValue(nameof(ExportSolrozoCamMachine16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExportSolrozoCamMachine16),out b))
                    {
                        // Fallback load for "ExportSolrozoCamMachine16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExportSolrozoCamMachine16));
                        BitmapCacheList[nameof(ExportSolrozoCamMachine16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExportSolrozoCamMachine16".
        /// </summary>
        public static ImageResource ExportSolrozoCamMachine16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExportSolrozoCamMachine16)); }
        }

        #endregion
        #region ExportSolrozoCamMachine32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap ExportSolrozoCamMachine32
        {
            get
            {
                // Cache key "ExportSolrozoCamMachine32".
                if(!BitmapCacheList.TryGetValue(nameof(ExportSolrozoCamMachine32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExportSolrozoCamMachine32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExportSolrozoCamMachine32));
                        // Stores the loaded bitmap under "ExportSolrozoCamMachine32".
                        BitmapCacheList[nameof(ExportSolrozoCamMachine32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExportSolrozoCamMachine32".
        /// </summary>
        public static ImageResource ExportSolrozoCamMachine32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExportSolrozoCamMachine32)); }
        }

        #endregion
        #region ExportSolrozoCAMReference16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap ExportSolrozoCAMReference16
        {
            get
            {
                // Keyed by "ExportSolrozoCAMReference16". Because nameof copies the exact
                // spelling, the capital "CAM" must match the resource entry and any custom image
                // name, assuming those lookups compare case-sensitively.
                if(!BitmapCacheList.TryGetValue(nameof(ExportSolrozoCAMReference16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExportSolrozoCAMReference16),out b))
                    {
                        // Fallback load for "ExportSolrozoCAMReference16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExportSolrozoCAMReference16));
                        BitmapCacheList[nameof(ExportSolrozoCAMReference16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExportSolrozoCAMReference16".
        /// </summary>
        public static ImageResource ExportSolrozoCAMReference16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExportSolrozoCAMReference16)); }
        }

        #endregion
        #region ExportSolrozoCAMReference32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap ExportSolrozoCAMReference32
        {
            get
            {
                // Cache key "ExportSolrozoCAMReference32".
                if(!BitmapCacheList.TryGetValue(nameof(ExportSolrozoCAMReference32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExportSolrozoCAMReference32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExportSolrozoCAMReference32));
                        // Stores the loaded bitmap under "ExportSolrozoCAMReference32".
                        BitmapCacheList[nameof(ExportSolrozoCAMReference32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExportSolrozoCAMReference32".
        /// </summary>
        public static ImageResource ExportSolrozoCAMReference32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExportSolrozoCAMReference32)); }
        }

        #endregion
        #region ExportDpr16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap ExportDpr16
        {
            get
            {
                // Keyed by "ExportDpr16".
                if(!BitmapCacheList.TryGetValue(nameof(ExportDpr16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExportDpr16),out b))
                    {
                        // Fallback load for "ExportDpr16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExportDpr16));
                        BitmapCacheList[nameof(ExportDpr16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExportDpr16".
        /// </summary>
        public static ImageResource ExportDpr16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExportDpr16)); }
        }

        #endregion
        #region ExportDpr32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap ExportDpr32
        {
            get
            {
                // Cache key "ExportDpr32".
                if(!BitmapCacheList.TryGetValue(nameof(ExportDpr32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExportDpr32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExportDpr32));
                        // Stores the loaded bitmap under "ExportDpr32".
                        BitmapCacheList[nameof(ExportDpr32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExportDpr32".
        /// </summary>
        public static ImageResource ExportDpr32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExportDpr32)); }
        }

        #endregion
        #region ExportDxf16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap ExportDxf16
        {
            get
            {
                // Keyed by "ExportDxf16".
                if(!BitmapCacheList.TryGetValue(nameof(ExportDxf16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExportDxf16),out b))
                    {
                        // Fallback load for "ExportDxf16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExportDxf16));
                        BitmapCacheList[nameof(ExportDxf16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExportDxf16".
        /// </summary>
        public static ImageResource ExportDxf16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExportDxf16)); }
        }

        #endregion
        #region ExportDxf32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap ExportDxf32
        {
            get
            {
                // Cache key "ExportDxf32".
                if(!BitmapCacheList.TryGetValue(nameof(ExportDxf32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExportDxf32),out b))
                    {
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExportDxf32));
                        // Stores the loaded bitmap under "ExportDxf32".
                        BitmapCacheList[nameof(ExportDxf32)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExportDxf32".
        /// </summary>
        public static ImageResource ExportDxf32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExportDxf32)); }
        }

        #endregion
        #region ExportFoldMachine16
        /// <summary>
        /// Accès direct à la ressource (taille 16)
        /// </summary>
        public static Bitmap ExportFoldMachine16
        {
            get
            {
                // Keyed by "ExportFoldMachine16".
                if(!BitmapCacheList.TryGetValue(nameof(ExportFoldMachine16),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExportFoldMachine16),out b))
                    {
                        // Fallback load for "ExportFoldMachine16".
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExportFoldMachine16));
                        BitmapCacheList[nameof(ExportFoldMachine16)] = b;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Description of "ExportFoldMachine16".
        /// </summary>
        public static ImageResource ExportFoldMachine16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(ExportFoldMachine16)); }
        }

        #endregion
        #region ExportFoldMachine32
        /// <summary>
        /// Accès direct à la ressource (taille 32)
        /// </summary>
        public static Bitmap ExportFoldMachine32
        {
            get
            {
                // Cache key "ExportFoldMachine32". As in every getter above, a cached entry wins,
                // then a custom image, then the embedded resource.
                if(!BitmapCacheList.TryGetValue(nameof(ExportFoldMachine32),out Bitmap b))
                {
                    if(!SkinManagerTool.GetCustom(nameof(ExportFoldMachine32),out b))
                    {
                        // Fallback load for "ExportFoldMachine32". The cast requires the stored
                        // object to be a Bitmap.
                        b = (Bitmap) SkinResourceManager.GetObject(nameof(ExportFoldMachine32));
                        // Caches the loaded bitmap so later reads of ExportFoldMachine32 skip both
                        // the custom lookup and the resource manager.
                        BitmapCacheList[nameof(ExportFoldMachine32)] = b;
                    }
                }
                // Returns the cached, custom or freshly loaded bitmap. It is null only if that is
                // what the chosen tier produced.
                return b;
            }
        }


        #endregion

        #endregion
    }
}

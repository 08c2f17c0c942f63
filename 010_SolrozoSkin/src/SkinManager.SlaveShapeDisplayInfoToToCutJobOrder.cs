/*
 * Exposes a set of images as static properties, each made of a getter that returns a Bitmap and a
 * partner property that returns an ImageResource descriptor for the same entry. A getter first
 * looks its key up in BitmapCacheList. On a miss it asks SkinManagerTool.GetCustom for a skin
 * override, and only when that fails does it read the object from SkinResourceManager, cast it to
 * Bitmap and store it in the cache. The cache is the only state the getters share, and it fills
 * lazily, one key at a time, on the first read that reaches the embedded resource. The descriptor
 * properties touch no state: each read builds a new ImageResource from the assembly file, the
 * resource class and the same key string the getter uses.
 */
using System.Drawing;

namespace Solrozo.Skin
{
    public static partial class SkinManager
    {
        #region Properties

        /// <summary>
        /// Built fresh on every read, so two reads give two distinct ImageResource objects. Code
        /// that compares descriptors by reference sees them as different even though both carry the
        /// same three strings.
        /// </summary>
        public static ImageResource SlaveShapeConfiguration32Rsc
        {
            // The arguments are, in order, the assembly file name, the full name of the resources
            // class and the entry key. The key must match the embedded entry's name exactly,
            // because it is the only part that tells one image from another.
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SlaveShapeConfiguration32"); }
        }

        /// <summary>
        /// Resolves the image in three tiers and stops at the first that yields a bitmap: the
        /// cache, then the skin override, then the embedded resource. Only the last tier writes to
        /// the cache.
        /// </summary>
        public static Bitmap SlaveShapeDisplayInfo16
        {
            get
            {
                // Needs no initial value. As an out argument it is assigned by TryGetValue before
                // anything reads it, and again by GetCustom when the cache misses.
                Bitmap bitmap;
                // A hit returns whatever was stored and asks neither the skin nor the resource
                // again. Because of this order, once the embedded image is cached under a key, a
                // skin override that appears later for that key is never consulted by this getter.
                if (!BitmapCacheList.TryGetValue("SlaveShapeDisplayInfo16", out bitmap))
                {
                    // On a cache miss the skin override is tried. When it succeeds, its bitmap is
                    // returned as is and not cached, so every later read of this property calls
                    // GetCustom again.
                    if (!SkinManagerTool.GetCustom("SlaveShapeDisplayInfo16", out bitmap))
                    {
                        // Reached only when both the cache and the skin have nothing for this key.
                        var obj = SkinResourceManager.GetObject("SlaveShapeDisplayInfo16");
                        // The explicit cast has two outcomes. An entry that exists but is not a
                        // Bitmap throws InvalidCastException here, before anything is cached. A
                        // null result casts to null without error, and that null is what gets
                        // stored and returned.
                        bitmap = (Bitmap)obj;
                        // Stored under the same key that TryGetValue used. If the two strings ever
                        // differed, every read would miss and load the resource again.
                        BitmapCacheList["SlaveShapeDisplayInfo16"] = bitmap;
                    }
                }
                // On the miss path the caller receives the very object just placed in the cache.
                // Disposing it would leave a disposed Bitmap under this key for every later read
                // that hits.
                return bitmap;
            }
        }

        /// <summary>
        /// Carries only strings, so it always points at the embedded entry. A skin override that
        /// the SlaveShapeDisplayInfo16 getter would return is not reflected in this descriptor.
        /// </summary>
        public static ImageResource SlaveShapeDisplayInfo16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SlaveShapeDisplayInfo16"); }
        }

        /// <summary>
        /// Trace of a first read with no skin override: TryGetValue misses on
        /// "SlaveShapeDisplayInfo32", GetCustom returns false, the resource object is cast and
        /// stored, and that bitmap is returned. A second read stops at TryGetValue.
        /// </summary>
        public static Bitmap SlaveShapeDisplayInfo32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SlaveShapeDisplayInfo32", out bitmap))
                {
                    // If GetCustom returns false, its out value is discarded, because the resource
                    // step assigns bitmap again before anything uses it.
                    if (!SkinManagerTool.GetCustom("SlaveShapeDisplayInfo32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SlaveShapeDisplayInfo32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["SlaveShapeDisplayInfo32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Reading this descriptor neither loads nor caches the image; only the matching getter
        /// does that.
        /// </summary>
        public static ImageResource SlaveShapeDisplayInfo32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SlaveShapeDisplayInfo32"); }
        }

        /// <summary>
        /// Kept apart from SpaceClaim32. The two keys are cached independently, so reading one
        /// never loads or caches the other.
        /// </summary>
        public static Bitmap SpaceClaim16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SpaceClaim16", out bitmap))
                {
                    // Trace with a skin override present: GetCustom returns true with its bitmap,
                    // the resource read and the cache store are skipped, and the next read misses
                    // the cache and repeats this call.
                    if (!SkinManagerTool.GetCustom("SpaceClaim16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SpaceClaim16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["SpaceClaim16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// The key here must stay identical to the one in the SpaceClaim16 getter, or a module
        /// using this descriptor would be pointed at a different entry.
        /// </summary>
        public static ImageResource SpaceClaim16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SpaceClaim16"); }
        }

        /// <summary>
        /// Each image's key string appears four times: in the lookup, the override request, the
        /// resource read, the store, plus once more in the descriptor. A rename must change every
        /// occurrence together, or the tiers would search under different names.
        /// </summary>
        public static Bitmap SpaceClaim32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SpaceClaim32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("SpaceClaim32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SpaceClaim32");
                        bitmap = (Bitmap)obj;
                        // After this store, the key stays present, so later reads never reach
                        // GetCustom or the resource for this image.
                        BitmapCacheList["SpaceClaim32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Each read allocates a new descriptor, so a caller that needs the same instance
        /// repeatedly should keep its own reference.
        /// </summary>
        public static ImageResource SpaceClaim32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SpaceClaim32"); }
        }

        /// <summary>
        /// Goes through the same three tiers as the icon getters. Its key has no size suffix, so a
        /// single cache entry serves every caller.
        /// </summary>
        public static Bitmap SplashScreen
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SplashScreen", out bitmap))
                {
                    // A skin can replace the splash image. Since an override is not cached, the
                    // replacement is requested again on each read of SplashScreen, until an
                    // embedded copy has been cached.
                    if (!SkinManagerTool.GetCustom("SplashScreen", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SplashScreen");
                        bitmap = (Bitmap)obj;
                        // From here on, SplashScreen hands back this stored object rather than
                        // reading the resource again.
                        BitmapCacheList["SplashScreen"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Names the same entry as the SplashScreen getter, so another module can find the embedded
        /// splash image without calling that getter.
        /// </summary>
        public static ImageResource SplashScreenRsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SplashScreen"); }
        }

        /// <summary>
        /// Trace of a second read after an embedded load: TryGetValue finds "Split16", the block is
        /// skipped, and the cached bitmap is returned without touching SkinManagerTool or
        /// SkinResourceManager.
        /// </summary>
        public static Bitmap Split16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Split16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Split16", out bitmap))
                    {
                        // Holds the object as object so that the cast on the next line is where a
                        // wrong type shows up.
                        var obj = SkinResourceManager.GetObject("Split16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Split16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource Split16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Split16"); }
        }

        /// <summary>
        /// Split16 and Split32 never share a cache entry. Clearing or replacing one key leaves the
        /// other untouched.
        /// </summary>
        public static Bitmap Split32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Split32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Split32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("Split32");
                        bitmap = (Bitmap)obj;
                        // The store happens only on the resource path, so a run that always finds
                        // a skin override for "Split32" never adds this key to the cache.
                        BitmapCacheList["Split32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Same assembly and resources class as every descriptor here; only the key differs.
        /// </summary>
        public static ImageResource Split32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Split32"); }
        }

        /// <summary>
        /// Follows the same tiers. An exception thrown by GetObject or by the cast leaves the cache
        /// without this key, so the next read tries the whole path again.
        /// </summary>
        public static Bitmap SquareNotchReliefFold16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SquareNotchReliefFold16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("SquareNotchReliefFold16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SquareNotchReliefFold16");
                        bitmap = (Bitmap)obj;
                        // Written after the cast succeeds, so a failed cast never leaves a
                        // half-made entry.
                        BitmapCacheList["SquareNotchReliefFold16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// A pure value: building it performs no lookup, so it succeeds even if the entry named by
        /// the key cannot be loaded.
        /// </summary>
        public static ImageResource SquareNotchReliefFold16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SquareNotchReliefFold16"); }
        }

        /// <summary>
        /// Trace of a failed first read: TryGetValue misses, GetCustom returns false, and the cast
        /// throws because the entry is not a Bitmap. Nothing is stored, so a retry repeats all
        /// three steps.
        /// </summary>
        public static Bitmap SquareNotchReliefFold32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SquareNotchReliefFold32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("SquareNotchReliefFold32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SquareNotchReliefFold32");
                        bitmap = (Bitmap)obj;
                        // Assigning by key adds the entry on the first successful load; the
                        // preceding miss means no entry is expected under this key yet.
                        BitmapCacheList["SquareNotchReliefFold32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// The key matches the getter above, so a descriptor and that getter's embedded fallback
        /// always name the same resource.
        /// </summary>
        public static ImageResource SquareNotchReliefFold32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SquareNotchReliefFold32"); }
        }

        /// <summary>
        /// The bar-tube variant has its own key, separate from the generic and sheet variants, so
        /// each is overridden, loaded and cached on its own.
        /// </summary>
        public static Bitmap StartCutBarTube16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutBarTube16", out bitmap))
                {
                    // The override is asked for by key alone; the descriptor's assembly and class
                    // strings play no part in this lookup.
                    if (!SkinManagerTool.GetCustom("StartCutBarTube16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutBarTube16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["StartCutBarTube16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Pairs with StartCutBarTube16 through the shared key string.
        /// </summary>
        public static ImageResource StartCutBarTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutBarTube16"); }
        }

        /// <summary>
        /// The same as the 16 variant, except for its key. Loading one size does not load the
        /// other.
        /// </summary>
        public static Bitmap StartCutBarTube32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutBarTube32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StartCutBarTube32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutBarTube32");
                        bitmap = (Bitmap)obj;
                        // After this store, the cache holds the bitmap for "StartCutBarTube32" and
                        // every later read returns it directly.
                        BitmapCacheList["StartCutBarTube32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Building the descriptor is cheap: three string references and no resource access.
        /// </summary>
        public static ImageResource StartCutBarTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutBarTube32"); }
        }

        /// <summary>
        /// Trace of the first read with no skin: TryGetValue misses on "StartCutGeneric16", the
        /// resource is read and cast, the bitmap is stored, then returned.
        /// </summary>
        public static Bitmap StartCutGeneric16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutGeneric16", out bitmap))
                {
                    // A true result bypasses the store, so with a skin active this key stays
                    // absent from the cache.
                    if (!SkinManagerTool.GetCustom("StartCutGeneric16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutGeneric16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["StartCutGeneric16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Describes the embedded entry only; a consumer resolving it does not pass through the
        /// skin check in the getter.
        /// </summary>
        public static ImageResource StartCutGeneric16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutGeneric16"); }
        }

        /// <summary>
        /// The three tiers are checked in a fixed order. Putting the override first would let a
        /// skin replace an image that is already cached, which changes what callers see.
        /// </summary>
        public static Bitmap StartCutGeneric32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutGeneric32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StartCutGeneric32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutGeneric32");
                        bitmap = (Bitmap)obj;
                        // Stored before returning, so the cache is filled even if the caller
                        // discards the result.
                        BitmapCacheList["StartCutGeneric32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// New object on each read; equality between two of them is whatever ImageResource defines,
        /// not reference identity.
        /// </summary>
        public static ImageResource StartCutGeneric32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutGeneric32"); }
        }

        /// <summary>
        /// The job-order variant uses its own key, so it can be skinned separately from the generic
        /// and tube variants.
        /// </summary>
        public static Bitmap StartCutJobOrder16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutJobOrder16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StartCutJobOrder16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutJobOrder16");
                        bitmap = (Bitmap)obj;
                        // A null from the resource step is stored as is and then returned on every
                        // cache hit, without another attempt to load.
                        BitmapCacheList["StartCutJobOrder16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Must keep the key "StartCutJobOrder16" in step with the getter.
        /// </summary>
        public static ImageResource StartCutJobOrder16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutJobOrder16"); }
        }

        /// <summary>
        /// Trace: the first read misses and loads from the resource, the second read hits. A skin
        /// override supplied only after that first load is not seen, because the hit returns first.
        /// </summary>
        public static Bitmap StartCutJobOrder32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutJobOrder32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StartCutJobOrder32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutJobOrder32");
                        bitmap = (Bitmap)obj;
                        // This is the only write this getter makes to shared state.
                        BitmapCacheList["StartCutJobOrder32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// A descriptor for the embedded 32 variant; reading it does not warm the cache.
        /// </summary>
        public static ImageResource StartCutJobOrder32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutJobOrder32"); }
        }

        /// <summary>
        /// Same path as the other start-cut getters; the key combines the job-order and generic
        /// variants into one entry.
        /// </summary>
        public static Bitmap StartCutJobOrderGeneric16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutJobOrderGeneric16", out bitmap))
                {
                    // When the skin supplies this image, the resource is never read and the cache
                    // is never written for this key.
                    if (!SkinManagerTool.GetCustom("StartCutJobOrderGeneric16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutJobOrderGeneric16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["StartCutJobOrderGeneric16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Consumers compare or resolve it by its strings; nothing here ties it to an already
        /// loaded bitmap.
        /// </summary>
        public static ImageResource StartCutJobOrderGeneric16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutJobOrderGeneric16"); }
        }

        /// <summary>
        /// A first read that throws caches nothing, so a caller that catches the exception will see
        /// the same failure on the next read unless the entry or skin changes.
        /// </summary>
        public static Bitmap StartCutJobOrderGeneric32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutJobOrderGeneric32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StartCutJobOrderGeneric32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutJobOrderGeneric32");
                        bitmap = (Bitmap)obj;
                        // Written only after a successful cast of the resource object.
                        BitmapCacheList["StartCutJobOrderGeneric32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Keeps the same key as the getter above so both refer to one entry.
        /// </summary>
        public static ImageResource StartCutJobOrderGeneric32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutJobOrderGeneric32"); }
        }

        /// <summary>
        /// The tube job-order variant is kept under its own key and cached separately from the
        /// bar-tube start-cut icons.
        /// </summary>
        public static Bitmap StartCutJobOrderTube16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutJobOrderTube16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StartCutJobOrderTube16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutJobOrderTube16");
                        bitmap = (Bitmap)obj;
                        // After this store, reads skip straight to the return.
                        BitmapCacheList["StartCutJobOrderTube16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Descriptor for the embedded 16 variant; a skin override is invisible to it.
        /// </summary>
        public static ImageResource StartCutJobOrderTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutJobOrderTube16"); }
        }

        /// <summary>
        /// Trace with an override: GetCustom returns true, its bitmap is returned, and
        /// "StartCutJobOrderTube32" is still absent from the cache, so the next read repeats
        /// GetCustom.
        /// </summary>
        public static Bitmap StartCutJobOrderTube32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutJobOrderTube32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StartCutJobOrderTube32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutJobOrderTube32");
                        bitmap = (Bitmap)obj;
                        // Stored under the exact lookup key; a mismatch would make every read
                        // reload the resource.
                        BitmapCacheList["StartCutJobOrderTube32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Allocates on each read; hold onto the result if it is needed several times.
        /// </summary>
        public static ImageResource StartCutJobOrderTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutJobOrderTube32"); }
        }

        /// <summary>
        /// The sheet variant follows the same tiers as the tube and generic ones, under its own
        /// key.
        /// </summary>
        public static Bitmap StartCutSheet16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutSheet16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StartCutSheet16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutSheet16");
                        bitmap = (Bitmap)obj;
                        // The first successful load decides what every later cache hit for
                        // "StartCutSheet16" returns.
                        BitmapCacheList["StartCutSheet16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Pairs with StartCutSheet16 by key.
        /// </summary>
        public static ImageResource StartCutSheet16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutSheet16"); }
        }

        /// <summary>
        /// Loading StartCutSheet16 does not affect this entry; each size needs its own first read.
        /// </summary>
        public static Bitmap StartCutSheet32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StartCutSheet32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StartCutSheet32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StartCutSheet32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["StartCutSheet32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Names the embedded 32 variant of the sheet icon.
        /// </summary>
        public static ImageResource StartCutSheet32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StartCutSheet32"); }
        }

        /// <summary>
        /// Only a 16 variant is provided here; its key is cached like any other.
        /// </summary>
        public static Bitmap Step16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Step16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Step16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("Step16");
                        bitmap = (Bitmap)obj;
                        // Once stored, the resource is not read again for "Step16" while the entry
                        // remains.
                        BitmapCacheList["Step16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// The descriptor key "Step16" matches the getter's cache and resource key.
        /// </summary>
        public static ImageResource Step16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Step16"); }
        }

        /// <summary>
        /// A getter that never runs puts nothing into the cache, so memory use grows only with the
        /// keys actually read.
        /// </summary>
        public static Bitmap Stock16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Stock16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Stock16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("Stock16");
                        bitmap = (Bitmap)obj;
                        // Assigned through the indexer after a miss, which creates the entry for
                        // this key.
                        BitmapCacheList["Stock16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource Stock16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Stock16"); }
        }

        /// <summary>
        /// Independent of Stock16: separate key, separate cache entry, separate override lookup.
        /// </summary>
        public static Bitmap Stock32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Stock32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Stock32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("Stock32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Stock32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Built on demand with no side effects.
        /// </summary>
        public static ImageResource Stock32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Stock32"); }
        }

        /// <summary>
        /// The bar-tube stock icon uses its own key, distinct from "Stock16".
        /// </summary>
        public static Bitmap StockBarTube16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StockBarTube16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StockBarTube16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StockBarTube16");
                        bitmap = (Bitmap)obj;
                        // Subsequent reads of StockBarTube16 return this stored reference.
                        BitmapCacheList["StockBarTube16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource StockBarTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StockBarTube16"); }
        }

        /// <summary>
        /// Trace: with the cache empty and no skin, the first read stores the bitmap under
        /// "StockBarTube32", and every later read returns it from the cache.
        /// </summary>
        public static Bitmap StockBarTube32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StockBarTube32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StockBarTube32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StockBarTube32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["StockBarTube32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Another module can find this image through the descriptor without calling the getter.
        /// </summary>
        public static ImageResource StockBarTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StockBarTube32"); }
        }

        /// <summary>
        /// The same three tiers apply; a cast failure leaves the key uncached for a retry.
        /// </summary>
        public static Bitmap StockSplit16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StockSplit16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StockSplit16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StockSplit16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["StockSplit16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource StockSplit16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StockSplit16"); }
        }

        /// <summary>
        /// Every call site shares the object cached here, so drawing code should not dispose or
        /// modify it.
        /// </summary>
        public static Bitmap StockSplit32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("StockSplit32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("StockSplit32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("StockSplit32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["StockSplit32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// The key must stay in step with StockSplit32 above.
        /// </summary>
        public static ImageResource StockSplit32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "StockSplit32"); }
        }

        /// <summary>
        /// Identical in behaviour to the other getters; only the key string changes.
        /// </summary>
        public static Bitmap SubContractingOperationType16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SubContractingOperationType16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("SubContractingOperationType16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SubContractingOperationType16");
                        bitmap = (Bitmap)obj;
                        // Once cached, a later skin override for this key is no longer consulted
                        // by this getter.
                        BitmapCacheList["SubContractingOperationType16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource SubContractingOperationType16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SubContractingOperationType16"); }
        }

        /// <summary>
        /// The 32 variant is resolved and cached independently of the 16 one.
        /// </summary>
        public static Bitmap SubContractingOperationType32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SubContractingOperationType32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("SubContractingOperationType32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SubContractingOperationType32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["SubContractingOperationType32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Carries no bitmap, only the strings needed to locate it.
        /// </summary>
        public static ImageResource SubContractingOperationType32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SubContractingOperationType32"); }
        }

        /// <summary>
        /// The key is used exactly as spelled in all three tiers; renaming the property alone
        /// changes none of them.
        /// </summary>
        public static Bitmap SubQuoteOpe16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SubQuoteOpe16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("SubQuoteOpe16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SubQuoteOpe16");
                        bitmap = (Bitmap)obj;
                        // This stored bitmap is returned to every later caller of SubQuoteOpe16.
                        BitmapCacheList["SubQuoteOpe16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource SubQuoteOpe16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SubQuoteOpe16"); }
        }

        /// <summary>
        /// Trace of a skinned read: GetCustom supplies the bitmap, the resource is never touched,
        /// and the cache stays without "SubQuoteOpe32".
        /// </summary>
        public static Bitmap SubQuoteOpe32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SubQuoteOpe32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("SubQuoteOpe32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SubQuoteOpe32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["SubQuoteOpe32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource SubQuoteOpe32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SubQuoteOpe32"); }
        }

        /// <summary>
        /// The 24 variant has its own key; reading it does not involve any 16 or 32 entry.
        /// </summary>
        public static Bitmap Summary24
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Summary24", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Summary24", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("Summary24");
                        bitmap = (Bitmap)obj;
                        // After this store, the resource lookup for "Summary24" does not run
                        // again.
                        BitmapCacheList["Summary24"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Names the embedded 24 variant.
        /// </summary>
        public static ImageResource Summary24Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Summary24"); }
        }

        /// <summary>
        /// The same tiers apply; a null entry would be cached and returned as null from then on.
        /// </summary>
        public static Bitmap Supply16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Supply16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Supply16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("Supply16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Supply16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource Supply16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Supply16"); }
        }

        /// <summary>
        /// Separate from Supply16 in cache, override lookup and resource key.
        /// </summary>
        public static Bitmap Supply32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Supply32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Supply32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("Supply32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Supply32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Descriptor for Supply32; it is rebuilt on every read.
        /// </summary>
        public static ImageResource Supply32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Supply32"); }
        }

        /// <summary>
        /// The long key must match the resource entry character for character, or GetObject is
        /// asked for a name the resources do not contain.
        /// </summary>
        public static Bitmap SynchronizeReferentialQuoteWeb16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SynchronizeReferentialQuoteWeb16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("SynchronizeReferentialQuoteWeb16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SynchronizeReferentialQuoteWeb16");
                        bitmap = (Bitmap)obj;
                        // Stored under the same long key that TryGetValue used.
                        BitmapCacheList["SynchronizeReferentialQuoteWeb16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource SynchronizeReferentialQuoteWeb16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SynchronizeReferentialQuoteWeb16"); }
        }

        /// <summary>
        /// Loading the 16 variant does not fill this entry; each size loads on its own first read.
        /// </summary>
        public static Bitmap SynchronizeReferentialQuoteWeb32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("SynchronizeReferentialQuoteWeb32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("SynchronizeReferentialQuoteWeb32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("SynchronizeReferentialQuoteWeb32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["SynchronizeReferentialQuoteWeb32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource SynchronizeReferentialQuoteWeb32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SynchronizeReferentialQuoteWeb32"); }
        }

        /// <summary>
        /// The key is used as spelled in every tier and in the descriptor.
        /// </summary>
        public static Bitmap TappQuoteOpe16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("TappQuoteOpe16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("TappQuoteOpe16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("TappQuoteOpe16");
                        bitmap = (Bitmap)obj;
                        // Later reads return this cached reference without asking the skin again.
                        BitmapCacheList["TappQuoteOpe16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource TappQuoteOpe16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "TappQuoteOpe16"); }
        }

        /// <summary>
        /// The 32 variant resolves through the same tiers under its own key.
        /// </summary>
        public static Bitmap TappQuoteOpe32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("TappQuoteOpe32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("TappQuoteOpe32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("TappQuoteOpe32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["TappQuoteOpe32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource TappQuoteOpe32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "TappQuoteOpe32"); }
        }

        /// <summary>
        /// The first read that reaches the resource fills "Task16"; after that, reads return from
        /// the cache.
        /// </summary>
        public static Bitmap Task16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Task16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Task16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("Task16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Task16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource Task16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Task16"); }
        }

        /// <summary>
        /// Trace: a miss, then no skin override, then a resource read and store; the second read
        /// hits "Task32".
        /// </summary>
        public static Bitmap Task32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("Task32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("Task32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("Task32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["Task32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Points at the embedded 32 variant and says nothing about any skin override.
        /// </summary>
        public static ImageResource Task32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Task32"); }
        }

        /// <summary>
        /// Kept separate from the start-cut bar-tube icons by key.
        /// </summary>
        public static Bitmap ToCutBarTube16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ToCutBarTube16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ToCutBarTube16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("ToCutBarTube16");
                        bitmap = (Bitmap)obj;
                        // Written only when both the cache lookup and the override have failed.
                        BitmapCacheList["ToCutBarTube16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        public static ImageResource ToCutBarTube16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutBarTube16"); }
        }

        /// <summary>
        /// Independent of the 16 variant: separate entry, separate first load.
        /// </summary>
        public static Bitmap ToCutBarTube32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ToCutBarTube32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ToCutBarTube32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("ToCutBarTube32");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["ToCutBarTube32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Matches the getter's key so that both name the same embedded entry.
        /// </summary>
        public static ImageResource ToCutBarTube32Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutBarTube32"); }
        }

        /// <summary>
        /// The job-order variant of the to-cut icons follows the same tiers under its own key.
        /// </summary>
        public static Bitmap ToCutJobOrder16
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ToCutJobOrder16", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ToCutJobOrder16", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("ToCutJobOrder16");
                        bitmap = (Bitmap)obj;
                        BitmapCacheList["ToCutJobOrder16"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// The descriptor for the 16 variant; reading it does not load the image.
        /// </summary>
        public static ImageResource ToCutJobOrder16Rsc
        {
            get { return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ToCutJobOrder16"); }
        }

        /// <summary>
        /// The last getter follows the same path. A first read with no skin stores the bitmap under
        /// "ToCutJobOrder32", and later reads return it from the cache.
        /// </summary>
        public static Bitmap ToCutJobOrder32
        {
            get
            {
                Bitmap bitmap;
                if (!BitmapCacheList.TryGetValue("ToCutJobOrder32", out bitmap))
                {
                    if (!SkinManagerTool.GetCustom("ToCutJobOrder32", out bitmap))
                    {
                        var obj = SkinResourceManager.GetObject("ToCutJobOrder32");
                        bitmap = (Bitmap)obj;
                        // After this store, the cached bitmap is shared by every later caller, so
                        // none of them should dispose it.
                        BitmapCacheList["ToCutJobOrder32"] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        #endregion
    }
}

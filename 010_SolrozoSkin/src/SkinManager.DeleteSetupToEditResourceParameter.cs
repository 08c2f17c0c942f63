/*
 * Serves named bitmaps through static properties, each pairing a cached Bitmap getter with an
 * ImageResource descriptor built from the same key. A getter first looks in BitmapCacheList, which
 * every getter shares and which lasts as long as the static class. On a miss it asks
 * SkinManagerTool.GetCustom for an override. Only when that fails does it load the object by key
 * from SkinResourceManager and store it. Custom overrides are returned without being stored, so
 * they are looked up again on each read, while resource-loaded images are loaded once per key and
 * then served from the cache. The descriptor properties never touch the cache or the override
 * lookup.
 */
using System.Drawing;

namespace Solrozo.Skin
{
    public static partial class SkinManager
    {
        /// <summary>
        /// DeleteSetup32 shows the pattern that every Bitmap property here repeats with its own
        /// key. The key string appears four times, and all four must stay identical: a mismatch
        /// would cache the image under one name and look it up under another, reloading it on every
        /// read. A first read goes like this: the cache misses, GetCustom returns false,
        /// GetObject("DeleteSetup32") yields a Bitmap, and that Bitmap is stored. The second read
        /// then returns that same instance straight from the cache.
        /// </summary>
        public static Bitmap DeleteSetup32
        {
            get
            {
                // A hit returns at once, even if the stored value is null, and nothing below runs.
                // For a key that is already cached, a later change to custom images or to the
                // resources is therefore never seen.
                if (!BitmapCacheList.TryGetValue("DeleteSetup32", out var image))
                {
                    // When GetCustom reports success, its out value is returned as is and is never
                    // written to the cache. Each later read of this property therefore repeats
                    // both the cache miss and the GetCustom call.
                    if (!SkinManagerTool.GetCustom("DeleteSetup32", out image))
                    {
                        // Reached only when the cache misses and GetCustom reports no override;
                        // the lookup uses the same key as the cache, so the stored entry and the
                        // resource entry stay in step.
                        var value = SkinResourceManager.GetObject("DeleteSetup32");
                        // This assignment replaces whatever GetCustom left in image when it
                        // returned false. The explicit cast throws InvalidCastException if the
                        // entry is not a Bitmap; in that case nothing is cached, so the next read
                        // tries again. A null result casts to null without error.
                        image = (Bitmap)value;
                        // The Bitmap reference itself is stored, so every caller receives the same
                        // object from then on, and disposing it or drawing on it affects all later
                        // readers. A null from GetObject is stored too, so later reads return null
                        // from the cache without asking the resource manager again.
                        BitmapCacheList["DeleteSetup32"] = image;
                    }
                }
                // Returns whichever branch supplied the image: the cache, the custom lookup or the
                // resource load.
                return image;
            }
        }


        /// <summary>
        /// Builds a new ImageResource on every read from three strings: the assembly file name, the
        /// resource base name and the key. Two reads therefore give two distinct objects with equal
        /// content. It never consults GetCustom or the cache, so it names the entry in that
        /// resource set even when a custom override is what DeleteSetup32 returns.
        /// </summary>
        public static ImageResource DeleteSetup32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DeleteSetup32");

        /// <summary>
        /// Same lookup with the key "DeleteStep16". Its cache slot is independent of DeleteSetup32,
        /// so loading one never loads or evicts the other.
        /// </summary>
        public static Bitmap DeleteStep16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DeleteStep16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DeleteStep16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DeleteStep16");
                        image = (Bitmap)value;
                        BitmapCacheList["DeleteStep16"] = image;
                    }
                }
                return image;
            }
        }


        /// <summary>
        /// The descriptor and the getter above share only the key string, so renaming the resource
        /// means editing the getter's four occurrences and this one together.
        /// </summary>
        public static ImageResource DeleteStep16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DeleteStep16");

        /// <summary>
        /// Three reads with no custom image cost three cache lookups, one GetCustom call and one
        /// GetObject call. With a custom image they cost three cache misses, three GetCustom calls
        /// and no resource load.
        /// </summary>
        public static Bitmap Depend16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Depend16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("Depend16", out image))
                    {
                        var value = SkinResourceManager.GetObject("Depend16");
                        image = (Bitmap)value;
                        BitmapCacheList["Depend16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource Depend16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Depend16");

        /// <summary>
        /// Suppose GetCustom("Design16") returns false on the first read and true on a later one.
        /// The later read still returns the resource copy, because the cache check at the top
        /// succeeds before GetCustom is asked.
        /// </summary>
        public static Bitmap Design16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Design16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("Design16", out image))
                    {
                        var value = SkinResourceManager.GetObject("Design16");
                        image = (Bitmap)value;
                        BitmapCacheList["Design16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource Design16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Design16");

        /// <summary>
        /// This property and the Orange and Red ones below keep separate keys. All three can be
        /// cached at once, and an exception while loading one leaves the others untouched.
        /// </summary>
        public static Bitmap DetailFieldGreen16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DetailFieldGreen16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DetailFieldGreen16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DetailFieldGreen16");
                        image = (Bitmap)value;
                        BitmapCacheList["DetailFieldGreen16"] = image;
                    }
                }
                return image;
            }
        }


        /// <summary>
        /// Being expression-bodied, this runs its constructor call on each access; comparing two
        /// reads by reference always gives false.
        /// </summary>
        public static ImageResource DetailFieldGreen16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DetailFieldGreen16");

        /// <summary>
        /// If the resource set held a non-Bitmap object under this key, the cast would throw on
        /// every read, since nothing is ever stored for it.
        /// </summary>
        public static Bitmap DetailFieldOrange16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DetailFieldOrange16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DetailFieldOrange16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DetailFieldOrange16");
                        image = (Bitmap)value;
                        BitmapCacheList["DetailFieldOrange16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DetailFieldOrange16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DetailFieldOrange16");

        /// <summary>
        /// Once loaded, this image is never removed or reloaded by this getter. A later change to
        /// the resource entry or to the custom images does not reach callers.
        /// </summary>
        public static Bitmap DetailFieldRed16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DetailFieldRed16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DetailFieldRed16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DetailFieldRed16");
                        image = (Bitmap)value;
                        BitmapCacheList["DetailFieldRed16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DetailFieldRed16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DetailFieldRed16");

        /// <summary>
        /// The number in the key is only part of the lookup string; the getter neither checks nor
        /// changes the bitmap's dimensions.
        /// </summary>
        public static Bitmap DetailLinkGreen48
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DetailLinkGreen48", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DetailLinkGreen48", out image))
                    {
                        var value = SkinResourceManager.GetObject("DetailLinkGreen48");
                        image = (Bitmap)value;
                        BitmapCacheList["DetailLinkGreen48"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DetailLinkGreen48Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DetailLinkGreen48");

        /// <summary>
        /// This property and DisplayNestedItem32 below are different keys with separate cache
        /// entries. Reading one never produces the other by scaling.
        /// </summary>
        public static Bitmap DisplayNestedItem16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DisplayNestedItem16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DisplayNestedItem16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DisplayNestedItem16");
                        image = (Bitmap)value;
                        BitmapCacheList["DisplayNestedItem16"] = image;
                    }
                }
                return image;
            }
        }


        /// <summary>
        /// Carries only names, not pixels, so reading it never loads the image or fills the cache
        /// for DisplayNestedItem16.
        /// </summary>
        public static ImageResource DisplayNestedItem16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DisplayNestedItem16");

        public static Bitmap DisplayNestedItem32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DisplayNestedItem32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DisplayNestedItem32", out image))
                    {
                        var value = SkinResourceManager.GetObject("DisplayNestedItem32");
                        image = (Bitmap)value;
                        BitmapCacheList["DisplayNestedItem32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DisplayNestedItem32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DisplayNestedItem32");

        /// <summary>
        /// DoComplete16 and DoNoComplete16 below differ by two letters. Mistyping either in any of
        /// its four occurrences would serve or cache whatever image the mistyped key names.
        /// </summary>
        public static Bitmap DoComplete16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DoComplete16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DoComplete16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DoComplete16");
                        image = (Bitmap)value;
                        BitmapCacheList["DoComplete16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DoComplete16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DoComplete16");

        /// <summary>
        /// Follows the same order as every getter here: cache, then GetCustom, then GetObject. The
        /// first source that answers decides the result for this read.
        /// </summary>
        public static Bitmap DoNoComplete16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DoNoComplete16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DoNoComplete16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DoNoComplete16");
                        image = (Bitmap)value;
                        BitmapCacheList["DoNoComplete16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DoNoComplete16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DoNoComplete16");

        /// <summary>
        /// Any exception thrown by SkinResourceManager.GetObject passes straight to the caller, and
        /// no cache entry is written, so the next read repeats the load.
        /// </summary>
        public static Bitmap Down16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Down16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("Down16", out image))
                    {
                        var value = SkinResourceManager.GetObject("Down16");
                        image = (Bitmap)value;
                        BitmapCacheList["Down16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource Down16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Down16");

        /// <summary>
        /// The 16 and 32 variants below are fetched and cached independently. A custom override for
        /// one does not apply to the other unless GetCustom also answers for that key.
        /// </summary>
        public static Bitmap DownloadAttachment16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DownloadAttachment16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DownloadAttachment16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DownloadAttachment16");
                        image = (Bitmap)value;
                        BitmapCacheList["DownloadAttachment16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DownloadAttachment16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DownloadAttachment16");

        /// <summary>
        /// A caller that disposes the returned Bitmap leaves that disposed instance in the cache,
        /// and every later read of DownloadAttachment32 receives it.
        /// </summary>
        public static Bitmap DownloadAttachment32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DownloadAttachment32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DownloadAttachment32", out image))
                    {
                        var value = SkinResourceManager.GetObject("DownloadAttachment32");
                        image = (Bitmap)value;
                        BitmapCacheList["DownloadAttachment32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DownloadAttachment32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DownloadAttachment32");

        /// <summary>
        /// After the first successful resource load, the only work left per read is the TryGetValue
        /// call with "DoZip16".
        /// </summary>
        public static Bitmap DoZip16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DoZip16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DoZip16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DoZip16");
                        image = (Bitmap)value;
                        BitmapCacheList["DoZip16"] = image;
                    }
                }
                return image;
            }
        }


        /// <summary>
        /// The assembly and resource base strings are the same literals in every descriptor here;
        /// only the third argument varies per image.
        /// </summary>
        public static ImageResource DoZip16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DoZip16");

        /// <summary>
        /// As elsewhere, a GetCustom hit for "DoZip32" leaves the cache empty for this key, so the
        /// override can vary from read to read.
        /// </summary>
        public static Bitmap DoZip32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DoZip32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DoZip32", out image))
                    {
                        var value = SkinResourceManager.GetObject("DoZip32");
                        image = (Bitmap)value;
                        BitmapCacheList["DoZip32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DoZip32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DoZip32");

        /// <summary>
        /// The key is used exactly as spelled, "DrillQuoteOpe16", in the cache, the custom lookup,
        /// the resource lookup and the descriptor.
        /// </summary>
        public static Bitmap DrillQuoteOpe16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DrillQuoteOpe16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DrillQuoteOpe16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DrillQuoteOpe16");
                        image = (Bitmap)value;
                        BitmapCacheList["DrillQuoteOpe16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DrillQuoteOpe16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DrillQuoteOpe16");

        /// <summary>
        /// When the cache misses, the out variable from TryGetValue holds its default value. It is
        /// only used after GetCustom or the cast has assigned it.
        /// </summary>
        public static Bitmap DrillQuoteOpe32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DrillQuoteOpe32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DrillQuoteOpe32", out image))
                    {
                        var value = SkinResourceManager.GetObject("DrillQuoteOpe32");
                        image = (Bitmap)value;
                        BitmapCacheList["DrillQuoteOpe32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DrillQuoteOpe32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DrillQuoteOpe32");

        /// <summary>
        /// The cache is keyed by name only, so the 16 and 32 entries for this image never collide,
        /// and each load costs one GetObject call.
        /// </summary>
        public static Bitmap DuplicateClientOrder16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DuplicateClientOrder16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DuplicateClientOrder16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DuplicateClientOrder16");
                        image = (Bitmap)value;
                        BitmapCacheList["DuplicateClientOrder16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DuplicateClientOrder16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DuplicateClientOrder16");

        /// <summary>
        /// A null stored here by an earlier load keeps being returned. No later read calls
        /// GetCustom or GetObject again for this key.
        /// </summary>
        public static Bitmap DuplicateClientOrder32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DuplicateClientOrder32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DuplicateClientOrder32", out image))
                    {
                        var value = SkinResourceManager.GetObject("DuplicateClientOrder32");
                        image = (Bitmap)value;
                        BitmapCacheList["DuplicateClientOrder32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DuplicateClientOrder32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DuplicateClientOrder32");

        /// <summary>
        /// Same three-step lookup. Callers that need the descriptor rather than the pixels should
        /// read DxfConfigurationEditor16Rsc, which avoids loading the bitmap.
        /// </summary>
        public static Bitmap DxfConfigurationEditor16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DxfConfigurationEditor16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DxfConfigurationEditor16", out image))
                    {
                        var value = SkinResourceManager.GetObject("DxfConfigurationEditor16");
                        image = (Bitmap)value;
                        BitmapCacheList["DxfConfigurationEditor16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DxfConfigurationEditor16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DxfConfigurationEditor16");

        /// <summary>
        /// First read with no override: cache miss, GetCustom false, GetObject, cast, store. Every
        /// read after that is a single cache hit.
        /// </summary>
        public static Bitmap DxfConfigurationEditor32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("DxfConfigurationEditor32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("DxfConfigurationEditor32", out image))
                    {
                        var value = SkinResourceManager.GetObject("DxfConfigurationEditor32");
                        image = (Bitmap)value;
                        BitmapCacheList["DxfConfigurationEditor32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource DxfConfigurationEditor32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "DxfConfigurationEditor32");

        /// <summary>
        /// Edit16 and Edit32 below share a prefix but not a key. A prefix-based change would have
        /// to touch both getters and both descriptors.
        /// </summary>
        public static Bitmap Edit16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Edit16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("Edit16", out image))
                    {
                        var value = SkinResourceManager.GetObject("Edit16");
                        image = (Bitmap)value;
                        BitmapCacheList["Edit16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource Edit16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Edit16");

        /// <summary>
        /// Nothing here checks the returned object beyond the cast, so the caller receives whatever
        /// Bitmap the resource set holds under "Edit32".
        /// </summary>
        public static Bitmap Edit32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Edit32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("Edit32", out image))
                    {
                        var value = SkinResourceManager.GetObject("Edit32");
                        image = (Bitmap)value;
                        BitmapCacheList["Edit32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource Edit32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Edit32");

        /// <summary>
        /// The cast is the only type check; a GetCustom result already has the variable's type
        /// through its out parameter, so no cast is applied to it.
        /// </summary>
        public static Bitmap EditAction16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditAction16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditAction16", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditAction16");
                        image = (Bitmap)value;
                        BitmapCacheList["EditAction16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditAction16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditAction16");

        /// <summary>
        /// If GetCustom throws instead of returning false, the exception reaches the caller and the
        /// resource fallback is not tried.
        /// </summary>
        public static Bitmap EditCaoAssembly16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditCaoAssembly16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditCaoAssembly16", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditCaoAssembly16");
                        image = (Bitmap)value;
                        BitmapCacheList["EditCaoAssembly16"] = image;
                    }
                }
                return image;
            }
        }


        /// <summary>
        /// Each read allocates a new descriptor, so a caller that keeps one should hold on to its
        /// own reference rather than expect the property to return the same object.
        /// </summary>
        public static ImageResource EditCaoAssembly16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditCaoAssembly16");

        /// <summary>
        /// Same lookup order; a custom override for this key is fetched again on every read because
        /// only the resource branch writes to BitmapCacheList.
        /// </summary>
        public static Bitmap EditCaoAssembly32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditCaoAssembly32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditCaoAssembly32", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditCaoAssembly32");
                        image = (Bitmap)value;
                        BitmapCacheList["EditCaoAssembly32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditCaoAssembly32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditCaoAssembly32");

        /// <summary>
        /// Nothing is cached until GetObject has returned and the cast has succeeded. A failure at
        /// either step leaves no partial entry for this key.
        /// </summary>
        public static Bitmap EditParameter16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditParameter16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditParameter16", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditParameter16");
                        image = (Bitmap)value;
                        BitmapCacheList["EditParameter16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditParameter16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditParameter16");

        /// <summary>
        /// The 16 and 32 variants below each load and cache their own Bitmap. Reading both costs
        /// two GetObject calls when neither has an override.
        /// </summary>
        public static Bitmap EditPartEstimationMode16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditPartEstimationMode16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditPartEstimationMode16", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditPartEstimationMode16");
                        image = (Bitmap)value;
                        BitmapCacheList["EditPartEstimationMode16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditPartEstimationMode16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditPartEstimationMode16");

        /// <summary>
        /// A hit returns the stored reference unchanged; no copy is made, so every caller draws
        /// from the same bitmap object.
        /// </summary>
        public static Bitmap EditPartEstimationMode32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditPartEstimationMode32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditPartEstimationMode32", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditPartEstimationMode32");
                        image = (Bitmap)value;
                        BitmapCacheList["EditPartEstimationMode32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditPartEstimationMode32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditPartEstimationMode32");

        /// <summary>
        /// Reached through the same path as every getter here. Only this key,
        /// "EditPartMaterialMachine16", ties it to its resource and custom entries.
        /// </summary>
        public static Bitmap EditPartMaterialMachine16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditPartMaterialMachine16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditPartMaterialMachine16", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditPartMaterialMachine16");
                        image = (Bitmap)value;
                        BitmapCacheList["EditPartMaterialMachine16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditPartMaterialMachine16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditPartMaterialMachine16");

        /// <summary>
        /// Once cached from the resource set, this entry shadows any override GetCustom might offer
        /// later for "EditPartMaterialMachine32".
        /// </summary>
        public static Bitmap EditPartMaterialMachine32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditPartMaterialMachine32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditPartMaterialMachine32", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditPartMaterialMachine32");
                        image = (Bitmap)value;
                        BitmapCacheList["EditPartMaterialMachine32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditPartMaterialMachine32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditPartMaterialMachine32");

        /// <summary>
        /// This getter and the next three form part and tube pairs at two sizes. Each is a separate
        /// key with its own cache slot and descriptor.
        /// </summary>
        public static Bitmap EditQuoteMachinablePart16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditQuoteMachinablePart16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditQuoteMachinablePart16", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditQuoteMachinablePart16");
                        image = (Bitmap)value;
                        BitmapCacheList["EditQuoteMachinablePart16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditQuoteMachinablePart16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditQuoteMachinablePart16");

        /// <summary>
        /// Example: reading this twice with an override present calls GetCustom twice and returns
        /// whatever it supplies each time; GetObject is never called.
        /// </summary>
        public static Bitmap EditQuoteMachinablePart32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditQuoteMachinablePart32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditQuoteMachinablePart32", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditQuoteMachinablePart32");
                        image = (Bitmap)value;
                        BitmapCacheList["EditQuoteMachinablePart32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditQuoteMachinablePart32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditQuoteMachinablePart32");

        /// <summary>
        /// The lookup does not guard against concurrent first reads. How two simultaneous misses
        /// interact depends on the collection behind BitmapCacheList.
        /// </summary>
        public static Bitmap EditQuoteMachinableTube16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditQuoteMachinableTube16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditQuoteMachinableTube16", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditQuoteMachinableTube16");
                        image = (Bitmap)value;
                        BitmapCacheList["EditQuoteMachinableTube16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditQuoteMachinableTube16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditQuoteMachinableTube16");

        /// <summary>
        /// Same pattern; the descriptor below names the same key but is built independently and
        /// does not reflect whether this image came from a custom source.
        /// </summary>
        public static Bitmap EditQuoteMachinableTube32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditQuoteMachinableTube32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditQuoteMachinableTube32", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditQuoteMachinableTube32");
                        image = (Bitmap)value;
                        BitmapCacheList["EditQuoteMachinableTube32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditQuoteMachinableTube32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditQuoteMachinableTube32");

        /// <summary>
        /// The EditResource family here has four kinds (plain, Info, Model, Parameter), each with
        /// 16 and 32 keys, and every one follows the identical cache, override and resource
        /// sequence.
        /// </summary>
        public static Bitmap EditResource16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditResource16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditResource16", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditResource16");
                        image = (Bitmap)value;
                        BitmapCacheList["EditResource16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditResource16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditResource16");

        /// <summary>
        /// If GetObject returns null for "EditResource32", the null is cached and returned on this
        /// and every later read.
        /// </summary>
        public static Bitmap EditResource32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditResource32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditResource32", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditResource32");
                        image = (Bitmap)value;
                        BitmapCacheList["EditResource32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditResource32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditResource32");

        /// <summary>
        /// Resource loading happens at most once per successful key. A read that throws in the cast
        /// leaves the key uncached, and the load is attempted again next time.
        /// </summary>
        public static Bitmap EditResourceInfo16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditResourceInfo16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditResourceInfo16", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditResourceInfo16");
                        image = (Bitmap)value;
                        BitmapCacheList["EditResourceInfo16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditResourceInfo16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditResourceInfo16");

        /// <summary>
        /// Returns a shared instance after the first load, so callers should copy the bitmap before
        /// altering it.
        /// </summary>
        public static Bitmap EditResourceInfo32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditResourceInfo32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditResourceInfo32", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditResourceInfo32");
                        image = (Bitmap)value;
                        BitmapCacheList["EditResourceInfo32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditResourceInfo32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditResourceInfo32");

        /// <summary>
        /// The key is passed unchanged to both SkinManagerTool.GetCustom and
        /// SkinResourceManager.GetObject. Any override must be registered under exactly
        /// "EditResourceModel16".
        /// </summary>
        public static Bitmap EditResourceModel16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditResourceModel16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditResourceModel16", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditResourceModel16");
                        image = (Bitmap)value;
                        BitmapCacheList["EditResourceModel16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditResourceModel16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditResourceModel16");

        /// <summary>
        /// Same ordered lookup; after a resource load, a later GetCustom override for this key is
        /// never reached because the cache check comes first.
        /// </summary>
        public static Bitmap EditResourceModel32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditResourceModel32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditResourceModel32", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditResourceModel32");
                        image = (Bitmap)value;
                        BitmapCacheList["EditResourceModel32"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditResourceModel32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditResourceModel32");

        /// <summary>
        /// Like every getter here, it has no setter. The only way a value enters the cache for this
        /// key is the resource branch below.
        /// </summary>
        public static Bitmap EditResourceParameter16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditResourceParameter16", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditResourceParameter16", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditResourceParameter16");
                        image = (Bitmap)value;
                        BitmapCacheList["EditResourceParameter16"] = image;
                    }
                }
                return image;
            }
        }


        public static ImageResource EditResourceParameter16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditResourceParameter16");

        /// <summary>
        /// Last getter in this group. Its three sources are tried in the same order as all the
        /// others, and a resource-loaded result is stored under "EditResourceParameter32".
        /// </summary>
        public static Bitmap EditResourceParameter32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("EditResourceParameter32", out var image))
                {
                    if (!SkinManagerTool.GetCustom("EditResourceParameter32", out image))
                    {
                        var value = SkinResourceManager.GetObject("EditResourceParameter32");
                        image = (Bitmap)value;
                        BitmapCacheList["EditResourceParameter32"] = image;
                    }
                }
                return image;
            }
        }


        /// <summary>
        /// Built from the same three strings as the other descriptors. It is a new object on each
        /// read and carries no link to the cached Bitmap for this key.
        /// </summary>
        public static ImageResource EditResourceParameter32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "EditResourceParameter32");
    }
}

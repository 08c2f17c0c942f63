/*
 * Serves named section icons, each at two sizes marked by a 16 or 32 suffix, as shared Bitmap
 * objects and as ImageResource descriptors. Every Bitmap getter runs the same three-step lookup:
 * the shared BitmapCacheList first, then a custom image from SkinManagerTool.GetCustom, then the
 * embedded entry read through SkinResourceManager. Only that last step writes to the cache, so a
 * custom image is handed back without being stored. The Rsc properties skip the lookup and
 * describe the embedded entry by assembly file, resource base name and key.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Solrozo.NetKernel;

namespace Solrozo.Skin
{
    public static partial class SkinManager
    {
        #region Ressources



        /// <summary>
        /// Once the embedded image is cached, this property returns the same Bitmap instance on
        /// every call, so that object is shared by all callers. Disposing it or drawing onto it
        /// changes what every later caller receives.
        /// </summary>
        public static Bitmap SectionCTFreeProfile16
        {
            get
            {
                // The cache is checked before any custom image. Once this key holds the embedded
                // bitmap, a custom image that GetCustom could supply later is no longer reached
                // through this getter unless the entry is removed from BitmapCacheList.
                if (BitmapCacheList.TryGetValue("SectionCTFreeProfile16", out var bmp))
                    return bmp;

                // A custom image is returned as it comes and is not written into BitmapCacheList,
                // so GetCustom is asked again on each call while the key stays uncached.
                if (SkinManagerTool.GetCustom("SectionCTFreeProfile16", out bmp))
                    return bmp;

                // ResourceManager.GetObject yields null when no entry of this name exists, and the
                // cast lets null through. An entry of another type fails the cast with
                // InvalidCastException before anything is cached.
                bmp = (Bitmap)SkinResourceManager.GetObject("SectionCTFreeProfile16");
                // The loaded image is stored under the same key that the first check reads, so the
                // two strings must be spelled identically. If they differed, the resource would be
                // reloaded on every call.
                BitmapCacheList["SectionCTFreeProfile16"] = bmp;
                // Trace of a first call with no custom image: the cache misses, GetCustom returns
                // false, GetObject loads the entry and the cache stores it. A second call then
                // returns at the first check with that same object.
                return bmp;
            }
        }

        /// <summary>
        /// Builds a new descriptor on each read and touches neither the cache nor GetCustom, so it
        /// always names the embedded entry, even when the Bitmap property above returns a custom
        /// image. Its key must equal the getter's key for the two to describe the same picture.
        /// </summary>
        public static ImageResource SectionCTFreeProfile16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionCTFreeProfile16");



        /// <summary>
        /// The 32 variant uses its own key, so its cache slot, custom override and embedded entry
        /// are independent of the 16 variant. Loading one size never loads or replaces the other.
        /// </summary>
        public static Bitmap SectionCTFreeProfile32
        {
            get
            {
                // The out variable bmp declared here is reused by GetCustom, and out forces that
                // call to assign it, so nothing left by the failed cache lookup survives into a
                // return.
                if (BitmapCacheList.TryGetValue("SectionCTFreeProfile32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionCTFreeProfile32", out bmp))
                    return bmp;

                // The cast is written out because GetObject is typed as object. The name passed
                // here must match the stored entry name exactly, size suffix included.
                bmp = (Bitmap)SkinResourceManager.GetObject("SectionCTFreeProfile32");
                BitmapCacheList["SectionCTFreeProfile32"] = bmp;
                return bmp;
            }
        }

        /// <summary>
        /// The assembly file and resource base name are written out on every Rsc line. Renaming
        /// either means editing each descriptor in this file.
        /// </summary>
        public static ImageResource SectionCTFreeProfile32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionCTFreeProfile32");



        /// <summary>
        /// Nothing in these getters maps a size number to a key; the size is fixed by which
        /// property the caller reads, here the 16 one.
        /// </summary>
        public static Bitmap SectionDisplayInfo16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionDisplayInfo16", out var bmp))
                    return bmp;

                // When GetCustom reports true, whatever it put into bmp is returned unchanged,
                // with no fall back to the embedded image, so the flag alone decides which path
                // wins.
                if (SkinManagerTool.GetCustom("SectionDisplayInfo16", out bmp))
                    return bmp;

                // A missing entry gives null here, which is passed to the cache and returned.
                // Callers that read a key absent from the resources must therefore be ready for a
                // null Bitmap.
                bmp = (Bitmap)SkinResourceManager.GetObject("SectionDisplayInfo16");
                BitmapCacheList["SectionDisplayInfo16"] = bmp;
                return bmp;
            }
        }

        /// <summary>
        /// Each read constructs the descriptor again from three literals, so producing it never
        /// loads the image and nothing about it is kept between reads.
        /// </summary>
        public static ImageResource SectionDisplayInfo16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionDisplayInfo16");



        /// <summary>
        /// Adding another icon in this pattern means writing its key four times inside the getter
        /// and once more in its Rsc line. The compiler does not check that these five strings
        /// agree.
        /// </summary>
        public static Bitmap SectionDisplayInfo32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionDisplayInfo32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionDisplayInfo32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionDisplayInfo32");
                // Storing happens only after GetObject and the cast succeed. If either throws, the
                // key stays uncached and the next call repeats the whole lookup.
                BitmapCacheList["SectionDisplayInfo32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionDisplayInfo32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionDisplayInfo32");



        /// <summary>
        /// The property has only a getter. What it returns can change only through GetCustom before
        /// the key is cached, or through changes made to BitmapCacheList itself.
        /// </summary>
        public static Bitmap SectionEllipse16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionEllipse16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionEllipse16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionEllipse16");
                BitmapCacheList["SectionEllipse16"] = bmp;
                return bmp;
            }
        }

        /// <summary>
        /// Points at the embedded SectionEllipse16 entry even when a custom image is active for
        /// that key, since this line never consults GetCustom.
        /// </summary>
        public static ImageResource SectionEllipse16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionEllipse16");



        /// <summary>
        /// BitmapCacheList is read unqualified from this static getter, so it is a static member of
        /// SkinManager. An entry stored here lasts as long as the class's static state and is
        /// shared by every part of this partial class.
        /// </summary>
        public static Bitmap SectionEllipse32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionEllipse32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionEllipse32", out bmp))
                    return bmp;

                // Only this branch reads from the resources. On later calls the first check
                // returns before GetCustom or GetObject runs.
                bmp = (Bitmap)SkinResourceManager.GetObject("SectionEllipse32");
                BitmapCacheList["SectionEllipse32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionEllipse32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionEllipse32");



        /// <summary>
        /// Keys are matched as whole strings, so SectionFlat16 and SectionFlat32 share no cache
        /// slot even though they differ only in the suffix.
        /// </summary>
        public static Bitmap SectionFlat16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionFlat16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionFlat16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionFlat16");
                BitmapCacheList["SectionFlat16"] = bmp;
                return bmp;
            }
        }

        /// <summary>
        /// Like every Rsc property, this takes no part in caching, so reading it before or after
        /// SectionFlat16 changes nothing for the getter.
        /// </summary>
        public static ImageResource SectionFlat16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionFlat16");



        public static Bitmap SectionFlat32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionFlat32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionFlat32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionFlat32");
                BitmapCacheList["SectionFlat32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionFlat32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionFlat32");



        /// <summary>
        /// Same three-step lookup under the key SectionFreeProfile16. The cache is filled only on a
        /// call that reaches GetObject.
        /// </summary>
        public static Bitmap SectionFreeProfile16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionFreeProfile16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionFreeProfile16", out bmp))
                    return bmp;

                // SkinResourceManager is the single manager every getter here reads from. Which
                // assembly and base name it reads is fixed where it is created, not in this
                // getter.
                bmp = (Bitmap)SkinResourceManager.GetObject("SectionFreeProfile16");
                BitmapCacheList["SectionFreeProfile16"] = bmp;
                return bmp;
            }
        }

        /// <summary>
        /// The descriptor hands over the assembly file, base name and key as strings rather than a
        /// Bitmap, so creating it never triggers the lookup above.
        /// </summary>
        public static ImageResource SectionFreeProfile16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionFreeProfile16");



        public static Bitmap SectionFreeProfile32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionFreeProfile32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionFreeProfile32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionFreeProfile32");
                BitmapCacheList["SectionFreeProfile32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionFreeProfile32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionFreeProfile32");



        /// <summary>
        /// Separate from SectionFreeProfile16 despite the similar name: each getter reads and fills
        /// only the slot named by its own literal.
        /// </summary>
        public static Bitmap SectionFreeTube16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionFreeTube16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionFreeTube16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionFreeTube16");
                BitmapCacheList["SectionFreeTube16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionFreeTube16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionFreeTube16");



        public static Bitmap SectionFreeTube32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionFreeTube32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionFreeTube32", out bmp))
                    return bmp;

                // ResourceManager lookups are case-sensitive by default, so this entry is found
                // only if the stored name has exactly this capitalisation.
                bmp = (Bitmap)SkinResourceManager.GetObject("SectionFreeTube32");
                BitmapCacheList["SectionFreeTube32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionFreeTube32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionFreeTube32");



        /// <summary>
        /// The getter does nothing with the parts of the name; SectionHalfOblong16 works purely as
        /// a literal key for the cache, GetCustom and the resources.
        /// </summary>
        public static Bitmap SectionHalfOblong16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionHalfOblong16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionHalfOblong16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionHalfOblong16");
                BitmapCacheList["SectionHalfOblong16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionHalfOblong16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionHalfOblong16");



        public static Bitmap SectionHalfOblong32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionHalfOblong32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionHalfOblong32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionHalfOblong32");
                BitmapCacheList["SectionHalfOblong32"] = bmp;
                // The value returned here is the same object just stored, so the caller already
                // holds the instance later calls will return.
                return bmp;
            }
        }

        public static ImageResource SectionHalfOblong32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionHalfOblong32");



        /// <summary>
        /// Short upper-case keys such as SectionHEA16 follow the same path as the longer ones and
        /// need no special handling.
        /// </summary>
        public static Bitmap SectionHEA16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionHEA16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionHEA16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionHEA16");
                BitmapCacheList["SectionHEA16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionHEA16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionHEA16");



        public static Bitmap SectionHEA32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionHEA32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionHEA32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionHEA32");
                BitmapCacheList["SectionHEA32"] = bmp;
                return bmp;
            }
        }

        /// <summary>
        /// Descriptor for the 32 variant; its key carries the 32 suffix, so it and SectionHEA16Rsc
        /// name two different entries.
        /// </summary>
        public static ImageResource SectionHEA32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionHEA32");



        public static Bitmap SectionHEB16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionHEB16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionHEB16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionHEB16");
                BitmapCacheList["SectionHEB16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionHEB16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionHEB16");



        public static Bitmap SectionHEB32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionHEB32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionHEB32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionHEB32");
                BitmapCacheList["SectionHEB32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionHEB32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionHEB32");



        /// <summary>
        /// A custom image for SectionHEM16 applies to this size only, because GetCustom receives
        /// the full key with its 16 suffix.
        /// </summary>
        public static Bitmap SectionHEM16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionHEM16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionHEM16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionHEM16");
                BitmapCacheList["SectionHEM16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionHEM16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionHEM16");



        public static Bitmap SectionHEM32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionHEM32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionHEM32", out bmp))
                    return bmp;

                // If this cast throws on the first call, no entry is written, so every later call
                // throws the same way until the resource itself is changed.
                bmp = (Bitmap)SkinResourceManager.GetObject("SectionHEM32");
                BitmapCacheList["SectionHEM32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionHEM32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionHEM32");



        public static Bitmap SectionHJIS16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionHJIS16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionHJIS16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionHJIS16");
                BitmapCacheList["SectionHJIS16"] = bmp;
                return bmp;
            }
        }
        /// <summary>
        /// Built independently of the getter above, so it stays valid to read even when the Bitmap
        /// cannot be loaded.
        /// </summary>
        public static ImageResource SectionHJIS16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionHJIS16");


        /// <summary>
        /// Reads and writes only the SectionHJIS32 slot, so loading SectionHJIS16 first leaves this
        /// key uncached.
        /// </summary>
        public static Bitmap SectionHJIS32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionHJIS32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionHJIS32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionHJIS32");
                BitmapCacheList["SectionHJIS32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionHJIS32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionHJIS32");



        public static Bitmap SectionIJIS16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionIJIS16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionIJIS16", out bmp))
                    return bmp;

                // Each getter calls GetObject with its own literal, so an entry renamed in the
                // resource file must be renamed here and in the two cache lines as well.
                bmp = (Bitmap)SkinResourceManager.GetObject("SectionIJIS16");
                BitmapCacheList["SectionIJIS16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionIJIS16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionIJIS16");



        public static Bitmap SectionIJIS32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionIJIS32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionIJIS32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionIJIS32");
                BitmapCacheList["SectionIJIS32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionIJIS32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionIJIS32");



        /// <summary>
        /// Same lookup under the key SectionIPE16. A cached entry takes precedence over any custom
        /// image from then on.
        /// </summary>
        public static Bitmap SectionIPE16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionIPE16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionIPE16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionIPE16");
                BitmapCacheList["SectionIPE16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionIPE16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionIPE16");



        public static Bitmap SectionIPE32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionIPE32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionIPE32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionIPE32");
                BitmapCacheList["SectionIPE32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionIPE32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionIPE32");



        /// <summary>
        /// Example: the first read of SectionIPN16 caches the embedded image. A second read returns
        /// it at the first check without calling GetCustom or GetObject.
        /// </summary>
        public static Bitmap SectionIPN16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionIPN16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionIPN16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionIPN16");
                BitmapCacheList["SectionIPN16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionIPN16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionIPN16");



        public static Bitmap SectionIPN32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionIPN32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionIPN32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionIPN32");
                BitmapCacheList["SectionIPN32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionIPN32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionIPN32");



        /// <summary>
        /// Same three-step lookup under the key SectionIUB16. Whatever the cache holds for this key
        /// is returned without further checks.
        /// </summary>
        public static Bitmap SectionIUB16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionIUB16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionIUB16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionIUB16");
                BitmapCacheList["SectionIUB16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionIUB16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionIUB16");



        public static Bitmap SectionIUB32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionIUB32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionIUB32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionIUB32");
                BitmapCacheList["SectionIUB32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionIUB32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionIUB32");



        /// <summary>
        /// The result is shared in the same way as every cached image here, so callers should draw
        /// it and leave it undisposed.
        /// </summary>
        public static Bitmap SectionIUC16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionIUC16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionIUC16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionIUC16");
                BitmapCacheList["SectionIUC16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionIUC16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionIUC16");



        public static Bitmap SectionIUC32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionIUC32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionIUC32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionIUC32");
                BitmapCacheList["SectionIUC32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionIUC32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionIUC32");



        /// <summary>
        /// A single letter after Section is still just part of the literal key; SectionL16 has no
        /// relation to SectionLGost16 or SectionLRound16 in the lookup.
        /// </summary>
        public static Bitmap SectionL16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionL16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionL16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionL16");
                BitmapCacheList["SectionL16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionL16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionL16");



        public static Bitmap SectionL32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionL32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionL32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionL32");
                BitmapCacheList["SectionL32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionL32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionL32");



        /// <summary>
        /// Same lookup under the key SectionLGost16. Its slot is independent of the SectionL16 slot
        /// despite the shared prefix.
        /// </summary>
        public static Bitmap SectionLGost16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionLGost16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionLGost16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionLGost16");
                BitmapCacheList["SectionLGost16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionLGost16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionLGost16");



        public static Bitmap SectionLGost32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionLGost32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionLGost32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionLGost32");
                BitmapCacheList["SectionLGost32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionLGost32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionLGost32");



        public static Bitmap SectionLRound16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionLRound16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionLRound16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionLRound16");
                BitmapCacheList["SectionLRound16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionLRound16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionLRound16");



        public static Bitmap SectionLRound32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionLRound32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionLRound32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionLRound32");
                BitmapCacheList["SectionLRound32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionLRound32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionLRound32");



        /// <summary>
        /// Same three-step lookup under the key SectionOblong16. This key does not overlap with
        /// SectionHalfOblong16 in the cache or the resources.
        /// </summary>
        public static Bitmap SectionOblong16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionOblong16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionOblong16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionOblong16");
                BitmapCacheList["SectionOblong16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionOblong16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionOblong16");



        public static Bitmap SectionOblong32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionOblong32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionOblong32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionOblong32");
                BitmapCacheList["SectionOblong32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionOblong32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionOblong32");



        /// <summary>
        /// Same lookup under the key SectionPlainRound16. A custom image is used only while no
        /// embedded image has been cached for this key.
        /// </summary>
        public static Bitmap SectionPlainRound16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionPlainRound16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionPlainRound16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionPlainRound16");
                BitmapCacheList["SectionPlainRound16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionPlainRound16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionPlainRound16");



        public static Bitmap SectionPlainRound32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionPlainRound32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionPlainRound32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionPlainRound32");
                BitmapCacheList["SectionPlainRound32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionPlainRound32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionPlainRound32");



        /// <summary>
        /// Same lookup under the key SectionRectangle16. It shares no slot with the
        /// SectionRectangleR1R2 keys further down.
        /// </summary>
        public static Bitmap SectionRectangle16
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionRectangle16", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionRectangle16", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionRectangle16");
                BitmapCacheList["SectionRectangle16"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionRectangle16Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionRectangle16");



        public static Bitmap SectionRectangle32
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionRectangle32", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionRectangle32", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionRectangle32");
                BitmapCacheList["SectionRectangle32"] = bmp;
                return bmp;
            }
        }

        public static ImageResource SectionRectangle32Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionRectangle32");



        /// <summary>
        /// Example: the key here is the name SectionRectangleR1R2 followed by the size 16, giving
        /// SectionRectangleR1R216. Any key built by appending a size to that name must produce
        /// exactly that text to reach the same cache slot and resource entry.
        /// </summary>
        public static Bitmap SectionRectangleR1R216
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionRectangleR1R216", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionRectangleR1R216", out bmp))
                    return bmp;

                bmp = (Bitmap)SkinResourceManager.GetObject("SectionRectangleR1R216");
                BitmapCacheList["SectionRectangleR1R216"] = bmp;
                return bmp;
            }
        }

        /// <summary>
        /// Names the embedded SectionRectangleR1R216 entry, the same key the getter above loads
        /// when no custom image applies.
        /// </summary>
        public static ImageResource SectionRectangleR1R216Rsc => new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "SectionRectangleR1R216");



        /// <summary>
        /// Same lookup under the key SectionRectangleR1R232, with its own cache slot independent of
        /// the 16 variant.
        /// </summary>
        public static Bitmap SectionRectangleR1R232
        {
            get
            {
                if (BitmapCacheList.TryGetValue("SectionRectangleR1R232", out var bmp))
                    return bmp;

                if (SkinManagerTool.GetCustom("SectionRectangleR1R232", out bmp))
                    return bmp;

                // This line is the only place that fills this slot. The first call that gets past
                // the cache and GetCustom pays for the resource load, and later calls return at
                // the first check.
                bmp = (Bitmap)SkinResourceManager.GetObject("SectionRectangleR1R232");
                BitmapCacheList["SectionRectangleR1R232"] = bmp;
                return bmp;
            }
        }

        #endregion
    }
}

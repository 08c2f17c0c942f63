/*
 * Exposes skin images as static SkinManager properties, mostly in pairs whose names end in 16 and
 * 32. Each Bitmap getter resolves its image in a fixed order: the shared BitmapCacheList first,
 * then an override from SkinManagerTool.GetCustom. Only when both miss does it read the embedded
 * resource from SkinResourceManager, which is then cached under the same key. Each Rsc property
 * returns a new ImageResource naming the skin DLL, the resource base name and the key, without
 * loading anything. The key string is the property name and must be identical in every lookup of
 * one getter.
 */
using Solrozo.NetKernel;
using System.Drawing;

namespace Solrozo.Skin
{
    /// <summary>
    /// 資源管理。
    /// </summary>
    public static partial class SkinManager
    {
        /// <summary>
        /// Builds a new ImageResource on every read from three literal strings; no bitmap is loaded
        /// and BitmapCacheList is untouched, so two reads give two distinct objects.
        /// </summary>
        public static ImageResource FoldQuoteOpe16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "FoldQuoteOpe16");

        /// <summary>
        /// Resolves FoldQuoteOpe32 with the cache taking priority over a custom override, and the
        /// override taking priority over the embedded resource.
        /// </summary>
        public static Bitmap FoldQuoteOpe32
        {
            get
            {
                Bitmap rst;
                // A cache hit returns at once and skips both later steps; after the first embedded
                // load this is the only path taken, costing one dictionary lookup per call.
                if (!BitmapCacheList.TryGetValue("FoldQuoteOpe32", out rst))
                {
                    // When GetCustom reports true, rst already holds the override and is returned
                    // without a cache write, so every later call repeats the cache miss and the
                    // custom lookup.
                    if (!SkinManagerTool.GetCustom("FoldQuoteOpe32", out rst))
                    {
                        // SkinResourceManager is reached only after both the cache and GetCustom
                        // came up empty for FoldQuoteOpe32.
                        object obj = SkinResourceManager.GetObject("FoldQuoteOpe32");
                        // GetObject returns object, hence the cast; it throws InvalidCastException
                        // for a stored object of another type, while a null object stays null.
                        rst = (Bitmap)obj;
                        // The write must use the same key as the TryGetValue check, otherwise the
                        // cache would never hit and the resource would be read on every call.
                        BitmapCacheList["FoldQuoteOpe32"] = rst;
                    }
                }
                // A bitmap handed out from the cache is one instance shared by all callers, so a
                // caller that disposed it would leave every later caller with a disposed bitmap.
                return rst;
            }
        }

        public static ImageResource FoldQuoteOpe32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "FoldQuoteOpe32");

        /// <summary>
        /// First call with no override: TryGetValue misses, GetCustom returns false, and the
        /// FoldTable16 resource is read, cast and stored. The second call returns from the
        /// TryGetValue check without reaching GetCustom.
        /// </summary>
        public static Bitmap FoldTable16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("FoldTable16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("FoldTable16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("FoldTable16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["FoldTable16"] = rst;
                    }
                }
                return rst;
            }
        }

        /// <summary>
        /// Holds only strings, so it says nothing about whether FoldTable16 has an override or a
        /// cached bitmap; reading it neither loads nor caches the image.
        /// </summary>
        public static ImageResource FoldTable16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "FoldTable16");

        /// <summary>
        /// The 32 variant is cached under its own key, so loading FoldTable16 neither fills nor
        /// reuses this entry; needing both sizes means two resource reads on first use.
        /// </summary>
        public static Bitmap FoldTable32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("FoldTable32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("FoldTable32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("FoldTable32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["FoldTable32"] = rst;
                    }
                }
                return rst;
            }
        }

        /// <summary>
        /// The key here is the same string the FoldTable32 getter uses, so both name the same
        /// embedded entry.
        /// </summary>
        public static ImageResource FoldTable32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "FoldTable32");

        /// <summary>
        /// Once FoldTubeMachine16 is cached from the embedded resource, the cache check runs before
        /// GetCustom, so an override that GetCustom would return is no longer consulted.
        /// </summary>
        public static Bitmap FoldTubeMachine16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("FoldTubeMachine16", out rst))
                {
                    // GetCustom is asked for an override only on a cache miss; its boolean result
                    // chooses between returning the override and falling through to the embedded
                    // FoldTubeMachine16.
                    if (!SkinManagerTool.GetCustom("FoldTubeMachine16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("FoldTubeMachine16");
                        rst = (Bitmap)obj;
                        // This write runs only on the embedded-resource path, which is why this
                        // getter never puts a FoldTubeMachine16 override into the cache.
                        BitmapCacheList["FoldTubeMachine16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource FoldTubeMachine16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "FoldTubeMachine16");

        /// <summary>
        /// Adding an image in this style means copying a getter and changing the key in all four
        /// places (TryGetValue, GetCustom, GetObject and the cache write), then adding the matching
        /// Rsc property.
        /// </summary>
        public static Bitmap FoldTubeMachine32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("FoldTubeMachine32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("FoldTubeMachine32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("FoldTubeMachine32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["FoldTubeMachine32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource FoldTubeMachine32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "FoldTubeMachine32");

        public static Bitmap ForceEmfView16
        {
            get
            {
                // rst can be declared without a value because the out arguments of TryGetValue or
                // GetCustom assign it before it is read, on every path.
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("ForceEmfView16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("ForceEmfView16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("ForceEmfView16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["ForceEmfView16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource ForceEmfView16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "ForceEmfView16");

        /// <summary>
        /// If the cast of the ForceEmfView32 resource throws, the exception leaves before the cache
        /// write, so nothing is stored and the next call attempts the load again.
        /// </summary>
        public static Bitmap ForceEmfView32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("ForceEmfView32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("ForceEmfView32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("ForceEmfView32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["ForceEmfView32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource ForceEmfView32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "ForceEmfView32");

        /// <summary>
        /// An override from GetCustom is returned exactly as that call supplied it; this getter
        /// neither copies nor stores it.
        /// </summary>
        public static Bitmap FreeShape16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("FreeShape16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("FreeShape16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("FreeShape16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["FreeShape16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource FreeShape16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "FreeShape16");

        /// <summary>
        /// With an empty cache and no override, two calls to FreeShape32 read SkinResourceManager
        /// once: the first stores the bitmap and the second finds it through TryGetValue.
        /// </summary>
        public static Bitmap FreeShape32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("FreeShape32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("FreeShape32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("FreeShape32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["FreeShape32"] = rst;
                    }
                }
                return rst;
            }
        }

        /// <summary>
        /// Every Rsc property repeats the DLL file name and the resource base name as literals, so
        /// moving the resources to another assembly or namespace means editing each one.
        /// </summary>
        public static ImageResource FreeShape32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "FreeShape32");

        /// <summary>
        /// BitmapCacheList is static, so a GenericAction16 entry stored by one caller serves all
        /// later callers; these getters write an entry only on a miss and never remove or replace
        /// one.
        /// </summary>
        public static Bitmap GenericAction16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GenericAction16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GenericAction16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GenericAction16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GenericAction16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GenericAction16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GenericAction16");

        /// <summary>
        /// Reading GenericAction32 after GenericAction16 does not reuse the 16 entry; the 32 key
        /// goes through its own miss, override check and resource read on first use.
        /// </summary>
        public static Bitmap GenericAction32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GenericAction32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GenericAction32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GenericAction32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GenericAction32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GenericAction32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GenericAction32");

        /// <summary>
        /// With an override present and the cache empty, each read of GenericFavorites16 costs a
        /// dictionary lookup plus a GetCustom call, since that result is never stored.
        /// </summary>
        public static Bitmap GenericFavorites16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GenericFavorites16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GenericFavorites16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GenericFavorites16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GenericFavorites16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GenericFavorites16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GenericFavorites16");

        public static Bitmap GenericFavorites32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GenericFavorites32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GenericFavorites32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GenericFavorites32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GenericFavorites32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GenericFavorites32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GenericFavorites32");

        /// <summary>
        /// The property name, the override lookup and the resource entry all use the one string
        /// GenericGeneral16, which keeps the three lookups aligned.
        /// </summary>
        public static Bitmap GenericGeneral16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GenericGeneral16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GenericGeneral16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GenericGeneral16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GenericGeneral16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GenericGeneral16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GenericGeneral16");

        /// <summary>
        /// The result is typed Bitmap through the out parameters of the cache and GetCustom and
        /// through the fallback cast, so callers need no cast of their own.
        /// </summary>
        public static Bitmap GenericGeneral32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GenericGeneral32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GenericGeneral32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GenericGeneral32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GenericGeneral32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GenericGeneral32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GenericGeneral32");

        /// <summary>
        /// GenericTask16 follows the same three-step order; across these getters the only per-image
        /// difference is the key literal.
        /// </summary>
        public static Bitmap GenericTask16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GenericTask16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GenericTask16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GenericTask16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GenericTask16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GenericTask16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GenericTask16");

        /// <summary>
        /// A caller that only needs to name GenericTask32 can use the Rsc property below, which
        /// avoids loading the image at all.
        /// </summary>
        public static Bitmap GenericTask32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GenericTask32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GenericTask32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GenericTask32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GenericTask32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GenericTask32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GenericTask32");

        /// <summary>
        /// Whichever bitmap is cached first for GenericView16 is served on every later call, since
        /// no getter here overwrites an existing entry.
        /// </summary>
        public static Bitmap GenericView16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GenericView16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GenericView16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GenericView16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GenericView16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GenericView16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GenericView16");

        public static Bitmap GenericView32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GenericView32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GenericView32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GenericView32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GenericView32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GenericView32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GenericView32");

        /// <summary>
        /// After an embedded load, every later read of Geometry16 returns the same reference, so
        /// two reads compared with ReferenceEquals give true.
        /// </summary>
        public static Bitmap Geometry16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Geometry16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Geometry16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Geometry16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Geometry16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Geometry16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Geometry16");

        public static Bitmap Geometry32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Geometry32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Geometry32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Geometry32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Geometry32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Geometry32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Geometry32");

        public static Bitmap GeometryActSign16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GeometryActSign16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GeometryActSign16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GeometryActSign16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GeometryActSign16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GeometryActSign16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GeometryActSign16");

        public static Bitmap GeometryActSign32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GeometryActSign32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GeometryActSign32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GeometryActSign32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GeometryActSign32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GeometryActSign32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GeometryActSign32");

        /// <summary>
        /// The order of the steps matters: checking GetCustom before the cache would let overrides
        /// win even after the first load, and writing the cache before the override test would
        /// cache overrides.
        /// </summary>
        public static Bitmap GeometryImport16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GeometryImport16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GeometryImport16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GeometryImport16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GeometryImport16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GeometryImport16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GeometryImport16");

        public static Bitmap GeometryImport32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GeometryImport32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GeometryImport32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GeometryImport32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GeometryImport32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GeometryImport32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GeometryImport32");

        /// <summary>
        /// GetSetup16 is resolved lazily: nothing is read until this property is first accessed,
        /// and reading GetSetup16Rsc does not trigger that load.
        /// </summary>
        public static Bitmap GetSetup16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GetSetup16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GetSetup16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GetSetup16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GetSetup16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GetSetup16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GetSetup16");

        public static Bitmap GetSetup32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GetSetup32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GetSetup32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GetSetup32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GetSetup32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GetSetup32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GetSetup32");

        public static Bitmap GlobalConfiguration16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GlobalConfiguration16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GlobalConfiguration16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GlobalConfiguration16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GlobalConfiguration16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GlobalConfiguration16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GlobalConfiguration16");

        public static Bitmap GlobalConfiguration32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GlobalConfiguration32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GlobalConfiguration32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GlobalConfiguration32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GlobalConfiguration32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GlobalConfiguration32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GlobalConfiguration32");

        public static Bitmap Goto16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Goto16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Goto16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Goto16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Goto16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Goto16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Goto16");

        public static Bitmap Goto32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Goto32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Goto32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Goto32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Goto32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Goto32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Goto32");

        /// <summary>
        /// GotoLayout16 and Goto16 are different keys even though one name starts with the other,
        /// because the lookup matches the whole string.
        /// </summary>
        public static Bitmap GotoLayout16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GotoLayout16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GotoLayout16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GotoLayout16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GotoLayout16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GotoLayout16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GotoLayout16");

        public static Bitmap GotoLayout32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("GotoLayout32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("GotoLayout32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("GotoLayout32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["GotoLayout32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource GotoLayout32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "GotoLayout32");

        /// <summary>
        /// Help12 is the only image here whose name ends in 12; it is cached under its own key,
        /// apart from Help16 and Help32.
        /// </summary>
        public static Bitmap Help12
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Help12", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Help12", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Help12");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Help12"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Help12Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Help12");

        public static Bitmap Help16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Help16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Help16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Help16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Help16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Help16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Help16");

        public static Bitmap Help32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Help32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Help32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Help32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Help32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Help32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Help32");

        /// <summary>
        /// Trace with an override: the first call misses the cache, GetCustom returns true with the
        /// HideEntitySelector16 override, and the getter returns it. The second call repeats
        /// exactly those two steps.
        /// </summary>
        public static Bitmap HideEntitySelector16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("HideEntitySelector16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("HideEntitySelector16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("HideEntitySelector16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["HideEntitySelector16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource HideEntitySelector16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "HideEntitySelector16");

        public static Bitmap HideEntitySelector32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("HideEntitySelector32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("HideEntitySelector32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("HideEntitySelector32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["HideEntitySelector32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource HideEntitySelector32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "HideEntitySelector32");

        public static Bitmap HMin16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("HMin16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("HMin16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("HMin16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["HMin16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource HMin16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "HMin16");

        public static Bitmap HMin32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("HMin32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("HMin32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("HMin32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["HMin32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource HMin32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "HMin32");

        /// <summary>
        /// An exception from GetCustom or GetObject reaches the caller of Ignore16 unchanged,
        /// because the getter catches nothing.
        /// </summary>
        public static Bitmap Ignore16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Ignore16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Ignore16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Ignore16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Ignore16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Ignore16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Ignore16");

        public static Bitmap Ignore32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Ignore32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Ignore32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Ignore32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Ignore32"] = rst;
                    }
                }
                return rst;
            }
        }

        /// <summary>
        /// Written with a block body and a local, but like the expression-bodied Rsc properties it
        /// produces a new ImageResource on each read.
        /// </summary>
        public static ImageResource Ignore32Rsc
        {
            get
            {
                ImageResource rst;
                rst = new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Ignore32");
                return rst;
            }
        }

        /// <summary>
        /// Impact16 has no 32 getter alongside it here, so its first load fills a single cache
        /// entry.
        /// </summary>
        public static Bitmap Impact16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Impact16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Impact16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Impact16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Impact16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Impact16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Impact16");

        public static Bitmap Import16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Import16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Import16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Import16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Import16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Import16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Import16");

        public static Bitmap Import32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Import32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Import32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Import32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Import32"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Import32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Import32");

        /// <summary>
        /// Import3D16 and Import16 are distinct keys; the cache matches only the exact string, so
        /// one never serves the other.
        /// </summary>
        public static Bitmap Import3D16
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Import3D16", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Import3D16", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Import3D16");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Import3D16"] = rst;
                    }
                }
                return rst;
            }
        }

        public static ImageResource Import3D16Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Import3D16");

        /// <summary>
        /// The single return covers all three outcomes (cached, overridden or freshly loaded),
        /// because each path leaves its bitmap in rst.
        /// </summary>
        public static Bitmap Import3D32
        {
            get
            {
                Bitmap rst;
                if (!BitmapCacheList.TryGetValue("Import3D32", out rst))
                {
                    if (!SkinManagerTool.GetCustom("Import3D32", out rst))
                    {
                        object obj = SkinResourceManager.GetObject("Import3D32");
                        rst = (Bitmap)obj;
                        BitmapCacheList["Import3D32"] = rst;
                    }
                }
                return rst;
            }
        }

        /// <summary>
        /// Like the other descriptors, this names the Import3D32 entry by string only and loads
        /// nothing itself.
        /// </summary>
        public static ImageResource Import3D32Rsc => new ImageResource("Solrozo.Skin.dll","Solrozo.Skin.Properties.Resources", "Import3D32");
    }
}

/*
 * Serves the skin's named icon bitmaps. Each static Bitmap property tries three sources in order:
 * the shared BitmapCacheList, then a custom image from SkinManagerTool.GetCustom, then the
 * embedded resource table read through the lazily built SkinResourceManager. Each Bitmap property
 * has a companion ...Rsc property that builds a new ImageResource naming the assembly file,
 * resource base name and key, so a caller can pass a description of the image instead of the
 * image. TryGetResource runs the same lookup for any key and shares the cache with the properties,
 * so a property and a call with the same name use one entry. Only images read from the resource
 * table are written to the cache; custom images are returned without being stored.
 */
using Solrozo.Skin.Properties;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;

namespace Solrozo.Skin
{
    /// <summary>
    /// 圖像資源管理器。
	/// 集中管理等大小的應用程式圖標。
    /// </summary>
    public static partial class SkinManager
    {
        #region 客製化顏色所預載的 ResourceManager 物件

        /// <summary>
        /// 圖像緩存。
        /// </summary>
        private static readonly IDictionary<string, Bitmap> BitmapCacheList = new Dictionary<string, Bitmap>();

        /// <summary>
        /// 表面材質預載的 ResourceManager 物件。
        /// </summary>
        private static ResourceManager _SkinResourceManager;

        #endregion 客製化顏色所預載的 ResourceManager 物件

        #region 公開屬性

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap NewFreeTubeFromDPR32
        {
            // The key is nameof(NewFreeTubeFromDPR32), the text "NewFreeTubeFromDPR32". It is used
            // unchanged as the cache key, the custom-image name and the resource name, so renaming
            // the property also changes the resource it asks for.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(NewFreeTubeFromDPR32), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(NewFreeTubeFromDPR32), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(NewFreeTubeFromDPR32));
                        // GetObject yields null when the key is absent from the resource table,
                        // and the cast then gives null. An object of another type makes this
                        // explicit cast throw InvalidCastException.
                        bitmap = (Bitmap)resObj;
                        // The entry is written even when bitmap is null, so later reads find the
                        // key in the cache and return null without asking GetCustom or the
                        // resource table again.
                        BitmapCacheList[nameof(NewFreeTubeFromDPR32)] = bitmap;
                    }
                }
                // On a cache hit this is the stored instance, so every caller gets the same Bitmap
                // object.
                return bitmap;
            }
        }

        /// <summary>
        /// 新增自由曲面管（Ｄ） for Veterinary 的圖像資源。
        /// </summary>
        public static ImageResource NewFreeTubeFromDPR32Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "NewFreeTubeFromDPR32");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap NewFreeTubeFromDXF16
        {
            // Same lookup order as the property above, keyed by "NewFreeTubeFromDXF16". A custom
            // image found here is returned directly and is fetched through GetCustom again on the
            // next read, because only the resource path fills the cache.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(NewFreeTubeFromDXF16), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(NewFreeTubeFromDXF16), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(NewFreeTubeFromDXF16));
                        bitmap = (Bitmap)resObj;
                        // After this write, the next read of NewFreeTubeFromDXF16 stops at
                        // TryGetValue and skips both GetCustom and GetObject.
                        BitmapCacheList[nameof(NewFreeTubeFromDXF16)] = bitmap;
                    }
                }
                // bitmap holds a cached, custom or resource image here, or null when the resource
                // lookup found nothing.
                return bitmap;
            }
        }

        /// <summary>
        /// 新增自由曲面管（Ｘ） for Veterinary 的圖像資源。
        /// </summary>
        public static ImageResource NewFreeTubeFromDXF16Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "NewFreeTubeFromDXF16");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap NewFreeTubeFromDXF32
        {
            // Keyed by "NewFreeTubeFromDXF32"; it has its own cache entry, separate from the DXF16
            // variant, because the names differ.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(NewFreeTubeFromDXF32), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(NewFreeTubeFromDXF32), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(NewFreeTubeFromDXF32));
                        // A missing "NewFreeTubeFromDXF32" entry gives null here rather than an
                        // exception, unless the resource table itself cannot be located.
                        bitmap = (Bitmap)resObj;
                        BitmapCacheList[nameof(NewFreeTubeFromDXF32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// 新增自由曲面管（Ｘ） for Veterinary 的圖像資源。
        /// </summary>
        public static ImageResource NewFreeTubeFromDXF32Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "NewFreeTubeFromDXF32");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap NewFreeTubeFromGeometry16
        {
            // Keyed by "NewFreeTubeFromGeometry16"; the key text must match the custom image name
            // and the resource name exactly.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(NewFreeTubeFromGeometry16), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(NewFreeTubeFromGeometry16), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(NewFreeTubeFromGeometry16));
                        bitmap = (Bitmap)resObj;
                        // The cache is written only on this path, so the Geometry16 image stays
                        // cached for the life of the process once loaded from resources.
                        BitmapCacheList[nameof(NewFreeTubeFromGeometry16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// 新增自由曲面管（Ｇ） for Veterinary 的圖像資源。
        /// </summary>
        public static ImageResource NewFreeTubeFromGeometry16Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "NewFreeTubeFromGeometry16");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap SendToWorkshop16
        {
            // Keyed by "SendToWorkshop16", following the same cache, custom, resource order.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(SendToWorkshop16), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(SendToWorkshop16), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(SendToWorkshop16));
                        bitmap = (Bitmap)resObj;
                        // The dictionary is never cleared by this code, so a custom image added
                        // after this write is not seen by this property while the entry remains.
                        BitmapCacheList[nameof(SendToWorkshop16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// 傳送至工作台 的圖像資源。
        /// </summary>
        public static ImageResource SendToWorkshop16Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "SendToWorkshop16");
        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap ExtractCNFile16
        {
            // Keyed by "ExtractCNFile16"; a custom image with this name takes priority over the
            // embedded one on every uncached read.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(ExtractCNFile16), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(ExtractCNFile16), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(ExtractCNFile16));
                        bitmap = (Bitmap)resObj;
                        BitmapCacheList[nameof(ExtractCNFile16)] = bitmap;
                    }
                }
                // The caller may receive null if neither GetCustom nor the resource table supplied
                // an image.
                return bitmap;
            }
        }

        /// <summary>
        /// 擷取 CN 檔案 的圖像資源。
        /// </summary>
        public static ImageResource ExtractCNFile16Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "ExtractCNFile16");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap CreateMachinableTube16
        {
            // Keyed by "CreateMachinableTube16"; it is independent of CreateMachinableTube32
            // below, which uses a different key and cache entry.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(CreateMachinableTube16), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(CreateMachinableTube16), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(CreateMachinableTube16));
                        bitmap = (Bitmap)resObj;
                        BitmapCacheList[nameof(CreateMachinableTube16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// 建立加工管（方案） 的圖像資源。
        /// </summary>
        public static ImageResource CreateMachinableTube16Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "CreateMachinableTube16");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap CreateMachinableTube32
        {
            // Keyed by "CreateMachinableTube32". The lookup starts with TryGetValue, so a null
            // entry stored earlier counts as found and is returned as is.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(CreateMachinableTube32), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(CreateMachinableTube32), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(CreateMachinableTube32));
                        // The cast does not convert images: an Icon or byte array stored under
                        // this key would make it throw.
                        bitmap = (Bitmap)resObj;
                        BitmapCacheList[nameof(CreateMachinableTube32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// 建立加工管（方案） 的圖像資源。
        /// </summary>
        public static ImageResource CreateMachinableTube32Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "CreateMachinableTube32");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap ProgrammedNestingTube16
        {
            // Keyed by "ProgrammedNestingTube16"; the first read may go to the resource table,
            // while later reads come from BitmapCacheList.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(ProgrammedNestingTube16), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(ProgrammedNestingTube16), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(ProgrammedNestingTube16));
                        bitmap = (Bitmap)resObj;
                        // The key written is the same nameof text read by TryGetValue above, which
                        // keeps the lookup and the store pointing at one entry.
                        BitmapCacheList[nameof(ProgrammedNestingTube16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// 新增 ProgrammedNestingTube 的圖像資源。
        /// </summary>
        public static ImageResource ProgrammedNestingTube16Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "ProgrammedNestingTube16");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap ProgrammedNestingTube32
        {
            // Keyed by "ProgrammedNestingTube32", with the same three-step order as the other
            // getters.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(ProgrammedNestingTube32), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(ProgrammedNestingTube32), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(ProgrammedNestingTube32));
                        bitmap = (Bitmap)resObj;
                        BitmapCacheList[nameof(ProgrammedNestingTube32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// 新增 ProgrammedNestingTube 的圖像資源。
        /// </summary>
        public static ImageResource ProgrammedNestingTube32Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "ProgrammedNestingTube32");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap View3DAngleMeasure16
        {
            // Keyed by "View3DAngleMeasure16". TryGetResource("View3DAngleMeasure16", ...) reads
            // and writes this same cache entry.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(View3DAngleMeasure16), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(View3DAngleMeasure16), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(View3DAngleMeasure16));
                        bitmap = (Bitmap)resObj;
                        BitmapCacheList[nameof(View3DAngleMeasure16)] = bitmap;
                    }
                }
                // Callers that draw this image should be ready for null, since the property does
                // not throw when the resource is absent.
                return bitmap;
            }
        }

        /// <summary>
        /// 新增 角度量測 的圖像資源。
        /// </summary>
        public static ImageResource View3DAngleMeasure16Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "View3DAngleMeasure16");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap View3DAngleMeasure32
        {
            // Keyed by "View3DAngleMeasure32"; its cached value is separate from the 16 variant
            // above.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(View3DAngleMeasure32), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(View3DAngleMeasure32), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(View3DAngleMeasure32));
                        bitmap = (Bitmap)resObj;
                        BitmapCacheList[nameof(View3DAngleMeasure32)] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// 新增 角度量測 的圖像資源。
        /// </summary>
        public static ImageResource View3DAngleMeasure32Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "View3DAngleMeasure32");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap View3DDistanceMeasure16
        {
            // Keyed by "View3DDistanceMeasure16"; the lookup order is cache, custom image, then
            // resource table.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(View3DDistanceMeasure16), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(View3DDistanceMeasure16), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(View3DDistanceMeasure16));
                        bitmap = (Bitmap)resObj;
                        // A null value stored here makes every later read return null.
                        BitmapCacheList[nameof(View3DDistanceMeasure16)] = bitmap;
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// 新增 距離測量 的圖像資源。
        /// </summary>
        public static ImageResource View3DDistanceMeasure16Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "View3DDistanceMeasure16");

        /// <summary>
        /// 表面材質的圖像資源碼。
        /// </summary>
        public static Bitmap View3DDistanceMeasure32
        {
            // Keyed by "View3DDistanceMeasure32"; GetCustom is asked before the resource table on
            // each uncached read.
            get
            {
                // 先利用 TryGetValue，以避免取出 null
                if (!BitmapCacheList.TryGetValue(nameof(View3DDistanceMeasure32), out var bitmap))
                {
                    // 先進行自定義圖檔搜尋動作
                    if (!SkinManagerTool.GetCustom(nameof(View3DDistanceMeasure32), out bitmap))
                    {
                        // 若不存在，再進行資源搜尋
                        var resObj = SkinResourceManager.GetObject(nameof(View3DDistanceMeasure32));
                        bitmap = (Bitmap)resObj;
                        BitmapCacheList[nameof(View3DDistanceMeasure32)] = bitmap;
                    }
                }
                // The same instance is returned on each cached read, so disposing it affects every
                // other user of this property and of TryGetResource with this key.
                return bitmap;
            }
        }

        /// <summary>
        /// 新增 距離測量 的圖像資源。
        /// </summary>
        public static ImageResource View3DDistanceMeasure32Rsc => new ImageResource(
            "Solrozo.Skin.dll",
            "Solrozo.Skin.Properties.Resources",
            "View3DDistanceMeasure32");

        #endregion 公開屬性

        #region ResourceManager

        /// <summary>
        /// 表面材質的資源管理員。
        /// </summary>
        public static ResourceManager SkinResourceManager
        {
            // Every getter above and TryGetResource call GetObject through this property, so the
            // resource table is opened only when the first image falls through to it.
            get
            {
                // The manager is created only while the field is null; afterwards the stored
                // instance is reused.
                if (_SkinResourceManager == null)
                {
                    // The base name must match the embedded resource name in the assembly of the
                    // Resources class. If no such resource set exists, GetObject throws
                    // MissingManifestResourceException instead of returning null.
                    var temp = new ResourceManager(
                        "Solrozo.Skin.Properties.Resources",
                        typeof(Resources).Assembly);
                    _SkinResourceManager = temp;
                }
                // Every later call returns the instance built on the first call.
                return _SkinResourceManager;
            }
        }

        /// <summary>
        /// 以指定的資源名稱取得圖像資源，並優先使用自定義圖片與緩存。
        /// </summary>
        /// <param name="resourceKey">要取得的資源名稱。</param>
        /// <param name="resource">取得的資源。</param>
        /// <returns>
        /// 若取得的資源不為 null，則傳回 true；否則傳回 false。
        /// </returns>
        public static bool TryGetResource(string resourceKey, out object resource)
        {
            // A null resourceKey makes Dictionary.TryGetValue throw ArgumentNullException before
            // any lookup. Any other key, including a property's name, shares the cache with the
            // getters above.
            if (!BitmapCacheList.TryGetValue(resourceKey, out var bitmap))
            {
                // 先進行自定義圖檔搜尋動作
                if (!SkinManagerTool.GetCustom(resourceKey, out bitmap))
                {
                    // 若不存在，再進行資源搜尋
                    var resObj = SkinResourceManager.GetObject(resourceKey);
                    // Non-Bitmap resources, such as strings, make this cast throw, so only image
                    // keys work here despite the object out parameter.
                    bitmap = (Bitmap)resObj;
                    // Unknown keys are cached as null too, so the dictionary gains one entry for
                    // each distinct key requested, and a repeated unknown key returns false
                    // straight from the cache.
                    BitmapCacheList[resourceKey] = bitmap;
                }
            }

            // The out value is the Bitmap itself, typed as object, so callers cast it back to use
            // it as an image.
            resource = bitmap;
            // For example, TryGetResource("View3DAngleMeasure16", out var r) returns true with r
            // taken from the same cache entry, custom image or resource that the
            // View3DAngleMeasure16 property uses. A key found nowhere yields false with r null.
            return resource != null;
        }
        #endregion ResourceManager
    }
}

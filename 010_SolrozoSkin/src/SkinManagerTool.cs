/*
 * Resolves a skin image by key. GetCustom first looks for "<key>.png" in a per-skin folder beside
 * the executing assembly. If that fails, it falls back to a PNG embedded in that assembly, under a
 * resource name built from the skin key. The skin name comes from the configuration service and is
 * cached once it is non-null. Both lookups derive from that name, so a change to the skin setting
 * is not seen after first use. Exceptions in either lookup are swallowed, so a miss of any kind
 * gives false and a null bitmap.
 */
using Solrozo.NetKernel;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Solrozo.Skin
{
	/// <summary>
	/// Skin 管理工具。
	/// </summary>
	public static class SkinManagerTool
    {
        #region 成員變數

        /// <summary>
        /// 執行中之組件的參考。
        /// </summary>
        private static Assembly _ExecutingAssembly;

        /// <summary>
        /// 使用者設定的 Skin 名稱。
        /// </summary>
        private static string _SkinName;

        /// <summary>
        /// Skin 的客製化路徑。
        /// </summary>
        private static string _SkinCustomDirectory;

        #endregion 成員變數

        #region 公開屬性

        /// <summary>
        /// 執行中之組件的參考。
        /// </summary>
        private static Assembly ExecutingAssembly
        {
            get
            {
                // Fetched on first access and reused afterwards.
                if (_ExecutingAssembly == null)
                {
                    _ExecutingAssembly = Assembly.GetExecutingAssembly();
                }
                return _ExecutingAssembly;
            }
        }

        /// <summary>
        /// 使用者設定的 Skin 名稱。
        /// 透過 <see cref="IConfigurationService"/> 取回。
        /// </summary>
        private static string SkinName
        {
            get
            {
                // Only a non-null configured value is cached; a null result is fetched again on
                // the next access.
                if (_SkinName == null)
                    _SkinName = ServiceProvider.Instance.GetService<IConfigurationService>().GetConfiguration().Interface.Skin;
                return _SkinName;
            }
        }

        /// <summary>
        /// Skin 的識別鍵。
        /// </summary>
        private static string SkinKey
        {
            get
            {
                // Maps the three recognised display names to the segment used in embedded resource
                // names. Any other name yields null, which skips the embedded lookup in GetCustom.
                // "Seven" maps to "Seven" here but to the "Default" folder on disk.
                if (SkinName == "Seven")
                    return "Seven";
                else if (SkinName == "Office 2019 White")
                    return "White";
                else if (SkinName == "Office 2019 Black")
                    return "Black";
                else
                    return null;
            }
        }

        /// <summary>
        /// Skin 的客製化路徑。
        /// </summary>
        private static string SkinCustomDirectory
        {
            get
            {
                // Computed once, then the cached value, possibly an empty string, is returned. An
                // unrecognised name leaves the field null, Directory.Exists(null) is false, and so
                // the field becomes "", which GetCustom treats as no custom folder.
                if (_SkinCustomDirectory == null)
                {
                    try
                    {
                        // Example: skin "Office 2019 White" with the assembly in C:\App gives
                        // C:\App\Skin\White.
                        if (SkinName == "Seven")
                            _SkinCustomDirectory = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Skin", "Default");
                        if (SkinName == "Office 2019 White")
                            _SkinCustomDirectory = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Skin", "White");
                        if (SkinName == "Office 2019 Black")
                            _SkinCustomDirectory = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Skin", "Black");
                    }
                    catch
                    {
                        //不做處理
                    }

                    if (!Directory.Exists(_SkinCustomDirectory))
                        _SkinCustomDirectory = "";
                }
                return _SkinCustomDirectory;
            }
        }

        #endregion 公開屬性

        #region 公開方法
        /// <summary>
        /// 若有自定義圖片，則使用自定義的圖片。
        /// </summary>
        /// <param name="key">代表指定圖片的鍵。</param>
        /// <param name="bitmap">若存在自定義圖片，則傳回此圖片。</param>
        public static bool GetCustom(string key, out Bitmap bitmap)
        {
            //自訂的資源搜尋
            try
            {
                if (!string.IsNullOrEmpty(SkinCustomDirectory))
                {
                    // Example: key "Save" gives <folder>\Save.png.
                    string file = Path.Combine(SkinCustomDirectory, key + ".png");
                    if (File.Exists(file))
                    {
                        // A loaded image that is not a Bitmap becomes null here, and the search
                        // falls through to the embedded resources.
                        bitmap = Image.FromFile(file) as Bitmap;
                        if (bitmap != null)
                            return true;
                    }
                }
            }
            catch
            {
                //不做處理
            }

            //搜尋嵌入的資源名稱
            try
            {
                if (SkinKey != null && key != null)
                {
                    // Example: skin key "Black" and key "Save" give
                    // "Solrozo.Skin.Resources.Black.Save.png". A missing resource returns a null
                    // stream.
                    Stream st = ExecutingAssembly.GetManifestResourceStream("Solrozo.Skin.Resources." + SkinKey + "." + key + ".png");
                    if (st != null)
                    {
                        bitmap = Image.FromStream(st) as Bitmap;
                        if (bitmap != null)
                            return true;
                    }
                }
            }
            catch
            {
                //不做處理
            }

            // Reached when both lookups miss or throw; the out parameter must still be assigned on
            // this path.
            bitmap = null;
            return false;
        }
        #endregion
    }
}

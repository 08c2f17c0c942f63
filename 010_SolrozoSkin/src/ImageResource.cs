namespace Solrozo.Skin
{
    /// <summary>
    /// 圖象資源
    /// </summary>
    public class ImageResource
    {
        /// <summary>
        /// 圖像資源範例
        /// </summary>
        /// <param name="fileName">檔案名稱</param>
        /// <param name="className">類別名稱</param>
        /// <param name="resourceName">圖像代號</param>
        public ImageResource(string fileName, string className, string resourceName)
        {
            FileName = fileName;
            ClassName = className;
            ResourceName = resourceName;
        }

        /// <summary>
        /// 檔案名稱
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 類別名稱
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// 圖像代號
        /// </summary>
        public string ResourceName { get; set; }
    }
}

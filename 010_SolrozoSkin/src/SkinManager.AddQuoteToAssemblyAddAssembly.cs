using System.Drawing;
using System.Resources;

namespace Solrozo.Skin
{
    public static partial class SkinManager
    {
        #region Properties

        /// <summary>
        /// Ressource AddPartSubcontracting32
        /// </summary>
        public static ImageResource AddPartSubcontracting32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddPartSubcontracting32));
            }
        }
        /// <summary>
        /// Image AddQuote16
        /// </summary>
        public static Bitmap AddQuote16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddQuote16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddQuote16), out result))
                    {
                        BitmapCacheList[nameof(AddQuote16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddQuote16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddQuote16
        /// </summary>
        public static ImageResource AddQuote16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddQuote16));
            }
        }
        /// <summary>
        /// Image AddQuote32
        /// </summary>
        public static Bitmap AddQuote32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddQuote32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddQuote32), out result))
                    {
                        BitmapCacheList[nameof(AddQuote32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddQuote32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddQuote32
        /// </summary>
        public static ImageResource AddQuote32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddQuote32));
            }
        }
        /// <summary>
        /// Image AddQuoteItem16
        /// </summary>
        public static Bitmap AddQuoteItem16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddQuoteItem16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddQuoteItem16), out result))
                    {
                        BitmapCacheList[nameof(AddQuoteItem16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddQuoteItem16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddQuoteItem16
        /// </summary>
        public static ImageResource AddQuoteItem16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddQuoteItem16));
            }
        }
        /// <summary>
        /// Image AddQuoteItem32
        /// </summary>
        public static Bitmap AddQuoteItem32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddQuoteItem32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddQuoteItem32), out result))
                    {
                        BitmapCacheList[nameof(AddQuoteItem32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddQuoteItem32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddQuoteItem32
        /// </summary>
        public static ImageResource AddQuoteItem32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddQuoteItem32));
            }
        }
        /// <summary>
        /// Image AddQuoteTemplateItem16
        /// </summary>
        public static Bitmap AddQuoteTemplateItem16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddQuoteTemplateItem16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddQuoteTemplateItem16), out result))
                    {
                        BitmapCacheList[nameof(AddQuoteTemplateItem16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddQuoteTemplateItem16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddQuoteTemplateItem16
        /// </summary>
        public static ImageResource AddQuoteTemplateItem16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddQuoteTemplateItem16));
            }
        }
        /// <summary>
        /// Image AddQuoteTemplateItem32
        /// </summary>
        public static Bitmap AddQuoteTemplateItem32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddQuoteTemplateItem32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddQuoteTemplateItem32), out result))
                    {
                        BitmapCacheList[nameof(AddQuoteTemplateItem32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddQuoteTemplateItem32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddQuoteTemplateItem32
        /// </summary>
        public static ImageResource AddQuoteTemplateItem32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddQuoteTemplateItem32));
            }
        }
        /// <summary>
        /// Image AddSection16
        /// </summary>
        public static Bitmap AddSection16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSection16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSection16), out result))
                    {
                        BitmapCacheList[nameof(AddSection16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSection16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSection16
        /// </summary>
        public static ImageResource AddSection16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSection16));
            }
        }
        /// <summary>
        /// Image AddSection32
        /// </summary>
        public static Bitmap AddSection32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSection32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSection32), out result))
                    {
                        BitmapCacheList[nameof(AddSection32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSection32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSection32
        /// </summary>
        public static ImageResource AddSection32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSection32));
            }
        }
        /// <summary>
        /// Image AddSet16
        /// </summary>
        public static Bitmap AddSet16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSet16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSet16), out result))
                    {
                        BitmapCacheList[nameof(AddSet16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSet16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSet16
        /// </summary>
        public static ImageResource AddSet16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSet16));
            }
        }
        /// <summary>
        /// Image AddSet32
        /// </summary>
        public static Bitmap AddSet32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSet32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSet32), out result))
                    {
                        BitmapCacheList[nameof(AddSet32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSet32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSet32
        /// </summary>
        public static ImageResource AddSet32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSet32));
            }
        }
        /// <summary>
        /// Image AddSetCad16
        /// </summary>
        public static Bitmap AddSetCad16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSetCad16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSetCad16), out result))
                    {
                        BitmapCacheList[nameof(AddSetCad16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSetCad16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSetCad16
        /// </summary>
        public static ImageResource AddSetCad16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSetCad16));
            }
        }
        /// <summary>
        /// Image AddSetCad32
        /// </summary>
        public static Bitmap AddSetCad32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSetCad32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSetCad32), out result))
                    {
                        BitmapCacheList[nameof(AddSetCad32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSetCad32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSetCad32
        /// </summary>
        public static ImageResource AddSetCad32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSetCad32));
            }
        }
        /// <summary>
        /// Image AddSetCam16
        /// </summary>
        public static Bitmap AddSetCam16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSetCam16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSetCam16), out result))
                    {
                        BitmapCacheList[nameof(AddSetCam16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSetCam16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSetCam16
        /// </summary>
        public static ImageResource AddSetCam16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSetCam16));
            }
        }
        /// <summary>
        /// Image AddSetCam32
        /// </summary>
        public static Bitmap AddSetCam32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSetCam32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSetCam32), out result))
                    {
                        BitmapCacheList[nameof(AddSetCam32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSetCam32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSetCam32
        /// </summary>
        public static ImageResource AddSetCam32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSetCam32));
            }
        }
        /// <summary>
        /// Image AddSetRefSet16
        /// </summary>
        public static Bitmap AddSetRefSet16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSetRefSet16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSetRefSet16), out result))
                    {
                        BitmapCacheList[nameof(AddSetRefSet16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSetRefSet16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSetRefSet16
        /// </summary>
        public static ImageResource AddSetRefSet16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSetRefSet16));
            }
        }
        /// <summary>
        /// Image AddSetRefSet32
        /// </summary>
        public static Bitmap AddSetRefSet32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSetRefSet32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSetRefSet32), out result))
                    {
                        BitmapCacheList[nameof(AddSetRefSet32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSetRefSet32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSetRefSet32
        /// </summary>
        public static ImageResource AddSetRefSet32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSetRefSet32));
            }
        }
        /// <summary>
        /// Image AddSetSimple16
        /// </summary>
        public static Bitmap AddSetSimple16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSetSimple16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSetSimple16), out result))
                    {
                        BitmapCacheList[nameof(AddSetSimple16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSetSimple16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSetSimple16
        /// </summary>
        public static ImageResource AddSetSimple16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSetSimple16));
            }
        }
        /// <summary>
        /// Image AddSetSimple32
        /// </summary>
        public static Bitmap AddSetSimple32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSetSimple32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSetSimple32), out result))
                    {
                        BitmapCacheList[nameof(AddSetSimple32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSetSimple32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSetSimple32
        /// </summary>
        public static ImageResource AddSetSimple32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSetSimple32));
            }
        }
        /// <summary>
        /// Image AddSimpleSet16
        /// </summary>
        public static Bitmap AddSimpleSet16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSimpleSet16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSimpleSet16), out result))
                    {
                        BitmapCacheList[nameof(AddSimpleSet16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSimpleSet16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSimpleSet16
        /// </summary>
        public static ImageResource AddSimpleSet16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSimpleSet16));
            }
        }
        /// <summary>
        /// Image AddSimpleSet32
        /// </summary>
        public static Bitmap AddSimpleSet32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSimpleSet32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSimpleSet32), out result))
                    {
                        BitmapCacheList[nameof(AddSimpleSet32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSimpleSet32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSimpleSet32
        /// </summary>
        public static ImageResource AddSimpleSet32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSimpleSet32));
            }
        }
        /// <summary>
        /// Image AddStep16
        /// </summary>
        public static Bitmap AddStep16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddStep16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddStep16), out result))
                    {
                        BitmapCacheList[nameof(AddStep16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddStep16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddStep16
        /// </summary>
        public static ImageResource AddStep16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddStep16));
            }
        }
        /// <summary>
        /// Image AddSupply16
        /// </summary>
        public static Bitmap AddSupply16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSupply16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSupply16), out result))
                    {
                        BitmapCacheList[nameof(AddSupply16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSupply16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSupply16
        /// </summary>
        public static ImageResource AddSupply16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSupply16));
            }
        }
        /// <summary>
        /// Image AddSupply32
        /// </summary>
        public static Bitmap AddSupply32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddSupply32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddSupply32), out result))
                    {
                        BitmapCacheList[nameof(AddSupply32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddSupply32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddSupply32
        /// </summary>
        public static ImageResource AddSupply32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddSupply32));
            }
        }
        /// <summary>
        /// Image AddTube16
        /// </summary>
        public static Bitmap AddTube16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddTube16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddTube16), out result))
                    {
                        BitmapCacheList[nameof(AddTube16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddTube16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddTube16
        /// </summary>
        public static ImageResource AddTube16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddTube16));
            }
        }
        /// <summary>
        /// Image AddTube32
        /// </summary>
        public static Bitmap AddTube32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddTube32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddTube32), out result))
                    {
                        BitmapCacheList[nameof(AddTube32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddTube32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddTube32
        /// </summary>
        public static ImageResource AddTube32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddTube32));
            }
        }
        /// <summary>
        /// Image AddTubeCad16
        /// </summary>
        public static Bitmap AddTubeCad16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddTubeCad16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddTubeCad16), out result))
                    {
                        BitmapCacheList[nameof(AddTubeCad16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddTubeCad16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddTubeCad16
        /// </summary>
        public static ImageResource AddTubeCad16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddTubeCad16));
            }
        }
        /// <summary>
        /// Image AddTubeCad32
        /// </summary>
        public static Bitmap AddTubeCad32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddTubeCad32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddTubeCad32), out result))
                    {
                        BitmapCacheList[nameof(AddTubeCad32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddTubeCad32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddTubeCad32
        /// </summary>
        public static ImageResource AddTubeCad32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddTubeCad32));
            }
        }
        /// <summary>
        /// Image AddTubeReference16
        /// </summary>
        public static Bitmap AddTubeReference16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddTubeReference16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddTubeReference16), out result))
                    {
                        BitmapCacheList[nameof(AddTubeReference16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddTubeReference16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddTubeReference16
        /// </summary>
        public static ImageResource AddTubeReference16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddTubeReference16));
            }
        }
        /// <summary>
        /// Image AddTubeReference32
        /// </summary>
        public static Bitmap AddTubeReference32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddTubeReference32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddTubeReference32), out result))
                    {
                        BitmapCacheList[nameof(AddTubeReference32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddTubeReference32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddTubeReference32
        /// </summary>
        public static ImageResource AddTubeReference32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddTubeReference32));
            }
        }
        /// <summary>
        /// Image AddTubeRefTube16
        /// </summary>
        public static Bitmap AddTubeRefTube16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddTubeRefTube16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddTubeRefTube16), out result))
                    {
                        BitmapCacheList[nameof(AddTubeRefTube16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddTubeRefTube16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddTubeRefTube16
        /// </summary>
        public static ImageResource AddTubeRefTube16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddTubeRefTube16));
            }
        }
        /// <summary>
        /// Image AddTubeRefTube32
        /// </summary>
        public static Bitmap AddTubeRefTube32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddTubeRefTube32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddTubeRefTube32), out result))
                    {
                        BitmapCacheList[nameof(AddTubeRefTube32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddTubeRefTube32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddTubeRefTube32
        /// </summary>
        public static ImageResource AddTubeRefTube32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddTubeRefTube32));
            }
        }
        /// <summary>
        /// Image AddTubeSimple16
        /// </summary>
        public static Bitmap AddTubeSimple16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddTubeSimple16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddTubeSimple16), out result))
                    {
                        BitmapCacheList[nameof(AddTubeSimple16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddTubeSimple16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddTubeSimple16
        /// </summary>
        public static ImageResource AddTubeSimple16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddTubeSimple16));
            }
        }
        /// <summary>
        /// Image AddTubeSimple32
        /// </summary>
        public static Bitmap AddTubeSimple32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AddTubeSimple32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AddTubeSimple32), out result))
                    {
                        BitmapCacheList[nameof(AddTubeSimple32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AddTubeSimple32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AddTubeSimple32
        /// </summary>
        public static ImageResource AddTubeSimple32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AddTubeSimple32));
            }
        }
        /// <summary>
        /// Image AlertViewer16
        /// </summary>
        public static Bitmap AlertViewer16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AlertViewer16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AlertViewer16), out result))
                    {
                        BitmapCacheList[nameof(AlertViewer16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AlertViewer16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AlertViewer16
        /// </summary>
        public static ImageResource AlertViewer16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AlertViewer16));
            }
        }
        /// <summary>
        /// Image AllParts16
        /// </summary>
        public static Bitmap AllParts16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AllParts16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AllParts16), out result))
                    {
                        BitmapCacheList[nameof(AllParts16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AllParts16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AllParts16
        /// </summary>
        public static ImageResource AllParts16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AllParts16));
            }
        }
        /// <summary>
        /// Image AllParts32
        /// </summary>
        public static Bitmap AllParts32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AllParts32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AllParts32), out result))
                    {
                        BitmapCacheList[nameof(AllParts32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AllParts32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AllParts32
        /// </summary>
        public static ImageResource AllParts32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AllParts32));
            }
        }
        /// <summary>
        /// Image AllTime16
        /// </summary>
        public static Bitmap AllTime16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AllTime16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AllTime16), out result))
                    {
                        BitmapCacheList[nameof(AllTime16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AllTime16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AllTime16
        /// </summary>
        public static ImageResource AllTime16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AllTime16));
            }
        }
        /// <summary>
        /// Image AllTime32
        /// </summary>
        public static Bitmap AllTime32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AllTime32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AllTime32), out result))
                    {
                        BitmapCacheList[nameof(AllTime32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AllTime32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AllTime32
        /// </summary>
        public static ImageResource AllTime32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AllTime32));
            }
        }
        /// <summary>
        /// Image AllTubes16
        /// </summary>
        public static Bitmap AllTubes16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AllTubes16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AllTubes16), out result))
                    {
                        BitmapCacheList[nameof(AllTubes16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AllTubes16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AllTubes16
        /// </summary>
        public static ImageResource AllTubes16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AllTubes16));
            }
        }
        /// <summary>
        /// Image AllTubes32
        /// </summary>
        public static Bitmap AllTubes32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AllTubes32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AllTubes32), out result))
                    {
                        BitmapCacheList[nameof(AllTubes32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AllTubes32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AllTubes32
        /// </summary>
        public static ImageResource AllTubes32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AllTubes32));
            }
        }
        /// <summary>
        /// Image Assembly16
        /// </summary>
        public static Bitmap Assembly16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(Assembly16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(Assembly16), out result))
                    {
                        BitmapCacheList[nameof(Assembly16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(Assembly16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource Assembly16
        /// </summary>
        public static ImageResource Assembly16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Assembly16));
            }
        }
        /// <summary>
        /// Image Assembly32
        /// </summary>
        public static Bitmap Assembly32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(Assembly32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(Assembly32), out result))
                    {
                        BitmapCacheList[nameof(Assembly32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(Assembly32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource Assembly32
        /// </summary>
        public static ImageResource Assembly32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(Assembly32));
            }
        }
        /// <summary>
        /// Image AssemblyAddAllSection16
        /// </summary>
        public static Bitmap AssemblyAddAllSection16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AssemblyAddAllSection16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AssemblyAddAllSection16), out result))
                    {
                        BitmapCacheList[nameof(AssemblyAddAllSection16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AssemblyAddAllSection16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AssemblyAddAllSection16
        /// </summary>
        public static ImageResource AssemblyAddAllSection16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AssemblyAddAllSection16));
            }
        }
        /// <summary>
        /// Image AssemblyAddAllSection32
        /// </summary>
        public static Bitmap AssemblyAddAllSection32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AssemblyAddAllSection32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AssemblyAddAllSection32), out result))
                    {
                        BitmapCacheList[nameof(AssemblyAddAllSection32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AssemblyAddAllSection32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AssemblyAddAllSection32
        /// </summary>
        public static ImageResource AssemblyAddAllSection32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AssemblyAddAllSection32));
            }
        }
        /// <summary>
        /// Image AssemblyAddAssembly16
        /// </summary>
        public static Bitmap AssemblyAddAssembly16
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AssemblyAddAssembly16), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AssemblyAddAssembly16), out result))
                    {
                        BitmapCacheList[nameof(AssemblyAddAssembly16)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AssemblyAddAssembly16));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AssemblyAddAssembly16
        /// </summary>
        public static ImageResource AssemblyAddAssembly16Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AssemblyAddAssembly16));
            }
        }
        /// <summary>
        /// Image AssemblyAddAssembly32
        /// </summary>
        public static Bitmap AssemblyAddAssembly32
        {
            get
            {
                // Récupération via un dictionnaire de cache.
                if (!BitmapCacheList.TryGetValue(nameof(AssemblyAddAssembly32), out Bitmap result))
                {
                    // Récupération si elle existe d'une éventuelle version custom
                    if (!SkinManagerTool.GetCustom(nameof(AssemblyAddAssembly32), out result))
                    {
                        BitmapCacheList[nameof(AssemblyAddAssembly32)] = result = (Bitmap)SkinResourceManager.GetObject(nameof(AssemblyAddAssembly32));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Ressource AssemblyAddAssembly32
        /// </summary>
        public static ImageResource AssemblyAddAssembly32Rsc
        {
            get
            {
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", nameof(AssemblyAddAssembly32));
            }
        }
        #endregion
    }
}

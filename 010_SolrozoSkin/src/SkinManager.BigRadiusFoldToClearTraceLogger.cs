using System.Drawing;

namespace Solrozo.Skin
{
    /// <summary>
    /// SkinManager Object
    /// </summary>
    public static partial class SkinManager
    {        
        /// <summary>
        /// Gets the big radius fold16.
        /// </summary>
        /// <value>
        /// The big radius fold16.
        /// </value>
		public static Bitmap BigRadiusFold16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("BigRadiusFold16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("BigRadiusFold16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("BigRadiusFold16");
						BitmapCacheList["BigRadiusFold16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the big radius fold16 RSC.
        /// </summary>
        /// <value>
        /// The name of the big radius fold16 RSC.
        /// </value>
		public static ImageResource BigRadiusFold16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BigRadiusFold16");
            }
		}
        /// <summary>
        /// Gets the big radius fold32.
        /// </summary>
        /// <value>
        /// The big radius fold32.
        /// </value>
		public static Bitmap BigRadiusFold32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("BigRadiusFold32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("BigRadiusFold32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("BigRadiusFold32");
						BitmapCacheList["BigRadiusFold32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the big radius fold32 RSC.
        /// </summary>
        /// <value>
        /// The name of the big radius fold32 RSC.
        /// </value>
		public static ImageResource BigRadiusFold32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "BigRadiusFold32");
            }
		}
        /// <summary>
        /// Gets the bold16.
        /// </summary>
        /// <value>
        /// The bold16.
        /// </value>
		public static Bitmap Bold16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Bold16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("Bold16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("Bold16");
						BitmapCacheList["Bold16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the bold16 RSC.
        /// </summary>
        /// <value>
        /// The name of the bold16 RSC.
        /// </value>
		public static ImageResource Bold16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Bold16");
            }
		}
        /// <summary>
        /// Gets the bold32.
        /// </summary>
        /// <value>
        /// The bold32.
        /// </value>
		public static Bitmap Bold32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Bold32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("Bold32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("Bold32");
						BitmapCacheList["Bold32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the bold32 RSC.
        /// </summary>
        /// <value>
        /// The name of the bold32 RSC.
        /// </value>
		public static ImageResource Bold32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Bold32");
            }
		}
        /// <summary>
        /// Gets the cad16.
        /// </summary>
        /// <value>
        /// The cad16.
        /// </value>
		public static Bitmap Cad16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Cad16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("Cad16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("Cad16");
						BitmapCacheList["Cad16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cad16 RSC.
        /// </summary>
        /// <value>
        /// The name of the cad16 RSC.
        /// </value>
		public static ImageResource Cad16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Cad16");
            }
		}
        /// <summary>
        /// Gets the cad32.
        /// </summary>
        /// <value>
        /// The cad32.
        /// </value>
		public static Bitmap Cad32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Cad32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("Cad32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("Cad32");
						BitmapCacheList["Cad32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cad32 RSC.
        /// </summary>
        /// <value>
        /// The name of the cad32 RSC.
        /// </value>
		public static ImageResource Cad32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Cad32");
            }
		}
        /// <summary>
        /// Gets the cancel16.
        /// </summary>
        /// <value>
        /// The cancel16.
        /// </value>
		public static Bitmap Cancel16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Cancel16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("Cancel16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("Cancel16");
						BitmapCacheList["Cancel16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel16 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel16 RSC.
        /// </value>
		public static ImageResource Cancel16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Cancel16");
            }
		}
        /// <summary>
        /// Gets the cancel32.
        /// </summary>
        /// <value>
        /// The cancel32.
        /// </value>
		public static Bitmap Cancel32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Cancel32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("Cancel32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("Cancel32");
						BitmapCacheList["Cancel32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel32 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel32 RSC.
        /// </value>
		public static ImageResource Cancel32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Cancel32");
            }
		}
        /// <summary>
        /// Gets the cancel cut bar tube16.
        /// </summary>
        /// <value>
        /// The cancel cut bar tube16.
        /// </value>
		public static Bitmap CancelCutBarTube16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutBarTube16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutBarTube16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutBarTube16");
						BitmapCacheList["CancelCutBarTube16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut bar tube16 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut bar tube16 RSC.
        /// </value>
		public static ImageResource CancelCutBarTube16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutBarTube16");
            }
		}
        /// <summary>
        /// Gets the cancel cut bar tube32.
        /// </summary>
        /// <value>
        /// The cancel cut bar tube32.
        /// </value>
		public static Bitmap CancelCutBarTube32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutBarTube32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutBarTube32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutBarTube32");
						BitmapCacheList["CancelCutBarTube32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut bar tube32 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut bar tube32 RSC.
        /// </value>
		public static ImageResource CancelCutBarTube32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutBarTube32");
            }
		}
        /// <summary>
        /// Gets the cancel cut generic16.
        /// </summary>
        /// <value>
        /// The cancel cut generic16.
        /// </value>
		public static Bitmap CancelCutGeneric16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutGeneric16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutGeneric16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutGeneric16");
						BitmapCacheList["CancelCutGeneric16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut generic16 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut generic16 RSC.
        /// </value>
		public static ImageResource CancelCutGeneric16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutGeneric16");
            }
		}
        /// <summary>
        /// Gets the cancel cut generic32.
        /// </summary>
        /// <value>
        /// The cancel cut generic32.
        /// </value>
		public static Bitmap CancelCutGeneric32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutGeneric32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutGeneric32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutGeneric32");
						BitmapCacheList["CancelCutGeneric32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut generic32 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut generic32 RSC.
        /// </value>
		public static ImageResource CancelCutGeneric32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutGeneric32");
            }
		}
        /// <summary>
        /// Gets the cancel cut job order16.
        /// </summary>
        /// <value>
        /// The cancel cut job order16.
        /// </value>
		public static Bitmap CancelCutJobOrder16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutJobOrder16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutJobOrder16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutJobOrder16");
						BitmapCacheList["CancelCutJobOrder16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut job order16 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut job order16 RSC.
        /// </value>
		public static ImageResource CancelCutJobOrder16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutJobOrder16");
            }
		}
        /// <summary>
        /// Gets the cancel cut job order32.
        /// </summary>
        /// <value>
        /// The cancel cut job order32.
        /// </value>
		public static Bitmap CancelCutJobOrder32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutJobOrder32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutJobOrder32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutJobOrder32");
						BitmapCacheList["CancelCutJobOrder32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut job order32 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut job order32 RSC.
        /// </value>
		public static ImageResource CancelCutJobOrder32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutJobOrder32");
            }
		}
        /// <summary>
        /// Gets the cancel cut job order generic16.
        /// </summary>
        /// <value>
        /// The cancel cut job order generic16.
        /// </value>
		public static Bitmap CancelCutJobOrderGeneric16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutJobOrderGeneric16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutJobOrderGeneric16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutJobOrderGeneric16");
						BitmapCacheList["CancelCutJobOrderGeneric16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut job order generic16 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut job order generic16 RSC.
        /// </value>
		public static ImageResource CancelCutJobOrderGeneric16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutJobOrderGeneric16");
            }
		}
        /// <summary>
        /// Gets the cancel cut job order generic32.
        /// </summary>
        /// <value>
        /// The cancel cut job order generic32.
        /// </value>
		public static Bitmap CancelCutJobOrderGeneric32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutJobOrderGeneric32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutJobOrderGeneric32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutJobOrderGeneric32");
						BitmapCacheList["CancelCutJobOrderGeneric32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut job order generic32 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut job order generic32 RSC.
        /// </value>
		public static ImageResource CancelCutJobOrderGeneric32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutJobOrderGeneric32");
            }
		}
        /// <summary>
        /// Gets the cancel cut job order tube16.
        /// </summary>
        /// <value>
        /// The cancel cut job order tube16.
        /// </value>
		public static Bitmap CancelCutJobOrderTube16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutJobOrderTube16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutJobOrderTube16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutJobOrderTube16");
						BitmapCacheList["CancelCutJobOrderTube16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut job order tube16 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut job order tube16 RSC.
        /// </value>
		public static ImageResource CancelCutJobOrderTube16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutJobOrderTube16");
            }
		}
        /// <summary>
        /// Gets the cancel cut job order tube32.
        /// </summary>
        /// <value>
        /// The cancel cut job order tube32.
        /// </value>
		public static Bitmap CancelCutJobOrderTube32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutJobOrderTube32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutJobOrderTube32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutJobOrderTube32");
						BitmapCacheList["CancelCutJobOrderTube32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut job order tube32 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut job order tube32 RSC.
        /// </value>
		public static ImageResource CancelCutJobOrderTube32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutJobOrderTube32");
            }
		}
        /// <summary>
        /// Gets the cancel cut sheet16.
        /// </summary>
        /// <value>
        /// The cancel cut sheet16.
        /// </value>
		public static Bitmap CancelCutSheet16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutSheet16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutSheet16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutSheet16");
						BitmapCacheList["CancelCutSheet16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut sheet16 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut sheet16 RSC.
        /// </value>
		public static ImageResource CancelCutSheet16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutSheet16");
            }
		}
        /// <summary>
        /// Gets the cancel cut sheet32.
        /// </summary>
        /// <value>
        /// The cancel cut sheet32.
        /// </value>
		public static Bitmap CancelCutSheet32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelCutSheet32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelCutSheet32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelCutSheet32");
						BitmapCacheList["CancelCutSheet32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel cut sheet32 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel cut sheet32 RSC.
        /// </value>
		public static ImageResource CancelCutSheet32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelCutSheet32");
            }
		}
        /// <summary>
        /// Gets the cancel offline machine16.
        /// </summary>
        /// <value>
        /// The cancel offline machine16.
        /// </value>
		public static Bitmap CancelOfflineMachine16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelOfflineMachine16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelOfflineMachine16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelOfflineMachine16");
						BitmapCacheList["CancelOfflineMachine16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel offline machine16 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel offline machine16 RSC.
        /// </value>
		public static ImageResource CancelOfflineMachine16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelOfflineMachine16");
            }
		}
        /// <summary>
        /// Gets the cancel offline machine32.
        /// </summary>
        /// <value>
        /// The cancel offline machine32.
        /// </value>
		public static Bitmap CancelOfflineMachine32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CancelOfflineMachine32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CancelOfflineMachine32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CancelOfflineMachine32");
						BitmapCacheList["CancelOfflineMachine32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cancel offline machine32 RSC.
        /// </summary>
        /// <value>
        /// The name of the cancel offline machine32 RSC.
        /// </value>
		public static ImageResource CancelOfflineMachine32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CancelOfflineMachine32");
            }
		}
        /// <summary>
        /// Gets the cao assembly16.
        /// </summary>
        /// <value>
        /// The cao assembly16.
        /// </value>
		public static Bitmap CaoAssembly16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CaoAssembly16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CaoAssembly16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CaoAssembly16");
						BitmapCacheList["CaoAssembly16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cao assembly16 RSC.
        /// </summary>
        /// <value>
        /// The name of the cao assembly16 RSC.
        /// </value>
		public static ImageResource CaoAssembly16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CaoAssembly16");
            }
		}
        /// <summary>
        /// Gets the cao assembly32.
        /// </summary>
        /// <value>
        /// The cao assembly32.
        /// </value>
		public static Bitmap CaoAssembly32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CaoAssembly32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CaoAssembly32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CaoAssembly32");
						BitmapCacheList["CaoAssembly32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the cao assembly32 RSC.
        /// </summary>
        /// <value>
        /// The name of the cao assembly32 RSC.
        /// </value>
		public static ImageResource CaoAssembly32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CaoAssembly32");
            }
		}
        /// <summary>
        /// Gets the carton16.
        /// </summary>
        /// <value>
        /// The carton16.
        /// </value>
		public static Bitmap Carton16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Carton16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("Carton16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("Carton16");
						BitmapCacheList["Carton16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the carton16 RSC.
        /// </summary>
        /// <value>
        /// The name of the carton16 RSC.
        /// </value>
		public static ImageResource Carton16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Carton16");
            }
		}
        /// <summary>
        /// Gets the carton32.
        /// </summary>
        /// <value>
        /// The carton32.
        /// </value>
		public static Bitmap Carton32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("Carton32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("Carton32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("Carton32");
						BitmapCacheList["Carton32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the carton32 RSC.
        /// </summary>
        /// <value>
        /// The name of the carton32 RSC.
        /// </value>
		public static ImageResource Carton32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Carton32");
            }
		}
        /// <summary>
        /// Gets the centre frais16.
        /// </summary>
        /// <value>
        /// The centre frais16.
        /// </value>
		public static Bitmap CentreFrais16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CentreFrais16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CentreFrais16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CentreFrais16");
						BitmapCacheList["CentreFrais16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the centre frais16 RSC.
        /// </summary>
        /// <value>
        /// The name of the centre frais16 RSC.
        /// </value>
		public static ImageResource CentreFrais16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CentreFrais16");
            }
		}
        /// <summary>
        /// Gets the centre frais32.
        /// </summary>
        /// <value>
        /// The centre frais32.
        /// </value>
		public static Bitmap CentreFrais32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CentreFrais32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CentreFrais32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CentreFrais32");
						BitmapCacheList["CentreFrais32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the centre frais32 RSC.
        /// </summary>
        /// <value>
        /// The name of the centre frais32 RSC.
        /// </value>
		public static ImageResource CentreFrais32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CentreFrais32");
            }
		}
        /// <summary>
        /// Gets the chamfer type16.
        /// </summary>
        /// <value>
        /// The chamfer type16.
        /// </value>
		public static Bitmap ChamferType16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("ChamferType16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("ChamferType16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("ChamferType16");
						BitmapCacheList["ChamferType16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the chamfer type16 RSC.
        /// </summary>
        /// <value>
        /// The name of the chamfer type16 RSC.
        /// </value>
		public static ImageResource ChamferType16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ChamferType16");
            }
		}
        /// <summary>
        /// Gets the chamfer type32.
        /// </summary>
        /// <value>
        /// The chamfer type32.
        /// </value>
		public static Bitmap ChamferType32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("ChamferType32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("ChamferType32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("ChamferType32");
						BitmapCacheList["ChamferType32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the chamfer type32 RSC.
        /// </summary>
        /// <value>
        /// The name of the chamfer type32 RSC.
        /// </value>
		public static ImageResource ChamferType32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ChamferType32");
            }
		}
        /// <summary>
        /// Gets the change cut machine16.
        /// </summary>
        /// <value>
        /// The change cut machine16.
        /// </value>
		public static Bitmap ChangeCutMachine16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("ChangeCutMachine16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("ChangeCutMachine16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("ChangeCutMachine16");
						BitmapCacheList["ChangeCutMachine16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the change cut machine16 RSC.
        /// </summary>
        /// <value>
        /// The name of the change cut machine16 RSC.
        /// </value>
		public static ImageResource ChangeCutMachine16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ChangeCutMachine16");
            }
		}
        /// <summary>
        /// Gets the change cut machine32.
        /// </summary>
        /// <value>
        /// The change cut machine32.
        /// </value>
		public static Bitmap ChangeCutMachine32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("ChangeCutMachine32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("ChangeCutMachine32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("ChangeCutMachine32");
						BitmapCacheList["ChangeCutMachine32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the change cut machine32 RSC.
        /// </summary>
        /// <value>
        /// The name of the change cut machine32 RSC.
        /// </value>
		public static ImageResource ChangeCutMachine32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ChangeCutMachine32");
            }
		}
        /// <summary>
        /// Gets the change techno type16.
        /// </summary>
        /// <value>
        /// The change techno type16.
        /// </value>
		public static Bitmap ChangeTechnoType16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("ChangeTechnoType16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("ChangeTechnoType16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("ChangeTechnoType16");
						BitmapCacheList["ChangeTechnoType16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the change techno type16 RSC.
        /// </summary>
        /// <value>
        /// The name of the change techno type16 RSC.
        /// </value>
		public static ImageResource ChangeTechnoType16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ChangeTechnoType16");
            }
		}
        /// <summary>
        /// Gets the change techno type32.
        /// </summary>
        /// <value>
        /// The change techno type32.
        /// </value>
		public static Bitmap ChangeTechnoType32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("ChangeTechnoType32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("ChangeTechnoType32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("ChangeTechnoType32");
						BitmapCacheList["ChangeTechnoType32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the change techno type32 RSC.
        /// </summary>
        /// <value>
        /// The name of the change techno type32 RSC.
        /// </value>
		public static ImageResource ChangeTechnoType32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ChangeTechnoType32");
            }
		}
        /// <summary>
        /// Gets the check all filter16.
        /// </summary>
        /// <value>
        /// The check all filter16.
        /// </value>
		public static Bitmap CheckAllFilter16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CheckAllFilter16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CheckAllFilter16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CheckAllFilter16");
						BitmapCacheList["CheckAllFilter16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the check all filter16 RSC.
        /// </summary>
        /// <value>
        /// The name of the check all filter16 RSC.
        /// </value>
		public static ImageResource CheckAllFilter16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CheckAllFilter16");
            }
		}
        /// <summary>
        /// Gets the check custom file32.
        /// </summary>
        /// <value>
        /// The check custom file32.
        /// </value>
		public static Bitmap CheckCustomFile32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CheckCustomFile32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CheckCustomFile32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CheckCustomFile32");
						BitmapCacheList["CheckCustomFile32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the check custom file32 RSC.
        /// </summary>
        /// <value>
        /// The name of the check custom file32 RSC.
        /// </value>
		public static ImageResource CheckCustomFile32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CheckCustomFile32");
            }
		}
        /// <summary>
        /// Gets the check model16.
        /// </summary>
        /// <value>
        /// The check model16.
        /// </value>
		public static Bitmap CheckModel16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CheckModel16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CheckModel16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CheckModel16");
						BitmapCacheList["CheckModel16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the check model16 RSC.
        /// </summary>
        /// <value>
        /// The name of the check model16 RSC.
        /// </value>
		public static ImageResource CheckModel16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CheckModel16");
            }
		}
        /// <summary>
        /// Gets the check model32.
        /// </summary>
        /// <value>
        /// The check model32.
        /// </value>
		public static Bitmap CheckModel32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CheckModel32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CheckModel32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CheckModel32");
						BitmapCacheList["CheckModel32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the check model32 RSC.
        /// </summary>
        /// <value>
        /// The name of the check model32 RSC.
        /// </value>
		public static ImageResource CheckModel32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CheckModel32");
            }
		}
        /// <summary>
        /// Gets the check to produce reference16.
        /// </summary>
        /// <value>
        /// The check to produce reference16.
        /// </value>
		public static Bitmap CheckToProduceReference16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CheckToProduceReference16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CheckToProduceReference16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CheckToProduceReference16");
						BitmapCacheList["CheckToProduceReference16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the check to produce reference16 RSC.
        /// </summary>
        /// <value>
        /// The name of the check to produce reference16 RSC.
        /// </value>
		public static ImageResource CheckToProduceReference16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CheckToProduceReference16");
            }
		}
        /// <summary>
        /// Gets the check to produce reference32.
        /// </summary>
        /// <value>
        /// The check to produce reference32.
        /// </value>
		public static Bitmap CheckToProduceReference32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CheckToProduceReference32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CheckToProduceReference32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CheckToProduceReference32");
						BitmapCacheList["CheckToProduceReference32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the check to produce reference32 RSC.
        /// </summary>
        /// <value>
        /// The name of the check to produce reference32 RSC.
        /// </value>
		public static ImageResource CheckToProduceReference32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CheckToProduceReference32");
            }
		}
        /// <summary>
        /// Gets the clean files32.
        /// </summary>
        /// <value>
        /// The clean files32.
        /// </value>
		public static Bitmap CleanFiles32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CleanFiles32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CleanFiles32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CleanFiles32");
						BitmapCacheList["CleanFiles32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the clean files32 RSC.
        /// </summary>
        /// <value>
        /// The name of the clean files32 RSC.
        /// </value>
		public static ImageResource CleanFiles32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CleanFiles32");
            }
		}
        /// <summary>
        /// Gets the clean to cut nesting16.
        /// </summary>
        /// <value>
        /// The clean to cut nesting16.
        /// </value>
		public static Bitmap CleanToCutNesting16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CleanToCutNesting16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CleanToCutNesting16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CleanToCutNesting16");
						BitmapCacheList["CleanToCutNesting16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the clean to cut nesting16 RSC.
        /// </summary>
        /// <value>
        /// The name of the clean to cut nesting16 RSC.
        /// </value>
		public static ImageResource CleanToCutNesting16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CleanToCutNesting16");
            }
		}
        /// <summary>
        /// Gets the clean to cut nesting32.
        /// </summary>
        /// <value>
        /// The clean to cut nesting32.
        /// </value>
		public static Bitmap CleanToCutNesting32
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("CleanToCutNesting32", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("CleanToCutNesting32", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("CleanToCutNesting32");
						BitmapCacheList["CleanToCutNesting32"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the clean to cut nesting32 RSC.
        /// </summary>
        /// <value>
        /// The name of the clean to cut nesting32 RSC.
        /// </value>
		public static ImageResource CleanToCutNesting32Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CleanToCutNesting32");
            }
		}
        /// <summary>
        /// Gets the clear alert viewer16.
        /// </summary>
        /// <value>
        /// The clear alert viewer16.
        /// </value>
		public static Bitmap ClearAlertViewer16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("ClearAlertViewer16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("ClearAlertViewer16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("ClearAlertViewer16");
						BitmapCacheList["ClearAlertViewer16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the clear alert viewer16 RSC.
        /// </summary>
        /// <value>
        /// The name of the clear alert viewer16 RSC.
        /// </value>
		public static ImageResource ClearAlertViewer16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClearAlertViewer16");
            }
		}
        /// <summary>
        /// Gets the clear trace logger16.
        /// </summary>
        /// <value>
        /// The clear trace logger16.
        /// </value>
		public static Bitmap ClearTraceLogger16
        {
            get
            {
                if (!BitmapCacheList.TryGetValue("ClearTraceLogger16", out var myBitmap))
                {
					if (!SkinManagerTool.GetCustom("ClearTraceLogger16", out myBitmap))
					{
						myBitmap = (Bitmap)SkinResourceManager.GetObject("ClearTraceLogger16");
						BitmapCacheList["ClearTraceLogger16"] = myBitmap;
					}
                }


                return myBitmap;
            }
        }

        /// <summary>
        /// Gets the name of the clear trace logger16 RSC.
        /// </summary>
        /// <value>
        /// The name of the clear trace logger16 RSC.
        /// </value>
		public static ImageResource ClearTraceLogger16Rsc
		{
			get
			{
                return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClearTraceLogger16");
            }
		}
	}
}

namespace Solrozo.Skin
{
	public static partial class SkinManager
	{
		/// <summary>
		/// Utility MiniBitMap 16x16 clip ciseaux marteau and
		/// The context are (bad) :
		///   button as back clip&action type
		///   combo image list
		///   panel header image
		/// </summary>
		public static System.Drawing.Bitmap ClipSystemEndCut16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ClipSystemEndCut16", out result)) { if (!SkinManagerTool.GetCustom("ClipSystemEndCut16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ClipSystemEndCut16"); BitmapCacheList["ClipSystemEndCut16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ClipSystemEndCut16
		/// </summary>
		public static ImageResource ClipSystemEndCut16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClipSystemEndCut16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 clip ciseaux marteau and
		/// The context is :
		///   button as back clip&action type
		/// </summary>
		public static System.Drawing.Bitmap ClipSystemEndCut32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ClipSystemEndCut32", out result)) { if (!SkinManagerTool.GetCustom("ClipSystemEndCut32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ClipSystemEndCut32"); BitmapCacheList["ClipSystemEndCut32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ClipSystemEndCut32
		/// </summary>
		public static ImageResource ClipSystemEndCut32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClipSystemEndCut32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 clip ciseaux marteau and closeable
		/// The context is :
		///   button as back clip&action type
		///   combo tif files
		/// </summary>
		public static System.Drawing.Bitmap CloseCutBarTube16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutBarTube16", out result)) { if (!SkinManagerTool.GetCustom("CloseCutBarTube16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutBarTube16"); BitmapCacheList["CloseCutBarTube16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutBarTube16
		/// </summary>
		public static ImageResource CloseCutBarTube16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutBarTube16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		/// </summary>
		public static System.Drawing.Bitmap CloseCutBarTube32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutBarTube32", out result)) { if (!SkinManagerTool.GetCustom("CloseCutBarTube32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutBarTube32"); BitmapCacheList["CloseCutBarTube32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutBarTube32
		/// </summary>
		public static ImageResource CloseCutBarTube32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutBarTube32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		///   combo Dxf files
		/// </summary>
		public static System.Drawing.Bitmap CloseCutGeneric16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutGeneric16", out result)) { if (!SkinManagerTool.GetCustom("CloseCutGeneric16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutGeneric16"); BitmapCacheList["CloseCutGeneric16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutGeneric16
		/// </summary>
		public static ImageResource CloseCutGeneric16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutGeneric16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		/// </summary>
		public static System.Drawing.Bitmap CloseCutGeneric32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutGeneric32", out result)) { if (!SkinManagerTool.GetCustom("CloseCutGeneric32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutGeneric32"); BitmapCacheList["CloseCutGeneric32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutGeneric32
		/// </summary>
		public static ImageResource CloseCutGeneric32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutGeneric32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		///   combo nst files
		/// </summary>
		public static System.Drawing.Bitmap CloseCutJobOrder16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutJobOrder16", out result)) { if (!SkinManagerTool.GetCustom("CloseCutJobOrder16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutJobOrder16"); BitmapCacheList["CloseCutJobOrder16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutJobOrder16
		/// </summary>
		public static ImageResource CloseCutJobOrder16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutJobOrder16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		/// </summary>
		public static System.Drawing.Bitmap CloseCutJobOrder32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutJobOrder32", out result)) { if (!SkinManagerTool.GetCustom("CloseCutJobOrder32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutJobOrder32"); BitmapCacheList["CloseCutJobOrder32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutJobOrder32
		/// </summary>
		public static ImageResource CloseCutJobOrder32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutJobOrder32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		///   combo nst files
		/// </summary>
		public static System.Drawing.Bitmap CloseCutJobOrderGeneric16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutJobOrderGeneric16", out result)) { if (!SkinManagerTool.GetCustom("CloseCutJobOrderGeneric16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutJobOrderGeneric16"); BitmapCacheList["CloseCutJobOrderGeneric16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutJobOrderGeneric16
		/// </summary>
		public static ImageResource CloseCutJobOrderGeneric16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutJobOrderGeneric16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		/// </summary>
		public static System.Drawing.Bitmap CloseCutJobOrderGeneric32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutJobOrderGeneric32", out result)) { if (!SkinManagerTool.GetCustom("CloseCutJobOrderGeneric32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutJobOrderGeneric32"); BitmapCacheList["CloseCutJobOrderGeneric32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutJobOrderGeneric32
		/// </summary>
		public static ImageResource CloseCutJobOrderGeneric32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutJobOrderGeneric32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		///   combo tube os files
		/// </summary>
		public static System.Drawing.Bitmap CloseCutJobOrderTube16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutJobOrderTube16", out result)) { if (!SkinManagerTool.GetCustom("CloseCutJobOrderTube16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutJobOrderTube16"); BitmapCacheList["CloseCutJobOrderTube16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutJobOrderTube16
		/// </summary>
		public static ImageResource CloseCutJobOrderTube16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutJobOrderTube16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		/// </summary>
		public static System.Drawing.Bitmap CloseCutJobOrderTube32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutJobOrderTube32", out result)) { if (!SkinManagerTool.GetCustom("CloseCutJobOrderTube32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutJobOrderTube32"); BitmapCacheList["CloseCutJobOrderTube32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutJobOrderTube32
		/// </summary>
		public static ImageResource CloseCutJobOrderTube32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutJobOrderTube32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		///   combo plt files
		/// </summary>
		public static System.Drawing.Bitmap CloseCutSheet16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutSheet16", out result)) { if (!SkinManagerTool.GetCustom("CloseCutSheet16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutSheet16"); BitmapCacheList["CloseCutSheet16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutSheet16
		/// </summary>
		public static ImageResource CloseCutSheet16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutSheet16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		/// </summary>
		public static System.Drawing.Bitmap CloseCutSheet32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseCutSheet32", out result)) { if (!SkinManagerTool.GetCustom("CloseCutSheet32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseCutSheet32"); BitmapCacheList["CloseCutSheet32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseCutSheet32
		/// </summary>
		public static ImageResource CloseCutSheet32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseCutSheet32"); }
		}

		/// <summary>
		/// The MiniBitMap 16x16 processing 
		/// The context is :
		///   available for mdi
		/// </summary>
		public static System.Drawing.Bitmap ClosedJobOrder16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ClosedJobOrder16", out result)) { if (!SkinManagerTool.GetCustom("ClosedJobOrder16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ClosedJobOrder16"); BitmapCacheList["ClosedJobOrder16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ClosedJobOrder16
		/// </summary>
		public static ImageResource ClosedJobOrder16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClosedJobOrder16"); }
		}

		/// <summary>
		/// The MiniBitMap 32x32 processing
		/// The context is :
		///   available for mdi
		/// </summary>
		public static System.Drawing.Bitmap ClosedJobOrder32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ClosedJobOrder32", out result)) { if (!SkinManagerTool.GetCustom("ClosedJobOrder32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ClosedJobOrder32"); BitmapCacheList["ClosedJobOrder32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ClosedJobOrder32
		/// </summary>
		public static ImageResource ClosedJobOrder32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClosedJobOrder32"); }
		}

		/// <summary>
		/// The MiniBitMap 16x16 hand processing
		/// The context is :
		///   available for mdi
		///   used as sub nesting manager
		/// </summary>
		public static System.Drawing.Bitmap ClosedNesting16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ClosedNesting16", out result)) { if (!SkinManagerTool.GetCustom("ClosedNesting16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ClosedNesting16"); BitmapCacheList["ClosedNesting16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ClosedNesting16
		/// </summary>
		public static ImageResource ClosedNesting16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClosedNesting16"); }
		}

		/// <summary>
		/// The MiniBitMap 32x32 hand processing
		/// The context is :
		///   available for mdi
		///   used as sub nesting manager
		/// </summary>
		public static System.Drawing.Bitmap ClosedNesting32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ClosedNesting32", out result)) { if (!SkinManagerTool.GetCustom("ClosedNesting32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ClosedNesting32"); BitmapCacheList["ClosedNesting32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ClosedNesting32
		/// </summary>
		public static ImageResource ClosedNesting32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClosedNesting32"); }
		}

		/// <summary>
		/// The MiniBitMap 16x16 hand processing
		/// The context is :
		///   available for mdi
		///   used as sub nesting manager
		/// </summary>
		public static System.Drawing.Bitmap ClosedNestingToEvac16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ClosedNestingToEvac16", out result)) { if (!SkinManagerTool.GetCustom("ClosedNestingToEvac16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ClosedNestingToEvac16"); BitmapCacheList["ClosedNestingToEvac16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ClosedNestingToEvac16
		/// </summary>
		public static ImageResource ClosedNestingToEvac16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClosedNestingToEvac16"); }
		}

		/// <summary>
		/// The MiniBitMap 32x32 hand processing
		/// The context is :
		///   available for mdi
		///   used as sub nesting manager
		/// </summary>
		public static System.Drawing.Bitmap ClosedNestingToEvac32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ClosedNestingToEvac32", out result)) { if (!SkinManagerTool.GetCustom("ClosedNestingToEvac32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ClosedNestingToEvac32"); BitmapCacheList["ClosedNestingToEvac32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ClosedNestingToEvac32
		/// </summary>
		public static ImageResource ClosedNestingToEvac32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClosedNestingToEvac32"); }
		}

		/// <summary>
		/// The MiniBitMap 16x16 hand processing
		/// The context is :
		///   available for mdi
		///   used as sub nesting manager
		/// </summary>
		public static System.Drawing.Bitmap ClosedNestingTube16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ClosedNestingTube16", out result)) { if (!SkinManagerTool.GetCustom("ClosedNestingTube16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ClosedNestingTube16"); BitmapCacheList["ClosedNestingTube16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ClosedNestingTube16
		/// </summary>
		public static ImageResource ClosedNestingTube16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClosedNestingTube16"); }
		}

		/// <summary>
		/// The MiniBitMap 32x32 hand processing
		/// The context is :
		///   available for mdi
		///   used as sub nesting manager
		/// </summary>
		public static System.Drawing.Bitmap ClosedNestingTube32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ClosedNestingTube32", out result)) { if (!SkinManagerTool.GetCustom("ClosedNestingTube32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ClosedNestingTube32"); BitmapCacheList["ClosedNestingTube32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ClosedNestingTube32
		/// </summary>
		public static ImageResource ClosedNestingTube32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ClosedNestingTube32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 clip ciseaux marteau and closeable
		/// </summary>
		public static System.Drawing.Bitmap CloseNesting16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseNesting16", out result)) { if (!SkinManagerTool.GetCustom("CloseNesting16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseNesting16"); BitmapCacheList["CloseNesting16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseNesting16
		/// </summary>
		public static ImageResource CloseNesting16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseNesting16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 clip ciseaux marteau and closeable
		/// </summary>
		public static System.Drawing.Bitmap CloseNesting32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseNesting32", out result)) { if (!SkinManagerTool.GetCustom("CloseNesting32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseNesting32"); BitmapCacheList["CloseNesting32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseNesting32
		/// </summary>
		public static ImageResource CloseNesting32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseNesting32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		///   combo of paths
		/// </summary>
		public static System.Drawing.Bitmap CloseNestingGeneric16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseNestingGeneric16", out result)) { if (!SkinManagerTool.GetCustom("CloseNestingGeneric16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseNestingGeneric16"); BitmapCacheList["CloseNestingGeneric16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseNestingGeneric16
		/// </summary>
		public static ImageResource CloseNestingGeneric16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseNestingGeneric16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		/// </summary>
		public static System.Drawing.Bitmap CloseNestingGeneric32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseNestingGeneric32", out result)) { if (!SkinManagerTool.GetCustom("CloseNestingGeneric32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseNestingGeneric32"); BitmapCacheList["CloseNestingGeneric32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseNestingGeneric32
		/// </summary>
		public static ImageResource CloseNestingGeneric32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseNestingGeneric32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		///   combo TubeGroup files
		/// </summary>
		public static System.Drawing.Bitmap CloseNestingTube16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseNestingTube16", out result)) { if (!SkinManagerTool.GetCustom("CloseNestingTube16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseNestingTube16"); BitmapCacheList["CloseNestingTube16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseNestingTube16
		/// </summary>
		public static ImageResource CloseNestingTube16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseNestingTube16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 clip ciseaux marteau and closeable
		/// The context are :
		///   button as back clip&action type
		/// </summary>
		public static System.Drawing.Bitmap CloseNestingTube32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseNestingTube32", out result)) { if (!SkinManagerTool.GetCustom("CloseNestingTube32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseNestingTube32"); BitmapCacheList["CloseNestingTube32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseNestingTube32
		/// </summary>
		public static ImageResource CloseNestingTube32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseNestingTube32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 orange closeable
		/// </summary>
		public static System.Drawing.Bitmap CloseWebEvent16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseWebEvent16", out result)) { if (!SkinManagerTool.GetCustom("CloseWebEvent16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseWebEvent16"); BitmapCacheList["CloseWebEvent16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseWebEvent16
		/// </summary>
		public static ImageResource CloseWebEvent16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseWebEvent16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 orange closeable
		/// </summary>
		public static System.Drawing.Bitmap CloseWebEvent32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CloseWebEvent32", out result)) { if (!SkinManagerTool.GetCustom("CloseWebEvent32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CloseWebEvent32"); BitmapCacheList["CloseWebEvent32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CloseWebEvent32
		/// </summary>
		public static ImageResource CloseWebEvent32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CloseWebEvent32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 bw generic nesting
		/// The context is :
		///   button as description of tif file
		///   no multi language support
		///   could be replaced by image
		/// </summary>
		public static System.Drawing.Bitmap CnFile16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CnFile16", out result)) { if (!SkinManagerTool.GetCustom("CnFile16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CnFile16"); BitmapCacheList["CnFile16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CnFile16
		/// </summary>
		public static ImageResource CnFile16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CnFile16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 bw generic nesting
		/// The context is :
		///   button as description of tif file
		///   no multi language support
		///   could be replaced by image
		/// </summary>
		public static System.Drawing.Bitmap CnFile32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CnFile32", out result)) { if (!SkinManagerTool.GetCustom("CnFile32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CnFile32"); BitmapCacheList["CnFile32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CnFile32
		/// </summary>
		public static ImageResource CnFile32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CnFile32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 ribbon collapse
		/// The context is :
		///   button as mini bitmap type
		/// </summary>
		public static System.Drawing.Bitmap CollapseAll16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CollapseAll16", out result)) { if (!SkinManagerTool.GetCustom("CollapseAll16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CollapseAll16"); BitmapCacheList["CollapseAll16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CollapseAll16
		/// </summary>
		public static ImageResource CollapseAll16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CollapseAll16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 ribbon collapse
		/// </summary>
		public static System.Drawing.Bitmap CollapseAll32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("CollapseAll32", out result)) { if (!SkinManagerTool.GetCustom("CollapseAll32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("CollapseAll32"); BitmapCacheList["CollapseAll32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource CollapseAll32
		/// </summary>
		public static ImageResource CollapseAll32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "CollapseAll32"); }
		}

		/// <summary>
		/// The MiniBitMap 24x24 chooser
		/// The context is :
		///   An helper icon
		/// </summary>
		public static System.Drawing.Bitmap ColumnChooser24
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ColumnChooser24", out result)) { if (!SkinManagerTool.GetCustom("ColumnChooser24", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ColumnChooser24"); BitmapCacheList["ColumnChooser24"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ColumnChooser24
		/// </summary>
		public static ImageResource ColumnChooser24Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ColumnChooser24"); }
		}

		/// <summary>
		/// The MiniBitMap 16x16 flag
		/// </summary>
		public static System.Drawing.Bitmap Complete16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("Complete16", out result)) { if (!SkinManagerTool.GetCustom("Complete16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Complete16"); BitmapCacheList["Complete16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource Complete16
		/// </summary>
		public static ImageResource Complete16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Complete16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 gears with clef configuration
		/// The context are :
		///   shell left arbo
		///   sub nesting and tube group command bar right check
		/// </summary>
		public static System.Drawing.Bitmap Configuration16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("Configuration16", out result)) { if (!SkinManagerTool.GetCustom("Configuration16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Configuration16"); BitmapCacheList["Configuration16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource Configuration16
		/// </summary>
		public static ImageResource Configuration16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Configuration16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 gears
		/// The context is :
		///   hyper menu
		///   side menu fro nesting promo&catalogue manager
		/// </summary>
		public static System.Drawing.Bitmap Configuration32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("Configuration32", out result)) { if (!SkinManagerTool.GetCustom("Configuration32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Configuration32"); BitmapCacheList["Configuration32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource Configuration32
		/// </summary>
		public static ImageResource Configuration32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Configuration32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 gears laser
		/// The context is :
		///   ATItem in side bar
		/// </summary>
		public static System.Drawing.Bitmap ConfigureAutoMarkingTube16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ConfigureAutoMarkingTube16", out result)) { if (!SkinManagerTool.GetCustom("ConfigureAutoMarkingTube16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ConfigureAutoMarkingTube16"); BitmapCacheList["ConfigureAutoMarkingTube16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ConfigureAutoMarkingTube16
		/// </summary>
		public static ImageResource ConfigureAutoMarkingTube16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ConfigureAutoMarkingTube16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32x32 gears laser
		/// </summary>
		public static System.Drawing.Bitmap ConfigureAutoMarkingTube32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("ConfigureAutoMarkingTube32", out result)) { if (!SkinManagerTool.GetCustom("ConfigureAutoMarkingTube32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("ConfigureAutoMarkingTube32"); BitmapCacheList["ConfigureAutoMarkingTube32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource ConfigureAutoMarkingTube32
		/// </summary>
		public static ImageResource ConfigureAutoMarkingTube32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "ConfigureAutoMarkingTube32"); }
		}

		/// <summary>
		/// The MiniBitMap 16x16 pin lilac
		/// The context is :
		///   connexion
		/// </summary>
		public static System.Drawing.Bitmap Connection16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("Connection16", out result)) { if (!SkinManagerTool.GetCustom("Connection16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Connection16"); BitmapCacheList["Connection16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource Connection16
		/// </summary>
		public static ImageResource Connection16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Connection16"); }
		}

		/// <summary>
		/// The MiniBitMap 32x32 pin lilac
		/// The context is :
		///   connexion
		/// </summary>
		public static System.Drawing.Bitmap Connection32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("Connection32", out result)) { if (!SkinManagerTool.GetCustom("Connection32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Connection32"); BitmapCacheList["Connection32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource Connection32
		/// </summary>
		public static ImageResource Connection32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Connection32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 origami in orange, designed to represent contact
		/// The context is :
		///   Contact hyper menu
		/// </summary>
		public static System.Drawing.Bitmap Contact16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("Contact16", out result)) { if (!SkinManagerTool.GetCustom("Contact16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Contact16"); BitmapCacheList["Contact16"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource Contact16
		/// </summary>
		public static ImageResource Contact16Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Contact16"); }
		}

		/// <summary>
		/// Utility MiniBitMap 32X32 origami in orange, designed to represent contact
		/// The context is :
		///   Contact hyper menu
		/// </summary>
		public static System.Drawing.Bitmap Contact32
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("Contact32", out result)) { if (!SkinManagerTool.GetCustom("Contact32", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Contact32"); BitmapCacheList["Contact32"] = result;} }; return result; }
		}

		/// <summary>
		/// Resource path for the ressource Contact32
		/// </summary>
		public static ImageResource Contact32Rsc
		{
			get	{ return new ImageResource("Solrozo.Skin.dll", "Solrozo.Skin.Properties.Resources", "Contact32"); }
		}

		/// <summary>
		/// Utility MiniBitMap 16x16 duplicate (two copy of an existing page)
		/// </summary>
		public static System.Drawing.Bitmap Copy16
		{
			get { System.Drawing.Bitmap result; if (!BitmapCacheList.TryGetValue("Copy16", out result)) { if (!SkinManagerTool.GetCustom("Copy16", out result)) { result = (System.Drawing.Bitmap)SkinResourceManager.GetObject("Copy16"); BitmapCacheList["Copy16"] = result;} }; return result; }
		}
	}
}

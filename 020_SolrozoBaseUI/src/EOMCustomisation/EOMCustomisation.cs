/*
 * Supplies brand-dependent artwork and titles, and skin-dependent colours, for the user interface.
 * The brand is worked out once, from which marker ".info" file exists in a few data folders, and
 * is cached in a static field; every image, icon and title getter switches on it. Colour getters
 * read the configured skin name, which is itself cached after the first read, and usually return
 * one value for "Office 2019 Black" and another for every other skin. The static members serve
 * .NET callers. The instance members in the ModuleCustomisation region return packed ARGB integers
 * through the COM-visible interface, on an instance obtained from Create.
 */
namespace Solrozo.BaseUI.EOMCustomisation
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using Solrozo.NetKernel;
	using Solrozo.NetKernel.Tools;

	/// <summary>
	/// With ClassInterfaceType.None, COM clients see the class only through IEOMCustomisation, so
	/// from COM only the interface members are reachable and none of the static ones are.
	/// </summary>
	[ComVisible(true)]
	[Guid("7C34053C-C06E-42D6-A19A-88DA0C401650"), ClassInterface(ClassInterfaceType.None)]
	public class EOMCustomisation : IEOMCustomisation
	{

		/// <summary>
		/// Cached skin name. Null means it has not been read yet, and GetSkinName fills it on first
		/// use.
		/// </summary>
		static string skinName = null;
		/// <summary>
		/// Unknown is the "not yet resolved" sentinel for the Eom getter. Once it is replaced it is
		/// never set back, so detection runs once per process.
		/// </summary>
		private static EomType _Eom = EomType.Unknown;

		/// <summary>
		/// The public parameterless constructor stays because COM activation needs one. Obsolete
		/// only raises a compiler warning, and the constructor still works.
		/// </summary>
		[System.Obsolete("EOMCustomisation constructor is deprecated. Please use EOMCustomisation.Create() static method instead")]
		public EOMCustomisation()
		{
		}

		/// <summary>
		/// The bool parameter only gives this constructor a different signature, so Create can
		/// build an instance without calling the obsolete constructor and triggering its warning.
		/// </summary>
		private EOMCustomisation(bool xxx)
		{
		}

		/// <summary>
		/// The instance holds no state of its own; every value it returns comes from the static
		/// caches below.
		/// </summary>
		public static IEOMCustomisation Create()
		{
			return new EOMCustomisation(true);
		}

		public static EomType Eom
		{
			get
			{
				// Resolution happens only on first access. Later reads return the cached brand
				// even if .info files are added or removed afterwards.
				if (_Eom == EomType.Unknown)
				{
					// This is the brand used when no marker file is found in any folder.
					_Eom = EomType.Solrozo;

					// The first match wins, so the order sets the priority: with both Factory.info
					// and Telnevel.info present the result is Factory. SolrozoCamPelvavel is
					// tested before Pelvavel, so SolrozoCamPelvavel.info yields SolrozoCamPelvavel
					// even if Pelvavel.info also exists. Marker names do not always equal enum
					// names: NorviniaBelrivik maps to BrivaLix and Pelvavel maps to
					// ZalvarixPelvavel.
					if (ExistsInfoFile("Factory"))
						_Eom = EomType.Factory;
					else if (ExistsInfoFile("NorviniaBelrivik"))
						_Eom = EomType.BrivaLix;
					else if (ExistsInfoFile("Telnevel"))
						_Eom = EomType.Telnevel;
					else if (ExistsInfoFile("SolrozoCamPelvavel"))
						_Eom = EomType.SolrozoCamPelvavel;
					else if (ExistsInfoFile("Pelvavel"))
						_Eom = EomType.ZalvarixPelvavel;
				}

				return _Eom;
			}
		}

		/// <summary>
		/// Looks for "&lt;filename&gt;.info" in three folders, in order: the application data
		/// folder, its CustomFileCommon subfolder, then the last model custom-file folder. For
		/// example, "Factory" looks for Factory.info in each folder and returns true on the first
		/// hit.
		/// </summary>
		static bool ExistsInfoFile(string filename)
		{
			string infoFilename = string.Format(@"{0}.info", filename);
			if (File.Exists(Path.Combine(PathHelper.GetApplicationDataFolder(), infoFilename)))
				return true;
			else if(File.Exists(Path.Combine(PathHelper.GetApplicationDataFolder(), @"CustomFileCommon", infoFilename)))
				return true;
			else if(File.Exists(Path.Combine(PathHelper.GetLastModelCustomFileFolder(), infoFilename)))
				return true;

			// This is reached only when none of the three locations holds the file.
			return false;
		}

		/// <summary>
		/// Tests a fixed string literal for the substring "main". With the literal as written it
		/// returns false, so the splash and about getters take the second image of their
		/// conditional.
		/// </summary>
		static bool IsMain()
		{
			return "3.10sp11".Contains("main");
		}

		/// <summary>
		/// ZalvarixPelvavel has no branch here, so like Solrozo it falls through to the final else
		/// and gets the SolrozoCam splash image.
		/// </summary>
		public static Image GetSplashScreen()
		{
			Image image = null;
			if (EOMCustomisation.Eom == EomType.Factory)
				image = Properties.Resources.FactorySplashScren;
			else if (EOMCustomisation.Eom == EomType.BrivaLix)
				image = Properties.Resources.BrivaLixSplashScren;
			else if (EOMCustomisation.Eom == EomType.Telnevel)
				image = Properties.Resources.TelnevelSplashScren;
			else if (EOMCustomisation.Eom == EomType.SolrozoCamPelvavel)
				image = Properties.Resources.PelvavelSplashScreen;
			else
				image = IsMain() ? Properties.Resources.SolrozoCamSplashScreenTest : Properties.Resources.SolrozoCamSplashScreen;
			return image;
		}

		/// <summary>
		/// Factory and BrivaLix reuse their splash images as about images, while Telnevel and
		/// SolrozoCamPelvavel have their own. Every other brand gets the same image as in
		/// GetSplashScreen.
		/// </summary>
		public static Image GetAboutScreen()
		{
			Image image = null;
			if (EOMCustomisation.Eom == EomType.Factory)
				image = Properties.Resources.FactorySplashScren;
			else if (EOMCustomisation.Eom == EomType.BrivaLix)
				image = Properties.Resources.BrivaLixSplashScren;
			else if (EOMCustomisation.Eom == EomType.Telnevel)
				image = Properties.Resources.TelnevelAboutScren;
			else if (EOMCustomisation.Eom == EomType.SolrozoCamPelvavel)
				image = Properties.Resources.PelvavelAboutScreen;
			else
				image = IsMain() ? Properties.Resources.SolrozoCamSplashScreenTest : Properties.Resources.SolrozoCamSplashScreen;
			return image;
		}

		/// <summary>
		/// Four brands get a fixed title. SolrozoCamPelvavel and Solrozo get the caller's title, or
		/// "ModelsManager" when that title is null.
		/// </summary>
		public static string GetApplicationTitle(string defaultTitle)
		{
			switch (EOMCustomisation.Eom)
			{
				case EomType.Factory:
					return "Factory";
				case EomType.BrivaLix:
					return "Norvinia-Belrivik";
				case EomType.Telnevel:
					return "SolbeTec CAM Tube";
        case EomType.ZalvarixPelvavel:
          return "TUBE DX";
        default:
					// The ?? operator falls back only on null, so an empty defaultTitle is
					// returned unchanged.
					return defaultTitle ?? "ModelsManager";
			}
		}

		/// <summary>
		/// Each of the five named brands has its own icon resource, and Solrozo gets the SolrozoCam
		/// icon.
		/// </summary>
		public static Icon GetApplicationIcon()
		{
			if (EOMCustomisation.Eom == EomType.Factory)
				return Properties.Resources.Factory;
			else if (EOMCustomisation.Eom == EomType.BrivaLix)
				return Properties.Resources.BrivaLix;
			else if (EOMCustomisation.Eom == EomType.Telnevel)
				return Properties.Resources.Telnevel;
			else if (EOMCustomisation.Eom == EomType.SolrozoCamPelvavel)
				return Properties.Resources.SolrozoCamPelvavel;
      else if (EOMCustomisation.Eom == EomType.ZalvarixPelvavel)
        return Properties.Resources.Pelvavel;
      else
        return Properties.Resources.SolrozoCam;
		}

		/// <summary>
		/// Unlike the icon getter, this has no ZalvarixPelvavel branch, so that brand gets
		/// SolrozoCam24. SolrozoCamPelvavel gets Pelvavel24.
		/// </summary>
		public static Bitmap GetApplicationBitmap()
		{
			if (EOMCustomisation.Eom == EomType.Factory)
				return Properties.Resources.Factory24;
			else if (EOMCustomisation.Eom == EomType.BrivaLix)
				return Properties.Resources.BrivaLix24;
			else if (EOMCustomisation.Eom == EomType.Telnevel)
				return Properties.Resources.Telnevel24;
      else if (EOMCustomisation.Eom == EomType.SolrozoCamPelvavel)
        return Properties.Resources.Pelvavel24;
      else
        return Properties.Resources.SolrozoCam24;
		}

		/// <summary>
		/// Only SolrozoCamPelvavel gets a distinct icon. Every other brand returns the shared
		/// ModelManager icon, including those with explicit branches.
		/// </summary>
		public static Icon GetModelManagerIcon()
		{
			if (EOMCustomisation.Eom == EomType.Factory)
				return Properties.Resources.ModelManager;
			else if (EOMCustomisation.Eom == EomType.BrivaLix)
				return Properties.Resources.ModelManager;
			else if (EOMCustomisation.Eom == EomType.Telnevel)
				return Properties.Resources.ModelManager;
			else if (EOMCustomisation.Eom == EomType.SolrozoCamPelvavel)
				return Properties.Resources.PelvavelModelManager;

			return Properties.Resources.ModelManager;
		}

		/// <summary>
		/// The first call reads the skin through ServiceProvider.Instance and caches it, so later
		/// configuration changes are not seen. If the configuration yields null, the cache stays
		/// empty and the service is queried again on the next call.
		/// </summary>
		public static string GetSkinName()
		{
			if (skinName == null)
				skinName = ServiceProvider.Instance.GetService<IConfigurationService>().GetConfiguration().Interface.Skin;

			return skinName;
		}

		/// <summary>
		/// Adjusts entity-type colours only under the dark skin. Fully transparent black becomes
		/// near-white (241,241,241), and opaque (0,128,0) becomes LimeGreen; any other colour, or
		/// any other skin, passes through. Color equality also compares known-colour identity, so a
		/// Color.Green argument does not match (255,0,128,0) and is returned unchanged.
		/// </summary>
		public static Color GetEntityTypePresentationColor(Color entityTypePresentationColor)
		{
			// This local hides the static field of the same name. Every skin-dependent getter
			// below repeats the pattern.
			string skinName = GetSkinName();
			if (skinName == "Office 2019 Black")
			{
				if (entityTypePresentationColor == Color.FromArgb(0, 0, 0, 0))
					return Color.FromArgb(255, 241, 241, 241);
				else if (entityTypePresentationColor == Color.FromArgb(255, 0, 128, 0))
					return Color.LimeGreen;
			}

			return entityTypePresentationColor;
		}

		/// <summary>
		/// These fixed property-box colours do not depend on skin or brand.
		/// </summary>
		public static Color PropertyBoxFieldInvisibleBackColor => Color.Salmon;

		public static Color PropertyBoxExtendedFieldInvisibleBackColor => Color.Orange;

		/// <summary>
		/// Skin-dependent getters call GetSkinName on every read, so they follow the cached name.
		/// Only "Office 2019 Black" is special-cased, and every other skin name gets the light
		/// value.
		/// </summary>
		public static Color ControlDefaultForeColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(255, 241, 241, 241);
				else
					return Color.Black;
			}
		}

		public static Color ControlErrorForeColor => Color.Red;

		public static Color ControlAttentionForeColor => Color.Orange;

		/// <summary>
		/// Under the dark skin, (50,50,50) is the dark grey used for editable surfaces.
		/// </summary>
		public static Color ControlDefaultBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(50, 50, 50);
				else
					return Color.White;
			}
		}

		/// <summary>
		/// In both skins the read-only background is darker than the default one: Black against
		/// (50,50,50), and WhiteSmoke against White.
		/// </summary>
		public static Color ControlReadOnlyBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.Black;
				else
					return Color.WhiteSmoke;
			}
		}

		/// <summary>
		/// Grid cell foreground and background colours use the same values as the control colours
		/// above.
		/// </summary>
		public static Color GridControlCellDefaultForeColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(255, 241, 241, 241);
				else
					return Color.Black;
			}
		}

		public static Color GridControlCellValidForeColor
		{
			get
			{
				string skinName = GetSkinName();

				if (skinName == "Office 2019 Black")
					return Color.LimeGreen;
				else
					return Color.Green;
			}
		}

		/// <summary>
		/// The warning, invalid and optional cell colours are the same for every skin.
		/// </summary>
		public static Color GridControlCellWarningForeColor => Color.Orange;

		public static Color GridControlCellInvalidForeColor => Color.Red;

		public static Color GridControlCellOptionalForeColor => Color.Violet;

		public static Color GridControlCellDefaultBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(50, 50, 50);
				else
					return Color.White;
			}
		}

		public static Color GridControlCellReadOnlyBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.Black;
				else
					return Color.WhiteSmoke;
			}
		}

		/// <summary>
		/// The border colours that tell default, copied and cut cells apart are fixed for all
		/// skins.
		/// </summary>
		public static Color GridControlCellDefaultBorderColor => Color.Black;

		public static Color GridControlCellCopyBorderColor => Color.Green;

		public static Color GridControlCellCutBorderColor => Color.Blue;

		public static Color PictureBoxDefaultBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(50, 50, 50);
				else
					return Color.White;
			}
		}

		/// <summary>
		/// Under the light skin the read-only picture box uses LightGray, not the WhiteSmoke used
		/// by controls and grid cells.
		/// </summary>
		public static Color PictureBoxReadOnlyBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.Black;
				else
					return Color.LightGray;
			}
		}

		/// <summary>
		/// This getter keys on "Office 2019 White" rather than the dark skin. That skin gets
		/// WhiteSmoke, and every other skin, the dark one included, gets Transparent.
		/// </summary>
		public static Color PropertyBoxPreviewDefaultBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 White")
					return Color.WhiteSmoke;
				else
					return Color.Transparent;
			}
		}

		public static Color WizardControlDefaultBackColor => Color.Transparent;

		/// <summary>
		/// This is a three-way choice: near-white under the dark skin, pure white under "Office
		/// 2019 White", and black for any other skin.
		/// </summary>
		public static Color AlertControlDefaultForeColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(255, 241, 241, 241);
				else if (skinName == "Office 2019 White")
					return Color.White;
				else
					return Color.Black;
			}
		}

		public static Color SpreadsheetValidCellForeColor => Color.Green;

		public static Color SpreadsheetWarningCellForeColor => Color.Orange;

		public static Color SpreadsheetInvalidCellForeColor => Color.Red;

		public static Color SpreadsheetTitledCellBackColor => Color.LightGray;

		/// <summary>
		/// Only the background follows the skin. The syntax colours below are fixed for every skin.
		/// </summary>
		public static Color CodeEditorDefaultBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.Black;
				else
					return Color.White;
			}
		}

		public static Color CodeEditorCommentDefaultColor => Color.Green;

		public static Color CodeEditorKeywordDefaultColor => Color.Blue;

		public static Color CodeEditorStringDefaultColor => Color.Brown;

		public static Color CodeEditorXmlCommentDefaultColor => Color.Gray;

		public static Color CodeEditorTextDefaultColor => Color.Black;

		public static Color NMEditorUnselectedRowBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.Black;
				else
					return Color.LightGray;
			}
		}

		public static Color FilterEditorDefaultBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.Gray;
				else
					return Color.Gainsboro;
			}
		}

		/// <summary>
		/// Returns a DevExpress border style rather than a colour: Default under the dark skin,
		/// Flat otherwise.
		/// </summary>
		public static BorderStyles FilterEditorDefaultBorderStyle
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return BorderStyles.Default;
				else
					return BorderStyles.Flat;
			}
		}

		public static Color SolidViewerControlBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(50, 50, 50);
				else
					return Color.White;
			}
		}

		public static Color DrawingEditorBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(50, 50, 50);
				else
					return Color.White;
			}
		}

		public static Color ChatEditorASideBackColor => Color.LightGray;

		public static Color ChatEditorBSideBackColor => Color.AliceBlue;

		/// <summary>
		/// Of the quote state colours, only the accepted colour depends on the skin.
		/// </summary>
		public static Color QuoteAcceptedColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.LimeGreen;
				else
					return Color.Green;
			}
		}

		public static Color QuoteRenegotiatedColor => Color.Orange;

		public static Color QuoteRefusedColor => Color.Red;

		public static Color QuoteProcessStepDefaultColor => Color.Gray;

		/// <summary>
		/// The three process-step colours are identical: near-white under the dark skin and black
		/// otherwise.
		/// </summary>
		public static Color QuoteProcessStepRequestColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(255, 241, 241, 241);
				else
					return Color.Black;
			}
		}

		public static Color QuoteProcessStepTemplateColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(255, 241, 241, 241);
				else
					return Color.Black;
			}
		}

		public static Color QuoteProcessStepOnFinalizationColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(255, 241, 241, 241);
				else
					return Color.Black;
			}
		}

		/// <summary>
		/// Alpha is 0, so this colour is fully transparent.
		/// </summary>
		public static Color QuoteMultiQuantityItemDefaultColor => Color.FromArgb(0, 0, 0, 0);

		/// <summary>
		/// Builds a palette and returns a random entry on each read, so two reads can differ. With
		/// a step of 120, each channel takes 0, 120 or 240, giving 27 combinations. The filter
		/// removes the 8 that use only 0 and 120, which leaves 19 opaque colours.
		/// </summary>
		public static Color QuoteMultiQuantityItemRandomColor
		{
			get
			{
				int start = 120;
				IList<Color> colours = new System.Collections.Generic.List<Color>();
				for (int i = 0; i < 255; i += start)
				{
					for (int j = 0; j < 255; j += start)
					{
						for (int k = 0; k < 255; k += start)
						{
							// Here a channel above 150 can only be 240, so black and the darker
							// mixes such as (120,120,120) are excluded.
							if ((i > 150 || k > 150) || j > 150)
							{
								colours.Add(Color.FromArgb(255, i, j, k));
							}
						}
					}
				}
				// The upper bound of Next is exclusive, so the index runs from 0 to Count-1, which
				// is 0 to 18 here.
				Random random = new Random();
				return colours[random.Next(0, colours.Count)];
			}
		}

		/// <summary>
		/// The three-argument FromArgb calls give opaque colours (alpha 255). The palletizing
		/// colours here do not depend on the skin.
		/// </summary>
		public static Color ToEvacItemToPalletizeColor => Color.FromArgb(153, 217, 234);

		public static Color ToEvacItemCurrentPalletizeColor => Color.FromArgb(255, 127, 39);

		public static Color ToEvacItemPalletizedColor => Color.FromArgb(34, 177, 76);

		public static Color ToEvacItemNoPalletizeColor => Color.WhiteSmoke;

		public static Color ToEvacPlateColor => Color.LightGray;

		public static Color PalletDropZoneColor => Color.FromArgb(128, 128, 128);

		public static Color PalletDropZoneDetailColor => Color.LightGray;

		public static Color PalletStackColor => Color.WhiteSmoke;

		public static Color PalletStackBBColor => Color.WhiteSmoke;

		public static Color PalletStackExtendedBBColor => Color.Silver;

		public static Color PalletHighlightColor => Color.FromArgb(0, 255, 0);

		/// <summary>
		/// Of the pallet colours, only the mode colours depend on the skin: near-white or Black for
		/// default mode, and Black or LightGray for simulation mode.
		/// </summary>
		public static Color PalletDefaultModeColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(255, 241, 241, 241);
				else
					return Color.Black;
			}
		}

		public static Color PalletSimulModeColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.Black;
				else
					return Color.LightGray;
			}
		}

		public static Color PalletToEvacItemPreviewBackColor => Color.LightGray;

		public static Color PalletStackPreviewBackColor => Color.LightGray;

		/// <summary>
		/// Exposes the preview colour as a named tuple of ints in R,G,B,A order, with alpha last
		/// unlike in FromArgb; LightGray gives (211,211,211,255). The tuple is computed from the
		/// Color property on each read, so it follows that property.
		/// </summary>
		public static (int R, int G, int B, int A) PalletToEvacItemPreviewBackColorRGBA => (PalletToEvacItemPreviewBackColor.R, PalletToEvacItemPreviewBackColor.G, PalletToEvacItemPreviewBackColor.B, PalletToEvacItemPreviewBackColor.A);

		public static (int R, int G, int B, int A) PalletStackPreviewBackColorRGBA => (PalletStackPreviewBackColor.R, PalletStackPreviewBackColor.G, PalletStackPreviewBackColor.B, PalletStackPreviewBackColor.A);

		/// <summary>
		/// Nesting-manager default and complete colours follow the skin, while the in-process
		/// colour is fixed.
		/// </summary>
		public static Color NestingManagerObjectDefaultColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(255, 241, 241, 241);
				else
					return Color.Black;
			}
		}

		public static Color NestingManagerObjectInProcessColor => Color.Blue;

		public static Color NestingManagerObjectCompleteColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.LimeGreen;
				else
					return Color.Green;
			}
		}

		/// <summary>
		/// The planning colours are fixed for every skin.
		/// </summary>
		public static Color PlanningToCutColor => Color.Red;

		public static Color PlanningToCutByUserColor => Color.OrangeRed;

		public static Color PlanningOnCutColor => Color.Orange;

		public static Color PlanningCutColor => Color.LightGreen;

		#region ModuleCustomisation
		/// <summary>
		/// Members of this region are instance properties reachable through the COM interface. Each
		/// returns Color.ToArgb, the colour packed into a signed 32-bit 0xAARRGGBB integer. With
		/// alpha 255 the top bit is set, so values are negative; for example (255,38,38,38) packs
		/// to 0xFF262626, which is -14277082. Most getters here distinguish the dark skin, "Office
		/// 2019 White", and every other skin.
		/// </summary>
		public int ModuleDefaultBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(255, 38, 38, 38).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(255, 255, 255, 255).ToArgb();
				else
					return Color.FromArgb(255, 227, 239, 255).ToArgb();
			}
		}

		/// <summary>
		/// Under the dark skin, FromArgb(50,50,50) has an implicit alpha of 255, so it packs the
		/// same way as the four-argument calls.
		/// </summary>
		public int ModuleEditorDefaultBackColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(50, 50, 50).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(255, 255, 255, 255).ToArgb();
				else
					return Color.White.ToArgb();
			}
		}

		public int ModuleWindowTextColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(255, 241, 241, 241).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.Black.ToArgb();
				else //2019 Office Colorful et Office Blue
					return Color.Black.ToArgb();
			}
		}

		/// <summary>
		/// The White skin and the other skins share (109,109,109), so only the dark skin changes
		/// the grey text.
		/// </summary>
		public int ModuleGrayTextColor
		{
			get
			{
				string skinName = GetSkinName();

				if (skinName == "Office 2019 Black")
					return Color.FromArgb(160, 160, 160).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(109, 109, 109).ToArgb();
				else //2019 Office Colorful et Office Blue
					return Color.FromArgb(109, 109, 109).ToArgb();
			}
		}

		/// <summary>
		/// Caption colours come in light/dark pairs. Under the dark and White skins both halves of
		/// each pair are equal; only the other skins get two different shades.
		/// </summary>
		public int ModuleCLRNormalCaptionLightColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(0, 0, 0).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(240, 240, 240).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(232, 240, 249).ToArgb();
			}
		}

		public int ModuleCLRNormalCaptionDarkColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(0, 0, 0).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(240, 240, 240).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(228, 237, 248).ToArgb();
			}
		}

		public int ModuleCLRActiveCaptionLightColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(80, 80, 80).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(205, 230, 247).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(248, 251, 255).ToArgb();
			}
		}

		public int ModuleCLRActiveCaptionDarkColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(80, 80, 80).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(205, 230, 247).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(228, 240, 255).ToArgb();
			}
		}

		public int ModuleCLRTrackingCaptionLightColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(128, 128, 128).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(230, 242, 250).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(206, 221, 235).ToArgb();
			}
		}

		public int ModuleCLRTrackingCaptionDarkColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(128, 128, 128).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(230, 242, 250).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(220, 245, 248).ToArgb();
			}
		}

		/// <summary>
		/// Caption text is (241,241,241) under the dark skin, black under the White skin, and a
		/// dark blue under the other skins.
		/// </summary>
		public int ModuleCLRNormalCaptionTextColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(241, 241, 241).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(0, 0, 0).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(30, 57, 91).ToArgb();
			}
		}

		public int ModuleCLRActiveCaptionTextColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(241, 241, 241).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(0, 0, 0).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(0, 41, 99).ToArgb();
			}
		}

		/// <summary>
		/// The face, help-background and header-face getters return the same three values as
		/// ModuleDefaultBackColor: (38,38,38), white, and (227,239,255).
		/// </summary>
		public int ModuleXPColor3DFaceColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(38, 38, 38).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(255, 255, 255).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(227, 239, 255).ToArgb();
			}
		}

		public int ModuleCLRLineStandardValueColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(70, 70, 70).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(225, 225, 225).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(218, 218, 218).ToArgb();
			}
		}

		public int ModuleCLRLineArrowStandardValueColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(174, 174, 174).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(135, 135, 135).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(0, 0, 0).ToArgb();
			}
		}

		public int ModuleCLRLineLightStandardValueColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(38, 38, 38).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(255, 255, 255).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(255, 255, 255).ToArgb();
			}
		}

		public int ModuleCLRLineDarkStandardValueColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(38, 38, 38).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(255, 255, 255).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(245, 246, 247).ToArgb();
			}
		}

		/// <summary>
		/// The dark skin gets (245,245,245), and every other skin gets black.
		/// </summary>
		public int ModuleHighLightTextColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(245, 245, 245).ToArgb();
				else if (skinName == "Office 2019 Black")
					return Color.FromArgb(0, 0, 0).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(0, 0, 0).ToArgb();
			}
		}

		public int ModuleHighLightColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(80, 80, 80).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(205, 230, 247).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(220, 238, 247).ToArgb();
			}
		}

		public int ModuleCLRVerbFaceColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(245, 245, 245).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(72, 70, 68).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(30, 57, 91).ToArgb();
			}
		}

		public int ModuleCLRFaceColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(38, 38, 38).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(255, 255, 255).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(227, 239, 255).ToArgb();
			}
		}


		public int ModuleHelpBackStandardValueColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(38, 38, 38).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(255, 255, 255).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(227, 239, 255).ToArgb();
			}
		}

		/// <summary>
		/// Under the dark skin both tracking-background verb colours are the blue (0,120,212). The
		/// White skin uses (230,242,250) for both, and the other skins get two different light
		/// blues.
		/// </summary>
		public int ModuleCLRTrackingBackgroundVerbDarkColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(0, 120, 212).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(230, 242, 250).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(160, 232, 255).ToArgb();
			}
		}

		public int ModuleCLRTrackingBackgroundVerbLightColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(0, 120, 212).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(230, 242, 250).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(201, 246, 255).ToArgb();
			}
		}

		/// <summary>
		/// The frame border matches ModuleCLRLineStandardValueColor under the dark and White skins
		/// (70 and 225 grey), but differs from it under the other skins.
		/// </summary>
		public int ModuleCLRFrameBorderStandardValue
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(70, 70, 70).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(225, 225, 225).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(190, 203, 221).ToArgb();
			}
		}

		public int ModuleCLRHeaderFaceStandardValue
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(38, 38, 38).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(255, 255, 255).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(227, 239, 255).ToArgb();
			}
		}

		/// <summary>
		/// The button colours repeat the dark caption colours skin by skin: normal matches
		/// ModuleCLRNormalCaptionDarkColor, selected matches ModuleCLRActiveCaptionDarkColor, and
		/// highlighted matches ModuleCLRTrackingCaptionDarkColor.
		/// </summary>
		public int ModuleCLRButtonNormalColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(0, 0, 0).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(240, 240, 240).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(228, 237, 248).ToArgb();
			}
		}

		public int ModuleCLRButtonSelectedColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(80, 80, 80).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(205, 230, 247).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(228, 240, 255).ToArgb();
			}
		}

		public int ModuleCLRButtonHighLightedStandardValueColor
		{
			get
			{
				string skinName = GetSkinName();
				if (skinName == "Office 2019 Black")
					return Color.FromArgb(128, 128, 128).ToArgb();
				else if (skinName == "Office 2019 White")
					return Color.FromArgb(230, 242, 250).ToArgb();
				else//2019 Office Colorful et Office Blue
					return Color.FromArgb(220, 245, 248).ToArgb();
			}
		}

		#endregion
	}
}

/*
 * Builds and runs a license management window on top of one IProtectionTools object, which the
 * constructor creates and the handlers then query. DoInterface decides which of three tab pages to
 * show from the Connected flag and the software list, creates grids only for the visible pages,
 * and fills them through RefreshProductGrid. Selecting a license file row fills the matching
 * detail grid and enables only the buttons that fit that row's status. The license action buttons,
 * apart from the imprint one, put their inputs into an NDVFileParam, run a matching *Exe method
 * through ProgressWorker, report the result with ShowMessage, and some of them rebuild the grids
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solrozo.ProtectionManagerApi;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.Tools;
using System.Drawing;
using Solrozo.BaseUI.ErrorMessage;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.Factory;
using Solrozo.NetKernel.TranslationManager;
using System.ComponentModel;
using Solrozo.BaseUI.EOMCustomisation;

namespace Solrozo.ProtectionManager
{
	public partial class ProtectionManagerForm : XtraForm
	{
		/// <summary>
		/// Created once in the constructor. It supplies the license file data, paths and software
		/// list, and performs every install, revoke, update and generate operation.
		/// </summary>
		IProtectionTools _ProtectionTools;
		string _SkinName;
		/// <summary>
		/// License file grid on the connected page. It stays null when that page is hidden, and
		/// RefreshProductGrid tests for that before using it.
		/// </summary>
		GridListEditor _NDVFileGrid;
		/// <summary>
		/// License file grid on the auxiliary page. It is only created when that page is visible,
		/// so it is null when the tools are not connected.
		/// </summary>
		GridListEditor _AuxNDVFileGrid;
		/// <summary>
		/// Product and feature detail grids for the connected page. SetDataDetailSource clears
		/// ProductGridPanel and adds just one of the two, chosen by FeaturesView, so they take
		/// turns in the same panel.
		/// </summary>
		GridListEditor _NDVFileProductGrid;
		GridListEditor _NDVFileFeatureGrid;
		/// <summary>
		/// Feature grid for the not-connected page. It is only created when the tools report no
		/// connection.
		/// </summary>
		GridListEditor _NotCNDVFileFeatureGrid;
		GridListEditor _AuxNDVFileProductGrid;
		/// <summary>
		/// Backing fields for FeaturesView and NotCFeaturesView. Both start false, so the product
		/// view and the collapsed not-connected layout are the defaults.
		/// </summary>
		bool _FeaturesView;
		bool _NotCFeaturesView;
		/// <summary>
		/// Form heights used by SetNotCDataSource. _NormalHeight is the designer height, captured
		/// before the first collapse. _ReducedHeight is the fixed 172 used while the feature grid
		/// is hidden.
		/// </summary>
		int _NormalHeight;
		int _ReducedHeight;
		/// <summary>
		/// Toggle control returned by GetLabeledToggleSwitch for the product/feature view. It is
		/// null unless the connected page is shown, and it is disabled when there are no license
		/// files.
		/// </summary>
		Control _SwitchFeaturesControl;
		/// <summary>
		/// Used only by the public constructor through this(), so the designer controls exist
		/// before any setup code touches them.
		/// </summary>
		private ProtectionManagerForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// forceNotConnected goes straight to ProtectionTools, which sets Connected. The page
		/// layout therefore depends on it. If construction reports an error message, it is shown,
		/// but the window is still built.
		/// </summary>
		public ProtectionManagerForm(bool forceNotConnected) : this()
		{
			// The dialog style is applied before DoInterface, so controls created there are added
			// to an already styled form.
			_SkinName = EOMCustomisation.GetSkinName();
			GraphicStyleHelper.ApplyDialogBoxStyle(this, _SkinName, true);

			_ProtectionTools = new ProtectionTools(forceNotConnected);
			if (!String.IsNullOrEmpty(_ProtectionTools.ErrorMessage))
			{
				MessageBoxEx.ShowError(_ProtectionTools.ErrorMessage);
			}

			DoInterface();
			this.Icon = Properties.Resources.SolrozoCAMProtection;
			this.ShowInTaskbar = true;
		}

		/// <summary>
		/// Switched by the toggle that DoInterface creates with this form and the property name
		/// "FeaturesView". Setting the current value again does nothing.
		/// </summary>
		public bool FeaturesView
		{
			set
			{
				if (_FeaturesView != value)
				{
					_FeaturesView = value;
					// Rebuilds the detail panel for the first selected file with forceUpdate true,
					// so in feature view the feature list is read again from the license file.
					// With no selection, FirstOrDefault gives null and SetDataDetailSource leaves
					// the panel unchanged.
					SetDataDetailSource(_NDVFileGrid.GetSelectedItemList<INDVFileData>().FirstOrDefault(), true);
				}
			}
			get
			{
				return _FeaturesView;
			}
		}

		/// <summary>
		/// Switched by the not-connected toggle. A real change re-runs SetNotCDataSource, which
		/// resizes the form and loads or empties the feature grid.
		/// </summary>
		public bool NotCFeaturesView
		{
			set
			{
				if (_NotCFeaturesView != value)
				{
					_NotCFeaturesView = value;
					SetNotCDataSource();
				}
			}
			get
			{
				return _NotCFeaturesView;
			}
		}

		/// <summary>
		/// Called once from the constructor. It translates the texts, chooses the visible pages,
		/// creates the grids and toggles for those pages, loads the data, and writes one label per
		/// installed software entry.
		/// </summary>
		void DoInterface()
		{
			xtraTabControl1.Dock = DockStyle.Fill;

			// Translate Labels
			Font panelFont = new Font(new FontFamily("Arial"), 14, FontStyle.Bold, GraphicsUnit.Pixel);
			var label1 = ControlFactory.GetLabel(Translate.Format("Solrozo.ProtectionManager", "3", "Lecture de la base des licences"), LabelReadDBPanel);
			label1.Font = panelFont;
			var label2 = ControlFactory.GetLabel(Translate.Format("Solrozo.ProtectionManager", "4", "Mise a jour de la base des licences"), LabelUpdateDBPanel);
			label2.Font = panelFont;

			Text = Translate.Format("Solrozo.ProtectionManager", "5", "Gestion des licences");

			// Page visibility rules. Connected with a non-empty software list shows the connected
			// and auxiliary pages. Connected with an empty list shows only the auxiliary page. Not
			// connected with entries shows only the not-connected page. Not connected with no
			// entries shows no page.
			NotconnectedPage.PageVisible = !_ProtectionTools.Connected && _ProtectionTools.SoftwareDataList.Count > 0;
			ConnectedPage.PageVisible = _ProtectionTools.Connected && _ProtectionTools.SoftwareDataList.Count > 0;
			AuxConnectedPage.PageVisible = _ProtectionTools.Connected;

			NDVSplitContainer.Dock = DockStyle.Fill;
			AuxNDVSplitContainer.Dock = DockStyle.Fill;

			// The NDV path label is written only on visible pages, because hidden pages get no
			// grids either.
			if (ConnectedPage.PageVisible)
			{
				var label = ControlFactory.GetLabel(_ProtectionTools.NDVPath, NDVPathPanel);
			}
			if (AuxConnectedPage.PageVisible)
			{
				var label = ControlFactory.GetLabel(_ProtectionTools.NDVPath, NDVPathPanel2);
			}
			ConnectedPage.Text = Translate.Format("Solrozo.ProtectionManager", "6", "Gestion des licences mode connecte");
			BtnCompleteInstall.Text = Translate.Format("Solrozo.ProtectionManager", "7", "Generer et deployer une licence");
			BtnCompleteRevocation.Text = Translate.Format("Solrozo.ProtectionManager", "8", "Desinstaller et revoquer la licence installee");
			BtnCompleteUpdate.Text = Translate.Format("Solrozo.ProtectionManager", "9", "Mettre a jour la licence istallee");

			NotconnectedPage.Text = Translate.Format("Solrozo.ProtectionManager", "10", "Gestion des licences mode non connecte");
			BtnLockCode.Text = Translate.Format("Solrozo.ProtectionManager", "11", "Obtenir fichier empreinte");
			BtnInstallLicense.Text = Translate.Format("Solrozo.ProtectionManager", "12", "Installer une licence");
			BtnRevokeLicense.Text = Translate.Format("Solrozo.ProtectionManager", "13", "Revoquer la licence installee");
			BtnUpdateLicense.Text = Translate.Format("Solrozo.ProtectionManager", "14", "Mettre a jour la licence installee");

			AuxConnectedPage.Text = Translate.Format("Solrozo.ProtectionManager", "15", "Gestion des licences pour un autre PC");
			BtnGenerateLicense.Text = Translate.Format("Solrozo.ProtectionManager", "16", "Generer une licence");
			BtnGenerateRevocation.Text = Translate.Format("Solrozo.ProtectionManager", "17", "Demande de revocation");
			BtnUploadLicense.Text = Translate.Format("Solrozo.ProtectionManager", "18", "Revocation d'une licence");
			BtnGenerateUpdate.Text = Translate.Format("Solrozo.ProtectionManager", "19", "Demande de mise a jour");

			// Reset here so that the test after RefreshProductGrid enables or disables the switch
			// only when the connected page actually created it.
			_SwitchFeaturesControl = null;
			if (AuxConnectedPage.PageVisible)
			{
				// The auxiliary product grid decides its visible columns from the row selected in
				// _AuxNDVFileGrid. Floating-license token columns therefore follow the auxiliary
				// selection.
				_AuxNDVFileProductGrid = new GridListEditor();
				_AuxNDVFileProductGrid.Dock = DockStyle.Fill;
				AuxProductGridPanel.Controls.Add(_AuxNDVFileProductGrid);
				_AuxNDVFileProductGrid.DrawCellInfoRequired += new EventHandler<DrawCellInfoRequiredArgs>(NDVFileProductGrid_DrawCellInfoRequired);
				_AuxNDVFileProductGrid.IsFieldVisibleRequired += new EventHandler<IsFieldVisibleRequiredArgs>(AuxNDVFileProductGrid_IsFieldVisibleRequired);
				_AuxNDVFileProductGrid.IsCellEditableRequired += new EventHandler<IsCellEditableRequiredArgs>(Grid_IsCellEditableRequired);
				// Starts empty with its headers set. Every SetDataSource call in this form is
				// followed by the matching SetColumTitle* call, so keep that pairing when adding a
				// new data source.
				_AuxNDVFileProductGrid.SetDataSource<INDVFileProduct>(null);
				SetColumTitleProduct(_AuxNDVFileProductGrid);

				_AuxNDVFileGrid = new GridListEditor();
				_AuxNDVFileGrid.Dock = DockStyle.Fill;
				AuxNDVGridPanel.Controls.Add(_AuxNDVFileGrid);
				_AuxNDVFileGrid.IsFieldVisibleRequired += new EventHandler<IsFieldVisibleRequiredArgs>(Grid_IsFieldVisibleRequired);
				_AuxNDVFileGrid.IsCellEditableRequired += new EventHandler<IsCellEditableRequiredArgs>(Grid_IsCellEditableRequired);
				_AuxNDVFileGrid.SelectionChanged += new EventHandler<SelectionChangedEventArgs>(AuxNDVPathGrid_SelectionChanged);
			}
			if (ConnectedPage.PageVisible)
			{
				_NDVFileProductGrid = new GridListEditor();
				_NDVFileProductGrid.Dock = DockStyle.Fill;
				ProductGridPanel.Controls.Add(_NDVFileProductGrid);
				_NDVFileProductGrid.DrawCellInfoRequired += new EventHandler<DrawCellInfoRequiredArgs>(NDVFileProductGrid_DrawCellInfoRequired);
				// The product grid reuses the feature grid's visibility handler. Both grids hide
				// or show their token and duration columns based on the row selected in
				// _NDVFileGrid.
				_NDVFileProductGrid.IsFieldVisibleRequired += new EventHandler<IsFieldVisibleRequiredArgs>(NDVFileFeatureGrid_IsFieldVisibleRequired);
				_NDVFileProductGrid.IsCellEditableRequired += new EventHandler<IsCellEditableRequiredArgs>(Grid_IsCellEditableRequired);
				_NDVFileProductGrid.SetDataSource<INDVFileProduct>(null);
				SetColumTitleProduct(_NDVFileProductGrid);

				// This grid is not added to any panel here. SetDataDetailSource puts it into
				// ProductGridPanel when the feature view is on.
				_NDVFileFeatureGrid = new GridListEditor();
				_NDVFileFeatureGrid.Dock = DockStyle.Fill;
				_NDVFileFeatureGrid.IsFieldVisibleRequired += new EventHandler<IsFieldVisibleRequiredArgs>(NDVFileFeatureGrid_IsFieldVisibleRequired);
				_NDVFileFeatureGrid.IsCellEditableRequired += new EventHandler<IsCellEditableRequiredArgs>(Grid_IsCellEditableRequired);
				_NDVFileFeatureGrid.DrawCellInfoRequired += new EventHandler<DrawCellInfoRequiredArgs>(NDVFileFeatureGrid_DrawCellInfoRequired);
				_NDVFileFeatureGrid.SetDataSource<INDVFileFeature>(null);
				SetColumTitleFeature(_NDVFileFeatureGrid);

				_NDVFileGrid = new GridListEditor();
				_NDVFileGrid.Dock = DockStyle.Fill;
				NDVGridPanel.Controls.Add(_NDVFileGrid);
				_NDVFileGrid.SelectionChanged += new EventHandler<SelectionChangedEventArgs>(NDVPathGrid_SelectionChanged);
				_NDVFileGrid.IsFieldVisibleRequired += new EventHandler<IsFieldVisibleRequiredArgs>(Grid_IsFieldVisibleRequired);
				_NDVFileGrid.IsCellEditableRequired += new EventHandler<IsCellEditableRequiredArgs>(Grid_IsCellEditableRequired);

				String pageTitle = Translate.Format("Solrozo.ProtectionManager", "100", "Vue produits");
				String switchTitle = Translate.Format("Solrozo.ProtectionManager", "101", "Vue fonctionnalites");

				// Item1 of the returned tuple is kept so the switch can be disabled later when
				// there are no license files.
				var switchTuple = ControlFactory.GetLabeledToggleSwitch("FeaturesView", OnPanelView, pageTitle, OffPanelView, switchTitle, PanelView, this, "FeaturesView");
				_SwitchFeaturesControl = switchTuple.Item1;
			}

			if (!_ProtectionTools.Connected)
			{
				// The current Height is captured before SetNotCDataSource can shrink the form, so
				// it can return to its designer size later.
				_ReducedHeight = 172;
				_NormalHeight = Height;
				ControlFactory.GetToggleSwitch("NotCFeaturesView", Translate.Format("Solrozo.ProtectionManager", "84", "Cacher fonctionnalites"), Translate.Format("Solrozo.ProtectionManager", "85", "Afficher Fonctionnalites"), NotCFeaturesPanel, this, "NotCFeaturesView");
				_NotCNDVFileFeatureGrid = new GridListEditor();
				_NotCNDVFileFeatureGrid.Dock = DockStyle.Fill;
				_NotCNDVFileFeatureGrid.DrawCellInfoRequired += new EventHandler<DrawCellInfoRequiredArgs>(NDVFileFeatureGrid_DrawCellInfoRequired);
				_NotCNDVFileFeatureGrid.IsFieldVisibleRequired += new EventHandler<IsFieldVisibleRequiredArgs>(Grid_IsFieldVisibleRequired);
				_NotCNDVFileFeatureGrid.IsCellEditableRequired += new EventHandler<IsCellEditableRequiredArgs>(Grid_IsCellEditableRequired);
				NotCFeaturesGridPanel.Controls.Add(_NotCNDVFileFeatureGrid);
				// NotCFeaturesView is still false at this point, so this call collapses the form
				// to the reduced height and leaves the feature grid empty.
				SetNotCDataSource();
			}

			// Grid data is loaded only after every grid for the visible pages exists, because
			// RefreshProductGrid writes into all non-null grids.
			RefreshProductGrid();

			// With no license files there is nothing to switch between, so the view switch is
			// disabled and the warning panel is hidden.
			if (_SwitchFeaturesControl != null && _ProtectionTools.NDVPathData.NDVFileDataList.ToList().Count == 0)
			{
				_SwitchFeaturesControl.Enabled = false;
				WarningPanel.Visible = false;
			}

			if (_ProtectionTools.SoftwareDataList.Count > 0)
			{
				// Bad Software keys correction
				if (_ProtectionTools.CurrentSoftwareData != null && _ProtectionTools.NDVPathData != null)
				{
					// Removals are collected first and applied in a second loop, so the list is
					// not changed while its Values are being enumerated.
					IList<SoftwareData> removeSoftwareDatas = new List<SoftwareData>();
					foreach (SoftwareData softwareData in _ProtectionTools.SoftwareDataList.Values)
					{
						if (softwareData != _ProtectionTools.CurrentSoftwareData && !_ProtectionTools.NDVPathData.IsVersionImplemented(softwareData.Name, softwareData.Version))
						{
							removeSoftwareDatas.Add(softwareData);
						}
					}

					foreach (SoftwareData softwareData in removeSoftwareDatas)
					{
						// The list is keyed, so each entry to drop is located by its value to get
						// the key that Remove needs.
						_ProtectionTools.SoftwareDataList.Remove(_ProtectionTools.SoftwareDataList.First(sd => sd.Value == softwareData).Key);
					}
				}
				// Three label panels per page. Entry i is written into the i-th panel, top to
				// bottom, in the list's enumeration order.
				IList<Panel> panels1 = new List<Panel> { SoftwareLabelPanel11, SoftwareLabelPanel12, SoftwareLabelPanel13 };
				IList<Panel> panels2 = new List<Panel> { SoftwareLabelPanel21, SoftwareLabelPanel22, SoftwareLabelPanel23 };
				int i = 0;
				foreach (SoftwareData softwareData in _ProtectionTools.SoftwareDataList.Values)
				{
					Font softwareFont;
					// The current software's line is shown in bold, and the other lines use the
					// form's regular font.
					if (softwareData == _ProtectionTools.CurrentSoftwareData)
					{
						softwareFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
					}
					else
					{
						softwareFont = new Font(Font.Name, Font.Size);
					}

					// Example: Name "A", Version 5.1 and Location "L" give "A version 5.1 - L".
					// Only Major and Minor of the version appear.
					String text = String.Format("{0} version {1}.{2} - {3}", softwareData.Name, softwareData.Version.Major, softwareData.Version.Minor, softwareData.Location);
					if (ConnectedPage.PageVisible)
					{
						var softwareLabel1 = ControlFactory.GetLabel(text, panels1.ElementAt(i));
						softwareLabel1.Font = softwareFont;
					}
					if (NotconnectedPage.PageVisible)
					{
						var softwareLabel2 = ControlFactory.GetLabel(text, panels2.ElementAt(i));
						softwareLabel2.Font = softwareFont;
					}
					i++;
				}
			}
		}

		/// <summary>
		/// Passes no file, so for these grids the token, PCUser and DurationStr columns are never
		/// hidden by license or renewal type.
		/// </summary>
		void Grid_IsFieldVisibleRequired(object sender, IsFieldVisibleRequiredArgs e)
		{
			e.Visible = IsFieldVisible(null, e.PropertyName);
		}

		/// <summary>
		/// IsFieldEditable returns false for every property, which makes every grid in the form
		/// read-only.
		/// </summary>
		void Grid_IsCellEditableRequired(object sender, IsCellEditableRequiredArgs e)
		{
			e.Editable = IsFieldEditable(e.PropertyName);
		}

		/// <summary>
		/// Same column rules as the other grids, applied against the row currently selected in the
		/// auxiliary file grid.
		/// </summary>
		void AuxNDVFileProductGrid_IsFieldVisibleRequired(object sender, IsFieldVisibleRequiredArgs e)
		{
			INDVFileData ndvFile = _AuxNDVFileGrid.GetSelectedItemList<INDVFileData>().FirstOrDefault();
			e.Visible = IsFieldVisible(ndvFile, e.PropertyName);
		}

		void NDVFileFeatureGrid_DrawCellInfoRequired(object sender, DrawCellInfoRequiredArgs e)
		{
			INDVFileFeature feature = (INDVFileFeature)e.Data;
			// Paints a feature red once its LimitDate has passed. A feature dated yesterday is
			// red, and one dated tomorrow keeps the default color.
			if (feature != null && feature.LimitDate < DateTime.Now)
			{
				e.Color = Color.Red;
			}
		}

		void NDVFileFeatureGrid_IsFieldVisibleRequired(object sender, IsFieldVisibleRequiredArgs e)
		{
			INDVFileData ndvFile = _NDVFileGrid.GetSelectedItemList<INDVFileData>().FirstOrDefault();
			e.Visible = IsFieldVisible(ndvFile, e.PropertyName);
		}

		/// <summary>
		/// Three rules apply. Internal and list properties are always hidden. Token and PCUser
		/// columns are hidden only for a known file whose license is not Floating. DurationStr is
		/// hidden only for a known file with a renewal type other than None. Example: "UsedToken"
		/// with a Floating file, or with a null file, stays visible.
		/// </summary>
		bool IsFieldVisible(INDVFileData ndvFileData, String propertyName)
		{
			bool result = true;
			if (propertyName == "DongleId" || propertyName == "NDVFileProductList" || propertyName == "NDVFileFeatureList" ||
				propertyName == "FullName" || propertyName == "LimitDate" || propertyName == "Duration" ||
				propertyName == "FeatureList" || propertyName == "RenewalType" || propertyName == "NDVFileStatus" ||
				propertyName == "LicenseType" || propertyName == "InstallationType")
			{
				result = false;
			}
			else if (propertyName == "TotalToken" || propertyName == "UsedToken" || propertyName == "PCUser")
			{
				if (ndvFileData != null && (ndvFileData.LicenseType != Solrozo.ProtectionManagerApi.LicenseType.Floating))
				{
					result = false;
				}
			}
			else if (propertyName == "DurationStr" && ndvFileData != null && (ndvFileData.RenewalType != Solrozo.ProtectionManagerApi.RenewalType.None))
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Every property is reported as non-editable, whatever its name.
		/// </summary>
		bool IsFieldEditable(String propertyName)
		{
			return false;
		}

		/// <summary>
		/// Shows or hides the not-connected feature list. When shown, the form returns to
		/// _NormalHeight and the list is reloaded from the license file under RootPath. When
		/// hidden, the form drops to _ReducedHeight and the grid is emptied.
		/// </summary>
		void SetNotCDataSource()
		{
			NotCFeaturesGridPanel.Visible = NotCFeaturesView;
			Height = NotCFeaturesView ? _NormalHeight : _ReducedHeight;
			NotCWarningPanel.Visible = false;
			if (NotCFeaturesView)
			{
				// Despite its name, true here means no failure. It stays true when no license file
				// exists, and otherwise takes InitFeatureList's success result.
				bool productSearchError = true;

				String licFileName = Path.Combine(_ProtectionTools.RootPath, _ProtectionTools.RmsFileName);
				String productSearchErrorMessage;
				if (File.Exists(licFileName))
				{
					// A load failure shows its message in a box, and the grid warning below also
					// reports it.
					productSearchError = UtilityTools.InitFeatureList(licFileName, 10, _ProtectionTools.NotCFeatureList, out productSearchErrorMessage);
					if (!productSearchError)
					{
						MessageBoxEx.ShowError(productSearchErrorMessage);
					}
				}

				_NotCNDVFileFeatureGrid.SetDataSource<INDVFileFeature>(_ProtectionTools.NotCFeatureList.BindingList);
				SetColumTitleFeature(_NotCNDVFileFeatureGrid);
				// The grid is enabled only when the load did not fail and the list holds at least
				// one feature.
				_NotCNDVFileFeatureGrid.Enabled = productSearchError && _ProtectionTools.NotCFeatureList.Count > 0;
				// A failed load shows the no-server-connection text, and an empty list shows the
				// no-licenses-installed text. Only one of the two can appear, because the failure
				// branch is checked first.
				if (!productSearchError)
				{
					NotCWarningPanel.Visible = true;
					var label = ControlFactory.GetLabel(Translate.Format("Solrozo.ProtectionManager", "86", "Pas de connection serveur"), NotCWarningPanel);
					label.Font = new Font("Times", 28);
				}
				else if (_ProtectionTools.NotCFeatureList.Count == 0)
				{
					NotCWarningPanel.Visible = true;
					var label = ControlFactory.GetLabel(Translate.Format("Solrozo.ProtectionManager", "87", "Pas de licences installes"), NotCWarningPanel);
					label.Font = new Font("Times", 28);
				}
			}
			else
			{
				Height = _ReducedHeight;
				_NotCNDVFileFeatureGrid.SetDataSource<INDVFileFeature>(null);
				SetColumTitleFeature(_NotCNDVFileFeatureGrid);
			}
		}

		/// <summary>
		/// Does nothing when ndvFile is null, so clearing the selection leaves the last details on
		/// screen. Otherwise it fills ProductGridPanel with the feature grid or the product grid,
		/// following FeaturesView.
		/// </summary>
		void SetDataDetailSource(INDVFileData ndvFile, bool forceUpdate)
		{
			if (ndvFile != null)
			{
				WarningPanel.Visible = false;
				// Removes whichever detail grid was shown before, so the grid added next is the
				// only one in the panel.
				ProductGridPanel.Controls.Clear();
				if (FeaturesView)
				{
					// Stays true unless the feature list is reloaded. In that case it becomes
					// whether the license file exists, so true means the file was found.
					bool licenseError = true;

					_NDVFileFeatureGrid.AlreadyFormated = false;
					ProductGridPanel.Controls.Add(_NDVFileFeatureGrid);
					String productSearchErrorMessage;
					// The list is reloaded only the first time or when forced by the view toggle.
					// Existing items are cleared first so that the refill does not add to old
					// entries.
					if (ndvFile.NDVFileFeatureList == null || forceUpdate)
					{
						if (ndvFile.NDVFileFeatureList != null)
						{
							ndvFile.NDVFileFeatureList.Clear();
						}
						String licFileName = Path.Combine(_ProtectionTools.RootPath, _ProtectionTools.RmsFileName);
						licenseError = File.Exists(licFileName);
						// InitFeatureList is called only when the license file exists. A missing
						// file skips the load and sets licenseError to false.
						if (licenseError && !_ProtectionTools.NDVPathData.InitFeatureList(licFileName, 10, out productSearchErrorMessage))
						{
							MessageBoxEx.ShowError(productSearchErrorMessage);
						}
					}
					if (ndvFile.NDVFileFeatureList != null)
					{
						_NDVFileFeatureGrid.SetDataSource<INDVFileFeature>(ndvFile.NDVFileFeatureList.BindingList);
						SetColumTitleFeature(_NDVFileFeatureGrid);
						// The LimitDateStr header depends on the renewal type. It reads as an
						// end-of-validity date when there is no renewal, and as a renewal date
						// otherwise.
						if (ndvFile.RenewalType == Solrozo.ProtectionManagerApi.RenewalType.None)
							_NDVFileFeatureGrid.SetColumnTitle("LimitDateStr", Translate.Format("Solrozo.ProtectionManager", "80", "Fin validite"));
						else
							_NDVFileFeatureGrid.SetColumnTitle("LimitDateStr", Translate.Format("Solrozo.ProtectionManager", "94", "Date de renouvellement"));
					}
					else
					{
						_NDVFileFeatureGrid.SetDataSource<INDVFileFeature>(null);
						SetColumTitleFeature(_NDVFileFeatureGrid);
					}

					// Enable Feature grid or no
					_NDVFileFeatureGrid.Enabled = ndvFile.NDVFileFeatureList != null && ndvFile.NDVFileFeatureList.Count > 0;
					// Chooses the warning text. If the file is missing, the row is not Free and it
					// is used by this machine, the missing-file text is shown. If the file is
					// missing in other cases, or the list is empty, the no-licenses text is shown.
					// If the file was found but the list is still null, the no-server-connection
					// text is shown.
					if (ndvFile.NDVFileFeatureList == null || ndvFile.NDVFileFeatureList.Count == 0 || !licenseError)
					{
						String noLic = "";
						String machine = Environment.MachineName;
						if (!licenseError && ndvFile.NDVFileStatus != Solrozo.ProtectionManagerApi.NDVFileStatus.Free && ndvFile.UsedForPC == machine)
						{
							noLic = Translate.Format("Solrozo.ProtectionManager", "99", "Le fichier SolrozoRms.info est inexistant");
						}
						else if (!licenseError || ndvFile.NDVFileFeatureList != null && ndvFile.NDVFileFeatureList.Count == 0)
						{
							noLic = Translate.Format("Solrozo.ProtectionManager", "87", "Pas de licences installes");
						}
						else
						{
							noLic = Translate.Format("Solrozo.ProtectionManager", "86", "Pas de connection serveur");
						}

						WarningPanel.Visible = true;
						var label = ControlFactory.GetLabel(noLic, WarningPanel);
						Font noLicFont = new Font("Times", 28);
						label.Font = noLicFont;
					}
				}
				else
				{
					// Product view: the selected file's product list is bound directly and is not
					// reloaded from disk.
					_NDVFileProductGrid.AlreadyFormated = false;
					ProductGridPanel.Controls.Add(_NDVFileProductGrid);
					if (ndvFile == null)
					{
						_NDVFileProductGrid.SetDataSource<INDVFileProduct>(null);
						SetColumTitleProduct(_NDVFileProductGrid);
					}
					else
					{
						_NDVFileProductGrid.SetDataSource<INDVFileProduct>(ndvFile.NDVFileProductList.BindingList);
						SetColumTitleProduct(_NDVFileProductGrid);
						if (ndvFile.RenewalType == Solrozo.ProtectionManagerApi.RenewalType.None)
							_NDVFileProductGrid.SetColumnTitle("LimitDateStr", Translate.Format("Solrozo.ProtectionManager", "80", "Fin validite"));
						else
							_NDVFileProductGrid.SetColumnTitle("LimitDateStr", Translate.Format("Solrozo.ProtectionManager", "94", "Date de renouvellement"));
					}
				}
			}
		}

		void NDVFileProductGrid_DrawCellInfoRequired(object sender, DrawCellInfoRequiredArgs e)
		{
			INDVFileProduct product = (INDVFileProduct)e.Data;
			if (product != null)
			{
				// Red only when both conditions hold. A product with a duration of 0 days whose
				// LimitDate was yesterday is red. A product with a duration of 30 days is never
				// red, whatever its date.
				if (product.Duration.TotalDays < 1 && product.LimitDate < DateTime.Now)
				{
					e.Color = Color.Red;
				}
			}
		}

		/// <summary>
		/// Empties every existing grid, asks ProtectionTools to rebuild the NDV data, and binds
		/// fresh lists. The product and feature grids are only touched with _NDVFileGrid because
		/// DoInterface creates all three together.
		/// </summary>
		void RefreshProductGrid()
		{
			if (_NDVFileGrid != null)
			{
				_NDVFileGrid.SetDataSource<INDVFileData>(null);
				SetColumTitleFile(_NDVFileGrid);
				_NDVFileProductGrid.SetDataSource<INDVFileProduct>(null);
				SetColumTitleProduct(_NDVFileProductGrid);
				_NDVFileFeatureGrid.SetDataSource<INDVFileFeature>(null);
				SetColumTitleFeature(_NDVFileFeatureGrid);
			}
			if (_AuxNDVFileGrid != null)
			{
				_AuxNDVFileGrid.SetDataSource<INDVFileData>(null);
				SetColumTitleFile(_AuxNDVFileGrid);
			}

			IList<String> warnMessages;
			// The grids are emptied before this rebuild, so no grid keeps showing the previous
			// lists while the data is rebuilt.
			_ProtectionTools.BuildNDVData(true, 0, out warnMessages);
			if (warnMessages.Count > 0)
			{
				IErrorMessageList errorMessageList = new ErrorMessageList();
				// Several warnings are split into single lines. Example: "a\nb" and "c" give three
				// entries. A lone warning is added whole, newlines included.
				if (warnMessages.Count > 1)
				{
					foreach (String message in warnMessages)
					{
						foreach (String line in message.Split('\n'))
							errorMessageList.Add(line);
					}
				}
				else
				{
					errorMessageList.Add(warnMessages.First());
				}
				errorMessageList.ShowDialog();
			}

			if (_NDVFileGrid != null)
			{
				// A new BindingList is built each time, so the grid receives a separate list
				// object instead of the tools' own collection.
				BindingList<INDVFileData> dataSource = new BindingList<INDVFileData>();
				foreach (INDVFileData ndvFileData in _ProtectionTools.NDVPathData.NDVFileDataList)
				{
					dataSource.Add(ndvFileData);
				}
				_NDVFileGrid.SetDataSource<INDVFileData>(dataSource);
				SetColumTitleFile(_NDVFileGrid);
			}
			if (_AuxNDVFileGrid != null)
			{
				BindingList<INDVFileData> dataSourceAux = new BindingList<INDVFileData>();
				foreach (INDVFileData ndvFileData in _ProtectionTools.AuxNDVPathData.NDVFileDataList)
				{
					dataSourceAux.Add(ndvFileData);
				}
				_AuxNDVFileGrid.SetDataSource<INDVFileData>(dataSourceAux);
				SetColumTitleFile(_AuxNDVFileGrid);
			}
		}

		/// <summary>
		/// Maps data property names to translated headers. The names must match the properties of
		/// the bound items, or the header is not applied.
		/// </summary>
		void SetColumTitleFile(GridListEditor grid)
		{
			grid.SetColumnTitle("Name", Translate.Format("Solrozo.ProtectionManager", "70", "Nom"));
			grid.SetColumnTitle("Range", Translate.Format("Solrozo.ProtectionManager", "71", "Logiciel"));
			grid.SetColumnTitle("NDVFileStatusStr", Translate.Format("Solrozo.ProtectionManager", "72", "Etat"));
			grid.SetColumnTitle("UsedForPC", Translate.Format("Solrozo.ProtectionManager", "73", "Utilise pour le PC"));
			grid.SetColumnTitle("Reseller", Translate.Format("Solrozo.ProtectionManager", "74", "Revendeur"));
			grid.SetColumnTitle("Customer", Translate.Format("Solrozo.ProtectionManager", "75", "Client"));
			grid.SetColumnTitle("LicenseTypeStr", Translate.Format("Solrozo.ProtectionManager", "76", "Type de licence"));
			grid.SetColumnTitle("RenewalTypeStr", Translate.Format("Solrozo.ProtectionManager", "93", "Type de renouvellement"));
			grid.SetColumnTitle("InstallationTypeStr", Translate.Format("Solrozo.ProtectionManager", "77", "Type d'installation"));
		}

		void SetColumTitleProduct(GridListEditor grid)
		{
			grid.SetColumnTitle("Name", Translate.Format("Solrozo.ProtectionManager", "78", "Produit"));
			grid.SetColumnTitle("Range", Translate.Format("Solrozo.ProtectionManager", "71", "Logiciel"));
			grid.SetColumnTitle("Version", Translate.Format("Solrozo.ProtectionManager", "79", "Version"));
			grid.SetColumnTitle("LimitDateStr", Translate.Format("Solrozo.ProtectionManager", "80", "Fin validite"));
			grid.SetColumnTitle("DurationStr", Translate.Format("Solrozo.ProtectionManager", "81", "Duree de valide (jours)"));
			grid.SetColumnTitle("TotalToken", Translate.Format("Solrozo.ProtectionManager", "83", "Nombre de jetons"));
		}

		void SetColumTitleFeature(GridListEditor grid)
		{
			grid.SetColumnTitle("Name", Translate.Format("Solrozo.ProtectionManager", "95", "Feature"));
			grid.SetColumnTitle("Id", Translate.Format("Solrozo.ProtectionManager", "96", "Numero"));
			grid.SetColumnTitle("Range", Translate.Format("Solrozo.ProtectionManager", "71", "Logiciel"));
			grid.SetColumnTitle("Version", Translate.Format("Solrozo.ProtectionManager", "79", "Version"));
			grid.SetColumnTitle("LimitDateStr", Translate.Format("Solrozo.ProtectionManager", "80", "Fin validite"));
			grid.SetColumnTitle("TotalToken", Translate.Format("Solrozo.ProtectionManager", "83", "Nombre de jetons"));
			grid.SetColumnTitle("UsedToken", Translate.Format("Solrozo.ProtectionManager", "97", "Jetons utilises"));
			grid.SetColumnTitle("PCUser", Translate.Format("Solrozo.ProtectionManager", "98", "PC/Utilisateur"));
		}

		/// <summary>
		/// Refreshes the details without forcing a reload, then enables the actions allowed for the
		/// row. Install needs a Free file. Revocation needs a file used for this PC. Update also
		/// needs that file's status to be other than Used.
		/// </summary>
		void NDVPathGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			INDVFileData ndvFile = _NDVFileGrid.GetSelectedItemList<INDVFileData>().FirstOrDefault();
			SetDataDetailSource(ndvFile, false);
			BtnCompleteInstall.Enabled = ndvFile != null && ndvFile.NDVFileStatus == Solrozo.ProtectionManagerApi.NDVFileStatus.Free;
			bool isUsedForCurrentPC = ndvFile != null && ndvFile.GetIsUsedForCurrentPC();
			BtnCompleteRevocation.Enabled = isUsedForCurrentPC;
			// Reading NDVFileStatus here is safe on an empty selection, because isUsedForCurrentPC
			// is false when ndvFile is null and && stops before the second operand.
			BtnCompleteUpdate.Enabled = isUsedForCurrentPC && (ndvFile.NDVFileStatus != Solrozo.ProtectionManagerApi.NDVFileStatus.Used);
		}

		void AuxNDVPathGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			INDVFileData ndvFile = _AuxNDVFileGrid.GetSelectedItemList<INDVFileData>().FirstOrDefault();
			if (ndvFile == null)
			{
				_AuxNDVFileProductGrid.SetDataSource<INDVFileProduct>(null);
				SetColumTitleProduct(_AuxNDVFileProductGrid);
			}
			else
			{
				_AuxNDVFileProductGrid.SetDataSource<INDVFileProduct>(ndvFile.NDVFileProductList.BindingList);
				SetColumTitleProduct(_AuxNDVFileProductGrid);
				if (ndvFile.RenewalType == Solrozo.ProtectionManagerApi.RenewalType.None)
					_AuxNDVFileProductGrid.SetColumnTitle("LimitDateStr", Translate.Format("Solrozo.ProtectionManager", "80", "Fin validite"));
				else
					_AuxNDVFileProductGrid.SetColumnTitle("LimitDateStr", Translate.Format("Solrozo.ProtectionManager", "94", "Date de renouvellement"));
			}
			// Status rules for the auxiliary actions. Free enables only Generate.
			// WaitRevokeConfirm enables none. Used enables only the revocation request. Any other
			// status enables both the revocation and update requests.
			BtnGenerateLicense.Enabled = ndvFile != null && ndvFile.NDVFileStatus == Solrozo.ProtectionManagerApi.NDVFileStatus.Free;
			BtnGenerateRevocation.Enabled = ndvFile != null && ndvFile.NDVFileStatus != Solrozo.ProtectionManagerApi.NDVFileStatus.Free && (ndvFile.NDVFileStatus != Solrozo.ProtectionManagerApi.NDVFileStatus.WaitRevokeConfirm);
			BtnGenerateUpdate.Enabled = ndvFile != null && ndvFile.NDVFileStatus != Solrozo.ProtectionManagerApi.NDVFileStatus.Free && ndvFile.NDVFileStatus != Solrozo.ProtectionManagerApi.NDVFileStatus.WaitRevokeConfirm && (ndvFile.NDVFileStatus != Solrozo.ProtectionManagerApi.NDVFileStatus.Used);
		}

		/// <summary>
		/// An empty returned file name means the imprint failed, and dialogFileName is then put
		/// into the error text. Otherwise the generated file name is shown.
		/// </summary>
		void BtnLockCode_Click(object sender, EventArgs e)
		{
			String dialogFileName;
			String fileName = _ProtectionTools.GenerateMachineImprint(out dialogFileName);

			if (String.IsNullOrEmpty(fileName))
			{
				MessageBoxEx.ShowError(Translate.Format("Solrozo.ProtectionManager", "32", "Erreur lors de la generation d'une demande de licence {0}", dialogFileName));
				return;
			}
			else
			{
				MessageBoxEx.ShowInformation(Translate.Format("Solrozo.ProtectionManager", "33", "La demande d'une licence est generee avec succes\n {0}", fileName));
			}
		}

		/// <summary>
		/// Runs inside ProgressWorker. It sets the progress text and stores the inverted success
		/// flag. The same ErrorMessage field carries the text that ShowMessage displays on success
		/// as well as on failure.
		/// </summary>
		void InstallLicenseExe(NDVFileParam param, ProgressWorkerMessage pwMessage)
		{
			pwMessage.Message = Translate.Format("Solrozo.ProtectionManager", "62", "Installation de licence en cours ...");
			param.HasError = !_ProtectionTools.InstallLicense(param.DialogFileName, out param.ErrorMessage);
		}

		/// <summary>
		/// Installs a chosen .lic file from RootPath. A cancelled dialog does nothing. The grids
		/// are not rebuilt after this action.
		/// </summary>
		void BtnInstallLicense_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = PathHelper.GetFileFilter(false, Translate.Format("Solrozo.ProtectionManager", "34", "Fichier licence genere"), "*.lic");
			dialog.InitialDirectory = _ProtectionTools.RootPath;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				NDVFileParam param = new NDVFileParam();
				param.DialogFileName = dialog.FileName;
				ProgressWorker<NDVFileParam>.Create(param, InstallLicenseExe);
				param.ShowMessage();
			}
		}

		void RevokeLicenseExe(NDVFileParam param, ProgressWorkerMessage pwMessage)
		{
			pwMessage.Message = Translate.Format("Solrozo.ProtectionManager", "63", "Revocation de licence en cours ...");
			param.HasError = !_ProtectionTools.UninstallLicense(param.DialogFileName, out param.ErrorMessage);
		}

		/// <summary>
		/// Revokes the installed license using a chosen .ReqRev file, following the same dialog and
		/// worker pattern as install.
		/// </summary>
		void BtnRevokeLicense_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = PathHelper.GetFileFilter(false, Translate.Format("Solrozo.ProtectionManager", "38", "Fichier ticket revocation"), "*.ReqRev");
			dialog.InitialDirectory = _ProtectionTools.RootPath;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				NDVFileParam param = new NDVFileParam();
				param.DialogFileName = dialog.FileName;
				ProgressWorker<NDVFileParam>.Create(param, RevokeLicenseExe);
				param.ShowMessage();
			}
		}

		void UpdateLicenseExe(NDVFileParam param, ProgressWorkerMessage pwMessage)
		{
			pwMessage.Message = Translate.Format("Solrozo.ProtectionManager", "64", "Mise a jour de licence en cours ...");
			param.HasError = !_ProtectionTools.UpdateLicense(param.DialogFileName, out param.ErrorMessage);
		}

		/// <summary>
		/// Updates the installed license from a chosen .PreLic file.
		/// </summary>
		void BtnUpdateLicense_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = PathHelper.GetFileFilter(false, Translate.Format("Solrozo.ProtectionManager", "41", "Fichier pre-licence genere"), "*.PreLic");
			dialog.InitialDirectory = _ProtectionTools.RootPath;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				NDVFileParam param = new NDVFileParam();
				param.DialogFileName = dialog.FileName;
				ProgressWorker<NDVFileParam>.Create(param, UpdateLicenseExe);
				param.ShowMessage();
			}
		}

		void GenerateLicenseExe(NDVFileParam param, ProgressWorkerMessage pwMessage)
		{
			pwMessage.Message = Translate.Format("Solrozo.ProtectionManager", "65", "Generation de licence en cours ...");
			param.HasError = !_ProtectionTools.GenerateLicense(param.NDVFileData, param.DialogFileName, out param.ErrorMessage);
		}

		/// <summary>
		/// Needs a row selected in the auxiliary grid, then a .pcid request file. The grids are
		/// rebuilt only when generation succeeds, so the new status appears.
		/// </summary>
		void BtnGenerateLicense_Click(object sender, EventArgs e)
		{
			INDVFileData ndvFile = _AuxNDVFileGrid.GetSelectedItemList<INDVFileData>().FirstOrDefault();
			if (ndvFile != null)
			{
				OpenFileDialog dialog = new OpenFileDialog();
				dialog.Filter = PathHelper.GetFileFilter(false, Translate.Format("Solrozo.ProtectionManager", "44", "Fichier demande de licence"), "*.pcid");
				dialog.InitialDirectory = _ProtectionTools.RootPath;
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					NDVFileParam param = new NDVFileParam();
					param.NDVFileData = ndvFile;
					param.DialogFileName = dialog.FileName;
					ProgressWorker<NDVFileParam>.Create(param, GenerateLicenseExe);
					param.ShowMessage();
					if (!param.HasError)
					{
						RefreshProductGrid();
					}
				}
			}
			else
			{
				MessageBoxEx.ShowError(Translate.Format("Solrozo.ProtectionManager", "47", "Aucun fichier ndv n'est selectionne"));
			}
		}

		void GenerateRevocationExe(NDVFileParam param, ProgressWorkerMessage pwMessage)
		{
			pwMessage.Message = Translate.Format("Solrozo.ProtectionManager", "66", "Generation du ticket revocation en cours ...");
			param.HasError = !_ProtectionTools.GenerateUninstallationRequest(param.NDVFileData, out param.ErrorMessage);
		}

		/// <summary>
		/// Works on the selected auxiliary row alone, with no file dialog. The early return
		/// separates success from the no-selection error.
		/// </summary>
		void BtnGenerateRevocation_Click(object sender, EventArgs e)
		{
			INDVFileData ndvFile = _AuxNDVFileGrid.GetSelectedItemList<INDVFileData>().FirstOrDefault();
			if (ndvFile != null)
			{
				NDVFileParam param = new NDVFileParam();
				param.NDVFileData = ndvFile;
				ProgressWorker<NDVFileParam>.Create(param, GenerateRevocationExe);
				param.ShowMessage();
				return;
			}
			MessageBoxEx.ShowError(Translate.Format("Solrozo.ProtectionManager", "47", "Aucun fichier ndv n'est selectionne"));
		}

		void GenerateUpdateExe(NDVFileParam param, ProgressWorkerMessage pwMessage)
		{
			pwMessage.Message = Translate.Format("Solrozo.ProtectionManager", "67", "Generation du ticket mise ajour en cours ...");
			param.HasError = !_ProtectionTools.GenerateUpdate(param.NDVFileData, out param.ErrorMessage);
		}

		void BtnGenerateUpdate_Click(object sender, EventArgs e)
		{
			INDVFileData ndvFile = _AuxNDVFileGrid.GetSelectedItemList<INDVFileData>().FirstOrDefault();
			if (ndvFile != null)
			{
				NDVFileParam param = new NDVFileParam();
				param.NDVFileData = ndvFile;
				ProgressWorker<NDVFileParam>.Create(param, GenerateUpdateExe);
				param.ShowMessage();
				return;
			}
			MessageBoxEx.ShowError(Translate.Format("Solrozo.ProtectionManager", "47", "Aucun fichier ndv n'est selectionne"));
		}

		void UploadLicenseExe(NDVFileParam param, ProgressWorkerMessage pwMessage)
		{
			pwMessage.Message = Translate.Format("Solrozo.ProtectionManager", "68", "Le upload de la revocation en cours ...");
			param.HasError = !_ProtectionTools.UploadUninstallationConfirmation(param.DialogFileName, out param.ErrorMessage);
		}

		/// <summary>
		/// Applies a chosen .ConfRev confirmation. Unlike the other handlers, it rebuilds the grids
		/// before showing the result message.
		/// </summary>
		void BtnUploadLicense_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = PathHelper.GetFileFilter(false, Translate.Format("Solrozo.ProtectionManager", "53", "Fichier revocation"), "*.ConfRev");
			dialog.InitialDirectory = _ProtectionTools.RootPath;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				NDVFileParam param = new NDVFileParam();
				param.DialogFileName = dialog.FileName;
				ProgressWorker<NDVFileParam>.Create(param, UploadLicenseExe);
				if (!param.HasError)
				{
					RefreshProductGrid();
				}
				param.ShowMessage();
			}
		}

		/// <summary>
		/// The Complete* workers pass the selected file data straight to ProtectionTools. The
		/// literal false arguments are passed through as given.
		/// </summary>
		void CompleteInstallLicenseExe(NDVFileParam param, ProgressWorkerMessage pwMessage)
		{
			pwMessage.Message = Translate.Format("Solrozo.ProtectionManager", "62", "Installation de licence en cours ...");
			param.HasError = !_ProtectionTools.CompleteInstallLicense(param.NDVFileData, false, out param.ErrorMessage);
		}

		void CompleteRevokeLicenseExe(NDVFileParam param, ProgressWorkerMessage pwMessage)
		{
			pwMessage.Message = Translate.Format("Solrozo.ProtectionManager", "63", "Revocation de licence en cours ...");
			param.HasError = !_ProtectionTools.CompleteUninstallLicense(param.NDVFileData, false, out param.ErrorMessage);
		}

		void CompleteUpdateLicenseExe(NDVFileParam param, ProgressWorkerMessage pwMessage)
		{
			pwMessage.Message = Translate.Format("Solrozo.ProtectionManager", "64", "Mise a jour de licence en cours ...");
			param.HasError = !_ProtectionTools.CompleteUpdateLicense(param.NDVFileData, out param.ErrorMessage);
		}

		void BtnCompleteInstall_Click(object sender, EventArgs e)
		{
			CompleteSelectedLicense(CompleteInstallLicenseExe);
		}

		void BtnCompleteRevocation_Click(object sender, EventArgs e)
		{
			CompleteSelectedLicense(CompleteRevokeLicenseExe);
		}

		void BtnCompleteUpdate_Click(object sender, EventArgs e)
		{
			CompleteSelectedLicense(CompleteUpdateLicenseExe);
		}

		/// <summary>
		/// Shared by the three connected-page buttons. It runs the given worker on the first
		/// selected file, reports the result, and rebuilds the grids on success. With no selection
		/// it shows the no-file error instead.
		/// </summary>
		void CompleteSelectedLicense(ProgressWorkerAction<NDVFileParam> completeExe)
		{
			INDVFileData ndvFile = _NDVFileGrid.GetSelectedItemList<INDVFileData>().FirstOrDefault();
			if (ndvFile != null)
			{
				NDVFileParam param = new NDVFileParam();
				param.NDVFileData = ndvFile;
				ProgressWorker<NDVFileParam>.Create(param, completeExe);
				param.ShowMessage();
				if (!param.HasError)
				{
					RefreshProductGrid();
				}
				return;
			}
			MessageBoxEx.ShowError(Translate.Format("Solrozo.ProtectionManager", "47", "Aucun fichier ndv n'est selectionne"));
		}

		/// <summary>
		/// Both refresh buttons rebuild every grid, not only the grids on their own page.
		/// </summary>
		void BtnRefresh_Click(object sender, EventArgs e)
		{
			RefreshProductGrid();
		}

		void AuxBtnRefresh_Click(object sender, EventArgs e)
		{
			RefreshProductGrid();
		}

		void ProtectionManagerForm_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			// The help file is looked up next to the application base directory. If it is missing,
			// a warning is shown instead of opening help.
			String fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "License_manager.chm");
			if (File.Exists(fileName))
				Help.ShowHelp(null, fileName);
			else
				MessageBoxEx.ShowWarning(Translate.Format("Solrozo.ProtectionManager", "69", "Pas de fichier aide!"));
		}

		/// <summary>
		/// Carries inputs and results between a button handler and its worker. These are public
		/// fields, not properties, because C# only accepts fields for the out param.ErrorMessage
		/// arguments.
		/// </summary>
		private class NDVFileParam
		{
			public INDVFileData NDVFileData;
			public string ErrorMessage;
			public bool HasError;
			public string DialogFileName;
			
			/// <summary>
			/// The success text and the failure text both come from ErrorMessage, so the worker's
			/// out message is shown either way.
			/// </summary>
			public void ShowMessage()
			{
				if (!HasError)
				{
					MessageBoxEx.ShowInformation(ErrorMessage);
				}
				else
				{
					MessageBoxEx.ShowError(ErrorMessage);
				}
			}
		}
	}
}

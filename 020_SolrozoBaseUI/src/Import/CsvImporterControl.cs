/*
 * Lets the user set CSV import options on a description object (preview file, start line,
 * encoding, separators, decimal symbol, units), map each described field to a file column, and see
 * up to ten lines of the file in a read-only grid. Init stores the description, subscribes to its
 * PropertyChanged and calls DoInterface, which puts factory-built, data-bound editors into the
 * designer's placeholder panels and then builds the preview. Later changes on the description come
 * back through Data_PropertyChanged into UpdateInterface, which rereads the file when needed and
 * rebuilds the grid columns and the column choices shared by the field selectors. Saved
 * configurations are fetched from and handed back to the description's event handlers; choosing
 * one copies its settings into the description while change handling is paused.
 */
using Solrozo.NetKernel.Tools;
using System.Linq;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.BaseUI.Factory;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Solrozo.BaseUI.Import
{
	internal partial class CsvImporterControl : DevExpress.XtraEditors.XtraUserControl, ICsvImporterControl
	{
		/// <summary>
		/// Only builds the designer controls; Init must run before any other member, because they
		/// all read _Description, which is null until then.
		/// </summary>
		public CsvImporterControl()
		{
			InitializeComponent();
		}

		#region Fields

		/// <summary>
		/// Configuration lookup created in DoInterface, kept so UpdateEnum can refill its items
		/// after the configuration list changes.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit _ConfigurationListControl;


		private ICsvImporterDescription _Description = null;

		private ICsvConfigurationList _ConfigurationList;

		/// <summary>
		/// When false, DoInterface builds no decimal symbol selector and hides the unit toggle.
		/// </summary>
		private bool _DisplayDecimalSymbol = true;

		/// <summary>
		/// Column choices given to every field selector: -1 for "none", then one entry per preview
		/// column index; BuildDataPreview clears and refills this same list rather than replacing
		/// it.
		/// </summary>
		private IList<KeyValuePair<int, string>> _AvailableColumnList = new List<KeyValuePair<int, string>>();

		/// <summary>
		/// Raw file lines shown in the preview, at most ten starting at BeginLine; null until the
		/// first build.
		/// </summary>
		private IList<string> _CacheList = null;

		/// <summary>
		/// While false, Data_PropertyChanged ignores every change, so loading a configuration does
		/// not rebuild the preview once per copied setting.
		/// </summary>
		private bool _DataPropertyChangeEnable = true;

		#endregion

		#region Properties

		/// <summary>
		/// Bound to the configuration lookup built in DoInterface, so a user's choice goes through
		/// SetConfigurationKey.
		/// </summary>
		public string ConfigurationKey
		{
			get { return _Description.ConfigurationKey; }
			set { SetConfigurationKey(value); }
		}

		#endregion

		#region Methods

		/// <summary>
		/// The decimal symbol flag and the description must both be set before DoInterface, which
		/// reads them to decide and bind the editors.
		/// </summary>
		public void Init(ICsvImporterDescription description, bool displayDecimalSymbol)
		{
			_DisplayDecimalSymbol = displayDecimalSymbol;
			_Description = description;
			_Description.PropertyChanged += Data_PropertyChanged;
			DoInterface();
		}

		/// <summary>
		/// Does nothing when no configuration list was obtained; otherwise adds the entry, passes
		/// the whole list to the save handler, refills the lookup and then selects the new key.
		/// </summary>
		public void SaveConfiguration(string name)
		{
			if (_ConfigurationList != null)
			{
				ICsvConfiguration cfg = _ConfigurationList.Add();
				cfg.Name = name;
				cfg.Description = _Description;
				_Description.ConfigurationListSaveEventHandler?.Invoke(_ConfigurationList);
				ControlFactory.UpdateEnum(GetConfigurationList(), _ConfigurationListControl);
				SetConfigurationKey(cfg.Key);
			}
		}

		#endregion

		#region Private Methods

		private void DoInterface()
		{
			FileGroupControl.Text = Translate.Format("Solrozo.NetTools", "83", "Gestion du fichier");
			DataGroupControl.Text = Translate.Format("Solrozo.NetTools", "84", "Gestion des donnees");
			PreviewGroupControl.Text = Translate.Format("Solrozo.NetTools", "86", "Previsualisation des donnees");
			FieldGroupControl.Text = Translate.Format("Solrozo.NetTools", "87", "Association champ/colonne");
			ConfigGroupControl.Text = Translate.Format("Solrozo.NetTools", "107", "Gestion des configurations");
			BtnConfigManager.Text = Translate.Format("Solrozo.NetTools", "115", "Gerer les config.");
			BtnConfigSave.Text = Translate.Format("Solrozo.NetTools", "110", "Sauver ...");

			// Filter for .txt and .csv files.
			string fileFilter = PathHelper.GetFileFilter(true,
				Translate.Format("Solrozo.NetTools", "88", "Fichiers texte"),
				new string[2] { "*.txt", "*.csv" });

			ControlFactory.GetLabeledFileSelector(
				"PreviewFileName",
				panel14,
				Translate.Format("Solrozo.NetTools", "89", "Fichier de pre-visualisation"),
				panel15,
				_Description,
				"PreviewFileName",
				null,
				null,
				fileFilter,
				false);

			// The list is requested at most once, only while none is held.
			if ((_ConfigurationList == null) && (_Description.ConfigurationListRequiredEventHandler != null))
				_ConfigurationList = _Description.ConfigurationListRequiredEventHandler();

			// Items come from GetConfigurationList, so "NONE" is always offered first.
			var labeledEnum = ControlFactory.GetLabeledEnumSelector<string>(
				GetConfigurationList(),
				"ConfigurationKey",
				panel22,
				Translate.Format("Solrozo.NetTools", "108", "Configuration"),
				panel21,
				this,
				"ConfigurationKey");

			// Becomes null if the factory returned another editor type.
			_ConfigurationListControl = labeledEnum.Key as DevExpress.XtraEditors.LookUpEdit;

			// BeginLine is 1-based; a minimum of 1 keeps BuildDataCache's start index at zero or
			// above.
			var labeledSpinEdit = ControlFactory.GetLabeledSpinEdit(
				"BeginLine",
				panel1,
				Translate.Format("Solrozo.NetTools", "90", "Commencer l'importation a la ligne"),
				panel2,
				_Description,
				"BeginLine");

			(labeledSpinEdit.Key as DevExpress.XtraEditors.SpinEdit).Properties.MinValue = 1;
			(labeledSpinEdit.Key as DevExpress.XtraEditors.SpinEdit).Properties.MaxValue = int.MaxValue;

			IList<KeyValuePair<string, string>> decimalSymbolList = new List<KeyValuePair<string, string>>();
			decimalSymbolList.Add(new KeyValuePair<string, string>(".", "."));
			decimalSymbolList.Add(new KeyValuePair<string, string>(",", ","));

			if (_DisplayDecimalSymbol)
			{
				ControlFactory.GetLabeledEnumSelector<string>(
					decimalSymbolList,
					"DecimalSymbol",
					panel16,
					Translate.Format("Solrozo.NetTools", "91", "Symbole decimal"),
					panel17,
					_Description,
					"DecimalSymbol");

				// Binding for Metric / Imperial
				UnitToggleSwitch.Properties.OnText = Translate.Format("Solrozo.NetTools", "117", "Imperial");
				UnitToggleSwitch.Properties.OffText = Translate.Format("Solrozo.NetTools", "118", "Metrique");

				// Pushes each toggle change into IsImperialUnit at once; clearing first keeps a
				// second Init from adding another EditValue binding, which WinForms rejects.
				Binding isImperialUnitBinding = new Binding("EditValue", _Description, "IsImperialUnit", true, DataSourceUpdateMode.OnPropertyChanged);
				UnitToggleSwitch.DataBindings.Clear();
				UnitToggleSwitch.DataBindings.Add(isImperialUnitBinding);
			}
			else
			{
				UnitToggleSwitch.Visible = false;
			}


			// One entry per encoding the runtime reports, with the Encoding object as the bound
			// value.
			IList<KeyValuePair<Encoding, string>> encodingList = new List<KeyValuePair<Encoding, string>>();
			EncodingInfo[] codePages = System.Text.Encoding.GetEncodings();
			foreach (EncodingInfo codePage in codePages)
				encodingList.Add(new KeyValuePair<Encoding, string>(codePage.GetEncoding(), codePage.DisplayName));

			ControlFactory.GetLabeledEnumSelector<Encoding>(
				encodingList,
				"Encoding",
				panel18,
				Translate.Format("Solrozo.NetTools", "92", "Encoding"),
				panel19,
				_Description,
				"Encoding");

			ControlFactory.GetLabel(
				Translate.Format("Solrozo.NetTools", "85", "Separateur"),
				panel20,
				null);

			ControlFactory.GetLabeledCheckBox(
				"Tabulation",
				panel4,
				Translate.Format("Solrozo.NetTools", "93", "Tabulation"),
				panel3,
				_Description,
				"Tabulation",
				null,
				null,
				false);

			ControlFactory.GetLabeledCheckBox(
				"Semicolon",
				panel6,
				Translate.Format("Solrozo.NetTools", "94", "Point-virgule"),
				panel5,
				_Description,
				"Semicolon",
				null,
				null,
				false);

			ControlFactory.GetLabeledCheckBox(
				"Comma",
				panel8,
				Translate.Format("Solrozo.NetTools", "95", "Virgule"),
				panel7,
				_Description,
				"Comma",
				null,
				null,
				false);

			ControlFactory.GetLabeledCheckBox(
				"Espace",
				panel10,
				Translate.Format("Solrozo.NetTools", "96", "Espace"),
				panel9,
				_Description,
				"Espace",
				null,
				null,
				false);

			ControlFactory.GetLabeledCheckBox(
				"Custom",
				panel12,
				Translate.Format("Solrozo.NetTools", "97", "Autre :"),
				panel11,
				_Description,
				"Custom",
				null,
				null,
				false);

			ControlFactory.GetTextBox(
				"CustomSeparator",
				panel13,
				_Description,
				"CustomSeparator");

			// Selectors are built over _AvailableColumnList, which UpdateInterface below fills and
			// then refreshes them with.
			FieldPanel.Init(null, null);

			foreach (var field in _Description.FieldList)
			{
				FieldPanel.AddCustomLabeledEnumSelector<int>(
					_AvailableColumnList,
					field.Key,
					field.Caption,
					field,
					"ColumnIndex");
			}

			FieldPanel.Dock = System.Windows.Forms.DockStyle.Fill;

			GridPreview.Dock = DockStyle.Fill;
			GridViewPreview.PopupMenuShowing += GridViewPreview_PopupMenuShowing;

			// Full rebuild: read the file and refresh every field selector.
			UpdateInterface(true, true);
		}

		/// <summary>
		/// "NONE" comes first, then each configuration's key and name in list order.
		/// </summary>
		private IList<KeyValuePair<string, string>> GetConfigurationList()
		{
			IList<KeyValuePair<string, string>> configurationList = new List<KeyValuePair<string, string>>();
			configurationList.Add(new KeyValuePair<string, string>("NONE", Translate.Format("Solrozo.NetTools", "109", "Aucune configuration")));
			if (_ConfigurationList != null)
			{
				foreach (var cfg in _ConfigurationList)
					configurationList.Add(new KeyValuePair<string, string>(cfg.Key, cfg.Name));
			}
			return configurationList;
		}

		/// <summary>
		/// Acts only when the key changes. Settings of a matching configuration are loaded with
		/// change handling paused; setting the key afterwards triggers one preview rebuild through
		/// Data_PropertyChanged. A key with no match, such as "NONE", changes only the key and
		/// keeps current settings.
		/// </summary>
		private void SetConfigurationKey(string value)
		{
			if (_Description.ConfigurationKey != value)
			{
				_DataPropertyChangeEnable = false;
				var cfg = _ConfigurationList.Where(p => p.Key == value).FirstOrDefault();
				if (cfg != null)
				{
					_Description.InitFromCsvConfiguration(cfg);
				}
				_DataPropertyChangeEnable = true;

				_Description.ConfigurationKey = value;
			}
		}

		/// <summary>
		/// Does nothing without a preview file. A field's index is reassigned only when below the
		/// column count: with 3 columns, an index of 5 is left unrefreshed.
		/// </summary>
		private void UpdateInterface(bool needBuildCache, bool refreshFieldPanel)
		{
			if (_Description.PreviewFileName != null)
			{
				RefreshDataPreview(needBuildCache);
				if (refreshFieldPanel)
				{
					foreach (var field in _Description.FieldList)
					{
						FieldPanel.RefreshCustomLabeledEnumSelector<int>(_AvailableColumnList, field.Key);
						// GetNbColumns reopens the file on each field.
						if (field.ColumnIndex < GetNbColumns())
							field.ColumnIndex = field.ColumnIndex; // Do not remove, this force field binding refresh
					}
				}
			}
		}

		#region Preview

		private void RefreshDataPreview(bool needBuildCache)
		{
			// The cache is built on first use or when asked, otherwise reused.
			if ((_CacheList == null) | needBuildCache)
				BuildDataCache();
			BuildDataPreview();
		}

		/// <summary>
		/// Reads the whole file and keeps indices BeginLine-1 up to BeginLine+8 that exist:
		/// BeginLine 3 on a six-line file keeps indices 2 to 5, four lines; BeginLine 0 gives an
		/// empty cache.
		/// </summary>
		private void BuildDataCache()
		{
			_CacheList = new List<string>();
			if (_Description.PreviewFileName != null)
			{
				var values = File.ReadAllLines(_Description.PreviewFileName, _Description.Encoding);
				int index = _Description.BeginLine - 1;
				if (index >= 0)
				{
					for (int i = index; i < (index + 10); i++)
					{
						if (i < values.Length)
						{
							_CacheList.Add(values[i]);
						}
					}
				}
			}
		}

		/// <summary>
		/// The column count comes from the file's first line, not the cached lines. Values past
		/// that count are dropped, and shorter lines leave later cells empty.
		/// </summary>
		private void BuildDataPreview()
		{
			GridViewPreview.Columns.Clear();
			DataTable table = new DataTable();
			table.Columns.Clear();

			_AvailableColumnList.Clear();
			_AvailableColumnList.Add(new KeyValuePair<int, string>(-1, Translate.Format("Solrozo.NetTools", "40", "Aucun")));

			for (int i = 0; i < GetNbColumns(); i++)
			{
				GridColumn column = GridViewPreview.Columns.Add();
				column.VisibleIndex = i;
				column.FieldName = "Field_" + i.ToString();
				column.Name = "Field_" + i.ToString();
				column.Caption = Translate.Format("Solrozo.NetTools", "98", "Champ {0}", i + 1);
				column.OptionsColumn.AllowEdit = false;
				column.OptionsColumn.ReadOnly = true;
				column.MinWidth = 20;

				table.Columns.Add("Field_" + i.ToString(), typeof(string));

				_AvailableColumnList.Add(new KeyValuePair<int, string>(column.VisibleIndex, column.Caption));
			}

			if (_CacheList.Count > 0)
			{
				char[] sep = (_Description as CsvImporterDescription).Separator.ToCharArray();
				// An empty char array would make String.Split break on white space; splitting on
				// '\0' instead keeps each line as one value in practice.
				if (sep.Length == 0)
				{
					sep = new char[1];
					sep[0] = '\0';
				}

				foreach (var lineValue in _CacheList)
				{
					DataRow row = table.NewRow();
					int i = 0;
					foreach (var value in lineValue.Split(sep))
					{
						if (i >= table.Columns.Count) break;
						row["Field_" + i.ToString()] = value;
						i++;
					}
					table.Rows.Add(row);
				}
			}

			GridPreview.DataSource = table;
			GridPreview.RefreshDataSource();
		}

		/// <summary>
		/// Counts values in the file's first line regardless of BeginLine: "a;b;c" with ";" gives
		/// 3, and an empty file gives 0.
		/// </summary>
		private int GetNbColumns()
		{
			int res = 0;
			using (StreamReader sr = new StreamReader(_Description.PreviewFileName, _Description.Encoding))
			{
				string lineValue = sr.ReadLine();
				if (lineValue != null)
				{
					res = lineValue.Split((_Description as CsvImporterDescription).Separator.ToCharArray()).Count();
				}
			}
			return res;
		}

		#endregion

		#region Event Handler

		/// <summary>
		/// File, encoding, start line and key changes reread the file; start line and key skip the
		/// field refresh. Any other property, such as a separator, reuses the cached lines but
		/// rebuilds columns and field choices.
		/// </summary>
		private void Data_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (_DataPropertyChangeEnable)
			{
				bool needBuildBackup = false;
				bool needRefreshfieldPanel = true;

				if (e.PropertyName == "PreviewFileName") needBuildBackup = true;
				else if (e.PropertyName == "Encoding") needBuildBackup = true;
				else if (e.PropertyName == "BeginLine")
				{
					needBuildBackup = true;
					needRefreshfieldPanel = false;
				}
				else if (e.PropertyName == "ConfigurationKey")
				{
					needBuildBackup = true;
					needRefreshfieldPanel = false;
				}

				UpdateInterface(needBuildBackup, needRefreshfieldPanel);
			}
		}

		/// <summary>
		/// The dialog edits the current list; only on OK is the result kept and sent to the save
		/// handler, and a null result is kept without saving.
		/// </summary>
		private void BtnConfigManager_Click(object sender, EventArgs e)
		{
			CsvConfigurationEditorForm dlg = new CsvConfigurationEditorForm(_ConfigurationList);
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				_ConfigurationList = dlg.CsvConfigurationList;
				if (_ConfigurationList != null)
				{
					_Description.ConfigurationListSaveEventHandler?.Invoke(_ConfigurationList);
					ControlFactory.UpdateEnum(GetConfigurationList(), _ConfigurationListControl);
				}
			}
		}

		private void BtnConfigSave_Click(object sender, EventArgs e)
		{
			NewCsvConfigurationForm dlg = new NewCsvConfigurationForm();
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				SaveConfiguration(dlg.ConfigurationName);
			}
		}

		/// <summary>
		/// Hides the column header context menu; other grid menus are unaffected.
		/// </summary>
		private void GridViewPreview_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == GridMenuType.Column) e.Allow = false;
		}
		#endregion

		#endregion
	}
}

/*
 * Provides a DevExpress grid control for editing a list of field descriptions: adding and deleting
 * rows, picking a default display field, and editing an enum field's values in a separate dialog.
 * Init must run before any other member is used. It stores the unit system, link list and
 * converter list, copies the incoming descriptions into a binding list, and then builds the grid
 * and subscribes to its callbacks. The grid asks back through events for lookup items, cell
 * editability, cell colour and column visibility. Those answers depend on the stored lists and on
 * each row's type and ToCreate flag. Removed rows that were not flagged ToCreate are kept apart,
 * so callers can read both the remaining and the removed descriptions.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Solrozo.NetKernel;
using TranslationManager = Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;
using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.BaseListEditor;
using Solrozo.BaseUI.EOMCustomisation;

namespace Solrozo.BaseUI.DescriptionEditor
{
	/// <summary>
	/// Summary description for FieldDescriptionEditor.
	/// </summary>
	public class FieldDescriptionEditor : XtraUserControl, IFieldDescriptionEditor
	{
		/// <summary>
		/// Rows bound to the grid; Init fills it and the add and delete buttons change it.
		/// </summary>
		private BindingList<FieldDescription> _FieldDescriptionList;
		/// <summary>
		/// Removed rows that were not flagged ToCreate; removed ToCreate rows are dropped without
		/// being recorded here.
		/// </summary>
		private List<FieldDescription> _FieldDescriptionDeleteList;
		private IUnitSystem _UnitSystem;
		private GridListEditor _GridListEditor;

		/// <summary>
		/// When null, the link and lookup types are not offered and the LinkKey column is hidden;
		/// when set, LinkKey lookups are sorted by the inner pair's Key.
		/// </summary>
		private IEnumerable<KeyValuePair<string, KeyValuePair<string, string>>> _LinkList = null;
		/// <summary>
		/// When null, the converter lookup is built from every converter of the unit manager
		/// instead.
		/// </summary>
		private IEnumerable<KeyValuePair<string, string>> _UnitConverterList = null;
		/// <summary>
		/// Either null or one of the rows in _FieldDescriptionList; it is only set when
		/// _WithDefaultDisplay is true.
		/// </summary>
		private IFieldDescription _DefaultDisplayFieldDescription = null;
		

		private SimpleButton BtnAddRow;
		private SimpleButton BtnDelRow;
		private Panel GridPanel;
		private Panel panel5;
		private SimpleButton BtnDefaultDisplay;
		private SimpleButton BtnEditEnumItem;
		/// <summary>
		/// Row whose enum values are being edited; set by BtnEditEnumItem_Click and checked before
		/// ListEditorControl_AddItem adds a value.
		/// </summary>
		private IFieldDescription _CurrentFieldDescription = null;
		private bool _WithDefaultDisplay = false;


		/// <summary>
		/// Working copy that the enum dialog edits, so the row's own list changes only when the
		/// dialog is confirmed.
		/// </summary>
		private IEnumKeyValueList _EditedEnumKeyValueList = null;
		private GridListEditor _EnumEditorControl = null;
		/// <summary>
		/// A single dialog instance is created with the control and reused for each enum edit.
		/// </summary>
		private IListEditor _EnumListEditor = new ListEditor();

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FieldDescriptionEditor()
		{
			InitializeComponent();
		}

		#region IFieldDescriptionEditor Implementation

		/// <summary>
		/// Enumerated lazily, so it reflects the list at the moment it is read; Init must have run
		/// first, because the backing list is null until then.
		/// </summary>
		public IEnumerable<IFieldDescription> FieldDescriptionList
	  {
			get
			{ 
				foreach( FieldDescription field in _FieldDescriptionList)
					yield return field;
			}
		}

		/// <summary>
		/// Same lazy pattern; only rows that were not flagged ToCreate appear here.
		/// </summary>
		public IEnumerable<IFieldDescription> FieldDescriptionDeleteList
		{
			get
			{ 
				foreach( FieldDescription field in _FieldDescriptionDeleteList)
					yield return field;
			}
		}

		/// <summary>
		/// Null when no default was chosen, when the chosen row was deleted, or when Init was given
		/// withDefaultDisplay false.
		/// </summary>
		public string DefaultDisplayKey
		{
			get
			{
				if( _DefaultDisplayFieldDescription != null)
					return _DefaultDisplayFieldDescription.Key;
				else
					return null;
			}
		}

		/// <summary>
		/// ValidateChildren raises validation on the child controls and returns false if any of
		/// them cancels it.
		/// </summary>
		public bool IsValid()
	  {
			return ValidateChildren();
		}
		#endregion IFieldDescriptionEditor Implementation

		/// <summary>
		/// Initialisation of the view
		/// </summary>
		/// <param name="unitSystem"></param>
		/// <param name="linkList">Liste des liens descendants + descendants lookup ( key item, main key, description)</param>
		/// <param name="unitConverterList">Key and Description</param>
		/// <param name="fieldDescriptionList"></param>
		/// <param name="defaultDisplayKey">Keu of field description displayed by default (can be no in the list)</param>
		/// <param name="withDefaultDisplay">True if the default display choice has to be displayed</param>
		public void Init(
			IUnitSystem unitSystem,
			IEnumerable<KeyValuePair<string, KeyValuePair<string, string>>> linkList,
			IEnumerable<KeyValuePair<string, string>> unitConverterList,
			IEnumerable<IFieldDescription> fieldDescriptionList,
			string defaultDisplayKey,
			bool withDefaultDisplay)
		{
			_UnitSystem = unitSystem;
			_LinkList = linkList;
			_UnitConverterList = unitConverterList;
			// Both lists are recreated on every call, so deletions recorded before a second Init
			// are discarded.
			_FieldDescriptionDeleteList = new List<FieldDescription>();
			_FieldDescriptionList = new BindingList<FieldDescription>();
			_WithDefaultDisplay = withDefaultDisplay;
			_DefaultDisplayFieldDescription = null;
			if( fieldDescriptionList != null)
			{ 
				// Each incoming item is cast to FieldDescription, so an item of another
				// IFieldDescription type throws InvalidCastException.
				foreach (FieldDescription field in fieldDescriptionList)
				{ 
					_FieldDescriptionList.Add(field);
					// If several rows share defaultDisplayKey, the last one wins; if none matches,
					// the default stays null.
					if( _WithDefaultDisplay && field.Key == defaultDisplayKey)
						_DefaultDisplayFieldDescription = field;
				}
			}
			DoInterface();
		}

		/// <summary>
		/// Build the view
		/// </summary>
		private void DoInterface()
		{
			BtnAddRow.Text = TranslationManager.Translate.Format("Solrozo.NetTools", "16", "Ajouter");
			BtnDelRow.Text = TranslationManager.Translate.Format("Solrozo.NetTools", "17", "Supprimer");
			BtnEditEnumItem.Text = TranslationManager.Translate.Format("Solrozo.NetTools", "60", "Edition des valeurs du champ enumere");
			BtnDefaultDisplay.Text = TranslationManager.Translate.Format("Solrozo.NetTools", "47", "Affichage par defaut");
			_GridListEditor = new GridListEditor();
			_GridListEditor.Dock = DockStyle.Fill;
			GridPanel.Controls.Add( _GridListEditor);
			// The grid calls back into these handlers for lookups, colours, editability and
			// visibility, so its behaviour is defined by this class's rules.
			_GridListEditor.LookupDataRequired += new EventHandler<LookupDataRequiredArgs>(GridListEditor_LookupDataRequired);
			_GridListEditor.LookupExDataRequired += new EventHandler<LookupExDataRequiredArgs>(GridListEditor_LookupExDataRequired);
			_GridListEditor.LongLookupDataRequired += new EventHandler<LongLookupDataRequiredArgs>(GridListEditor_LongLookupDataRequired);
			_GridListEditor.DrawCellInfoRequired += new EventHandler<DrawCellInfoRequiredArgs>(GridListEditor_DrawCellInfoRequired);
			_GridListEditor.IsCellEditableRequired += new EventHandler<IsCellEditableRequiredArgs>(GridListEditor_IsCellEditableRequired);
			_GridListEditor.IsFieldVisibleRequired += new EventHandler<IsFieldVisibleRequiredArgs>(GridListEditor_IsFieldVisibleRequired);
			_GridListEditor.SetDataSource<FieldDescription>( _FieldDescriptionList, _UnitSystem);
		
			if( _WithDefaultDisplay)
			{ 
				BtnDefaultDisplay.Visible = true;
				// The same text box call is repeated whenever the default field changes, so the
				// panel always shows the current default's Key.
				ControlFactory.GetTextBox("DefaultDisplayKey", panel5, _DefaultDisplayFieldDescription, "Key", null, null, null, true, DataSourceUpdateMode.OnPropertyChanged);
			}
			else
				BtnDefaultDisplay.Visible = false;
		}

		/// <summary>
		/// Add a row
		/// </summary>
		private void BtnAddRow_Click(object sender, EventArgs e)
		{
			// The new row is selected and its Name cell opened, so the user can type in it
			// straight away.
			FieldDescription fieldDescription = new FieldDescription( _UnitSystem, true);
			_FieldDescriptionList.Add( fieldDescription);

			_GridListEditor.SelectItem<FieldDescription>( fieldDescription);

			_GridListEditor.ShowEditor("Name");
		}

		/// <summary>
		/// Delete row
		/// </summary>
		private void BtnDelRow_Click(object sender, EventArgs e)
		{
			// If the default row is deleted, the default is cleared and the key box is rebuilt
			// before the row leaves the list.
			foreach (FieldDescription fieldDescription in _GridListEditor.GetSelectedItemList<FieldDescription>())
			{ 
				if( fieldDescription == _DefaultDisplayFieldDescription)
				{ 
					_DefaultDisplayFieldDescription = null;
					ControlFactory.GetTextBox("DefaultDisplayKey", panel5, _DefaultDisplayFieldDescription, "Key", null, null, null, true, DataSourceUpdateMode.OnPropertyChanged);
				}

				_FieldDescriptionList.Remove( fieldDescription);
				if (!fieldDescription.ToCreate)
					_FieldDescriptionDeleteList.Add(fieldDescription);
			}
		}

		/// <summary>
		/// Rendre readonly certaines colonnes pour tous ou pour certaines cellules en fonction du type par exemple
		/// </summary>
		private void GridListEditor_IsCellEditableRequired(object sender, IsCellEditableRequiredArgs e)
		{
			// IsEditable dereferences the row, so e.Data is expected to be an IFieldDescription.
			e.Editable = IsEditable( e.Data as IFieldDescription, e.PropertyName);
		}

		/// <summary>
		/// Modifier l'apparence d'une cellule
		/// </summary>
		private void GridListEditor_DrawCellInfoRequired(object sender, DrawCellInfoRequiredArgs e)
		{
			// Uses the same rule as the editability check, so a cell's colour always matches
			// whether it can be edited.
			if (!IsEditable(e.Data as IFieldDescription, e.PropertyName))
				e.BackColor = EOMCustomisation.EOMCustomisation.GridControlCellReadOnlyBackColor;
		}
		

		/// <summary>
		/// Request items for unit converter
		/// </summary>
		private void GridListEditor_LookupDataRequired(object sender, LookupDataRequiredArgs e)
		{
			// For any property other than UnitConverterKey, the list stays empty and an empty list
			// is still handed to the grid.
			List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();

			IUnitSystemConverter unitSystemConverter = default;
			if (e.PropertyName == "UnitConverterKey")
			{
				// Without a given list, all converters of the unit manager are used
				if(_UnitConverterList == null)
				{ 
					list = new List<KeyValuePair<string, string>>();
					foreach (IUnitConverter unitConverter in _UnitSystem.UnitManager.UnitConverterList)
					{ 
						string descrition = unitConverter.Name;
						// For example, a converter named "Length" with a system converter
						// captioned "m" is listed as "Length (m)".
						if(_UnitSystem.TryGetUnitSystemConverter( unitConverter, out unitSystemConverter))
							descrition += " (" + unitSystemConverter.Caption + ")";
						list.Add( new KeyValuePair<string, string>( unitConverter.Key, descrition));
					}
				}
				// If a list is given this list is used
				else
				{ 
					// Copied so that sorting does not reorder the caller's list.
					list = new List<KeyValuePair<string, string>>( _UnitConverterList);
				}
			}

			// Sorting by description
			list.Sort(delegate(KeyValuePair<string, string> x, KeyValuePair<string, string> y) 
			{
				// Entries with a null description sort first; the others are ordered by string
				// CompareTo, which is culture-sensitive.
				if (x.Value == null && y.Value == null) return 0;
				else if (x.Value == null) return -1;
				else if (y.Value == null) return 1;
				else return x.Value.CompareTo(y.Value);
			});
			e.DataList = list;
		}

		private void GridListEditor_LookupExDataRequired(object sender, LookupExDataRequiredArgs e)
		{
			List<KeyValuePair<string, KeyValuePair<string, string>>> list = new List<KeyValuePair<string, KeyValuePair<string, string>>>();

			if (e.PropertyName == "LinkKey")
			{
				// Copied before sorting; entries are ordered by the inner pair's Key, with nulls
				// first.
				list = new List<KeyValuePair<string, KeyValuePair<string, string>>>(_LinkList);
			}
			list.Sort(delegate(KeyValuePair<string, KeyValuePair<string, string>> x, KeyValuePair<string, KeyValuePair<string, string>> y)
			{
				if (x.Value.Key == null && y.Value.Key == null) return 0;
				else if (x.Value.Key == null) return -1;
				else if (y.Value.Key == null) return 1;
				else return x.Value.Key.CompareTo(y.Value.Key);
			});
			e.DataList = list;
		}

		/// <summary>
		/// Request items for long lookups
		/// </summary>
		private void GridListEditor_LongLookupDataRequired(object sender, LongLookupDataRequiredArgs e)
		{
			// FieldDescriptionType
			if (e.PropertyName == "FieldDescriptionType")
			{
				// Types are always added
				List<KeyValuePair<long, string>> list = new List<KeyValuePair<long, string>>();
				// A copy is taken so that the added entries and the sort do not change the shared
				// FieldType list.
				list = new List<KeyValuePair<long, string>>( FieldType.FieldTypeList);
				
				// If links are given, link and lookup types are authorized
				if( _LinkList != null)
				{ 
					// Entries 5 and 6 are added only when a link list exists, matching the LinkKey
					// column's visibility rule.
					list.Add(new KeyValuePair<long, string>(5, TranslationManager.Translate.Format("Solrozo.NetTools", "18", "Lien")));
					list.Add(new KeyValuePair<long, string>(6, TranslationManager.Translate.Format("Solrozo.NetTools", "42", "Lien lookup")));					
				}
				
				// Sorting by type description
				list.Sort(delegate(KeyValuePair<long, string> x, KeyValuePair<long, string> y)
				{ 
					if (x.Value == null && y.Value == null) return 0;
					else if (x.Value == null) return -1;
					else if (y.Value == null) return 1;
					else return x.Value.CompareTo(y.Value);
				});
				e.DataList = list;
			}

			// Editable
			else if (e.PropertyName == "Editable")
			{
				// Sorting by type description
				List<KeyValuePair<long, string>> list = new List<KeyValuePair<long, string>>(FieldType.FieldEditableTypeList);
				// Sorted with the same null-first comparison as the type list.
				list.Sort(delegate(KeyValuePair<long, string> x, KeyValuePair<long, string> y)
				{
					if (x.Value == null && y.Value == null) return 0;
					else if (x.Value == null) return -1;
					else if (y.Value == null) return 1;
					else return x.Value.CompareTo(y.Value);
				});
				e.DataList = list;
			}

			// Visible
			else if (e.PropertyName == "Visible")
			{
				// Sorting by type description
				List<KeyValuePair<long, string>> list = new List<KeyValuePair<long, string>>(FieldType.FieldVisibilityTypeList);
				// Sorted with the same null-first comparison as the type list.
				list.Sort(delegate(KeyValuePair<long, string> x, KeyValuePair<long, string> y)
				{
					if (x.Value == null && y.Value == null) return 0;
					else if (x.Value == null) return -1;
					else if (y.Value == null) return 1;
					else return x.Value.CompareTo(y.Value);
				});
				e.DataList = list;
			}
		}

		/// <summary>
		/// For other properties, e.Visible is left as the grid supplied it.
		/// </summary>
		private void GridListEditor_IsFieldVisibleRequired(object sender, IsFieldVisibleRequiredArgs e)
		{
			if(e.PropertyName == "LinkKey")
			{
				e.Visible = _LinkList != null;
			}
			else if (e.PropertyName == "EnumKeyValueList")
			{
				// Always invisible, edition is by another way
				e.Visible = false;
			}
		}


		/// <summary>
		/// Rows that already exist lock Key, type, LinkKey and UnitConverterKey; MinValue and
		/// MaxValue are editable only for Double and Int; DefaultValue is editable only for Int,
		/// Double, Boolean, Date and Enum. Example: an existing Boolean row gives Key false,
		/// MinValue false and DefaultValue true.
		/// </summary>
		private bool IsEditable( IFieldDescription field, string propertyName)
		{
			if (!field.ToCreate)
			{ 
				// Key properties are not editable if the description exists
				if (propertyName == "Key" || propertyName == "FieldDescriptionType" 
					|| propertyName == "LinkKey" 
						|| propertyName == "UnitConverterKey")
					return false;
			}

			// Some properties may be uneditable according to the field description type
			if( field.FieldDescriptionType != FieldDescriptionType.Double && field.FieldDescriptionType != FieldDescriptionType.Int)
			{ 
				if (propertyName == "MinValue" || propertyName == "MaxValue")
					return false;
			}
			if (propertyName == "DefaultValue" 
				&& field.FieldDescriptionType != FieldDescriptionType.Int && field.FieldDescriptionType != FieldDescriptionType.Double 
				&& field.FieldDescriptionType != FieldDescriptionType.Boolean && field.FieldDescriptionType != FieldDescriptionType.Date 
				&& field.FieldDescriptionType != FieldDescriptionType.Enum)
			{ 
				return false;
			}
			return true;
		}

		/// <summary>
		/// DefaultDisplay validation
		/// </summary>
		private void BtnDefaultDisplay_Click(object sender, EventArgs e)
		{
			if( _WithDefaultDisplay)
			{ 
				// The selected item of the right type is used
				IFieldDescription defaultDisplayField = null;
				// The first selected row whose type is not Link, Lookup, Binary, Image or
				// AttachedFile is taken. For example, a selection of an Image row then an Int row
				// picks the Int row. If no row qualifies, the default is cleared.
				foreach (IFieldDescription item in _GridListEditor.GetSelectedItemList<IFieldDescription>())
				{ 
					if( item.FieldDescriptionType != FieldDescriptionType.Link && item.FieldDescriptionType != FieldDescriptionType.Lookup 
						&& item.FieldDescriptionType != FieldDescriptionType.Binary && item.FieldDescriptionType != FieldDescriptionType.Image 
							&& item.FieldDescriptionType != FieldDescriptionType.AttachedFile)
					{ 
						defaultDisplayField = item;
						break;
					}
				}
				_DefaultDisplayFieldDescription = defaultDisplayField;
				ControlFactory.GetTextBox("DefaultDisplayKey", panel5, _DefaultDisplayFieldDescription, "Key", null, null, null, true, DataSourceUpdateMode.OnPropertyChanged);
			}
		}

		#region Edition de enum

		/// <summary>
		/// Edition de la liste de valeurs d'un champ enume
		/// </summary>
		private void BtnEditEnumItem_Click(object sender, EventArgs e)
		{
			// Only the first selected row is used, and only if it is an Enum; otherwise the click
			// does nothing.
			IList<IFieldDescription> selectedItemList = _GridListEditor.GetSelectedItemList<IFieldDescription>().ToList();
			// Only the first field description of the list can be treated
			_CurrentFieldDescription = selectedItemList.FirstOrDefault();
			if (_CurrentFieldDescription != null && _CurrentFieldDescription.FieldDescriptionType == FieldDescriptionType.Enum)
			{ 
				IListEditor listEditor = _EnumListEditor;
				// A copy of the list is created
				_EditedEnumKeyValueList = new EnumKeyValueList();
				// Each value is copied with its Protected flag, and every copy gets the uniqueness
				// handler so key edits are checked at once. The casts assume the concrete
				// EnumKeyValue type.
				foreach (IEnumKeyValue item in _CurrentFieldDescription.EnumKeyValueList)
				{ 
					IEnumKeyValue enumKeyValue = _EditedEnumKeyValueList.Add(item.Key, item.Value);
					enumKeyValue.PropertyChanged += new PropertyChangedEventHandler(EnumKeyValue_PropertyChanged);
					(enumKeyValue as EnumKeyValue).Protected = (item as EnumKeyValue).Protected;
				}
				listEditor.Init( TranslationManager.Translate.Format("Solrozo.NetTools", "61", "Edition des valeurs du champ enumere {0}", _CurrentFieldDescription.Name));
				_EnumEditorControl = listEditor.Grid;
				_EnumEditorControl.ShowErrorMessage = true;
				// Personnalisation de l'edition
				_EnumEditorControl.AddItem += new EventHandler(ListEditorControl_AddItem);
				_EnumEditorControl.IsCellEditableRequired += new EventHandler<IsCellEditableRequiredArgs>(EnumEditorControl_IsCellEditableRequired);
				_EnumEditorControl.SetDataSource<IEnumKeyValue>(_EditedEnumKeyValueList.BindingList, null);
				// On confirmation, the row's list is cleared and refilled from the copy in the
				// copy's order; on cancel, the row is left untouched.
				if (listEditor.ShowDialog())
				{ 
					_CurrentFieldDescription.EnumKeyValueList.Clear();
					foreach(IEnumKeyValue item in _EditedEnumKeyValueList)
					{ 
						IEnumKeyValue enumKeyValue = _CurrentFieldDescription.EnumKeyValueList.Add(item.Key, item.Value);
						(enumKeyValue as EnumKeyValue).Protected = (item as EnumKeyValue).Protected;
					}
				}
			}
		}

		private void EnumEditorControl_IsCellEditableRequired(object sender, IsCellEditableRequiredArgs e)
		{
			// Only the Key column of protected values is locked; all other cells stay editable.
			EnumKeyValue enumKeyValue = e.Data as EnumKeyValue;
			// Rendre readonly la cle des lignes protegees
			e.Editable = (e.PropertyName != "Key" || !enumKeyValue.Protected);
		}

		private void EnumKeyValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The keys have to be unique
			if (_EditedEnumKeyValueList.GroupBy(o => o.Key).Count() < _EditedEnumKeyValueList.Count())
				_EnumEditorControl.SetErrorMessage(TranslationManager.Translate.Format("Solrozo.NetTools", "62", "La cle doit etre unique"));
			else
				_EnumEditorControl.SetErrorMessage("");
		}
		
		private void ListEditorControl_AddItem(object sender, EventArgs e)
		{
			if (_CurrentFieldDescription != null)
			{ 
				// New values are unprotected and start with key 0. Key is set after the handler is
				// attached, so a change notification from it runs the uniqueness check against an
				// existing key 0.
				IEnumKeyValue enumKeyValue = (_EditedEnumKeyValueList as EnumKeyValueList).Add();
				enumKeyValue.PropertyChanged += new PropertyChangedEventHandler(EnumKeyValue_PropertyChanged);
				(enumKeyValue as EnumKeyValue).Protected = false;
				enumKeyValue.Key =  0;
			}
		}

		#endregion Edition de enum
		

		#region Code généré par le Concepteur de composants

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			// Designer dispose pattern: the component container is disposed only when called from
			// Dispose, not from a finalizer.
			if( disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.BtnAddRow = new DevExpress.XtraEditors.SimpleButton();
			this.BtnDelRow = new DevExpress.XtraEditors.SimpleButton();
			this.GridPanel = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.BtnDefaultDisplay = new DevExpress.XtraEditors.SimpleButton();
			this.BtnEditEnumItem = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// BtnAddRow
			this.BtnAddRow.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.BtnAddRow.Location = new System.Drawing.Point(640, 368);
			this.BtnAddRow.Name = "BtnAddRow";
			this.BtnAddRow.Size = new System.Drawing.Size(88, 24);
			this.BtnAddRow.TabIndex = 1;
			this.BtnAddRow.Text = "&Ajouter";
			this.BtnAddRow.Click += new EventHandler(this.BtnAddRow_Click);
			// BtnDelRow
			this.BtnDelRow.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.BtnDelRow.Location = new System.Drawing.Point(736, 368);
			this.BtnDelRow.Name = "BtnDelRow";
			this.BtnDelRow.Size = new System.Drawing.Size(88, 24);
			this.BtnDelRow.TabIndex = 2;
			this.BtnDelRow.Text = "&Supprimer";
			this.BtnDelRow.Click += new EventHandler(this.BtnDelRow_Click);
			// GridPanel
			this.GridPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.GridPanel.Location = new System.Drawing.Point(0, 0);
			this.GridPanel.Name = "GridPanel";
			this.GridPanel.Size = new System.Drawing.Size(824, 360);
			this.GridPanel.TabIndex = 3;
			// panel5
			this.panel5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.panel5.Location = new System.Drawing.Point(136, 368);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(120, 24);
			this.panel5.TabIndex = 22;
			// BtnDefaultDisplay
			this.BtnDefaultDisplay.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.BtnDefaultDisplay.Location = new System.Drawing.Point(0, 368);
			this.BtnDefaultDisplay.Name = "BtnDefaultDisplay";
			this.BtnDefaultDisplay.Size = new System.Drawing.Size(128, 24);
			this.BtnDefaultDisplay.TabIndex = 23;
			this.BtnDefaultDisplay.Text = "Set Default Display";
			this.BtnDefaultDisplay.Click += new EventHandler(this.BtnDefaultDisplay_Click);
			// BtnEditEnumItem
			this.BtnEditEnumItem.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.BtnEditEnumItem.Location = new System.Drawing.Point(360, 368);
			this.BtnEditEnumItem.Name = "BtnEditEnumItem";
			this.BtnEditEnumItem.Size = new System.Drawing.Size(272, 24);
			this.BtnEditEnumItem.TabIndex = 24;
			this.BtnEditEnumItem.Text = "&Edit enum items";
			this.BtnEditEnumItem.Click += new EventHandler(this.BtnEditEnumItem_Click);
			// FieldDescriptionEditor
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.BtnEditEnumItem);
			this.Controls.Add(this.BtnDefaultDisplay);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.GridPanel);
			this.Controls.Add(this.BtnDelRow);
			this.Controls.Add(this.BtnAddRow);
			this.Name = "FieldDescriptionEditor";
			this.Size = new System.Drawing.Size(825, 393);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

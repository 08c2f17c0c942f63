/*
 * Shows a bound list of records as cards in a DevExpress layout view and builds each card field's
 * editor, caption, unit suffix, read-only state and visibility from the GridEditor attribute on
 * the record type's properties. SetDataSource is the entry point. It wraps the list in a
 * BindingSource, remembers the item type and unit system, and then calls FormatGrid, which reads
 * those fields to configure every column. FormatGrid then shows or collapses the bottom and left
 * button panels that the designer code lays out. Clients steer lookup contents, drawing,
 * editability, visibility, column order and validation through the request events, whose argument
 * objects they fill in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using Solrozo.BaseUI.EOMCustomisation;
using Solrozo.BaseUI.Factory;
using Solrozo.NetKernel;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using Solrozo.NetKernel.Tools;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;
using Solrozo.NetKernel.GridFieldInfo;

namespace Solrozo.BaseUI.Component
{
    /// <summary>
    /// A control that shows records as cards. Call SetDataSource before any member that touches
    /// _BindingSource or the column configuration.
    /// </summary>
    public class GridLayoutEditor : XtraUserControl
    {
        /// <summary>
        /// GridView must be assigned before the property setters below, because every one of them
        /// reads GridView and would otherwise dereference null. The defaults give a multi-column
        /// card view with only the carousel mode button, and with filtering and sorting turned off.
        /// </summary>
        public GridLayoutEditor()
        {
            InitializeComponent();
            GridView = this.LayoutView;

            this.ShowColumnModeButton = false;
            this.ShowRowModeButton = false;
            this.ShowSingleModeButton = false;
            this.ShowCarouselModeButton = true;
            this.ShowCustomizeButton = false;
            this.AllowFilter = false;
            this.AllowSort = false;
            this.LayoutView.OptionsView.ViewMode = LayoutViewMode.MultiColumn;

            this.Disposed += new EventHandler(GridListEditor_Disposed);
            this.VisibleChanged += new EventHandler(GridListEditor_VisibleChanged);

            this.LayoutView.CustomCardLayout += new LayoutViewCustomCardLayoutEventHandler(LayoutView_CustomCardLayout);
            this.LayoutView.CustomDrawCardCaption += new LayoutViewCustomDrawCardCaptionEventHandler(LayoutView_CustomDrawCardCaption);
            this.LayoutView.RowCellDefaultAlignment += LayoutView_RowCellDefaultAlignment;
            // No error message has been set yet, so the control starts valid.
            this.Valid = true;
        }

        /// <summary>
        /// Places every field value at the near edge, whatever the column's data type.
        /// </summary>
        private void LayoutView_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            e.HorzAlignment = HorzAlignment.Near;
        }

        #region private fields
        /// <summary>
        /// Record type of the bound list. GetGridFieldEditor reflects over it, and it stays null
        /// until SetDataSource runs.
        /// </summary>
        private Type _ItemType;
        /// <summary>
        /// Unit system from SetDataSource. It can be null, and then no unit converter or unit
        /// caption is applied.
        /// </summary>
        private IUnitSystem _UnitSystem;
        /// <summary>
        /// Created anew by every SetDataSource call. It supplies the positions and the Current item
        /// used by the move and delete buttons.
        /// </summary>
        private BindingSource _BindingSource;
        /// <summary>
        /// Same object as the designer's LayoutView field. Every method in this control goes
        /// through this name.
        /// </summary>
        private LayoutView GridView;
        #endregion

        #region Private method
        /// <summary>
        /// Disposes the BindingSource when the control itself is disposed. Designer components are
        /// released separately in Dispose(bool).
        /// </summary>
        private void GridListEditor_Disposed(object sender, EventArgs e)
        {
            if (_BindingSource != null) _BindingSource.Dispose();
        }
        #endregion

        #region Public method

        /// <summary>
        /// Binds the list and rebuilds the column configuration. _ItemType and _UnitSystem must be
        /// set before FormatGrid, because FormatGrid reads both for every column. D must be the
        /// record type that carries the GridEditor attributes.
        /// </summary>
        public void SetDataSource<D>(BindingList<D> bindingList, IUnitSystem unitSystem)
        {
            _BindingSource = new BindingSource();
            _BindingSource.DataSource = bindingList;
            _UnitSystem = unitSystem;

            Grid.DataSource = null;
            Grid.DataSource = _BindingSource;
            _ItemType = typeof(D);

            FormatGrid();
        }

        /// <summary>
        /// Removes the rows selected in the view. The view applies the removal to the bound list.
        /// </summary>
        public void DeleteSelectedRows()
        {
            GridView.DeleteSelectedRows();
        }

        public void SelectItem<D>(D toSelect)
        {
            this.SelectItem(toSelect, false);
        }

        /// <summary>
        /// Finds the item's index in the bound list and converts it to a row handle, which then
        /// becomes both focused and selected. When cumulative is false, earlier selections are
        /// cleared first. An item not in the list leaves the view unchanged, and any exception
        /// thrown here is swallowed.
        /// </summary>
        public void SelectItem<D>(D toSelect, bool cumulative)
        {
            try
            {
                int nitem = _BindingSource.IndexOf(toSelect);
                if (nitem >= 0)
                {
                    if (!cumulative) GridView.ClearSelection();
                    int selectedRowHandle = GridView.GetRowHandle(nitem);
                    GridView.FocusedRowHandle = selectedRowHandle;
                    GridView.SelectRow(selectedRowHandle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Yields rows in their display order, using visible index i converted to a row handle. As
        /// an iterator it runs lazily, so it reads the view's current state each time the result is
        /// enumerated.
        /// </summary>
        public IEnumerable<D> GetVisibleItemList<D>()
        {
            for (int i = 0; i < GridView.DataRowCount; i++)
            {
                var rowHandle = GridView.GetVisibleRowHandle(i);
                yield return (D)GridView.GetRow(rowHandle);
            }
        }

        /// <summary>
        /// Yields the selected rows. If none are selected, it yields the focused row instead, or
        /// nothing when no row has focus. The ok flag tracks whether at least one selected row was
        /// yielded. Enumeration is lazy, like GetVisibleItemList.
        /// </summary>
        public IEnumerable<D> GetSelectedItemList<D>()
        {
            var rows = GridView.GetSelectedRows();
            bool ok = false;
            foreach (var index in rows)
            {
                ok = true;
                var val = GridView.GetRow(index);
                yield return (D)val;
            }
            if (!ok)
            {
                var val = GridView.GetFocusedRow();
                if (val != null) yield return (D)val;
            }

        }

        /// <summary>
        /// Returns the record behind a view row handle, cast to D. Handles come from the view, for
        /// example DoubleClickEventArgs.RowHandle.
        /// </summary>
        public D GetRowData<D>(int rowHandle)
        {
            var value = GridView.GetRow(rowHandle);
            return (D)value;

        }

        public void ShowEditor()
        {
            GridView.ShowEditor();
        }

        /// <summary>
        /// Focuses the column whose FieldName matches, then opens the editor on that field of the
        /// focused card.
        /// </summary>
        public void ShowEditor(string colName)
        {
            var col = GridView.Columns.ColumnByFieldName(colName);
            GridView.FocusedColumn = col;
            GridView.ShowEditor();
        }

        /// <summary>
        /// Inverse of the view's Editable option: true means no field can be edited. Columns marked
        /// read-only in FormatGrid stay read-only either way.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return !GridView.OptionsBehavior.Editable;
            }
            set
            {
                GridView.OptionsBehavior.Editable = !value;
            }
        }

        public void ShowFindPanel()
        {
            GridView.ShowFindPanel();
        }

        public void HideFindPanel()
        {
            GridView.HideFindPanel();
        }

        public string CardCaptionFormat
        {
            get
            {
                return GridView.CardCaptionFormat;
            }
            set
            {
                GridView.CardCaptionFormat = value;
            }
        }

        public bool AllowFilter
        {
            get
            {
                return GridView.OptionsCustomization.AllowFilter;
            }
            set
            {
                GridView.OptionsCustomization.AllowFilter = value;
            }
        }

        public bool AllowSort
        {
            get
            {
                return GridView.OptionsCustomization.AllowSort;
            }
            set
            {
                GridView.OptionsCustomization.AllowSort = value;
            }
        }

        public bool ShowColumnModeButton
        {
            get
            {
                return GridView.OptionsHeaderPanel.ShowColumnModeButton;
            }
            set
            {
                GridView.OptionsHeaderPanel.ShowColumnModeButton = value;
            }
        }

        public bool ShowRowModeButton
        {
            get
            {
                return GridView.OptionsHeaderPanel.ShowRowModeButton;
            }
            set
            {
                GridView.OptionsHeaderPanel.ShowRowModeButton = value;
            }
        }

        public bool ShowSingleModeButton
        {
            get
            {
                return GridView.OptionsHeaderPanel.ShowSingleModeButton;
            }
            set
            {
                GridView.OptionsHeaderPanel.ShowSingleModeButton = value;
            }
        }

        public bool ShowCarouselModeButton
        {
            get
            {
                return GridView.OptionsHeaderPanel.ShowCarouselModeButton;
            }
            set
            {
                GridView.OptionsHeaderPanel.ShowCarouselModeButton = value;
            }
        }

        public bool ShowCustomizeButton
        {
            get
            {
                return GridView.OptionsHeaderPanel.ShowCustomizeButton;
            }
            set
            {
                GridView.OptionsHeaderPanel.ShowCustomizeButton = value;
            }
        }

        /// <summary>
        /// Moves card fields so they sit beside an image field. The first listed field that exists
        /// goes after the image horizontally. Each later field goes below the previously placed
        /// one, so together they stack into a column to the right of the image. For example, with
        /// names A, B and C, A lands right of the image, B under A and C under B. Names with no
        /// matching column are skipped.
        /// </summary>
        public void AlignImageWithFields(string imagePropertyName, IEnumerable<string> alignedPropertyNameList)
        {
            LayoutViewField imageField = this.GridView.Columns[imagePropertyName].LayoutViewField;
            if (imageField != null)
            {
                LayoutViewField alignedField = null;
                foreach (var pName in alignedPropertyNameList)
                {
                    var col = this.GridView.Columns.ColumnByFieldName(pName);
                    if (col != null)
                    {
                        LayoutViewField field = this.GridView.Columns[pName].LayoutViewField;
                        if (alignedField == null) field.Move(new LayoutItemDragController(field, imageField, InsertLocation.After, LayoutType.Horizontal));
                        else field.Move(new LayoutItemDragController(field, alignedField, InsertLocation.After, LayoutType.Vertical));
                        alignedField = field;
                    }
                }
            }
        }

        /// <summary>
        /// Hides the caption text of one card field while the value stays visible.
        /// </summary>
        public void HidePropertyCaption(string propertyName)
        {
            this.GridView.Columns[propertyName].LayoutViewField.TextVisible = false;
        }

        public void ShowFilterPanelMode()
        {
            this.GridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
        }

        public bool MultiSelect
        {
            get
            {
                return GridView.OptionsSelection.MultiSelect;
            }
            set
            {
                GridView.OptionsSelection.MultiSelect = value;
            }
        }

        public BindingSource BindingSource
        {
            get
            {
                return _BindingSource;
            }
        }

        #endregion

        #region Gestion des colonnes de signets


        /// <summary>
        /// Column whose GridEditor type is SelectionColumn. FormatGrid resets it to null and then
        /// records it, and the check-all buttons write to it.
        /// </summary>
        GridColumn _SelectionColumn = null;
        bool _ShowAllSelectButton = false;
        public bool ShowAllSelectButton
        {
            get
            {
                return _ShowAllSelectButton;
            }
            set
            {
                _ShowAllSelectButton = value;
            }
        }

        /// <summary>
        /// Column whose GridEditor type is RankingColumn. MoveCurrentRowTo writes 1-based ranks
        /// into it.
        /// </summary>
        GridColumn _RankColumn = null;
        bool _ShowRankingButton = false;
        public bool ShowRankingButton
        {
            get
            {
                return _ShowRankingButton;
            }
            set
            {
                _ShowRankingButton = value;
            }
        }

        /// <summary>
        /// Read by SetErrorMessage and by FormatGrid when it decides whether the button area is
        /// needed, so set it before SetDataSource.
        /// </summary>
        bool _ShowErrorMessage = false;
        public bool ShowErrorMessage
        {
            get
            {
                return _ShowErrorMessage;
            }
            set
            {
                _ShowErrorMessage = value;
            }
        }

        /// <summary>
        /// Result of the last SetErrorMessage call. It stays true whenever ShowErrorMessage is off.
        /// </summary>
        public bool Valid {get; internal set;}
        /// <summary>
        /// Builds a label in ErrorMessagePanel through ControlFactory and colours it with the error
        /// fore colour. An empty message marks the control valid, and any other text marks it
        /// invalid. With ShowErrorMessage off, no label is created and Valid is set to true.
        /// </summary>
        public void SetErrorMessage(string errorMessage)
        {
            if (_ShowErrorMessage)
            {
                var lbl = ControlFactory.GetLabel(errorMessage, this.ErrorMessagePanel, null);
                lbl.ForeColor = EOMCustomisation.EOMCustomisation.ControlErrorForeColor;
                this.Valid = (errorMessage == "");
            }
            else this.Valid = true;
        }

        #endregion

        #region Public method
        /// <summary>
        /// Does nothing when no column matches columnName.
        /// </summary>
        public void SetColumnVisible(string columnName, bool visible)
        {
            GridColumn col = this.GridView.Columns[columnName];
            if (col != null)
            {
                col.Visible = visible;
            }
        }

        public void SetColumnTitle(string columnName, string title)
        {
            GridColumn col = this.GridView.Columns[columnName];
            if (col != null)
            {
                col.Caption = title;
            }
        }

        /// <summary>
        /// Refills the item lists of lookup editors after SetDataSource, for example when the
        /// choices depend on data edited later. Only columns whose attribute names a lookup type
        /// and whose editor is a RepositoryItemLookUpEdit are refreshed. Each one raises the
        /// matching data request again and passes the returned list to GraphicFieldTools.DoLookup.
        /// The final RefreshDataSource redraws values against the new lists.
        /// </summary>
        public void UpdateLookup()
        {
            foreach (GridColumn col in this.GridView.Columns)
            {
                DevExpress.XtraGrid.Columns.OptionsColumn OptionsColumn = col.OptionsColumn;
                string fieldName = col.FieldName;
                IGridFieldEditor gfe = this.GetGridFieldEditor(fieldName);
                if (gfe != null)
                {
                    var lookup = col.ColumnEdit as RepositoryItemLookUpEdit;
                    if (lookup != null)
                    {
                        if (gfe.GridFieldEditorType == GridFieldEditorType.LookUp)
                        {

                            LookupDataRequiredArgs lookupDataRequiredArgs = new LookupDataRequiredArgs(fieldName);
                            this.OnLookupDataRequired(lookupDataRequiredArgs);
                            // String-keyed lookup. The plain variants pass null as the third
                            // argument, and the Ex variants pass true with their nested pair
                            // lists.
                            GraphicFieldTools.DoLookup<string>(lookup, lookupDataRequiredArgs.DataList, null);
                        }
                        else if (gfe.GridFieldEditorType == GridFieldEditorType.LookUpEx)
                        {
                            LookupExDataRequiredArgs lookupExDataRequiredArgs = new LookupExDataRequiredArgs(fieldName);
                            this.OnLookupExDataRequired(lookupExDataRequiredArgs);
                            GraphicFieldTools.DoLookup(lookup, lookupExDataRequiredArgs.DataList, true);
                        }
                        else if (gfe.GridFieldEditorType == GridFieldEditorType.LongLookUp)
                        {
                            LongLookupDataRequiredArgs lookupDataRequiredArgs = new LongLookupDataRequiredArgs(fieldName);
                            this.OnLongLookupDataRequired(lookupDataRequiredArgs);
                            GraphicFieldTools.DoLookup<long>(lookup, lookupDataRequiredArgs.DataList, null);
                        }
                        else if (gfe.GridFieldEditorType == GridFieldEditorType.LongLookUpEx)
                        {
                            LongLookupExDataRequiredArgs lookupExDataRequiredArgs = new LongLookupExDataRequiredArgs(fieldName);
                            this.OnLongLookupExDataRequired(lookupExDataRequiredArgs);
                            GraphicFieldTools.DoLookup(lookup, lookupExDataRequiredArgs.DataList, true);
                        }

                    }
                }
            }
            this.Grid.RefreshDataSource();
        }
        #endregion

        #region Event

        /// <summary>
        /// Each On method below raises its event only when a handler is attached. With no handler,
        /// the argument object keeps the defaults its constructor or the caller set.
        /// </summary>
        public event EventHandler<LookupDataRequiredArgs> LookupDataRequired;
        protected void OnLookupDataRequired(LookupDataRequiredArgs e)
        {
            if (LookupDataRequired != null) LookupDataRequired(this, e);
        }

        public event EventHandler<LookupExDataRequiredArgs> LookupExDataRequired;
        protected void OnLookupExDataRequired(LookupExDataRequiredArgs e)
        {
            if (LookupExDataRequired != null) LookupExDataRequired(this, e);
        }

        public event EventHandler<LongLookupDataRequiredArgs> LongLookupDataRequired;
        protected void OnLongLookupDataRequired(LongLookupDataRequiredArgs e)
        {
            if (LongLookupDataRequired != null) LongLookupDataRequired(this, e);
        }

        public event EventHandler<LongLookupExDataRequiredArgs> LongLookupExDataRequired;
        protected void OnLongLookupExDataRequired(LongLookupExDataRequiredArgs e)
        {
            if (LongLookupExDataRequired != null) LongLookupExDataRequired(this, e);
        }

        public event EventHandler<DrawCellInfoRequiredArgs> DrawCellInfoRequired;
        protected void OnDrawCellInfoRequired(DrawCellInfoRequiredArgs e)
        {
            if (DrawCellInfoRequired != null) DrawCellInfoRequired(this, e);
        }

        public event EventHandler<DrawColumnHeaderRequiredArgs> DrawColumnHeaderRequired;
        protected void OnDrawColumnHeaderRequired(DrawColumnHeaderRequiredArgs e)
        {
            if (DrawColumnHeaderRequired != null) DrawColumnHeaderRequired(this, e);
        }


        public event EventHandler<IsCellEditableRequiredArgs> IsCellEditableRequired;
        protected void OnIsCellEditableRequired(IsCellEditableRequiredArgs e)
        {
            if (IsCellEditableRequired != null) IsCellEditableRequired(this, e);
        }

        public event EventHandler<LayoutViewCustomDrawCardBackgroundEventArgs> CustomDrawCard;
        protected void OnCustomDrawCard(LayoutViewCustomDrawCardBackgroundEventArgs e)
        {
            if (CustomDrawCard != null) CustomDrawCard(this, e);
        }

        public event EventHandler<LayoutViewCustomDrawCardCaptionEventArgs> CustomDrawCardCaption;
        protected void OnCustomDrawCardCaption(LayoutViewCustomDrawCardCaptionEventArgs e)
        {
            if (CustomDrawCardCaption != null) CustomDrawCardCaption(this, e);
        }

        public event EventHandler<LayoutViewCustomCardLayoutEventArgs> CustomCardLayout;
        protected void OnCustomCardLayout(LayoutViewCustomCardLayoutEventArgs e)
        {
            if (CustomCardLayout != null) CustomCardLayout(this, e);
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
        protected void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        public event EventHandler<DoubleClickEventArgs> DoubleClickEvent;
        protected void OnDoubleClickEvent(DoubleClickEventArgs e)
        {
            if (DoubleClickEvent != null) DoubleClickEvent(this, e);
        }

        public event EventHandler<ValidatingEditorEventArgs> ValidatingEditor;
        protected void OnValidatingEditor(ValidatingEditorEventArgs e)
        {
            if (ValidatingEditor != null) ValidatingEditor(this, e);
        }

        public event EventHandler<CustomDataEventArgs> OnCustomData;
        protected void OnCustomDataEvent(CustomDataEventArgs e)
        {
            if (OnCustomData != null) OnCustomData(this, e);
        }

        public event EventHandler<IsFieldVisibleRequiredArgs> IsFieldVisibleRequired;
        protected void OnIsFieldVisibleRequired(IsFieldVisibleRequiredArgs e)
        {
            if (IsFieldVisibleRequired != null) IsFieldVisibleRequired(this, e);
        }

        public event EventHandler AddItem;
        protected void OnAddItem(EventArgs e)
        {
            if (AddItem != null) AddItem(this, e);
        }

        public event EventHandler OrderChanged;
        protected void OnOrderChanged(EventArgs e)
        {
            if (OrderChanged != null) OrderChanged(this, e);
        }

        public event EventHandler<SortColumnRequiredArgs> SortColumnRequired;
        /// <summary>
        /// Lets a handler choose column order and widths by filling ColumnToMoveList. Entries are
        /// ordered by Item1 and get consecutive visible indexes. An entry whose column is hidden
        /// with VisibleIndex -1 is skipped and uses up no index. Width is set from Item2 only when
        /// Item1 is not -1. For example, entries with Item1 values 2, -1 and 0 are ordered -1, 0,
        /// 2. They receive indexes 0, 1 and 2, and only the last two get widths.
        /// </summary>
        protected void OnSortColumnRequired()
        {
            if (SortColumnRequired != null)
            {
                var e = new SortColumnRequiredArgs(this.GridView.Columns);
                this.SortColumnRequired(this, e);

                int visibleIndex = 0;
                foreach (var p in e.ColumnToMoveList.OrderBy(p => p.Value.Item1))
                {
                    if (!p.Key.Visible && p.Key.VisibleIndex == -1) continue;
                    if (p.Value.Item1 != -1) p.Key.Width = p.Value.Item2;
                    p.Key.VisibleIndex = visibleIndex++;
                }
            }
        }

        #endregion

        #region Display process

        /// <summary>
        /// Configures every column from its GridEditor attribute, in the order below: editor,
        /// read-only state, caption with unit, then visibility. It then applies client ordering and
        /// adjusts the button panels. Column changes are made between BeginUpdate and EndUpdate so
        /// the view redraws once. The cached selection and ranking columns are reset first, so a
        /// new item type without them leaves both null.
        /// </summary>
        void FormatGrid()
        {

            this._RankColumn = null;
            this._SelectionColumn = null;
            this.Grid.SuspendLayout();
            this.Grid.BeginUpdate();
            this.GridView.OptionsFilter.UseNewCustomFilterDialog = true;

            foreach (GridColumn col in GridView.Columns)
            {

                OptionsColumn OptionsColumn = col.OptionsColumn;
                string fieldName = col.FieldName;
                IGridFieldEditor gfe = this.GetGridFieldEditor(fieldName);
                // Stays false for attributed fields unless VisibleEx is Default. Unattributed
                // fields take the other route further down and are visible by default.
                bool visible = false;
                string oldCaption = null;
                IUnitSystemConverter unitSystemConverter = null;

                if (gfe != null)
                {
                    visible = (gfe.VisibleEx == GridFieldEditorVisibleType.Visible);
                    // The caption is translated from dictionary and key only when both are set.
                    // Otherwise the attribute's default label is used.
                    if (gfe.DictionnaryName != null && gfe.LabelKey != null) oldCaption = Translate.Format(gfe.DictionnaryName, gfe.LabelKey, gfe.LabelDefault);
                    else oldCaption = gfe.LabelDefault;

                    string unitSystemConverterKey = gfe.UnitSystemConverterKey;
                    if (_UnitSystem != null && unitSystemConverterKey != null) unitSystemConverter = UnitManager.GetUnitSystemConverter(_UnitSystem, unitSystemConverterKey);

                    //event customdata
                    string customData = gfe.CustomData;
                    // A handler for OnCustomData can replace the caption and the visibility, and
                    // can supply a converter key. The converter is replaced only when the returned
                    // key is non-empty. If the handler or the converter lookup throws, the
                    // exception is ignored, and whatever values were assigned before the failure
                    // are kept.
                    if (customData != null)
                    {
                        try
                        {
                            CustomDataEventArgs e = new CustomDataEventArgs(customData, oldCaption);
                            this.OnCustomDataEvent(e);
                            unitSystemConverterKey = e.UnitSystemConverterKey;

                            if (!string.IsNullOrEmpty(unitSystemConverterKey)) unitSystemConverter = UnitManager.GetUnitSystemConverter(_UnitSystem, unitSystemConverterKey);
                            oldCaption = e.Caption;
                            visible = e.Visible;
                        }
                        catch
                        {
                        }
                    }

                    RepositoryItem item = null;

                    // SelectionColumn fields get the same check box as CheckBox fields. The
                    // CheckedChanged hook closes the editor so each click is written to the row at
                    // once.
                    if (gfe.GridFieldEditorType == GridFieldEditorType.CheckBox || gfe.GridFieldEditorType == GridFieldEditorType.SelectBox)
                    {
                        item = ColumnControlFactory.GetCheckBox(fieldName, fieldName);
                        ((RepositoryItemCheckEdit)item).CheckedChanged += new System.EventHandler(GridListEditor_CheckedChanged);
                    }
                    else if (gfe.GridFieldEditorType == GridFieldEditorType.DateSelector)
                    {
                        item = ColumnControlFactory.GetDate(fieldName, fieldName);
                    }
                    else if (gfe.GridFieldEditorType == GridFieldEditorType.DateTimeSelector)
                    {
                        item = ColumnControlFactory.GetDateTime(fieldName, fieldName);
                    }
                    else if (gfe.GridFieldEditorType == GridFieldEditorType.ColorSelector)
                    {
                        item = ColumnControlFactory.GetColor(fieldName, fieldName);
                    }
                    else if (gfe.GridFieldEditorType == GridFieldEditorType.LookUp)
                    {
                        LookupDataRequiredArgs lookupDataRequiredArgs = new LookupDataRequiredArgs(fieldName);
                        this.OnLookupDataRequired(lookupDataRequiredArgs);
                        item = ColumnControlFactory.GetEnumSelector<string>(lookupDataRequiredArgs.DataList, fieldName, fieldName);
                    }
                    else if (gfe.GridFieldEditorType == GridFieldEditorType.LookUpEx)
                    {
                        LookupExDataRequiredArgs lookupExDataRequiredArgs = new LookupExDataRequiredArgs(fieldName);
                        this.OnLookupExDataRequired(lookupExDataRequiredArgs);
                        item = ColumnControlFactory.GetEnumSelector<string>(lookupExDataRequiredArgs.DataList, fieldName, fieldName);
                    }
                    else if (gfe.GridFieldEditorType == GridFieldEditorType.LongLookUp)
                    {
                        LongLookupDataRequiredArgs lookupDataRequiredArgs = new LongLookupDataRequiredArgs(fieldName);
                        this.OnLongLookupDataRequired(lookupDataRequiredArgs);
                        // For enum-typed properties, the selector is built over the enum type, so
                        // the long keys map to enum values.
                        if (DevExpress.Utils.DXTypeExtensions.IsEnum(col.ColumnType))
                            item = ColumnControlFactory.GetEnumSelector(col.ColumnType, lookupDataRequiredArgs.DataList, fieldName, fieldName);
                        else
                            item = ColumnControlFactory.GetEnumSelector<long>(lookupDataRequiredArgs.DataList, fieldName, fieldName);
                    }
                    else if (gfe.GridFieldEditorType == GridFieldEditorType.LongLookUpEx)
                    {
                        LongLookupExDataRequiredArgs lookupExDataRequiredArgs = new LongLookupExDataRequiredArgs(fieldName);
                        this.OnLongLookupExDataRequired(lookupExDataRequiredArgs);
                        item = ColumnControlFactory.GetEnumSelector<long>(lookupExDataRequiredArgs.DataList, fieldName, fieldName);
                    }
                    else if (gfe.GridFieldEditorType == GridFieldEditorType.Label)
                    {
                        // Label fields get no repository item, so the column keeps the view's
                        // default editor.
                        item = null;
                    }
                    else if (gfe.GridFieldEditorType == GridFieldEditorType.FileSelector)
                    {
                        item = ColumnControlFactory.GetFileSelector(fieldName, fieldName, PathHelper.GetAllFileFilter());
                    }
                    else
                    {
                        item = ColumnControlFactory.GetTextBox(fieldName,fieldName, unitSystemConverter);
                    }

                    if (item != null)
                    {
                        // The item is registered with the grid control before it is assigned to
                        // the column. Only columns that received an item can become the selection
                        // or ranking column.
                        this.GridView.GridControl.RepositoryItems.Add(item);
                        col.ColumnEdit = item;
                        if (gfe.GridFieldEditorType == GridFieldEditorType.SelectBox)
                            this._SelectionColumn = col;
                        else if (gfe.GridFieldEditorType == GridFieldEditorType.RankBox)
                            this._RankColumn = col;
                    }
                }

                // A column that is already read-only also loses AllowEdit. An attribute with
                // Editable false forces both settings, so such a field can neither change nor open
                // an editor.
                if (OptionsColumn.ReadOnly) OptionsColumn.AllowEdit = false;
                else
                {
                    if (gfe != null)
                    {
                        if (!gfe.Editable)
                        {
                            OptionsColumn.ReadOnly = true;
                            OptionsColumn.AllowEdit = false;
                        }
                    }
                }

                // For example, caption "Length" with a converter whose Caption is "mm" gives
                // "Length (mm)". Without a converter, the caption is used unchanged. A null
                // caption, as for unattributed fields, leaves the column's own caption in place.
                string unit = "";
                if (unitSystemConverter != null) unit = " (" + unitSystemConverter.Caption + ")";
                if (oldCaption != null)
                    col.Caption = oldCaption + unit;

                // VisibleIndex starts at -1, meaning "keep the current position". A handler may
                // change visibility, and may set an index, which is applied only when the field
                // stays visible.
                IsFieldVisibleRequiredArgs e2 = new IsFieldVisibleRequiredArgs(col.FieldName);
                e2.VisibleIndex = -1;
                if (gfe != null) e2.Visible = visible;
                else e2.Visible = true;

                this.OnIsFieldVisibleRequired(e2);
                col.Visible = e2.Visible;
                if (e2.VisibleIndex != -1 && e2.Visible) col.VisibleIndex = e2.VisibleIndex;
            }

            // Runs after every column is configured, so the handler sees final visibility. Fields
            // it hides with VisibleIndex -1 are left out of the renumbering.
            this.OnSortColumnRequired();

            this.Grid.EndUpdate();
            this.Grid.ResumeLayout();



            // The button area is laid out only if at least one of these applies: check-all is
            // requested and a selection column exists, an AddItem handler is attached, ranking is
            // requested and a rank column exists, or error messages are on. Otherwise the grid
            // simply fills the control.
            if (this._ShowAllSelectButton && this._SelectionColumn != null ||
                this._ShowRankingButton && this._RankColumn != null ||
                this.AddItem != null ||
                this._ShowErrorMessage)
            {
                #region Ajout de la zone des boutons
                if ((this._ShowAllSelectButton && _SelectionColumn != null) || this.AddItem != null || this._ShowErrorMessage)
                {
                    // Buttons are placed in panel slots from left to right, and currentPanel
                    // counts the slots used. With only an AddItem handler, Add and Delete take
                    // panel1 and panel2, and the error panel moves to panel3's X, which is 240.
                    // With check-all buttons as well, all four slots are used, and the error panel
                    // keeps its place at slot index 4.
                    Panel[] panelArray = new Panel[] { panel1, panel2, panel3, panel4, ErrorMessagePanel };
                    int currentPanel = 0;

                    BottomPanel.Visible = true;
                    if (this._ShowAllSelectButton && _SelectionColumn != null)
                    {
                        // The check box column is narrowed to its best-fit width, based on a
                        // BestFitWidth of 10, plus one pixel.
                        _SelectionColumn.ColumnEdit.BestFitWidth = 10;
                        _SelectionColumn.BestFit();
                        _SelectionColumn.Width++;


                        AddSimpleButton(Translate.Format("Solrozo.NetTools", "66", "Tout cocher"), panelArray[currentPanel++], new EventHandler(AllSelect_Click), null);
                        AddSimpleButton(Translate.Format("Solrozo.NetTools", "67", "Tout decocher"), panelArray[currentPanel++], new EventHandler(AllUnSelect_Click), null);
                    }
                    if (this.AddItem != null)
                    {
                        AddSimpleButton(Translate.Format("Solrozo.NetTools", "16", "Ajouter"), panelArray[currentPanel++], new EventHandler(AddRow_Click), null);
                        AddSimpleButton(Translate.Format("Solrozo.NetTools", "17", "Supprimer"), panelArray[currentPanel++], new EventHandler(DeleteRow_Click), null);
                    }
                    if (this._ShowErrorMessage) ErrorMessagePanel.Location = new Point(panelArray[currentPanel].Location.X, ErrorMessagePanel.Location.Y);
                }
                else if (BottomPanel.Size.Height > 0)
                {
                    Grid.Size = new Size(Grid.Size.Width, Grid.Size.Height + BottomPanel.Size.Height);
                    BottomPanel.Size = new Size(0, 0);
                }
                #endregion

                #region Ajout de la zone de ranking

                // Up and down buttons go in the left strip. Without them, the strip is collapsed
                // and the grid and bottom strip move left to x = 0, with the grid widened by the
                // strip's 40 pixels.
                if (this._ShowRankingButton && _RankColumn != null)
                {
                    LeftPanel.Visible = true;

                    AddSimpleButton(Translate.Format("Solrozo.NetTools", "54", "Monter"), panel5, new EventHandler(MoveUp_Click), null);
                    AddSimpleButton(Translate.Format("Solrozo.NetTools", "55", "Descendre"), panel6, new EventHandler(MoveDown_Click), null);
                }
                else if (LeftPanel.Size.Width > 0)
                {
                    Grid.Location = LeftPanel.Location;
                    Grid.Size = new Size(Grid.Size.Width + LeftPanel.Size.Width, Grid.Size.Height);
                    BottomPanel.Location = new Point(LeftPanel.Location.X, BottomPanel.Location.Y);
                    LeftPanel.Size = new Size(0, 0);


                }
                #endregion
            }
            else
            {
                Grid.Dock = DockStyle.Fill;
            }


        }

        /// <summary>
        /// Sets the selection column to true on each row in display order. Rows not counted in
        /// DataRowCount, such as filtered-out ones, keep their value.
        /// </summary>
        void AllSelect_Click(object sender, EventArgs e)
        {
            if (this._SelectionColumn != null)
            {
                for (int i = 0; i < this.GridView.DataRowCount; i++)
                {
                    int rowHandle = this.GridView.GetVisibleRowHandle(i);
                    this.GridView.SetRowCellValue(rowHandle, this._SelectionColumn, true);
                }
            }



        }

        void AllUnSelect_Click(object sender, EventArgs e)
        {
            if (this._SelectionColumn != null)
            {
                for (int i = 0; i < this.GridView.DataRowCount; i++)
                {
                    int rowHandle = this.GridView.GetVisibleRowHandle(i);
                    this.GridView.SetRowCellValue(rowHandle, this._SelectionColumn, false);
                }
            }


        }

        /// <summary>
        /// Swaps the current row with the row at newIndex and writes 1-based ranks to both. For
        /// example, moving the row at position 3 up to 2 sets its rank to 3 and the other row's
        /// rank to 4. The row is then removed at 3 and reinserted at 2, which becomes the current
        /// position. Ranks are written before the list changes, while row handles still point at
        /// the old positions. The focus and selection handlers are detached during the move so
        /// clients receive one OrderChanged event instead of several SelectionChanged events.
        /// </summary>
        void MoveCurrentRowTo(int newIndex)
        {
            this.GridView.FocusedRowChanged -= new FocusedRowChangedEventHandler(LayoutView_FocusedRowChanged);
            this.GridView.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(LayoutView_SelectionChanged);

            object value = this._BindingSource.Current;
            int oldIndex = this._BindingSource.Position;


            int rowHandle = this.GridView.GetVisibleRowHandle(oldIndex);
            this.GridView.SetRowCellValue(rowHandle, this._RankColumn, newIndex + 1);


            rowHandle = this.GridView.GetVisibleRowHandle(newIndex);
            this.GridView.SetRowCellValue(rowHandle, this._RankColumn, oldIndex + 1);

            this._BindingSource.RemoveAt(oldIndex);
            this._BindingSource.Insert(newIndex, value);
            this._BindingSource.Position = newIndex;


            this.GridView.FocusedRowChanged += new FocusedRowChangedEventHandler(LayoutView_FocusedRowChanged);
            this.GridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(LayoutView_SelectionChanged);
            this.OnOrderChanged(new EventArgs());
        }

        /// <summary>
        /// Does nothing without a rank column or current item, or when the current row is already
        /// first. MoveDown_Click likewise does nothing at the last position.
        /// </summary>
        void MoveUp_Click(object sender, EventArgs e)
        {
            if (this._RankColumn != null && this._BindingSource.Current != null)
            {
                if (this._BindingSource.Position > 0)
                {

                    MoveCurrentRowTo(this._BindingSource.Position - 1);
                }
            }
        }

        void MoveDown_Click(object sender, EventArgs e)
        {
            if (this._RankColumn != null && this._BindingSource.Current != null)
            {
                if (this._BindingSource.Position < this._BindingSource.Count - 1)
                {
                    MoveCurrentRowTo(this._BindingSource.Position + 1);
                }
            }
        }

        /// <summary>
        /// Adding is left to the AddItem handler. Attaching one is also what makes FormatGrid
        /// create the Add and Delete buttons.
        /// </summary>
        void AddRow_Click(object sender, EventArgs e)
        {
            OnAddItem(new EventArgs());
        }

        /// <summary>
        /// Removes the binding source's current item, and does nothing on an empty list.
        /// </summary>
        void DeleteRow_Click(object sender, EventArgs e)
        {
            if (this._BindingSource.Count > 0)
                this._BindingSource.RemoveCurrent();
        }

        /// <summary>
        /// Creates a button that fills the given panel. With an image, the caption becomes the
        /// tooltip and the text is cleared. Every call in this control passes null, so the caption
        /// is always shown as text.
        /// </summary>
        void AddSimpleButton(string caption, Panel panel, EventHandler eventHandler, Image image)
        {
            SimpleButton btn = new SimpleButton();
            btn.Dock = DockStyle.Fill;
            panel.Controls.Add(btn);
            btn.Click += eventHandler;

            if (image != null)
            {
                btn.ToolTip = caption;
                btn.Text = "";
                btn.Image = image;
            }
            else
            {
                btn.Text = caption;
            }
        }

        void GridListEditor_CheckedChanged(object sender, EventArgs e)
        {
            this.Grid.FocusedView.CloseEditor();
        }

        #endregion

        #region Private method
        /// <summary>
        /// Returns the property's GridEditor attribute as the field's editor description. It
        /// returns null when no item type is bound yet, when the type has no such property, or when
        /// the property lacks the attribute. Callers then treat the column as plain, visible and
        /// unconfigured.
        /// </summary>
        IGridFieldEditor GetGridFieldEditor(string propertyName)
        {
            if (_ItemType == null) return null;
            PropertyInfo pInfo = _ItemType.GetProperty(propertyName);
            if (pInfo == null || !Attribute.IsDefined(pInfo, typeof(GridEditor))) return null;

            var attributes = Attribute.GetCustomAttribute(pInfo, typeof(GridEditor)) as GridEditor;
            return attributes;
        }

        /// <summary>
        /// Asks the IsCellEditableRequired handler whether the focused field of the focused row may
        /// be edited. Editable defaults to true, so with no handler every editor opens. If the
        /// handler sets it to false, the editor is cancelled.
        /// </summary>
        void LayoutView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LayoutView layoutView = sender as LayoutView;
            IsCellEditableRequiredArgs isCellEditableArgs = new IsCellEditableRequiredArgs(layoutView.FocusedColumn.FieldName);
            isCellEditableArgs.Editable = true;
            isCellEditableArgs.Data = layoutView.GetRow(layoutView.FocusedRowHandle);
            this.OnIsCellEditableRequired(isCellEditableArgs);
            if (!isCellEditableArgs.Editable) e.Cancel = true;
        }

        /// <summary>
        /// Lets a handler style one field value from its row data. The four checks pick exactly one
        /// font style, so a font is always taken from the cache, and Regular is used when neither flag is set.
        /// Colours left as Color.Empty keep the view's own colours.
        /// </summary>
        void LayoutView_CustomDrawCardFieldValue(object sender, RowCellCustomDrawEventArgs e)
        {
            LayoutView layoutView = sender as LayoutView;
            DrawCellInfoRequiredArgs drawCellInfoRequiredArgs = new DrawCellInfoRequiredArgs(e.Column.FieldName);
            drawCellInfoRequiredArgs.Data = layoutView.GetRow(e.RowHandle);
            this.OnDrawCellInfoRequired(drawCellInfoRequiredArgs);

            if (drawCellInfoRequiredArgs.Bold && drawCellInfoRequiredArgs.Italic) e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic);
            if (drawCellInfoRequiredArgs.Bold && !drawCellInfoRequiredArgs.Italic) e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Bold);
            if (!drawCellInfoRequiredArgs.Bold && drawCellInfoRequiredArgs.Italic) e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Italic);
            if (!drawCellInfoRequiredArgs.Bold && !drawCellInfoRequiredArgs.Italic) e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Regular);

            if (drawCellInfoRequiredArgs.Color != Color.Empty) e.Appearance.ForeColor = drawCellInfoRequiredArgs.Color;
            if (drawCellInfoRequiredArgs.BackColor != Color.Empty) e.Appearance.BackColor = drawCellInfoRequiredArgs.BackColor;
        }

        void LayoutView_CustomDrawCardFieldCaption(object sender, RowCellCustomDrawEventArgs e)
        {
            // Captions that are not tied to a column are requested with an empty field name.
            string fieldName = (e.Column != null) ? e.Column.FieldName : "";
            DrawColumnHeaderRequiredArgs drawColumnHeaderRequiredArgs = new DrawColumnHeaderRequiredArgs(fieldName);
            this.OnDrawColumnHeaderRequired(drawColumnHeaderRequiredArgs);

            if (drawColumnHeaderRequiredArgs.Bold) e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Bold);
        }



        void LayoutView_CustomCardLayout(object sender, LayoutViewCustomCardLayoutEventArgs e)
        {
            this.OnCustomCardLayout(e);
        }

        void LayoutView_CustomDrawCardCaption(object sender, LayoutViewCustomDrawCardCaptionEventArgs e)
        {
            this.OnCustomDrawCardCaption(e);
        }

        /// <summary>
        /// In single-select mode, a focus change counts as a selection change. In multi-select
        /// mode, only the view's SelectionChanged event, forwarded below, reports it.
        /// </summary>
        void LayoutView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!this.GridView.IsMultiSelect)
            {
                SelectionChangedEventArgs se = new SelectionChangedEventArgs();
                this.OnSelectionChanged(se);
            }
        }


        void LayoutView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SelectionChangedEventArgs se = new SelectionChangedEventArgs();

            this.OnSelectionChanged(se);
        }

        /// <summary>
        /// Passes the editor's value, error text and validity to the handler and copies all three
        /// back, so the handler can reject the input or replace the value. The field name sent is
        /// the focused column's ColumnEditName.
        /// </summary>
        void LayoutView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            string fieldName = GridView.FocusedColumn.ColumnEditName;
            ValidatingEditorEventArgs ee = new ValidatingEditorEventArgs(fieldName,e.ErrorText, e.Valid, e.Value);
            this.OnValidatingEditor(ee);

            e.Valid = ee.Valid;
            e.ErrorText = ee.ErrorText;
            e.Value = ee.Value;
        }

        void LayoutView_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid client coordinates so that the hit test
            // covers only cards and card captions. Clicks on empty space raise nothing.
            Point pt = GridView.GridControl.PointToClient(Control.MousePosition);

            LayoutViewHitInfo hitInfo = GridView.CalcHitInfo(pt);
            if (hitInfo.InCard || hitInfo.InCardCaption)
            {
                DoubleClickEventArgs dce = new DoubleClickEventArgs(hitInfo.RowHandle);
                this.OnDoubleClickEvent(dce);
            }
        }
        #endregion

        #region Visibility
        /// <summary>
        /// Column ordering is reapplied each time the control is shown or hidden.
        /// </summary>
        void GridListEditor_VisibleChanged(object sender, EventArgs e)
        {
            this.OnSortColumnRequired();
        }


        #endregion

        #region Private method
        void LayoutView_CustomDrawCardBackground(object sender, LayoutViewCustomDrawCardBackgroundEventArgs e)
        {
            this.OnCustomDrawCard(e);
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private GridControl Grid;
        private Panel BottomPanel;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Panel panel1;
        private Panel LeftPanel;
        private Panel panel6;
        private Panel panel5;
        private Panel ErrorMessagePanel;
        private LayoutView LayoutView;
        private LayoutViewCard layoutViewCard1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid starts at x = 40 beside the 40-pixel left strip, and is 336
        /// high above the bottom strip at y = 336. The four button slots are 112 wide and 120
        /// apart. Both strips start hidden until FormatGrid decides whether to show or collapse
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.Grid = new GridControl();
            this.LayoutView = new LayoutView();
            this.layoutViewCard1 = new LayoutViewCard();
            this.BottomPanel = new Panel();
            this.ErrorMessagePanel = new Panel();
            this.panel4 = new Panel();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.LeftPanel = new Panel();
            this.panel6 = new Panel();
            this.panel5 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Grid.Location = new Point(40, 0);
            this.Grid.MainView = this.LayoutView;
            this.Grid.Name = "Grid";
            this.Grid.Size = new Size(688, 336);
            this.Grid.TabIndex = 0;
            this.Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.LayoutView });
            // 
            // LayoutView
            // 
            this.LayoutView.GridControl = this.Grid;
            this.LayoutView.Name = "LayoutView";
            this.LayoutView.TemplateCard = this.layoutViewCard1;
            this.LayoutView.CustomDrawCardBackground += new LayoutViewCustomDrawCardBackgroundEventHandler(this.LayoutView_CustomDrawCardBackground);
            this.LayoutView.CustomDrawCardFieldCaption += new RowCellCustomDrawEventHandler(this.LayoutView_CustomDrawCardFieldCaption);
            this.LayoutView.CustomDrawCardFieldValue += new RowCellCustomDrawEventHandler(this.LayoutView_CustomDrawCardFieldValue);
            this.LayoutView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.LayoutView_SelectionChanged);
            this.LayoutView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.LayoutView_ShowingEditor);
            this.LayoutView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.LayoutView_FocusedRowChanged);
            this.LayoutView.DoubleClick += new EventHandler(this.LayoutView_DoubleClick);
            this.LayoutView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.LayoutView_ValidatingEditor);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.HeaderButtonsLocation = GroupElementLocation.AfterText;
            this.layoutViewCard1.Name = "layoutViewCard1";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BottomPanel.Controls.Add(this.ErrorMessagePanel);
            this.BottomPanel.Controls.Add(this.panel4);
            this.BottomPanel.Controls.Add(this.panel3);
            this.BottomPanel.Controls.Add(this.panel2);
            this.BottomPanel.Controls.Add(this.panel1);
            this.BottomPanel.Location = new Point(40, 336);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new Size(616, 32);
            this.BottomPanel.TabIndex = 1;
            this.BottomPanel.Visible = false;
            // 
            // ErrorMessagePanel
            // 
            this.ErrorMessagePanel.Location = new Point(480, 8);
            this.ErrorMessagePanel.Name = "ErrorMessagePanel";
            this.ErrorMessagePanel.Size = new Size(120, 24);
            this.ErrorMessagePanel.TabIndex = 4;
            // 
            // panel4
            // 
            this.panel4.Location = new Point(360, 8);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(112, 24);
            this.panel4.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Location = new Point(240, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(112, 24);
            this.panel3.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Location = new Point(120, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(112, 24);
            this.panel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Location = new Point(0, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(112, 24);
            this.panel1.TabIndex = 0;
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.panel6);
            this.LeftPanel.Controls.Add(this.panel5);
            this.LeftPanel.Location = new Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new Size(40, 368);
            this.LeftPanel.TabIndex = 2;
            this.LeftPanel.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Location = new Point(0, 40);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Location = new Point(0, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(32, 24);
            this.panel5.TabIndex = 1;
            // 
            // GridLayoutEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.Grid);
            this.Name = "GridLayoutEditor";
            this.Size = new Size(729, 369);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }

}

/*
 * Shows the items of a typed BindingList as editable DevExpress cards, with each field's editor,
 * caption, unit, visibility and editability taken from the GridEditor attribute on the matching
 * property of the item type. SetDataSource wraps the list in a BindingSource, records the item
 * type and unit system, and then calls FormatGrid. FormatGrid walks the columns, raises events so
 * the host can supply lookup lists, custom captions, visibility and column order, and reveals the
 * bottom and left button panels if any feature asks for them. Card drawing, editor opening,
 * validation, focus, selection and double-click events of the view are passed on as the control's
 * own events, so the host can style fields, refuse edits or react to the user. Properties such as
 * ShowAllSelectButton, ShowRankingButton and ShowErrorMessage, and the AddItem subscription, are
 * read only inside FormatGrid, so they must be set before SetDataSource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Solrozo.NetKernel.UnitConverters;
using Solrozo.NetKernel.GridFieldInfo;
using Solrozo.BaseUI.Factory;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

namespace Solrozo.BaseUI.Component
{
    /// <summary>
    /// Summary description for GridCardEditor.
    /// </summary>
    public class GridCardEditor : DevExpress.XtraEditors.XtraUserControl, ICopyPasteGridEditor
    {
        #region Declarations

        /// <summary>
        /// Element type of the bound list, set by SetDataSource. While it is null,
        /// GetGridFieldEditor returns null for every column, so no attribute-driven formatting
        /// takes place.
        /// </summary>
        private Type _ItemType;
        /// <summary>
        /// Unit system passed to UnitManager to look up converters. When it is null, no column gets
        /// a converter or a unit suffix on its caption.
        /// </summary>
        private IUnitSystem _UnitSystem;

        /// <summary>
        /// Wraps the list given to SetDataSource and is the grid's actual data source. The ranking,
        /// add and delete buttons move and remove items through it.
        /// </summary>
        private BindingSource _BindingSource;
        /// <summary>
        /// Assigned the designer's CardView in the constructor, so every public member reaches the
        /// view through this field.
        /// </summary>
        private CardView GridView;
        private DevExpress.XtraGrid.GridControl Grid;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Panel Panel4;
        private System.Windows.Forms.Panel Panel3;
        private System.Windows.Forms.Panel Panel2;
        private System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Panel LeftPanel;
        private System.Windows.Forms.Panel Panel6;
        private System.Windows.Forms.Panel Panel5;
        private System.Windows.Forms.Panel ErrorMessagePanel;
        private DevExpress.XtraGrid.Views.Card.CardView CardView;
        /// <summary>
        /// Column whose editor type is SelectBox, found by FormatGrid. The check-all and
        /// uncheck-all buttons write to it, and they do nothing while it is null.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn _SelectionColumn = null;
        /// <summary>
        /// Read only by FormatGrid. The check-all buttons appear only if this is true and a
        /// SelectBox column exists.
        /// </summary>
        private bool _ShowAllSelectButton = false;
        /// <summary>
        /// Column whose editor type is RankBox, found by FormatGrid. MoveCurrentRowTo writes
        /// 1-based positions into it, and the move buttons do nothing while it is null.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn _RankColumn = null;
        private bool _ShowRankingButton = false;
        /// <summary>
        /// When false, SetErrorMessage ignores its text and keeps Valid true, and FormatGrid leaves
        /// no room for the message.
        /// </summary>
        private bool _ShowErrorMessage = false;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the designer layout, points GridView at the card view and hooks the caption,
        /// alignment, editor, double-click, focus and selection events. The designer hooks the
        /// remaining field-drawing, ShowingEditor and ValidatingEditor handlers. Valid starts true.
        /// </summary>
        public GridCardEditor()
        {
            InitializeComponent();
            GridView = CardView;
            Disposed += new EventHandler(GridListEditor_Disposed);
            VisibleChanged += new EventHandler(GridListEditor_VisibleChanged);
            CardView.CustomDrawCardCaption += new CardCaptionCustomDrawEventHandler(CardView_CustomDrawCardCaption);
            CardView.CustomCardCaptionImage += new CardCaptionImageEventHandler(CardView_CustomCardCaptionImage);
            CardView.RowCellDefaultAlignment += new RowCellAlignmentEventHandler(CardView1_RowCellDefaultAlignment);
            CardView.ShownEditor += new EventHandler(GridView_ShownEditor);
            CardView.DoubleClick += new EventHandler(GridView_DoubleClick);
            CardView.FocusedRowChanged += new FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
            CardView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(GridView_SelectionChanged);
            // Lets a field grow taller to show its whole value instead of clipping it to one line.
            CardView.OptionsBehavior.FieldAutoHeight = true;
            Valid = true;
        }

        /// <summary>
        /// Gives every card field a Near horizontal alignment, so values are not aligned by their
        /// data type (for example numbers to the far side).
        /// </summary>
        private void CardView1_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            e.HorzAlignment = HorzAlignment.Near;
        }

        #endregion

        #region Public Methods (Interface implementations)

        /// <summary>
        /// The check for null covers a control that is disposed without SetDataSource ever having
        /// been called.
        /// </summary>
        private void GridListEditor_Disposed(object sender, EventArgs e)
        {
            if (_BindingSource != null) _BindingSource.Dispose();
        }

        /// <summary>
        /// True only when the column's FieldName names a property of the item type that carries a
        /// GridEditor attribute. Before SetDataSource it is false for every column.
        /// </summary>
        public bool IsValidColumn(GridColumn column)
        {
            string propertyName = column.FieldName;
            IGridFieldEditor gridFieldEditor = GetGridFieldEditor(propertyName);
            return gridFieldEditor != null;
        }

        /// <summary>
        /// Returns a converter only when the unit system, the attribute and the attribute's
        /// converter key are all present. Otherwise it returns null, and the column shows
        /// unconverted values.
        /// </summary>
        public IUnitSystemConverter GetColumnUnitSystemConverter(GridColumn column)
        {
            string propertyName = column.FieldName;
            IGridFieldEditor gridFieldEditor = GetGridFieldEditor(propertyName);
            if (_UnitSystem != null && gridFieldEditor != null && gridFieldEditor.UnitSystemConverterKey != null)
                return UnitManager.GetUnitSystemConverter(_UnitSystem, gridFieldEditor.UnitSystemConverterKey);
            else
                return null;

        }

        /// <summary>
        /// The grid is detached before being bound to the new BindingSource. _ItemType is set after
        /// binding and before FormatGrid, because FormatGrid reads the attributes of the item type
        /// for each column of the new source. Lookup, custom-data, visibility and sort handlers
        /// must already be attached, since FormatGrid raises them synchronously here.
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
        /// Deletes every selected card through the view, which removes the matching items from the
        /// bound list.
        /// </summary>
        public void DeleteSelectedRows()
        {
            GridView.DeleteSelectedRows();
        }

        public void SelectItem<D>(D toSelect)
        {
            SelectItem<D>(toSelect, false);
        }

        /// <summary>
        /// Finds the item's list index through the BindingSource and does nothing if the item is
        /// absent (index -1). Without cumulative, earlier selections are cleared first. The list
        /// index is turned into a row handle, which is then focused and selected. Any exception is
        /// swallowed, so a call made before SetDataSource, while _BindingSource is still null, is a
        /// silent no-op.
        /// </summary>
        public void SelectItem<D>(D toSelect, bool cumulative)
        {
            try
            {
                int index = _BindingSource.IndexOf(toSelect);
                if (index >= 0)
                {
                    if (!cumulative)
                        GridView.ClearSelection();
                    int rowHandle = GridView.GetRowHandle(index);
                    GridView.FocusedRowHandle = rowHandle;
                    GridView.SelectRow(rowHandle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Yields rows in the order the view shows them, counting only rows that pass the current
        /// filter. The iterator is lazy, so it reads the grid at the moment the caller enumerates
        /// it. A D that does not match the row type throws InvalidCastException during enumeration.
        /// </summary>
        public IEnumerable<D> GetVisibleItemList<D>()
        {
            for (int i = 0; i < GridView.DataRowCount; i++)
            {
                int rowHandle = GridView.GetVisibleRowHandle(i);
                yield return (D)GridView.GetRow(rowHandle);
            }
        }

        /// <summary>
        /// Yields the selected rows. If none are selected, it falls back to the focused row, or
        /// yields nothing when no row has focus. For example, with nothing selected and the third
        /// card focused, only that card is returned. The iterator is lazy, like GetVisibleItemList.
        /// </summary>
        public IEnumerable<D> GetSelectedItemList<D>()
        {
            int[] selectedRows = GridView.GetSelectedRows();
            bool ok = false;
            foreach (int row in selectedRows)
            {
                ok = true;
                object o = GridView.GetRow(row);
                yield return (D)o;
            }
            if (!ok)
            {
                object o = GridView.GetFocusedRow();
                if (o != null)
                    yield return (D)o;
            }
        }

        /// <summary>
        /// Returns the row object behind a view row handle, cast to D. The cast throws if D does
        /// not match the row type.
        /// </summary>
        public D GetRowData<D>(int rowHandle)
        {
            object o = (D)GridView.GetRow(rowHandle);
            return (D)o;
        }

        public void ShowEditor()
        {
            GridView.ShowEditor();
        }

        /// <summary>
        /// colName is a FieldName
        /// </summary>
        /// <param name="colName"></param>
        public void ShowEditor(string colName)
        {
            // The lookup is by FieldName, not caption. The found column gets focus so that
            // ShowEditor opens the editor in that field of the focused card.
            var i = GridView.Columns.ColumnByFieldName(colName);
            GridView.FocusedColumn = i;
            GridView.ShowEditor();
        }

        /// <summary>
        /// Maps onto the view's Editable option, inverted. Setting true blocks editing in every
        /// field whatever the per-column options say.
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

        public void ShowFindPanel()
        {
            GridView.ShowFindPanel();
        }

        public void HideFindPanel()
        {
            GridView.HideFindPanel();
        }

        public bool ShowCardCaption
        {
            get
            {
                return GridView.OptionsView.ShowCardCaption;
            }
            set
            {
                GridView.OptionsView.ShowCardCaption = value;
            }
        }

        public int CardWidth
        {
            get
            {
                return GridView.CardWidth;
            }
            set
            {
                GridView.CardWidth = value;
            }
        }

        public bool FieldAutoHeight
        {
            get
            {
                return GridView.OptionsBehavior.FieldAutoHeight;
            }
            set
            {
                GridView.OptionsBehavior.FieldAutoHeight = value;
            }
        }

        public int MaximumCardColumns
        {
            get
            {
                return GridView.MaximumCardColumns;
            }
            set
            {
                GridView.MaximumCardColumns = value;
            }
        }

        public int MaximumCardRows
        {
            get
            {
                return GridView.MaximumCardRows;
            }
            set
            {
                GridView.MaximumCardRows = value;
            }
        }

        public bool ShowQuickCustomizeButton
        {
            get
            {
                return GridView.OptionsView.ShowQuickCustomizeButton;
            }
            set
            {
                GridView.OptionsView.ShowQuickCustomizeButton = value;
            }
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

        /// <summary>
        /// Keeps the field and its value visible and only paints the field caption in a transparent
        /// color.
        /// </summary>
        public void HidePropertyCaption(string propertyName)
        {
            GridView.Columns[propertyName].AppearanceHeader.ForeColor = Color.Transparent;
        }

        public BindingSource BindingSource
        {
            get
            {
                return _BindingSource;
            }
        }

        /// <summary>
        /// Read only by FormatGrid, so changing it after SetDataSource has no effect until the next
        /// SetDataSource.
        /// </summary>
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
        /// Read only by FormatGrid. The up and down buttons appear only if this is true and a
        /// RankBox column exists.
        /// </summary>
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
        /// Reflects the last SetErrorMessage call, and starts true in the constructor.
        /// </summary>
        public bool Valid
        {
            get;
            internal set;
        }

        /// <summary>
        /// When messages are shown, a label in ErrorMessagePanel receives the text in the error
        /// color, and Valid becomes true only when the message has no text. When messages are not
        /// shown, the text is dropped and Valid is forced true.
        /// </summary>
        public void SetErrorMessage(string errorMessage)
        {
            if (_ShowErrorMessage)
            {
                ControlFactory.GetLabel(errorMessage, ErrorMessagePanel).ForeColor = Solrozo.BaseUI.EOMCustomisation.EOMCustomisation.ControlErrorForeColor;
                Valid = errorMessage == "";
            }
            else
                Valid = true;
        }

        /// <summary>
        /// modifie la visibilité d'une colonne avant l'affichage du grid
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="visible"></param>
        public void SetColumnVisible(string columnName, bool visible)
        {
            // An unknown column name is ignored. FormatGrid recomputes every column's Visible, so
            // this must be called after SetDataSource or it will be overwritten.
            var col = GridView.Columns[columnName];
            if (col != null)
            {
                col.Visible = visible;
            }
        }

        /// <summary>
        /// modifie le titre d'une colonne avant l'affichage du grid
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="title"></param>
        public void SetColumnTitle(string columnName, string title)
        {
            // An unknown column name is ignored. FormatGrid overwrites the caption of any column
            // that has a GridEditor attribute, so this must be called after SetDataSource to
            // stick.
            var col = GridView.Columns[columnName];
            if (col != null)
            {
                col.Caption = title;
            }
        }

        /// <summary>
        /// actualise les données du grid
        /// </summary>
        public void UpdateLookup()
        {
            // Refills the lists of lookup columns after formatting, raising the same request event
            // that FormatGrid used for each column's editor type. Only columns whose current
            // editor is a RepositoryItemLookUpEdit and whose attribute names one of the four
            // lookup types are refreshed. The Ex variants pass true as DoLookup's third argument.
            foreach (GridColumn col in GridView.Columns)
            {
                OptionsColumn opt = col.OptionsColumn;
                string propertyName = col.FieldName;
                IGridFieldEditor gridFieldEditor = GetGridFieldEditor(propertyName);
                if (gridFieldEditor != null)
                {
                    RepositoryItemLookUpEdit li = col.ColumnEdit as RepositoryItemLookUpEdit;
                    if (li != null)
                    {
                        if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LookUp)
                        {
                            var args = new LookupDataRequiredArgs(propertyName);
                            OnLookupDataRequired(args);
                            GraphicFieldTools.DoLookup<string>(li, args.DataList);
                        }
                        else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LookUpEx)
                        {
                            var args = new LookupExDataRequiredArgs(propertyName);
                            OnLookupExDataRequired(args);
                            GraphicFieldTools.DoLookup<string>(li, args.DataList, true);
                        }
                        else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LongLookUp)
                        {
                            var args = new LongLookupDataRequiredArgs(propertyName);
                            OnLongLookupDataRequired(args);
                            GraphicFieldTools.DoLookup<long>(li, args.DataList);
                        }
                        else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LongLookUpEx)
                        {
                            var args = new LongLookupExDataRequiredArgs(propertyName);
                            OnLongLookupExDataRequired(args);
                            GraphicFieldTools.DoLookup<long>(li, args.DataList, true);
                        }
                    }

                }
            }
            // Makes the grid reread its rows, so displayed texts are resolved again against the
            // new lookup lists.
            Grid.RefreshDataSource();
        }
        #endregion

        #region Public Events

        /// <summary>
        /// Each On* raiser below invokes its event only when a handler is attached. The caller
        /// keeps the args object and reads back whatever the handlers wrote into it, such as
        /// DataList. With no handler, the args keep their initial values.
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

        /// <summary>
        /// Raised for every field value painted. The handler receives the row object and returns
        /// bold, italic, fore color and back color.
        /// </summary>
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

        /// <summary>
        /// Raised once per column by FormatGrid. The handler can change the proposed visibility and
        /// give a position.
        /// </summary>
        public event EventHandler<IsFieldVisibleRequiredArgs> IsFieldVisibleRequired;

        protected void OnIsFieldVisibleRequired(IsFieldVisibleRequiredArgs e)
        {
            if (IsFieldVisibleRequired != null) IsFieldVisibleRequired(this, e);
        }

        public event EventHandler<CardCustomDrawEventArgs> CustomDrawCard;
        protected void OnCustomDrawCard(CardCustomDrawEventArgs e)
        {
            if (CustomDrawCard != null) CustomDrawCard(this, e);
        }

        public event EventHandler<MyCardCaptionCustomDrawEventArgs> CustomDrawCardCaption;
        protected void OnCustomDrawCardCaption(MyCardCaptionCustomDrawEventArgs e)
        {
            if (CustomDrawCardCaption != null) CustomDrawCardCaption(this, e);
        }

        public event EventHandler<CardCaptionImageEventArgs> CustomCardCaptionImage;
        protected void OnCustomCardCaptionImage(CardCaptionImageEventArgs e)
        {
            if (CustomCardCaptionImage != null) CustomCardCaptionImage(this, e);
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

        /// <summary>
        /// Raised from the view's ValidatingEditor. The handler may change validity, error text and
        /// value, and these are copied back to the view.
        /// </summary>
        public event EventHandler<ValidatingEditorEventArgs> ValidatingEditor;

        protected void OnValidatingEditor(ValidatingEditorEventArgs e)
        {
            if (ValidatingEditor != null) ValidatingEditor(this, e);
        }

        /// <summary>
        /// intervient au formatage de chaque cellule
        /// </summary>
        public event EventHandler<CustomDataEventArgs> OnCustomData;

        protected void OnCustomDataEvent(CustomDataEventArgs e)
        {
            if (OnCustomData != null) OnCustomData(this, e);
        }

        /// <summary>
        /// intervient quand on presse le bouton ajouter
        /// </summary>
        public event EventHandler AddItem;

        protected void OnAddItem(EventArgs e)
        {
            if (AddItem != null) AddItem(this, e);
        }

        /// <summary>
        /// Raised after a ranking button has swapped two rows and updated their rank values.
        /// </summary>
        public event EventHandler OrderChanged;

        protected void OnOrderChanged(EventArgs e)
        {
            if (OrderChanged != null) OrderChanged(this, e);
        }

        public event EventHandler<SortColumnRequiredArgs> SortColumnRequired;

        /// <summary>
        /// The handler fills ColumnToMoveList with column keys mapped to (order, width). The
        /// entries are sorted by order, hidden columns whose VisibleIndex is -1 are skipped without
        /// using up a position, and the others receive consecutive VisibleIndex values from 0. A
        /// width is applied only when the order is not -1. For example, A(2,80), B(-1,50) and
        /// C(0,120) sort to B, C, A: B becomes index 0 with its width unchanged, C becomes index 1
        /// with width 120, and A becomes index 2 with width 80.
        /// </summary>
        protected void OnSortColumnRequired()
        {
            if (SortColumnRequired != null)
            {
                var args = new SortColumnRequiredArgs(GridView.Columns);
                SortColumnRequired(this, args);
                int i = 0;
                foreach (var columnList in args.ColumnToMoveList.OrderBy(p => p.Value.Item1))
                {
                    if (!columnList.Key.Visible && columnList.Key.VisibleIndex == -1)
                        continue;
                    if (columnList.Value.Item1 != -1) columnList.Key.Width = columnList.Value.Item2;
                    columnList.Key.VisibleIndex = i;
                    i++;
                }
            }
        }
        #endregion

        #region Private Methods

        private void FormatGrid()
        {
            // on tente de réinitialiser ces colonnes
            _RankColumn = null;
            _SelectionColumn = null;

            // Layout and painting are held back while all columns change, and are released
            // together after the sort request.
            Grid.SuspendLayout();
            Grid.BeginUpdate();

            GridView.OptionsFilter.UseNewCustomFilterDialog = true;

            // on passe en revue toutes les colonnes
            foreach (GridColumn col in GridView.Columns)
            {
                OptionsColumn opt = col.OptionsColumn;
                string propertyName = col.FieldName;
                // A column without a GridEditor attribute keeps its default editor, edit options
                // and caption, and is proposed as visible.
                IGridFieldEditor gridFieldEditor = GetGridFieldEditor(propertyName);
                bool visible = false;
                string caption = null;
                IUnitSystemConverter unit = null;
                if (gridFieldEditor != null)
                {
                    // Only VisibleEx equal to Visible shows the column by default. Any other value
                    // hides it unless a handler overrides that.
                    visible = gridFieldEditor.VisibleEx == GridFieldEditorVisibleType.Visible;

                    // A translated caption needs both the dictionary name and the key. If either
                    // is missing, the default label is used as is.
                    if (gridFieldEditor.DictionnaryName != null && gridFieldEditor.LabelKey != null)
                        caption = Solrozo.NetKernel.TranslationManager.Translate.Format(gridFieldEditor.DictionnaryName, gridFieldEditor.LabelKey, gridFieldEditor.LabelDefault);
                    else
                        caption = gridFieldEditor.LabelDefault;

                    string unitSystemConverterKey = gridFieldEditor.UnitSystemConverterKey;
                    if (_UnitSystem != null && unitSystemConverterKey != null)
                        unit = UnitManager.GetUnitSystemConverter(_UnitSystem, unitSystemConverterKey);

                    // on essaye d'appeler le handler poyur les données custom
                    string cd = gridFieldEditor.CustomData;
                    // The custom-data handler can replace the converter key, caption and
                    // visibility. A null or empty key from the handler keeps the converter found
                    // above. An exception from the handler or from the converter lookup is
                    // swallowed, leaving whatever values were assigned before the failing step.
                    if (cd != null)
                    {
                        try
                        {
                            var args = new CustomDataEventArgs(cd, caption);
                            OnCustomDataEvent(args);
                            unitSystemConverterKey = args.UnitSystemConverterKey;
                            if (!string.IsNullOrEmpty(unitSystemConverterKey))
                                unit = UnitManager.GetUnitSystemConverter(_UnitSystem, unitSystemConverterKey);
                            caption = args.Caption;

                            visible = args.Visible;
                        }
                        catch
                        {
                        }
                    }

                    // Chooses the editor from the attribute's editor type. Any type not matched
                    // below, RankBox included, gets a text box that carries the column's unit
                    // converter. Image gets no editor, so the column keeps the grid's default.
                    RepositoryItem repositoryItem = null;

                    if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.CheckBox ||
                        gridFieldEditor.GridFieldEditorType == GridFieldEditorType.SelectBox)
                    {
                        // the Bool field is edited with a CheckBox
                        repositoryItem = ColumnControlFactory.GetCheckBox(propertyName, propertyName);
                        (repositoryItem as RepositoryItemCheckEdit).CheckedChanged += GridListEditor_CheckedChanged;
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.DateSelector)
                    {
                        repositoryItem = ColumnControlFactory.GetDate(propertyName, propertyName);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.DateTimeSelector)
                    {
                        repositoryItem = ColumnControlFactory.GetDateTime(propertyName, propertyName);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.ColorSelector)
                    {
                        repositoryItem = ColumnControlFactory.GetColor(propertyName, propertyName);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LookUp)
                    {
                        // Lookup lists are requested from the host while the editor is built.
                        // UpdateLookup repeats the request later to refill them.
                        var args = new LookupDataRequiredArgs(propertyName);
                        OnLookupDataRequired(args);
                        repositoryItem = ColumnControlFactory.GetEnumSelector<string>(args.DataList, propertyName, propertyName, null);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LookUpEx)
                    {
                        var args = new LookupExDataRequiredArgs(propertyName);
                        OnLookupExDataRequired(args);
                        repositoryItem = ColumnControlFactory.GetEnumSelector<string>(args.DataList, propertyName, propertyName, null);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LongLookUp)
                    {
                        var args = new LongLookupDataRequiredArgs(propertyName);
                        OnLongLookupDataRequired(args);
                        // An enum-typed property gets a selector built from its enum type. Other
                        // types use the long values as they are.
                        if (DevExpress.Utils.DXTypeExtensions.IsEnum(col.ColumnType))
                            repositoryItem = ColumnControlFactory.GetEnumSelector(col.ColumnType, args.DataList, propertyName, propertyName, null);
                        else
                            repositoryItem = ColumnControlFactory.GetEnumSelector<long>(args.DataList, propertyName, propertyName, null);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LongLookUpEx)
                    {
                        var args = new LongLookupExDataRequiredArgs(propertyName);
                        OnLongLookupExDataRequired(args);
                        repositoryItem = ColumnControlFactory.GetEnumSelector<long>(args.DataList, propertyName, propertyName, null);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.Image)
                    {
                        // displaying of graphics is not supported in grid
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.FileSelector)
                    {
                        repositoryItem = ColumnControlFactory.GetFileSelector(propertyName, propertyName, Solrozo.NetKernel.Tools.PathHelper.GetAllFileFilter());
                    }
                    else
                        repositoryItem = ColumnControlFactory.GetTextBox(propertyName, propertyName, unit);


                    // The editor is registered with the GridControl before being assigned to the
                    // column. The selection or rank column is recorded only when an editor was
                    // created.
                    if (repositoryItem != null)
                    {
                        GridView.GridControl.RepositoryItems.Add(repositoryItem);
                        col.ColumnEdit = repositoryItem;
                        if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.SelectBox)
                            _SelectionColumn = col;
                        else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.RankBox)
                            _RankColumn = col;
                    }

                }

                // on assigne la readonly ici
                if (opt.ReadOnly)
                    opt.AllowEdit = false;
                else
                {
                    if (gridFieldEditor != null)
                    {
                        if (!gridFieldEditor.Editable)
                        {
                            opt.ReadOnly = true;
                            opt.AllowEdit = false;
                        }
                    }
                }

                // Caption "Length" with a converter whose caption is "mm" becomes "Length (mm)". A
                // null caption, as for columns without an attribute, leaves the column caption
                // untouched.
                string unitSuffix = "";
                if (unit != null)
                    unitSuffix = " (" + unit.Caption + ")";

                if (caption != null)
                    col.Caption = caption + unitSuffix;

                // VisibleIndex -1 means no position was requested. The handler's visibility is
                // always applied, while its position is applied only when it is not -1 and the
                // column is visible.
                var args2 = new IsFieldVisibleRequiredArgs(col.FieldName);
                args2.VisibleIndex = -1;
                if (gridFieldEditor != null)
                    args2.Visible = visible;
                else
                    args2.Visible = true;
                OnIsFieldVisibleRequired(args2);
                col.Visible = args2.Visible;
                if (args2.VisibleIndex != -1 && args2.Visible)
                    col.VisibleIndex = args2.VisibleIndex;
            }
            // Runs after every column's visibility is final, so the sort request sees which
            // columns are hidden. It then releases the held updates.
            OnSortColumnRequired();
            Grid.EndUpdate();
            Grid.ResumeLayout();

            // The bottom panel is needed for check-all (flag plus SelectBox column), for Add and
            // Delete (AddItem subscribers) or for the error message. The left panel is needed for
            // ranking (flag plus RankBox column). When neither is needed, the grid simply fills
            // the control.
            if (_ShowAllSelectButton && _SelectionColumn != null ||
                _ShowRankingButton && _RankColumn != null ||
                AddItem != null ||
                _ShowErrorMessage)
            {
                if (_ShowAllSelectButton && _SelectionColumn != null ||
                    AddItem != null || _ShowErrorMessage)
                {
                    // Buttons take Panel1 to Panel4 in order, and the error panel then moves to
                    // the x of the first unused slot. With only Add and Delete, Panel1 and Panel2
                    // are used, so the error panel moves to Panel3's x of 240. With check-all as
                    // well, i reaches 4 and the error panel stays where it is.
                    Panel[] panels = new Panel[] { Panel1, Panel2, Panel3, Panel4, ErrorMessagePanel };
                    int i = 0;
                    BottomPanel.Visible = true;
                    if (_ShowAllSelectButton && _SelectionColumn != null)
                    {
                        // Shrinks the check column to its best-fit width computed with an editor
                        // best-fit width of 10, then adds one pixel.
                        _SelectionColumn.ColumnEdit.BestFitWidth = 10;
                        _SelectionColumn.BestFit();
                        _SelectionColumn.Width = _SelectionColumn.Width + 1;
                        AddSimpleButton(NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "66", "Tout cocher"), panels[i++], AllSelect_Click, null);

                        AddSimpleButton(NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "67", "Tout decocher"), panels[i++], AllUnSelect_Click, null);
                    }

                    if (AddItem != null)
                    {
                        AddSimpleButton(NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "16", "Ajouter"), panels[i++], AddRow_Click, null);
                        AddSimpleButton(NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "17", "Supprimer"), panels[i++], DeleteRow_Click, null);
                    }

                    if (_ShowErrorMessage)
                        ErrorMessagePanel.Location = new Point(panels[i].Location.X, ErrorMessagePanel.Location.Y);
                }
                else
                {
                    // The grid absorbs the bottom panel's height (336 + 32 = 368 as designed), and
                    // the panel collapses to zero. The check for Height > 0 makes this happen only
                    // once across repeated formatting.
                    if (BottomPanel.Size.Height > 0)
                    {
                        Grid.Size = new Size(Grid.Size.Width, Grid.Size.Height + BottomPanel.Size.Height);
                        BottomPanel.Size = new Size(0, 0);
                    }
                }

                if (_ShowRankingButton && _RankColumn != null)
                {
                    // Up goes in the upper slot Panel5 and Down in Panel6 below it.
                    LeftPanel.Visible = true;
                    AddSimpleButton(Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "54", "Monter"), Panel5, MoveUp_Click, null);
                    AddSimpleButton(Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "55", "Descendre"), Panel6, MoveDown_Click, null);
                }
                else
                {
                    // The grid moves to the left panel's x and widens by its width (688 + 40 =
                    // 728). The bottom panel shifts left as well, and the left panel collapses to
                    // zero.
                    if (LeftPanel.Size.Width > 0)
                    {
                        Grid.Location = LeftPanel.Location;
                        Grid.Size = new Size(Grid.Size.Width + LeftPanel.Size.Width, Grid.Size.Height);
                        BottomPanel.Location = new Point(LeftPanel.Location.X, BottomPanel.Location.Y);
                        LeftPanel.Size = new Size(0, 0);
                    }
                }
            }
            else Grid.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Writes true into the selection column of every row that passes the filter, going through
        /// the view so the bound objects are updated. Does nothing without a selection column.
        /// </summary>
        private void AllSelect_Click(object sender, EventArgs e)
        {
            if (_SelectionColumn != null)
            {
                for (int i = 0; i < GridView.DataRowCount; i++)
                {
                    int rowHandle = GridView.GetVisibleRowHandle(i);
                    GridView.SetRowCellValue(rowHandle, _SelectionColumn, true);
                }
            }
        }

        /// <summary>
        /// Same as AllSelect_Click, but writes false.
        /// </summary>
        private void AllUnSelect_Click(object sender, EventArgs e)
        {
            if (_SelectionColumn != null)
            {
                for (int i = 0; i < GridView.DataRowCount; i++)
                {
                    int rowHandle = GridView.GetVisibleRowHandle(i);
                    GridView.SetRowCellValue(rowHandle, _SelectionColumn, false);
                }
            }
        }

        /// <summary>
        /// Focus and selection handlers are detached so that the remove and insert below raise no
        /// SelectionChanged. The two rows swap 1-based rank values, and then the current item is
        /// moved inside the BindingSource and made current again. The BindingSource position is
        /// used as the visible index. For example, moving up from position 2: the current row gets
        /// rank 2, the row at 1 gets rank 3, and the item is reinserted at 1. OrderChanged is
        /// raised last.
        /// </summary>
        private void MoveCurrentRowTo(int newIndex)
        {
            GridView.FocusedRowChanged -= new FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
            GridView.SelectionChanged -= new DevExpress.Data.SelectionChangedEventHandler(GridView_SelectionChanged);

            object row = _BindingSource.Current;
            int oldIndex = _BindingSource.Position;
            int rowHandle = GridView.GetVisibleRowHandle(oldIndex);

            GridView.SetRowCellValue(rowHandle, _RankColumn, newIndex + 1);
            rowHandle = GridView.GetVisibleRowHandle(newIndex);
            GridView.SetRowCellValue(rowHandle, _RankColumn, oldIndex + 1);

            _BindingSource.RemoveAt(oldIndex);
            _BindingSource.Insert(newIndex, row);
            _BindingSource.Position = newIndex;

            GridView.FocusedRowChanged += new FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
            GridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(GridView_SelectionChanged);

            OnOrderChanged(new EventArgs());
        }

        /// <summary>
        /// Needs a rank column and a current item, and the item must not already be first.
        /// </summary>
        private void MoveUp_Click(object sender, EventArgs e)
        {
            if (_RankColumn != null && _BindingSource.Current != null && _BindingSource.Position > 0)
            {
                MoveCurrentRowTo(_BindingSource.Position - 1);
            }
        }

        /// <summary>
        /// Needs a rank column and a current item, and the item must not already be last, that is
        /// Position &lt; Count - 1.
        /// </summary>
        private void MoveDown_Click(object sender, EventArgs e)
        {
            if (_RankColumn != null && _BindingSource.Current != null && _BindingSource.Position < _BindingSource.Count - 1)
            {
                MoveCurrentRowTo(_BindingSource.Position + 1);
            }
        }

        /// <summary>
        /// Only raises AddItem. Creating and inserting the new item is left to the host.
        /// </summary>
        private void AddRow_Click(object sender, EventArgs e)
        {
            OnAddItem(new EventArgs());
        }

        /// <summary>
        /// Removes the BindingSource's current item, and does nothing on an empty list.
        /// </summary>
        private void DeleteRow_Click(object sender, EventArgs e)
        {
            if (_BindingSource.Count > 0)
                _BindingSource.RemoveCurrent();
        }

        /// <summary>
        /// The new button fills its slot panel. With an image, the caption becomes the tooltip and
        /// the text stays blank. Every call in this control passes null, so the caption is shown as
        /// text.
        /// </summary>
        private void AddSimpleButton(string caption, Panel panel, EventHandler eventHandler, Image image)
        {
            DevExpress.XtraEditors.SimpleButton button = new DevExpress.XtraEditors.SimpleButton();
            button.Dock = DockStyle.Fill;
            panel.Controls.Add(button);
            button.Click += eventHandler;
            if (image != null)
            {
                button.ToolTip = caption;
                button.Text = "";
                button.Image = image;
            }
            else
                button.Text = caption;
        }

        /// <summary>
        /// Closing the focused view's editor saves the changed check value straight into the row.
        /// </summary>
        private void GridListEditor_CheckedChanged(object sender, EventArgs e)
        {
            Grid.FocusedView.CloseEditor();
        }

        /// <summary>
        /// Looks up a property of the item type by the column's field name by reflection and
        /// returns its GridEditor attribute as IGridFieldEditor. Returns null when no item type is
        /// set, the property does not exist or the attribute is absent. FormatGrid, UpdateLookup,
        /// IsValidColumn and GetColumnUnitSystemConverter all depend on it.
        /// </summary>
        private IGridFieldEditor GetGridFieldEditor(string propertyName)
        {
            if (_ItemType == null) return null;
            PropertyInfo p = _ItemType.GetProperty(propertyName);
            if (p == null || !Attribute.IsDefined(p, typeof(GridEditor))) return null;
            GridEditor graphic = Attribute.GetCustomAttribute(p, typeof(GridEditor)) as GridEditor;
            return graphic;
        }

        private void GridView_ShownEditor(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks the host, for the focused field, whether the editor may open, passing the focused
        /// card's row object. Editable starts true, so editing is allowed when no handler is
        /// attached. False cancels the opening of the editor.
        /// </summary>
        private void GridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CardView view = sender as CardView;
            var args = new IsCellEditableRequiredArgs(view.FocusedColumn.FieldName);
            
            args.Editable = true;
            args.Data = view.GetRow(view.FocusedRowHandle);

            OnIsCellEditableRequired(args);

            if (!args.Editable)
                e.Cancel = true;
        }

        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            CardView view = sender as CardView;
            var args = new DrawCellInfoRequiredArgs(e.Column.FieldName);
            args.Data = view.GetRow(e.RowHandle);
            OnDrawCellInfoRequired(args);

            if(args.Bold && args.Italic)
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic);
            if (args.Bold && !args.Italic)
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            if (!args.Bold && args.Italic)
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
            if (!args.Bold && !args.Italic)
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);

            if (args.Color != Color.Empty)
                e.Appearance.ForeColor = args.Color;

            if (args.BackColor != Color.Empty)
                e.Appearance.BackColor = args.BackColor;
        }

        private void GridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            string fieldName = e.Column != null ? e.Column.FieldName : "";
            var args = new DrawColumnHeaderRequiredArgs(fieldName);
            OnDrawColumnHeaderRequired(args);
            if (args.Bold)
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Raises SelectionChanged on focus moves only in single-select mode. In multi-select mode,
        /// changes are reported by the view's SelectionChanged handler below.
        /// </summary>
        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!GridView.IsMultiSelect)
            {
                SelectionChangedEventArgs args = new SelectionChangedEventArgs();
                OnSelectionChanged(args);
            }
        }

        /// <summary>
        /// Raises the control's event with new, empty args. None of the view's details are passed
        /// on.
        /// </summary>
        private void GridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SelectionChangedEventArgs args = new SelectionChangedEventArgs();
            OnSelectionChanged(args);
        }

        /// <summary>
        /// Passes the focused column's editor name, the current error text, the validity and the
        /// value to the host, then copies all three possibly changed values back. The host can
        /// therefore reject an entry or rewrite its value before it is posted.
        /// </summary>
        private void GridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            string colEditName = GridView.FocusedColumn.ColumnEditName;
            ValidatingEditorEventArgs v = new ValidatingEditorEventArgs(colEditName, e.ErrorText, e.Valid, e.Value);
            OnValidatingEditor(v);
            e.Valid = v.Valid;
            e.ErrorText = v.ErrorText;
            e.Value = v.Value;
        }

        /// <summary>
        /// Hit-tests the mouse position, converted to grid coordinates, and raises DoubleClickEvent
        /// with the card's row handle only when the click fell on a card body, its buttons or its
        /// caption. Clicks on empty space are ignored.
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            Point pt = GridView.GridControl.PointToClient(Control.MousePosition);
            CardHitInfo hi = GridView.CalcHitInfo(pt);
            if (hi.InCard || hi.InCardButtons || hi.InCardCaption)
            {
                DoubleClickEventArgs v = new DoubleClickEventArgs(hi.RowHandle);
                OnDoubleClickEvent(v);
            }
        }

        /// <summary>
        /// Repeats the column-order request each time the control is shown or hidden, so the host's
        /// ordering is applied again.
        /// </summary>
        private void GridListEditor_VisibleChanged(object sender, EventArgs e)
        {
            OnSortColumnRequired();
        }

        /// <summary>
        /// Passes the view's arguments to the host, together with whether the painted card is
        /// selected.
        /// </summary>
        private void CardView_CustomDrawCardField(object sender, RowCellCustomDrawEventArgs e)
        {
            CardView view = sender as CardView;
            var args = new CardCustomDrawEventArgs(e, view.IsRowSelected(e.RowHandle));

            OnCustomDrawCard(args);
        }

        /// <summary>
        /// Gives the host the drawing arguments, the selection state and the card's caption text,
        /// taken from the view for that row.
        /// </summary>
        private void CardView_CustomDrawCardCaption(object sender, CardCaptionCustomDrawEventArgs e)
        {
            CardView view = sender as CardView;
            var args = new MyCardCaptionCustomDrawEventArgs(e, view.IsRowSelected(e.RowHandle), CardView.GetCardCaption(e.RowHandle));

            OnCustomDrawCardCaption(args);
        }
        private void CardView_CustomCardCaptionImage(object sender, CardCaptionImageEventArgs e)
        {
            OnCustomCardCaptionImage(e);
        }
        /// <summary>
        /// Bolds a field caption when the host asks for it. The font comes from the paint cache
        /// rather than being newly built on each paint.
        /// </summary>
        private void CardView_CustomDrawCardFieldCaption(object sender, RowCellCustomDrawEventArgs e)
        {
            string fieldName = e.Column != null ? e.Column.FieldName : "";
            var args = new DrawColumnHeaderRequiredArgs(fieldName);
            OnDrawColumnHeaderRequired(args);
            if (args.Bold)
                e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Exactly one of the four style branches runs, so the font is always reset, to Regular
        /// when the host asks for neither bold nor italic. Colors change only when the host sets a
        /// value other than Color.Empty.
        /// </summary>
        private void CardView_CustomDrawCardFieldValue(object sender, RowCellCustomDrawEventArgs e)
        {
            CardView view = sender as CardView;
            var args = new DrawCellInfoRequiredArgs(e.Column.FieldName);
            args.Data = view.GetRow(e.RowHandle);
            OnDrawCellInfoRequired(args);

            if (args.Bold && args.Italic)
                e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic);
            if (args.Bold && !args.Italic)
                e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Bold);
            if (!args.Bold && args.Italic)
                e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Italic);
            if (!args.Bold && !args.Italic)
                e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Regular);

            if (args.Color != Color.Empty)
                e.Appearance.ForeColor = args.Color;

            if (args.BackColor != Color.Empty)
                e.Appearance.BackColor = args.BackColor;
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Places the grid at (40,0) with size 688x336, anchored on all sides. The 40-pixel left
        /// panel holds two 32x24 slots, and the 32-pixel bottom panel holds four 112-wide slots
        /// spaced 120 apart plus the error panel at x 480. Both panels start hidden until
        /// FormatGrid reveals or collapses them.
        /// </summary>
        private void InitializeComponent()
        {
            this.Grid = new DevExpress.XtraGrid.GridControl();
            this.CardView = new DevExpress.XtraGrid.Views.Card.CardView();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.ErrorMessagePanel = new System.Windows.Forms.Panel();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.Panel5 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardView)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.Location = new System.Drawing.Point(40, 0);
            this.Grid.MainView = this.CardView;
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(688, 336);
            this.Grid.TabIndex = 0;
            this.Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.CardView});
            // 
            // cardView1
            // 
            this.CardView.FocusedCardTopFieldIndex = 0;
            this.CardView.GridControl = this.Grid;
            this.CardView.Name = "cardView1";
            this.CardView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.CardView.CustomDrawCardFieldCaption += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.CardView_CustomDrawCardFieldCaption);
            this.CardView.CustomDrawCardField += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.CardView_CustomDrawCardField);
            this.CardView.CustomDrawCardFieldValue += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.CardView_CustomDrawCardFieldValue);
            this.CardView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GridView_ShowingEditor);
            this.CardView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.GridView_ValidatingEditor);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BottomPanel.Controls.Add(this.ErrorMessagePanel);
            this.BottomPanel.Controls.Add(this.Panel4);
            this.BottomPanel.Controls.Add(this.Panel3);
            this.BottomPanel.Controls.Add(this.Panel2);
            this.BottomPanel.Controls.Add(this.Panel1);
            this.BottomPanel.Location = new System.Drawing.Point(40, 336);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(616, 32);
            this.BottomPanel.TabIndex = 1;
            this.BottomPanel.Visible = false;
            // 
            // ErrorMessagePanel
            // 
            this.ErrorMessagePanel.Location = new System.Drawing.Point(480, 8);
            this.ErrorMessagePanel.Name = "ErrorMessagePanel";
            this.ErrorMessagePanel.Size = new System.Drawing.Size(120, 24);
            this.ErrorMessagePanel.TabIndex = 4;
            // 
            // panel4
            // 
            this.Panel4.Location = new System.Drawing.Point(360, 8);
            this.Panel4.Name = "panel4";
            this.Panel4.Size = new System.Drawing.Size(112, 24);
            this.Panel4.TabIndex = 3;
            // 
            // panel3
            // 
            this.Panel3.Location = new System.Drawing.Point(240, 8);
            this.Panel3.Name = "panel3";
            this.Panel3.Size = new System.Drawing.Size(112, 24);
            this.Panel3.TabIndex = 2;
            // 
            // panel2
            // 
            this.Panel2.Location = new System.Drawing.Point(120, 8);
            this.Panel2.Name = "panel2";
            this.Panel2.Size = new System.Drawing.Size(112, 24);
            this.Panel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.Panel1.Location = new System.Drawing.Point(0, 8);
            this.Panel1.Name = "panel1";
            this.Panel1.Size = new System.Drawing.Size(112, 24);
            this.Panel1.TabIndex = 0;
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.Panel6);
            this.LeftPanel.Controls.Add(this.Panel5);
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(40, 368);
            this.LeftPanel.TabIndex = 2;
            this.LeftPanel.Visible = false;
            // 
            // panel6
            // 
            this.Panel6.Location = new System.Drawing.Point(0, 40);
            this.Panel6.Name = "panel6";
            this.Panel6.Size = new System.Drawing.Size(32, 24);
            this.Panel6.TabIndex = 2;
            // 
            // panel5
            // 
            this.Panel5.Location = new System.Drawing.Point(0, 8);
            this.Panel5.Name = "panel5";
            this.Panel5.Size = new System.Drawing.Size(32, 24);
            this.Panel5.TabIndex = 1;
            // 
            // GridCardEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.Grid);
            this.Name = "GridCardEditor";
            this.Size = new System.Drawing.Size(729, 369);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardView)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}

// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Base), written for this project on a plain WinForms DataGridView.
// A row handle is the row's place in the shown (filtered, sorted) order; GetDataSourceRowIndex gives its index in the list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    /// <summary>Options of a view; setting one that the grid shows applies it at once.</summary>
    public class ViewOptions
    {
        internal Action Changed;
        /// <summary>
        /// Only options whose setter goes through Set reach the DataGridView. The others, such as
        /// ShowGroupPanel, AllowColumnMoving, AllowFilter or EnableAppearanceFocusedCell, are only
        /// stored and change nothing on screen here, whereas DevExpress acts on them.
        /// </summary>
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
    }

    public class ViewOptionsBehavior : ViewOptions
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        bool fieldAutoHeight;
        public bool FieldAutoHeight { get { return fieldAutoHeight; } set { Set(ref fieldAutoHeight, value); } }
    }

    public class ViewOptionsSelection : ViewOptions
    {
        bool multiSelect;
        GridMultiSelectMode mode;
        public bool MultiSelect { get { return multiSelect; } set { Set(ref multiSelect, value); } }
        public GridMultiSelectMode MultiSelectMode { get { return mode; } set { Set(ref mode, value); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class ViewOptionsView : ViewOptions
    {
        bool autoWidth = true, rowAutoHeight, showHeaders = true, showIndicator = true, showCardCaption = true;
        DefaultBoolean headerAutoHeight;
        public bool ColumnAutoWidth { get { return autoWidth; } set { Set(ref autoWidth, value); } }
        public DefaultBoolean ColumnHeaderAutoHeight { get { return headerAutoHeight; } set { Set(ref headerAutoHeight, value); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { Set(ref rowAutoHeight, value); } }
        public bool ShowColumnHeaders { get { return showHeaders; } set { Set(ref showHeaders, value); } }
        public bool ShowIndicator { get { return showIndicator; } set { Set(ref showIndicator, value); } }
        public bool ShowCardCaption { get { return showCardCaption; } set { Set(ref showCardCaption, value); } }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool ShowQuickCustomizeButton { get; set; } = true;
        public Layout.LayoutViewMode ViewMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class ViewOptionsCustomization : ViewOptions
    {
        bool resizing = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get { return resizing; } set { Set(ref resizing, value); } }
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public DefaultBoolean AllowMergedGrouping { get; set; }
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class ViewOptionsFilter
    {
        public bool UseNewCustomFilterDialog { get; set; }
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
    }

    public class ViewOptionsFind { public bool AllowFindPanel { get; set; } = true; }
    public class ViewOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }
    public class ViewOptionsClipboard { public DefaultBoolean CopyColumnHeaders { get; set; } }

    public class ViewOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get { return grid; }
            set { if (grid == value) return; grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        public abstract object DataSource { get; }
        public abstract void CloseEditor();
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event EventHandler LostFocus;
        protected void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        protected void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected void RaiseLostFocus(EventArgs e) { LostFocus?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The view engine shared by GridView, CardView and LayoutView: binding, rows, selection, editing, drawing.</summary>
    public abstract class ColumnView : BaseView
    {
        readonly List<int> rows = new List<int>();
        readonly Dictionary<GridColumn, RepositoryItem> defaultItems = new Dictionary<GridColumn, RepositoryItem>();
        readonly ToolTip errorTip = new ToolTip();
        CurrencyManager cm;
        IList list;
        PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
        string findText = "";
        bool refreshing, attached, downOnCurrent, editorOpening, posting, populating;
        int lastFocused = GridControl.InvalidRowHandle;
        object lastFocusedRow;
        BaseEdit editor;
        GridColumn editorColumn, focusedColumn;
        int editorRow;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior.Changed = OptionsSelection.Changed = OptionsView.Changed = OptionsCustomization.Changed = ApplyOptions;
        }

        public GridColumnCollection Columns { get; }
        public ViewOptionsBehavior OptionsBehavior { get; } = new ViewOptionsBehavior();
        public ViewOptionsSelection OptionsSelection { get; } = new ViewOptionsSelection();
        public ViewOptionsView OptionsView { get; } = new ViewOptionsView();
        public ViewOptionsCustomization OptionsCustomization { get; } = new ViewOptionsCustomization();
        public ViewOptionsFilter OptionsFilter { get; } = new ViewOptionsFilter();
        public ViewOptionsFind OptionsFind { get; } = new ViewOptionsFind();
        public ViewOptionsMenu OptionsMenu { get; } = new ViewOptionsMenu();
        public ViewOptionsDetail OptionsDetail { get; } = new ViewOptionsDetail();
        public ViewOptionsClipboard OptionsClipboard { get; } = new ViewOptionsClipboard();

        public event SelectionChangedEventHandler SelectionChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event RowFilterEventHandler CustomRowFilter;
        public event RowCellAlignmentEventHandler RowCellDefaultAlignment;

        internal DataGridView Inner { get { return attached ? GridControl?.Inner : null; } }
        public override object DataSource { get { return list; } }
        public bool IsMultiSelect { get { return OptionsSelection.MultiSelect; } }
        /// <summary>
        /// With no grouping in this stub, RowCount always equals DataRowCount, whereas in
        /// DevExpress RowCount also counts group rows.
        /// </summary>
        public int DataRowCount { get { return rows.Count; } }
        public int RowCount { get { return rows.Count; } }
        public bool IsEditing { get { return editor != null; } }
        public BaseEdit ActiveEditor { get { return editor; } }

        #region binding

        internal void Attach()
        {
            var g = GridControl.Inner;
            attached = true;
            g.CellValueNeeded += Inner_CellValueNeeded;
            g.CellPainting += Inner_CellPainting;
            g.RowPrePaint += Inner_RowPrePaint;
            g.CurrentCellChanged += Inner_CurrentCellChanged;
            g.SelectionChanged += Inner_SelectionChanged;
            g.CellMouseDown += Inner_CellMouseDown;
            g.CellMouseClick += Inner_CellMouseClick;
            g.ColumnHeaderMouseClick += Inner_ColumnHeaderMouseClick;
            g.ColumnWidthChanged += Inner_ColumnWidthChanged;
            g.MouseDown += Inner_MouseDown;
            g.MouseUp += Inner_MouseUp;
            g.DoubleClick += Inner_DoubleClick;
            g.LostFocus += Inner_LostFocus;
            g.Scroll += Inner_Scroll;
            g.ClientSizeChanged += Inner_ClientSizeChanged;
            ApplyOptions();
            Bind();
        }

        internal void Detach()
        {
            HideEditor();
            var g = GridControl.Inner;
            g.CellValueNeeded -= Inner_CellValueNeeded;
            g.CellPainting -= Inner_CellPainting;
            g.RowPrePaint -= Inner_RowPrePaint;
            g.CurrentCellChanged -= Inner_CurrentCellChanged;
            g.SelectionChanged -= Inner_SelectionChanged;
            g.CellMouseDown -= Inner_CellMouseDown;
            g.CellMouseClick -= Inner_CellMouseClick;
            g.ColumnHeaderMouseClick -= Inner_ColumnHeaderMouseClick;
            g.ColumnWidthChanged -= Inner_ColumnWidthChanged;
            g.MouseDown -= Inner_MouseDown;
            g.MouseUp -= Inner_MouseUp;
            g.DoubleClick -= Inner_DoubleClick;
            g.LostFocus -= Inner_LostFocus;
            g.Scroll -= Inner_Scroll;
            g.ClientSizeChanged -= Inner_ClientSizeChanged;
            attached = false;
        }

        /// <summary>Takes the grid's data source: its list, its fields (columns are made from them when there are none) and its current position.</summary>
        internal void Bind()
        {
            HideEditor();
            if (cm != null) { cm.ListChanged -= Cm_ListChanged; cm.PositionChanged -= Cm_PositionChanged; }
            cm = null;
            list = null;
            props = new PropertyDescriptorCollection(null);
            var ds = GridControl?.DataSource;
            if (ds != null)
            {
                cm = (CurrencyManager)GridControl.BindingContext[ds];
                list = cm.List;
                props = cm.GetItemProperties();
                cm.ListChanged += Cm_ListChanged;
                cm.PositionChanged += Cm_PositionChanged;
                if (Columns.Count == 0) PopulateColumns();
            }
            OnColumnChanged(null, true);
        }

        void PopulateColumns()
        {
            var table = (list as DataView)?.Table;
            populating = true;
            try
            {
                foreach (PropertyDescriptor pd in props)
                {
                    if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                    string caption = table != null && table.Columns.Contains(pd.Name) ? table.Columns[pd.Name].Caption : pd.DisplayName;
                    Columns.Add(new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name, Caption = caption == pd.Name ? "" : caption, visibleIndex = int.MaxValue });
                }
            }
            finally { populating = false; }
        }

        internal PropertyDescriptor GetProperty(string fieldName) { return string.IsNullOrEmpty(fieldName) ? null : props.Find(fieldName, false); }

        void Cm_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                props = cm.GetItemProperties();
            if (e.ListChangedType == ListChangedType.ItemChanged && rows.Count == list.Count && Columns.All(c => c.SortOrder == ColumnSortOrder.None) && CustomRowFilter == null && findText.Length == 0)
                Inner?.Invalidate();
            else
                RefreshData();
        }

        void Cm_PositionChanged(object sender, EventArgs e)
        {
            if (refreshing || cm.Count == 0) return;
            int h = GetRowHandle(cm.Position);
            if (h != GridControl.InvalidRowHandle && h != FocusedRowHandle) FocusedRowHandle = h;
        }

        /// <summary>Rebuilds the shown rows: CustomRowFilter and the find text choose them, the sorted columns order them.</summary>
        internal void RefreshData()
        {
            rows.Clear();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                    if (IsRowShown(i)) rows.Add(i);
                var sorted = Columns.Where(c => c.SortOrder != ColumnSortOrder.None).ToList();
                if (sorted.Count > 0)
                    rows.Sort((a, b) =>
                    {
                        foreach (var c in sorted)
                        {
                            int r = CompareValues(GetValue(list[a], c), GetValue(list[b], c));
                            if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                        }
                        return a.CompareTo(b);
                    });
            }
            OnDataRefreshed();
            UpdateInner();
        }

        /// <summary>Called when the shown rows were rebuilt, before they are drawn.</summary>
        protected virtual void OnDataRefreshed() { }

        static int CompareValues(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is string sa) return string.Compare(sa, b.ToString(), StringComparison.CurrentCultureIgnoreCase);
            try { return Comparer.Default.Compare(a, b); } catch { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }

        bool IsRowShown(int listIndex)
        {
            if (CustomRowFilter != null)
            {
                var e = new RowFilterEventArgs(listIndex);
                CustomRowFilter(this, e);
                if (e.Handled) return e.Visible;
            }
            if (findText.Length == 0) return true;
            object row = list[listIndex];
            return Columns.Any(c => c.Visible && GetDisplayText(row, c).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        internal void SetFindText(string text) { findText = text ?? ""; RefreshData(); }

        /// <summary>Makes the DataGridView follow the columns and rows, then focuses the list's current row.</summary>
        void UpdateInner()
        {
            var g = Inner;
            if (g == null || GridControl.IsUpdating) return;
            refreshing = true;
            try
            {
                g.RowCount = g.ColumnCount > 0 ? rows.Count : 0;
                int h = cm != null && cm.Count > 0 ? GetRowHandle(cm.Position) : GridControl.InvalidRowHandle;
                if (h >= 0) SetCurrentCell(h, FocusedColumn);
                if (OptionsView.RowAutoHeight || OptionsBehavior.FieldAutoHeight) g.AutoResizeRows();
                FitColumns();
                g.Invalidate();
            }
            finally { refreshing = false; }
            CheckFocusChanged();
        }

        /// <summary>Rebuilds the DataGridView columns from the visible columns (structure), or updates one column's caption and width.</summary>
        internal void OnColumnChanged(GridColumn column, bool structure)
        {
            var g = Inner;
            if (g == null || populating || GridControl.IsUpdating) return;
            if (!structure)
            {
                foreach (DataGridViewColumn dc in g.Columns)
                    if (dc.Tag == column) { dc.HeaderText = column.GetCaption(); dc.Width = column.width; }
                FitColumns();
                g.Invalidate();
                return;
            }
            HideEditor();
            var focused = FocusedColumn;
            refreshing = true;
            try
            {
                g.Columns.Clear();
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    g.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        Tag = c, Name = c.Name, HeaderText = c.GetCaption(), MinimumWidth = Math.Max(2, c.MinWidth),
                        Width = Math.Max(c.width, Math.Max(2, c.MinWidth)), SortMode = DataGridViewColumnSortMode.NotSortable
                    });
            }
            finally { refreshing = false; }
            focusedColumn = focused;
            RefreshData();
        }

        void ApplyOptions()
        {
            var g = Inner;
            if (g == null) return;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.RowHeadersVisible = RowHeadersVisible;
            g.RowHeadersWidth = RowHeadersWidth;
            g.ScrollBars = OptionsView.ColumnAutoWidth ? ScrollBars.Vertical : ScrollBars.Both;
            g.AutoSizeRowsMode = OptionsView.RowAutoHeight || OptionsBehavior.FieldAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            g.DefaultCellStyle.WrapMode = g.AutoSizeRowsMode == DataGridViewAutoSizeRowsMode.None ? DataGridViewTriState.False : DataGridViewTriState.True;
            g.ColumnHeadersDefaultCellStyle.WrapMode = OptionsView.ColumnHeaderAutoHeight == DefaultBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.False;
            g.ColumnHeadersHeightSizeMode = OptionsView.ColumnHeaderAutoHeight == DefaultBoolean.True ? DataGridViewColumnHeadersHeightSizeMode.AutoSize : DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            FitColumns();
        }

        /// <summary>With ColumnAutoWidth, shares the grid's width among the shown columns in proportion to their widths.</summary>
        void FitColumns()
        {
            var g = Inner;
            if (g == null || !OptionsView.ColumnAutoWidth || g.ColumnCount == 0) return;
            bool vscroll = g.Controls.OfType<VScrollBar>().Any(b => b.Visible);
            int room = g.ClientSize.Width - (g.RowHeadersVisible ? g.RowHeadersWidth : 0) - (vscroll ? SystemInformation.VerticalScrollBarWidth : 0) - 2;
            int total = g.Columns.Cast<DataGridViewColumn>().Sum(c => ((GridColumn)c.Tag).width);
            if (room <= 0 || total <= 0) return;
            bool was = refreshing;
            refreshing = true;
            try { foreach (DataGridViewColumn c in g.Columns) c.Width = Math.Max(c.MinimumWidth, room * ((GridColumn)c.Tag).width / total); }
            finally { refreshing = was; }
        }

        protected virtual bool RowHeadersVisible { get { return OptionsView.ShowIndicator; } }
        protected virtual int RowHeadersWidth { get { return 24; } }

        #endregion

        #region rows and values

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? list[rows[rowHandle]] : null; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public int GetRowHandle(int dataSourceIndex) { int h = rows.IndexOf(dataSourceIndex); return h >= 0 ? h : GridControl.InvalidRowHandle; }
        /// <summary>
        /// Visible index and row handle are the same number here because there are no group rows;
        /// in DevExpress group rows take negative handles while still having visible indices.
        /// </summary>
        public int GetVisibleRowHandle(int visibleIndex) { return IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle; }
        public int GetVisibleIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1; }

        object GetValue(object row, GridColumn column)
        {
            var pd = row == null || column == null ? null : GetProperty(column.FieldName);
            return pd?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetValue(GetRow(rowHandle), column); }
        public object GetRowCellValue(int rowHandle, string fieldName) { var row = GetRow(rowHandle); return row == null ? null : GetProperty(fieldName)?.GetValue(row); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return GetDisplayText(GetRow(rowHandle), column); }
        public object FocusedValue { get { return GetRowCellValue(FocusedRowHandle, FocusedColumn); } }

        string GetDisplayText(object row, GridColumn column)
        {
            object v = GetValue(row, column);
            if (v is DBNull) v = null;
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(v);
            return v == null || v is Image ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        /// <summary>Stores a value in the row's field, converted to the field's type.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            var pd = column == null ? null : GetProperty(column.FieldName);
            if (row == null || pd == null || pd.IsReadOnly) return;
            pd.SetValue(row, BaseEdit.ConvertTo(value, pd.PropertyType, row is DataRowView));
            if (OptionsView.RowAutoHeight || OptionsBehavior.FieldAutoHeight) Inner?.AutoResizeRow(rowHandle);
            Inner?.InvalidateRow(rowHandle);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value); }

        /// <summary>Removes the selected rows (the focused row when none is selected) from the list.</summary>
        public void DeleteSelectedRows()
        {
            if (list == null) return;
            HideEditor();
            foreach (int i in GetSelectedRows().Select(GetDataSourceRowIndex).Where(i => i >= 0).OrderByDescending(i => i).ToList())
                list.RemoveAt(i);
            RefreshData();
        }

        #endregion

        #region focus and selection

        public int FocusedRowHandle
        {
            get { var c = Inner?.CurrentCell; return c != null && IsValidRowHandle(c.RowIndex) ? c.RowIndex : GridControl.InvalidRowHandle; }
            set { if (IsValidRowHandle(value)) { SetCurrentCell(value, FocusedColumn); CheckFocusChanged(); } }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                var c = Inner?.CurrentCell;
                if (c != null) return (GridColumn)Inner.Columns[c.ColumnIndex].Tag;
                return focusedColumn != null && focusedColumn.Visible ? focusedColumn : Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex).FirstOrDefault();
            }
            set
            {
                focusedColumn = value;
                int h = FocusedRowHandle;
                if (h >= 0) SetCurrentCell(h, value);
            }
        }

        int ColumnIndexOf(GridColumn column)
        {
            var g = Inner;
            if (g == null || column == null) return -1;
            foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag == column) return dc.Index;
            return -1;
        }

        void SetCurrentCell(int rowHandle, GridColumn column)
        {
            var g = Inner;
            if (g == null || g.ColumnCount == 0 || rowHandle >= g.RowCount) return;
            int ci = ColumnIndexOf(column);
            if (ci < 0) ci = g.CurrentCell?.ColumnIndex ?? g.Columns.GetFirstColumn(DataGridViewElementStates.Visible)?.Index ?? -1;
            if (ci < 0) return; // no visible column to put the focus in
            if (g.CurrentCell != null && g.CurrentCell.RowIndex == rowHandle && g.CurrentCell.ColumnIndex == ci) return;
            var selection = IsMultiSelect ? g.SelectedCells.Cast<DataGridViewCell>().ToList() : null;
            g.CurrentCell = g[ci, rowHandle];
            if (selection != null) foreach (var c in selection) c.Selected = true;
        }

        /// <summary>Raises FocusedRowChanged when the focused row or its object changed, and moves the list's position to it.</summary>
        void CheckFocusChanged()
        {
            int h = FocusedRowHandle;
            object row = GetRow(h);
            if (h >= 0 && cm != null && cm.Position != rows[h])
            {
                refreshing = true;
                try { cm.Position = rows[h]; } finally { refreshing = false; }
            }
            if (h == lastFocused && row == lastFocusedRow) return;
            int prev = lastFocused;
            lastFocused = h;
            lastFocusedRow = row;
            Inner?.Invalidate();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        public int[] GetSelectedRows()
        {
            var g = Inner;
            if (g == null) return new int[0];
            if (!IsMultiSelect) { int h = FocusedRowHandle; return h >= 0 ? new[] { h } : new int[0]; }
            return g.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Concat(g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index))
                .Where(IsValidRowHandle).Distinct().OrderBy(r => r).ToArray();
        }

        public bool IsRowSelected(int rowHandle)
        {
            if (!IsMultiSelect) return rowHandle == FocusedRowHandle;
            return GetSelectedRows().Contains(rowHandle);
        }

        public void SelectRow(int rowHandle)
        {
            var g = Inner;
            if (g == null || !IsValidRowHandle(rowHandle) || rowHandle >= g.RowCount) return;
            if (g.SelectionMode == DataGridViewSelectionMode.FullRowSelect) g.Rows[rowHandle].Selected = true;
            else foreach (DataGridViewCell c in g.Rows[rowHandle].Cells) c.Selected = true;
        }

        public void ClearSelection() { Inner?.ClearSelection(); }
        public void SelectAll() { if (IsMultiSelect) Inner?.SelectAll(); }

        /// <summary>Selects the block of cells between two rows and two columns (by their visible places).</summary>
        public void SelectCells(int startRowHandle, GridColumn startColumn, int endRowHandle, GridColumn endColumn)
        {
            var g = Inner;
            if (g == null) return;
            int c1 = Math.Min(startColumn.VisibleIndex, endColumn.VisibleIndex), c2 = Math.Max(startColumn.VisibleIndex, endColumn.VisibleIndex);
            for (int r = Math.Max(0, Math.Min(startRowHandle, endRowHandle)); r <= Math.Max(startRowHandle, endRowHandle) && r < g.RowCount; r++)
                foreach (DataGridViewColumn dc in g.Columns)
                {
                    int vi = ((GridColumn)dc.Tag).VisibleIndex;
                    if (vi >= c1 && vi <= c2) g[dc.Index, r].Selected = true;
                }
        }

        /// <summary>The selected cells, row by row and in column order; none when multiple selection is off.</summary>
        public GridCell[] GetSelectedCells()
        {
            var g = Inner;
            if (g == null || !IsMultiSelect) return new GridCell[0];
            var cells = g.SelectedCells.Cast<DataGridViewCell>().Select(c => new GridCell(c.RowIndex, (GridColumn)g.Columns[c.ColumnIndex].Tag));
            if (g.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                cells = GetSelectedRows().SelectMany(r => g.Columns.Cast<DataGridViewColumn>().Select(dc => new GridCell(r, (GridColumn)dc.Tag)));
            return cells.Where(c => IsValidRowHandle(c.RowHandle)).GroupBy(c => new { c.RowHandle, c.Column }).Select(x => x.First())
                .OrderBy(c => c.RowHandle).ThenBy(c => c.Column.VisibleIndex).ToArray();
        }

        public void MoveLast() { FocusedRowHandle = rows.Count - 1; }
        public void MoveFirst() { FocusedRowHandle = 0; }

        public void MakeRowVisible(int rowHandle)
        {
            var g = Inner;
            if (g == null || !IsValidRowHandle(rowHandle) || rowHandle >= g.RowCount) return;
            try { if (!g.Rows[rowHandle].Displayed) g.FirstDisplayedScrollingRowIndex = rowHandle; } catch (InvalidOperationException) { }
        }

        public void Focus() { Inner?.Focus(); }
        public void ClearSorting() { foreach (var c in Columns) c.SortOrder = ColumnSortOrder.None; }
        public void ShowFindPanel() { GridControl?.ShowFindPanel(true); }
        public void HideFindPanel() { GridControl?.ShowFindPanel(false); }

        /// <summary>Sets a column's width to fit its caption and the texts of its cells.</summary>
        internal void BestFit(GridColumn column)
        {
            var g = Inner;
            Font font = g?.Font ?? Control.DefaultFont;
            int width = TextRenderer.MeasureText(column.GetCaption(), font).Width + 12;
            if (column.ColumnEdit != null && column.ColumnEdit.BestFitWidth > 0) width = Math.Max(width, column.ColumnEdit.BestFitWidth);
            else for (int h = 0; h < rows.Count && h < 1000; h++) width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(h, column), font).Width + 8);
            column.Width = width;
        }

        #endregion

        #region editing

        bool CanEdit(int rowHandle, GridColumn column)
        {
            var pd = column == null ? null : GetProperty(column.FieldName);
            return pd != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly
                && !pd.IsReadOnly && IsValidRowHandle(rowHandle) && IsFieldShown(rowHandle, column);
        }

        /// <summary>Whether the field is shown in that row (a layout card may hide some).</summary>
        protected virtual bool IsFieldShown(int rowHandle, GridColumn column) { return true; }

        RepositoryItem ItemOf(GridColumn column)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit;
            if (!defaultItems.TryGetValue(column, out var item))
            {
                var t = Nullable.GetUnderlyingType(column.ColumnType) ?? column.ColumnType;
                item = t == typeof(bool) ? new RepositoryItemCheckEdit() : t == typeof(DateTime) ? new RepositoryItemDateEdit()
                    : typeof(Image).IsAssignableFrom(t) ? new RepositoryItemPictureEdit() : (RepositoryItem)new RepositoryItemTextEdit();
                defaultItems[column] = item;
            }
            return item;
        }

        bool AskShowing()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        /// <summary>Opens the focused cell's editor (the column's repository item) over the cell; ShowingEditor may cancel it.</summary>
        public void ShowEditor()
        {
            var g = Inner;
            int h = FocusedRowHandle;
            var column = FocusedColumn;
            if (editor != null || g == null || !CanEdit(h, column)) return;
            var item = ItemOf(column);
            if (item is RepositoryItemCheckEdit || !AskShowing()) return;
            int ci = ColumnIndexOf(column);
            MakeRowVisible(h);
            editorOpening = true;
            try
            {
                editor = item.CreateEditor();
                editorRow = h;
                editorColumn = column;
                object value = GetRowCellValue(h, column);
                editor.EditValue = value is DBNull ? null : value;
                editor.Bounds = g.GetCellDisplayRectangle(ci, h, false);
                g.Controls.Add(editor);
                editor.Leave += Editor_Leave;
                if (!editor.SelectNextControl(null, true, true, true, false)) editor.Focus();
            }
            finally { editorOpening = false; }
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Stores the editor's value (after ValidatingEditor) and closes it; an invalid value keeps it open.</summary>
        public override void CloseEditor() { if (PostEditor()) HideEditor(); }

        /// <summary>Stores the editor's value converted to the field's type, after ValidatingEditor. A value that can't be
        /// converted, that ValidatingEditor refuses or that the row's setter refuses is not stored: the error is shown in the
        /// editor, which stays open.</summary>
        public bool PostEditor()
        {
            if (editor == null || editorOpening || posting) return editor == null;
            posting = true;
            try
            {
                editor.DoValidate();
                var pd = GetProperty(editorColumn.FieldName);
                object value = editor.EditValue;
                try { if (pd != null && !pd.IsReadOnly) value = BaseEdit.ConvertTo(value, pd.PropertyType, GetRow(editorRow) is DataRowView, true); }
                catch (ArgumentException e) { return ShowError(editorRow, editorColumn, e.Message); }
                if (!Validate(editorRow, editorColumn, value, out value)) return false;
                try { SetRowCellValue(editorRow, editorColumn, value); }
                catch (Exception e) { return ShowError(editorRow, editorColumn, BaseEdit.ErrorMessage(e)); }
                if (Inner != null) errorTip.Hide(Inner);
                return true;
            }
            finally { posting = false; }
        }

        bool Validate(int rowHandle, GridColumn column, object value, out object result)
        {
            var e = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor?.Invoke(this, e);
            result = e.Value;
            return e.Valid || ShowError(rowHandle, column, e.ErrorText);
        }

        /// <summary>Shows why a cell's value is refused: in the open editor, and as a tip under the cell. Returns false.</summary>
        bool ShowError(int rowHandle, GridColumn column, string text)
        {
            if (string.IsNullOrEmpty(text)) text = "Invalid value";
            if (editor != null) editor.ErrorText = text;
            var g = Inner;
            try
            {
                var r = g.GetCellDisplayRectangle(ColumnIndexOf(column), rowHandle, false);
                errorTip.Show(text, g, r.Left, r.Bottom, 3000);
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>Closes the editor without storing its value.</summary>
        public void HideEditor()
        {
            if (editor == null) return;
            var ed = editor;
            editor = null;
            ed.Leave -= Editor_Leave;
            bool hadFocus = ed.ContainsFocus;
            ed.Parent?.Controls.Remove(ed);
            ed.Properties.OwnerEdit = null;
            var g = Inner;
            if (g != null && g.IsHandleCreated) g.BeginInvoke((Action)ed.Dispose); else ed.Dispose();
            if (hadFocus) g?.Focus();
        }

        /// <summary>Stores the editor's value when it is valid, and closes the editor in any case.</summary>
        void EndEditing() { if (editor == null) return; PostEditor(); HideEditor(); }
        void Editor_Leave(object sender, EventArgs e) { EndEditing(); }

        void ToggleCheck(int rowHandle, GridColumn column)
        {
            if (!CanEdit(rowHandle, column) || !AskShowing()) return;
            var item = (RepositoryItemCheckEdit)ItemOf(column);
            object current = GetRowCellValue(rowHandle, column);
            bool isChecked = Equals(current, item.ValueChecked) || current is bool b && b;
            if (!Validate(rowHandle, column, isChecked ? item.ValueUnchecked : item.ValueChecked, out object value)) return;
            SetRowCellValue(rowHandle, column, value);
            item.RaiseCheckedChanged(EventArgs.Empty);
        }

        internal void OnGridKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) { ShowEditor(); e.Handled = true; }
            else if (e.KeyCode == Keys.Space && FocusedColumn != null && ItemOf(FocusedColumn) is RepositoryItemCheckEdit) { ToggleCheck(FocusedRowHandle, FocusedColumn); e.Handled = true; }
        }

        internal void OnGridChar(KeyPressEventArgs e)
        {
            if (editor != null || char.IsControl(e.KeyChar) || FocusedColumn == null || ItemOf(FocusedColumn) is RepositoryItemCheckEdit) return;
            ShowEditor();
            if (editor is TextEdit te)
            {
                te.Text = e.KeyChar.ToString();
                var box = te.Controls.OfType<TextBox>().FirstOrDefault();
                if (box != null) box.SelectionStart = box.TextLength;
                e.Handled = true;
            }
        }

        internal bool OnDialogKey(Keys keyData)
        {
            if (editor != null)
            {
                if (keyData == Keys.Enter) { CloseEditor(); return true; }
                if (keyData == Keys.Escape) { HideEditor(); return true; }
                if (keyData == Keys.Tab || keyData == (Keys.Tab | Keys.Shift)) { CloseEditor(); return editor != null; }
                return false;
            }
            if (keyData == Keys.Enter && CanEdit(FocusedRowHandle, FocusedColumn)) { ShowEditor(); return editor != null; }
            return false;
        }

        #endregion

        #region grid events

        void Inner_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (IsValidRowHandle(e.RowIndex)) e.Value = GetDisplayText(GetRow(e.RowIndex), (GridColumn)Inner.Columns[e.ColumnIndex].Tag);
        }

        void Inner_CurrentCellChanged(object sender, EventArgs e)
        {
            if (editor != null && (FocusedRowHandle != editorRow || FocusedColumn != editorColumn)) EndEditing();
            if (Inner.CurrentCell != null) focusedColumn = FocusedColumn;
            if (!refreshing) CheckFocusChanged();
        }

        void Inner_SelectionChanged(object sender, EventArgs e)
        {
            // Always reports Refresh with InvalidRowHandle, whereas DevExpress can report Add or
            // Remove together with the row whose selection changed.
            if (!refreshing && IsMultiSelect) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        void Inner_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            var c = Inner.CurrentCell;
            downOnCurrent = c != null && c.RowIndex == e.RowIndex && c.ColumnIndex == e.ColumnIndex;
        }

        void Inner_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0 || Control.ModifierKeys != Keys.None) return;
            var column = (GridColumn)Inner.Columns[e.ColumnIndex].Tag;
            if (ItemOf(column) is RepositoryItemCheckEdit) ToggleCheck(e.RowIndex, column);
            else if (OptionsBehavior.EditorShowMode == EditorShowMode.MouseDown || !IsMultiSelect || downOnCurrent) ShowEditor();
        }

        void Inner_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var column = (GridColumn)Inner.Columns[e.ColumnIndex].Tag;
            if (e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            GridControl.BeginUpdate();
            // A click always sorts by this column alone, flipping between Ascending and
            // Descending. DevExpress also lets Shift+click add a column to the sort and Ctrl+click
            // clear it.
            foreach (var c in Columns) if (c != column) c.SortOrder = ColumnSortOrder.None;
            GridControl.EndUpdate();
            column.SortOrder = order;
        }

        void Inner_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (refreshing || !(e.Column.Tag is GridColumn c)) return;
            c.width = e.Column.Width;
            FitColumns();
        }

        Point ToGrid(Point p) { return new Point(p.X + Inner.Left, p.Y + Inner.Top); }

        /// <summary>What lies at a point of the grid control: the row (or -1), the column, and the kind of place.</summary>
        internal DataGridView.HitTestInfo HitTest(Point gridPoint, out GridColumn column)
        {
            var g = Inner;
            column = null;
            if (g == null) return DataGridView.HitTestInfo.Nowhere;
            var ht = g.HitTest(gridPoint.X - g.Left, gridPoint.Y - g.Top);
            if (ht.ColumnIndex >= 0) column = (GridColumn)g.Columns[ht.ColumnIndex].Tag;
            return ht;
        }

        void Inner_MouseDown(object sender, MouseEventArgs e)
        {
            RaiseMouseDown(new MouseEventArgs(e.Button, e.Clicks, ToGrid(e.Location).X, ToGrid(e.Location).Y, e.Delta));
        }

        void Inner_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var ht = Inner.HitTest(e.X, e.Y);
            if (ht.Type == DataGridViewHitTestType.Cell && !IsRowSelected(ht.RowIndex)) FocusedRowHandle = ht.RowIndex;
            var items = GetPopupMenuItems(ToGrid(e.Location), ht.Type == DataGridViewHitTestType.ColumnHeader ? GridMenuType.Column : ht.RowIndex >= 0 ? GridMenuType.Row : GridMenuType.User);
            if (items == null || items.Count == 0) return;
            var strip = new ContextMenuStrip();
            // Only Caption, Shortcut and Click are carried over. BeginGroup, Enabled, Visible and
            // Image are ignored here, whereas a DevExpress menu shows separators and hides or
            // greys out items by them.
            foreach (var item in items)
            {
                var mi = new ToolStripMenuItem(item.Caption);
                if (item.Shortcut != Shortcut.None) mi.ShortcutKeyDisplayString = new KeysConverter().ConvertToString((Keys)item.Shortcut);
                var menuItem = item;
                mi.Click += (s, a) => menuItem.GenerateClickEvent();
                strip.Items.Add(mi);
            }
            strip.Closed += (s, a) => Inner.BeginInvoke((Action)strip.Dispose);
            strip.Show(Inner, e.Location);
        }

        /// <summary>The items of the context menu for a place of the grid (none unless a view adds them).</summary>
        protected virtual IList<DevExpress.Utils.Menu.DXMenuItem> GetPopupMenuItems(Point gridPoint, GridMenuType menuType) { return null; }

        void Inner_DoubleClick(object sender, EventArgs e)
        {
            var p = Inner.PointToClient(Control.MousePosition);
            RaiseDoubleClick(new DXMouseEventArgs(Control.MouseButtons == MouseButtons.None ? MouseButtons.Left : Control.MouseButtons, 2, ToGrid(p).X, ToGrid(p).Y, 0));
        }

        void Inner_LostFocus(object sender, EventArgs e) { RaiseLostFocus(e); }
        void Inner_ClientSizeChanged(object sender, EventArgs e) { FitColumns(); }
        void Inner_Scroll(object sender, ScrollEventArgs e) { EndEditing(); }

        #endregion

        #region drawing

        AppearanceObject CellAppearance(AppearanceObject source, Font font, bool selected)
        {
            var a = new AppearanceObject();
            a.Font = source.Options.UseFont && source.Font != null ? source.Font : font;
            a.ForeColor = selected ? SystemColors.HighlightText : source.Options.UseForeColor ? source.ForeColor : SystemColors.ControlText;
            a.BackColor = selected ? SystemColors.Highlight : source.Options.UseBackColor ? source.BackColor : SystemColors.Window;
            a.TextOptions.WordWrap = source.TextOptions.WordWrap;
            a.TextOptions.HAlignment = source.TextOptions.HAlignment;
            return a;
        }

        void Inner_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (IsValidRowHandle(e.RowIndex)) PaintRowBackground(e);
        }

        /// <summary>Lets a view draw behind a whole row (a layout card) before its cells.</summary>
        protected virtual void PaintRowBackground(DataGridViewRowPrePaintEventArgs e) { }

        /// <summary>Whether a view drew the row's background, so cells keep it.</summary>
        protected virtual bool IsRowBackgroundDrawn(int rowHandle) { return false; }

        void Inner_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var g = Inner;
            if (e.RowIndex < 0 && e.ColumnIndex >= 0) { PaintHeader(e, (GridColumn)g.Columns[e.ColumnIndex].Tag); return; }
            if (e.ColumnIndex < 0) { if (IsValidRowHandle(e.RowIndex)) PaintRowHeader(e); return; }
            if (!IsValidRowHandle(e.RowIndex)) return;
            int h = e.RowIndex;
            var column = (GridColumn)g.Columns[e.ColumnIndex].Tag;
            bool selected = IsMultiSelect ? (e.State & DataGridViewElementStates.Selected) != 0 : h == FocusedRowHandle && OptionsSelection.EnableAppearanceFocusedRow;
            var appearance = CellAppearance(column.AppearanceCell, g.Font, selected);
            object value = GetRowCellValue(h, column);
            var align = new RowCellAlignmentEventArgs(h, column, value, appearance.TextOptions.HAlignment);
            RowCellDefaultAlignment?.Invoke(this, align);
            appearance.TextOptions.HAlignment = align.HorzAlignment;
            var args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, appearance, h, column, value, GetRowCellDisplayText(h, column));
            args.DefaultDrawAction = () => DrawCell(args, h, column, value, selected);
            RaiseCustomDrawCell(args);
            if (!args.Handled) DrawCell(args, h, column, value, selected);
            e.Handled = true;
        }

        /// <summary>Raises the view's cell events (style, custom draw) for a cell about to be drawn.</summary>
        protected abstract void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e);

        void DrawCell(RowCellCustomDrawEventArgs e, int rowHandle, GridColumn column, object value, bool selected)
        {
            var gr = e.Cache.Graphics;
            var r = e.Bounds;
            var a = e.Appearance;
            if (!IsRowBackgroundDrawn(rowHandle) || selected) e.Cache.FillRectangle(a.BackColor, r);
            using (var pen = new Pen(Inner.GridColor))
            {
                if (OptionsView.ShowHorizontalLines != DefaultBoolean.False) gr.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                if (OptionsView.ShowVerticalLines != DefaultBoolean.False) gr.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            }
            if (!IsFieldShown(rowHandle, column)) return;
            var item = ItemOf(column);
            if (value is DBNull) value = null;
            if (item is RepositoryItemCheckEdit check)
            {
                bool on = Equals(value, check.ValueChecked) || value is bool b && b;
                ControlPaint.DrawCheckBox(gr, new Rectangle(r.Left + (r.Width - 13) / 2, r.Top + (r.Height - 13) / 2, 13, 13), on ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
                return;
            }
            if (value is Image img)
            {
                float scale = Math.Min(1f, Math.Min((r.Width - 2f) / img.Width, (r.Height - 2f) / img.Height));
                int w = (int)(img.Width * scale), ht = (int)(img.Height * scale);
                gr.DrawImage(img, r.Left + (r.Width - w) / 2, r.Top + (r.Height - ht) / 2, w, ht);
                return;
            }
            var pad = this is GridView gv ? gv.UserCellPadding : Padding.Empty;
            var tr = new Rectangle(r.Left + 2 + pad.Left, r.Top + pad.Top, r.Width - 4 - pad.Horizontal, r.Height - 1 - pad.Vertical);
            if (item is RepositoryItemColorEdit && value is Color color)
            {
                using (var b = new SolidBrush(color)) gr.FillRectangle(b, tr.Left, tr.Top + (tr.Height - 12) / 2, 20, 12);
                tr = new Rectangle(tr.Left + 24, tr.Top, tr.Width - 24, tr.Height);
            }
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            var halign = a.TextOptions.HAlignment;
            if (halign == HorzAlignment.Default && value != null && !(value is string) && value is IConvertible && !(value is bool) && !(value is DateTime) && !value.GetType().IsEnum) halign = HorzAlignment.Far;
            flags |= halign == HorzAlignment.Far ? TextFormatFlags.Right : halign == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            if (Inner.AutoSizeRowsMode != DataGridViewAutoSizeRowsMode.None && a.TextOptions.WordWrap != WordWrap.NoWrap) flags |= TextFormatFlags.WordBreak;
            TextRenderer.DrawText(gr, e.DisplayText, a.Font, tr, a.ForeColor, flags);
            if (rowHandle == FocusedRowHandle && column == FocusedColumn && Inner.Focused && this is GridView gv2 && gv2.FocusRectStyle == DrawFocusRectStyle.CellFocus)
                ControlPaint.DrawFocusRectangle(gr, Rectangle.Inflate(r, -1, -1));
        }

        void PaintHeader(DataGridViewCellPaintingEventArgs e, GridColumn column)
        {
            var a = CellAppearance(column.AppearanceHeader, Inner.ColumnHeadersDefaultCellStyle.Font ?? Inner.Font, false);
            var args = new ColumnHeaderCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, a, column);
            args.DefaultDrawAction = () => DrawHeader(e, args);
            RaiseCustomDrawHeader(args);
            if (!args.Handled) DrawHeader(e, args);
            e.Handled = true;
        }

        /// <summary>Raises the view's event for a column header (a field caption in cards) about to be drawn.</summary>
        protected abstract void RaiseCustomDrawHeader(ColumnHeaderCustomDrawEventArgs e);

        /// <summary>Whether a view shows the column's caption (a layout field may hide it).</summary>
        protected virtual bool IsCaptionShown(GridColumn column) { return true; }

        void DrawHeader(DataGridViewCellPaintingEventArgs e, ColumnHeaderCustomDrawEventArgs args)
        {
            e.PaintBackground(e.CellBounds, false);
            var column = args.Column;
            if (args.Appearance.ForeColor == Color.Transparent || !IsCaptionShown(column)) return;
            // The sort order is shown as a triangle character appended to the caption, not as a
            // sort glyph as DevExpress draws it.
            string text = column.GetCaption() + (column.SortOrder == ColumnSortOrder.Ascending ? " \u25B2" : column.SortOrder == ColumnSortOrder.Descending ? " \u25BC" : "");
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.Left;
            if (OptionsView.ColumnHeaderAutoHeight == DefaultBoolean.True) flags |= TextFormatFlags.WordBreak;
            TextRenderer.DrawText(e.Graphics, text, args.Appearance.Font, Rectangle.Inflate(e.CellBounds, -3, 0), args.Appearance.ForeColor, flags);
        }

        /// <summary>Lets a view draw a row's header (a card caption); the indicator is drawn otherwise.</summary>
        protected virtual void PaintRowHeader(DataGridViewCellPaintingEventArgs e) { }

        #endregion
    }

    /// <summary>Arguments of a custom draw event: the graphics, the bounds and the appearance; Handled skips the default drawing.</summary>
    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
        internal Action DefaultDrawAction;
        /// <summary>Draws the element the default way (a handler then usually draws over it).</summary>
        public void DefaultDraw() { DefaultDrawAction?.Invoke(); }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
            : base(cache, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowCellAlignmentEventArgs : EventArgs
    {
        public RowCellAlignmentEventArgs(int rowHandle, GridColumn column, object cellValue, HorzAlignment horzAlignment) { RowHandle = rowHandle; Column = column; CellValue = cellValue; HorzAlignment = horzAlignment; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public HorzAlignment HorzAlignment { get; set; }
    }
    public delegate void RowCellAlignmentEventHandler(object sender, RowCellAlignmentEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>Asks whether a list row is shown; set Handled for Visible to count.</summary>
    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow) { ListSourceRow = listSourceRow; }
        public int ListSourceRow { get; }
        public bool Visible { get; set; } = true;
        public bool Handled { get; set; }
    }
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public Columns.GridColumn Column { get; internal set; }
    }
}

// Stand-in for DevExpress (DevExpress.XtraTreeList), written for this project on plain WinForms: a painted
// tree of the records of a flat list linked by KeyFieldName/ParentFieldName, with columns and in-place editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraEditors.Container
{
    /// <summary>Base of the controls that edit their cells with repository items.</summary>
    public class EditorContainer : BaseControl
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// The controller and the menu manager are only stored: this stub shows no tool tips or
        /// context menus, whereas DevExpress uses them for hints and popup menus.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }
        public object MenuManager { get; set; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(Rectangle bounds) { Bounds = bounds; ContentRect = bounds; }
        public Rectangle Bounds { get; }
        public Rectangle ContentRect { get; }
    }
}

namespace DevExpress.Data
{
    public class ParseFindPanelTextEventArgs : EventArgs
    {
        public ParseFindPanelTextEventArgs(string findPanelText) { FindPanelText = findPanelText; }
        public string FindPanelText { get; }
        public bool Handled { get; set; }
    }
    public delegate void ParseFindPanelTextEventHandler(object sender, ParseFindPanelTextEventArgs e);
}

namespace DevExpress.XtraTreeList.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    /// <summary>
    /// This stub reads only AllowEdit, ReadOnly and AllowFocus. AllowSort, ShowInCustomizationForm
    /// and ShowInExpressionEditor change nothing, whereas DevExpress uses them for header sorting
    /// and its customization and expression dialogs.
    /// </summary>
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class TreeListColumn
    {
        internal TreeList Owner;
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int MinWidth { get; set; } = 20;
        public string CustomizationCaption { get; set; } = "";
        public string ToolTip { get; set; } = "";
        /// <summary>
        /// Width is a plain value here: it is not held at MinWidth or above, and the control is not
        /// repainted. In DevExpress, a column keeps at least MinWidth.
        /// </summary>
        public int Width { get; set; } = 120;
        /// <summary>
        /// Setting VisibleIndex directly neither renumbers the other columns nor repaints in this
        /// stub; DevExpress shifts the other visible columns to keep the order and redraws.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public bool Visible { get { return VisibleIndex >= 0; } set { if (value == Visible) return; VisibleIndex = value ? Owner?.Columns.Count(c => c.Visible) ?? 0 : -1; Owner?.Invalidate(); } }
        public Type ColumnType { get; internal set; } = typeof(object);
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// Changing SortOrder does not re-sort here. The order changes only when nodes are next
        /// rebuilt from the data source, and unbound nodes are never sorted; DevExpress re-sorts at
        /// once.
        /// </summary>
        public SortOrder SortOrder { get; set; }
        public DevExpress.XtraGrid.ColumnFilterMode FilterMode { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        public int AbsoluteIndex => Owner?.Columns.IndexOf(this) ?? -1;
        public TreeList TreeList => Owner;
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        readonly List<TreeListColumn> list = new List<TreeListColumn>();
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public int Count => list.Count;
        public TreeListColumn this[int index] => list[index];
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? list.FirstOrDefault(c => c.Name == fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) { return list.FirstOrDefault(c => c.FieldName == fieldName); }
        public TreeListColumn ColumnByName(string name) { return list.FirstOrDefault(c => c.Name == name); }
        public TreeListColumn Add() { var c = new TreeListColumn { FieldName = "Column" + list.Count }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName, string caption) { var c = AddField(fieldName); c.Caption = caption; return c; }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Name = "col" + fieldName, Caption = fieldName }; Add(c); c.Visible = true; return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public void Add(TreeListColumn column) { column.Owner = owner; list.Add(column); owner.ColumnsChanged(); }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(TreeListColumn column) { list.Remove(column); owner.ColumnsChanged(); }
        public void Clear() { list.Clear(); owner.ColumnsChanged(); }
        public int IndexOf(TreeListColumn column) { return list.IndexOf(column); }
        public IEnumerator<TreeListColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>The child nodes of a node (or the root nodes of a tree).</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> List = new List<TreeListNode>();
        readonly TreeList treeList;
        readonly TreeListNode parent;
        internal TreeListNodes(TreeList treeList, TreeListNode parent) { this.treeList = treeList; this.parent = parent; }
        public int Count => List.Count;
        public TreeListNode this[int index] => List[index];
        public TreeListNode FirstNode => Count > 0 ? List[0] : null;
        public TreeListNode LastNode => Count > 0 ? List[Count - 1] : null;
        public TreeListNode ParentNode => parent;
        /// <summary>Adds an unbound node holding the given cell values (one value, or one per column).</summary>
        public TreeListNode Add(object nodeData) { return treeList.AppendNode(nodeData, parent); }
        public void Remove(TreeListNode node) { if (List.Remove(node)) { node.ParentNode = null; treeList.NodeStateChanged(); } }
        public void Clear() { foreach (var n in List) n.ParentNode = null; List.Clear(); treeList.NodeStateChanged(); }
        public int IndexOf(TreeListNode node) { return List.IndexOf(node); }
        internal void Put(TreeListNode node) { node.ParentNode = parent; List.Add(node); }
        public IEnumerator<TreeListNode> GetEnumerator() { return List.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A record of the tree's data source in its place in the tree.</summary>
    public class TreeListNode
    {
        bool expanded;
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        internal TreeListNode(TreeList treeList, object record, int id) { TreeList = treeList; Record = record; Id = id; Nodes = new TreeListNodes(treeList, this); }
        public TreeList TreeList { get; }
        internal object Record { get; }
        public int Id { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }
        /// <summary>
        /// Checked is a plain flag here: no check box is drawn, and nothing is repainted or raised.
        /// In DevExpress, the value is shown in the node's check box.
        /// </summary>
        public bool Checked { get; set; }
        public TreeListNode NextNode { get { var list = ParentNode?.Nodes ?? TreeList.Nodes; int i = list.IndexOf(this); return i >= 0 && i + 1 < list.Count ? list[i + 1] : null; } }

        public bool HasChildren => Nodes.Count > 0;
        public TreeListNode FirstNode => Nodes.FirstNode;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        /// <summary>
        /// Setting Visible only stores the flag; the scroll size and painting catch up later, as
        /// FilterNodes does. DevExpress lays the tree out again at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public bool Expanded { get { return expanded; } set { if (expanded == value) return; expanded = value; TreeList.NodeStateChanged(); } }
        public bool Focused => TreeList.FocusedNode == this;
        public bool Selected { get { return IsSelected; } set { if (value) TreeList.SelectNode(this); else TreeList.UnselectNode(this); } }
        public bool IsSelected => TreeList.Selection.Contains(this);
        public void Expand() { Expanded = true; }
        public void Collapse() { Expanded = false; }
        public void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); }

        public object this[object columnOrField]
        {
            get { return GetValue(columnOrField); }
            set { SetValue(columnOrField, value); }
        }

        public object GetValue(object columnOrField)
        {
            if (Record != null) return TreeList.GetFieldValue(Record, FieldOf(columnOrField));
            return Values.TryGetValue(FieldOf(columnOrField), out var v) ? v : null;
        }

        public void SetValue(object columnOrField, object value)
        {
            if (Record != null) TreeList.SetFieldValue(Record, FieldOf(columnOrField), value);
            else { Values[FieldOf(columnOrField)] = value; TreeList.RefreshNode(this); }
        }
        public string GetDisplayText(object columnOrField)
        {
            var column = columnOrField as TreeListColumn ?? TreeList.Columns[FieldOf(columnOrField)];
            return TreeList.GetDisplayText(this, column);
        }

        string FieldOf(object columnOrField)
        {
            if (columnOrField is TreeListColumn c) return c.FieldName;
            if (columnOrField is int i) return TreeList.Columns[i].FieldName;
            return Convert.ToString(columnOrField);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>Work done on each node by TreeList.NodesIterator.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) { return true; }
    }

    public class TreeListNodesIterator
    {
        readonly TreeList treeList;
        internal TreeListNodesIterator(TreeList treeList) { this.treeList = treeList; }
        public void DoOperation(TreeListOperation operation) { Visit(treeList.Nodes, operation); }
        public void DoOperation(Action<TreeListNode> operation) { foreach (var n in treeList.GetNodeList()) operation(n); }
        void Visit(IEnumerable<TreeListNode> nodes, TreeListOperation operation)
        {
            foreach (var n in nodes.ToList())
            {
                operation.Execute(n);
                if (operation.NeedsVisitChildren(n)) Visit(n.Nodes, operation);
            }
        }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class RowInfo
    {
        internal RowInfo(TreeListNode node, Rectangle bounds) { Node = node; Bounds = bounds; }
        public TreeListNode Node { get; }
        public Rectangle Bounds { get; }
    }

    public class TreeListViewInfo
    {
        readonly TreeList treeList;
        internal TreeListViewInfo(TreeList treeList) { this.treeList = treeList; }
        public RowInfo GetRowInfoByPoint(Point pt)
        {
            var hit = treeList.CalcHitInfo(pt);
            return hit.Node == null ? null : new RowInfo(hit.Node, treeList.RowBounds(hit.Node));
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum TreeListMultiSelectMode { RowSelect, CellSelect }
    public enum DropNodesMode { Default, Standard, Advanced }
    public enum DragNodesMode { None, Single, Multiple }
    public enum FindPanelBehavior { Default, Filter, Search }
    public enum FilterMode { Default, Standard, Smart, Extended, ParentBranch, EntireBranch, Matches }
    public enum HitInfoType { None, Empty, Cell, Button, Column, RowIndicator, Row }

    /// <summary>
    /// Only MultiSelect is read by this stub. MultiSelectMode and EnableAppearanceFocusedCell
    /// change nothing, whereas DevExpress uses them for cell selection and for drawing the focused
    /// cell.
    /// </summary>
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } public TreeListMultiSelectMode MultiSelectMode { get; set; } public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; public bool KeepSelectedOnClick { get; set; } = true; public bool EnableFiltering { get; set; } }
    /// <summary>
    /// This stub does no drag and drop, so these values have no effect and BeforeDropNode is never
    /// raised; DevExpress lets nodes be dragged when DragNodesMode is not None.
    /// </summary>
    public class TreeListOptionsDragAndDrop { public DropNodesMode DropNodesMode { get; set; } public DragNodesMode DragNodesMode { get; set; } }
    public class TreeListOptionsFind { public FindPanelBehavior Behavior { get; set; } public bool AlwaysVisible { get; set; } }
    public class TreeListOptionsFilter { public FilterMode FilterMode { get; set; } public bool AllowFilterEditor { get; set; } = true; }
    /// <summary>
    /// ShowAutoFilterRow and ShowIndicator are not read here, so neither an auto filter row nor an
    /// indicator column is drawn. DevExpress shows the indicator by default.
    /// </summary>
    public class TreeListOptionsView { public bool ShowAutoFilterRow { get; set; } public bool ShowIndicator { get; set; } = true; public bool ShowColumns { get; set; } = true; }
    public class TreeListOptionsCustomization { public bool AllowSort { get; set; } = true; }
    public class TreeListOptionsLayout { public bool AddNewColumns { get; set; } = true; public bool RemoveOldColumns { get; set; } = true; public bool StoreAppearance { get; set; } }
    public class TreeListOptionsMenu { public bool ShowExpandCollapseItems { get; set; } = true; }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FilterNodeEventArgs : EventArgs
    {
        public FilterNodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public bool Handled { get; set; }
    }
    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);

    public class BeforeDropNodeEventArgs : CancelEventArgs
    {
        public BeforeDropNodeEventArgs(TreeListNode sourceNode, TreeListNode destinationNode) { SourceNode = sourceNode; DestinationNode = destinationNode; }
        public TreeListNode SourceNode { get; }
        public TreeListNode DestinationNode { get; }
    }
    public delegate void BeforeDropNodeEventHandler(object sender, BeforeDropNodeEventArgs e);

    /// <summary>Arguments of CustomDrawNodeCell: set Appearance and call DefaultDraw, or draw and set Handled.</summary>
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        readonly TreeList owner;
        internal CustomDrawNodeCellEventArgs(TreeList owner, GraphicsCache cache, TreeListNode node, TreeListColumn column, Rectangle bounds, string text)
        {
            this.owner = owner; Cache = cache; Node = node; Column = column; Bounds = bounds; CellText = text;
            EditViewInfo = new XtraEditors.ViewInfo.BaseEditViewInfo(bounds);
        }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public Rectangle Bounds { get; }
        public string CellText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraEditors.ViewInfo.BaseEditViewInfo EditViewInfo { get; }
        public bool Handled { get; set; }
        public void DefaultDraw() { owner.DrawCell(this); Handled = true; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node, TreeListColumn column, HitInfoType type) { Node = node; Column = column; HitInfoType = type; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public HitInfoType HitInfoType { get; }
        public bool InRow => Node != null;
        public bool InRowCell => Node != null && Column != null && HitInfoType == HitInfoType.Cell;
    }

    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> List = new List<TreeListNode>();
        public int Count => List.Count;
        public TreeListNode this[int index] => List[index];
        public bool Contains(TreeListNode node) { return List.Contains(node); }
        public IEnumerator<TreeListNode> GetEnumerator() { return List.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Tree of the records of DataSource: a record is the child of the one whose KeyFieldName value equals its
    /// ParentFieldName value. Columns are made for the record's properties; cells are edited by the column's ColumnEdit.</summary>
    public class TreeList : XtraEditors.Container.EditorContainer, ISupportInitialize
    {
        const int Indent = 16, HeaderHeight = 22;
        object dataSource;
        IList records;
        string keyFieldName = "ID", parentFieldName = "ParentID";
        TreeListNodes nodes;
        bool dirty = true;
        int nextId;
        bool Stale => dirty && dataSource != null;
        int updates;
        TreeListNode focusedNode;
        TreeListColumn focusedColumn;
        readonly Panel findPanel = new Panel { Dock = DockStyle.Top, Height = 26, Visible = false };
        readonly TextBox findBox = new TextBox { Dock = DockStyle.Fill };

        public TreeList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            AutoScroll = true;
            Columns = new TreeListColumnCollection(this);
            nodes = new TreeListNodes(this, null);
            NodesIterator = new TreeListNodesIterator(this);
            ViewInfo = new TreeListViewInfo(this);
            findPanel.Controls.Add(findBox);
            Controls.Add(findPanel);
            findBox.TextChanged += (s, e) => ApplyFindText(findBox.Text);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodesIterator NodesIterator { get; }
        public TreeListViewInfo ViewInfo { get; }
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        /// <summary>
        /// Images come only from an ImageCollection in SelectImageList, indexed by the record's
        /// ImageIndexFieldName value. A WinForms ImageList there, StateImageList and unbound nodes
        /// draw no image here, whereas DevExpress accepts either kind of list.
        /// </summary>
        public string ImageIndexFieldName { get; set; } = "ImageIndex";
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }
        public BaseEdit ActiveEditor { get; private set; }
        public string FindFilterText { get; private set; } = "";
        public bool IsFindPanelVisible => findPanel.Visible;
        int RowHeight => Math.Max(20, Font.Height + 6);

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event EventHandler SelectionChanged;
        public event FilterNodeEventHandler FilterNode;
        public event BeforeDropNodeEventHandler BeforeDropNode;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event DevExpress.Data.ParseFindPanelTextEventHandler ParseFindPanelText;
        public event EventHandler FocusedColumnChanged;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                // Changes are followed only for an IBindingList or a BindingSource. A DataTable
                // assigned directly is neither, so here its later changes show only after
                // RefreshDataSource, while DevExpress follows them through the table's view.
                if (dataSource is IBindingList oldList) oldList.ListChanged -= ListChanged;
                else if (dataSource is BindingSource oldSource) oldSource.ListChanged -= ListChanged;
                dataSource = value;
                if (value is BindingSource bs) bs.ListChanged += ListChanged;
                else if (value is IBindingList bl) bl.ListChanged += ListChanged;
                if (value != null && Columns.Count == 0) PopulateColumns();
                Invalidate(true);
            }
        }

        public string KeyFieldName { get { return keyFieldName; } set { keyFieldName = value; Invalidate(true); } }
        public string ParentFieldName { get { return parentFieldName; } set { parentFieldName = value; Invalidate(true); } }

        public TreeListNodes Nodes { get { EnsureNodes(); return nodes; } }

        public List<TreeListColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { Invalidate(); return; }
            Invalidate(true);
        }

        new void Invalidate(bool rebuild) { if (rebuild) dirty = true; if (updates == 0) base.Invalidate(); }

        internal void ColumnsChanged() { Invalidate(); }
        internal void NodeStateChanged() { if (updates == 0) { UpdateScroll(); base.Invalidate(); } }

        /// <summary>Makes a column for each property of the records.</summary>
        public void PopulateColumns()
        {
            // This stub also makes columns for the key and parent fields; DevExpress leaves those
            // service fields out unless OptionsBehavior.PopulateServiceColumns is set.
            var props = ListBindingHelper.GetListItemProperties(dataSource);
            foreach (PropertyDescriptor p in props)
            {
                if (Columns.ColumnByFieldName(p.Name) != null || !p.IsBrowsable) continue;
                var c = Columns.AddField(p.Name);
                c.ColumnType = p.PropertyType;
                c.Caption = p.DisplayName;
            }
        }

        static PropertyDescriptor Property(object record, string field)
        {
            return record == null || string.IsNullOrEmpty(field) ? null : TypeDescriptor.GetProperties(record).Find(field, true);
        }

        internal object GetFieldValue(object record, string field) { return Property(record, field)?.GetValue(record); }

        internal void SetFieldValue(object record, string field, object value)
        {
            var p = Property(record, field);
            if (p == null || p.IsReadOnly) return;
            p.SetValue(record, BaseEdit.ConvertTo(value, p.PropertyType, false, true));
            base.Invalidate();
        }

        /// <summary>Rebuilds the nodes from the records, keeping the expanded, focused and selected states by key.</summary>
        void EnsureNodes()
        {
            if (!dirty || dataSource == null) return;
            dirty = false;
            var expanded = new HashSet<object>(); object focusedKey = null; var selected = new List<object>();
            foreach (var n in AllNodes(nodes)) if (n.Expanded) expanded.Add(GetFieldValue(n.Record, keyFieldName) ?? n);
            if (focusedNode != null) focusedKey = GetFieldValue(focusedNode.Record, keyFieldName);
            foreach (var n in Selection) selected.Add(GetFieldValue(n.Record, keyFieldName));

            nodes = new TreeListNodes(this, null);
            records = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            var byKey = new Dictionary<object, TreeListNode>();
            var all = new List<TreeListNode>();
            if (records != null)
                for (int i = 0; i < records.Count; i++)
                {
                    var node = new TreeListNode(this, records[i], i);
                    all.Add(node);
                    var key = GetFieldValue(records[i], keyFieldName);
                    if (key != null && !byKey.ContainsKey(Normal(key))) byKey[Normal(key)] = node;
                }
            foreach (var node in all)
            {
                var parentKey = GetFieldValue(node.Record, parentFieldName);
                if (parentKey != null && byKey.TryGetValue(Normal(parentKey), out var parent) && parent != node && !IsAncestor(node, parent))
                    parent.Nodes.Put(node);
                else nodes.Put(node);
            }
            // Only the first column with a sort order is used here; DevExpress sorts by every
            // sorted column in turn.
            var sortColumn = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            if (sortColumn != null) Sort(nodes, sortColumn);
            foreach (var n in all)
            {
                var key = GetFieldValue(n.Record, keyFieldName);
                if (expanded.Contains(key ?? n)) n.Expanded = true;
            }
            focusedNode = focusedKey == null ? null : FindNodeByKeyID(focusedKey);
            Selection.List.Clear();
            foreach (var k in selected) { var n = FindNodeByKeyID(k); if (n != null) Selection.List.Add(n); }
            if (focusedNode == null && nodes.Count > 0) SetFocusedNode(nodes[0]);
            UpdateScroll();
        }

        static object Normal(object key) { return key is IConvertible && !(key is string) && !(key is bool) ? (object)Convert.ToDecimal(key) : key; }
        static bool IsAncestor(TreeListNode node, TreeListNode of) { for (var p = of; p != null; p = p.ParentNode) if (p == node) return true; return false; }

        void Sort(TreeListNodes list, TreeListColumn column)
        {
            var sorted = list.List.OrderBy(n => n.GetValue(column) as IComparable, Comparer<IComparable>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : a.CompareTo(b))).ToList();
            if (column.SortOrder == SortOrder.Descending) sorted.Reverse();
            list.List.Clear(); list.List.AddRange(sorted);
            foreach (var n in list) Sort(n.Nodes, column);
        }

        static IEnumerable<TreeListNode> AllNodes(IEnumerable<TreeListNode> list)
        {
            foreach (var n in list) { yield return n; foreach (var c in AllNodes(n.Nodes)) yield return c; }
        }

        /// <summary>Every node, depth first.</summary>
        public List<TreeListNode> GetNodeList() { return AllNodes(Nodes).ToList(); }

        public TreeListNode FindNodeByKeyID(object key)
        {
            if (key == null) return null;
            EnsureNodes();
            var k = Normal(key);
            return AllNodes(nodes).FirstOrDefault(n => Equals(Normal(GetFieldValue(n.Record, keyFieldName) ?? new object()), k));
        }

        /// <summary>Adds an unbound node: nodeData is one value or one value per column.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, null, nextId++);
            var values = nodeData as object[] ?? new[] { nodeData };
            for (int i = 0; i < values.Length && i < Columns.Count; i++) node.Values[Columns[i].FieldName] = values[i];
            (parentNode?.Nodes ?? nodes).Put(node);
            NodeStateChanged();
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, parentNodeId < 0 ? null : FindNodeByID(parentNodeId)); }
        public TreeListNode AppendNode(object nodeData, int parentNodeId, object tag) { var n = AppendNode(nodeData, parentNodeId); n.Tag = tag; return n; }
        public void ClearNodes() { nodes = new TreeListNodes(this, null); focusedNode = null; Selection.List.Clear(); NodeStateChanged(); }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }

        public TreeListNode FindNodeByID(int id) { return AllNodes(Nodes).FirstOrDefault(n => n.Id == id); }
        public object GetDataRecordByNode(TreeListNode node) { return node?.Record; }

        /// <summary>The nodes drawn, in order: visible nodes whose parents are all expanded.</summary>
        List<TreeListNode> Rows()
        {
            var rows = new List<TreeListNode>();
            void Add(IEnumerable<TreeListNode> list) { foreach (var n in list) { if (!n.Visible) continue; rows.Add(n); if (n.Expanded) Add(n.Nodes); } }
            Add(Nodes);
            return rows;
        }

        public TreeListNode FocusedNode { get { EnsureNodes(); return focusedNode; } set { SetFocusedNode(value); } }

        public void SetFocusedNode(TreeListNode node)
        {
            EnsureNodes();
            if (node == focusedNode) return;
            EndEditing();
            var old = focusedNode;
            focusedNode = node;
            for (var p = node?.ParentNode; p != null; p = p.ParentNode) p.Expanded = true;
            if (!OptionsSelection.MultiSelect || Selection.Count == 0 || !OptionsBehavior.KeepSelectedOnClick)
            {
                Selection.List.Clear();
                if (node != null) Selection.List.Add(node);
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
            MakeNodeVisible(node);
            base.Invalidate();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        public TreeListColumn FocusedColumn
        {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set { if (focusedColumn == value) return; EndEditing(); focusedColumn = value; base.Invalidate(); FocusedColumnChanged?.Invoke(this, EventArgs.Empty); }
        }

        public void SelectNode(TreeListNode node)
        {
            if (node == null || Selection.Contains(node)) return;
            if (!OptionsSelection.MultiSelect) Selection.List.Clear();
            Selection.List.Add(node);
            base.Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void UnselectNode(TreeListNode node) { if (Selection.List.Remove(node)) { base.Invalidate(); SelectionChanged?.Invoke(this, EventArgs.Empty); } }
        public void ClearSelection() { if (Selection.Count == 0) return; Selection.List.Clear(); base.Invalidate(); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        public void SelectAll() { Selection.List.Clear(); Selection.List.AddRange(GetNodeList()); base.Invalidate(); SelectionChanged?.Invoke(this, EventArgs.Empty); }

        public void ExpandAll() { BeginUpdate(); foreach (var n in GetNodeList()) if (n.HasChildren) n.Expanded = true; EndUpdate(); }
        public void CollapseAll() { BeginUpdate(); foreach (var n in GetNodeList()) n.Expanded = false; EndUpdate(); }
        public void RefreshNode(TreeListNode node) { base.Invalidate(); }
        public void RefreshDataSource() { Invalidate(true); }
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (updates > 0) updates--; if (updates == 0) { UpdateScroll(); base.Invalidate(); } }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub; in DevExpress they hold back updates and
        /// binding while designer code sets the control up.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Asks FilterNode for each node; a node not handled stays visible.</summary>
        public void FilterNodes()
        {
            foreach (var n in GetNodeList())
            {
                var e = new FilterNodeEventArgs(n);
                FilterNode?.Invoke(this, e);
                if (!e.Handled) n.Visible = MatchesFind(n) || OptionsFind.Behavior != FindPanelBehavior.Filter;
            }
            UpdateScroll();
            base.Invalidate();
        }

        bool MatchesFind(TreeListNode n)
        {
            if (string.IsNullOrEmpty(FindFilterText)) return true;
            if (VisibleColumns.Any(c => (GetDisplayText(n, c) ?? "").IndexOf(FindFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0)) return true;
            return n.Nodes.Any(MatchesFind);
        }

        public void ShowFindPanel() { findPanel.Visible = true; findBox.Focus(); }
        public void HideFindPanel() { findBox.Text = ""; findPanel.Visible = false; }

        void ApplyFindText(string text)
        {
            FindFilterText = text ?? "";
            var e = new DevExpress.Data.ParseFindPanelTextEventArgs(FindFilterText);
            ParseFindPanelText?.Invoke(this, e);
            if (!e.Handled) FilterNodes();
        }

        /// <summary>
        /// This stub stores only each column's name, field, caption, visibility, width and sort
        /// order, in its own XML. DevExpress writes its own serializer format with many more
        /// settings, and RestoreLayout here refuses such a file because its root element differs.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var doc = new XElement("TreeListLayout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""), new XAttribute("Caption", c.Caption ?? ""),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width), new XAttribute("SortOrder", c.SortOrder))));
            doc.Save(stream);
        }

        public void RestoreLayoutFromStream(Stream stream) { RestoreLayout(XElement.Load(stream)); }
        public void RestoreLayoutFromXml(string xmlFile) { RestoreLayout(XElement.Load(xmlFile)); }

        void RestoreLayout(XElement doc)
        {
            if (doc.Name != "TreeListLayout") throw new InvalidDataException("Not a tree list layout");
            var seen = new HashSet<TreeListColumn>();
            foreach (var e in doc.Elements("Column"))
            {
                string field = (string)e.Attribute("FieldName"), name = (string)e.Attribute("Name");
                var c = Columns.ColumnByName(name) ?? Columns.ColumnByFieldName(field);
                if (c == null)
                {
                    if (!OptionsLayout.AddNewColumns) continue;
                    c = Columns.AddField(field); c.Name = name;
                }
                c.Caption = (string)e.Attribute("Caption");
                c.Width = (int)e.Attribute("Width");
                c.VisibleIndex = (int)e.Attribute("VisibleIndex");
                c.Visible = (bool)e.Attribute("Visible");
                c.SortOrder = (SortOrder)Enum.Parse(typeof(SortOrder), (string)e.Attribute("SortOrder"));
                seen.Add(c);
            }
            if (OptionsLayout.RemoveOldColumns) foreach (var c in Columns.Where(c => !seen.Contains(c)).ToList()) Columns.Remove(c);
            Invalidate(true);
        }

        // ---- editing ----

        /// <summary>Opens the focused column's editor over the focused cell.</summary>
        public void ShowEditor()
        {
            var node = FocusedNode; var column = FocusedColumn;
            if (node == null || column == null || ActiveEditor != null || !OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit) return;
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (e.Cancel) return;
            // Without a ColumnEdit, every column is edited as text here. DevExpress picks a
            // default editor from the column's type, such as a check box for Boolean or a date
            // editor for DateTime.
            var item = column.ColumnEdit ?? new RepositoryItemTextEdit();
            var editor = item.CreateEditor();
            editor.EditValue = node.GetValue(column);
            editor.IsModified = false;
            if (column.OptionsColumn.ReadOnly) editor.Properties.ReadOnly = true;
            editor.Bounds = CellBounds(node, column);
            editor.KeyDown += (s, k) => { if (k.KeyCode == Keys.Enter) { CloseEditor(); if (ActiveEditor == null) Focus(); } else if (k.KeyCode == Keys.Escape) { HideEditor(); Focus(); } };
            editor.Leave += (s, a) => EndEditing();
            ActiveEditor = editor;
            Controls.Add(editor);
            editor.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Writes the editor's value to the record, converted to the field's type. A value that can't be converted
        /// or that the record refuses is not written: the error is shown in the editor.</summary>
        public bool PostEditor()
        {
            var editor = ActiveEditor;
            if (editor == null || !editor.IsModified || focusedNode == null || FocusedColumn == null || FocusedColumn.OptionsColumn.ReadOnly) return true;
            try { focusedNode.SetValue(FocusedColumn, editor.EditValue); }
            catch (Exception e) { editor.ErrorText = BaseEdit.ErrorMessage(e); return false; }
            editor.IsModified = false;
            return true;
        }

        /// <summary>Writes the editor's value and closes it; a refused value keeps it open.</summary>
        public void CloseEditor()
        {
            if (ActiveEditor != null && PostEditor()) HideEditor();
        }

        /// <summary>Writes the editor's value when it is taken, and closes the editor in any case (focus moved elsewhere).</summary>
        void EndEditing() { PostEditor(); HideEditor(); }

        public void HideEditor()
        {
            var editor = ActiveEditor;
            if (editor == null) return;
            ActiveEditor = null;
            Controls.Remove(editor);
            editor.Dispose();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
            base.Invalidate();
        }

        // ---- geometry ----

        int Top0 => (findPanel.Visible ? findPanel.Height : 0) + (OptionsView.ShowColumns ? HeaderHeight : 0) + AutoScrollPosition.Y;

        void UpdateScroll()
        {
            if (Stale) return;
            AutoScrollMinSize = new Size(VisibleColumns.Sum(c => c.Width), Rows().Count * RowHeight + HeaderHeight);
        }

        internal Rectangle RowBounds(TreeListNode node)
        {
            int i = Rows().IndexOf(node);
            return i < 0 ? Rectangle.Empty : new Rectangle(AutoScrollPosition.X, Top0 + i * RowHeight, Math.Max(ClientSize.Width, AutoScrollMinSize.Width), RowHeight);
        }

        Rectangle CellBounds(TreeListNode node, TreeListColumn column)
        {
            var row = RowBounds(node);
            int x = AutoScrollPosition.X;
            var columns = VisibleColumns;
            foreach (var c in columns)
            {
                int w = c.Width, left = x;
                if (c == columns[0]) left += (node.Level + 1) * Indent + (ImageOf(node) != null ? 18 : 0);
                if (c == column) return new Rectangle(left, row.Top, Math.Max(10, x + w - left), row.Height);
                x += w;
            }
            return row;
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            EnsureNodes();
            var rows = Rows();
            int y = pt.Y - Top0;
            if (y < 0 || pt.Y < (findPanel.Visible ? findPanel.Height : 0)) return new TreeListHitInfo(null, ColumnAt(pt.X), pt.Y >= 0 ? HitInfoType.Column : HitInfoType.None);
            int index = y / RowHeight;
            if (index >= rows.Count) return new TreeListHitInfo(null, null, HitInfoType.Empty);
            var node = rows[index];
            int glyph = AutoScrollPosition.X + node.Level * Indent;
            if (node.HasChildren && pt.X >= glyph && pt.X < glyph + Indent) return new TreeListHitInfo(node, null, HitInfoType.Button);
            var column = ColumnAt(pt.X);
            return new TreeListHitInfo(node, column, column != null ? HitInfoType.Cell : HitInfoType.Row);
        }

        TreeListColumn ColumnAt(int px)
        {
            int x = AutoScrollPosition.X;
            foreach (var c in VisibleColumns) { if (px >= x && px < x + c.Width) return c; x += c.Width; }
            return null;
        }

        void MakeNodeVisible(TreeListNode node)
        {
            if (node == null || Stale) return;
            UpdateScroll();
            var r = RowBounds(node);
            int top = (findPanel.Visible ? findPanel.Height : 0) + HeaderHeight;
            if (r.Top < top) AutoScrollPosition = new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y - (top - r.Top));
            else if (r.Bottom > ClientSize.Height) AutoScrollPosition = new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y + r.Bottom - ClientSize.Height);
        }

        Image ImageOf(TreeListNode node)
        {
            if (!(SelectImageList is ImageCollection images) || images.Count == 0) return null;
            var v = GetFieldValue(node.Record, ImageIndexFieldName);
            if (v == null) return null;
            try { return images[Convert.ToInt32(v)]; } catch (FormatException) { return null; } catch (InvalidCastException) { return null; }
        }

        internal string GetDisplayText(TreeListNode node, TreeListColumn column)
        {
            if (column == null) return "";
            var value = node.GetValue(column);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            return value == null || value is DBNull ? "" : value.ToString();
        }

        // ---- painting ----

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            EnsureNodes();
            var g = pe.Graphics;
            var columns = VisibleColumns;
            var rows = Rows();
            using (var cache = new GraphicsCache(g))
            {
                int top = Top0;
                int first = Math.Max(0, (pe.ClipRectangle.Top - top) / RowHeight);
                for (int i = first; i < rows.Count; i++)
                {
                    int y = top + i * RowHeight;
                    if (y > pe.ClipRectangle.Bottom) break;
                    var node = rows[i];
                    int x = AutoScrollPosition.X;
                    foreach (var c in columns)
                    {
                        var cell = new Rectangle(x, y, c.Width, RowHeight);
                        if (c == columns[0])
                        {
                            int gx = x + node.Level * Indent;
                            using (var back = new SolidBrush(BackColor)) g.FillRectangle(back, x, y, (node.Level + 1) * Indent, RowHeight);
                            if (node.HasChildren)
                            {
                                var box = new Rectangle(gx + 3, y + RowHeight / 2 - 5, 9, 9);
                                g.DrawRectangle(SystemPens.ControlDark, box);
                                g.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                                if (!node.Expanded) g.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                            }
                            var image = ImageOf(node);
                            int left = gx + Indent;
                            if (image != null) { g.DrawImage(image, left, y + (RowHeight - 16) / 2, 16, 16); left += 18; }
                            cell = new Rectangle(left, y, Math.Max(0, x + c.Width - left), RowHeight);
                        }
                        var e = new CustomDrawNodeCellEventArgs(this, cache, node, c, cell, GetDisplayText(node, c));
                        bool selected = node.IsSelected || node.Focused;
                        e.Appearance.Font = Font;
                        e.Appearance.ForeColor = selected && Focused ? SystemColors.HighlightText : ForeColor;
                        e.Appearance.BackColor = selected ? (Focused ? SystemColors.Highlight : SystemColors.ControlLight) : BackColor;
                        CustomDrawNodeCell?.Invoke(this, e);
                        if (!e.Handled) DrawCell(e);
                        x += c.Width;
                    }
                }
                if (OptionsView.ShowColumns)
                {
                    int hy = findPanel.Visible ? findPanel.Height : 0, x = AutoScrollPosition.X;
                    g.FillRectangle(SystemBrushes.Control, 0, hy, ClientSize.Width, HeaderHeight);
                    foreach (var c in columns)
                    {
                        var r = new Rectangle(x, hy, c.Width, HeaderHeight);
                        ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched);
                        TextRenderer.DrawText(g, c.GetCaption(), Font, Rectangle.Inflate(r, -3, 0), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        x += c.Width;
                    }
                }
            }
        }

        internal void DrawCell(CustomDrawNodeCellEventArgs e)
        {
            var r = e.Bounds;
            if (!e.Appearance.BackColor.IsEmpty) e.Cache.FillRectangle(e.Appearance.BackColor, r);
            // A check box is drawn only for a RepositoryItemCheckEdit column. Here, a Boolean
            // column without one shows its value as text, while DevExpress draws a check box for
            // it.
            if (e.Column.ColumnEdit is RepositoryItemCheckEdit check)
            {
                bool on = RepositoryItemLookUpEdit.SameValue(e.Node.GetValue(e.Column), check.ValueChecked);
                ControlPaint.DrawCheckBox(e.Graphics, r.Left + 2, r.Top + (r.Height - 13) / 2, 13, 13, on ? ButtonState.Checked : ButtonState.Normal);
                return;
            }
            TextRenderer.DrawText(e.Graphics, e.CellText, e.Appearance.Font ?? Font, Rectangle.Inflate(r, -2, 0), e.Appearance.ForeColor.IsEmpty ? ForeColor : e.Appearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        // ---- input ----

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Clicks on the column header do nothing here. In DevExpress, clicking a header sorts
            // by that column, and columns can be resized and moved by dragging.
            Focus();
            var hit = CalcHitInfo(e.Location);
            if (hit.HitInfoType == HitInfoType.Button) { hit.Node.Expanded = !hit.Node.Expanded; base.OnMouseDown(e); return; }
            if (hit.Node != null)
            {
                bool sameCell = hit.Node == focusedNode && hit.Column == focusedColumn;
                if (OptionsSelection.MultiSelect && (ModifierKeys & Keys.Control) != 0)
                {
                    if (hit.Node.IsSelected) UnselectNode(hit.Node); else SelectNode(hit.Node);
                }
                else if (e.Button == MouseButtons.Left || !hit.Node.IsSelected)
                {
                    if (hit.Node != focusedNode) SetFocusedNode(hit.Node);
                    if (Selection.Count != 1 || !hit.Node.IsSelected) { Selection.List.Clear(); Selection.List.Add(hit.Node); SelectionChanged?.Invoke(this, EventArgs.Empty); }
                }
                if (hit.Column != null && hit.Column.OptionsColumn.AllowFocus) FocusedColumn = hit.Column;
                base.Invalidate();
                if (e.Button == MouseButtons.Left && (sameCell || hit.Column?.ColumnEdit is RepositoryItemCheckEdit)) ShowEditor();
            }
            base.OnMouseDown(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode) { case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: return true; }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            var rows = Rows();
            int i = focusedNode == null ? -1 : rows.IndexOf(focusedNode);
            // Only the arrow keys, F2 and Enter are handled. Page Up and Page Down do nothing
            // here, unlike DevExpress, where they move the focus a page at a time.
            switch (e.KeyCode)
            {
                case Keys.Down: if (i + 1 < rows.Count) SetFocusedNode(rows[i + 1]); break;
                case Keys.Up: if (i > 0) SetFocusedNode(rows[i - 1]); break;
                case Keys.Right: if (focusedNode != null) focusedNode.Expanded = true; break;
                case Keys.Left: if (focusedNode != null) { if (focusedNode.Expanded) focusedNode.Expanded = false; else if (focusedNode.ParentNode != null) SetFocusedNode(focusedNode.ParentNode); } break;
                case Keys.F2: case Keys.Enter: ShowEditor(); break;
                default: return;
            }
            e.Handled = true;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); base.Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); base.Invalidate(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateScroll(); }
    }
}

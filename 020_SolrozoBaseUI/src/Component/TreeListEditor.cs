/*
 * Wraps a DevExpress TreeList in a user control that builds its columns from a bound item type,
 * shows a hierarchy through key and parent field names, and lets the host shape it through events.
 * SetDataSource binds the data and runs FormatGrid, which reads an IGridFieldEditor attribute from
 * each column's property and uses it, plus the host's event answers, to set the caption, unit
 * label, in-place editor, read-only state and visibility. Expansion, selection and focus are
 * stored by key value, so they can be saved and restored around a data reload or as serialized
 * bytes. A context menu is built on demand in the BarManager, items are tracked by string key, and
 * clicks come back through PopupItemClick. Cell painting, hot tracking, editability and lookup
 * lists are all decided per call by raising events to the host.
 */
namespace Solrozo.BaseUI.Component
{
    using Solrozo.BaseUI.Factory;
    using Solrozo.BaseUI.Utils;
    using Solrozo.NetKernel.GridFieldInfo;
    using Solrozo.NetKernel.ObjectPropertiesSaver;
    using Solrozo.NetKernel.TranslationManager;
    using Solrozo.NetKernel.UnitConverters;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Nodes.Operations;
    using DevExpress.XtraTreeList.ViewInfo;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using Solrozo.NetKernel.XmlTools;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;
    using System.ComponentModel;
    using DevExpress.LookAndFeel;
    using System.Reflection;

    /// <summary>
    /// Every grid reference goes through the private Grid field, which InitializeComponent creates,
    /// so no member may be used before the constructor has run it.
    /// </summary>
    public class TreeListEditor : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Unit system passed to SetDataSource; FormatGrid looks up unit converters only while this
        /// is non-null.
        /// </summary>
        private IUnitSystem UnitSystem { get; set; } = null;

        /// <summary>
        /// Created lazily by InitPopupMenu on the first added item; while it is null, right-clicks
        /// fall through to the normal MouseUp path and hot tracking is never frozen.
        /// </summary>
        private PopupMenu PopupMenu { get; set; } = null;

        /// <summary>
        /// Drop-down menus of submenu buttons, keyed by the button's key; sub items and nested
        /// submenus can only attach to keys listed here.
        /// </summary>
        private IDictionary<string, PopupMenu> SubPopupMenuList { get; set; } = new Dictionary<string, PopupMenu>();

        /// <summary>
        /// Every button created through CreateButtonItem, plain items and submenu buttons alike,
        /// keyed by item key; Dictionary.Add means a repeated key throws an ArgumentException.
        /// </summary>
        private IDictionary<string, BarButtonItem> BarButtonItemPopupMenuList { get; set; } = new Dictionary<string, BarButtonItem>();

        /// <summary>
        /// Only the buttons that own a submenu, so SetPopupMenuVisible reaches submenus while
        /// SetPopupMenuItemVisible reaches any item.
        /// </summary>
        private IDictionary<string, BarButtonItem> BarButtonPopupMenuList { get; set; } = new Dictionary<string, BarButtonItem>();

        /// <summary>
        /// Backing field of HotTrackNode; only its setter writes it, so that both old and new rows
        /// are repainted.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode _HotTrackNode = null;

        /// <summary>
        /// Skin colours are read once in the constructor, so a skin change made later does not
        /// update them.
        /// </summary>
        private Color HotTrackedColor { get; } = Color.Empty;

        private Color HighlightColor { get; } = Color.Empty;

        /// <summary>
        /// Sets up a single-select tree with standard node dropping and a search-style find panel,
        /// then hooks the find panel parse and drop events.
        /// </summary>
        public TreeListEditor()
        {
            // Must run first, because it creates Grid and BarManager, which every following line
            // uses.
            InitializeComponent();

            // Format grid
            Grid.Dock = DockStyle.Fill;
            // Multi-select starts off; the MultiSelect property can turn it on later, and
            // RestoreNodeConfiguration and the focus-change handler both branch on it.
            Grid.OptionsSelection.MultiSelectMode = TreeListMultiSelectMode.RowSelect;
            Grid.OptionsSelection.MultiSelect = false;
            Grid.OptionsBehavior.KeepSelectedOnClick = false;

            // Drag and drop
            Grid.OptionsDragAndDrop.DropNodesMode = DropNodesMode.Standard;

            // Find panel
            Grid.OptionsFind.Behavior = FindPanelBehavior.Search;
            // In search mode the find panel highlights matches rather than filtering them, so this
            // handler expands the parents of matching nodes to make hits inside collapsed branches
            // visible.
            Grid.ParseFindPanelText += TreeList1_ParseFindPanelText;
            
            // Relays the grid's drop event so the host can inspect or change the same args object
            // before a node is moved.
            Grid.BeforeDropNode += TreeList1_BeforeDropNode;
            
            // Takes its colours from the active look and feel so hot-tracked and highlighted rows
            // match the current skin.
            DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
            HotTrackedColor = skin.Colors["HotTrackedColor"];
            HighlightColor = skin.Colors["Highlight"];
            
            // Ties the lifetime of the current BindingSource to this control.
            Disposed += GridListEditor_Disposed;
        }

        /// <summary>
        /// Passes the grid's own args object on unchanged, so whatever a handler sets on it is what
        /// the grid sees afterwards.
        /// </summary>
        private void TreeList1_BeforeDropNode(object sender, BeforeDropNodeEventArgs e)
        {
            OnBeforeDropNode(e);
        }

        /// <summary>
        /// Raised before the grid drops a dragged node.
        /// </summary>
        public event EventHandler<BeforeDropNodeEventArgs> BeforeDropNode;

        protected void OnBeforeDropNode(BeforeDropNodeEventArgs e)
        {
            BeforeDropNode?.Invoke(this, e);
        }

        /// <summary>
        /// Runs the expand operation on every node inside BeginUpdate and EndUpdate, so all the
        /// expansions are repainted once rather than node by node.
        /// </summary>
        private void TreeList1_ParseFindPanelText(object sender, DevExpress.Data.ParseFindPanelTextEventArgs e)
        {
            TreeListOperation searchOperation = new TreeListExpandSearchOperation();
            TreeList tl = sender as TreeList;

            tl.BeginUpdate();
            tl.NodesIterator.DoOperation(searchOperation);
            tl.EndUpdate();
        }

        /// <summary>
        /// Node operation for the find panel: for each node whose visible cell text contains the
        /// find text, it expands the collapsed ancestors above it.
        /// </summary>
        public class TreeListExpandSearchOperation : TreeListOperation
        {
            /// <summary>
            /// The iterator calls this once per node; nodes that do not match are left exactly as
            /// they are.
            /// </summary>
            public override void Execute(TreeListNode node)
            {
                if (IsNodeFitSearch(node))
                {
                    RecursiveExpand(node);
                }
            }

            /// <summary>
            /// Climbs upward one parent at a time and stops at the root or at the first parent that
            /// is already expanded, so any collapsed ancestor above an expanded one is left
            /// collapsed.
            /// </summary>
            private void RecursiveExpand(TreeListNode node)
            {
                TreeListNode ParentNode = node.ParentNode;
                if (ParentNode == null || ParentNode.Expanded) return;

                ParentNode.Expanded = true;
                RecursiveExpand(ParentNode);
            }

            /// <summary>
            /// Compares the string form of each visible column's value with String.Contains, which
            /// is ordinal and case-sensitive; for example the text "ab" matches the value "Slab"
            /// but "AB" does not, and with empty find text nothing matches.
            /// </summary>
            private bool IsNodeFitSearch(TreeListNode node)
            {
                if (string.IsNullOrEmpty(node.TreeList.FindFilterText)) return false;
                for (int i = 0; i < node.TreeList.VisibleColumns.Count; i++)
                {
                    string val = node.GetValue(node.TreeList.VisibleColumns[i])?.ToString();

                    if (!string.IsNullOrEmpty(val))
                        if (val.Contains(node.TreeList.FindFilterText)) return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Disposes whichever BindingSource is current, including one the caller passed to the
        /// BindingSource overload of SetDataSource, so that source must not be used after this
        /// control is disposed.
        /// </summary>
        private void GridListEditor_Disposed(object sender, EventArgs e)
        {
            if (BindingSource != null) BindingSource.Dispose();
        }

        /// <summary>
        /// Exposes the inner TreeList so callers can reach grid options this wrapper does not
        /// cover.
        /// </summary>
        public TreeList ImplementComponent
        {
            get
            {
                return Grid;
            }
        }

        /// <summary>
        /// Captures focus, selection and expansion by the value of the KeyFieldName column, so the
        /// state can be matched again after the nodes are rebuilt; with no data bound, or an empty
        /// source, nothing is saved.
        /// </summary>
        public void SaveNodeConfiguration()
        {
            try
            {
                // An empty source is skipped so that a reload through an empty list does not wipe
                // the state saved earlier.
                if (BindingSource == null || BindingSource.Count == 0) return;

                // Save selected and focused
                if (Grid.FocusedNode != null) FocusedNodeId = Grid.FocusedNode[Grid.KeyFieldName]; else FocusedNodeId = null;
                // Selection is replaced on every save, while the expansion dictionary below is
                // only updated, so expansion stored for keys that are no longer present is kept.
                SelectedNodeList.Clear();
                // Grid.Selection holds the selected nodes, so in single-select mode this normally
                // gives at most one key.
                foreach (TreeListNode item in Grid.Selection)
                {
                    SelectedNodeList.Add(item[Grid.KeyFieldName]);
                }

                // Save expanded
                List<TreeListNode> nodeList = Grid.GetNodeList();
                // Only nodes with children are recorded, because a leaf has no expanded state
                // worth restoring; any exception below is ignored and leaves the entries written
                // so far.
                foreach (TreeListNode item in nodeList)
                {
                    if (item.HasChildren)
                    {
                        // Save node configuration
                        NodeConfigurationList[item[Grid.KeyFieldName]] = item.Expanded;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reapplies stored state to the nodes now in the grid: expansion first, then selection and
        /// focus; keys with no stored entry keep their current state, and any exception is ignored.
        /// </summary>
        public void RestoreNodeConfiguration()
        {
            try
            {
                // Restore expanded
                List<TreeListNode> nodeList = Grid.GetNodeList();
                // The lookup uses the node's key value, so it only matches when the reloaded data
                // has key values equal to those saved.
                foreach (TreeListNode node in nodeList)
                {
                    if (NodeConfigurationList.TryGetValue(node[Grid.KeyFieldName], out bool expanded))
                    {
                        // Set node configuration
                        node.Expanded = expanded;
                    }
                }

                // Restore selected and focused
                if (SelectedNodeList != null)
                {
                    // In multi-select mode focus and every saved selection are restored
                    // separately; the current selection is cleared only when there is something
                    // saved to put in its place.
                    if (Grid.OptionsSelection.MultiSelect)
                    {
                        if (SelectedNodeList.Count > 0) Grid.ClearSelection();
                        if (FocusedNodeId != null)
                        {
                            TreeListNode focusedNode = Grid.FindNodeByKeyID(FocusedNodeId);
                            Grid.SetFocusedNode(focusedNode);
                        }
                        foreach (object nodeId in SelectedNodeList)
                        {
                            TreeListNode selectedNode = Grid.FindNodeByKeyID(nodeId);
                            Grid.SelectNode(selectedNode);
                        }
                    }
                    else
                    {
                        // In single-select mode focus is the selection, so only the first saved
                        // key is restored, by focusing that node.
                        if (SelectedNodeList.Count > 0)
                        {
                            Grid.ClearSelection();
                            TreeListNode node = Grid.FindNodeByKeyID(SelectedNodeList[0]);
                            Grid.SetFocusedNode(node);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the live state first so the bytes are current; only the expansion dictionary is
        /// serialized, so selection and focus are not part of the result.
        /// </summary>
        public byte[] GetNodeConfiguration()
        {
            SaveNodeConfiguration();

            // The expansion data is wrapped in NodeConfiguration, the type SetNodeConfiguration
            // expects back.
            NodeConfiguration nodeConfiguration = new NodeConfiguration(NodeConfigurationList);

            // Serialize data
            using (MemoryStream ms = new MemoryStream())
            { 
                // Written with BinaryFormatter, so SetNodeConfiguration has to read it with the
                // same formatter.
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(ms, nodeConfiguration);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Maps node key value to expanded state; it outlives data reloads, which lets
        /// SaveNodeConfiguration before a reload and RestoreNodeConfiguration after it carry
        /// expansion across.
        /// </summary>
        private IDictionary<object, bool> NodeConfigurationList { get; } = new Dictionary<object, bool>();

        /// <summary>
        /// Key values of the selected nodes at the last save.
        /// </summary>
        private IList<object> SelectedNodeList { get; } = new List<object>();

        /// <summary>
        /// Key value of the focused node at the last save, or null when no node was focused.
        /// </summary>
        private object FocusedNodeId { get; set; } = null;

        /// <summary>
        /// Reads bytes from GetNodeConfiguration, replaces the stored expansion with them and
        /// applies it at once; if the bytes hold something other than a NodeConfiguration, nothing
        /// is changed.
        /// </summary>
        public void SetNodeConfiguration(byte[] nodeConfigurationData)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // Only the types that GetNodeConfiguration writes: the configuration and its dictionary of node keys
            formatter.Binder = new AllowedTypesBinder("a node configuration",
                typeof(NodeConfiguration), typeof(Dictionary<object, bool>), typeof(KeyValuePair<object, bool>), EqualityComparer<object>.Default.GetType());

            // Deserialize data
            using (MemoryStream ms = new MemoryStream(nodeConfigurationData))
            {
                // Any formatter error here is not caught and reaches the caller.
                object obj = formatter.Deserialize(ms);

                // An object of any other type becomes null here, and the branch below then leaves
                // the state untouched.
                NodeConfiguration nodeConfiguration = obj as NodeConfiguration;

                if (nodeConfiguration != null)
                {
                    // Init save node
                    SelectedNodeList.Clear();
                    // Cleared before copying, so the loaded bytes fully replace the earlier
                    // expansion rather than being merged into it.
                    NodeConfigurationList.Clear();
                    // Copied entry by entry into the existing dictionary, because
                    // NodeConfigurationList is get-only and cannot be replaced.
                    foreach (var item in nodeConfiguration.NodeConfigurationList) NodeConfigurationList.Add(item.Key, item.Value);

                    // With the saved selection cleared above, this restore reapplies the loaded
                    // expansion and, in multi-select mode, any focus key left from an earlier
                    // save.
                    RestoreNodeConfiguration();
                }
            }
        }

        /// <summary>
        /// Binds a BindingList through a new BindingSource owned by this control, then rebuilds the
        /// columns from scratch for item type D.
        /// </summary>
        public void SetDataSource<D>(BindingList<D> bindingList, string keyFieldName, string parentFieldName, IUnitSystem unitSystem)
        {
            // The previous BindingSource is replaced without being disposed here; only the one
            // current at Disposed is disposed.
            BindingSource = new BindingSource();
            BindingSource.DataSource = bindingList;
            UnitSystem = unitSystem;
            // ItemType is where GetGridFieldEditor reads the per-column attributes, so it must be
            // set before FormatGrid runs.
            ItemType = typeof(D);
            // Unbinding before the columns are cleared keeps the grid from working on the old
            // source while its columns go away.
            Grid.DataSource = null;
            // The editors FormatGrid registered for the old columns are removed from the
            // repository so they do not pile up across rebinds.
            foreach (TreeListColumn col in Grid.Columns)
                if (col.ColumnEdit != null) Grid.RepositoryItems.Remove(col.ColumnEdit);
            Grid.Columns.Clear();
            // The key and parent field names are set right after binding; they decide how rows
            // nest into parent and child nodes.
            Grid.DataSource = BindingSource;
            Grid.KeyFieldName = keyFieldName;
            Grid.ParentFieldName = parentFieldName;
            // Formats whatever columns the grid has after binding.
            FormatGrid();
        }

        /// <summary>
        /// Binds an existing BindingSource, which becomes owned by this control and is disposed
        /// with it; unlike the other overload it keeps the current columns and their editors and
        /// only formats them again.
        /// </summary>
        public void SetDataSource<D>(BindingSource bindingSource, string keyFieldName, string parentFieldName, IUnitSystem unitSystem)
        {
            // Suspending layout and updates makes the rebind and reformat repaint once at the end.
            Grid.SuspendLayout();
            Grid.BeginUpdate();

            BindingSource = bindingSource;
            UnitSystem = unitSystem;
            ItemType = typeof(D);
            Grid.DataSource = null;
            Grid.DataSource = BindingSource;
            Grid.KeyFieldName = keyFieldName;
            Grid.ParentFieldName = parentFieldName;
            FormatGrid();

            Grid.EndUpdate();
            Grid.ResumeLayout();
        }

        /// <summary>
        /// Needs a data source set first; before any SetDataSource call BindingSource is null and
        /// this throws.
        /// </summary>
        public void ResetCurrentItem()
        {
            BindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Element type of the bound list, as given to SetDataSource; null until then, which makes
        /// GetGridFieldEditor return null for every column.
        /// </summary>
        private Type ItemType { get; set; } = null;

        /// <summary>
        /// Expand all nodes
        /// </summary>
        public void ExpandAll()
        {
            Grid.ExpandAll();
        }

        /// <summary>
        /// Collapse all nodes
        /// </summary>
        public void CollapseAll()
        {
            Grid.CollapseAll();
        }

        /// <summary>
        /// True when no node in the grid's node list is expanded.
        /// </summary>
        public bool AllNodesCollapsed()
        {
            return !IsExpanded();
        }

        /// <summary>
        /// True when no node that has children is collapsed; a tree with no parent nodes at all
        /// counts as fully expanded.
        /// </summary>
        public bool AllNodesExpanded()
        {
            return !IsCollapsed();
        }

        /// <summary>
        /// Runs only the visibility step of FormatGrid again, so the host can change the answers to
        /// IsFieldVisibleRequired and reapply them without rebuilding editors.
        /// </summary>
        public void RefreshVisibility()
        {
            Grid.SuspendLayout();
            Grid.BeginUpdate();

            foreach (TreeListColumn col in Grid.Columns)
            {
                string columnName = col.FieldName;
                TreeListOptionsColumn colOpt = col.OptionsColumn;
                IGridFieldEditor gridFieldEditor = GetGridFieldEditor(columnName);
                ManageColumnVisibility(gridFieldEditor, col, colOpt);
            }

            Grid.EndUpdate();
            Grid.ResumeLayout();
        }

        /// <summary>
        /// Unknown field names are ignored rather than throwing.
        /// </summary>
        public void SetColumnVisibleIndex(string fieldName, int index)
        {
            if (Grid.Columns[fieldName] != null) Grid.Columns[fieldName].VisibleIndex = index;
        }

        /// <summary>
        /// Any exception from the grid while setting the field is ignored.
        /// </summary>
        public void SetImageIndexFieldName(string fieldName)
        {
            try
            {
                Grid.ImageIndexFieldName = fieldName;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Images are appended in call order, so the first image added has index 0 in the node
        /// image list.
        /// </summary>
        public void AddNodeImage(Image image)
        {
            if (Grid.SelectImageList == null) Grid.SelectImageList = new ImageCollection();
            (Grid.SelectImageList as ImageCollection).AddImage(image);
        }

        /// <summary>
        /// Focuses the node with the given key and reports whether one was found; the node is
        /// matched against the boxed long.
        /// </summary>
        public bool SelectItem(long id)
        {
            var n = Grid.FindNodeByKeyID(id);
            if (n != null)
            {
                Grid.SetFocusedNode(n);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Focuses the first child of the node when it has children, which requires the parent to
        /// be expanded, and otherwise the node itself; an unknown id does nothing.
        /// </summary>
        public void SelectFirstChildItem(long id)
        {
            var n = Grid.FindNodeByKeyID(id);

            if (n != null)
            {
                // if node has child, using FirstNode property - expand parent node
                if (n.HasChildren) Grid.SetFocusedNode(n.FirstNode);
                else Grid.SetFocusedNode(n);
            }
        }

        public void ExpandItem(long id)
        {
            var n = Grid.FindNodeByKeyID(id);
            n?.Expand();
        }

        public void CollapseItem(long id)
        {
            var n = Grid.FindNodeByKeyID(id);
            n?.Collapse();
        }

        /// <summary>
        /// Returns true for an unknown id or a leaf, so only a parent node can report false.
        /// </summary>
        public bool IsExpanded(long id)
        {
            var n = Grid.FindNodeByKeyID(id);
            if (n != null && n.HasChildren) return n.Expanded;
            return true;
        }

        /// <summary>
        /// Same rule as IsExpanded: an unknown id or a leaf gives true, so IsExpanded and
        /// IsCollapsed are both true for such ids and are not opposites.
        /// </summary>
        public bool IsCollapsed(long id)
        {
            var n = Grid.FindNodeByKeyID(id);
            if (n != null && n.HasChildren) return !n.Expanded;
            return true;
        }

        /// <summary>
        /// Lazy iterator: the selection is read only when enumeration starts, and each record is
        /// cast to D, so a record of another type throws at that point.
        /// </summary>
        public IEnumerable<D> GetSelectedItemList<D>()
        {
            var selectedNode = Grid.Selection;
            foreach (var treeListNode in selectedNode)
            {
                yield return (D)Grid.GetDataRecordByNode(treeListNode);
            }
        }
        public void ShowEditor()
        {
            Grid.ShowEditor();
        }

        /// <summary>
        /// Focuses the column by field name before opening the editor; an unknown name leaves
        /// FocusedColumn null.
        /// </summary>
        public void ShowEditor(string colName)
        {
            TreeListColumn col = Grid.Columns.ColumnByFieldName(colName);
            Grid.FocusedColumn = col;
            Grid.ShowEditor();
        }

        /// <summary>
        /// Maps onto the grid's Editable option, inverted.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return !Grid.OptionsBehavior.Editable;
            }
            set
            {
                Grid.OptionsBehavior.Editable = !value;
            }
        }

        public bool MultiSelect
        {
            get
            {
                return Grid.OptionsSelection.MultiSelect;
            }
            set
            {
                Grid.OptionsSelection.MultiSelect = value;
            }
        }

        /// <summary>
        /// Enables row highlighting under the mouse; it is checked both in the MouseMove handler
        /// and in the HotTrackNode setter.
        /// </summary>
        public bool HotTrack { get; set; } = false;

        /// <summary>
        /// The row under the mouse that gets HotTrackedColor in Grid_CustomDrawNodeCell.
        /// </summary>
        public DevExpress.XtraTreeList.Nodes.TreeListNode HotTrackNode
        {
            get
            {
                return _HotTrackNode;
            }
            private set
            {
                // Changes are ignored while hot tracking is off or the context menu is shown, so
                // the highlighted row stays put while the menu is open.
                if (HotTrack && !IsPopupMenuVisible)
                {

                    if (_HotTrackNode != value)
                    {
                        DevExpress.XtraTreeList.Nodes.TreeListNode nodePrevious = _HotTrackNode;
                        _HotTrackNode = value;
                        // A pending edit is posted to the data before repainting, so the repaint
                        // shows the edited value.
                        if (Grid.ActiveEditor != null)
                            Grid.PostEditor();
                        // Both the old and new nodes are repainted so that one loses the highlight
                        // and the other gains it.
                        Grid.RefreshNode(nodePrevious);
                        Grid.RefreshNode(_HotTrackNode);
                    }
                }
            }
        }
        /// <summary>
        /// False until the first popup menu item is added.
        /// </summary>
        public bool IsPopupMenuVisible
        {
            get
            {
                if(PopupMenu!=null)
                {
                    return PopupMenu.Visible;
                }
                else
                {
                    return false;
                }
            }
        }

        public void ShowFindPanel()
        {
            Grid.ShowFindPanel();
        }

        public void HideFindPanel()
        {
            Grid.HideFindPanel();
        }

        /// <summary>
        /// Toggles the find panel based on its current visibility.
        /// </summary>
        public void ShowHideFindPanel()
        {
            if (Grid.IsFindPanelVisible)
                Grid.HideFindPanel();
            else
                Grid.ShowFindPanel();
        }

        public void ShowAutoFilterRow()
        {
            Grid.OptionsView.ShowAutoFilterRow = true;
        }

        public void HideAutoFilterRow()
        {
            Grid.OptionsView.ShowAutoFilterRow = false;
        }

        public void ShowHideAutoFilterRow()
        {
            Grid.OptionsView.ShowAutoFilterRow = !Grid.OptionsView.ShowAutoFilterRow;
        }

        /// <summary>
        /// Set by SetDataSource; null until the first call, and disposed with the control.
        /// </summary>
        public BindingSource BindingSource { get; private set; }

        /// <summary>
        /// While true, FormatGrid turns off the built-in filter of each column it formats, leaving
        /// filtering to the custom handler.
        /// </summary>
        public bool HasCustomFilter { get; set; } = false;

        /// <summary>
        /// Subscribes the given FilterNode handler and switches the grid to extended filtering
        /// without the filter editor or per-column filters; each call subscribes the handler again.
        /// </summary>
        public void SetCutomFilter(FilterNodeEventHandler filterNode)
        {
            HasCustomFilter = true;
            Grid.FilterNode += filterNode;
            Grid.OptionsBehavior.EnableFiltering = true;
            Grid.OptionsFilter.FilterMode = FilterMode.Extended;
            Grid.OptionsFilter.AllowFilterEditor = false;
            foreach (TreeListColumn col in Grid.Columns)
                col.OptionsFilter.AllowFilter = false;
        }

        /// <summary>
        /// Asks the grid to filter its nodes again.
        /// </summary>
        public void FilterNodes()
        {
            Grid.FilterNodes();
        }

        /// <summary>
        /// The column name must exist; Columns returns null for an unknown name and the assignment
        /// then throws.
        /// </summary>
        public void SetColumSortAscending(string columnName)
        {
            Grid.Columns[columnName].SortOrder = System.Windows.Forms.SortOrder.Ascending;
        }

        public void SetColumSortDescending(string columnName)
        {
            Grid.Columns[columnName].SortOrder = System.Windows.Forms.SortOrder.Descending;
        }

        public void SetColumSortNone(string columnName)
        {
            Grid.Columns[columnName].SortOrder = System.Windows.Forms.SortOrder.None;
        }

        /// <summary>
        /// Raised by FormatGrid to fill a LookUp column's list with no current item, and by
        /// Grid_ShownEditor with Current set, to refill the list for the row being edited.
        /// </summary>
        public event EventHandler<LookupDataRequiredArgs> LookupDataRequired;

        protected void OnLookupDataRequired(LookupDataRequiredArgs e)
        {
            LookupDataRequired?.Invoke(this, e);
        }

        /// <summary>
        /// Raised once per LookUpEx column in FormatGrid; unlike LookUp, its list is not refilled
        /// when the editor opens.
        /// </summary>
        public event EventHandler<LookupExDataRequiredArgs> LookupExDataRequired;

        protected void OnLookupExDataRequired(LookupExDataRequiredArgs e)
        {
            LookupExDataRequired?.Invoke(this, e);
        }

        /// <summary>
        /// Raised in FormatGrid and again in Grid_ShownEditor with the current item, for LongLookUp
        /// columns.
        /// </summary>
        public event EventHandler<LongLookupDataRequiredArgs> LongLookupDataRequired;

        protected void OnLongLookupDataRequired(LongLookupDataRequiredArgs e)
        {
            LongLookupDataRequired?.Invoke(this, e);
        }

        /// <summary>
        /// Raised once per LongLookUpEx column in FormatGrid only.
        /// </summary>
        public event EventHandler<LongLookupExDataRequiredArgs> LongLookupExDataRequired;

        protected void OnLongLookupExDataRequired(LongLookupExDataRequiredArgs e)
        {
            LongLookupExDataRequired?.Invoke(this, e);
        }

        /// <summary>
        /// Raised for every cell painted, so its handlers run very often and should be quick.
        /// </summary>
        public event EventHandler<DrawCellInfoRequiredArgs> DrawCellInfoRequired;

        protected void OnDrawCellInfoRequired(DrawCellInfoRequiredArgs e)
        {
            DrawCellInfoRequired?.Invoke(this, e);
        }

        /// <summary>
        /// Raised before an in-place editor opens; setting Editable to false cancels it.
        /// </summary>
        public event EventHandler<IsCellEditableRequiredArgs> IsCellEditableRequired;

        protected void OnIsCellEditableRequired(IsCellEditableRequiredArgs e)
        {
            IsCellEditableRequired?.Invoke(this, e);
        }

        /// <summary>
        /// Raised by ManageColumnVisibility from FormatGrid and RefreshVisibility, once per column
        /// that needs a visibility answer.
        /// </summary>
        public event EventHandler<IsFieldVisibleRequiredArgs> IsFieldVisibleRequired;

        protected void OnIsFieldVisibleRequired(IsFieldVisibleRequiredArgs e)
        {
            IsFieldVisibleRequired?.Invoke(this, e);
        }

        /// <summary>
        /// Raised once per column that has an editor attribute in FormatGrid; setting Handled makes
        /// its caption, customization caption, tooltip and converter key replace the attribute's
        /// values.
        /// </summary>
        public event EventHandler<CustomFieldInfoArgs> CustomFieldInfo;

        protected void OnCustomFieldInfo(CustomFieldInfoArgs e)
        {
            CustomFieldInfo?.Invoke(this, e);
        }

        /// <summary>
        /// Raised with empty args, so handlers have to read the current selection from the control.
        /// </summary>
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        protected void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            SelectionChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Raised only for a left-button double-click over a row or a row cell, carrying the node
        /// that was hit.
        /// </summary>
        public event EventHandler<TreeListDoubleClickEventArgs> DoubleClickEvent;

        protected void OnDoubleClickEvent(TreeListDoubleClickEventArgs e)
        {
            DoubleClickEvent?.Invoke(this, e);
        }

        public event EventHandler<ValidatingEditorEventArgs> ValidatingEditor;

        protected void OnValidatingEditor(ValidatingEditorEventArgs e)
        {
            ValidatingEditor?.Invoke(this, e);
        }

        /// <summary>
        /// Raised by FormatGrid only when a unit system, a converter key and the attribute's custom
        /// data are all present; it can replace the caption and converter.
        /// </summary>
        public event EventHandler<CustomDataEventArgs> OnCustomData;

        protected void OnCustomDataEvent(CustomDataEventArgs e)
        {
            OnCustomData?.Invoke(this, e);
        }

        /// <summary>
        /// Raised just before the context menu opens, so handlers can show or hide items for the
        /// clicked row.
        /// </summary>
        public event EventHandler<BeforeShowPopupItemEventArgs> BeforeShowPopupItem;
        protected void OnBeforeShowPopupItem(BeforeShowPopupItemEventArgs e)
        {
            BeforeShowPopupItem?.Invoke(this, e);
        }

        /// <summary>
        /// Raised when a popup item is clicked, carrying the item's key and caption.
        /// </summary>
        public event EventHandler<PopupItemClickEventArgs> PopupItemClick;
        protected void OnPopupItemClick(PopupItemClickEventArgs e)
        {
            PopupItemClick?.Invoke(this, e);
        }

        /// <summary>
        /// Property is used to save/restore layout
        /// </summary>
        public byte[] ViewLayout
        {
            // Serializes the current grid layout to a byte array.
            get
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    Grid.SaveLayoutToStream(ms);
                    return ms.ToArray();
                }
            }
            set
            {
                // Null is ignored and the current layout is kept.
                byte[] data = value;
                if (data != null)
                {
                    // Captions, tooltips and edit flags are saved first, because restoring a
                    // layout would overwrite them with whatever was stored, and the values
                    // FormatGrid set are the ones to keep.
                    bool allowColumnSort = AllowColumnSort;
                    // Keyed by column Name, so a column is only given its values back if it keeps
                    // the same Name after the restore.
                    IDictionary<string, (string Caption, string CustomizationCaption, string ToolTip, bool ReadOnlyColumn, bool AllowEdit)> tempColumn = new Dictionary<string, (string Caption, string CustomizationCaption, string ToolTip, bool ReadOnlyColumn, bool AllowEdit)>();
                    foreach (TreeListColumn col in Grid.Columns)
                    {
                        tempColumn[col.Name] = (col.Caption, col.CustomizationCaption, col.ToolTip, col.OptionsColumn.ReadOnly, col.OptionsColumn.AllowEdit);
                    }

                    using (MemoryStream ms = new MemoryStream(data))
                    {
                        try
                        {
                            // Tries the stream format first; if that throws, the same bytes are
                            // read again as an XML layout through a temporary file.
                            Grid.RestoreLayoutFromStream(ms);
                        }
                        catch
                        {
                            // The temporary file is deleted in the finally block whether or not
                            // the XML restore succeeds; an error from that restore reaches the
                            // caller.
                            string tempFile = Path.GetTempFileName();
                            try
                            {
                                using (FileStream file = new FileStream(tempFile, FileMode.Create, System.IO.FileAccess.Write))
                                {
                                    file.Write(data, 0, Convert.ToInt32(data.Length));
                                }
                                Grid.RestoreLayoutFromXml(tempFile);
                            }
                            finally
                            {
                                File.Delete(tempFile);
                            }
                        }
                    }
                    // Puts back the saved captions and edit flags on every column that survived
                    // the restore.
                    foreach (TreeListColumn col in Grid.Columns)
                    {
                        if (tempColumn.ContainsKey(col.Name))
                        {
                            col.Caption = tempColumn[col.Name].Caption;
                            col.CustomizationCaption = tempColumn[col.Name].CustomizationCaption;
                            col.ToolTip = tempColumn[col.Name].ToolTip;
                            col.OptionsColumn.ReadOnly = tempColumn[col.Name].ReadOnlyColumn;
                            col.OptionsColumn.AllowEdit = tempColumn[col.Name].AllowEdit;
                        }
                    }

                    // The sort permission is put back as well, since the restored layout may have
                    // changed it.
                    AllowColumnSort = allowColumnSort;
                }
            }
        }

        /// <summary>
        /// Whether the user may sort by clicking column headers.
        /// </summary>
        public bool AllowColumnSort
        {
            get
            {
                return Grid.OptionsCustomization.AllowSort;
            }
            set
            {
                Grid.OptionsCustomization.AllowSort = value;
            }
        }

        public DragNodesMode DragNodesMode
        {
            get
            {
                return Grid.OptionsDragAndDrop.DragNodesMode;
            }
            set
            {
                Grid.OptionsDragAndDrop.DragNodesMode = value;
            }
        }

        public ToolTipController ToolTipController
        {
            get
            {
                return Grid.ToolTipController;
            }
            set
            {
                Grid.ToolTipController = value;
            }
        }

        /// <summary>
        /// Takes a point in grid client coordinates and returns the record of the node there.
        /// </summary>
        public object GetDataRecord(Point pt)
        {
            TreeListHitInfo info = Grid.CalcHitInfo(pt);
            var data = Grid.GetDataRecordByNode(info.Node);
            return data;
        }

        /// <summary>
        /// Clear popup menu list
        /// </summary>
        public void ClearPopupMenu()
        {
            // Only drops references, so the next added item creates a fresh menu through
            // InitPopupMenu; keys may then be reused because all three lookups are emptied.
            PopupMenu = null;
            BarButtonPopupMenuList.Clear();
            BarButtonItemPopupMenuList.Clear();
            SubPopupMenuList.Clear();
        }

        /// <summary>
        /// Add item in popup menu
        /// </summary>
        /// <param name="key">Item key</param>
        /// <param name="caption">Item caption</param>
        /// <param name="image">Item image</param>
        /// <param name="shortcut">Item shortcut</param>
        /// <param name="beginGroup">Item begin group index</param>
        public void AddPopupMenuItem(string key, string caption, Image image, BarShortcut shortcut, bool beginGroup = false)
        {
            // CreateButtonItem also creates PopupMenu on first use, so AddItem below always has a
            // menu.
            BarButtonItem item = CreateButtonItem(key, caption, image);

            if (shortcut != null) item.ItemShortcut = shortcut;

            // Adds the item to the top-level menu; beginGroup draws a separator before it.
            BarItemLink Link = PopupMenu.AddItem(item);
            Link.BeginGroup = beginGroup;
        }

        /// <summary>
        /// Add item in sub popup menu
        /// </summary>
        /// <param name="key">Item key</param>
        /// /// <param name="parentKey">Parent item key</param>
        /// <param name="caption">Item caption</param>
        /// <param name="image">Item image</param>
        /// <param name="shortcut">Item shortcut</param>
        /// <param name="beginGroup">Item begin group index</param>
        public void AddPopupMenuItem(string key, string parentKey, string caption, Image image, BarShortcut shortcut, bool beginGroup = false)
        {
            // The item is created and registered under its key even when parentKey is unknown; it
            // is then just not linked to any menu.
            BarButtonItem item = CreateButtonItem(key, caption, image);
            if (shortcut != null) item.ItemShortcut = shortcut;
            // parentKey must be the key of a submenu added earlier with AddPopupMenu or
            // AddPopupSubMenu.
            if (SubPopupMenuList.ContainsKey(parentKey))
            {
                BarItemLink Link = SubPopupMenuList[parentKey].AddItem(item);
                Link.BeginGroup = beginGroup;
            }
        }

        /// <summary>
        /// Add popup
        /// </summary>
        /// <param name="key">Item key</param>
        /// <param name="caption">Item caption</param>
        /// <param name="image">Item image</param>
        public void AddPopupMenu(string key, string caption, Image image)
        {
            // Adds a submenu button to the top-level menu; its key then becomes a valid parentKey.
            BarButtonItem menu = CreateButtonMenu(key, caption, image);
            PopupMenu.AddItem(menu);
        }

        /// <summary>
        /// Add sub Popup
        /// </summary>
        /// <param name="key">Item key</param>
        /// <param name="parentKey">Parent item key</param>
        /// <param name="caption">Item caption</param>
        /// <param name="image">Item image</param>
        public void AddPopupSubMenu(string key, string caption, string parentKey, Image image)
        {
            // The caption comes before parentKey here, unlike the sub item overload of
            // AddPopupMenuItem.
            BarButtonItem menu = CreateButtonMenu(key, caption, image);
            if (SubPopupMenuList.ContainsKey(parentKey)) SubPopupMenuList[parentKey].AddItem(menu);
        }

        /// <summary>
        /// Unknown keys are ignored; Always and Never are the only two states used.
        /// </summary>
        public void SetPopupMenuItemVisible(string key, bool visible)
        {
            if (BarButtonItemPopupMenuList.ContainsKey(key)) BarButtonItemPopupMenuList[key].Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        public void SetPopupMenuVisible(string key, bool visible)
        {
            if (BarButtonPopupMenuList.ContainsKey(key)) BarButtonPopupMenuList[key].Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Counts every link in the submenu, hidden ones included; an unknown key gives 0.
        /// </summary>
        public long GetPopupMenuItemCount(string key)
        {
            if (SubPopupMenuList.ContainsKey(key)) return SubPopupMenuList[key].ItemLinks.Count;
            return 0;
        }

        public long GetVisiblePopupMenuItemCount(string key)
        {
            // Only links whose item Visibility is Always are counted, so items hidden through
            // SetPopupMenuItemVisible drop out.
            if (SubPopupMenuList.ContainsKey(key)) return SubPopupMenuList[key].ItemLinks.Where(p => p.Item.Visibility == BarItemVisibility.Always).Count();
            return 0;
        }

        /// <summary>
        /// Makes a restored layout add columns it does not know and drop ones no longer bound, and
        /// keeps appearance out of saved layouts.
        /// </summary>
        private void FormatLayout()
        {
            Grid.OptionsLayout.AddNewColumns = true;
            Grid.OptionsLayout.RemoveOldColumns = true;
            Grid.OptionsLayout.StoreAppearance = false;
        }

        /// <summary>
        /// Sets up every grid column from its property's IGridFieldEditor attribute and the host's
        /// event answers: caption, unit converter, in-place editor, read-only state and visibility,
        /// in that order.
        /// </summary>
        private void FormatGrid()
        {
            Grid.SuspendLayout();
            Grid.BeginUpdate();

            foreach (TreeListColumn col in Grid.Columns)
            {
                // HasCustomFilter also covers columns created after SetCutomFilter ran.
                if (HasCustomFilter) col.OptionsFilter.AllowFilter = false;

                TreeListOptionsColumn colOpt = col.OptionsColumn;
                string columnName = col.FieldName;

                // Null when no data type is set, the column has no matching property, or the
                // property has neither attribute; such columns only get the read-only and
                // visibility steps.
                IGridFieldEditor gridFieldEditor = GetGridFieldEditor(columnName);

                #region Layout
                string caption = null;
                string customizationCaption = null;
                string toolTip = null;
                IUnitSystemConverter unitSystemConverter = null;
                if (gridFieldEditor != null)
                {
                    // The host is asked first and is given the attribute's default label to start
                    // from.
                    CustomFieldInfoArgs args = new CustomFieldInfoArgs(gridFieldEditor.EntityTypeKey, gridFieldEditor.FieldKey);
                    args.Caption = gridFieldEditor.LabelDefault;
                    OnCustomFieldInfo(args);
                    string unitSystemConverterKey = null;

                    if (args.Handled)
                    {
                        // Set customization info
                        caption = args.Caption;
                        customizationCaption = args.CustomizationCaption;
                        toolTip = args.ToolTip;
                        unitSystemConverterKey = args.UnitSystemConverterKey;
                    }
                    else
                    {
                        // Without a handler, the caption is translated only when both dictionary
                        // name and label key are set; otherwise the default label is used.
                        if (gridFieldEditor.DictionnaryName != null && gridFieldEditor.LabelKey != null) caption = Translate.Format(gridFieldEditor.DictionnaryName, gridFieldEditor.LabelKey, gridFieldEditor.LabelDefault);
                        else caption = gridFieldEditor.LabelDefault;
                        unitSystemConverterKey = gridFieldEditor.UnitSystemConverterKey;
                    }

                    // Custom data is read here but only used inside the unit system branch below.
                    string gridCustomData = gridFieldEditor.CustomData;
                    // A unit converter is only looked up when a unit system was passed to
                    // SetDataSource and a converter key was found.
                    if (UnitSystem != null && unitSystemConverterKey != null)
                    {
                        // The converter from the key is fetched first, so it stands if the custom
                        // data step below changes nothing.
                        unitSystemConverter = UnitManager.GetUnitSystemConverter(UnitSystem, unitSystemConverterKey);
                        if (gridCustomData != null)
                        {
                            try
                            {
                                // The host gets the custom data and the caption computed so far,
                                // and may replace the converter key and the caption.
                                CustomDataEventArgs customDataArgs = new CustomDataEventArgs(gridCustomData, caption);
                                OnCustomDataEvent(customDataArgs);

                                // An empty key from the handler keeps the earlier converter; any
                                // exception in this step is ignored.
                                unitSystemConverterKey = customDataArgs.UnitSystemConverterKey;
                                if (!string.IsNullOrEmpty(unitSystemConverterKey))
                                    unitSystemConverter = UnitManager.GetUnitSystemConverter(UnitSystem, unitSystemConverterKey);

                                // The handler's caption always replaces the caption, even if the
                                // handler left it as it was.
                                caption = customDataArgs.Caption;
                            }
                            catch { }

                        }
                    }

                    // Col edit 
                    RepositoryItem editor = null;
                    // One editor is chosen per editor type; Image gets none, and every type not
                    // listed falls to a text box that carries the unit converter.
                    if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.CheckBox)
                    {
                        // Check boxes close their editor on every toggle, see
                        // GridListEditor_CheckedChanged.
                        editor = ColumnControlFactory.GetCheckBox(columnName, columnName, null);
                        (editor as RepositoryItemCheckEdit).CheckedChanged += GridListEditor_CheckedChanged;
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.DateTimeSelector)
                    {
                        editor = ColumnControlFactory.GetDateTime(columnName, columnName, null);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.DateSelector)
                    {
                        editor = ColumnControlFactory.GetDate(columnName, columnName, null);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.ColorSelector)
                    {
                        editor = ColumnControlFactory.GetColor(columnName, columnName, null);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LookUp)
                    {
                        // The list comes from the host with no current item; for LookUp and
                        // LongLookUp it is refilled per row when the editor is shown.
                        LookupDataRequiredArgs args2 = new LookupDataRequiredArgs(columnName);
                        OnLookupDataRequired(args2);

                        editor = ColumnControlFactory.GetEnumSelector<string>(args2.DataList, columnName, columnName);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LookUpEx)
                    {
                        LookupExDataRequiredArgs args2 = new LookupExDataRequiredArgs(columnName);
                        OnLookupExDataRequired(args2);

                        editor = ColumnControlFactory.GetEnumSelector<string>(args2.DataList, columnName, columnName);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LongLookUp)
                    {
                        LongLookupDataRequiredArgs args2 = new LongLookupDataRequiredArgs(columnName);
                        OnLongLookupDataRequired(args2);

                        // An enum-typed column gets a selector built from its enum type; other
                        // LongLookUp columns use long keys.
                        if (DevExpress.Utils.DXTypeExtensions.IsEnum(col.ColumnType))
                            editor = ColumnControlFactory.GetEnumSelector(col.ColumnType, args2.DataList, columnName, columnName);
                        else
                            editor = ColumnControlFactory.GetEnumSelector<long>(args2.DataList, columnName, columnName);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LongLookUpEx)
                    {
                        LongLookupExDataRequiredArgs args2 = new LongLookupExDataRequiredArgs(columnName);
                        OnLongLookupExDataRequired(args2);

                        editor = ColumnControlFactory.GetEnumSelector<long>(args2.DataList, columnName, columnName);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.Image)
                    {}
                    else
                    {
                        // Any type not listed above, Memo included, gets a text box that formats
                        // with the unit converter when there is one.
                        editor = ColumnControlFactory.GetTextBox(columnName, columnName, unitSystemConverter, null);
                        // Dates shown in a text box use the short date format "d", and the column
                        // filters on that displayed text with a begins-with match, so typing the
                        // start of a date finds it.
                        if (col.ColumnType == typeof(DateTime?) || col.ColumnType == typeof(DateTime))
                        {
                            editor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                            editor.DisplayFormat.FormatString = "d";
                            col.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                            col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.BeginsWith;
                        }
                    }

                    // The old editor is taken out of the repository before the new one goes in, so
                    // formatting again does not leave unused editors behind.
                    if (editor != null)
                    {
                        if (col.ColumnEdit != null) Grid.RepositoryItems.Remove(col.ColumnEdit);
                        Grid.RepositoryItems.Add(editor);
                        col.ColumnEdit = editor;
                    }

                    // Memo columns are given the text box editor from the fallback branch above.
                    if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.Memo)
                    {
                        editor.MouseDown += Item_MouseDown;
                    }
                }


                // Read only
                if (colOpt.ReadOnly)
                {
                    // A column already read-only can never be edited in place.
                    colOpt.AllowEdit = false;
                }
                else
                {
                    if (gridFieldEditor != null)
                    {
                        // A property marked not editable becomes read-only and non-editable here.
                        if (!gridFieldEditor.Editable)
                        {
                            colOpt.ReadOnly = true;
                            colOpt.AllowEdit = false;
                        }
                    }
                }

                // The unit caption goes in parentheses after the caption; for example "Length"
                // with a converter whose Caption is "m" becomes "Length (m)".
                string unitLabel = "";
                if (unitSystemConverter != null) unitLabel = " (" + unitSystemConverter.Caption + ")";
                // Empty or null values leave the column's existing caption, customization caption
                // and tooltip untouched.
                if (!string.IsNullOrEmpty(caption)) col.Caption = caption + unitLabel;
                if (!string.IsNullOrEmpty(customizationCaption)) col.CustomizationCaption = customizationCaption;
                if (!string.IsNullOrEmpty(toolTip)) col.ToolTip = toolTip;

                  // Visibility is set last, so handlers of IsFieldVisibleRequired run after
                  // captions and editors are in place.
                  ManageColumnVisibility(gridFieldEditor, col, colOpt);

                #endregion
            }

            // The layout options are set after the columns, so layouts restored afterwards see
            // them.
            FormatLayout();

            Grid.EndUpdate();
            Grid.ResumeLayout();
        }


        /// <summary>
        /// Sets the column's visibility, position and presence in the customization form and
        /// expression editor from the attribute and the IsFieldVisibleRequired answer; a
        /// VisibleIndex of -1 means the handler did not ask for a position.
        /// </summary>
        private void ManageColumnVisibility(IGridFieldEditor gridFieldEditor, TreeListColumn column, TreeListOptionsColumn colOpt)
        {
            // With no attribute, the column starts visible and the host alone decides.
            if (gridFieldEditor == null)
            {
                //Check the Visibility indicted by script for the element
                IsFieldVisibleRequiredArgs isFieldVisibleRequiredArgs = new IsFieldVisibleRequiredArgs(column.FieldName);
                isFieldVisibleRequiredArgs.VisibleIndex = -1;
                isFieldVisibleRequiredArgs.Visible = true;
                OnIsFieldVisibleRequired(isFieldVisibleRequiredArgs);

                // UseVisibleEx chooses the three-state answer: Visible shows the column, NoColumn
                // also removes it from the customization form and expression editor, and any other
                // value only hides it.
                if (isFieldVisibleRequiredArgs.UseVisibleEx)
                {
                    column.Visible = isFieldVisibleRequiredArgs.VisibleEx == GridFieldEditorVisibleType.Visible;
                    if (isFieldVisibleRequiredArgs.VisibleIndex != -1 && isFieldVisibleRequiredArgs.VisibleEx == GridFieldEditorVisibleType.Visible) column.VisibleIndex = isFieldVisibleRequiredArgs.VisibleIndex;
                    colOpt.ShowInCustomizationForm = isFieldVisibleRequiredArgs.VisibleEx != GridFieldEditorVisibleType.NoColumn;
                    colOpt.ShowInExpressionEditor = isFieldVisibleRequiredArgs.VisibleEx != GridFieldEditorVisibleType.NoColumn;
                }
                else
                {
                    // With a plain true or false answer, a hidden column is also left out of the
                    // customization form and expression editor.
                    column.Visible = isFieldVisibleRequiredArgs.Visible;
                    if (isFieldVisibleRequiredArgs.VisibleIndex != -1 && isFieldVisibleRequiredArgs.Visible) column.VisibleIndex = isFieldVisibleRequiredArgs.VisibleIndex;
                    colOpt.ShowInCustomizationForm = column.Visible;
                    colOpt.ShowInExpressionEditor = column.Visible;
                }
            }
            else
            {
                // Old mode: the attribute's VisibleEx is only the default offered to the handler,
                // and a NoColumn attribute still raises the event.
                if (!gridFieldEditor.NewVisibleMode)
                {
                    IsFieldVisibleRequiredArgs isFieldVisibleRequiredArgs = new IsFieldVisibleRequiredArgs(column.FieldName);
                    isFieldVisibleRequiredArgs.VisibleIndex = -1;
                    isFieldVisibleRequiredArgs.Visible = gridFieldEditor.VisibleEx == GridFieldEditorVisibleType.Visible;
                    isFieldVisibleRequiredArgs.CustomData = gridFieldEditor.CustomData;
                    OnIsFieldVisibleRequired(isFieldVisibleRequiredArgs);

                    if (isFieldVisibleRequiredArgs.UseVisibleEx)
                    {
                        column.Visible = isFieldVisibleRequiredArgs.VisibleEx == GridFieldEditorVisibleType.Visible;
                        if (isFieldVisibleRequiredArgs.VisibleIndex != -1 && isFieldVisibleRequiredArgs.VisibleEx == GridFieldEditorVisibleType.Visible) column.VisibleIndex = isFieldVisibleRequiredArgs.VisibleIndex;
                        colOpt.ShowInCustomizationForm = isFieldVisibleRequiredArgs.VisibleEx != GridFieldEditorVisibleType.NoColumn;
                        colOpt.ShowInExpressionEditor = isFieldVisibleRequiredArgs.VisibleEx != GridFieldEditorVisibleType.NoColumn;
                    }
                    else
                    {
                        column.Visible = isFieldVisibleRequiredArgs.Visible;
                        if (isFieldVisibleRequiredArgs.VisibleIndex != -1 && isFieldVisibleRequiredArgs.Visible) column.VisibleIndex = isFieldVisibleRequiredArgs.VisibleIndex;
                        colOpt.ShowInCustomizationForm = column.Visible;
                        colOpt.ShowInExpressionEditor = column.Visible;
                    }
                }
                else
                {

                    // New mode: a NoColumn attribute is final and the handler is not called for
                    // it.
                    if (gridFieldEditor.VisibleEx == GridFieldEditorVisibleType.NoColumn)
                    {
                        // completely hide the column and does not call the handler (performance)
                        column.Visible = false;
                        colOpt.ShowInCustomizationForm = false;
                        colOpt.ShowInExpressionEditor = false;
                    }
                    else
                    {
                        //Check the Visibility indicted by script for the element
                        IsFieldVisibleRequiredArgs isFieldVisibleRequiredArgs = new IsFieldVisibleRequiredArgs(column.FieldName);
                        isFieldVisibleRequiredArgs.VisibleIndex = -1;
                        isFieldVisibleRequiredArgs.Visible = gridFieldEditor.VisibleEx == GridFieldEditorVisibleType.Visible;
                        isFieldVisibleRequiredArgs.CustomData = gridFieldEditor.CustomData;
                        OnIsFieldVisibleRequired(isFieldVisibleRequiredArgs);
                        if (isFieldVisibleRequiredArgs.UseVisibleEx)
                        {
                            column.Visible = isFieldVisibleRequiredArgs.VisibleEx == GridFieldEditorVisibleType.Visible;
                            if (isFieldVisibleRequiredArgs.VisibleIndex != -1 && isFieldVisibleRequiredArgs.VisibleEx == GridFieldEditorVisibleType.Visible) column.VisibleIndex = isFieldVisibleRequiredArgs.VisibleIndex;
                            colOpt.ShowInCustomizationForm = isFieldVisibleRequiredArgs.VisibleEx != GridFieldEditorVisibleType.NoColumn;
                            colOpt.ShowInExpressionEditor = isFieldVisibleRequiredArgs.VisibleEx != GridFieldEditorVisibleType.NoColumn;
                        }
                        else
                        {
                            column.Visible = isFieldVisibleRequiredArgs.Visible;
                            if (isFieldVisibleRequiredArgs.VisibleIndex != -1 && isFieldVisibleRequiredArgs.Visible) column.VisibleIndex = isFieldVisibleRequiredArgs.VisibleIndex;
                            // In new mode, a column the handler hides with a plain false stays
                            // listed in the customization form and expression editor, so the user
                            // can still bring it back.
                            colOpt.ShowInCustomizationForm = true;
                            colOpt.ShowInExpressionEditor = true;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Finds the public property of the bound item type named like the column and returns its
        /// editor attribute; when both attributes are present, GridEditor wins over
        /// GridFieldEditor.
        /// </summary>
        private IGridFieldEditor GetGridFieldEditor(string propertyName)
        {
            if (ItemType == null) return null;

            PropertyInfo info = ItemType.GetProperty(propertyName);
            if (info == null) return null;

            if (Attribute.IsDefined(info, typeof(GridEditor)))
            {
                GridEditor attribute = Attribute.GetCustomAttribute(info, typeof(GridEditor)) as GridEditor;
                return attribute;
            }
            else if (Attribute.IsDefined(info, typeof(Solrozo.NetKernel.GridFieldInfo.GridFieldEditor)))
            {
                Solrozo.NetKernel.GridFieldInfo.GridFieldEditor att = Attribute.GetCustomAttribute(info, typeof(Solrozo.NetKernel.GridFieldInfo.GridFieldEditor)) as Solrozo.NetKernel.GridFieldInfo.GridFieldEditor;
                return att;
            }
            return null;
        }

        /// <summary>
        /// Closing the editor on every toggle applies a check box change at once, rather than when
        /// the cell loses focus.
        /// </summary>
        private void GridListEditor_CheckedChanged(object sender, EventArgs e)
        {
            Grid.CloseEditor();
        }

        /// <summary>
        /// Paints every cell itself: the host picks font style, colours and borders, the default
        /// drawing runs, and the borders are drawn on top.
        /// </summary>
        private void Grid_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            DrawCellInfoRequiredArgs args = new DrawCellInfoRequiredArgs(e.Column.FieldName);
            args.Data = Grid.GetDataRecordByNode(e.Node);
            OnDrawCellInfoRequired(args);

            // Exactly one of these four lines applies, so every cell gets an explicit style,
            // regular included, and no style carries over from an earlier cell.
            if (args.Bold && args.Italic) e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic);
            if (args.Bold && !args.Italic) e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Bold);
            if (!args.Bold && args.Italic) e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Italic);
            if (!args.Bold && !args.Italic) e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Regular);

            // Background priority: the hot-tracked row first, then the focused or selected row
            // with the skin highlight, and only then the colour the host asked for.
            if (!(e.Node == HotTrackNode))
            {
                if (!e.Node.Focused && !e.Node.IsSelected)
                {
                    // Set background color
                    if (args.BackColor != Color.Empty) e.Appearance.BackColor = args.BackColor;
                }
                else
                {
                    e.Appearance.BackColor = HighlightColor;
                }
            }
            else
            {
                e.Appearance.BackColor = HotTrackedColor;
            }

            // Set color
            if (args.Color != Color.Empty)
            {
                // An empty colour from the host keeps the default foreground.
                e.Appearance.ForeColor = args.Color;
            }

            // Default draw
            e.DefaultDraw();

            // Draw borders
            if (args.DrawTopBorder)
            {
                // Each border is a line along an edge of the cell's content rectangle, drawn after
                // DefaultDraw so it stays on top of the painted cell.
                using (Pen borderTop = new Pen(args.TopBorderColor, args.TopBorderWidth))
                {
                    borderTop.DashStyle = args.TopBorderDashStyle;
                    e.Graphics.DrawLine(borderTop, e.EditViewInfo.ContentRect.Left, e.EditViewInfo.ContentRect.Top, e.EditViewInfo.ContentRect.Right, e.EditViewInfo.ContentRect.Top);
                }
            }

            if (args.DrawBottomBorder)
            {
                using (Pen borderBottom = new Pen(args.BottomBorderColor, args.BottomBorderWidth))
                {
                    borderBottom.DashStyle = args.BottomBorderDashStyle;
                    e.Graphics.DrawLine(borderBottom, e.EditViewInfo.ContentRect.Left, e.EditViewInfo.ContentRect.Bottom, e.EditViewInfo.ContentRect.Right, e.EditViewInfo.ContentRect.Bottom);
                }
            }

            if (args.DrawLeftBorder)
            {
                using (Pen borderLeft = new Pen(args.LeftBorderColor, args.LeftBorderWidth))
                {
                    borderLeft.DashStyle = args.LeftBorderDashStyle;
                    e.Graphics.DrawLine(borderLeft, e.EditViewInfo.ContentRect.Left, e.EditViewInfo.ContentRect.Top, e.EditViewInfo.ContentRect.Left, e.EditViewInfo.ContentRect.Bottom);
                }
            }

            if (args.DrawRightBorder)
            {
                using (Pen borderRight = new Pen(args.RightBorderColor, args.RightBorderWidth))
                {
                    borderRight.DashStyle = args.RightBorderDashStyle;
                    e.Graphics.DrawLine(borderRight, e.EditViewInfo.ContentRect.Right, e.EditViewInfo.ContentRect.Top, e.EditViewInfo.ContentRect.Right, e.EditViewInfo.ContentRect.Bottom);
                }
            }

            // Marked handled so the grid does not paint the cell again over what was drawn here.
            e.Handled = true;
        }

        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            // Args that are not mouse args are not filtered by button; only non-left mouse buttons
            // are turned away.
            DXMouseEventArgs arg = e as DXMouseEventArgs;
            if (arg != null)
            {
                if (!arg.Button.Equals(MouseButtons.Left)) return;
            }
            // The hit test uses the cursor position at this moment, converted to grid coordinates.
            System.Drawing.Point pt = Grid.PointToClient(Control.MousePosition);
            TreeListHitInfo info = Grid.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                TreeListDoubleClickEventArgs arg2 = new TreeListDoubleClickEventArgs(info.Node);
                OnDoubleClickEvent(arg2);
            }
        }

        /// <summary>
        /// Refreshes the drop-down list of a LookUp or LongLookUp column for the row being edited,
        /// by asking the host again with the current item.
        /// </summary>
        private void Grid_ShownEditor(object sender, EventArgs e)
        {
            TreeList tList = sender as TreeList;

            if (tList.ActiveEditor is LookUpEdit)
            {
                // The column is expected to have an editor attribute, since only FormatGrid sets
                // up lookup editors from one.
                string columnName = tList.FocusedColumn.FieldName;
                IGridFieldEditor gridFieldEditor = GetGridFieldEditor(columnName);
                LookUpEdit lookup = (tList.ActiveEditor as LookUpEdit);
                if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LookUp)
                {
                    LookupDataRequiredArgs args = new LookupDataRequiredArgs(columnName);
                    // Unlike the call in FormatGrid, the host now gets the current item, so it can
                    // return a list that depends on the row.
                    args.Current = BindingSource.Current;
                    OnLookupDataRequired(args);

                    GraphicFieldTools.DoLookup<string>(lookup.Properties, args.DataList, null);
                }

                if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LongLookUp)
                {
                    LongLookupDataRequiredArgs args = new LongLookupDataRequiredArgs(columnName);
                    args.Current = BindingSource.Current;
                    OnLongLookupDataRequired(args);

                    GraphicFieldTools.DoLookup<long>(lookup.Properties, args.DataList, null);
                }
            }
        }

        /// <summary>
        /// Asks the host whether the focused cell may be edited, passing the row's record; the
        /// default answer is yes.
        /// </summary>
        private void Grid_ShowingEditor(object sender, CancelEventArgs e)
        {
            IsCellEditableRequiredArgs args = new IsCellEditableRequiredArgs(Grid.FocusedColumn.FieldName);
            args.Editable = true;
            args.Data = Grid.GetDataRecordByNode(Grid.FocusedNode);
            OnIsCellEditableRequired(args);
            if (!args.Editable) e.Cancel = true;
        }

        /// <summary>
        /// Reports focus changes as selection changes only in single-select mode, where focus is
        /// the selection.
        /// </summary>
        private void Grid_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (!Grid.OptionsSelection.MultiSelect)
            {
                SelectionChangedEventArgs arg = new SelectionChangedEventArgs();
                OnSelectionChanged(arg);
            }
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            SelectionChangedEventArgs arg = new SelectionChangedEventArgs();
            OnSelectionChanged(arg);
        }
        /// <summary>
        /// A right-click on a row opens the context menu when one exists; any other mouse-up over a
        /// row is re-raised as this control's MouseUp, and mouse-ups outside rows are dropped.
        /// </summary>
        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            TreeList tList = sender as TreeList;

            TreeListViewInfo viewInfo = tList.ViewInfo;
            RowInfo hinfo = viewInfo.GetRowInfoByPoint(e.Location);
            if (hinfo != null && hinfo.Node != null)
            {

                if (e.Button == MouseButtons.Right && PopupMenu != null)
                {
                    // Any open editor is closed before the menu appears.
                    Grid.CloseEditor();

                    BeforeShowPopupItemEventArgs argPopup = new BeforeShowPopupItemEventArgs();
                    OnBeforeShowPopupItem(argPopup);
                    // The menu opens at the screen position of the cursor.
                    PopupMenu.ShowPopup(Control.MousePosition);
                    // The clicked node is focused only when it is not already selected, so
                    // right-clicking inside a multiple selection keeps that selection.
                    bool select = true;
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in Grid.Selection)
                    {
                        if (n == hinfo.Node)
                        {
                            select = false;
                        }
                    }
                    if (select)
                    {
                        Grid.SetFocusedNode(hinfo.Node);
                    }
                }
                else
                {
                    // The args keep the grid's coordinates, not the control's.
                    this.OnMouseUp(e);
                }
            }
        }

        private void Grid_MouseMove(object sender, MouseEventArgs e)
        {
            if (HotTrack)
            {
                TreeList tList = sender as TreeList;

                TreeListHitInfo info = tList.CalcHitInfo(new Point(e.X, e.Y));
                // Only a hit on a cell counts; headers, indents and empty space clear the
                // hot-tracked row.
                HotTrackNode = info.HitInfoType == HitInfoType.Cell ? info.Node : null;
            }
        }

        private void Grid_MouseLeave(object sender, EventArgs e)
        {
            // Clears the highlight when the mouse leaves the grid, subject to the same checks as
            // any other HotTrackNode change.
            HotTrackNode = null;
        }

        /// <summary>
        /// Attached to memo editors: a right-click closes the editor when a context menu exists, so
        /// the grid's menu handling can run.
        /// </summary>
        private void Item_MouseDown(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Right && PopupMenu != null)
            {
                Grid.CloseEditor();
            }
        }
        /// <summary>
        /// The key stored in the item's Tag by CreateButtonItem is passed back with the caption.
        /// </summary>
        private void ButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PopupItemClickEventArgs arg = new PopupItemClickEventArgs(e.Item.Tag as string, e.Item.Caption);
            OnPopupItemClick(arg);
        }

        /// <summary>
        /// Creates the menu on first use, registers the button under its key, stores the key in Tag
        /// for the click handler, and shows a thumbnail of the image when one is given.
        /// </summary>
        private BarButtonItem CreateButtonItem(string key, string caption, Image image)
        {
            InitPopupMenu();

            BarButtonItem item = new BarButtonItem(BarManager, caption);
            BarButtonItemPopupMenuList.Add(key, item);
            item.Tag = key;
            item.Glyph = image != null ? ImageHelper.GetThumbnailImage(image) : null;
            item.ItemClick += ButtonItem_ItemClick;

            return item;
        }

        /// <summary>
        /// A submenu button is a normal button that opens its own PopupMenu, registered under the
        /// same key in all three lookups.
        /// </summary>
        private BarButtonItem CreateButtonMenu(string key, string caption, Image image)
        {
            BarButtonItem menu = CreateButtonItem(key, caption, image);

            PopupMenu subMenu = new PopupMenu(BarManager);
            SubPopupMenuList.Add(key, subMenu);
            menu.DropDownControl = subMenu;
            menu.ActAsDropDown = true;
            menu.ButtonStyle = BarButtonStyle.Check;
            BarButtonPopupMenuList.Add(key, menu);

            return menu;
        }


        /// <summary>
        /// Once a custom menu exists, the grid's own menu no longer shows its expand and collapse
        /// items.
        /// </summary>
        private void InitPopupMenu()
        {
            if (PopupMenu == null)
            {
                PopupMenu = new PopupMenu(BarManager);
                Grid.OptionsMenu.ShowExpandCollapseItems = false;
            }
            if (SubPopupMenuList == null) SubPopupMenuList = new Dictionary<string, PopupMenu>();
        }

        /// <summary>
        /// True when at least one node in the node list is expanded.
        /// </summary>
        private bool IsExpanded()
        {
            foreach (TreeListNode node in Grid.GetNodeList())
            {
                if (node.Expanded)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when at least one node with children is collapsed.
        /// </summary>
        private bool IsCollapsed()
        {
            foreach (TreeListNode node in Grid.GetNodeList())
            {
                if (node.HasChildren && !node.Expanded)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Disposes the designer container, which holds the BarManager; the BindingSource is
        /// disposed by the Disposed handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Grid = new DevExpress.XtraTreeList.TreeList();
            this.BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarManager)).BeginInit();
            base.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.Location = new System.Drawing.Point(16, 16);
            this.Grid.MenuManager = this.BarManager;
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(400, 200);
            this.Grid.TabIndex = 1;
            this.Grid.FocusedNodeChanged += Grid_FocusedNodeChanged;
            this.Grid.SelectionChanged += Grid_SelectionChanged;
            this.Grid.ShownEditor += Grid_ShownEditor;
            this.Grid.CustomDrawNodeCell += Grid_CustomDrawNodeCell;
            this.Grid.ShowingEditor += Grid_ShowingEditor;
            this.Grid.DoubleClick += Grid_DoubleClick;
            this.Grid.MouseLeave += Grid_MouseLeave;
            this.Grid.MouseMove += Grid_MouseMove;
            this.Grid.MouseUp += Grid_MouseUp;


            // 
            // BarManager
            // 
            this.BarManager.DockControls.Add(this.barDockControlTop);
            this.BarManager.DockControls.Add(this.barDockControlBottom);
            this.BarManager.DockControls.Add(this.barDockControlLeft);
            this.BarManager.DockControls.Add(this.barDockControlRight);
            this.BarManager.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.BarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(502, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 285);
            this.barDockControlBottom.Manager = this.BarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(502, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.BarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 285);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(502, 0);
            this.barDockControlRight.Manager = this.BarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 285);
            // 
            // TreeListEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TreeListEditor";
            this.Size = new System.Drawing.Size(502, 285);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The tree list that every member works on; created and wired to the handlers in
        /// InitializeComponent.
        /// </summary>
        private TreeList Grid;
        /// <summary>
        /// Owns the popup menus and their buttons and serves as the grid's menu manager.
        /// </summary>
        private BarManager BarManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// Designer container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}

/*
 * Shows a tree of named variables whose values come from the native ppcbasic library, with one
 * top-level node per name and numbered child nodes for list items. Init must run first: it sets
 * the mode flags and, through DoInterface, rebuilds the two columns that every other method writes
 * to. In define-list mode each top-level node keeps the native item list in its Tag and frees it
 * with freeItemList whenever the node is re-evaluated, unevaluated, removed or cleared; other
 * lists keep no handle on top-level nodes. Double-clicking toggles a top-level node or expands a
 * child list, and switching DebuggerOn re-evaluates or empties every top-level node.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Runtime.InteropServices;

namespace ppcdebugger
{
    public partial class VariableTreeEditor : DevExpress.XtraEditors.XtraUserControl, IVariableTreeEditor
    {
        /// <summary>
        /// Created by DoInterface; the evaluation methods read the variable name from _IndexColumn
        /// and write status text or values into _ValueColumn.
        /// </summary>
        private TreeListColumn _IndexColumn;
        private TreeListColumn _ValueColumn;
        /// <summary>
        /// While false, EvaluateNode makes no native call and only shows a placeholder.
        /// </summary>
        private bool _DebuggerOn;

        /// <summary>
        /// When true, EvaluateNode calls getFirstEvaluatedItem instead of getFirstItem, new nodes
        /// start unchecked, and top-level Tags hold a native list that must be freed.
        /// </summary>
        private bool _IsDefineList;

        /// <summary>
        /// Each struct wraps one native handle returned by value; a zero handle is tested with
        /// IsNull.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ExprPtr { internal IntPtr __Ptr; }

        [StructLayout(LayoutKind.Sequential)]
        public struct ItemPtr { internal IntPtr __Ptr; }

        [StructLayout(LayoutKind.Sequential)]
        public struct SymbolPtr { internal IntPtr __Ptr; }

        [StructLayout(LayoutKind.Sequential)]
        public struct VariablePtr { internal IntPtr __Ptr; }

        /// <summary>
        /// getFirstDefine and getNextDefine walk the defines: each call writes a name into the
        /// by-ref buffer and returns a handle for the next call, and a zero handle ends the walk.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_getFirstDefine@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern SymbolPtr getFirstDefine(ref string defineName);

        [DllImport("ppcbasic.dll", EntryPoint = "_getNextDefine@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern SymbolPtr getNextDefine(SymbolPtr sym, ref string defineName);

        [DllImport("ppcbasic.dll", EntryPoint = "_freeItemList@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int freeItemList(ItemPtr item);

        [DllImport("ppcbasic.dll", EntryPoint = "_getFirstEvaluatedItem@12", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ItemPtr getFirstEvaluatedItem(string defineName, ref string result, ref int resType);

        [DllImport("ppcbasic.dll", EntryPoint = "_getFirstItem@16", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ItemPtr getFirstItem(string varName, ref string result, ref int resType, int toEvaluate);

        /// <summary>
        /// The item calls report their outcome in resType; this code reads 1 as unknown, 2 as no
        /// variable, 3 as no value or end of items, 4 as an error, 5 as a nested list, 100 as leave
        /// the node unchanged, and any other value as text in result.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_getNextItem@12", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ItemPtr getNextItem(ItemPtr item, ref string result, ref int resType);

        [DllImport("ppcbasic.dll", EntryPoint = "_getValueItem@12", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ItemPtr getValueItem(ItemPtr item, ref string result, ref int resType);

        [DllImport("ppcbasic.dll", EntryPoint = "_getFirstElementItem@12", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern ItemPtr getFirstElementItem(ItemPtr item, ref string result, ref int resType);

        public static bool IsNull(ItemPtr p) { return p.__Ptr == System.IntPtr.Zero; }
        public static bool IsNull(ExprPtr p) { return p.__Ptr == System.IntPtr.Zero; }
        public static bool IsNull(SymbolPtr p) { return p.__Ptr == System.IntPtr.Zero; }
        public static bool IsNull(VariablePtr p) { return p.__Ptr == System.IntPtr.Zero; }

        public VariableTreeEditor()
        {
            InitializeComponent();
        }

        public void Init(bool debuggerOn, string caption, bool editing, bool isDefineList)
        {
            _DebuggerOn = debuggerOn;
            _IsDefineList = isDefineList;

            this.treeList1.Text = caption;
            // Without the edit panel the tree takes nearly the full height; with the panel, the
            // tree leaves room for the panel's height plus 5 pixels.
            if (editing == false)
            {
                this.panelControlEdit.Visible = false;
                this.treeList1.Height = this.Height - 1;
            }
            else
            {
                this.panelControlEdit.Visible = true;
                this.treeList1.Height = this.Height - 5 - this.panelControlEdit.Height;
            }
            // DoInterface also clears any nodes placed by the designer before it recreates the
            // columns.
            DoInterface();
        }

        public void InitNodeDefineList()
        {
            Clear();
            // A fresh 256-space buffer is made before every call, because each call replaces the
            // by-ref string with the returned name.
            string defineName = new string(' ', 256);
            SymbolPtr symptr = getFirstDefine(ref defineName);
            while (IsNull(symptr) == false)
            {
                // In define-list mode AddVariable starts the node unchecked, so with the debugger
                // on it shows "Locked" until it is double-clicked.
                AddVariable(defineName);
                defineName = new string(' ', 256);
                symptr = getNextDefine(symptr, ref defineName);
            }
        }

        public void InitNodeRegisterList()
        {
            // Fixed set of names; AddVariable evaluates each one at once if the debugger is on.
            Clear();
            AddVariable("pos_");
            AddVariable("pos");

            AddVariable("pos_mach_");
            AddVariable("pos_mach");

            AddVariable("radius_");
            AddVariable("radius");

            AddVariable("radius_mach_");
            AddVariable("radius_mach");

            AddVariable("speed_");
            AddVariable("speed");

            AddVariable("centre");
            AddVariable("centre_mach");

            AddVariable("angle");
            AddVariable("angle_mach");

            AddVariable("ang_centre");
            AddVariable("ang_centre_mach");

            AddVariable("distance");
            AddVariable("distance_mach");

            AddVariable("start");
            AddVariable("rep_machine");
            AddVariable("precision");
            AddVariable("format");

            AddVariable("size_do");
            AddVariable("num_sprog");
            AddVariable("name_sprog");
            AddVariable("level_do");
            AddVariable("level_sp");

            AddVariable("specmac_leveldo");
            AddVariable("specmac_levelsp");
            AddVariable("specmac_rot");
            AddVariable("specmac_aff");

            AddVariable("file_in");
            AddVariable("file_out");
            AddVariable("argv");
            AddVariable("bloc_def");
            AddVariable("bloc_number");
            AddVariable("tab_bloc");
            AddVariable("rep_dir");
            AddVariable("status");
            AddVariable("code_status");
            AddVariable("level_err");
            AddVariable("special_char");
            AddVariable("today");
            AddVariable("via");
            AddVariable("file_files");
        }

        public void AllEvaluate()
        {
            // Only top-level nodes are walked; toEvaluate false makes non-define lists pass 0 to
            // getFirstItem.
            for (TreeListNode varNode = treeList1.Nodes.FirstNode; varNode != null; varNode = varNode.NextNode)
            {
                EvaluateNode(varNode, false);
            }
        }

        public void AllUnEvaluate()
        {
            foreach (TreeListNode varNode in treeList1.Nodes)
            {
                // Only define lists hold a native list in the top-level Tag; the Tag is nulled
                // after freeing so no later pass frees it twice. The value column text is left as
                // it was.
                if (_IsDefineList == true)
                {
                    if (varNode.Tag != null)
                    {
                        freeItemList((ItemPtr)varNode.Tag);
                        varNode.Tag = null;
                    }
                }
                varNode.Nodes.Clear();
            }
        }

        public void EvaluateNode(TreeListNode varNode, bool toEvaluate)
        {
            // Debugger off, or an unchecked define node: any native list is released and the
            // children are removed. The value shows "Locked" for an unchecked node and is empty
            // otherwise; non-define nodes start checked, so with the debugger off they show
            // nothing.
            if (_DebuggerOn == false || (_IsDefineList == true && varNode.Checked == false))
            {
                if (_IsDefineList == true)
                {
                    if (varNode.Tag != null)
                    {
                        freeItemList((ItemPtr)varNode.Tag);
                        varNode.Tag = null;
                    }
                }
                varNode.Nodes.Clear();
                if (varNode.Checked == false)
                {
                    varNode.SetValue(_ValueColumn, "Locked");
                }
                else
                {
                    varNode.SetValue(_ValueColumn, "");
                }
                return;
            }
            int resType = 0;
            string varName = ((string)varNode.GetValue(_IndexColumn)).ToLower();
            string result = new string(' ', 256);
            ItemPtr itemPtr;
            if (_IsDefineList == true)
            {
                itemPtr = getFirstEvaluatedItem(varName, ref result, ref resType);
            }
            else if (toEvaluate == true)
            {
                itemPtr = getFirstItem(varName, ref result, ref resType, 1);
            }
            else
            {
                itemPtr = getFirstItem(varName, ref result, ref resType, 0);
            }
            // A resType of 100 leaves the children, Tag and value untouched.
            if (resType != 100)
            {
                if (_IsDefineList == true)
                {
                    if (varNode.Tag != null)
                    {
                        // In define lists the old list is freed and the new handle stored, even
                        // for statuses 1 to 3, where no children are built.
                        freeItemList((ItemPtr)varNode.Tag);
                    }
                }
                varNode.Nodes.Clear();
                if (_IsDefineList == true)
                {
                    varNode.Tag = itemPtr;
                }
                if (resType == 1)
                {
                    varNode.SetValue(_ValueColumn, "UnKnown");
                }
                else if (resType == 2)
                {
                    varNode.SetValue(_ValueColumn, "No Variable");
                }
                else if (resType == 3)
                {
                    varNode.SetValue(_ValueColumn, "No Value");
                }
                else
                {
                    TreeListNode itemNode;
                    int i = 1;
                    varNode.SetValue(_ValueColumn, "");
                    // Each item becomes a child numbered from 1, and the loop ends only when
                    // getNextItem reports 3. Example: a text item followed by a nested list gives
                    // child 1 showing the text and child 2 showing "List".
                    while (resType != 3)
                    {
                        itemNode = varNode.Nodes.Add(i.ToString());
                        itemNode.Tag = null;
                        itemNode.SetValue(_IndexColumn, i);
                        if (resType == 4)
                        {
                            itemNode.SetValue(_ValueColumn, "Error");
                        }
                        else if (resType == 5) //Fold vers un liste
                        {
                            itemNode.SetValue(_ValueColumn, "List");
                            // The item handle is kept so that a double-click can expand this
                            // nested list later.
                            itemNode.Tag = itemPtr;
                        }
                        else
                        {
                            itemNode.SetValue(_ValueColumn, result);
                        }
                        // The buffer and resType are reset before each getNextItem call so that no
                        // value carries over from the previous item.
                        result = new string(' ', 256);
                        resType = 0;
                        itemPtr = getNextItem(itemPtr, ref result, ref resType);
                        i++;
                    }
                }
            }
        }

        public void AddVariable(string variableName)
        {
            TreeListNode varNode = treeList1.Nodes.Add(variableName);
            varNode.Tag = null;
            // Define-list nodes start unchecked and so show "Locked"; all other nodes start
            // checked.
            varNode.Checked = !_IsDefineList;
            varNode.SetValue(_IndexColumn, variableName);
            if (this.DebuggerOn == true)
            {
                // toEvaluate true makes a non-define node pass 1 to getFirstItem.
                EvaluateNode(varNode, true);
            }
        }

        public void SaveToFile(System.IO.StreamWriter fileStreamer)
        {
            foreach (TreeListNode varNode in treeList1.Nodes)
            {
                // The marker line is written before each name, so every variable takes two lines.
                fileStreamer.WriteLine("/Variable Tree");
                fileStreamer.WriteLine(varNode.GetDisplayText(_IndexColumn));
            }
        }

        public void Clear()
        {
            // Native lists are freed before the nodes that hold their handles are dropped.
            AllUnEvaluate();
            treeList1.ClearNodes();
        }

        public bool DebuggerOn
        {
            get { return _DebuggerOn; }
            // Setting the value re-evaluates or empties every top-level node, even when the value
            // does not change.
            set
            {
                _DebuggerOn = value;
                if (_DebuggerOn == true)
                {
                    AllEvaluate();
                }
                else
                {
                    AllUnEvaluate();
                }
            }
        }

        private void DoInterface()
        {
            treeList1.ClearNodes();
            // Columns are removed and recreated, which replaces the designer column; both new
            // columns are read-only.
            treeList1.Columns.Clear();
            _IndexColumn = treeList1.Columns.Add();
            _IndexColumn.Caption = "Name or Index";
            _IndexColumn.Visible = true;
            _IndexColumn.OptionsColumn.AllowEdit = false;
            _IndexColumn.OptionsColumn.ReadOnly = true;
            _ValueColumn = treeList1.Columns.Add();
            _ValueColumn.Caption = "Value";
            _ValueColumn.Visible = true;
            _ValueColumn.OptionsColumn.AllowEdit = false;
            _ValueColumn.OptionsColumn.ReadOnly = true;
        }

        /// <summary>
        /// Expands a nested-list node from the item handle in its Tag: getFirstElementItem gives
        /// the first element and getNextItem gives the rest until resType is 3, and each element
        /// becomes a numbered child. With recursive true, a nested list is expanded in place
        /// instead of showing "List".
        /// </summary>
        private void evaluateItemListNode(TreeListNode itemNode, bool recursive)
        {
            itemNode.SetValue(_ValueColumn, "");
            ItemPtr itemPtr = (ItemPtr)(itemNode.Tag);
            int resType = 0;
            string result = new string(' ', 256);
            itemPtr = getFirstElementItem(itemPtr, ref result, ref resType);
            // An empty list shows "No Value" and adds no children.
            if (resType == 3)
            {
                itemNode.SetValue(_ValueColumn, "No Value");
                return;
            }
            TreeListNode node;
            int i = 1;
            itemNode.SetValue(_ValueColumn, "");
            while (resType != 3)
            {
                node = itemNode.Nodes.Add(i.ToString());
                node.Tag = null;
                node.SetValue(_IndexColumn, i);
                if (resType == 4)
                {
                    node.SetValue(_ValueColumn, "Error");
                }
                else if (resType == 5)
                {
                    node.Tag = itemPtr;
                    if (recursive == true)
                    {
                        evaluateItemListNode(node, recursive);
                    }
                    else
                    {
                        node.SetValue(_ValueColumn, "List");
                    }
                }
                else
                {
                    node.SetValue(_ValueColumn, result);
                }
                result = new string(' ', 256);
                resType = 0;
                itemPtr = getNextItem(itemPtr, ref result, ref resType);
                i++;
            }
        }

        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            TreeListHitInfo info = this.treeList1.CalcHitInfo(this.treeList1.PointToClient(System.Windows.Forms.Control.MousePosition));
            if (info.HitInfoType == HitInfoType.Cell)
            {
                TreeListNode varNode = info.Node;
                // A top-level node toggles its check and is re-evaluated; in a define list,
                // unchecking frees its native list and shows "Locked".
                if (varNode.ParentNode == null)
                {
                    varNode.Checked = !varNode.Checked;
                    EvaluateNode(varNode, true);
                }
                else
                {
                    // Tests the focused node's Tag. If the clicked node already has children, a
                    // second double-click collapses it back to "List"; otherwise the node is
                    // expanded fully.
                    if (treeList1.FocusedNode.Tag != null)
                    {
                        if (varNode.Nodes.Count > 0)
                        {
                            varNode.Nodes.Clear();
                            varNode.SetValue(_ValueColumn, "List");
                            return;
                        }
                        evaluateItemListNode(varNode, true);
                    }
                }
            }
        }

        private void simpleButtonClear_Click(object sender, EventArgs e)
        {
            this.Clear();
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            // The selection is copied first, because removing nodes while enumerating Selection
            // would change the collection being enumerated.
            IList<TreeListNode> removeNodes = new List<TreeListNode>();
            foreach (TreeListNode node in treeList1.Selection)
            {
                removeNodes.Add(node);
            }
            foreach (TreeListNode node in removeNodes)
            {
                if (_IsDefineList == true)
                {
                    // Only top-level define nodes hold a list to free; a child's Tag is never
                    // passed to freeItemList.
                    if (node.Tag != null && node.ParentNode == null)
                    {
                        freeItemList((ItemPtr)node.Tag);
                    }
                }
                node.Nodes.Clear();
                treeList1.Nodes.Remove(node);
            }
            removeNodes.Clear();
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is ignored, and the box is cleared after a name is
            // added.
            string variableName = this.textEditVarName.Text.Trim();
            if (variableName.Length > 0)
            {
                AddVariable(variableName);
                this.textEditVarName.Text = "";
            }
        }
    }
}

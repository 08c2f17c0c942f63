/*
 * Keeps the debugger's breakpoints in a bindable list shown in a grid, and lets the user jump to,
 * delete or clear them. Each breakpoint holds its owning file editor and paragraph, so navigation
 * and removal go back through that editor. Visit counts come from the native ppcbasic library
 * while debugging. Init must run after construction, since it builds the grid that Refresh,
 * DeleteNoInstructionBreakPoint and the Delete button use.
 */
namespace ppcdebugger {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Solrozo.BaseUI.Component;
    using Solrozo.NetKernel.UnitConverters;
    using DevExpress.XtraRichEdit.API.Native;

    public class BreakPointEditor : DevExpress.XtraEditors.XtraUserControl, IBreakPointEditor {
        private GridListEditor _GridBreakPoint;
        private IContainer components;
        private Panel panel1;
        private Button btnRemove;
        private Button btnClear;
        /// <summary>
        /// Single store of breakpoints, handed to the grid as its data source.
        /// </summary>
        private BindingList<BreakPoint> _BreakPointList = new BindingList<BreakPoint>();
        /// <summary>
        /// Native visit-count query; Refresh calls it with a file name and a breakpoint's line
        /// number.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_getVisitedNbInst@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int getVisitedNbInst(String fileName, int instId);
        #region construction / initialization
        public BreakPointEditor() {
            InitializeComponent();
        }
        public void Init() {
            DoInterface();
        }
        #endregion

        #region publics
        public void AddBreakPoint(PpcbasicFileEditor ppcbasicFileEditor, Paragraph paragraph, String condition, int visited) {
            _BreakPointList.Add(new BreakPoint(ppcbasicFileEditor, paragraph, condition, visited));
        }
        /// <summary>
        /// Returns the first breakpoint matching both file and line, or null when none does.
        /// </summary>
        public BreakPoint GetBreakPoint(string fileName, int lineNb) {
            return (from b in _BreakPointList where b.FileName == fileName && b.LineNb == lineNb select b).FirstOrDefault();
        }
        /// <summary>
        /// Removes at most one match; the loop breaks right after Remove, so enumeration never
        /// continues over the changed list.
        /// </summary>
        public void DeleteBreakPoint(string fileName, int lineNb) {
            foreach (BreakPoint bp in _BreakPointList) {
                if (bp.FileName == fileName && bp.LineNb == lineNb) {
                    _BreakPointList.Remove(bp);
                    break;
                }
            }
        }
        public void Clear() {
            _BreakPointList.Clear();
        }
        /// <summary>
        /// Enumerates a ToList snapshot, because removing from the BindingList while iterating it
        /// directly would throw.
        /// </summary>
        public void ClearFile(string fileName) {
            foreach (BreakPoint bp in (from b in _BreakPointList where b.FileName == fileName select b).ToList()) {
                _BreakPointList.Remove(bp);
            }
        }
        /// <summary>
        /// Writes four lines per breakpoint: a /Breakpoint marker, the file name, the condition,
        /// then the line number; Visited is not written.
        /// </summary>
        public void SaveToFile(System.IO.StreamWriter fileStreamer) {
            foreach (BreakPoint breakPoint in _BreakPointList) {
                fileStreamer.WriteLine("/Breakpoint");
                fileStreamer.WriteLine(breakPoint.FileName);
                fileStreamer.WriteLine(breakPoint.Condition);
                fileStreamer.WriteLine(breakPoint.LineNb.ToString());
            }
        }
        /// <summary>
        /// Drops this file's breakpoints whose paragraph the editor reports as not colored, and
        /// also any whose check throws, then returns how many remain for the file. Example: three
        /// breakpoints, one uncolored and one throwing, returns 1.
        /// </summary>
        public int DeleteNotColoredBreakPoint(string fileName) {
            foreach (BreakPoint bp in (from b in _BreakPointList where b.FileName == fileName select b).ToList()) {
                try {
                    if (bp.PpcbasicFileEditor.IsParagraphNotColored(bp.Paragraph)) {
                        _BreakPointList.Remove(bp);
                    }
                } catch {
                    _BreakPointList.Remove(bp);
                }
            }
            return ((from b in _BreakPointList where b.FileName == fileName select b).Count());
        }
        public void DeleteNoInstructionBreakPoint() {
            foreach (BreakPoint breakPoint in _BreakPointList.ToList()) {
                breakPoint.PpcbasicFileEditor.UpdateInstructionBreakPoint(breakPoint);
            }
            _GridBreakPoint.Show();
        }
        /// <summary>
        /// Yields line numbers from every file, sorted ascending, so equal lines from different
        /// files both appear.
        /// </summary>
        public IEnumerable<int> GetBreakPointList() {
            foreach (BreakPoint breakPoint in _BreakPointList.OrderBy(b => b.LineNb)) {
                yield return breakPoint.LineNb;
            }
        }
        /// <summary>
        /// Visit counts are refetched only while the debugger is on; the grid is refreshed either
        /// way.
        /// </summary>
        public void Refresh(bool debuggerOn) {
            if (debuggerOn == true) {
                foreach (BreakPoint bp in _BreakPointList) {
                     bp.Visited = getVisitedNbInst(bp.FileName, bp.LineNb);
                }
            }
            _GridBreakPoint.Refresh();
        }
        #endregion

        #region privates -> interface
        private void DoInterface() {
            _GridBreakPoint = new GridListEditor();
            _GridBreakPoint.Dock = DockStyle.Fill;
            _GridBreakPoint.MultiSelect = true;
            _GridBreakPoint.SetDataSource<BreakPoint>(_BreakPointList, null);
            _GridBreakPoint.DoubleClickEvent += new EventHandler<DoubleClickEventArgs>(_GridBreakPoint_DoubleClick);
            panel1.Controls.Add(_GridBreakPoint);
        }
        /// <summary>
        /// The row handle is used directly as an index into the list; the editor is shown before it
        /// moves to the line.
        /// </summary>
        void _GridBreakPoint_DoubleClick(object sender, DoubleClickEventArgs e) {
            BreakPoint breakPoint = _BreakPointList.ElementAt(e.RowHandle);
            if (breakPoint != null) {
                breakPoint.PpcbasicFileEditor.Show();
                breakPoint.PpcbasicFileEditor.GotoBreakPoint(breakPoint.LineNb);
            }
        }
        /// <summary>
        /// The selection is copied first, then each breakpoint is deleted through its own file
        /// editor rather than from the list here.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e) {
            List<BreakPoint> l = _GridBreakPoint.GetSelectedItemList<BreakPoint>().ToList();
            foreach (BreakPoint b in l) {
                    b.PpcbasicFileEditor.DeleteBreakPoint(b.LineNb);
            }
        }

        /// <summary>
        /// ClearAllBreakPoint is called once per breakpoint, so an editor owning several is called
        /// several times, before the list is emptied.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e) {
            foreach (PpcbasicFileEditor p in (from b in _BreakPointList select b.PpcbasicFileEditor)) {
                p.ClearAllBreakPoint();
            }
            _BreakPointList.Clear();
        }
        #endregion

        #region designer
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panel1 = new Panel();
            this.btnRemove = new Button();
            this.btnClear = new Button();
            this.SuspendLayout();
            // panel1
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Location = new Point(3, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(373, 162);
            this.panel1.TabIndex = 54;
            // btnRemove
            this.btnRemove.Location = new Point(5, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(60, 20);
            this.btnRemove.TabIndex = 55;
            this.btnRemove.Text = "Delete";
            this.btnRemove.UseMnemonic = false;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // btnClear
            this.btnClear.Location = new Point(71, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(60, 20);
            this.btnClear.TabIndex = 56;
            this.btnClear.Text = "Clear";
            this.btnClear.UseMnemonic = false;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // BreakPointEditor
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.panel1);
            this.Name = "BreakPointEditor";
            this.Size = new Size(379, 194);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

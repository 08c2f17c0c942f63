/*
 * Shows the current call stack, read frame by frame from the native ppcbasic library, in a grid,
 * and opens the chosen frame's file and line on double-click. Init must be given the main form
 * before use, since it builds the grid and the double-click handler calls back into that form.
 */
namespace ppcdebugger {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Solrozo.BaseUI.Component;
    using Solrozo.NetKernel.UnitConverters;
    using DevExpress.XtraRichEdit.API.Native;


    public class CallStackEditor : DevExpress.XtraEditors.XtraUserControl, ICallStackEditor {
        private GridListEditor _GridCallStack;
        private MainForm _Form;
        private IContainer components;
        private Panel panel3;
        private BindingList<CallFunctionName> _CallStackList = new BindingList<CallFunctionName>();
        [DllImport("ppcbasic.dll", EntryPoint = "_initCurrentCallStack@0", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int initCurrentCallStack();
        [DllImport("ppcbasic.dll", EntryPoint = "_getCurrentCallStack@12", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int getCurrentCallStack(int i_call_inst, ref String callName, ref String fileName);
        #region construction / initialization
        public CallStackEditor() {
            InitializeComponent();
        }
        public void Init(MainForm form) {
            _Form = form;
            DoInterface();
        }
        #endregion
        #region public
        public void Clear() {
            _CallStackList.Clear();
        }
        /// <summary>
        /// Each row pairs a frame's call name with the current location, and the file and line
        /// returned for that frame become the location of the next row. Example: with two frames
        /// the rows are (call0, given location), (call1, location returned for frame 0), then Main
        /// at the location returned for frame 1. With a count of zero or less only the Main row is
        /// added.
        /// </summary>
        public void UpdateCallStackList(String currentFileName, int currentLineNb) {
            int nb = initCurrentCallStack();
            _CallStackList.Clear();
            if (nb > 0) {
                for (int i = 0; i < nb; i++) {
                    // Both strings are preallocated to 256 characters before being passed by
                    // reference to the native call.
                    String callName = new String(' ', 256);
                    String fileName = new String(' ', 256);
                    int li = getCurrentCallStack(i, ref callName, ref fileName);
                    _CallStackList.Add(new CallFunctionName(callName, currentFileName, currentLineNb));
                    currentFileName = fileName;
                    currentLineNb = li;
                }
            }
            _CallStackList.Add(new CallFunctionName("Main", currentFileName, currentLineNb));
        }
        #endregion

        #region private -> interface
        private void DoInterface() {
            _GridCallStack = new GridListEditor();
            _GridCallStack.Dock = DockStyle.Fill;
            _GridCallStack.MultiSelect = true;
            _GridCallStack.SetDataSource<CallFunctionName>(_CallStackList, null);
            _GridCallStack.DoubleClickEvent += new EventHandler<DoubleClickEventArgs>(_GridCallStack_DoubleClick);
            panel3.Controls.Add(_GridCallStack);
        }
        /// <summary>
        /// Uses the row handle as an index into the list, opens that file at the frame's line
        /// through the form, then has the form re-evaluate all spy expressions.
        /// </summary>
        void _GridCallStack_DoubleClick(object sender, DoubleClickEventArgs e) {
            CallFunctionName call = _CallStackList.ElementAt(e.RowHandle);
            if (call != null) {
                _Form.TryAddPpcBasicFile(call.FileName, call.LineNb);
                _Form.EvaluateAllSpyExpression();
            }
        }
        private void btnGoto_Click(object sender, EventArgs e) {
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
            this.panel3 = new Panel();
            this.SuspendLayout();
            // panel3
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.Location = new Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(250, 243);
            this.panel3.TabIndex = 53;
            // CallStackEditor
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "CallStackEditor";
            this.Size = new Size(256, 249);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

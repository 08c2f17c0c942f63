/*
 * Keeps a list of watched expressions shown in a grid and fills each one's value text through
 * VariableTreeEditor while the debugger is on. Init must run once after construction: it builds
 * the grid, binds it to the BindingList and places it in the panel. AddExpression, the DebuggerOn
 * setter and EvaluateAllSpyExpression all go through Evaluate and then reset bindings so the grid
 * shows the new values. SaveToFile writes only the expressions, never their values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Solrozo.BaseUI.Component;

namespace ppcdebugger
{
    public class SpyEditor : DevExpress.XtraEditors.XtraUserControl
    {
        public class SpyExpression
        {
            public SpyExpression(string expression)
            {
                Expression = expression;
                Value = "";
            }
            public string Expression { get; private set; }
            public string Value { get; set; }
        }

        private GridListEditor _GridSpy;
        private Panel panel1;
        private Button btnRemove;
        private Button btnClear;
        private bool _DebuggerOn;
        /// <summary>
        /// Single list shared by the grid and every method; SpyExpression raises no change events,
        /// so a new Value reaches the grid only through ResetBindings.
        /// </summary>
        private BindingList<SpyExpression> _SpyList = new BindingList<SpyExpression>();

        public SpyEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the Delete button is used, since it is the only place _GridSpy is
        /// created.
        /// </summary>
        public void Init(bool debuggerOn)
        {
            _DebuggerOn = debuggerOn;
            _GridSpy = new GridListEditor();
            _GridSpy.Dock = DockStyle.Fill;
            _GridSpy.MultiSelect = true;
            _GridSpy.SetDataSource<SpyExpression>(_SpyList, null);
            panel1.Controls.Add(_GridSpy);
        }

        /// <summary>
        /// Write-only: switching it re-evaluates every entry, and switching it off blanks every
        /// Value.
        /// </summary>
        public bool DebuggerOn
        {
            set
            {
                _DebuggerOn = value;
                EvaluateAllSpyExpression();
            }
        }

        public void AddExpression(string expression)
        {
            // The duplicate test is exact and case-sensitive although Evaluate lowercases the
            // expression, so "X" and "x" can both be listed.
            if (_SpyList.Any(s => s.Expression == expression)) return;
            SpyExpression spy = new SpyExpression(expression);
            _SpyList.Add(spy);
            Evaluate(spy);
            _SpyList.ResetBindings();
        }

        public void EvaluateAllSpyExpression()
        {
            foreach (SpyExpression spy in _SpyList)
            {
                Evaluate(spy);
            }
            _SpyList.ResetBindings();
        }

        public void Clear()
        {
            _SpyList.Clear();
        }

        /// <summary>
        /// Each entry takes two lines, a marker line then the expression text; an empty list writes
        /// nothing.
        /// </summary>
        public void SaveToFile(StreamWriter fileStreamer)
        {
            foreach (SpyExpression spy in _SpyList)
            {
                fileStreamer.WriteLine("/Spy Expression");
                fileStreamer.WriteLine(spy.Expression);
            }
        }

        // la valeur est la liste des éléments évalués par ppcbasic
        private void Evaluate(SpyExpression spy)
        {
            // With the debugger off no native lookup happens; the value is simply emptied.
            if (!_DebuggerOn)
            {
                spy.Value = "";
                return;
            }
            int resType = 0;
            string result = new string(' ', 256);
            // The expression is lowercased, result starts as a 256-space buffer passed by ref, and
            // resType says what kind of answer came back.
            VariableTreeEditor.ItemPtr itemPtr = VariableTreeEditor.getFirstItem(spy.Expression.ToLower(), ref result, ref resType, 1);
            // A result type of 100 returns without touching Value, so the previous text stays,
            // unlike the three cases below which overwrite it.
            if (resType == 100) return;
            if (resType == 1) { spy.Value = "UnKnown"; return; }
            if (resType == 2) { spy.Value = "No Variable"; return; }
            if (resType == 3) { spy.Value = "No Value"; return; }
            List<string> values = new List<string>();
            // Items are collected until resType becomes 3; for example a first call giving type 0
            // with "12", then types 4, 5 and 3, yields "12; Error; List".
            while (resType != 3)
            {
                values.Add(resType == 4 ? "Error" : resType == 5 ? "List" : result);
                // Every later call gets a new 256-space buffer and a zero type, just as the first
                // call did.
                result = new string(' ', 256);
                resType = 0;
                itemPtr = VariableTreeEditor.getNextItem(itemPtr, ref result, ref resType);
            }
            spy.Value = string.Join("; ", values);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // ToList takes a snapshot of the selection first, so removing rows cannot disturb the
            // sequence being walked.
            foreach (SpyExpression spy in _GridSpy.GetSelectedItemList<SpyExpression>().ToList())
            {
                _SpyList.Remove(spy);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnRemove = new Button();
            this.btnClear = new Button();
            this.SuspendLayout();
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Location = new Point(3, 29);
            this.panel1.Size = new Size(373, 162);
            this.btnRemove.Location = new Point(5, 3);
            this.btnRemove.Size = new Size(60, 20);
            this.btnRemove.Text = "Delete";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.btnClear.Location = new Point(71, 3);
            this.btnClear.Size = new Size(60, 20);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.panel1);
            this.Name = "SpyEditor";
            this.Size = new Size(379, 194);
            this.ResumeLayout(false);
        }
    }
}

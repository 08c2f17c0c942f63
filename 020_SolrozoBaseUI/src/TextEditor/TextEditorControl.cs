/*
 * A monospaced memo editor that fills its parent, with no word wrap and with both scroll bars.
 * Init stores a value and a read-only flag and then applies them. Value returns the editor's
 * current text, so it reflects the user's edits rather than the value given to Init.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Solrozo.BaseUI.TextEditor
{
    public partial class TextEditorControl : UserControl
    {
        public object Value
        {
            get
            {
                return  this.memoEdit.Text;
            }
        }

        private object _Value = null;
        private bool _ReadOnly = false;

        public TextEditorControl()
        {
            InitializeComponent();
        }

        public void Init(object value, bool readOnly)
        {
            _Value = value;
            _ReadOnly = readOnly;

            DoInterface();
        }

        private void DoInterface()
        {
            memoEdit.Properties.WordWrap = false;
            memoEdit.Properties.ScrollBars = ScrollBars.Both;

            // A value that is not a string becomes null through "as", so the editor starts without
            // its text.
            memoEdit.Text = _Value as string;
            memoEdit.ReadOnly = _ReadOnly;
        }
    }
}

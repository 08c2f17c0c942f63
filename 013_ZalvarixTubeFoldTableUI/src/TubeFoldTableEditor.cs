/*
 * Exposes a COM-visible entry point that shows the table editor form modally and returns true only
 * when it closes with DialogResult.OK. The form is always disposed, even if ShowDialog throws.
 */
namespace Zalvarix.TubeFoldTableUI
{
    using Zalvarix.TubeFoldTable;
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ComVisible(true), Guid("C18F4AC7-80D8-4684-A228-044DA26388FD"), ClassInterface(ClassInterfaceType.None)]
    public class TubeFoldTableEditor : ITubeFoldTableEditor
    {
        public TubeFoldTableEditor()
        {
        }

        public bool ShowEditor()
        {
            // The parameterless overload shows the dialog without a taskbar icon.
            return this.ShowEditor(false);
        }

        public bool ShowEditor(bool showIcon)
        {
            DialogResult result = DialogResult.Cancel;
            TubeFoldTableEditorForm frm = null;
            try
            {
                frm = new TubeFoldTableEditorForm("Seven", new ZalvarixResourceManager());
                frm.SetShowInTaskbar(showIcon);
                result = frm.ShowDialog();
            }
            finally
            {
                // frm stays null if the constructor throws, hence the null-conditional call.
                frm?.Dispose();
            }
            return result == DialogResult.OK;
        }
    }
}

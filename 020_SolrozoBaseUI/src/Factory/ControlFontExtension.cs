/*
 * Gives any WinForms control a bold copy of its current font through an extension method.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Factory
{
    public static class ControlFontExtension
    {
        public static void SetBold(this Control control)
        { control.Font = new Font(control.Font, FontStyle.Bold); }
    }
}

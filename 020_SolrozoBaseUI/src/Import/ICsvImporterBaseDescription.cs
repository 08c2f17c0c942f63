/*
 * Base contract for import settings edited in a dialog. It holds a preview file name, and
 * ShowDialog takes a properties saver and returns the WinForms dialog result.
 */
using Solrozo.NetKernel.ObjectPropertiesSaver;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvImporterBaseDescription : INotifyPropertyChanged
    {
        string PreviewFileName { get; set; }
        DialogResult ShowDialog(IPropertiesSaver PropertiesSaver);
    }
}

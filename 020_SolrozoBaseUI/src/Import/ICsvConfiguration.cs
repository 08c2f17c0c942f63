using Solrozo.BaseUI.Component;
using System.ComponentModel;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvConfiguration : INotifyPropertyChanged
    {
        [GridEditor(Key: null)]
        string Key { get; }
        [GridEditor(EditorFieldType: EditorFieldType.Textbox, DLL:"Solrozo.NetTools", RessourceId: "30", Caption: "Nom", ReadOnly: true)]
        string Name { get; set; }
        [GridEditor(Key: null)]
        ICsvImporterDescription Description { get; set; }
    }
}

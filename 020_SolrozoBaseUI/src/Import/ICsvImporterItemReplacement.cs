using Solrozo.BaseUI.Component;
using System;
using System.ComponentModel;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvImporterItemReplacement : INotifyPropertyChanged
    {
        [GridEditor(DLL: "Solrozo.NetTools", RessourceId: "101", Caption: "Unknown value", ReadOnly: true)]
        String UnknownValue { get; set; }
        [GridEditor(EditorFieldType: EditorFieldType.LookUp, DLL: "Solrozo.NetTools", RessourceId: "102", Caption: "Replaced value")]
        String ReplacedValue { get; set; }
    }
}

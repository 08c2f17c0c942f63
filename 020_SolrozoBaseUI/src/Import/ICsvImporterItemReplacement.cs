/*
 * One row of a replacement grid, pairing a value found in the file with the value that replaces
 * it.
 */
using Solrozo.BaseUI.Component;
using System;
using System.ComponentModel;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvImporterItemReplacement : INotifyPropertyChanged
    {
        [GridEditor(Key: null, EditorFieldType: EditorFieldType.Textbox, DLL: "Solrozo.NetTools", RessourceId: "101", Caption: "Unknown value", ReadOnly: true)]
        String UnknownValue { get; set; }
        /// <summary>
        /// Unlike UnknownValue, this column is editable and uses a lookup editor, so the
        /// replacement is picked from a list rather than typed.
        /// </summary>
        [GridEditor(Key: null, EditorFieldType: EditorFieldType.LookUp, DLL: "Solrozo.NetTools", RessourceId: "102", Caption: "Replaced value", ReadOnly: false)]
        String ReplacedValue { get; set; }
    }
}

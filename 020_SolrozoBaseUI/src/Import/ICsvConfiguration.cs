/*
 * One saved CSV import configuration, shown as a grid item. It has a read-only key, a name in a
 * read-only text column and the importer description it holds. Property change notification lets a
 * bound grid refresh after edits.
 */
using Solrozo.BaseUI.Component;
using System.ComponentModel;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvConfiguration : INotifyPropertyChanged
    {
        [GridEditor()]
        string Key { get; }
        [GridEditor(Key: null, EditorFieldType: EditorFieldType.Textbox, DLL:"Solrozo.NetTools", RessourceId: "30", Caption: "Nom", ReadOnly: true)]
        string Name { get; set; }
        [GridEditor()]
        ICsvImporterDescription Description { get; set; }
    }
}

/*
 * Read-only settings of one grid field editor: visibility and editability, the keys identifying
 * entity and field, unit converter and label keys, and the editor kind it uses.
 */
using Solrozo.NetKernel.UnitConverters;

namespace Solrozo.NetKernel.GridFieldInfo
{
    public interface IGridFieldEditor
    {
        GridFieldEditorVisibleType VisibleEx { get; }

        bool Editable { get; }

        string CustomData { get; }

        string EntityTypeKey { get; }

        string FieldKey { get; }

        string UnitSystemConverterKey { get; }

        string DictionnaryName { get; }

        string LabelKey { get; }

        string LabelDefault { get; }

        GridFieldEditorType GridFieldEditorType { get; }

        bool NewVisibleMode { get; }
    }
}

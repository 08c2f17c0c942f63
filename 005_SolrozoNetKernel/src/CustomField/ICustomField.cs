/*
 * A read-only description of one custom field: its value type, identity and caption, unit
 * conversion, default value, and display position and width.
 */
using Solrozo.NetKernel.UnitConverters;


namespace Solrozo.NetKernel.CustomField
{
    public interface ICustomField
    {
        CustomFieldType CustomFieldType { get; }

        string Key { get; }

        string Name { get; }

        string Caption { get; }

        IUnitSystemConverter UnitSystemConverter { get; }

        string UnitSystemConverterKey { get; }

        object DefaultValue { get; }

        int Position { get; }

        int Width { get; }

    }
}

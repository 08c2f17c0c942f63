/*
 * A query contract over the defined custom fields. It gives the field count and whether any exist,
 * visibility, caption and unit-converter lookups by a custom-data string, and finds a field by
 * property name, key, or type and position.
 */
using System;

namespace Solrozo.NetKernel.CustomField
{
    public interface ICustomFieldMap
    {
        long CustomFieldCount { get; }

        bool ExistCustomField { get; }

        bool IsVisible(string CustomData);

        string GetCaption(string CustomData, string DefaultCaption);

        string GetUnitSystemConverterKey(string CustomData);

        ICustomField GetFieldByPropertyName(string PropertyName);

        ICustomField GetFieldByKey(string CustomFieldKey);

        ICustomField GetFieldByPosition(CustomFieldType CustomFieldType, Int32 Position);
        
    }
}

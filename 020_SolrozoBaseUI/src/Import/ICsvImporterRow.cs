/*
 * Contract for one imported row: its key and its values as field-key to text pairs, with GetField
 * returning one value through an out parameter.
 */
using System;
using System.Collections.Generic;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvImporterRow
    {
        String Key { get; }
        IEnumerable<KeyValuePair<String, String>> FieldList { get; }
        void GetField(String FieldKey, out String FieldValue);
    }
}

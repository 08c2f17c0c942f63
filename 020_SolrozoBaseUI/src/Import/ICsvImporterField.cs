/*
 * Contract for one importable field: its key, its display caption, allowed values added one at a
 * time through AddAllowedValue, and a column index.
 */
using System;
using System.Collections.Generic;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvImporterField
    {
        String Key { get; set; }
        String Caption { get; set; }
        void AddAllowedValue(String AllowedValue);
        IEnumerable<String> AllowedValueList { get; }
        Int32 ColumnIndex { get; set; }
    }
}

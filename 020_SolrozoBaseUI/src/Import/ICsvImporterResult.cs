/*
 * Contract for the result of an import: the parsed rows, lookups by column and by row key, the set
 * of row keys, and handling of unknown values. GetReplacement prepares a replacement for one field
 * against its allowed values, and Replace applies one replacement or a whole list. BuildKey
 * assigns row keys from a caller's function.
 */
using System;
using System.Collections.Generic;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvImporterResult
    {
        IEnumerable<ICsvImporterRow> RowList { get; }
        IEnumerable<String> GetColumnValueList(String FieldKey);
        IEnumerable<String> GetKeyedRowValueList(String RowKey, String FieldKey);
        /// <summary>
        /// Returns a sequence, so one key can match several rows.
        /// </summary>
        IEnumerable<ICsvImporterRow> GetKeyedRowList(String RowKey);
        IEnumerable<String> GetRowKeyList();
        ICsvImporterReplacement GetReplacement(String FieldKey, String FieldCaption, IEnumerable<String> AllowedValueList);
        void Replace(ICsvImporterReplacementList ReplacementList);
        void Replace(ICsvImporterReplacement Replacement);
        void BuildKey(Func<ICsvImporterRow, String> Func);

        String DecimalSymbol { get; }
        Boolean IsImperialUnit { get; }
    }
}

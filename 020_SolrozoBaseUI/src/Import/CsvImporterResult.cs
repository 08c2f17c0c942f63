/*
 * Collects the rows built by Import and offers queries and in-place cleanup over them.
 * GetReplacement and Replace rewrite field values in the stored rows. BuildKey groups rows by a
 * key computed by the caller into a dictionary that the keyed getters read, and those getters
 * return null until BuildKey has run. Rows are cast to CsvImporterRow wherever they are changed,
 * which holds for rows created by Import.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Solrozo.BaseUI.Import
{
    [Serializable]
    public class CsvImporterResult : ICsvImporterResult
    {
        public IEnumerable<ICsvImporterRow> RowList
        {
            get { return _RowList; }
        }

        /// <summary>
        /// Returns one entry per row that has the field, in row order; rows without the field are
        /// skipped, but empty strings are kept.
        /// </summary>
        public IEnumerable<string> GetColumnValueList(string fieldKey)
        {
            IList<string> values = new List<string>();
            foreach (CsvImporterRow row in _RowList)
            {
                string val;
                row.GetField(fieldKey, out val);
                if(val!=null)
                    values.Add(val);
            }

            return values;
        }

        /// <summary>
        /// Returns null when BuildKey has not run or rowKey names no group, and an empty list when
        /// the group exists but none of its rows holds the field.
        /// </summary>
        public IEnumerable<string> GetKeyedRowValueList(string rowKey, string fieldKey)
        {
            IList<string> values = null;

            if (_KeyedRowList != null)
            {
                IList<ICsvImporterRow> rows = null;

                if (_KeyedRowList.TryGetValue(rowKey, out rows))
                {
                    values = new List<string>();

                    foreach (ICsvImporterRow row in rows)
                    {
                        string val;
                        row.GetField(fieldKey, out val);
                        if (val != null)
                            values.Add(val);
                    }
                }
            }

            return values;
        }

        public IEnumerable<ICsvImporterRow> GetKeyedRowList(string rowKey)
        {
            IList<ICsvImporterRow> rows = null;

            if (_KeyedRowList != null)
            {
                _KeyedRowList.TryGetValue(rowKey, out rows);
            }

            return rows;
        }

        /// <summary>
        /// Null before BuildKey; afterwards the group keys, which leave out rows whose key was
        /// null.
        /// </summary>
        public IEnumerable<string> GetRowKeyList()
        {
            IList<string> rowKeys = null;

            if (_KeyedRowList != null)
            {
                rowKeys = _KeyedRowList.Keys.ToList();
            }

            return rowKeys;
        }

        /// <summary>
        /// Also rewrites rows: a value that is not allowed but matches exactly one allowed value
        /// when case is ignored becomes that value, so with "Steel" and "Wood" allowed, "steel"
        /// becomes "Steel". Values that match nothing, or match several allowed values differing
        /// only in case such as "ABC" and "abc", become items to replace. Null or empty values are
        /// ignored, and allowedValueList is enumerated more than once.
        /// </summary>
        public ICsvImporterReplacement GetReplacement(string fieldKey, string fieldCaption, IEnumerable<string> allowedValueList)
        {
            CsvImporterReplacement replacement = new CsvImporterReplacement(fieldKey, fieldCaption);
            replacement.AddAllowedValueList(allowedValueList);

            #region Construction de la liste des valeurs autorisées

            // Maps each lowercased allowed value to every allowed value that shares it, so
            // case-only ambiguity can be detected.
            IDictionary<string, IList<string>> unrelevantAllowedValueList = new Dictionary<string, IList<string>>();

            foreach (string allowedValue in allowedValueList)
            {
                string lowerAllowedValue = allowedValue.ToLower();

                IList<string> unrelevantValueList = null;
                if (!unrelevantAllowedValueList.TryGetValue(lowerAllowedValue, out unrelevantValueList))
                {
                    unrelevantValueList = new List<string>();
                    unrelevantAllowedValueList.Add(lowerAllowedValue, unrelevantValueList);
                }

                unrelevantValueList.Add(allowedValue);
            }

            #endregion

            IList<string> importedUnrelevantValueList = new List<string>();

            foreach (ICsvImporterRow currentRow in this.RowList)
            {
                string value;
                currentRow.GetField(fieldKey, out value);
                if (!string.IsNullOrEmpty(value))
                {
                    if (!allowedValueList.Contains(value))
                    {
                        IList<string> allowedValues = null;
                        if (unrelevantAllowedValueList.TryGetValue(value.ToLower(), out allowedValues))
                        {
                            if (allowedValues.Count == 1)
                            {
                                ((CsvImporterRow)currentRow).SetField(fieldKey, allowedValues.First());
                            }
                            else
                            {
                                importedUnrelevantValueList.Add(value);
                            }
                        }
                        else
                        {
                            importedUnrelevantValueList.Add(value);
                        }
                    }
                }
            }

            // Distinct yields one item per unknown spelling, however many rows carry it.
            foreach (string uniqUnrelevantValue in importedUnrelevantValueList.Distinct())
            {
                CsvImporterItemReplacement itemReplacement = new CsvImporterItemReplacement();
                itemReplacement.UnknownValue = uniqUnrelevantValue;

                replacement.AddItemToReplace(itemReplacement);
            }

            return replacement;
        }

        public void Replace(ICsvImporterReplacementList replacementList)
        {
            foreach (ICsvImporterReplacement currentReplacement in replacementList.ReplacementList)
            {
                Replace(currentReplacement);
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, and an item whose ReplacedValue is null leaves
        /// matching rows unchanged. Two items with the same UnknownValue make ToDictionary throw
        /// ArgumentException.
        /// </summary>
        public void Replace(ICsvImporterReplacement replacement)
        {
            IDictionary<string, string> dic = replacement.ItemToReplaceList.ToDictionary(p => p.UnknownValue, p => p.ReplacedValue);

            foreach (ICsvImporterRow currentRow in this.RowList)
            {
                string fieldVal;
                currentRow.GetField(replacement.Key, out fieldVal);

                if (fieldVal != null)
                {
                    string replaceValue = null;
                    if (dic.TryGetValue(fieldVal, out replaceValue))
                    {
                        if(replaceValue != null)
                            ((CsvImporterRow)currentRow).SetField(replacement.Key, replaceValue);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the grouping on each call and overwrites every row's Key. Rows for which func
        /// returns null keep a null Key and join no group, and within a group rows keep their
        /// import order.
        /// </summary>
        public void BuildKey(Func<ICsvImporterRow, string> func)
        {
            _KeyedRowList = new Dictionary<string, IList<ICsvImporterRow>>();

            foreach (CsvImporterRow row in _RowList)
            {
                row.Key = func(row);

                if (row.Key != null)
                {
                    IList<ICsvImporterRow> rowList;

                    if (!_KeyedRowList.TryGetValue(row.Key, out rowList))
                    {
                        rowList = new List<ICsvImporterRow>();
                        _KeyedRowList.Add(row.Key, rowList);
                    }

                    rowList.Add(row);
                }
            }
        }

        public string DecimalSymbol
        {
            get;
            internal set;
        }

        public bool IsImperialUnit
        {
            get;
            internal set;
        }

        internal void AddRow(ICsvImporterRow row)
        {
            _RowList.Add(row);
        }

        private IList<ICsvImporterRow> _RowList = new List<ICsvImporterRow>();
        private IDictionary<string, IList<ICsvImporterRow>> _KeyedRowList = null;
    }
}

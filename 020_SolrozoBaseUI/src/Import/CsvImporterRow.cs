/*
 * One imported line, stored as field key to trimmed value, plus a Key that BuildKey assigns for
 * grouping.
 */
using System;
using System.Collections.Generic;

namespace Solrozo.BaseUI.Import
{
    [Serializable]
    public class CsvImporterRow : ICsvImporterRow
    {
        public string Key
        {
            get { return _Key; }
            internal set { _Key = value; }
        }
        public IEnumerable<KeyValuePair<string, string>> FieldList
        {
            get { return _FieldList; }
        }
        /// <summary>
        /// Leaves fieldValue null when the row holds no such field, which lets callers tell a
        /// missing field from an empty one.
        /// </summary>
        public void GetField(string fieldKey, out string fieldValue)
        {
            _FieldList.TryGetValue(fieldKey, out fieldValue);
        }

        /// <summary>
        /// Adds or overwrites, always trimming, so "  12 " is stored as "12".
        /// </summary>
        internal void SetField(string fieldKey, string fieldValue)
        {
            if (!_FieldList.ContainsKey(fieldKey))
                _FieldList.Add(fieldKey, fieldValue.Trim());
            else
                _FieldList[fieldKey] = fieldValue.Trim();
        }

        private string _Key = null;
        private IDictionary<string, string> _FieldList = new Dictionary<string, string>();
    }
}

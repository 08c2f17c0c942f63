/*
 * One importable field: the Key under which row values are stored, a Caption for display, the
 * ColumnIndex of the source column and an optional list of allowed values.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;

namespace Solrozo.BaseUI.Import
{
    [DebuggerDisplay("{Key} : {ColumnIndex}")]
    public class CsvImporterField : ICsvImporterField, INotifyPropertyChanged
    {
        private string _Key;
        private string _Caption;
        /// <summary>
        /// -1 means the field is mapped to no column. Import skips such fields, and
        /// InitFromCsvConfiguration resets a field to -1 when the saved configuration lacks its
        /// key.
        /// </summary>
        private int _ColumnIndex = -1;
        private IList<string> _AllowedValueList = null;

        public CsvImporterField()
        {

        }

        public CsvImporterField(string key, string caption)
        {
            _Key = key;
            _Caption = caption;
        }

        public string Key
        {
            get { return _Key; }
            set
            {
                _Key = value;
            }
        }

        public string Caption
        {
            get { return _Caption; }
            set
            {
                _Caption = value;
            }
        }

        /// <summary>
        /// Only this property raises PropertyChanged, and it does so on every set, even when the
        /// value is unchanged; Key and Caption changes raise nothing.
        /// </summary>
        public int ColumnIndex
        {
            get { return _ColumnIndex; }
            set
            {
                _ColumnIndex = value;
                NotifyPropertyChanged("ColumnIndex");
            }
        }

        public void AddAllowedValue(string allowedValue)
        {
            if (_AllowedValueList == null)
                _AllowedValueList = new List<string>();

            _AllowedValueList.Add(allowedValue);
        }

        /// <summary>
        /// Stays null until the first AddAllowedValue call, so readers must check for null, as
        /// InitFrom does.
        /// </summary>
        public IEnumerable<string> AllowedValueList
        {
            get
            {
                return _AllowedValueList;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}

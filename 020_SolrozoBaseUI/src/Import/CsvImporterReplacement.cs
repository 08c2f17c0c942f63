/*
 * Data model for the value-replacement wizard. A category carries a key, a caption, its allowed
 * values and the items that need a new value, and each item pairs an unknown value with its
 * replacement. Callers fill categories and then show the dialog, either for one category or,
 * through the list class, for several at once. Both paths build the same form and return its
 * DialogResult. The dialog's grids are given these same item lists as their data source.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Solrozo.BaseUI.EOMCustomisation;
using Solrozo.NetKernel.TranslationManager;

using Component = Solrozo.BaseUI.Component;

namespace Solrozo.BaseUI.Import
{
    public class CsvImporterReplacementList : ICsvImporterReplacementList
    {
        private IList<ICsvImporterReplacement> _ReplacementList = new List<ICsvImporterReplacement>();
        public IEnumerable<ICsvImporterReplacement> ReplacementList { get { return _ReplacementList; } }

        /// <summary>
        /// Duplicate keys are accepted here, but the dialog keeps only the first category for each
        /// key and drops the rest.
        /// </summary>
        public void AddReplacement(ICsvImporterReplacement replacement)
        {
            _ReplacementList.Add(replacement);
        }

        /// <summary>
        /// Opens the wizard over every category added so far and returns its result; categories
        /// with no items get no tab.
        /// </summary>
        public DialogResult ShowDialog()
        {
            using (CsvImporterReplacementForm frm = new CsvImporterReplacementForm(_ReplacementList))
                return frm.ShowDialog();
        }
    }

    public class CsvImporterReplacement : ICsvImporterReplacement
    {
        public CsvImporterReplacement()
        {
        }

        public CsvImporterReplacement(string key, string caption)
        {
            _Key = key;
            _Caption = caption;
        }

        private string _Key;
        /// <summary>
        /// The dialog uses this as a dictionary key, so it must be non-null and should be unique
        /// among categories shown together.
        /// </summary>
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        private string _Caption;
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        private IList<string> _AllowedValueList = new List<string>();
        /// <summary>
        /// These become the lookup choices for ReplacedValue, each string serving as both stored
        /// value and display text; duplicates are not filtered.
        /// </summary>
        public IEnumerable<string> AllowedValueList { get { return _AllowedValueList; } }

        public void AddAllowedValue(string allowedValue)
        {
            _AllowedValueList.Add(allowedValue);
        }

        public void AddAllowedValueList(IEnumerable<string> allowedValueList)
        {
            foreach (string allowedValue in allowedValueList)
                _AllowedValueList.Add(allowedValue);
        }

        private BindingList<ICsvImporterItemReplacement> _ItemToReplaceList = new BindingList<ICsvImporterItemReplacement>();
        /// <summary>
        /// A BindingList, so a grid bound to it sees additions; a category whose list is empty gets
        /// no tab in the dialog.
        /// </summary>
        public BindingList<ICsvImporterItemReplacement> ItemToReplaceList { get { return _ItemToReplaceList; } }
        
        public void AddItemToReplace(ICsvImporterItemReplacement itemToReplace)
        {
            _ItemToReplaceList.Add(itemToReplace);
        }

        public DialogResult ShowDialog()
        {
            // Wraps this category in a one-element list, so the same wizard shows a single tab, or
            // none if there are no items.
            using (CsvImporterReplacementForm frm = new CsvImporterReplacementForm(new List<ICsvImporterReplacement>() { this }))
                return frm.ShowDialog();
        }
    }

    public class CsvImporterItemReplacement : ICsvImporterItemReplacement, INotifyPropertyChanged
    {
        private string _UnknownValue;
        public string UnknownValue
        {
            get { return _UnknownValue; }
            // Raises PropertyChanged on every assignment, even when the value is unchanged, so a
            // bound grid refreshes the cell.
            set
            {
                _UnknownValue = value;
                NotifyPropertyChanged("UnknownValue");
            }
        }

        private string _ReplacedValue;
        public string ReplacedValue
        {
            get { return _ReplacedValue; }
            set
            {
                _ReplacedValue = value;
                NotifyPropertyChanged("ReplacedValue");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
    }
}

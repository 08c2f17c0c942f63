/*
 * Pairs an enumeration key with its label and blocks key edits while the entry is marked
 * Protected. The label stays editable, and each change raises a property notification.
 */
using Solrozo.BaseUI.Component;

namespace Solrozo.BaseUI.DescriptionEditor
{
    public class EnumKeyValue : IEnumKeyValue
    {
        long _Key;
        string _Value;

        public EnumKeyValue(long key, string value)
        {
            _Key = key;
            _Value = value;
            // Every new entry starts protected, so its key is fixed and the list refuses to remove
            // it until Protected is cleared.
            Protected = true;
        }

        [GridEditor(null, "Solrozo.NetTools", "63", "Valeur enumeration", null)]
        public long Key
        {
            get => _Key;
            set
            {
                // A protected entry ignores the new key without error or notification.
                if (Protected == false)
                {
                    _Key = value;
                    NotifyPropertyChanged("Key");
                }
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "64", "Libelle", null)]
        public string Value
        {
            get => _Value;
            set
            {
                // The label is always editable, protected or not.
                _Value = value;
                NotifyPropertyChanged("Value");
            }
        }

        public bool Protected { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
    }
}

/*
 * Editable description of one user-defined parameter, the counterpart of FieldDescription for
 * ParameterDescriptionEditor. Choosing a dimension forces Double; changing the type resets min,
 * max and default and drops a dimension that no longer fits. The DefaultValue setter converts by
 * the current type. Every notification is followed by one for Valid.
 */
using System;
using System.ComponentModel;
using Solrozo.BaseUI.Component;
using Solrozo.NetKernel.DllManager;

namespace Solrozo.BaseUI.DescriptionEditor
{
    /// <summary>
    /// Name and Key throw ArgumentException before storing, and DefaultValue can throw from its
    /// conversion; MinValue, MaxValue and LinkKey store anything. The rule min &lt;= default &lt;=
    /// max is judged only by Valid, so a row can hold values out of range and simply show as not
    /// valid.
    /// </summary>
    public class ParameterDescription : IParameterDescription, INotifyPropertyChanged
    {
        readonly bool _ToCreate;

        string _Name;
        string _Key;
        ParameterDescriptionType _ParameterDescriptionType;
        string _UnitConverterKey;
        string _LinkKey;
        object _MinValue;
        object _MaxValue;
        object _DefaultValue;

        NetKernel.UnitConverters.IUnitSystem _UnitSystem;

        [API]
        public ParameterDescription(NetKernel.UnitConverters.IUnitSystem unitSystem, bool toCreate)
        {
            _UnitSystem = unitSystem;
            _ParameterDescriptionType = ParameterDescriptionType.String;
            _Name = "";
            _Key = "";
            // Name and Key start as empty strings set directly, past the setters' checks, so a new
            // instance reports Valid false until both are given.
            _ToCreate = toCreate;
        }

        [GridEditor(null, EditorFieldType.CheckBox, "Solrozo.NetTools", "29", "Valide", null)]
        public bool Valid
        {
            get
            {
                string message;

                // Each check overwrites message, which is then dropped: only the flag counts, and
                // once it is false the && skips the later checks.
                bool valid = DescriptionEditorTools.TryValidString(Name, out message);
                valid = valid && DescriptionEditorTools.TryValidFieldKey(Key, out message);
                // Only the Double and Int types have min, max and default checked. For Int the
                // stored long default converts to int through Convert.ChangeType, so a default of
                // 3000000000 overflows and makes the row not valid; blank strings in min or max
                // count as absent.
                if (ParameterDescriptionType == ParameterDescriptionType.Double)
                    valid = valid && DescriptionEditorTools.TryValidMinMaxDefault<Double>(MinValue, MaxValue, DefaultValue, out message);
                else if (ParameterDescriptionType == ParameterDescriptionType.Int)
                    valid = valid && DescriptionEditorTools.TryValidMinMaxDefault<int>(MinValue, MaxValue, DefaultValue, out message);

                return valid;
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "30", "Nom", null)]
        public string Name
        {
            get => _Name;
            set
            {
                // A null, empty or white-space name throws here, so nothing is stored or notified.
                DescriptionEditorTools.ValidString(value);
                _Name = value;
                NotifyPropertyChanged(nameof(Name));
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "31", "Cle", null)]
        public string Key
        {
            get => _Key;
            set
            {
                // Rejects e.g. "1A" or "A-B" and accepts "SPEED" or "_x1"; char.IsLetter also lets
                // through letters such as é.
                DescriptionEditorTools.ValidFieldKey(value);
                _Key = value;
                NotifyPropertyChanged(nameof(Key));
            }
        }

        [GridEditor(null, EditorFieldType.LongLookUp, "Solrozo.NetTools", "32", "Type", null)]
        public ParameterDescriptionType ParameterDescriptionType
        {
            get => _ParameterDescriptionType;
            set
            {
                if (value != _ParameterDescriptionType)
                {
                    // The new type is stored first because the DefaultValue setter below converts
                    // by the current type. Setting the same type again resets nothing.
                    _ParameterDescriptionType = value;

                    // The old limits may not fit the new type, so they are cleared and the default
                    // becomes the type's zero: 0.0, (long)0, false, or null for String and Date.
                    MinValue = null;
                    MaxValue = null;
                    if (value == ParameterDescriptionType.Double)
                        DefaultValue = 0.0;
                    else
                    {
                        if (value == ParameterDescriptionType.Int)
                            DefaultValue = (long)0;
                        else if (value == ParameterDescriptionType.Boolean)
                            DefaultValue = false;
                        else
                            DefaultValue = null;

                        // Only a Double keeps a dimension. This does not loop back into the type,
                        // because a null key never changes it.
                        UnitConverterKey = null;
                    }

                    // Raised after the notifications for the reset min, max, default and
                    // dimension.
                    NotifyPropertyChanged(nameof(ParameterDescriptionType));
                }
            }
        }

        [GridEditor(null, EditorFieldType.LookUp, "Solrozo.NetTools", "33", "Dimension", null)]
        public string UnitConverterKey
        {
            get => _UnitConverterKey;
            set
            {
                if (_UnitConverterKey != value)
                {
                    // A dimension forces Double first, which resets min, max and default when the
                    // type was another one; clearing the key to null leaves the type as it is.
                    if (value != null)
                        ParameterDescriptionType = ParameterDescriptionType.Double;

                    _UnitConverterKey = value;
                    NotifyPropertyChanged(nameof(UnitConverterKey));
                }
            }
        }

        [GridEditor(null, EditorFieldType.LookUpEx, "Solrozo.NetTools", "34", "Lien", null)]
        public string LinkKey
        {
            get => _LinkKey;
            set
            {
                _LinkKey = value;
                NotifyPropertyChanged(nameof(LinkKey));
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "35", "Valeur min", null)]
        public object MinValue
        {
            get => _MinValue;
            set
            {
                // Stored as given; Valid converts it when it checks the row.
                _MinValue = value;
                NotifyPropertyChanged(nameof(MinValue));
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "36", "Valeur max", null)]
        public object MaxValue
        {
            get => _MaxValue;
            set
            {
                _MaxValue = value;
                NotifyPropertyChanged(nameof(MaxValue));
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "37", "Valeur par defaut", null)]
        public object DefaultValue
        {
            get => _DefaultValue;
            set
            {
                // Converts by the current type: with Int, 12.7 becomes 13 and null becomes 0; with
                // Double, null becomes 0.0; a string that does not parse throws FormatException
                // and nothing is stored.
                if (ParameterDescriptionType == ParameterDescriptionType.Boolean)
                    _DefaultValue = Convert.ToBoolean(value);
                else if (ParameterDescriptionType == ParameterDescriptionType.Int)
                    _DefaultValue = Convert.ToInt64(value);
                else if (ParameterDescriptionType == ParameterDescriptionType.Double)
                    _DefaultValue = Convert.ToDouble(value);
                else if (ParameterDescriptionType == ParameterDescriptionType.Date)
                {
                    // null and the exact string {$NOW} are kept as they are; any other value goes
                    // through Convert.ToDateTime.
                    if (value == null || (value is string && (string)value == "{$NOW}"))
                        _DefaultValue = value;
                    else
                        _DefaultValue = Convert.ToDateTime(value);
                }
                else
                    _DefaultValue = value;

                NotifyPropertyChanged(nameof(DefaultValue));
            }
        }

        [GridEditor(null, null, null, null, false, false, null)]
        public bool ToCreate
        {
            get { return _ToCreate; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised without subscribers. Each change is followed by a Valid notification,
        /// so listeners learn that the check box may have changed too.
        /// </summary>
        protected void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
                PropertyChanged(this, new PropertyChangedEventArgs(nameof(Valid)));
            }
        }
    }
}

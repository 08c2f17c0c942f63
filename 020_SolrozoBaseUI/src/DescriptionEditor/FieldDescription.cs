/*
 * Holds the editable description of one user-defined field and keeps its settings consistent with
 * its data type. The setters for type, dimension and link key cascade into each other: choosing a
 * dimension forces Double, choosing a link forces Lookup unless the type is already Link, and
 * changing the type resets min, max and default and drops a dimension or link that no longer fits.
 * The DefaultValue setter converts by the current type, so the type must be set before the
 * default. Every notification is followed by one for Valid, which is recomputed from the current
 * values on each read.
 */
using Solrozo.BaseUI.Component;
using System;
using System.Linq;
using System.Windows.Forms;
using Solrozo.NetKernel;
using Solrozo.NetKernel.DllManager;


namespace Solrozo.BaseUI.DescriptionEditor
{
    public class FieldDescription : IFieldDescription
    {
        /// <summary>
        /// Set once in the constructor and only read through ToCreate.
        /// </summary>
        readonly bool _ToCreate;

        string _Name;
        string _Key;

        FieldDescriptionType _FieldDescriptionType;

        /// <summary>
        /// Key into the unit system's converters; the type and dimension setters only let it stay
        /// non-null while the type is Double.
        /// </summary>
        string _UnitConverterKey;

        string _LinkKey;

        bool _Mandatory;
        object _MinValue;
        object _MaxValue;
        /// <summary>
        /// Holds a value already converted by the DefaultValue setter for the type current at that
        /// time, e.g. a long for Int or Enum, a double for Double.
        /// </summary>
        object _DefaultValue;


        /// <summary>
        /// Only used to look up the internal unit name; if null, IntenalUnitName returns an empty
        /// string.
        /// </summary>
        NetKernel.UnitConverters.IUnitSystem _UnitSystem;

        FieldDescriptionEditableType _Editable;
        FieldDescriptionVisibilityType _Visible;

        IEnumKeyValueList _EnumKeyValueList;


        [API]
        public FieldDescription(NetKernel.UnitConverters.IUnitSystem unitSystem, bool toCreate)
        {
            _UnitSystem = unitSystem;
            _MinValue = null;
            _MaxValue = null;
            _DefaultValue = null;
            _UnitConverterKey = null;
            _LinkKey = null;
            _FieldDescriptionType = FieldDescriptionType.String;

            _Name = "";
            _Key = "";
            _ToCreate = toCreate;

            _Editable = FieldDescriptionEditableType.AllSection;
            _Visible = FieldDescriptionVisibilityType.AllSection;

            _EnumKeyValueList = new EnumKeyValueList();
        }

        [GridEditor(null, EditorFieldType.CheckBox, "Solrozo.NetTools", "29", "Valide", null)]
        public bool Valid
        {
            get
            {
                // The messages from the checks are discarded; only the combined flag is returned.
                string message;

                bool valid = true;
                // The checks are joined with &&, so once one fails the later Try calls are
                // skipped.
                valid = valid && DescriptionEditorTools.TryValidString(Name, out message);
                valid = valid && DescriptionEditorTools.TryValidFieldKey(Key, out message);
                // Only Double and Int get min/max/default checks, and Link or Lookup need a link
                // target; any other type is valid once the name and key pass.
                if(this.FieldDescriptionType == FieldDescriptionType.Double)
                    valid = valid && DescriptionEditorTools.TryValidMinMaxDefault<Double>(MinValue, MaxValue, DefaultValue, out message);
                else if (this.FieldDescriptionType == FieldDescriptionType.Int)
                    valid = valid && DescriptionEditorTools.TryValidMinMaxDefault<int>(MinValue, MaxValue, DefaultValue, out message);
                else if (this.FieldDescriptionType == FieldDescriptionType.Link || this.FieldDescriptionType == FieldDescriptionType.Lookup)
                    valid = valid && LinkKey != null;

                return valid;
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "30", "Nom", null)]
        public string Name
        {
            get => _Name;
            set
            {
                // The check runs before the assignment, so the field and the notification change
                // only after it returns.
                DescriptionEditorTools.ValidString(value);
                _Name = value;
                NotifyPropertyChanged("Name");
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "31", "Cle", null)]
        public string Key
        {
            get => _Key;
            set
            {
                DescriptionEditorTools.ValidFieldKey(value);
                _Key = value;
                NotifyPropertyChanged("Key");
            }
        }

        [GridEditor(null, EditorFieldType.LongLookUp, "Solrozo.NetTools", "32", "Type", null)]
        public FieldDescriptionType FieldDescriptionType
        {
            get => _FieldDescriptionType;
            set
            {
                // Assigning the current type does nothing, so the existing bounds and default
                // survive a repeated set.
                if (value != _FieldDescriptionType)
                {
                    // Stored before the cascade because DefaultValue converts by the current type;
                    // switching to Enum assigns null, which Convert.ToInt64 turns into 0L, and
                    // switching to Int stores 0L.
                    _FieldDescriptionType = value;

                    MinValue = null;
                    MaxValue = null;
                    if (value == FieldDescriptionType.Double)
                    {
                        DefaultValue = 0.0;
                    }
                    else
                    {
                        if (value == FieldDescriptionType.Int)
                            DefaultValue = (long)0;
                        else if(value == FieldDescriptionType.Boolean)
                            DefaultValue = false;
                        else
                            DefaultValue = null;

                        // Only non-Double types drop the dimension; switching to Double leaves the
                        // unit key in place, which the UnitConverterKey setter relies on.
                        UnitConverterKey = null;
                    }

                    // A link target is kept only for Link and Lookup.
                    if(value != FieldDescriptionType.Link && value != FieldDescriptionType.Lookup)
                        LinkKey = null;

                    // Raised last, after the notifications from the cascaded setters.
                    NotifyPropertyChanged("FieldDescriptionType");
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
                    // Choosing a dimension forces Double before the key is stored; the type change
                    // clears min, max and link and sets the default to 0.0 but keeps the key.
                    // Clearing the key to null leaves the type unchanged.
                    if (value != null)
                        FieldDescriptionType = FieldDescriptionType.Double;

                    _UnitConverterKey = value;
                    NotifyPropertyChanged("UnitConverterKey");
                    // The internal unit name is derived from this key, so its display is refreshed
                    // too.
                    NotifyPropertyChanged("IntenalUnitName");
                }
            }
        }

        [GridEditor(null, EditorFieldType.LookUpEx, "Solrozo.NetTools", "34", "Lien", null)]
        public string LinkKey
        {
            get => _LinkKey;
            set
            {
                if (value != _LinkKey)
                {
                    if (value != null)
                    {
                        // A link target forces Lookup unless the type is already Link; that switch
                        // clears the dimension and sets the default to null. Setting null leaves
                        // the type unchanged.
                        if (FieldDescriptionType != FieldDescriptionType.Lookup && FieldDescriptionType != FieldDescriptionType.Link)
                            FieldDescriptionType = FieldDescriptionType.Lookup;
                    }

                    _LinkKey = value;
                    NotifyPropertyChanged("LinkKey");
                }
            }
        }

        [GridEditor(null, EditorFieldType.CheckBox, "Solrozo.NetTools", "39", "Obligatoire", null)]
        public bool Mandatory
        {
            get
            {
                return _Mandatory;
            }
            set
            {
                _Mandatory = value;

                NotifyPropertyChanged("Mandatory");
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "35", "Valeur min", null)]
        public object MinValue
        {
            get => _MinValue;
            set
            {
                // Stored without conversion; Valid checks it against the current type.
                _MinValue = value;
                NotifyPropertyChanged("MinValue");
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "36", "Valeur max", null)]
        public object MaxValue
        {
            get => _MaxValue;
            set
            {
                _MaxValue = value;
                NotifyPropertyChanged("MaxValue");
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "37", "Valeur par defaut", null)]
        public object DefaultValue
        {
            get => _DefaultValue;
            set
            {
                // Example: with Int the string "42" becomes 42L; with Double, null becomes 0.0;
                // with Boolean, null becomes false.
                if (FieldDescriptionType == FieldDescriptionType.Boolean)
                    _DefaultValue = Convert.ToBoolean(value);
                else if (FieldDescriptionType == FieldDescriptionType.Enum || FieldDescriptionType == FieldDescriptionType.Int)
                    _DefaultValue = Convert.ToInt64(value);
                else if(FieldDescriptionType == FieldDescriptionType.Link || FieldDescriptionType == FieldDescriptionType.Lookup)
                {
                    // For Link and Lookup, null and the literal "{$BASKET}" are kept as given;
                    // anything else is converted to a long.
                    if (value == null || (value is string && (string)value == "{$BASKET}"))
                        _DefaultValue = value;
                    else
                        _DefaultValue = Convert.ToInt64(value);
                }
                else if (FieldDescriptionType == FieldDescriptionType.Double)
                    _DefaultValue = Convert.ToDouble(value);
                else if(FieldDescriptionType == FieldDescriptionType.Date)
                {
                    // For Date, null and the literal "{$NOW}" are kept as given; anything else is
                    // converted to a DateTime.
                    if (value == null || (value is string && (string)value == "{$NOW}"))
                        _DefaultValue = value;
                    else
                        _DefaultValue = Convert.ToDateTime(value);
                }
                else
                    _DefaultValue = value;

                NotifyPropertyChanged("DefaultValue");
            }
        }

        [GridEditor(null, "Solrozo.NetTools", "38", "Unite interne", true, false, null)]
        public string IntenalUnitName
        {
            get
            {
                // Stays empty when there is no unit system, no key, no converter for the key, or a
                // converter without a physical quantity.
                string physicalQuantityIntenalUnitName = "";

                if (_UnitSystem != null && UnitConverterKey != null)
                {
                    NetKernel.UnitConverters.IUnitConverter unitConvert;
                    if (_UnitSystem.UnitManager.TryGetUnitConverter(UnitConverterKey, out unitConvert))
                    {
                        if (unitConvert.PhysicalQuantity != null)
                            physicalQuantityIntenalUnitName = unitConvert.PhysicalQuantity.InternalUnitName;
                    }
                }

                return physicalQuantityIntenalUnitName;
            }
        }

        [GridEditor(null, null, null, null, false, false, null)]
        public bool ToCreate
        {
            get { return _ToCreate; }
        }

        [GridEditor(null, EditorFieldType.LongLookUp, "Solrozo.NetTools", "48", "Editable", null)]
        public FieldDescriptionEditableType Editable
        {
            get => _Editable;
            // Editable and Visible assign without raising any notification, so Valid is not
            // re-announced by these setters.
            set => _Editable = value;
        }

        [GridEditor(null, EditorFieldType.LongLookUp, "Solrozo.NetTools", "49", "Visible", null)]
        public FieldDescriptionVisibilityType Visible
        {
            get => _Visible;
            set => _Visible = value;
        }

        public IEnumKeyValueList EnumKeyValueList
        {
            get => _EnumKeyValueList;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing when there are no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
                // Every change may affect validity, so Valid is always announced after the named
                // property.
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Valid"));
            }
        }
    }
}

/*
 * Describes, as an attribute on properties, how a grid column for that property is edited: editor
 * kind, visibility, editability, a unit-converter key or an entity/field key pair, label lookup
 * data and free custom data. Every value is a get-only property whose initializer supplies its
 * default, and each constructor sets only some of them, so unset ones stay Textbox, Visible,
 * editable and null. The overloads funnel into four full constructors. Two of them take a bool for
 * visibility and leave NewVisibleMode false. The other two take a GridFieldEditorVisibleType and
 * set NewVisibleMode true.
 */
using System;

namespace Solrozo.NetKernel.GridFieldInfo
{
    /// <summary>
    /// AllowMultiple keeps its default of false, so a property carries at most one of these.
    /// Inherited = true lets lookups that ask for inherited attributes find it on overriding
    /// properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]

    public class GridFieldEditor : Attribute, IGridFieldEditor
    {
        /// <summary>
        /// Constructors taking a bool can only produce Visible or HiddenAndReadOnly. Any other
        /// GridFieldEditorVisibleType value comes only from the enum-taking constructors.
        /// </summary>
        public GridFieldEditorVisibleType VisibleEx { get; } = GridFieldEditorVisibleType.Visible;
        public bool Editable { get; } = true;

        /// <summary>
        /// Opaque string passed through unchanged. Every constructor accepts it as an optional last
        /// argument that defaults to null.
        /// </summary>
        public string CustomData { get; } = null;

        /// <summary>
        /// EntityTypeKey and FieldKey are set only by the entity/field constructors.
        /// UnitSystemConverterKey and the label fields are set only by the others, so an instance
        /// carries one group or the other, never both.
        /// </summary>
        public string EntityTypeKey { get; } = null;
        public string FieldKey { get; } = null;
        public string UnitSystemConverterKey { get; } = null;
        public string DictionnaryName { get; } = null;
        public string LabelKey { get; } = null;
        public string LabelDefault { get; } = null;

        public GridFieldEditorType GridFieldEditorType { get; } = GridFieldEditorType.Textbox;
        /// <summary>
        /// Becomes true only through the constructors that take a GridFieldEditorVisibleType.
        /// Readers can use it to tell whether VisibleEx came from an explicit enum or was mapped
        /// from a bool.
        /// </summary>
        public bool NewVisibleMode { get; } = false;


        #region Unité puis customdata constructor
        /// <summary>
        /// Sets only the unit key and custom data. Editor type, visibility, editability and labels
        /// keep their initializer defaults.
        /// </summary>
        public GridFieldEditor(string unitSystemConverterKey, string customData = null)
        {
            UnitSystemConverterKey = unitSystemConverterKey;
            CustomData = customData;

        }

        public GridFieldEditor(string unitSystemConverterKey, GridFieldEditorType gridFieldEditorType, string customData = null)
        {
            UnitSystemConverterKey = unitSystemConverterKey;
            GridFieldEditorType = gridFieldEditorType;
            CustomData = customData;
        }
        #endregion

        #region Translate label puis visibilité editable
        /// <summary>
        /// The translateLabelField argument is not stored. This resolves to the six-argument
        /// constructor below with null dictionary and label key, so only labelDefault labels the
        /// column, and the column ends up visible and editable.
        /// </summary>
        public GridFieldEditor(string unitSystemConverterKey, GridFieldTranslateLabel translateLabelField, string labelDefault, string customData = null) :
            this(unitSystemConverterKey, GridFieldEditorType.Textbox, null, null, labelDefault, customData)
        { }


        public GridFieldEditor(string unitSystemConverterKey, string dictionnaryName, string labelKey, string labelDefault, string customData = null) :
            this(unitSystemConverterKey, GridFieldEditorType.Textbox, dictionnaryName, labelKey, labelDefault, customData)
        { }

        /// <summary>
        /// Same as the overload above, but forwards the given visible and editable flags to the
        /// bool-based full constructor.
        /// </summary>
        public GridFieldEditor(string unitSystemConverterKey, GridFieldTranslateLabel translateLabelField, string labelDefault, bool visible, bool editable, string customData = null) :
            this(unitSystemConverterKey, GridFieldEditorType.Textbox, null, null, labelDefault, visible, editable, customData)
        { }

        public GridFieldEditor(string unitSystemConverterKey, string dictionnaryName, string labelKey, string labelDefault, bool visible, bool editable, string customData = null) :
            this(unitSystemConverterKey, GridFieldEditorType.Textbox, dictionnaryName, labelKey, labelDefault, visible, editable, customData)
        { }



        /// <summary>
        /// The GridFieldTranslateLabel argument only selects this overload and is dropped.
        /// Dictionary name and label key become null, and visible and editable are fixed to true.
        /// </summary>
        public GridFieldEditor(string unitSystemConverterKey, GridFieldEditorType EditorFieldType, GridFieldTranslateLabel translateLabelField, string labelDefault, string customData = null) :
            this(unitSystemConverterKey, EditorFieldType, null, null, labelDefault, true, true, customData)
        { }


        public GridFieldEditor(string unitSystemConverterKey, GridFieldEditorType EditorFieldType, string dictionnaryName, string labelKey, string labelDefault, string customData = null) :
            this(unitSystemConverterKey, EditorFieldType, dictionnaryName, labelKey, labelDefault, true, true, customData)
        { }

        /// <summary>
        /// The long is cast to GridFieldEditorType without a range check, so a number with no
        /// matching member is kept as is. For example, a value one past the last member is stored
        /// unchanged.
        /// </summary>
        public GridFieldEditor(string unitSystemConverterKey, long EditorFieldType, string dictionnaryName, string labelKey, string labelDefault, string customData = null) :
            this(unitSystemConverterKey, (GridFieldEditorType)EditorFieldType, dictionnaryName, labelKey, labelDefault, true, true, customData)
        { }

        /// <summary>
        /// Full bool-based constructor. Entity and field keys stay null, and NewVisibleMode stays
        /// false.
        /// </summary>
        public GridFieldEditor(string unitSystemConverterKey, GridFieldEditorType gridFieldEditorType, string dictionnaryName, string labelKey, string labelDefault, bool visible, bool editable, string customData = null)
        {
            UnitSystemConverterKey = unitSystemConverterKey;
            DictionnaryName = dictionnaryName;
            LabelKey = labelKey;
            LabelDefault = labelDefault;
            GridFieldEditorType = gridFieldEditorType;
            // false maps to HiddenAndReadOnly, not merely hidden, so a hidden column set through
            // this path is also described as read-only whatever Editable says.
            VisibleEx = visible ? GridFieldEditorVisibleType.Visible : GridFieldEditorVisibleType.HiddenAndReadOnly;
            Editable = editable;
            CustomData = customData;
        }


        /// <summary>
        /// Entity/field variant that fixes the editor to Textbox. The unit key and label fields
        /// stay null.
        /// </summary>
        public GridFieldEditor(string entityTypeKey, string fieldKey, bool visible, bool editable, string customData = null) :
            this(GridFieldEditorType.Textbox, entityTypeKey, fieldKey, visible, editable, customData)
        { }


        /// <summary>
        /// Full bool-based entity/field constructor. The visibility mapping is the same as in the
        /// unit-key form above.
        /// </summary>
        public GridFieldEditor(GridFieldEditorType gridFieldEditorType, string entityTypeKey, string fieldKey, bool visible, bool editable, string customData = null)
        {
            EntityTypeKey = entityTypeKey;
            FieldKey = fieldKey;
            GridFieldEditorType = gridFieldEditorType;
            VisibleEx = visible ? GridFieldEditorVisibleType.Visible : GridFieldEditorVisibleType.HiddenAndReadOnly;
            Editable = editable;
            CustomData = customData;
        }
        #endregion

        #region Translate label puis visibilité editable double
        /// <summary>
        /// translateLabelField is ignored here too. The label comes only from labelDefault, with
        /// the given visible and editable flags.
        /// </summary>
        public GridFieldEditor(string unitSystemConverterKey, GridFieldEditorType EditorFieldType, GridFieldTranslateLabel translateLabelField, string labelDefault, bool visible, bool editable, string customData = null) :
            this(unitSystemConverterKey, EditorFieldType, null, null, labelDefault, visible, editable, customData)
        { }

        /// <summary>
        /// Same unchecked long-to-enum cast as the six-argument long overload, with explicit
        /// visible and editable flags.
        /// </summary>
        public GridFieldEditor(string unitSystemConverterKey, long EditorFieldType, string dictionnaryName, string labelKey, string labelDefault, bool visible, bool editable, string customData = null) :
            this(unitSystemConverterKey, (GridFieldEditorType)EditorFieldType, dictionnaryName, labelKey, labelDefault, visible, editable, customData)
        { }



        /// <summary>
        /// Enum-visibility twin of the translate-label overload. It resolves to the full
        /// constructor below, so NewVisibleMode becomes true.
        /// </summary>
        public GridFieldEditor(string unitSystemConverterKey, GridFieldTranslateLabel translateLabelField, string labelDefault, GridFieldEditorVisibleType visible, bool editable, string customData = null) :
            this(unitSystemConverterKey, GridFieldEditorType.Textbox, null, null, labelDefault, visible, editable, customData)
        { }


        public GridFieldEditor(string unitSystemConverterKey, string dictionnaryName, string labelKey, string labelDefault, GridFieldEditorVisibleType visible, bool editable, string customData = null) :
            this(unitSystemConverterKey, GridFieldEditorType.Textbox, dictionnaryName, labelKey, labelDefault, visible, editable, customData)
        { }

        /// <summary>
        /// Full enum-based constructor. It stores the visibility value exactly as given and marks
        /// NewVisibleMode so readers know the enum form was used.
        /// </summary>
        public GridFieldEditor(string unitSystemConverterKey, GridFieldEditorType gridFieldEditorType, string dictionnaryName, string labelKey, string labelDefault, GridFieldEditorVisibleType visible, bool editable, string customData = null)
        {
            UnitSystemConverterKey = unitSystemConverterKey;
            DictionnaryName = dictionnaryName;
            LabelKey = labelKey;
            LabelDefault = labelDefault;
            GridFieldEditorType = gridFieldEditorType;
            VisibleEx = visible;
            Editable = editable;
            CustomData = customData;
            NewVisibleMode = true;
        }


        /// <summary>
        /// Entity/field variant with Textbox editor and explicit enum visibility.
        /// </summary>
        public GridFieldEditor(string entityTypeKey, string fieldKey, GridFieldEditorVisibleType visible, bool editable, string customData = null) :
            this(GridFieldEditorType.Textbox, entityTypeKey, fieldKey, visible, editable, customData)
        { }


        /// <summary>
        /// Full enum-based entity/field constructor. It also sets NewVisibleMode to true.
        /// </summary>
        public GridFieldEditor(GridFieldEditorType gridFieldEditorType, string entityTypeKey, string fieldKey, GridFieldEditorVisibleType visible, bool editable, string customData = null)
        {
            EntityTypeKey = entityTypeKey;
            FieldKey = fieldKey;
            GridFieldEditorType = gridFieldEditorType;
            VisibleEx = visible;
            Editable = editable;
            CustomData = customData;
            NewVisibleMode = true;
        }
        #endregion


    }
}

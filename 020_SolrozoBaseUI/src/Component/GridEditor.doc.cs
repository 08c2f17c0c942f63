/*
 * Declares an attribute for properties that describes how a grid column edits that property,
 * exposed through IGridFieldEditor. Every value is get-only and is fixed by the constructor used.
 * Most overloads funnel into the eight-argument constructor, which maps the visible flag to
 * Visible or Hidden and stores the other values as given. Values a constructor does not set keep
 * their initializers: visible, editable, a Textbox editor and null strings. GridFieldEditorType
 * reinterprets the stored editor kind for grid code.
 */
namespace Solrozo.BaseUI.Component
{
    using System;
    using Solrozo.NetKernel.GridFieldInfo;

    /// <summary>
    /// Définit les informations d'édition d'une colonne de Grille / GridFieldInfo
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Property, Inherited = true)]
    public class GridEditor : Attribute, IGridFieldEditor
    {
        #region Propriétés (ou écriture d'accesseurs)


        /// <inheritdoc />
        public GridFieldEditorVisibleType VisibleEx { get; } = GridFieldEditorVisibleType.Visible;

        /// <inheritdoc />
        public bool Editable { get; } = true;

        /// <inheritdoc />
        public string CustomData { get; } = null;

        /// <summary>
        /// No constructor assigns this property, FieldKey or NewVisibleMode, so all three always
        /// keep their initial values.
        /// </summary>
        public string EntityTypeKey { get; } = null;

        /// <inheritdoc />
        public string FieldKey { get; } = null;

        /// <inheritdoc />
        public string UnitSystemConverterKey { get; } = null;

        /// <inheritdoc />
        public string DictionnaryName { get; } = null;

        /// <inheritdoc />
        public string LabelKey { get; } = null;

        /// <inheritdoc />
        public string LabelDefault { get; } = null;

        /// <inheritdoc />
        public EditorFieldType EditorFieldType { get; } = EditorFieldType.Textbox;

        /// <inheritdoc />
        public bool NewVisibleMode { get; } = false;

        #endregion

        #region Méthodes

        /// <summary>
        /// Sets only the converter key and the custom data; the column stays a visible, editable
        /// Textbox with no label information.
        /// </summary>
        public GridEditor(string unitSystemConverterKey, string customData = null)
        {
            this.UnitSystemConverterKey = unitSystemConverterKey;
            this.CustomData = customData;
        }

        public GridEditor(string unitSystemConverterKey, EditorFieldType EditorFieldType, string customData = null)
        {
            this.UnitSystemConverterKey = unitSystemConverterKey;
            this.EditorFieldType = EditorFieldType;
            this.CustomData = customData;
        }

        /// <summary>
        /// The overloads that take a TranslateLabelField pass null for DictionnaryName and
        /// LabelKey, so LabelDefault is the only label value they store.
        /// </summary>
        public GridEditor(string unitSystemConverterKey, TranslateLabelField translateLabelField, string labelDefault, string customData = null)
            : this(unitSystemConverterKey, EditorFieldType.Textbox, null, null, labelDefault, customData)
        {
        }

        public GridEditor(string unitSystemConverterKey, string dictionnaryName, string labelKey, string labelDefault, string customData = null)
            : this(unitSystemConverterKey, EditorFieldType.Textbox, dictionnaryName, labelKey, labelDefault, customData)
        {
        }

        public GridEditor(string unitSystemConverterKey, TranslateLabelField translateLabelField, string labelDefault, bool visible, bool editable, string customData = null)
            : this(unitSystemConverterKey, EditorFieldType.Textbox, null, null, labelDefault, visible, editable, customData)
        {
        }

        public GridEditor(string unitSystemConverterKey, string dictionnaryName, string labelKey, string labelDefault, bool visible, bool editable, string customData = null)
            : this(unitSystemConverterKey, EditorFieldType.Textbox, dictionnaryName, labelKey, labelDefault, visible, editable, customData)
        {
        }

        public GridEditor(string unitSystemConverterKey, EditorFieldType EditorFieldType, TranslateLabelField translateLabelField, string labelDefault, string customData = null)
            : this(unitSystemConverterKey, EditorFieldType, null, null, labelDefault, true, true, customData)
        {
        }

        public GridEditor(string unitSystemConverterKey, EditorFieldType EditorFieldType, string dictionnaryName, string labelKey, string labelDefault, string customData = null)
            : this(unitSystemConverterKey, EditorFieldType, dictionnaryName, labelKey, labelDefault, true, true, customData)
        {
        }

        /// <summary>
        /// The long value is cast straight to EditorFieldType without a range check, so a number
        /// that matches no member is stored as it is.
        /// </summary>
        public GridEditor(string unitSystemConverterKey, long EditorFieldType, string dictionnaryName, string labelKey, string labelDefault, string customData = null)
            : this(unitSystemConverterKey, (Solrozo.BaseUI.Component.EditorFieldType)EditorFieldType, dictionnaryName, labelKey, labelDefault, true, true, customData)
        {
        }

        /// <summary>
        /// Most other constructors end up here. A visible value of true gives Visible and false
        /// gives Hidden, so this class never produces any other visibility value.
        /// </summary>
        public GridEditor(string unitSystemConverterKey, EditorFieldType EditorFieldType, string dictionnaryName, string labelKey, string labelDefault, bool visible, bool editable, string customData = null)
        {
            this.UnitSystemConverterKey = unitSystemConverterKey;
            this.DictionnaryName = dictionnaryName;
            this.LabelKey = labelKey;
            this.LabelDefault = labelDefault;
            this.EditorFieldType = EditorFieldType;
            this.VisibleEx = visible ? GridFieldEditorVisibleType.Visible : GridFieldEditorVisibleType.Hidden;
            this.Editable = editable;
            this.CustomData = customData;
        }

        public GridEditor(string unitSystemConverterKey, EditorFieldType EditorFieldType, TranslateLabelField translateLabelField, string labelDefault, bool visible, bool editable, string customData = null)
            : this(unitSystemConverterKey, EditorFieldType, null, null, labelDefault, visible, editable, customData)
        {
        }

        public GridEditor(string unitSystemConverterKey, long EditorFieldType, string dictionnaryName, string labelKey, string labelDefault, bool visible, bool editable, string customData = null)
            : this(unitSystemConverterKey, (Solrozo.BaseUI.Component.EditorFieldType)EditorFieldType, dictionnaryName, labelKey, labelDefault, visible, editable, customData)
        {
        }

        /// <summary>
        /// The parameterless form keeps every initial value: visible, editable, Textbox and all
        /// strings null.
        /// </summary>
        public GridEditor()
        {
        }

        /// <summary>
        /// The arguments map by position: Key becomes the converter key, DLL the dictionary name,
        /// RessourceId the label key and Caption the default label. The column is always visible,
        /// Editable is the inverse of ReadOnly, and CustomData stays null.
        /// </summary>
        public GridEditor(string Key, EditorFieldType EditorFieldType, string DLL, string RessourceId, string Caption, bool ReadOnly)
            : this(Key, EditorFieldType, DLL, RessourceId, Caption, true, !ReadOnly)
        {
        }

        /// <summary>
        /// Converts by underlying numeric value, not by name, so each EditorFieldType maps to the
        /// GridFieldEditorType member that has the same number.
        /// </summary>
        public GridFieldEditorType GridFieldEditorType
        {
            get { return (GridFieldEditorType)this.EditorFieldType; }
        }

        #endregion
    }
}

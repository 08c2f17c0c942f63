/*
 * Edits the parameters of a tube import before it runs: the import parameters (material, machining
 * types, output folder, assembly, manufacturing order, work documents) and the auto-marking
 * parameters, both initialised by TubeImportDataManager, which also gives the lists to choose from.
 * The toggles of both parameter objects enable and disable the fields that depend on them. Lengths
 * and the rotation are shown in the unit system of the application and kept in mm and degrees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;
using Zalvarix.TubeImportData;
using Zalvarix.TubeImportUI.Properties;

namespace Zalvarix.TubeImportUI
{
    public class TubeImportParametersForm : DevExpress.XtraEditors.XtraForm
    {
        #region "Interface & Init"
        /// <summary>
        /// Built in the constructor and kept for the life of the form: it supplies the initial
        /// parameters and the choice lists, and is asked again on every UpdateEnabledFields whether
        /// any order exists.
        /// </summary>
        private TubeImportDataManager _DataManager;
        /// <summary>
        /// Read by the launcher once the dialog is closed.
        /// </summary>
        public TubeImportParameters TubeImportParameters { get; private set; }
        /// <summary>
        /// Both parameter objects come from the data manager, and the form subscribes to their
        /// PropertyChanged events, so every edit made through the bound controls re-runs
        /// UpdateEnabledFields.
        /// </summary>
        public AutoMarkingParameters AutoMarkingParameters { get; private set; }
        /// <summary>
        /// Editor and label of each field, by property name, to enable or disable them together.
        /// </summary>
        private Dictionary<string, KeyValuePair<Control, Control>> _Fields = new Dictionary<string, KeyValuePair<Control, Control>>();

        public TubeImportParametersForm()
        {
            _DataManager = new TubeImportDataManager();
            TubeImportParameters = _DataManager.InitTubeImportParameters();
            AutoMarkingParameters = _DataManager.InitAutoMarkingParameters();
            // This runs before the PropertyChanged subscriptions, so the assignment cannot reach
            // UpdateEnabledFields while _Fields is still empty.
            if (_DataManager.IsOrderListEmpty())
                TubeImportParameters.UseExistingOrder = false;
            TubeImportParameters.PropertyChanged += Parameters_PropertyChanged;
            AutoMarkingParameters.PropertyChanged += Parameters_PropertyChanged;

            // The groups created here must exist before DoInterface adds rows to them, and
            // DoInterface must fill _Fields before UpdateEnabledFields looks up its keys.
            InitializeComponent();
            DoInterface();
            UpdateEnabledFields();
        }

        public void SetShowInTaskbar(bool showIcon)
        {
            this.ShowInTaskbar = showIcon;
        }

        /// <summary>
        /// Any property change on either object recomputes the state of every dependent field, not
        /// only the field whose value changed.
        /// </summary>
        private void Parameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateEnabledFields();
        }

        /// <summary>
        /// For example, with GenerateOrder on, UseExistingOrder off and at least one order in the
        /// list, the UseExistingOrder check, NewOrderName and Multiplicity are enabled and
        /// ExistingOrderName is disabled; with an empty order list the UseExistingOrder check and
        /// ExistingOrderName stay disabled whatever their values.
        /// </summary>
        private void UpdateEnabledFields()
        {
            TubeImportParameters import = TubeImportParameters;
            AutoMarkingParameters marking = AutoMarkingParameters;
            bool orders = !_DataManager.IsOrderListEmpty();
            SetEnabled("ExtremityMachiningType", import.UseExtremityMachiningType);
            SetEnabled("UseExistingOrder", import.GenerateOrder && orders);
            SetEnabled("NewOrderName", import.GenerateOrder && !import.UseExistingOrder);
            SetEnabled("ExistingOrderName", import.GenerateOrder && import.UseExistingOrder && orders);
            SetEnabled("Multiplicity", import.GenerateOrder);
            SetEnabled("WorkDocOutputFolder", import.CreateWorkDoc);
            foreach (string name in new[] { "MarkingMethod", "TextHeight", "FaceToMark", "XPosCentered", "XRotation" })
                SetEnabled(name, import.UseAutoMarking);
            // The custom text is needed by every method except PART_NAME, that is, by the three
            // methods that include custom text.
            SetEnabled("TextContent", import.UseAutoMarking && marking.MarkingMethod != AutoMarkingMethod.PART_NAME);
            // The X range applies only when the mark is not centred along the tube.
            SetEnabled("XMinPosition", import.UseAutoMarking && !marking.XPosCentered);
            SetEnabled("XMaxPosition", import.UseAutoMarking && !marking.XPosCentered);
            // The position across the marked face: height (Z) on the back face, depth (Y) on the top face.
            SetEnabled("ZPosition", import.UseAutoMarking && marking.FaceToMark == AutoMarkingFaceToMark.MARKING_FACE_BACK_Y);
            SetEnabled("YPosition", import.UseAutoMarking && marking.FaceToMark == AutoMarkingFaceToMark.MARKING_FACE_TOP_Z);
        }

        /// <summary>
        /// Each name must match a property registered by DoInterface, or the dictionary lookup
        /// throws; the editor and its label are always switched together.
        /// </summary>
        private void SetEnabled(string name, bool enabled)
        {
            _Fields[name].Key.Enabled = enabled;
            _Fields[name].Value.Enabled = enabled;
        }

        /// <summary>
        /// Rows are stacked in the order of the Add calls, because NextRowTop counts the panels
        /// already in the group, so moving a call moves its row on screen.
        /// </summary>
        private void DoInterface()
        {
            // Base form design
            GraphicStyleHelper.ApplyFixeDialogBoxStyle(this, "Seven", true);
            this.Icon = Resources.TubeImport;
            this.HelpButton = false;

            this.Text = Translate.Format("Zalvarix.TubeImport", "33", "Tube Import");
            BtnOk.Text = Translate.Format("Zalvarix.TubeImport", "13", "OK");
            BtnCancel.Text = Translate.Format("Zalvarix.TubeImport", "14", "Cancel");
            ImportGroup.Text = Translate.Format("Zalvarix.TubeImport", "15", "Import");
            MarkingGroup.Text = Translate.Format("Zalvarix.TubeImport", "16", "Auto-marking");

            IUnitManager unitManager = new UnitManager();
            IUnitSystem unitSystem;
            // If the unit system of the application is not found, unitSystem stays null and both
            // converters stay null; the null converters are then passed on to the text boxes as
            // they are.
            unitManager.TryGetUnitSystem(_DataManager.GetSystemUnit().ToString(), out unitSystem);
            IUnitSystemConverter lengthConverter = null;
            IUnitSystemConverter angleConverter = null;
            if (unitSystem != null)
            {
                unitManager.TryGetUnitSystemConverter(unitSystem, unitManager.GetUnitConverter("LENGTH"), out lengthConverter);
                unitManager.TryGetUnitSystemConverter(unitSystem, unitManager.GetUnitConverter("ANGLE_DEG"), out angleConverter);
            }

            TubeImportParameters import = TubeImportParameters;
            // The same machining type list feeds both the main selector and the extremity
            // selector.
            IEnumerable<KeyValuePair<MachiningType, string>> machiningTypes = _DataManager.GetMachiningTypeList();
            AddEnum(ImportGroup, _DataManager.GetMaterialList(), import, "Material", Translate.Format("Zalvarix.TubeImport", "17", "Material"));
            AddEnum(ImportGroup, machiningTypes, import, "MachiningType", Translate.Format("Zalvarix.TubeImport", "18", "Machining type"));
            AddCheck(ImportGroup, import, "UseExtremityMachiningType", Translate.Format("Zalvarix.TubeImport", "19", "Other machining type at the extremities"));
            AddEnum(ImportGroup, machiningTypes, import, "ExtremityMachiningType", Translate.Format("Zalvarix.TubeImport", "20", "Extremity machining type"));
            // The directory selector goes through AddField so that it gets the same label and
            // editor layout as the other fields and is registered in _Fields under its property
            // name.
            AddField(ImportGroup, "OutputFolder", (label, panel) => ControlFactory.GetLabeledDirectorySelector("OutputFolder", label,
                Translate.Format("Zalvarix.TubeImport", "21", "Output folder"), panel, import, "OutputFolder"));
            AddCheck(ImportGroup, import, "SaveAssembly", Translate.Format("Zalvarix.TubeImport", "22", "Save the assembly"));
            AddCheck(ImportGroup, import, "GenerateOrder", Translate.Format("Zalvarix.TubeImport", "23", "Generate manufacturing order"));
            AddCheck(ImportGroup, import, "UseExistingOrder", Translate.Format("Zalvarix.TubeImport", "24", "Add to an existing order"));
            AddText(ImportGroup, import, "NewOrderName", Translate.Format("Zalvarix.TubeImport", "25", "New order name"), null);
            AddEnum(ImportGroup, _DataManager.GetOrderNameList(), import, "ExistingOrderName", Translate.Format("Zalvarix.TubeImport", "26", "Existing order"));
            AddText(ImportGroup, import, "Multiplicity", Translate.Format("Zalvarix.TubeImport", "27", "Multiplicity"), null);
            AddCheck(ImportGroup, import, "CreateWorkDoc", Translate.Format("Zalvarix.TubeImport", "28", "Create the work documents"));
            AddField(ImportGroup, "WorkDocOutputFolder", (label, panel) => ControlFactory.GetLabeledDirectorySelector("WorkDocOutputFolder", label,
                Translate.Format("Zalvarix.TubeImport", "29", "Work documents folder"), panel, import, "WorkDocOutputFolder"));

            AutoMarkingParameters marking = AutoMarkingParameters;
            // UseAutoMarking belongs to the import parameters even though it is shown in the
            // marking group, so its changes reach UpdateEnabledFields through the PropertyChanged
            // event of TubeImportParameters.
            AddCheck(MarkingGroup, import, "UseAutoMarking", Translate.Format("Zalvarix.TubeImport", "30", "Auto-marking"));
            AddEnum(MarkingGroup, new List<KeyValuePair<AutoMarkingMethod, string>>()
            {
                new KeyValuePair<AutoMarkingMethod, string>(AutoMarkingMethod.PART_NAME, Translate.Format("Zalvarix.TubeImport", "31", "Part name")),
                new KeyValuePair<AutoMarkingMethod, string>(AutoMarkingMethod.CUSTOM_TEXT, Translate.Format("Zalvarix.TubeImport", "32", "Custom text")),
                new KeyValuePair<AutoMarkingMethod, string>(AutoMarkingMethod.PART_NAME_AND_CUSTOM_TEXT, Translate.Format("Zalvarix.TubeImport", "35", "Part name and custom text")),
                new KeyValuePair<AutoMarkingMethod, string>(AutoMarkingMethod.CUSTOM_TEXT_AND_PART_NAME, Translate.Format("Zalvarix.TubeImport", "36", "Custom text and part name"))
            }, marking, "MarkingMethod", Translate.Format("Zalvarix.TubeImport", "37", "Marking text"));
            AddText(MarkingGroup, marking, "TextContent", Translate.Format("Zalvarix.TubeImport", "38", "Custom text"), null);
            // Lengths get the length converter and the rotation gets the angle converter; the
            // custom text and the multiplicity are given no converter.
            AddText(MarkingGroup, marking, "TextHeight", Translate.Format("Zalvarix.TubeImport", "39", "Text height"), lengthConverter);
            AddEnum(MarkingGroup, new List<KeyValuePair<AutoMarkingFaceToMark, string>>()
            {
                new KeyValuePair<AutoMarkingFaceToMark, string>(AutoMarkingFaceToMark.MARKING_FACE_BACK_Y, Translate.Format("Zalvarix.TubeImport", "40", "Back face (Y)")),
                new KeyValuePair<AutoMarkingFaceToMark, string>(AutoMarkingFaceToMark.MARKING_FACE_TOP_Z, Translate.Format("Zalvarix.TubeImport", "41", "Top face (Z)"))
            }, marking, "FaceToMark", Translate.Format("Zalvarix.TubeImport", "42", "Face to mark"));
            AddCheck(MarkingGroup, marking, "XPosCentered", Translate.Format("Zalvarix.TubeImport", "43", "Centred along the tube"));
            AddText(MarkingGroup, marking, "XMinPosition", Translate.Format("Zalvarix.TubeImport", "44", "X minimum position"), lengthConverter);
            AddText(MarkingGroup, marking, "XMaxPosition", Translate.Format("Zalvarix.TubeImport", "45", "X maximum position"), lengthConverter);
            AddText(MarkingGroup, marking, "YPosition", Translate.Format("Zalvarix.TubeImport", "46", "Y position"), lengthConverter);
            AddText(MarkingGroup, marking, "ZPosition", Translate.Format("Zalvarix.TubeImport", "47", "Z position"), lengthConverter);
            AddText(MarkingGroup, marking, "XRotation", Translate.Format("Zalvarix.TubeImport", "48", "X rotation"), angleConverter);
        }

        /// <summary>
        /// The converter may be null, as it is for plain text and counts.
        /// </summary>
        private void AddText(GroupBox group, object data, string property, string label, IUnitSystemConverter converter)
        {
            AddField(group, property, (labelPanel, panel) => ControlFactory.GetLabeledTextBox(property, labelPanel, label, panel, data, property, converter));
        }

        private void AddEnum<T>(GroupBox group, IEnumerable<KeyValuePair<T, string>> list, object data, string property, string label)
        {
            AddField(group, property, (labelPanel, panel) => ControlFactory.GetLabeledEnumSelector<T>(list, property, labelPanel, label, panel, data, property));
        }

        /// <summary>
        /// A check box takes a narrow panel at the left of the row and its label the rest.
        /// </summary>
        private void AddCheck(GroupBox group, object data, string property, string label)
        {
            // The row position is read before the two new panels are added to the group.
            int top = NextRowTop(group);
            // The check panel spans x 12 to 32 and the label panel starts at 38 with width 340 -
            // 26 = 314, so the row ends at 352, which is the same right edge as AddField rows.
            Panel checkPanel = NewPanel(group, 12, top, 20);
            Panel labelPanel = NewPanel(group, 38, top, RowWidth - 26);
            _Fields[property] = ControlFactory.GetLabeledCheckBox(property, labelPanel, label, checkPanel, data, property);
        }

        /// <summary>
        /// A field takes a label panel at the left of the row and its editor panel at the right.
        /// </summary>
        private void AddField(GroupBox group, string property, Func<Panel, Panel, KeyValuePair<Control, Control>> create)
        {
            // The label spans x 12 to 162; the editor starts at 12 + 150 + 6 = 168 with width 340
            // - 150 - 6 = 184, so it also ends at 352.
            int top = NextRowTop(group);
            Panel labelPanel = NewPanel(group, 12, top, LabelWidth);
            Panel panel = NewPanel(group, 12 + LabelWidth + 6, top, RowWidth - LabelWidth - 6);
            // Adding the same property name again replaces the earlier pair in _Fields, while the
            // earlier panels stay in the group.
            _Fields[property] = create(labelPanel, panel);
        }
        #endregion

        #region "Generated code"
        private const int LabelWidth = 150;
        private const int RowWidth = 340;
        private const int RowHeight = 28;

        private IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private GroupBox ImportGroup;
        private GroupBox MarkingGroup;

        /// <summary>
        /// Every Add call puts exactly two panels in the group, so Count / 2 is the number of rows
        /// already placed; with 4 panels the next top is 22 + 28 × 2 = 78.
        /// </summary>
        private int NextRowTop(GroupBox group)
        {
            return 22 + RowHeight * (group.Controls.Count / 2);
        }

        private Panel NewPanel(GroupBox group, int left, int top, int width)
        {
            Panel panel = new Panel();
            panel.Location = new System.Drawing.Point(left, top);
            panel.Size = new System.Drawing.Size(width, 23);
            // The panel's index before it is added becomes its TabIndex, so tab order follows the
            // order of the Add calls: in AddField the label panel comes before its editor, and in
            // AddCheck the check box comes before its label.
            panel.TabIndex = group.Controls.Count;
            panel.TabStop = true;
            group.Controls.Add(panel);
            return panel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each group is 364 wide and 22 + 28 × 13 + 6 = 392 high, room for 13 rows; the import
        /// group fills all 13 and the marking group uses 11, so adding a row to the import group
        /// requires a taller layout. The buttons sit at y 416 and end 12 pixels short of the 764 ×
        /// 452 client area, Cancel at x 638 and OK at 512. The placeholder button texts are
        /// replaced by the translated ones in DoInterface.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ImportGroup = new GroupBox();
            this.MarkingGroup = new GroupBox();
            this.SuspendLayout();
            // 
            // ImportGroup
            // 
            this.ImportGroup.Location = new System.Drawing.Point(12, 12);
            this.ImportGroup.Name = "ImportGroup";
            this.ImportGroup.Size = new System.Drawing.Size(RowWidth + 24, 22 + RowHeight * 13 + 6);
            this.ImportGroup.TabIndex = 0;
            // 
            // MarkingGroup
            // 
            this.MarkingGroup.Location = new System.Drawing.Point(RowWidth + 48, 12);
            this.MarkingGroup.Name = "MarkingGroup";
            this.MarkingGroup.Size = new System.Drawing.Size(RowWidth + 24, 22 + RowHeight * 13 + 6);
            this.MarkingGroup.TabIndex = 1;
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtnOk.DialogResult = DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(2 * RowWidth + 72 - 2 * 114 - 12, 22 + RowHeight * 13 + 30);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(114, 24);
            this.BtnOk.TabIndex = 2;
            this.BtnOk.Text = "Ok";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtnCancel.DialogResult = DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(2 * RowWidth + 72 - 114, 22 + RowHeight * 13 + 30);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(114, 24);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "Annuler";
            // 
            // TubeImportParametersForm
            // 
            this.AcceptButton = this.BtnOk;
            this.CancelButton = this.BtnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2 * RowWidth + 84, 22 + RowHeight * 13 + 66);
            this.Controls.Add(this.ImportGroup);
            this.Controls.Add(this.MarkingGroup);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Name = "TubeImportParametersForm";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Provides a modal dialog that collects a new table entry in one of three modes: a full entry
 * (thickness picked from a material list, angle, radius and factor value), an angle only, or a
 * radius only. The constructor records the mode and unit settings and fills the material
 * dictionary only in full mode. DoInterface then hands ControlFactory this form and the name of
 * the property each field edits, with a unit converter chosen per field. In the single-value modes
 * the unused rows are hidden and the form is shortened. OK runs child validation and closes with
 * DialogResult.OK only when the error provider holds no error, leaving the entered values in the
 * public properties.
 */
namespace Zalvarix.TubeFoldTableUI
{
    using System;

    using Solrozo.BaseUI.Component;
    using Solrozo.BaseUI.Factory;
    using Solrozo.BaseUI.Utils;
    using Solrozo.NetKernel.UnitConverters;
    using System.Collections.Generic;
    using System.ComponentModel;

    using System.Linq;
    using System.Windows.Forms;
    
    using Zalvarix.TubeFoldTable;
    using Zalvarix.BendFactorAlgorithm;
    using Solrozo.NetKernel.TranslationManager;

    internal class TubeFactorDataEditorForm : DevExpress.XtraEditors.XtraForm
    {
    #region Attributs
        IUnitManager _UnitManager;
        IUnitSystem _UnitSystem;
        /// <summary>
        /// When both flags are false the dialog is in full mode. If both are true, DoInterface
        /// treats it as angle-only, because _OnlyAngle is tested first.
        /// </summary>
        bool _OnlyAngle;
        bool _OnlyRadius;
        /// <summary>
        /// Keyed by each material's Key. It is filled only in full mode, so in the single-value
        /// modes it stays empty.
        /// </summary>
        IDictionary<string, IMaterial> _MaterialList;
        /// <summary>
        /// Decides whether the factor value field uses the length converter or the plain number
        /// converter.
        /// </summary>
        BendFactorMethod _FactorValueType;

        private IContainer components;
        private Panel Panel1;
        protected DevExpress.XtraEditors.SimpleButton BtnOk;
        protected DevExpress.XtraEditors.SimpleButton BtnCancel;
        private Panel Panel2;
        private Panel Panel3;
        private Panel Panel4;
        private Panel Panel5;
        private Panel Panel6;
        private Panel Panel7;
        private Panel Panel8;
        protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider DxErrorProvider;
    #endregion

    #region Constructeurs
        /// <summary>
        /// Called through this() by the public constructor, so every control exists before
        /// DoInterface uses it.
        /// </summary>
        private TubeFactorDataEditorForm()
        {
            InitializeComponent();
        }
        public TubeFactorDataEditorForm(bool onlyAngle, bool onlyRadius, IEnumerable<IMaterial> materialList, IUnitManager unitManager, IUnitSystem unitSystem, BendFactorMethod factorValueType = BendFactorMethod.UnKnown) : this()
        {
            _OnlyAngle = onlyAngle;
            _OnlyRadius = onlyRadius;
            _UnitManager = unitManager;
            _UnitSystem = unitSystem;
            _FactorValueType = factorValueType;

            // Dictionary.Add throws on a duplicate material Key. In full mode, First throws if the
            // list is empty.
            _MaterialList = new Dictionary<string, IMaterial>();
            if (!_OnlyAngle && !_OnlyRadius)
            {
                foreach (var material in materialList)
                {
                    _MaterialList.Add(material.Key, material);
                }
                // Preselects the first entry the dictionary enumerates, so the selector starts
                // with a valid key.
                MaterialKey = _MaterialList.First().Key;
            }
            GraphicStyleHelper.ApplyFixeDialogBoxStyle(this, "Seven", true);
            DoInterface();
        }
    #endregion

        /// <summary>
        /// TryGetValue leaves the result null when MaterialKey matches no entry, so this returns
        /// null instead of throwing for an unknown key.
        /// </summary>
        public IMaterial Material
        {
            get
            {
                IMaterial material;
                _MaterialList.TryGetValue(this.MaterialKey, out material);
                return material;
            }
        }

        public string MaterialKey { get; set; }

        /// <summary>
        /// Angle en degré
        /// </summary>
        public double Angle { get; set; }

        public double Radius { get; set; }

        public double FactorValue { get; set; }

        /// <summary>
        /// Initialise les Labels et les contrôles
        /// </summary>
        private void DoInterface()
        {
            BtnOk.Text = Translate.Format("Zalvarix.TubeFoldTable", "13", "Ok");
            BtnCancel.Text = Translate.Format("Zalvarix.TubeFoldTable", "14", "Annuler");
            if (!_OnlyAngle && !_OnlyRadius)
            {
                this.Text = Translate.Format("Zalvarix.TubeFoldTable", "3", "Ajouter une valeur de pliage");
            }
            else if (_OnlyAngle)
            {
                this.Text = Translate.Format("Zalvarix.TubeFoldTable", "4", "Ajouter un angle");
            }
            else if (_OnlyRadius)
            {
                this.Text = Translate.Format("Zalvarix.TubeFoldTable", "5", "Ajouter un rayon");
            }

            IUnitSystemConverter lengthConverter;
            // One converter is looked up for the chosen unit system per unit kind: length, angle
            // in degrees and plain number.
            _UnitManager.TryGetUnitSystemConverter(_UnitSystem, _UnitManager.GetUnitConverter("LENGTH"), out lengthConverter);

            IUnitSystemConverter angleConverter;
            _UnitManager.TryGetUnitSystemConverter(_UnitSystem, _UnitManager.GetUnitConverter("ANGLE_DEG"), out angleConverter);

            IUnitSystemConverter numberConverter;
            _UnitManager.TryGetUnitSystemConverter(_UnitSystem, _UnitManager.GetUnitConverter("NUMBER"), out numberConverter);

            IUnitSystemConverter factorConverter;
            // For example, IntDim, MedDim or ExtDim edit the factor value as a length, while the
            // Fib methods and UnKnown (the default) edit it as a plain number.
            switch(_FactorValueType)
            {
                case BendFactorMethod.IntDim:
                case BendFactorMethod.MedDim:
                case BendFactorMethod.ExtDim:
                    factorConverter = lengthConverter;
                    break;
                case BendFactorMethod.IntFib:
                case BendFactorMethod.MedFib:
                case BendFactorMethod.ExtFib:
                default:
                    factorConverter = numberConverter;
                    break;
            }

            if (!_OnlyAngle && !_OnlyRadius)
            {
                IList<KeyValuePair<string, string>> materialKeyValues = new List<KeyValuePair<string, string>>();
                foreach (var material in _MaterialList.Values)
                {
                    // The selector shows ThicknessString but stores the material Key in
                    // MaterialKey.
                    materialKeyValues.Add(new KeyValuePair<string, string>(material.Key, material.ThicknessString));
                }
                ControlFactory.GetLabeledEnumSelector(materialKeyValues, "MaterialKey", Panel1, Translate.Format("Zalvarix.TubeFoldTable", "6", "Epaisseur"), Panel2, this, "MaterialKey");
                // Only this angle box gets Control_Validating and the error provider, so the 0 to
                // 180 check runs only in full mode.
                ControlFactory.GetLabeledTextBox("Angle", Panel4, Translate.Format("Zalvarix.TubeFoldTable", "7", "Angle"), Panel3, this, "Angle", angleConverter, Control_Validating, DxErrorProvider);
                ControlFactory.GetLabeledTextBox("Radius", Panel6, Translate.Format("Zalvarix.TubeFoldTable", "8", "Rayon"), Panel5, this, "Radius", lengthConverter);
                ControlFactory.GetLabeledTextBox("FactorValue", Panel8, Translate.Format("Zalvarix.TubeFoldTable", "9", "Valeur"), Panel7, this, "FactorValue", factorConverter);
            }
            else
            {
                if (_OnlyAngle)
                {
                    // Single-value mode reuses the top row (Panel1 for the label, Panel2 for the
                    // editor).
                    ControlFactory.GetLabeledTextBox("Angle", Panel1, Translate.Format("Zalvarix.TubeFoldTable", "7", "Angle"), Panel2, this, "Angle", angleConverter);
                }
                else
                {
                    ControlFactory.GetLabeledTextBox("Radius", Panel1, Translate.Format("Zalvarix.TubeFoldTable", "8", "Rayon"), Panel2, this, "Radius", lengthConverter);
                }
                
                // 72 is the three hidden rows of 24 pixels each (rows at y 32, 56 and 80), so the
                // client height goes from 153 to 81.
                this.Height -= 72;
                Panel3.Visible = false;
                Panel4.Visible = false;
                Panel5.Visible = false;
                Panel6.Visible = false;
                Panel7.Visible = false;
                Panel8.Visible = false;
            }
        }

        private void Control_Validating(object sender, CancelEventArgs e)
        {
            var control = sender as Control;
            if (null == control) return;
            // The old error is cleared first, so a corrected value removes the mark.
            DxErrorProvider.SetError(control, "");
            // Only a control named "Angle" is checked; any other control passes without an error.
            switch(control.Name)
            {
                case "Angle":
                    // The bounds are inclusive: 0 and 180 are accepted, while 180.5 or -1 are
                    // flagged.
                    if(Angle < 0.0 || Angle > 180.0)
                    {
                        DxErrorProvider.SetError(control, 
                            Translate.Format("Zalvarix.TubeFoldTable", "10", "L'angle doit etre comprise entre 0 et 180"));
                    }
                    break;
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // ValidateChildren raises Validating on the child controls, so the error state is
            // refreshed before HasErrors is read.
            this.ValidateChildren();
            if (DxErrorProvider.HasErrors) return;
            // Cancel needs no handler, because the designer gives BtnCancel DialogResult.Cancel
            // and makes it the CancelButton.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the DxErrorProvider, so disposing it releases the provider too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: label panels at x 8 and 80 wide, editor panels at x 96 and 216 wide,
        /// in rows 24 pixels apart, with OK and Cancel anchored bottom-right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Panel1 = new Panel();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.Panel2 = new Panel();
            this.Panel3 = new Panel();
            this.Panel4 = new Panel();
            this.Panel5 = new Panel();
            this.Panel6 = new Panel();
            this.Panel7 = new Panel();
            this.Panel8 = new Panel();
            this.DxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((ISupportInitialize)this.DxErrorProvider).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Location = new System.Drawing.Point(8, 8);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(80, 24);
            this.Panel1.TabIndex = 0;
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtnOk.Location = new System.Drawing.Point(96, 120);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(104, 24);
            this.BtnOk.TabIndex = 8;
            this.BtnOk.Text = "Ok";
            this.BtnOk.Click += new EventHandler(this.BtnOk_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtnCancel.DialogResult = DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(208, 120);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(104, 24);
            this.BtnCancel.TabIndex = 9;
            this.BtnCancel.Text = "Annuler";
            // 
            // Panel2
            // 
            this.Panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel2.Location = new System.Drawing.Point(96, 8);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(216, 24);
            this.Panel2.TabIndex = 1;
            // 
            // Panel3
            // 
            this.Panel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel3.Location = new System.Drawing.Point(96, 32);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(216, 24);
            this.Panel3.TabIndex = 3;
            // 
            // Panel4
            // 
            this.Panel4.Location = new System.Drawing.Point(8, 32);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(80, 24);
            this.Panel4.TabIndex = 2;
            // 
            // Panel5
            // 
            this.Panel5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel5.Location = new System.Drawing.Point(96, 56);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(216, 24);
            this.Panel5.TabIndex = 5;
            // 
            // Panel6
            // 
            this.Panel6.Location = new System.Drawing.Point(8, 56);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(80, 24);
            this.Panel6.TabIndex = 4;
            // 
            // Panel7
            // 
            this.Panel7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel7.Location = new System.Drawing.Point(96, 80);
            this.Panel7.Name = "Panel7";
            this.Panel7.Size = new System.Drawing.Size(216, 24);
            this.Panel7.TabIndex = 7;
            // 
            // Panel8
            // 
            this.Panel8.Location = new System.Drawing.Point(8, 80);
            this.Panel8.Name = "Panel8";
            this.Panel8.Size = new System.Drawing.Size(80, 24);
            this.Panel8.TabIndex = 6;
            // 
            // DxErrorProvider
            // 
            this.DxErrorProvider.ContainerControl = this;
            // 
            // FactorDataEditorForm
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(321, 153);
            this.Controls.Add(this.Panel7);
            this.Controls.Add(this.Panel8);
            this.Controls.Add(this.Panel5);
            this.Controls.Add(this.Panel6);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.Panel1);
            this.Name = "FactorDataEditorForm";
            this.Text = "FactorDataEditorForm";
            ((ISupportInitialize)this.DxErrorProvider).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * A WinForms user control that shows the editable parameters of a joint's section geometry inside
 * a DevExpress layout group. A JointPassControlVisitor builds the editors: the geometry's Accept
 * picks the Visit overload that adds the right fields and sets the caption. Each editor's
 * Validating event is routed to Control_Validating, which checks the value against a per-name
 * min/max table and marks errors on the shared DXErrorProvider. IsValid reports whether every
 * checked editor is within range by forcing validation of all child controls.
 */
using Solrozo.BaseUI;
using Solrozo.BaseUI.Factory;
using Solrozo.NetKernel.UnitConverters;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalvarix.WeldJointEditor
{
    internal partial class JointPassControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Parameterless constructor needed by the designer. The public constructor chains here so
        /// InitializeComponent creates LayoutControl before DoInterface uses it.
        /// </summary>
        private JointPassControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The error provider and both unit converters are passed on to the visitor, which attaches
        /// them to each editor it creates.
        /// </summary>
        public JointPassControl(IJointModel jointModel, DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dXErrorProvider, IUnitSystemConverter uscDistance, IUnitSystemConverter uscAngle)
            : this()
        {
            _JointModel = jointModel;
            _DXErrorProvider = dXErrorProvider;
            _UscDistance = uscDistance;
            _UscAngle = uscAngle;
            _Valid = false;

            // Limits are keyed by editor name. Min and Max drive validation, and the E1, E2 and
            // Gap ranges are the same ones SquareButtGeometry checks before building sheets.
            _ParameterLimitValueList = new Dictionary<string, ParameterLimitValue>();
            _ParameterLimitValueList.Add("E1", new ParameterLimitValue(0.1, 500.0, 10.0));
            _ParameterLimitValueList.Add("E2", new ParameterLimitValue(0.1, 500.0, 10.0));
            _ParameterLimitValueList.Add("T1", new ParameterLimitValue(0.0, 500.0, 5.0));
            _ParameterLimitValueList.Add("T2", new ParameterLimitValue(0.0, 500.0, 5.0));
            _ParameterLimitValueList.Add("Gap", new ParameterLimitValue(0.0, 20.0, 2.0));
            _ParameterLimitValueList.Add("Alpha1", new ParameterLimitValue(5.0, 85.0, 45.0));
            _ParameterLimitValueList.Add("Alpha2", new ParameterLimitValue(5.0, 85.0, 45.0));
            _ParameterLimitValueList.Add("R1", new ParameterLimitValue(1.0, 500.0, 15.0));
            _ParameterLimitValueList.Add("Beta", new ParameterLimitValue(10.0, 170.0, 90.0));

            DoInterface();
        }

        public string Caption { get { return _Caption; } }

        /// <summary>
        /// Sets the flag to true, then ValidateChildren raises Validating on each child. Any
        /// out-of-range editor clears the flag in Control_Validating, so the result is true only if
        /// none failed.
        /// </summary>
        public bool IsValid()
        {
            _Valid = true;
            this.ValidateChildren();
            return _Valid;
        }

        #region Private methods
        /// <summary>
        /// Fill docking makes the layout take the whole control. The new group is where the visitor
        /// adds its labeled editors.
        /// </summary>
        private void DoInterface()
        {
            this.LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControl.OptionsItemText.TextToControlDistance = 32;
            _LayoutControlGroup = this.LayoutControl.AddGroup(Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.WeldJointEditor", "35", "Parametres"));
            this._LayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
            _JointPassControlVisitor = new JointPassControlVisitor(_LayoutControlGroup, Control_Validating, _DXErrorProvider, _UscDistance, _UscAngle);
            // With no geometry, no editors are added and the caption keeps the visitor's default
            // text for an unknown geometry.
            if (_JointModel.SectionGeometry != null)
            {
                _JointModel.SectionGeometry.Accept(_JointPassControlVisitor);
            }

            _Caption = (_JointPassControlVisitor as JointPassControlVisitor).Caption;
        }

        /// <summary>
        /// Handler wired to each editor by the visitor. It does not set e.Cancel, so focus can
        /// leave an out-of-range editor; the failure shows up only through the error provider and
        /// _Valid.
        /// </summary>
        private void Control_Validating(object sender, CancelEventArgs e)
        {
            var edit = sender as BaseEdit;
            if (edit == null) return;
            // Clears any earlier error first, so an editor whose value was corrected loses its
            // marker.
            _DXErrorProvider.SetError(edit, "");
            ParameterLimitValue parameterLimitValue;
            if (_ParameterLimitValueList.TryGetValue(edit.Name, out parameterLimitValue))
            {
                double value = System.Convert.ToDouble(edit.EditValue);
                // Bounds are inclusive: for Gap, 0.0 and 20.0 pass, but 20.1 fails.
                if (value < parameterLimitValue.Min || value > parameterLimitValue.Max)
                {
                    _DXErrorProvider.SetError(edit, Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.WeldJointEditor", "32", "La Valeur {0} doit etre comprise entre {1} et {2}", edit.Name
                                                                                                     , parameterLimitValue.Min
                                                                                                     , parameterLimitValue.Max));
                    _Valid = false;
                }
            }
        }
        #endregion

        #region Private Variables
        private IJointModel _JointModel;
        private IUnitSystemConverter _UscDistance;
        private IUnitSystemConverter _UscAngle;
        private ISectionGeometryVisitor _JointPassControlVisitor;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider _DXErrorProvider;
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutControlGroup;
        private string _Caption;
        private bool _Valid;
        private IDictionary<string, ParameterLimitValue> _ParameterLimitValueList;
        #endregion

        #region Overriden methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Code généré par le Concepteur de composants
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.LayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControl
            // 
            this.LayoutControl.Location = new System.Drawing.Point(72, 72);
            this.LayoutControl.Name = "LayoutControl";
            this.LayoutControl.Root = this.LayoutControlGroup;
            this.LayoutControl.Size = new System.Drawing.Size(180, 120);
            this.LayoutControl.TabIndex = 0;
            this.LayoutControl.Text = "layoutControl1";
            // 
            // LayoutControlGroup
            // 
            this.LayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.LayoutControlGroup.GroupBordersVisible = false;
            this.LayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroup.Name = "layoutControlGroup1";
            this.LayoutControlGroup.Size = new System.Drawing.Size(180, 120);
            this.LayoutControlGroup.TextVisible = false;
            // 
            // JointPassControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LayoutControl);
            this.Name = "JointPassControl";
            this.Size = new System.Drawing.Size(384, 365);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup)).EndInit();
            this.ResumeLayout(false);
        }

        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup;
        #endregion

    }

    /// <summary>
    /// Inclusive range and default value for one named parameter.
    /// </summary>
    internal class ParameterLimitValue
    {
        public double Min;
        public double Max;
        public double Default;

        internal ParameterLimitValue(double vMin, double vMax, double vDefault)
        {
            Min = vMin;
            Max = vMax;
            Default = vDefault;
        }
    }
}

/*
 * Builds the parameter editors for one section geometry, following the visitor pattern. The
 * geometry's Accept calls the matching Visit overload, which sets a translated caption and adds
 * one labeled, colored text box per parameter to the given layout group. Each editor is created
 * through ControlFactory with the geometry as data, the parameter name, a unit converter, the
 * validating handler and the error provider. Angle parameters get the angle converter; all others
 * get the distance converter.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Solrozo.BaseUI;
using Solrozo.BaseUI.Factory;
using System.Drawing;
using Solrozo.NetKernel.UnitConverters;

namespace Zalvarix.WeldJointEditor
{
    /// <summary>
    /// One instance serves one layout group. Visiting more than one geometry would add editors for
    /// each, and the caption of the last one visited would remain.
    /// </summary>
    internal class JointPassControlVisitor : ISectionGeometryVisitor
    {
        public JointPassControlVisitor(LayoutControlGroup layoutControlGroup, CancelEventHandler validating_Method, DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dXErrorProvider, IUnitSystemConverter uscDistance, IUnitSystemConverter uscAngle)
        {
            _LayoutControlGroup = layoutControlGroup;
            _Validating_Method = validating_Method;
            _DXErrorProvider = dXErrorProvider;
            _UscDistance = uscDistance;
            _UscAngle = uscAngle;
            // Default caption, which is kept when no Visit method is called.
            _Caption = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.WeldJointEditor", "38", "Geometrie inconnue");
        }

        public string Caption { get { return _Caption; } }

        #region ISectionGeometryVisitor Members
        /// <summary>
        /// Parameter colours follow one scheme: names ending in 1 are orange, names ending in 2 are
        /// green, and Gap, shared by both sheets, is black.
        /// </summary>
        public void Visit(ISquareButtGeometry sectionGeomrty)
        {
            _Caption = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.WeldJointEditor", "39", "Soudage des sections bout a bout");
            AddDistanceParameter(Color.Orange, sectionGeomrty, "E1", _UscDistance);
            AddDistanceParameter(Color.Green, sectionGeomrty, "E2", _UscDistance);
            AddDistanceParameter(Color.Black, sectionGeomrty, "Gap", _UscDistance);
        }

        public void Visit(IVGrooveGeometry sectionGeomrty)
        {
            _Caption = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.WeldJointEditor", "40", "Soudage des sections bout a bout chanfreine");
            AddDistanceParameter(Color.Orange, sectionGeomrty, "E1", _UscDistance);
            AddDistanceParameter(Color.Green, sectionGeomrty, "E2", _UscDistance);

            AddDistanceParameter(Color.Orange, sectionGeomrty, "T1", _UscDistance);
            AddDistanceParameter(Color.Green, sectionGeomrty, "T2", _UscDistance);

            // The alpha angles go through the same helper as the distances. The angle converter
            // passed here is what sets their unit.
            AddDistanceParameter(Color.Orange, sectionGeomrty, "Alpha1", _UscAngle);
            AddDistanceParameter(Color.Green, sectionGeomrty, "Alpha2", _UscAngle);
            AddDistanceParameter(Color.Black, sectionGeomrty, "Gap", _UscDistance);
        }

        public void Visit(IVGrooveInternalGeometry sectionGeomrty)
        {
            _Caption = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.WeldJointEditor", "41", "Soudage des sections bout a bout chanfreine angle interieur");
            AddDistanceParameter(Color.Orange, sectionGeomrty, "E1", _UscDistance);
            AddDistanceParameter(Color.Green, sectionGeomrty, "E2", _UscDistance);

            AddDistanceParameter(Color.Orange, sectionGeomrty, "T1", _UscDistance);

            AddDistanceParameter(Color.Orange, sectionGeomrty, "Alpha1", _UscAngle);
            AddDistanceParameter(Color.Black, sectionGeomrty, "Gap", _UscDistance);
        }

        public void Visit(ILapGeometry sectionGeomrty)
        {
            _Caption = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.WeldJointEditor", "42", "Soudage des sections superposees");
            AddDistanceParameter(Color.Orange, sectionGeomrty, "E1", _UscDistance);
            AddDistanceParameter(Color.Green, sectionGeomrty, "E2", _UscDistance);
        }

        public void Visit(ITGeometry sectionGeomrty)
        {
            _Caption = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.WeldJointEditor", "43", "Soudage des sections T sans chanfrein");
            AddDistanceParameter(Color.Orange, sectionGeomrty, "E1", _UscDistance);
            AddDistanceParameter(Color.Green, sectionGeomrty, "E2", _UscDistance);
            AddDistanceParameter(Color.Orange, sectionGeomrty, "Beta", _UscAngle);
        }

        public void Visit(ITubeOnFlatGeometry sectionGeomrty)
        {
            _Caption = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.WeldJointEditor", "44", "Soudage des sections bout a bout releves");
            AddDistanceParameter(Color.Orange, sectionGeomrty, "E1", _UscDistance);
            AddDistanceParameter(Color.Green, sectionGeomrty, "E2", _UscDistance);
            AddDistanceParameter(Color.Orange, sectionGeomrty, "R1", _UscDistance);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Uses the parameter name as the caption. The name strings used by every Visit method (E1,
        /// E2, T1, T2, Gap, Alpha1, Alpha2, R1, Beta) are the keys JointPassControl range-checks.
        /// </summary>
        private void AddDistanceParameter(System.Drawing.Color color, object data, string propertyName, IUnitSystemConverter usc)
        {
            AddDistanceParameter(color, data, propertyName, propertyName, usc);
        }

        /// <summary>
        /// Adds one editor row to the group, in call order, so the order of calls in each Visit
        /// method sets the on-screen order.
        /// </summary>
        private void AddDistanceParameter(System.Drawing.Color color, object data, string propertyName, string caption, IUnitSystemConverter usc)
        {
            // The factory returns a control pair. Key is the editor placed in the layout, and
            // Value supplies the label text. OnValidation is requested as the data source update
            // mode, and the validating handler and error provider are attached here.
            KeyValuePair<Control, Control> labledControl = ControlFactory.GetLabeledTextBox(propertyName, null, caption, null, data, propertyName, usc, _Validating_Method, _DXErrorProvider, false, System.Windows.Forms.DataSourceUpdateMode.OnValidation);
            // Colours the editor itself, not the layout item's label.
            labledControl.Key.ForeColor = color;
            // The layout item takes the editor's name, so it can be matched back to its control.
            DevExpress.XtraLayout.LayoutControlItem newItem = _LayoutControlGroup.AddItem(labledControl.Value.Text, labledControl.Key);
            newItem.Name = labledControl.Key.Name;
            newItem.TextVisible = true;
        }
        #endregion

        #region Private variables
        private string _Caption = "";
        private LayoutControlGroup _LayoutControlGroup;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider _DXErrorProvider;
        private CancelEventHandler _Validating_Method;
        private IUnitSystemConverter _UscDistance;
        private IUnitSystemConverter _UscAngle;
        #endregion
    }
}

/*
 * Dialog that collects one bend table entry: an angle, a radius, and either one bend factor or a
 * short-side and long-side pair. InitializeComponent lays out four label/text panel pairs.
 * DoInterface then hands each pair it needs to ControlFactory.GetLabeledTextBox, together with
 * this form, a property name and a unit converter resolved for the given unit system. Callers read
 * Angle, Radius and the bend values once the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;
using Zalvarix.BendFactorAlgorithm;
using Zalvarix.TubeBendTableUI.Properties;
using DevExpress.XtraEditors;

namespace Zalvarix.TubeBendTableUI
{
    internal class NewBendEntryForm : XtraForm
    {
        private bool _IsSingleValue; //true pour une section à côtés égaux : une seule valeur (BendValueShortSide)
        private IUnitManager _UnitManager;
        private IUnitSystem _UnitSystem;
        private BendFactorMethod _ComputingMethod;

        private Panel AngleLabel;
        private Panel AngleText;
        private Panel RadiusLabel;
        private Panel RadiusText;
        private Panel ShortSideLabel;
        private Panel ShortSideText;
        private Panel LongSideLabel;
        private Panel LongSideText;
        private SimpleButton BtnOk;
        private SimpleButton BtnCancel;

        public double Angle { get; set; } //Angle en degré
        public double Radius { get; set; }
        public double BendValueShortSide { get; set; } //Valeur unique, ou celle du petit côté
        public double BendValueLongSide { get; set; }

        /// <summary>
        /// Stores the mode, unit manager, unit system and computing method before building the
        /// interface, since DoInterface reads all four.
        /// </summary>
        public NewBendEntryForm(bool isSingleValue, IUnitManager unitManager, IUnitSystem unitSystem, BendFactorMethod computingMethod)
        {
            _IsSingleValue = isSingleValue;
            _UnitManager = unitManager;
            _UnitSystem = unitSystem;
            _ComputingMethod = computingMethod;
            InitializeComponent();
            DoInterface();
        }

        #region Gestion interface

        private void DoInterface()
        {
            GraphicStyleHelper.ApplyDialogBoxStyle(this, "Seven", true);
            Text = Translate.Format("Zalvarix.TubeBendTable", "31", "Add Entry");
            BtnOk.Text = Translate.Format("Zalvarix.TubeBendTable", "16", "Ok");
            BtnCancel.Text = Translate.Format("Zalvarix.TubeBendTable", "17", "Cancel");
            Icon = Resources.TubeBendTableEditor;

            HelpButton = false;

            IUnitSystemConverter angleConverter;
            _UnitManager.TryGetUnitSystemConverter(_UnitSystem, _UnitManager.GetUnitConverter("ANGLE_DEG"), out angleConverter);
            IUnitSystemConverter lengthConverter;
            _UnitManager.TryGetUnitSystemConverter(_UnitSystem, _UnitManager.GetUnitConverter("LENGTH"), out lengthConverter);
            IUnitSystemConverter factorConverter;
            // Bend factors for the IntDim, MedDim and ExtDim methods reuse the length converter;
            // every other method gets the NUMBER converter.
            switch (_ComputingMethod)
            {
                case BendFactorMethod.IntDim:
                case BendFactorMethod.MedDim:
                case BendFactorMethod.ExtDim:
                    factorConverter = lengthConverter;
                    break;
                default:
                    _UnitManager.TryGetUnitSystemConverter(_UnitSystem, _UnitManager.GetUnitConverter("NUMBER"), out factorConverter);
                    break;
            }

            ControlFactory.GetLabeledTextBox("Angle", AngleLabel,
                Translate.Format("Zalvarix.TubeBendTable", "10", "Angle"), AngleText, this, "Angle", angleConverter);
            ControlFactory.GetLabeledTextBox("Radius", RadiusLabel,
                Translate.Format("Zalvarix.TubeBendTable", "11", "Radius"), RadiusText, this, "Radius", lengthConverter);

            // Single-value mode fills only the short-side row, under the plain "Bend factor"
            // label, and hides the fourth row; two-value mode fills both factor rows.
            if (_IsSingleValue)
            {
                ControlFactory.GetLabeledTextBox("BendValueShortSide", ShortSideLabel,
                    Translate.Format("Zalvarix.TubeBendTable", "12", "Bend factor"), ShortSideText, this, "BendValueShortSide", factorConverter);
                LongSideLabel.Visible = false;
                LongSideText.Visible = false;
                // 24 is the row pitch used in InitializeComponent, so this removes exactly the
                // hidden LongSide row at y = 84; the bottom-anchored buttons move up with the
                // edge.
                Height -= 24;
            }
            else
            {
                ControlFactory.GetLabeledTextBox("BendValueLongSide", LongSideLabel,
                    Translate.Format("Zalvarix.TubeBendTable", "13", "Bend factor long"), LongSideText, this, "BendValueLongSide", factorConverter);
                ControlFactory.GetLabeledTextBox("BendValueShortSide", ShortSideLabel,
                    Translate.Format("Zalvarix.TubeBendTable", "14", "Bend factor short"), ShortSideText, this, "BendValueShortSide", factorConverter);
            }
        }
        #endregion

        /// <summary>
        /// Row i sits at y = 12 + 24*i, so the rows start at 12, 36, 60 and 84. Labels get even tab
        /// indexes and text panels odd ones (Angle 0/1, Radius 2/3, ShortSide 4/5, LongSide 6/7).
        /// </summary>
        private void InitializeComponent()
        {
            AngleLabel = new Panel();
            AngleText = new Panel();
            RadiusLabel = new Panel();
            RadiusText = new Panel();
            ShortSideLabel = new Panel();
            ShortSideText = new Panel();
            LongSideLabel = new Panel();
            LongSideText = new Panel();
            BtnOk = new SimpleButton();
            BtnCancel = new SimpleButton();
            SuspendLayout();
            Panel[] labels = { AngleLabel, RadiusLabel, ShortSideLabel, LongSideLabel };
            Panel[] texts = { AngleText, RadiusText, ShortSideText, LongSideText };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new Point(12, 12 + 24 * i);
                labels[i].Size = new Size(156, 24);
                labels[i].TabIndex = 2 * i;
                texts[i].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                texts[i].Location = new Point(174, 12 + 24 * i);
                texts[i].Size = new Size(142, 24);
                texts[i].TabIndex = 2 * i + 1;
                Controls.Add(texts[i]);
                Controls.Add(labels[i]);
            }
            // 
            // BtnOk
            // 
            BtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnOk.DialogResult = DialogResult.OK;
            BtnOk.Location = new Point(96, 120);
            BtnOk.Name = "BtnOk";
            BtnOk.Size = new Size(104, 24);
            BtnOk.TabIndex = 21;
            BtnOk.Text = "Ok";
            // 
            // BtnCancel
            // 
            BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Location = new Point(208, 120);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(104, 24);
            BtnCancel.TabIndex = 22;
            BtnCancel.Text = "Annuler";
            // 
            // NewBendEntryForm
            // 
            AcceptButton = BtnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtnCancel;
            ClientSize = new Size(321, 153);
            Controls.Add(BtnOk);
            Controls.Add(BtnCancel);
            Name = "NewBendEntryForm";
            Text = "NewBendEntryForm";
            ResumeLayout(false);
        }
    }
}

/*
 * Dialog that asks for a name for a new bend machine and, optionally, an existing machine to copy
 * entries from. The constructor receives the existing machines as a dictionary; its values are
 * both the names a new name is checked against and the choices in the dropdown.
 * InitializeComponent must run before DoInterface, because DoInterface binds the designer panels
 * to this form's properties. Control_NameIsUnique shows name errors. BtnOk_Click repeats its
 * checks before closing with OK, leaving the results in NewBendMachine, CopyFromOtherMachine and
 * MachineToCopy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.TranslationManager;
using Zalvarix.TubeBendTableUI.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zalvarix.TubeBendTableUI
{
    internal class NewBendMachineForm : XtraForm
    {
        private IDictionary<string, string> _MachineList;
        private bool _CopyFromOtherMachine; //true si la nouvelle table de cintrage est copiée depuis une existante, false si elle est créée vide.

        private System.ComponentModel.IContainer components;
        private Panel MachineToCopyDropdown;
        private Panel CopyFromExistingCheckbox;
        private Panel CopyFromExistingLabel;
        private Panel MachineNameText;
        private Panel MachineNameLabel;
        private SimpleButton BtnOk;
        private SimpleButton BtnCancel;
        private DXErrorProvider DxErrorProvider;

        public string NewBendMachine { get; set; } //Nom de la nouvelle machine
        public string MachineToCopy { get; set; } //Nom de la machine à copier
        //Gestion du bouton d'import.
        public bool CopyFromOtherMachine
        {
            // Defaults to false, matching the dropdown being disabled at the end of DoInterface.
            get => _CopyFromOtherMachine;
            set
            {
                _CopyFromOtherMachine = value;
                // Keeps the dropdown in step with the checkbox binding, so a machine can only be
                // picked while copying is requested.
                MachineToCopyDropdown.Enabled = value;
            }
        }

        public NewBendMachineForm(IDictionary<string, string> machineList)
        {
            // Stored before InitializeComponent and DoInterface, which reads it to fill the
            // dropdown and to validate names.
            _MachineList = machineList;
            InitializeComponent();
            DoInterface();
        }

        #region Gestion interface

        private void DoInterface()
        {
            GraphicStyleHelper.ApplyDialogBoxStyle(this, "Seven", true);
            Text = Translate.Format("Zalvarix.TubeBendTable", "24", "New bend machine");
            BtnOk.Text = Translate.Format("Zalvarix.TubeBendTable", "16", "Ok");
            BtnCancel.Text = Translate.Format("Zalvarix.TubeBendTable", "17", "Cancel");
            Icon = Resources.TubeBendTableEditor;

            HelpButton = false;

            #region FI_NewBendMachine

            ControlFactory.GetLabeledTextBox("NewBendMachine", MachineNameLabel,
                Translate.Format("Zalvarix.TubeBendTable", "25", "Machine name"), MachineNameText,
                this, "NewBendMachine", null,
                Control_NameIsUnique, DxErrorProvider, false, DataSourceUpdateMode.OnPropertyChanged);

            #endregion

            #region FI_CopyFromExisting

            ControlFactory.GetLabeledCheckBox("CopyFromOtherMachine", CopyFromExistingLabel,
                Translate.Format("Zalvarix.TubeBendTable", "26", "Import entries from existing machine"), CopyFromExistingCheckbox,
                this, "CopyFromOtherMachine", null, null, false);

            #endregion

            #region FI_MachineToCopy

            // Seeds the bound property before the selector is built so the dropdown starts on the
            // first machine; with an empty dictionary it stays null.
            MachineToCopy = _MachineList.Values.FirstOrDefault();
            ControlFactory.GetEnumSelector<string>(_MachineList, "MachineToCopy", MachineToCopyDropdown,
                this, "MachineToCopy", null, null, false, DataSourceUpdateMode.OnPropertyChanged, null);

            #endregion

            DxErrorProvider.BindToDataAndErrors(this, "NewBendMachine");
            // Set directly because the setter has not run yet and the checkbox starts unchecked.
            MachineToCopyDropdown.Enabled = false;

            // With no machines there is nothing to copy from, so the copy option is disabled and
            // MachineToCopy stays null.
            if (_MachineList.Count == 0)
            {
                CopyFromExistingCheckbox.Enabled = false;
                CopyFromExistingLabel.Enabled = false;
            }
        }

        private void Control_NameIsUnique(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var control = sender as Control;
            if (control == null) {
                return;
            }

            // Clears any earlier message first, so a corrected name loses its error.
            DxErrorProvider.SetError(control, "");

            if (control.Name == "NewBendMachine")
            {
                if (_MachineList.Values.Contains(NewBendMachine))
                {
                    DxErrorProvider.SetError(control,
                        Translate.Format("Zalvarix.TubeBendTable", "27", "The machine name already exists"));
                }
                // Checked after the duplicate test, so for an empty name this message replaces the
                // duplicate one.
                if (NewBendMachine is null || NewBendMachine.Equals(""))
                {
                    DxErrorProvider.SetError(control,
                        Translate.Format("Zalvarix.TubeBendTable", "28", "The machine name is empty"));
                }
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Same rules as Control_NameIsUnique; if the name is a duplicate, null or empty, the
            // click does nothing and the dialog stays open.
            if (!_MachineList.Values.Contains(NewBendMachine) && NewBendMachine != null && !NewBendMachine.Equals(""))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BtnCancel closes through its DialogResult alone, while BtnOk has none and closes only
        /// through BtnOk_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            MachineToCopyDropdown = new Panel();
            CopyFromExistingCheckbox = new Panel();
            CopyFromExistingLabel = new Panel();
            MachineNameText = new Panel();
            MachineNameLabel = new Panel();
            BtnOk = new SimpleButton();
            BtnCancel = new SimpleButton();
            DxErrorProvider = new DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)DxErrorProvider).BeginInit();
            SuspendLayout();
            // 
            // MachineToCopyDropdown
            // 
            MachineToCopyDropdown.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            MachineToCopyDropdown.Location = new Point(174, 60);
            MachineToCopyDropdown.Name = "MachineToCopyDropdown";
            MachineToCopyDropdown.Size = new Size(142, 24);
            MachineToCopyDropdown.TabIndex = 19;
            // 
            // CopyFromExistingCheckbox
            // 
            CopyFromExistingCheckbox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            CopyFromExistingCheckbox.Location = new Point(287, 36);
            CopyFromExistingCheckbox.Name = "CopyFromExistingCheckbox";
            CopyFromExistingCheckbox.Size = new Size(29, 24);
            CopyFromExistingCheckbox.TabIndex = 17;
            // 
            // CopyFromExistingLabel
            // 
            CopyFromExistingLabel.Location = new Point(12, 36);
            CopyFromExistingLabel.Name = "CopyFromExistingLabel";
            CopyFromExistingLabel.Size = new Size(269, 24);
            CopyFromExistingLabel.TabIndex = 16;
            // 
            // MachineNameText
            // 
            MachineNameText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            MachineNameText.Location = new Point(174, 12);
            MachineNameText.Name = "MachineNameText";
            MachineNameText.Size = new Size(142, 24);
            MachineNameText.TabIndex = 15;
            // 
            // MachineNameLabel
            // 
            MachineNameLabel.Location = new Point(12, 12);
            MachineNameLabel.Name = "MachineNameLabel";
            MachineNameLabel.Size = new Size(156, 24);
            MachineNameLabel.TabIndex = 14;
            // 
            // BtnOk
            // 
            BtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnOk.Location = new Point(96, 96);
            BtnOk.Name = "BtnOk";
            BtnOk.Size = new Size(104, 24);
            BtnOk.TabIndex = 21;
            BtnOk.Text = "Ok";
            BtnOk.Click += new EventHandler(BtnOk_Click);
            // 
            // BtnCancel
            // 
            BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Location = new Point(208, 96);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(104, 24);
            BtnCancel.TabIndex = 22;
            BtnCancel.Text = "Annuler";
            // 
            // DxErrorProvider
            // 
            DxErrorProvider.ContainerControl = this;
            // 
            // NewBendMachineForm
            // 
            AcceptButton = BtnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtnCancel;
            ClientSize = new Size(321, 129);
            Controls.Add(MachineToCopyDropdown);
            Controls.Add(CopyFromExistingCheckbox);
            Controls.Add(CopyFromExistingLabel);
            Controls.Add(MachineNameText);
            Controls.Add(MachineNameLabel);
            Controls.Add(BtnOk);
            Controls.Add(BtnCancel);
            MinimumSize = new Size(323, 161);
            Name = "NewBendMachineForm";
            Text = "NewBendMachineForm";
            ((System.ComponentModel.ISupportInitialize)DxErrorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}

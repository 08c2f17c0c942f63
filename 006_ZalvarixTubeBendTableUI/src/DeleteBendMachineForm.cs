/*
 * Shows a modal dialog where the user picks one bend machine from a supplied dictionary. The
 * chosen value is kept in MachineToDelete. The constructor stores the dictionary and builds the
 * fixed layout. It then passes the dictionary, both placeholder panels, this form and the property
 * name MachineToDelete to ControlFactory.GetLabeledEnumSelector.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.TranslationManager;
using Zalvarix.TubeBendTableUI.Properties;
using DevExpress.XtraEditors;

namespace Zalvarix.TubeBendTableUI
{
    internal class DeleteBendMachineForm : XtraForm
    {
        private IDictionary<string, string> _MachineList;

        private Panel MachineToDeleteDropdown;
        private Panel MachineToDeleteLabel;
        private SimpleButton BtnOk;
        private SimpleButton BtnCancel;

        public string MachineToDelete { get; set; } //Nom de la machine à supprimer

        public DeleteBendMachineForm(IDictionary<string, string> machineList)
        {
            _MachineList = machineList;
            // InitializeComponent has to run before DoInterface, because DoInterface writes to the
            // buttons and panels that InitializeComponent creates.
            InitializeComponent();
            DoInterface();
        }

        #region Gestion interface

        private void DoInterface()
        {
            GraphicStyleHelper.ApplyDialogBoxStyle(this, "Seven", true);
            Text = Translate.Format("Zalvarix.TubeBendTable", "32", "Delete Bend Machine");
            BtnOk.Text = Translate.Format("Zalvarix.TubeBendTable", "16", "Ok");
            BtnCancel.Text = Translate.Format("Zalvarix.TubeBendTable", "17", "Cancel");
            Icon = Resources.TubeBendTableEditor;

            HelpButton = false;

            // Preselects the first value in the dictionary's enumeration order, so the dropdown
            // starts on an entry; with an empty dictionary MachineToDelete is left null.
            MachineToDelete = _MachineList.Values.FirstOrDefault();
            ControlFactory.GetLabeledEnumSelector<string>(_MachineList, "MachineToDelete", MachineToDeleteLabel,
                Translate.Format("Zalvarix.TubeBendTable", "35", "Bend machine"), MachineToDeleteDropdown,
                this, "MachineToDelete");
        }
        #endregion

        private void InitializeComponent()
        {
            MachineToDeleteDropdown = new Panel();
            MachineToDeleteLabel = new Panel();
            BtnOk = new SimpleButton();
            BtnCancel = new SimpleButton();
            SuspendLayout();
            // 
            // MachineToDeleteDropdown
            // 
            MachineToDeleteDropdown.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            MachineToDeleteDropdown.Location = new Point(174, 12);
            MachineToDeleteDropdown.Name = "MachineToDeleteDropdown";
            MachineToDeleteDropdown.Size = new Size(142, 24);
            MachineToDeleteDropdown.TabIndex = 15;
            // 
            // MachineToDeleteLabel
            // 
            MachineToDeleteLabel.Location = new Point(12, 12);
            MachineToDeleteLabel.Name = "MachineToDeleteLabel";
            MachineToDeleteLabel.Size = new Size(156, 24);
            MachineToDeleteLabel.TabIndex = 14;
            // 
            // BtnOk
            // 
            BtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnOk.DialogResult = DialogResult.OK;
            BtnOk.Location = new Point(96, 48);
            BtnOk.Name = "BtnOk";
            BtnOk.Size = new Size(104, 24);
            BtnOk.TabIndex = 21;
            BtnOk.Text = "Ok";
            // 
            // BtnCancel
            // 
            BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Location = new Point(208, 48);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(104, 24);
            BtnCancel.TabIndex = 22;
            BtnCancel.Text = "Annuler";
            // 
            // DeleteBendMachineForm
            // 
            AcceptButton = BtnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtnCancel;
            ClientSize = new Size(321, 81);
            Controls.Add(MachineToDeleteDropdown);
            Controls.Add(MachineToDeleteLabel);
            Controls.Add(BtnOk);
            Controls.Add(BtnCancel);
            MinimumSize = new Size(323, 113);
            Name = "DeleteBendMachineForm";
            Text = "DeleteBendMachineForm";
            ResumeLayout(false);
        }
    }
}

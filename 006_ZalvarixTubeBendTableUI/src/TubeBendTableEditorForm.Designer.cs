namespace Zalvarix.TubeBendTableUI
{
	partial class TubeBendTableEditorForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
			this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
			this._MaterialTreeViewPanel = new System.Windows.Forms.Panel();
			this._BendEntryGridPanel = new System.Windows.Forms.Panel();
			this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
			this.ComputingMethodLabelPanel = new System.Windows.Forms.Panel();
			this.ComputingMethodTypePanel = new System.Windows.Forms.Panel();
			this.BendMachineLabelPanel = new System.Windows.Forms.Panel();
			this.BendMachineDropdownPanel = new System.Windows.Forms.Panel();
			this.BtnDeleteEntry = new DevExpress.XtraEditors.SimpleButton();
			this.BtnAddEntry = new DevExpress.XtraEditors.SimpleButton();
			this.BtnAddBendMachine = new DevExpress.XtraEditors.SimpleButton();
			this.BtnDeleteBendMachine = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// BtnOk
			// 
			this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.BtnOk.Location = new System.Drawing.Point(624, 616);
			this.BtnOk.Name = "BtnOk";
			this.BtnOk.Size = new System.Drawing.Size(128, 24);
			this.BtnOk.TabIndex = 7;
			this.BtnOk.Text = "Ok";
			this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
			// 
			// BtnCancel
			// 
			this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnCancel.Location = new System.Drawing.Point(760, 616);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(128, 24);
			this.BtnCancel.TabIndex = 8;
			this.BtnCancel.Text = "Annuler";
			// 
			// _MaterialTreeViewPanel
			// 
			this._MaterialTreeViewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this._MaterialTreeViewPanel.Location = new System.Drawing.Point(8, 12);
			this._MaterialTreeViewPanel.Name = "_MaterialTreeViewPanel";
			this._MaterialTreeViewPanel.Size = new System.Drawing.Size(168, 548);
			this._MaterialTreeViewPanel.TabIndex = 38;
			// 
			// _BendEntryGridPanel
			// 
			this._BendEntryGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._BendEntryGridPanel.Location = new System.Drawing.Point(184, 40);
			this._BendEntryGridPanel.Name = "_BendEntryGridPanel";
			this._BendEntryGridPanel.Size = new System.Drawing.Size(704, 520);
			this._BendEntryGridPanel.TabIndex = 43;
			// 
			// separatorControl1
			// 
			this.separatorControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.separatorControl1.Location = new System.Drawing.Point(8, 592);
			this.separatorControl1.Name = "separatorControl1";
			this.separatorControl1.Size = new System.Drawing.Size(880, 24);
			this.separatorControl1.TabIndex = 50;
			// 
			// ComputingMethodLabelPanel
			// 
			this.ComputingMethodLabelPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ComputingMethodLabelPanel.Location = new System.Drawing.Point(578, 10);
			this.ComputingMethodLabelPanel.Name = "ComputingMethodLabelPanel";
			this.ComputingMethodLabelPanel.Size = new System.Drawing.Size(152, 24);
			this.ComputingMethodLabelPanel.TabIndex = 52;
			// 
			// ComputingMethodTypePanel
			// 
			this.ComputingMethodTypePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ComputingMethodTypePanel.Location = new System.Drawing.Point(736, 10);
			this.ComputingMethodTypePanel.Name = "ComputingMethodTypePanel";
			this.ComputingMethodTypePanel.Size = new System.Drawing.Size(152, 24);
			this.ComputingMethodTypePanel.TabIndex = 2;
			// 
			// BendMachineLabelPanel
			// 
			this.BendMachineLabelPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BendMachineLabelPanel.Location = new System.Drawing.Point(184, 12);
			this.BendMachineLabelPanel.Name = "BendMachineLabelPanel";
			this.BendMachineLabelPanel.Size = new System.Drawing.Size(152, 24);
			this.BendMachineLabelPanel.TabIndex = 53;
			// 
			// BendMachineDropdownPanel
			// 
			this.BendMachineDropdownPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BendMachineDropdownPanel.Location = new System.Drawing.Point(342, 12);
			this.BendMachineDropdownPanel.Name = "BendMachineDropdownPanel";
			this.BendMachineDropdownPanel.Size = new System.Drawing.Size(152, 24);
			this.BendMachineDropdownPanel.TabIndex = 1;
			// 
			// BtnDeleteEntry
			// 
			this.BtnDeleteEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnDeleteEntry.Location = new System.Drawing.Point(760, 568);
			this.BtnDeleteEntry.Name = "BtnDeleteEntry";
			this.BtnDeleteEntry.Size = new System.Drawing.Size(128, 24);
			this.BtnDeleteEntry.TabIndex = 6;
			this.BtnDeleteEntry.Text = "Delete Entry";
			this.BtnDeleteEntry.Click += new System.EventHandler(this.BtnDeleteEntry_Click);
			// 
			// BtnAddEntry
			// 
			this.BtnAddEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnAddEntry.Location = new System.Drawing.Point(624, 568);
			this.BtnAddEntry.Name = "BtnAddEntry";
			this.BtnAddEntry.Size = new System.Drawing.Size(128, 24);
			this.BtnAddEntry.TabIndex = 5;
			this.BtnAddEntry.Text = "Add Entry";
			this.BtnAddEntry.Click += new System.EventHandler(this.BtnAddEntry_Click);
			// 
			// BtnAddBendMachine
			// 
			this.BtnAddBendMachine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtnAddBendMachine.Location = new System.Drawing.Point(184, 568);
			this.BtnAddBendMachine.Name = "BtnAddBendMachine";
			this.BtnAddBendMachine.Size = new System.Drawing.Size(168, 24);
			this.BtnAddBendMachine.TabIndex = 3;
			this.BtnAddBendMachine.Text = "Add Bend Machine";
			this.BtnAddBendMachine.Click += new System.EventHandler(this.BtnAddBendMachine_Click);
			// 
			// BtnDeleteBendMachine
			// 
			this.BtnDeleteBendMachine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtnDeleteBendMachine.Location = new System.Drawing.Point(360, 568);
			this.BtnDeleteBendMachine.Name = "BtnDeleteBendMachine";
			this.BtnDeleteBendMachine.Size = new System.Drawing.Size(168, 24);
			this.BtnDeleteBendMachine.TabIndex = 4;
			this.BtnDeleteBendMachine.Text = "Remove Bend Machine";
			this.BtnDeleteBendMachine.Click += new System.EventHandler(this.BtnDeleteBendMachine_Click);
			// 
			// TubeBendTableEditorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(897, 649);
			this.Controls.Add(this.BendMachineDropdownPanel);
			this.Controls.Add(this.BendMachineLabelPanel);
			this.Controls.Add(this.ComputingMethodTypePanel);
			this.Controls.Add(this.ComputingMethodLabelPanel);
			this.Controls.Add(this._BendEntryGridPanel);
			this.Controls.Add(this._MaterialTreeViewPanel);
			this.Controls.Add(this.BtnOk);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.BtnAddEntry);
			this.Controls.Add(this.BtnAddBendMachine);
			this.Controls.Add(this.BtnDeleteEntry);
			this.Controls.Add(this.BtnDeleteBendMachine);
			this.Controls.Add(this.separatorControl1);
			this.MinimumSize = new System.Drawing.Size(899, 681);
			this.Name = "BendTableEditorForm";
			this.Text = "BendTableEditorForm";
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton BtnOk;
		private DevExpress.XtraEditors.SimpleButton BtnCancel;
		private System.Windows.Forms.Panel _MaterialTreeViewPanel;
		private System.Windows.Forms.Panel _BendEntryGridPanel;
		private DevExpress.XtraEditors.SeparatorControl separatorControl1;
		private System.Windows.Forms.Panel ComputingMethodLabelPanel;
		private System.Windows.Forms.Panel ComputingMethodTypePanel;
		private System.Windows.Forms.Panel BendMachineLabelPanel;
		private System.Windows.Forms.Panel BendMachineDropdownPanel;
		private DevExpress.XtraEditors.SimpleButton BtnDeleteEntry;
		private DevExpress.XtraEditors.SimpleButton BtnAddEntry;
		private DevExpress.XtraEditors.SimpleButton BtnAddBendMachine;
		private DevExpress.XtraEditors.SimpleButton BtnDeleteBendMachine;
	}
}

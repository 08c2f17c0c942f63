namespace Zalvarix.TubeFoldTableUI
{
    partial class TubeFoldTableEditorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this._MaterialTreeViewPanel = new System.Windows.Forms.Panel();
            this.BtnAddRadius = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAddAngle = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRemoveFactorData = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAddFactorDataValue = new DevExpress.XtraEditors.SimpleButton();
            this._FactorDataGridListEditorPanel = new System.Windows.Forms.Panel();
            this.FactorValueTypePanel = new System.Windows.Forms.Panel();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.FactorValueTypeLabelPanel = new System.Windows.Forms.Panel();
            this.MaterialLabel = new System.Windows.Forms.Label();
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
            this.BtnOk.TabIndex = 4;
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
            this.BtnCancel.TabIndex = 5;
            this.BtnCancel.Text = "Annuler";
            // 
            // _MaterialTreeViewPanel
            // 
            this._MaterialTreeViewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this._MaterialTreeViewPanel.Location = new System.Drawing.Point(8, 8);
            this._MaterialTreeViewPanel.Name = "_MaterialTreeViewPanel";
            this._MaterialTreeViewPanel.Size = new System.Drawing.Size(168, 552);
            this._MaterialTreeViewPanel.TabIndex = 37;
            // 
            // BtnAddRadius
            // 
            this.BtnAddRadius.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddRadius.Location = new System.Drawing.Point(760, 568);
            this.BtnAddRadius.Name = "BtnAddRadius";
            this.BtnAddRadius.Size = new System.Drawing.Size(128, 24);
            this.BtnAddRadius.TabIndex = 3;
            this.BtnAddRadius.Text = "Add Radius";
            this.BtnAddRadius.Click += new System.EventHandler(this.BtnAddRadius_Click);
            // 
            // BtnAddAngle
            // 
            this.BtnAddAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddAngle.Location = new System.Drawing.Point(624, 568);
            this.BtnAddAngle.Name = "BtnAddAngle";
            this.BtnAddAngle.Size = new System.Drawing.Size(128, 24);
            this.BtnAddAngle.TabIndex = 2;
            this.BtnAddAngle.Text = "Add Angle";
            this.BtnAddAngle.Click += new System.EventHandler(this.BtnAddAngle_Click);
            // 
            // BtnRemoveFactorData
            // 
            this.BtnRemoveFactorData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnRemoveFactorData.Location = new System.Drawing.Point(360, 568);
            this.BtnRemoveFactorData.Name = "BtnRemoveFactorData";
            this.BtnRemoveFactorData.Size = new System.Drawing.Size(168, 24);
            this.BtnRemoveFactorData.TabIndex = 1;
            this.BtnRemoveFactorData.Text = "Remove Fold Value";
            this.BtnRemoveFactorData.Click += new System.EventHandler(this.BtnRemoveFactorData_Click);
            // 
            // BtnAddFactorDataValue
            // 
            this.BtnAddFactorDataValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnAddFactorDataValue.Location = new System.Drawing.Point(184, 568);
            this.BtnAddFactorDataValue.Name = "BtnAddFactorDataValue";
            this.BtnAddFactorDataValue.Size = new System.Drawing.Size(168, 24);
            this.BtnAddFactorDataValue.TabIndex = 0;
            this.BtnAddFactorDataValue.Text = "Add Fold Value";
            this.BtnAddFactorDataValue.Click += new System.EventHandler(this.BtnAddFactorData_Click);
            // 
            // _FactorDataGridListEditorPanel
            // 
            this._FactorDataGridListEditorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._FactorDataGridListEditorPanel.Location = new System.Drawing.Point(184, 40);
            this._FactorDataGridListEditorPanel.Name = "_FactorDataGridListEditorPanel";
            this._FactorDataGridListEditorPanel.Size = new System.Drawing.Size(704, 520);
            this._FactorDataGridListEditorPanel.TabIndex = 42;
            // 
            // FactorValueTypePanel
            // 
            this.FactorValueTypePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FactorValueTypePanel.Location = new System.Drawing.Point(736, 8);
            this.FactorValueTypePanel.Name = "FactorValueTypePanel";
            this.FactorValueTypePanel.Size = new System.Drawing.Size(152, 24);
            this.FactorValueTypePanel.TabIndex = 41;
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
            // FactorValueTypeLabelPanel
            // 
            this.FactorValueTypeLabelPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FactorValueTypeLabelPanel.Location = new System.Drawing.Point(578, 8);
            this.FactorValueTypeLabelPanel.Name = "FactorValueTypeLabelPanel";
            this.FactorValueTypeLabelPanel.Size = new System.Drawing.Size(152, 24);
            this.FactorValueTypeLabelPanel.TabIndex = 51;
            // 
            // MaterialLabel
            // 
            this.MaterialLabel.AutoSize = true;
            this.MaterialLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaterialLabel.Location = new System.Drawing.Point(184, 16);
            this.MaterialLabel.Name = "MaterialLabel";
            this.MaterialLabel.Size = new System.Drawing.Size(84, 13);
            this.MaterialLabel.TabIndex = 52;
            this.MaterialLabel.Text = "MaterialLabel";
            // 
            // TubeFoldTableEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 649);
            this.Controls.Add(this.MaterialLabel);
            this.Controls.Add(this.FactorValueTypeLabelPanel);
            this.Controls.Add(this.BtnAddRadius);
            this.Controls.Add(this.BtnAddAngle);
            this.Controls.Add(this.BtnRemoveFactorData);
            this.Controls.Add(this.BtnAddFactorDataValue);
            this.Controls.Add(this._FactorDataGridListEditorPanel);
            this.Controls.Add(this.FactorValueTypePanel);
            this.Controls.Add(this._MaterialTreeViewPanel);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.separatorControl1);
            this.MinimumSize = new System.Drawing.Size(827, 673);
            this.Name = "FoldTableEditorForm";
            this.Text = "FoldTableEditorForm";
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DevExpress.XtraEditors.SimpleButton BtnOk;
        protected DevExpress.XtraEditors.SimpleButton BtnCancel;
        private System.Windows.Forms.Panel _MaterialTreeViewPanel;
        protected DevExpress.XtraEditors.SimpleButton BtnAddRadius;
        protected DevExpress.XtraEditors.SimpleButton BtnAddAngle;
        protected DevExpress.XtraEditors.SimpleButton BtnRemoveFactorData;
        protected DevExpress.XtraEditors.SimpleButton BtnAddFactorDataValue;
        private System.Windows.Forms.Panel _FactorDataGridListEditorPanel;
        private System.Windows.Forms.Panel FactorValueTypePanel;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.Panel FactorValueTypeLabelPanel;
        private System.Windows.Forms.Label MaterialLabel;
    }
}

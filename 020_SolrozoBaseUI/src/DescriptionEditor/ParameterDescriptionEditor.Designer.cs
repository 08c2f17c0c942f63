namespace Solrozo.BaseUI.DescriptionEditor
{
    partial class ParameterDescriptionEditor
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnAddRow = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDelRow = new DevExpress.XtraEditors.SimpleButton();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // BtnAddRow
            // 
            this.BtnAddRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddRow.Location = new System.Drawing.Point(176, 224);
            this.BtnAddRow.Name = "BtnAddRow";
            this.BtnAddRow.Size = new System.Drawing.Size(72, 24);
            this.BtnAddRow.TabIndex = 1;
            this.BtnAddRow.Text = "&Ajouter";
            this.BtnAddRow.Click += new System.EventHandler(this.BtnAddRow_Click);
            // 
            // BtnDelRow
            // 
            this.BtnDelRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelRow.Location = new System.Drawing.Point(256, 224);
            this.BtnDelRow.Name = "BtnDelRow";
            this.BtnDelRow.Size = new System.Drawing.Size(72, 24);
            this.BtnDelRow.TabIndex = 2;
            this.BtnDelRow.Text = "&Supprimer";
            this.BtnDelRow.Click += new System.EventHandler(this.BtnDelRow_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridPanel.Location = new System.Drawing.Point(0, 0);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(328, 215);
            this.GridPanel.TabIndex = 3;
            // 
            // ParameterDescriptionEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.BtnDelRow);
            this.Controls.Add(this.BtnAddRow);
            this.Name = "ParameterDescriptionEditor";
            this.Size = new System.Drawing.Size(329, 248);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtnAddRow;
        private DevExpress.XtraEditors.SimpleButton BtnDelRow;
        private System.Windows.Forms.Panel GridPanel;
    }
}

namespace Zalvarix.RoboticComponentManager
{
    partial class RoboticComponentEditorControl<D>
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (_OpenImageDialog != null))
            {
                _OpenImageDialog.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.BtnEditActFile = new DevExpress.XtraEditors.SimpleButton();
            this.ParameterPanel = new System.Windows.Forms.Panel();
            this.BtnEditPicture = new DevExpress.XtraEditors.SimpleButton();
            this.RCPicture = new System.Windows.Forms.PictureBox();
            this.BtnMakeBuiltIn = new DevExpress.XtraEditors.SimpleButton();
            this.BtnMoveTo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RCPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Location = new System.Drawing.Point(32, 16);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.BtnMakeBuiltIn);
            this.splitContainerControl1.Panel1.Controls.Add(this.BtnMoveTo);
            this.splitContainerControl1.Panel1.Controls.Add(this.GridPanel);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.BtnEditActFile);
            this.splitContainerControl1.Panel2.Controls.Add(this.ParameterPanel);
            this.splitContainerControl1.Panel2.Controls.Add(this.BtnEditPicture);
            this.splitContainerControl1.Panel2.Controls.Add(this.RCPicture);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(816, 472);
            this.splitContainerControl1.SplitterPosition = 503;
            this.splitContainerControl1.TabIndex = 101;
            // 
            // GridPanel
            // 
            this.GridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridPanel.Location = new System.Drawing.Point(8, 8);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(488, 424);
            this.GridPanel.TabIndex = 89;
            // 
            // BtnEditActFile
            // 
            this.BtnEditActFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEditActFile.Location = new System.Drawing.Point(192, 224);
            this.BtnEditActFile.Name = "BtnEditActFile";
            this.BtnEditActFile.Size = new System.Drawing.Size(104, 24);
            this.BtnEditActFile.TabIndex = 96;
            this.BtnEditActFile.Text = "Edit Act File";
            this.BtnEditActFile.Click += new System.EventHandler(this.EditActFile_Click);
            // 
            // ParameterPanel
            // 
            this.ParameterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ParameterPanel.Location = new System.Drawing.Point(8, 8);
            this.ParameterPanel.Name = "ParameterPanel";
            this.ParameterPanel.Size = new System.Drawing.Size(295, 208);
            this.ParameterPanel.TabIndex = 95;
            // 
            // BtnEditPicture
            // 
            this.BtnEditPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEditPicture.Location = new System.Drawing.Point(192, 440);
            this.BtnEditPicture.Name = "BtnEditPicture";
            this.BtnEditPicture.Size = new System.Drawing.Size(104, 24);
            this.BtnEditPicture.TabIndex = 94;
            this.BtnEditPicture.Text = "Edit image";
            this.BtnEditPicture.Click += new System.EventHandler(this.BtnEditPicture_Click);
            // 
            // RCPicture
            // 
            this.RCPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RCPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RCPicture.Location = new System.Drawing.Point(8, 256);
            this.RCPicture.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RCPicture.Name = "RCPicture";
            this.RCPicture.Size = new System.Drawing.Size(295, 176);
            this.RCPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.RCPicture.TabIndex = 93;
            this.RCPicture.TabStop = false;
            // 
            // BtnMakeBuiltIn
            // 
            this.BtnMakeBuiltIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnMakeBuiltIn.Location = new System.Drawing.Point(8, 440);
            this.BtnMakeBuiltIn.Name = "BtnMakeBuiltIn";
            this.BtnMakeBuiltIn.Size = new System.Drawing.Size(256, 24);
            this.BtnMakeBuiltIn.TabIndex = 102;
            this.BtnMakeBuiltIn.Text = "Make BuiltIn";
            this.BtnMakeBuiltIn.Visible = false;
            this.BtnMakeBuiltIn.Click += new System.EventHandler(this.BtnMakeBuiltIn_Click);
            // 
            // BtnMoveTo
            // 
            this.BtnMoveTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnMoveTo.Location = new System.Drawing.Point(272, 440);
            this.BtnMoveTo.Name = "BtnMoveTo";
            this.BtnMoveTo.Size = new System.Drawing.Size(160, 24);
            this.BtnMoveTo.TabIndex = 101;
            this.BtnMoveTo.Text = "Deplacer vers";
            this.BtnMoveTo.Click += new System.EventHandler(this.BtnMoveTo_Click);
            // 
            // RoboticComponentEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "RoboticComponentEditorControl";
            this.Size = new System.Drawing.Size(864, 559);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RCPicture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton BtnMakeBuiltIn;
        private DevExpress.XtraEditors.SimpleButton BtnMoveTo;
        private System.Windows.Forms.Panel GridPanel;
        private DevExpress.XtraEditors.SimpleButton BtnEditActFile;
        private System.Windows.Forms.Panel ParameterPanel;
        private DevExpress.XtraEditors.SimpleButton BtnEditPicture;
        private System.Windows.Forms.PictureBox RCPicture;
    }
}

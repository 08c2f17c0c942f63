namespace Zalvarix.RoboticComponentManager
{
    partial class RoboticComponentEditorForm
    {
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraTab.XtraTabControl RoboticComponentTab;
        private DevExpress.XtraTab.XtraTabPage RobotModelPage;
        private DevExpress.XtraTab.XtraTabPage PositionnerPage;
        private DevExpress.XtraTab.XtraTabPage TrackPage;
        private DevExpress.XtraTab.XtraTabPage ToolPage;
        private System.Windows.Forms.Panel RobotGridPanel;
        private System.Windows.Forms.Panel PositionnerGridPanel;
        private System.Windows.Forms.Panel TrackGridPanel;
        private System.Windows.Forms.Panel ToolGridPanel;
        private DevExpress.XtraTab.XtraTabPage RobotMarkPage;
        private DevExpress.XtraTab.XtraTabPage OtherObjectPage;
        private System.Windows.Forms.Panel OtherObjectGridPanel;
        private DevExpress.XtraTab.XtraTabPage SensorPage;
        private System.Windows.Forms.Panel SensorGridPanel;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton BtnDeleteMark;
        private DevExpress.XtraEditors.SimpleButton BtnAddMark;
        private DevExpress.XtraEditors.SimpleButton BtnEditMarkImage;
        private System.Windows.Forms.PictureBox MarkLogo;
        private System.Windows.Forms.Panel MarkGridPanel;
        private System.Windows.Forms.PictureBox ControllerPicture;
        private System.Windows.Forms.Panel ControllerGridPanel;
        private DevExpress.XtraEditors.SimpleButton BtnMakeBuiltIn;
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.RoboticComponentTab = new DevExpress.XtraTab.XtraTabControl();
            this.RobotMarkPage = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.BtnMakeBuiltIn = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDeleteMark = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAddMark = new DevExpress.XtraEditors.SimpleButton();
            this.BtnEditMarkImage = new DevExpress.XtraEditors.SimpleButton();
            this.MarkLogo = new System.Windows.Forms.PictureBox();
            this.MarkGridPanel = new System.Windows.Forms.Panel();
            this.ControllerPicture = new System.Windows.Forms.PictureBox();
            this.ControllerGridPanel = new System.Windows.Forms.Panel();
            this.RobotModelPage = new DevExpress.XtraTab.XtraTabPage();
            this.RobotGridPanel = new System.Windows.Forms.Panel();
            this.TrackPage = new DevExpress.XtraTab.XtraTabPage();
            this.TrackGridPanel = new System.Windows.Forms.Panel();
            this.PositionnerPage = new DevExpress.XtraTab.XtraTabPage();
            this.PositionnerGridPanel = new System.Windows.Forms.Panel();
            this.ToolPage = new DevExpress.XtraTab.XtraTabPage();
            this.ToolGridPanel = new System.Windows.Forms.Panel();
            this.SensorPage = new DevExpress.XtraTab.XtraTabPage();
            this.SensorGridPanel = new System.Windows.Forms.Panel();
            this.OtherObjectPage = new DevExpress.XtraTab.XtraTabPage();
            this.OtherObjectGridPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.RoboticComponentTab)).BeginInit();
            this.RoboticComponentTab.SuspendLayout();
            this.RobotMarkPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MarkLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControllerPicture)).BeginInit();
            this.RobotModelPage.SuspendLayout();
            this.TrackPage.SuspendLayout();
            this.PositionnerPage.SuspendLayout();
            this.ToolPage.SuspendLayout();
            this.SensorPage.SuspendLayout();
            this.OtherObjectPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnSave
            // 
            this.BtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSave.Location = new System.Drawing.Point(912, 520);
            this.BtnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(88, 32);
            this.BtnSave.TabIndex = 2;
            this.BtnSave.Text = "Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(1008, 520);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(103, 32);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "Cancel";
            // 
            // RoboticComponentTab
            // 
            this.RoboticComponentTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RoboticComponentTab.Location = new System.Drawing.Point(0, 0);
            this.RoboticComponentTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RoboticComponentTab.Name = "RoboticComponentTab";
            this.RoboticComponentTab.SelectedTabPage = this.RobotMarkPage;
            this.RoboticComponentTab.Size = new System.Drawing.Size(1112, 512);
            this.RoboticComponentTab.TabIndex = 24;
            this.RoboticComponentTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.RobotMarkPage,
            this.RobotModelPage,
            this.TrackPage,
            this.PositionnerPage,
            this.ToolPage,
            this.SensorPage,
            this.OtherObjectPage});
            this.RoboticComponentTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.RoboticComponentTab_SelectedPageChanged);
            // 
            // RobotMarkPage
            // 
            this.RobotMarkPage.Controls.Add(this.splitContainerControl1);
            this.RobotMarkPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RobotMarkPage.Name = "RobotMarkPage";
            this.RobotMarkPage.Size = new System.Drawing.Size(1110, 482);
            this.RobotMarkPage.Text = "Mark";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.BtnMakeBuiltIn);
            this.splitContainerControl1.Panel1.Controls.Add(this.BtnDeleteMark);
            this.splitContainerControl1.Panel1.Controls.Add(this.BtnAddMark);
            this.splitContainerControl1.Panel1.Controls.Add(this.BtnEditMarkImage);
            this.splitContainerControl1.Panel1.Controls.Add(this.MarkLogo);
            this.splitContainerControl1.Panel1.Controls.Add(this.MarkGridPanel);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.ControllerPicture);
            this.splitContainerControl1.Panel2.Controls.Add(this.ControllerGridPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1105, 478);
            this.splitContainerControl1.SplitterPosition = 638;
            this.splitContainerControl1.TabIndex = 95;
            // 
            // BtnMakeBuiltIn
            // 
            this.BtnMakeBuiltIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnMakeBuiltIn.Location = new System.Drawing.Point(215, 447);
            this.BtnMakeBuiltIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnMakeBuiltIn.Name = "BtnMakeBuiltIn";
            this.BtnMakeBuiltIn.Size = new System.Drawing.Size(299, 30);
            this.BtnMakeBuiltIn.TabIndex = 100;
            this.BtnMakeBuiltIn.Text = "Make BuiltIn";
            this.BtnMakeBuiltIn.Visible = false;
            this.BtnMakeBuiltIn.Click += new System.EventHandler(this.BtnMakeBuiltIn_Click);
            // 
            // BtnDeleteMark
            // 
            this.BtnDeleteMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnDeleteMark.Location = new System.Drawing.Point(112, 447);
            this.BtnDeleteMark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnDeleteMark.Name = "BtnDeleteMark";
            this.BtnDeleteMark.Size = new System.Drawing.Size(84, 30);
            this.BtnDeleteMark.TabIndex = 99;
            this.BtnDeleteMark.Text = "Delete";
            this.BtnDeleteMark.Click += new System.EventHandler(this.BtnDeleteMark_Click);
            // 
            // BtnAddMark
            // 
            this.BtnAddMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnAddMark.Location = new System.Drawing.Point(9, 447);
            this.BtnAddMark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnAddMark.Name = "BtnAddMark";
            this.BtnAddMark.Size = new System.Drawing.Size(84, 30);
            this.BtnAddMark.TabIndex = 98;
            this.BtnAddMark.Text = "Add";
            this.BtnAddMark.Click += new System.EventHandler(this.BtnAddMark_Click);
            // 
            // BtnEditMarkImage
            // 
            this.BtnEditMarkImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEditMarkImage.Location = new System.Drawing.Point(534, 447);
            this.BtnEditMarkImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnEditMarkImage.Name = "BtnEditMarkImage";
            this.BtnEditMarkImage.Size = new System.Drawing.Size(93, 30);
            this.BtnEditMarkImage.TabIndex = 97;
            this.BtnEditMarkImage.Text = "Edit Logo";
            this.BtnEditMarkImage.Click += new System.EventHandler(this.BtnEditMarkLogo_Click);
            // 
            // MarkLogo
            // 
            this.MarkLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MarkLogo.Location = new System.Drawing.Point(288, 0);
            this.MarkLogo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MarkLogo.Name = "MarkLogo";
            this.MarkLogo.Size = new System.Drawing.Size(345, 437);
            this.MarkLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MarkLogo.TabIndex = 96;
            this.MarkLogo.TabStop = false;
            // 
            // MarkGridPanel
            // 
            this.MarkGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkGridPanel.Location = new System.Drawing.Point(0, 0);
            this.MarkGridPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MarkGridPanel.Name = "MarkGridPanel";
            this.MarkGridPanel.Size = new System.Drawing.Size(287, 437);
            this.MarkGridPanel.TabIndex = 95;
            // 
            // ControllerPicture
            // 
            this.ControllerPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ControllerPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ControllerPicture.Location = new System.Drawing.Point(114, 0);
            this.ControllerPicture.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ControllerPicture.Name = "ControllerPicture";
            this.ControllerPicture.Size = new System.Drawing.Size(345, 437);
            this.ControllerPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ControllerPicture.TabIndex = 90;
            this.ControllerPicture.TabStop = false;
            // 
            // ControllerGridPanel
            // 
            this.ControllerGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ControllerGridPanel.Location = new System.Drawing.Point(6, 0);
            this.ControllerGridPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ControllerGridPanel.Name = "ControllerGridPanel";
            this.ControllerGridPanel.Size = new System.Drawing.Size(107, 437);
            this.ControllerGridPanel.TabIndex = 89;
            // 
            // RobotModelPage
            // 
            this.RobotModelPage.Controls.Add(this.RobotGridPanel);
            this.RobotModelPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RobotModelPage.Name = "RobotModelPage";
            this.RobotModelPage.Size = new System.Drawing.Size(1110, 482);
            this.RobotModelPage.Text = "Robot";
            // 
            // RobotGridPanel
            // 
            this.RobotGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RobotGridPanel.Location = new System.Drawing.Point(56, 108);
            this.RobotGridPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RobotGridPanel.Name = "RobotGridPanel";
            this.RobotGridPanel.Size = new System.Drawing.Size(443, 230);
            this.RobotGridPanel.TabIndex = 33;
            // 
            // TrackPage
            // 
            this.TrackPage.Controls.Add(this.TrackGridPanel);
            this.TrackPage.Margin = new System.Windows.Forms.Padding(8);
            this.TrackPage.Name = "TrackPage";
            this.TrackPage.Size = new System.Drawing.Size(1110, 482);
            this.TrackPage.Text = "Portique";
            // 
            // TrackGridPanel
            // 
            this.TrackGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TrackGridPanel.Location = new System.Drawing.Point(177, 118);
            this.TrackGridPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TrackGridPanel.Name = "TrackGridPanel";
            this.TrackGridPanel.Size = new System.Drawing.Size(469, 201);
            this.TrackGridPanel.TabIndex = 83;
            // 
            // PositionnerPage
            // 
            this.PositionnerPage.Controls.Add(this.PositionnerGridPanel);
            this.PositionnerPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PositionnerPage.Name = "PositionnerPage";
            this.PositionnerPage.Size = new System.Drawing.Size(1110, 482);
            this.PositionnerPage.Text = "Positionneur";
            // 
            // PositionnerGridPanel
            // 
            this.PositionnerGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PositionnerGridPanel.Location = new System.Drawing.Point(103, 89);
            this.PositionnerGridPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PositionnerGridPanel.Name = "PositionnerGridPanel";
            this.PositionnerGridPanel.Size = new System.Drawing.Size(226, 161);
            this.PositionnerGridPanel.TabIndex = 83;
            // 
            // ToolPage
            // 
            this.ToolPage.Controls.Add(this.ToolGridPanel);
            this.ToolPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ToolPage.Name = "ToolPage";
            this.ToolPage.Size = new System.Drawing.Size(1110, 482);
            this.ToolPage.Text = "Outils";
            // 
            // ToolGridPanel
            // 
            this.ToolGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ToolGridPanel.Location = new System.Drawing.Point(224, 108);
            this.ToolGridPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ToolGridPanel.Name = "ToolGridPanel";
            this.ToolGridPanel.Size = new System.Drawing.Size(229, 171);
            this.ToolGridPanel.TabIndex = 83;
            // 
            // SensorPage
            // 
            this.SensorPage.Controls.Add(this.SensorGridPanel);
            this.SensorPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SensorPage.Name = "SensorPage";
            this.SensorPage.Size = new System.Drawing.Size(1110, 482);
            this.SensorPage.Text = "Capteur";
            // 
            // SensorGridPanel
            // 
            this.SensorGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SensorGridPanel.Location = new System.Drawing.Point(159, 108);
            this.SensorGridPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SensorGridPanel.Name = "SensorGridPanel";
            this.SensorGridPanel.Size = new System.Drawing.Size(413, 299);
            this.SensorGridPanel.TabIndex = 87;
            // 
            // OtherObjectPage
            // 
            this.OtherObjectPage.AllowTouchScroll = true;
            this.OtherObjectPage.Controls.Add(this.OtherObjectGridPanel);
            this.OtherObjectPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OtherObjectPage.Name = "OtherObjectPage";
            this.OtherObjectPage.Size = new System.Drawing.Size(1110, 482);
            this.OtherObjectPage.Text = "Autre";
            // 
            // OtherObjectGridPanel
            // 
            this.OtherObjectGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OtherObjectGridPanel.Location = new System.Drawing.Point(37, 89);
            this.OtherObjectGridPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OtherObjectGridPanel.Name = "OtherObjectGridPanel";
            this.OtherObjectGridPanel.Size = new System.Drawing.Size(516, 270);
            this.OtherObjectGridPanel.TabIndex = 86;
            // 
            // RoboticComponentEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 563);
            this.Controls.Add(this.RoboticComponentTab);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnSave);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RoboticComponentEditorForm";
            this.Text = "RoboticComponentEditorForm";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.RoboticComponentEditorForm_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RoboticComponentEditorForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.RoboticComponentTab)).EndInit();
            this.RoboticComponentTab.ResumeLayout(false);
            this.RobotMarkPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MarkLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControllerPicture)).EndInit();
            this.RobotModelPage.ResumeLayout(false);
            this.TrackPage.ResumeLayout(false);
            this.PositionnerPage.ResumeLayout(false);
            this.ToolPage.ResumeLayout(false);
            this.SensorPage.ResumeLayout(false);
            this.OtherObjectPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

namespace Zalvarix.RoboticComponentManager
{
    partial class RoboticComponentForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnQuit = new DevExpress.XtraEditors.SimpleButton();
            this.RoboticComponentTab = new DevExpress.XtraTab.XtraTabControl();
            this.RobotModelPage = new DevExpress.XtraTab.XtraTabPage();
            this.TrackPage = new DevExpress.XtraTab.XtraTabPage();
            this.PositionnerPage = new DevExpress.XtraTab.XtraTabPage();
            this.ToolPage = new DevExpress.XtraTab.XtraTabPage();
            this.SensorPage = new DevExpress.XtraTab.XtraTabPage();
            this.OtherObjectPage = new DevExpress.XtraTab.XtraTabPage();
            this.BtnImportRC = new DevExpress.XtraEditors.SimpleButton();
            this.BtnImportRCLib = new DevExpress.XtraEditors.SimpleButton();
            this.BtnExportRCLib = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.RoboticComponentTab)).BeginInit();
            this.RoboticComponentTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnQuit
            // 
            this.BtnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnQuit.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.BtnQuit.Location = new System.Drawing.Point(885, 422);
            this.BtnQuit.Name = "BtnQuit";
            this.BtnQuit.Size = new System.Drawing.Size(75, 28);
            this.BtnQuit.TabIndex = 2;
            this.BtnQuit.Text = "Quitter";
            // 
            // RoboticComponentTab
            // 
            this.RoboticComponentTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RoboticComponentTab.Location = new System.Drawing.Point(0, 0);
            this.RoboticComponentTab.Name = "RoboticComponentTab";
            this.RoboticComponentTab.SelectedTabPage = this.RobotModelPage;
            this.RoboticComponentTab.Size = new System.Drawing.Size(967, 416);
            this.RoboticComponentTab.TabIndex = 24;
            this.RoboticComponentTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.RobotModelPage,
            this.TrackPage,
            this.PositionnerPage,
            this.ToolPage,
            this.SensorPage,
            this.OtherObjectPage});
            this.RoboticComponentTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.RoboticComponentTab_SelectedPageChanged);
            // 
            // RobotModelPage
            // 
            this.RobotModelPage.Name = "RobotModelPage";
            this.RobotModelPage.Size = new System.Drawing.Size(965, 391);
            this.RobotModelPage.Text = "Robot";
            // 
            // TrackPage
            // 
            this.TrackPage.Name = "TrackPage";
            this.TrackPage.Size = new System.Drawing.Size(965, 391);
            this.TrackPage.Text = "Portique";
            // 
            // PositionnerPage
            // 
            this.PositionnerPage.Name = "PositionnerPage";
            this.PositionnerPage.Size = new System.Drawing.Size(965, 391);
            this.PositionnerPage.Text = "Positionneur";
            // 
            // ToolPage
            // 
            this.ToolPage.Name = "ToolPage";
            this.ToolPage.Size = new System.Drawing.Size(965, 391);
            this.ToolPage.Text = "Outils";
            // 
            // SensorPage
            // 
            this.SensorPage.Name = "SensorPage";
            this.SensorPage.Size = new System.Drawing.Size(965, 391);
            this.SensorPage.Text = "SensorPage";
            // 
            // OtherObjectPage
            // 
            this.OtherObjectPage.Name = "OtherObjectPage";
            this.OtherObjectPage.Size = new System.Drawing.Size(965, 391);
            this.OtherObjectPage.Text = "Autre";
            // 
            // BtnImportRC
            // 
            this.BtnImportRC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnImportRC.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnImportRC.Location = new System.Drawing.Point(795, 422);
            this.BtnImportRC.Name = "BtnImportRC";
            this.BtnImportRC.Size = new System.Drawing.Size(80, 27);
            this.BtnImportRC.TabIndex = 25;
            this.BtnImportRC.Text = "Importer";
            // 
            // BtnImportRCLib
            // 
            this.BtnImportRCLib.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnImportRCLib.Location = new System.Drawing.Point(199, 422);
            this.BtnImportRCLib.Name = "BtnImportRCLib";
            this.BtnImportRCLib.Size = new System.Drawing.Size(185, 26);
            this.BtnImportRCLib.TabIndex = 29;
            this.BtnImportRCLib.Text = "Import";
            this.BtnImportRCLib.Click += new System.EventHandler(this.BtnImportRCLib_Click);
            // 
            // BtnExportRCLib
            // 
            this.BtnExportRCLib.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnExportRCLib.Location = new System.Drawing.Point(7, 422);
            this.BtnExportRCLib.Name = "BtnExportRCLib";
            this.BtnExportRCLib.Size = new System.Drawing.Size(184, 27);
            this.BtnExportRCLib.TabIndex = 28;
            this.BtnExportRCLib.Text = "Export";
            this.BtnExportRCLib.Click += new System.EventHandler(this.BtnExportRCLib_Click);
            // 
            // RoboticComponentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 456);
            this.Controls.Add(this.BtnImportRCLib);
            this.Controls.Add(this.BtnExportRCLib);
            this.Controls.Add(this.BtnImportRC);
            this.Controls.Add(this.RoboticComponentTab);
            this.Controls.Add(this.BtnQuit);
            this.Name = "RoboticComponentForm";
            this.Text = "RoboticComponentForm";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.RoboticComponentForm_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RoboticComponentForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.RoboticComponentTab)).EndInit();
            this.RoboticComponentTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtnQuit;
        private DevExpress.XtraTab.XtraTabControl RoboticComponentTab;
        private DevExpress.XtraTab.XtraTabPage RobotModelPage;
        private DevExpress.XtraTab.XtraTabPage PositionnerPage;
        private DevExpress.XtraTab.XtraTabPage TrackPage;
        private DevExpress.XtraTab.XtraTabPage ToolPage;
        private DevExpress.XtraTab.XtraTabPage OtherObjectPage;
        private DevExpress.XtraTab.XtraTabPage SensorPage;
        private DevExpress.XtraEditors.SimpleButton BtnImportRC;
        private DevExpress.XtraEditors.SimpleButton BtnImportRCLib;
        private DevExpress.XtraEditors.SimpleButton BtnExportRCLib;
    }
}

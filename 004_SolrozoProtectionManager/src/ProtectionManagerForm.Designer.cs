namespace Solrozo.ProtectionManager
{
	partial class ProtectionManagerForm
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

		private void InitializeComponent()
		{
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.ConnectedPage = new DevExpress.XtraTab.XtraTabPage();
			this.NDVSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
			this.OffPanelView = new System.Windows.Forms.Panel();
			this.PanelView = new System.Windows.Forms.Panel();
			this.OnPanelView = new System.Windows.Forms.Panel();
			this.BtnRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.NDVPathPanel = new System.Windows.Forms.Panel();
			this.SoftwareLabelPanel13 = new System.Windows.Forms.Panel();
			this.SoftwareLabelPanel12 = new System.Windows.Forms.Panel();
			this.BtnCompleteUpdate = new DevExpress.XtraEditors.SimpleButton();
			this.BtnCompleteRevocation = new DevExpress.XtraEditors.SimpleButton();
			this.BtnCompleteInstall = new DevExpress.XtraEditors.SimpleButton();
			this.SoftwareLabelPanel11 = new System.Windows.Forms.Panel();
			this.NDVGridPanel = new System.Windows.Forms.Panel();
			this.WarningPanel = new System.Windows.Forms.Panel();
			this.ProductGridPanel = new System.Windows.Forms.Panel();
			this.AuxConnectedPage = new DevExpress.XtraTab.XtraTabPage();
			this.AuxNDVSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
			this.AuxBtnRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.LabelReadDBPanel = new System.Windows.Forms.Panel();
			this.NDVPathPanel2 = new System.Windows.Forms.Panel();
			this.BtnGenerateUpdate = new DevExpress.XtraEditors.SimpleButton();
			this.AuxNDVGridPanel = new System.Windows.Forms.Panel();
			this.BtnGenerateRevocation = new DevExpress.XtraEditors.SimpleButton();
			this.BtnGenerateLicense = new DevExpress.XtraEditors.SimpleButton();
			this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
			this.LabelUpdateDBPanel = new System.Windows.Forms.Panel();
			this.BtnUploadLicense = new DevExpress.XtraEditors.SimpleButton();
			this.AuxProductGridPanel = new System.Windows.Forms.Panel();
			this.NotconnectedPage = new DevExpress.XtraTab.XtraTabPage();
			this.NotCFeaturesGridPanel = new System.Windows.Forms.Panel();
			this.NotCWarningPanel = new System.Windows.Forms.Panel();
			this.NotCFeaturesPanel = new System.Windows.Forms.Panel();
			this.SoftwareLabelPanel23 = new System.Windows.Forms.Panel();
			this.SoftwareLabelPanel22 = new System.Windows.Forms.Panel();
			this.BtnUpdateLicense = new DevExpress.XtraEditors.SimpleButton();
			this.SoftwareLabelPanel21 = new System.Windows.Forms.Panel();
			this.BtnRevokeLicense = new DevExpress.XtraEditors.SimpleButton();
			this.BtnInstallLicense = new DevExpress.XtraEditors.SimpleButton();
			this.BtnLockCode = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.ConnectedPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NDVSplitContainer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NDVSplitContainer.Panel1)).BeginInit();
			this.NDVSplitContainer.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NDVSplitContainer.Panel2)).BeginInit();
			this.NDVSplitContainer.Panel2.SuspendLayout();
			this.NDVSplitContainer.SuspendLayout();
			this.AuxConnectedPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AuxNDVSplitContainer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AuxNDVSplitContainer.Panel1)).BeginInit();
			this.AuxNDVSplitContainer.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AuxNDVSplitContainer.Panel2)).BeginInit();
			this.AuxNDVSplitContainer.Panel2.SuspendLayout();
			this.AuxNDVSplitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
			this.NotconnectedPage.SuspendLayout();
			this.NotCFeaturesGridPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.xtraTabControl1.Location = new System.Drawing.Point(32, 48);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.ConnectedPage;
			this.xtraTabControl1.Size = new System.Drawing.Size(1002, 456);
			this.xtraTabControl1.TabIndex = 9;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.ConnectedPage,
			this.AuxConnectedPage,
			this.NotconnectedPage});
			// 
			// ConnectedPage
			// 
			this.ConnectedPage.Controls.Add(this.NDVSplitContainer);
			this.ConnectedPage.Name = "ConnectedPage";
			this.ConnectedPage.Size = new System.Drawing.Size(1000, 431);
			this.ConnectedPage.Text = "Connected";
			// 
			// NDVSplitContainer
			// 
			this.NDVSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.NDVSplitContainer.Horizontal = false;
			this.NDVSplitContainer.Location = new System.Drawing.Point(24, 24);
			this.NDVSplitContainer.Name = "NDVSplitContainer";
			this.NDVSplitContainer.Panel1.Controls.Add(this.OffPanelView);
			this.NDVSplitContainer.Panel1.Controls.Add(this.PanelView);
			this.NDVSplitContainer.Panel1.Controls.Add(this.OnPanelView);
			this.NDVSplitContainer.Panel1.Controls.Add(this.BtnRefresh);
			this.NDVSplitContainer.Panel1.Controls.Add(this.NDVPathPanel);
			this.NDVSplitContainer.Panel1.Controls.Add(this.SoftwareLabelPanel13);
			this.NDVSplitContainer.Panel1.Controls.Add(this.SoftwareLabelPanel12);
			this.NDVSplitContainer.Panel1.Controls.Add(this.BtnCompleteUpdate);
			this.NDVSplitContainer.Panel1.Controls.Add(this.BtnCompleteRevocation);
			this.NDVSplitContainer.Panel1.Controls.Add(this.BtnCompleteInstall);
			this.NDVSplitContainer.Panel1.Controls.Add(this.SoftwareLabelPanel11);
			this.NDVSplitContainer.Panel1.Controls.Add(this.NDVGridPanel);
			this.NDVSplitContainer.Panel1.Text = "Panel1";
			this.NDVSplitContainer.Panel2.Controls.Add(this.WarningPanel);
			this.NDVSplitContainer.Panel2.Controls.Add(this.ProductGridPanel);
			this.NDVSplitContainer.Panel2.Text = "Panel2";
			this.NDVSplitContainer.Size = new System.Drawing.Size(960, 414);
			this.NDVSplitContainer.SplitterPosition = 266;
			this.NDVSplitContainer.TabIndex = 30;
			this.NDVSplitContainer.Text = "splitContainerControl2";
			// 
			// OffPanelView
			// 
			this.OffPanelView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.OffPanelView.Location = new System.Drawing.Point(786, 230);
			this.OffPanelView.Name = "OffPanelView";
			this.OffPanelView.Size = new System.Drawing.Size(106, 17);
			this.OffPanelView.TabIndex = 42;
			// 
			// PanelView
			// 
			this.PanelView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PanelView.Location = new System.Drawing.Point(710, 232);
			this.PanelView.Name = "PanelView";
			this.PanelView.Size = new System.Drawing.Size(68, 22);
			this.PanelView.TabIndex = 41;
			// 
			// OnPanelView
			// 
			this.OnPanelView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.OnPanelView.Location = new System.Drawing.Point(622, 231);
			this.OnPanelView.Name = "OnPanelView";
			this.OnPanelView.Size = new System.Drawing.Size(78, 17);
			this.OnPanelView.TabIndex = 40;
			// 
			// BtnRefresh
			// 
			this.BtnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnRefresh.ImageOptions.Image = ((System.Drawing.Image)(Solrozo.Skin.SkinManager.Refresh16));
			this.BtnRefresh.Location = new System.Drawing.Point(929, 8);
			this.BtnRefresh.Name = "BtnRefresh";
			this.BtnRefresh.Size = new System.Drawing.Size(24, 24);
			this.BtnRefresh.TabIndex = 39;
			this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
			// 
			// NDVPathPanel
			// 
			this.NDVPathPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.NDVPathPanel.Location = new System.Drawing.Point(8, 56);
			this.NDVPathPanel.Name = "NDVPathPanel";
			this.NDVPathPanel.Size = new System.Drawing.Size(888, 16);
			this.NDVPathPanel.TabIndex = 38;
			// 
			// SoftwareLabelPanel13
			// 
			this.SoftwareLabelPanel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SoftwareLabelPanel13.Location = new System.Drawing.Point(8, 40);
			this.SoftwareLabelPanel13.Name = "SoftwareLabelPanel13";
			this.SoftwareLabelPanel13.Size = new System.Drawing.Size(888, 16);
			this.SoftwareLabelPanel13.TabIndex = 37;
			// 
			// SoftwareLabelPanel12
			// 
			this.SoftwareLabelPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SoftwareLabelPanel12.Location = new System.Drawing.Point(8, 24);
			this.SoftwareLabelPanel12.Name = "SoftwareLabelPanel12";
			this.SoftwareLabelPanel12.Size = new System.Drawing.Size(888, 16);
			this.SoftwareLabelPanel12.TabIndex = 36;
			// 
			// BtnCompleteUpdate
			// 
			this.BtnCompleteUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtnCompleteUpdate.Location = new System.Drawing.Point(412, 228);
			this.BtnCompleteUpdate.Name = "BtnCompleteUpdate";
			this.BtnCompleteUpdate.Size = new System.Drawing.Size(192, 32);
			this.BtnCompleteUpdate.TabIndex = 35;
			this.BtnCompleteUpdate.Text = "Mise a jour une licence";
			this.BtnCompleteUpdate.Click += new System.EventHandler(this.BtnCompleteUpdate_Click);
			// 
			// BtnCompleteRevocation
			// 
			this.BtnCompleteRevocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtnCompleteRevocation.Location = new System.Drawing.Point(182, 228);
			this.BtnCompleteRevocation.Name = "BtnCompleteRevocation";
			this.BtnCompleteRevocation.Size = new System.Drawing.Size(224, 32);
			this.BtnCompleteRevocation.TabIndex = 34;
			this.BtnCompleteRevocation.Text = "Desinstaller et revoquer une licence";
			this.BtnCompleteRevocation.Click += new System.EventHandler(this.BtnCompleteRevocation_Click);
			// 
			// BtnCompleteInstall
			// 
			this.BtnCompleteInstall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtnCompleteInstall.Location = new System.Drawing.Point(8, 228);
			this.BtnCompleteInstall.Name = "BtnCompleteInstall";
			this.BtnCompleteInstall.Size = new System.Drawing.Size(168, 32);
			this.BtnCompleteInstall.TabIndex = 34;
			this.BtnCompleteInstall.Text = "Generer et deployer une licence";
			this.BtnCompleteInstall.Click += new System.EventHandler(this.BtnCompleteInstall_Click);
			// 
			// SoftwareLabelPanel11
			// 
			this.SoftwareLabelPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SoftwareLabelPanel11.Location = new System.Drawing.Point(8, 8);
			this.SoftwareLabelPanel11.Name = "SoftwareLabelPanel11";
			this.SoftwareLabelPanel11.Size = new System.Drawing.Size(888, 16);
			this.SoftwareLabelPanel11.TabIndex = 31;
			// 
			// NDVGridPanel
			// 
			this.NDVGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.NDVGridPanel.Location = new System.Drawing.Point(8, 80);
			this.NDVGridPanel.Name = "NDVGridPanel";
			this.NDVGridPanel.Size = new System.Drawing.Size(945, 139);
			this.NDVGridPanel.TabIndex = 30;
			// 
			// WarningPanel
			// 
			this.WarningPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.WarningPanel.Location = new System.Drawing.Point(373, 46);
			this.WarningPanel.Name = "WarningPanel";
			this.WarningPanel.Size = new System.Drawing.Size(387, 36);
			this.WarningPanel.TabIndex = 42;
			// 
			// ProductGridPanel
			// 
			this.ProductGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ProductGridPanel.Location = new System.Drawing.Point(7, 7);
			this.ProductGridPanel.Name = "ProductGridPanel";
			this.ProductGridPanel.Size = new System.Drawing.Size(946, 117);
			this.ProductGridPanel.TabIndex = 31;
			// 
			// AuxConnectedPage
			// 
			this.AuxConnectedPage.Controls.Add(this.AuxNDVSplitContainer);
			this.AuxConnectedPage.Name = "AuxConnectedPage";
			this.AuxConnectedPage.Size = new System.Drawing.Size(1000, 431);
			this.AuxConnectedPage.Text = "Auxiliary connected";
			// 
			// AuxNDVSplitContainer
			// 
			this.AuxNDVSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.AuxNDVSplitContainer.Horizontal = false;
			this.AuxNDVSplitContainer.Location = new System.Drawing.Point(46, 11);
			this.AuxNDVSplitContainer.Name = "AuxNDVSplitContainer";
			this.AuxNDVSplitContainer.Panel1.Controls.Add(this.AuxBtnRefresh);
			this.AuxNDVSplitContainer.Panel1.Controls.Add(this.LabelReadDBPanel);
			this.AuxNDVSplitContainer.Panel1.Controls.Add(this.NDVPathPanel2);
			this.AuxNDVSplitContainer.Panel1.Controls.Add(this.BtnGenerateUpdate);
			this.AuxNDVSplitContainer.Panel1.Controls.Add(this.AuxNDVGridPanel);
			this.AuxNDVSplitContainer.Panel1.Controls.Add(this.BtnGenerateRevocation);
			this.AuxNDVSplitContainer.Panel1.Controls.Add(this.BtnGenerateLicense);
			this.AuxNDVSplitContainer.Panel1.Text = "Panel1";
			this.AuxNDVSplitContainer.Panel2.Controls.Add(this.separatorControl1);
			this.AuxNDVSplitContainer.Panel2.Controls.Add(this.LabelUpdateDBPanel);
			this.AuxNDVSplitContainer.Panel2.Controls.Add(this.BtnUploadLicense);
			this.AuxNDVSplitContainer.Panel2.Controls.Add(this.AuxProductGridPanel);
			this.AuxNDVSplitContainer.Panel2.Text = "Panel2";
			this.AuxNDVSplitContainer.Size = new System.Drawing.Size(707, 417);
			this.AuxNDVSplitContainer.SplitterPosition = 245;
			this.AuxNDVSplitContainer.TabIndex = 15;
			this.AuxNDVSplitContainer.Text = "AuxSplitContainer";
			// 
			// AuxBtnRefresh
			// 
			this.AuxBtnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AuxBtnRefresh.ImageOptions.Image = ((System.Drawing.Image)(Solrozo.Skin.SkinManager.Refresh16));
			this.AuxBtnRefresh.Location = new System.Drawing.Point(679, 3);
			this.AuxBtnRefresh.Name = "AuxBtnRefresh";
			this.AuxBtnRefresh.Size = new System.Drawing.Size(24, 24);
			this.AuxBtnRefresh.TabIndex = 42;
			this.AuxBtnRefresh.Click += new System.EventHandler(this.AuxBtnRefresh_Click);
			// 
			// LabelReadDBPanel
			// 
			this.LabelReadDBPanel.Location = new System.Drawing.Point(3, 5);
			this.LabelReadDBPanel.Name = "LabelReadDBPanel";
			this.LabelReadDBPanel.Size = new System.Drawing.Size(312, 24);
			this.LabelReadDBPanel.TabIndex = 41;
			// 
			// NDVPathPanel2
			// 
			this.NDVPathPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.NDVPathPanel2.Location = new System.Drawing.Point(3, 28);
			this.NDVPathPanel2.Name = "NDVPathPanel2";
			this.NDVPathPanel2.Size = new System.Drawing.Size(646, 16);
			this.NDVPathPanel2.TabIndex = 36;
			// 
			// BtnGenerateUpdate
			// 
			this.BtnGenerateUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtnGenerateUpdate.Location = new System.Drawing.Point(336, 201);
			this.BtnGenerateUpdate.Name = "BtnGenerateUpdate";
			this.BtnGenerateUpdate.Size = new System.Drawing.Size(144, 32);
			this.BtnGenerateUpdate.TabIndex = 29;
			this.BtnGenerateUpdate.Text = "Demande de mise ajour";
			this.BtnGenerateUpdate.Click += new System.EventHandler(this.BtnGenerateUpdate_Click);
			// 
			// AuxNDVGridPanel
			// 
			this.AuxNDVGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.AuxNDVGridPanel.Location = new System.Drawing.Point(3, 50);
			this.AuxNDVGridPanel.Name = "AuxNDVGridPanel";
			this.AuxNDVGridPanel.Size = new System.Drawing.Size(701, 145);
			this.AuxNDVGridPanel.TabIndex = 27;
			// 
			// BtnGenerateRevocation
			// 
			this.BtnGenerateRevocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtnGenerateRevocation.Location = new System.Drawing.Point(160, 201);
			this.BtnGenerateRevocation.Name = "BtnGenerateRevocation";
			this.BtnGenerateRevocation.Size = new System.Drawing.Size(168, 32);
			this.BtnGenerateRevocation.TabIndex = 11;
			this.BtnGenerateRevocation.Text = "Demande de desinstallations ";
			this.BtnGenerateRevocation.Click += new System.EventHandler(this.BtnGenerateRevocation_Click);
			// 
			// BtnGenerateLicense
			// 
			this.BtnGenerateLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtnGenerateLicense.Location = new System.Drawing.Point(8, 201);
			this.BtnGenerateLicense.Name = "BtnGenerateLicense";
			this.BtnGenerateLicense.Size = new System.Drawing.Size(144, 32);
			this.BtnGenerateLicense.TabIndex = 10;
			this.BtnGenerateLicense.Text = "Generer une licence";
			this.BtnGenerateLicense.Click += new System.EventHandler(this.BtnGenerateLicense_Click);
			// 
			// separatorControl1
			// 
			this.separatorControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.separatorControl1.LineThickness = 3;
			this.separatorControl1.Location = new System.Drawing.Point(0, 68);
			this.separatorControl1.Name = "separatorControl1";
			this.separatorControl1.Size = new System.Drawing.Size(707, 23);
			this.separatorControl1.TabIndex = 36;
			// 
			// LabelUpdateDBPanel
			// 
			this.LabelUpdateDBPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.LabelUpdateDBPanel.Location = new System.Drawing.Point(3, 93);
			this.LabelUpdateDBPanel.Name = "LabelUpdateDBPanel";
			this.LabelUpdateDBPanel.Size = new System.Drawing.Size(701, 24);
			this.LabelUpdateDBPanel.TabIndex = 35;
			// 
			// BtnUploadLicense
			// 
			this.BtnUploadLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BtnUploadLicense.Location = new System.Drawing.Point(9, 124);
			this.BtnUploadLicense.Name = "BtnUploadLicense";
			this.BtnUploadLicense.Size = new System.Drawing.Size(144, 32);
			this.BtnUploadLicense.TabIndex = 34;
			this.BtnUploadLicense.Text = "Revocation d'une licence";
			this.BtnUploadLicense.Click += new System.EventHandler(this.BtnUploadLicense_Click);
			// 
			// AuxProductGridPanel
			// 
			this.AuxProductGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.AuxProductGridPanel.Location = new System.Drawing.Point(3, 4);
			this.AuxProductGridPanel.Name = "AuxProductGridPanel";
			this.AuxProductGridPanel.Size = new System.Drawing.Size(701, 67);
			this.AuxProductGridPanel.TabIndex = 32;
			// 
			// NotconnectedPage
			// 
			this.NotconnectedPage.Controls.Add(this.NotCFeaturesGridPanel);
			this.NotconnectedPage.Controls.Add(this.NotCFeaturesPanel);
			this.NotconnectedPage.Controls.Add(this.SoftwareLabelPanel23);
			this.NotconnectedPage.Controls.Add(this.SoftwareLabelPanel22);
			this.NotconnectedPage.Controls.Add(this.BtnUpdateLicense);
			this.NotconnectedPage.Controls.Add(this.SoftwareLabelPanel21);
			this.NotconnectedPage.Controls.Add(this.BtnRevokeLicense);
			this.NotconnectedPage.Controls.Add(this.BtnInstallLicense);
			this.NotconnectedPage.Controls.Add(this.BtnLockCode);
			this.NotconnectedPage.Name = "NotconnectedPage";
			this.NotconnectedPage.Size = new System.Drawing.Size(1000, 431);
			this.NotconnectedPage.Text = "Not connected";
			// 
			// NotCFeaturesGridPanel
			// 
			this.NotCFeaturesGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.NotCFeaturesGridPanel.Controls.Add(this.NotCWarningPanel);
			this.NotCFeaturesGridPanel.Location = new System.Drawing.Point(8, 103);
			this.NotCFeaturesGridPanel.Name = "NotCFeaturesGridPanel";
			this.NotCFeaturesGridPanel.Size = new System.Drawing.Size(980, 325);
			this.NotCFeaturesGridPanel.TabIndex = 46;
			// 
			// NotCWarningPanel
			// 
			this.NotCWarningPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.NotCWarningPanel.Location = new System.Drawing.Point(285, 72);
			this.NotCWarningPanel.Name = "NotCWarningPanel";
			this.NotCWarningPanel.Size = new System.Drawing.Size(416, 36);
			this.NotCWarningPanel.TabIndex = 43;
			// 
			// NotCFeaturesPanel
			// 
			this.NotCFeaturesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.NotCFeaturesPanel.Location = new System.Drawing.Point(725, 70);
			this.NotCFeaturesPanel.Name = "NotCFeaturesPanel";
			this.NotCFeaturesPanel.Size = new System.Drawing.Size(262, 24);
			this.NotCFeaturesPanel.TabIndex = 44;
			// 
			// SoftwareLabelPanel23
			// 
			this.SoftwareLabelPanel23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SoftwareLabelPanel23.Location = new System.Drawing.Point(8, 40);
			this.SoftwareLabelPanel23.Name = "SoftwareLabelPanel23";
			this.SoftwareLabelPanel23.Size = new System.Drawing.Size(803, 16);
			this.SoftwareLabelPanel23.TabIndex = 34;
			// 
			// SoftwareLabelPanel22
			// 
			this.SoftwareLabelPanel22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SoftwareLabelPanel22.Location = new System.Drawing.Point(8, 24);
			this.SoftwareLabelPanel22.Name = "SoftwareLabelPanel22";
			this.SoftwareLabelPanel22.Size = new System.Drawing.Size(803, 16);
			this.SoftwareLabelPanel22.TabIndex = 33;
			// 
			// BtnUpdateLicense
			// 
			this.BtnUpdateLicense.Location = new System.Drawing.Point(512, 62);
			this.BtnUpdateLicense.Name = "BtnUpdateLicense";
			this.BtnUpdateLicense.Size = new System.Drawing.Size(160, 32);
			this.BtnUpdateLicense.TabIndex = 32;
			this.BtnUpdateLicense.Text = "Mise ajour une licence";
			this.BtnUpdateLicense.Click += new System.EventHandler(this.BtnUpdateLicense_Click);
			// 
			// SoftwareLabelPanel21
			// 
			this.SoftwareLabelPanel21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SoftwareLabelPanel21.Location = new System.Drawing.Point(8, 8);
			this.SoftwareLabelPanel21.Name = "SoftwareLabelPanel21";
			this.SoftwareLabelPanel21.Size = new System.Drawing.Size(803, 16);
			this.SoftwareLabelPanel21.TabIndex = 30;
			// 
			// BtnRevokeLicense
			// 
			this.BtnRevokeLicense.Location = new System.Drawing.Point(344, 62);
			this.BtnRevokeLicense.Name = "BtnRevokeLicense";
			this.BtnRevokeLicense.Size = new System.Drawing.Size(160, 32);
			this.BtnRevokeLicense.TabIndex = 8;
			this.BtnRevokeLicense.Text = "Desinstaller une licence";
			this.BtnRevokeLicense.Click += new System.EventHandler(this.BtnRevokeLicense_Click);
			// 
			// BtnInstallLicense
			// 
			this.BtnInstallLicense.Location = new System.Drawing.Point(176, 62);
			this.BtnInstallLicense.Name = "BtnInstallLicense";
			this.BtnInstallLicense.Size = new System.Drawing.Size(160, 32);
			this.BtnInstallLicense.TabIndex = 4;
			this.BtnInstallLicense.Text = "Deployer une licence";
			this.BtnInstallLicense.Click += new System.EventHandler(this.BtnInstallLicense_Click);
			// 
			// BtnLockCode
			// 
			this.BtnLockCode.Location = new System.Drawing.Point(8, 62);
			this.BtnLockCode.Name = "BtnLockCode";
			this.BtnLockCode.Size = new System.Drawing.Size(160, 32);
			this.BtnLockCode.TabIndex = 2;
			this.BtnLockCode.Text = "Fichier empreinte";
			this.BtnLockCode.Click += new System.EventHandler(this.BtnLockCode_Click);
			// 
			// ProtectionManagerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1044, 521);
			this.Controls.Add(this.xtraTabControl1);
			this.Name = "ProtectionManagerForm";
			this.Text = "Form1";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ProtectionManagerForm_HelpButtonClicked);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.ConnectedPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NDVSplitContainer.Panel1)).EndInit();
			this.NDVSplitContainer.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NDVSplitContainer.Panel2)).EndInit();
			this.NDVSplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.NDVSplitContainer)).EndInit();
			this.NDVSplitContainer.ResumeLayout(false);
			this.AuxConnectedPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.AuxNDVSplitContainer.Panel1)).EndInit();
			this.AuxNDVSplitContainer.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.AuxNDVSplitContainer.Panel2)).EndInit();
			this.AuxNDVSplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.AuxNDVSplitContainer)).EndInit();
			this.AuxNDVSplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
			this.NotconnectedPage.ResumeLayout(false);
			this.NotCFeaturesGridPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage ConnectedPage;
		private DevExpress.XtraTab.XtraTabPage AuxConnectedPage;
		private DevExpress.XtraTab.XtraTabPage NotconnectedPage;
		private DevExpress.XtraEditors.SimpleButton BtnRevokeLicense;
		private DevExpress.XtraEditors.SimpleButton BtnInstallLicense;
		private DevExpress.XtraEditors.SimpleButton BtnLockCode;
		private System.Windows.Forms.Panel SoftwareLabelPanel21;
		private DevExpress.XtraEditors.SplitContainerControl NDVSplitContainer;
		private DevExpress.XtraEditors.SimpleButton BtnCompleteRevocation;
		private DevExpress.XtraEditors.SimpleButton BtnCompleteInstall;
		private System.Windows.Forms.Panel SoftwareLabelPanel11;
		private System.Windows.Forms.Panel NDVGridPanel;
		private DevExpress.XtraEditors.SimpleButton BtnCompleteUpdate;
		private DevExpress.XtraEditors.SimpleButton BtnUpdateLicense;
		private DevExpress.XtraEditors.SplitContainerControl AuxNDVSplitContainer;
		private DevExpress.XtraEditors.SimpleButton BtnGenerateUpdate;
		private System.Windows.Forms.Panel AuxNDVGridPanel;
		private DevExpress.XtraEditors.SimpleButton BtnGenerateRevocation;
		private DevExpress.XtraEditors.SimpleButton BtnGenerateLicense;
		private System.Windows.Forms.Panel ProductGridPanel;
		private System.Windows.Forms.Panel AuxProductGridPanel;
		private System.Windows.Forms.Panel SoftwareLabelPanel13;
		private System.Windows.Forms.Panel SoftwareLabelPanel12;
		private System.Windows.Forms.Panel SoftwareLabelPanel23;
		private System.Windows.Forms.Panel SoftwareLabelPanel22;
		private System.Windows.Forms.Panel NDVPathPanel;
		private System.Windows.Forms.Panel NDVPathPanel2;
		private DevExpress.XtraEditors.SimpleButton BtnRefresh;
		private System.Windows.Forms.Panel PanelView;
		private System.Windows.Forms.Panel OnPanelView;
		private System.Windows.Forms.Panel OffPanelView;
		private DevExpress.XtraEditors.SimpleButton AuxBtnRefresh;
		private System.Windows.Forms.Panel LabelReadDBPanel;
		private DevExpress.XtraEditors.SeparatorControl separatorControl1;
		private System.Windows.Forms.Panel LabelUpdateDBPanel;
		private DevExpress.XtraEditors.SimpleButton BtnUploadLicense;
		private System.Windows.Forms.Panel NotCFeaturesPanel;
		private System.Windows.Forms.Panel NotCFeaturesGridPanel;
		private System.Windows.Forms.Panel WarningPanel;
		private System.Windows.Forms.Panel NotCWarningPanel;
	}
}

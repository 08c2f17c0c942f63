	using Solrozo.BaseUI.Component;

	namespace Solrozo.BaseUI.Import
	{
		partial class CsvImporterControl
		{
			private DevExpress.XtraEditors.GroupControl DataGroupControl;
			private System.Windows.Forms.Panel panel2;
			private System.Windows.Forms.Panel panel1;
			private System.Windows.Forms.Panel panel13;
			private System.Windows.Forms.Panel panel12;
			private System.Windows.Forms.Panel panel11;
			private System.Windows.Forms.Panel panel10;
			private System.Windows.Forms.Panel panel9;
			private System.Windows.Forms.Panel panel6;
			private System.Windows.Forms.Panel panel5;
			private System.Windows.Forms.Panel panel4;
			private System.Windows.Forms.Panel panel3;
			private DevExpress.XtraEditors.GroupControl FieldGroupControl;
			private FieldPanelEx FieldPanel;
			private DevExpress.XtraEditors.GroupControl PreviewGroupControl;
			private DevExpress.XtraGrid.GridControl GridPreview;
			private DevExpress.XtraGrid.Views.Grid.GridView GridViewPreview;
			private DevExpress.XtraEditors.GroupControl FileGroupControl;
			private System.Windows.Forms.Panel panel15;
			private System.Windows.Forms.Panel panel14;
			private System.Windows.Forms.Panel panel19;
			private System.Windows.Forms.Panel panel18;
			private System.Windows.Forms.Panel panel17;
			private System.Windows.Forms.Panel panel16;
			private System.Windows.Forms.Panel panel8;
			private System.Windows.Forms.Panel panel7;
			private System.Windows.Forms.Panel panel20;
			private DevExpress.XtraEditors.GroupControl ConfigGroupControl;
			private DevExpress.XtraEditors.SimpleButton BtnConfigManager;
			private System.Windows.Forms.Panel panel21;
			private System.Windows.Forms.Panel panel22;
			private DevExpress.XtraEditors.SimpleButton BtnConfigSave;
			internal DevExpress.XtraEditors.ToggleSwitch UnitToggleSwitch;

			private System.ComponentModel.IContainer components = null;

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
				this.DataGroupControl = new DevExpress.XtraEditors.GroupControl();
				this.panel8 = new System.Windows.Forms.Panel();
				this.panel2 = new System.Windows.Forms.Panel();
				this.panel1 = new System.Windows.Forms.Panel();
				this.panel17 = new System.Windows.Forms.Panel();
				this.panel16 = new System.Windows.Forms.Panel();
				this.panel7 = new System.Windows.Forms.Panel();
				this.panel13 = new System.Windows.Forms.Panel();
				this.panel12 = new System.Windows.Forms.Panel();
				this.panel20 = new System.Windows.Forms.Panel();
				this.panel11 = new System.Windows.Forms.Panel();
				this.panel19 = new System.Windows.Forms.Panel();
				this.panel18 = new System.Windows.Forms.Panel();
				this.panel10 = new System.Windows.Forms.Panel();
				this.panel9 = new System.Windows.Forms.Panel();
				this.panel6 = new System.Windows.Forms.Panel();
				this.panel3 = new System.Windows.Forms.Panel();
				this.panel5 = new System.Windows.Forms.Panel();
				this.panel4 = new System.Windows.Forms.Panel();
				this.UnitToggleSwitch = new DevExpress.XtraEditors.ToggleSwitch();
				this.FieldGroupControl = new DevExpress.XtraEditors.GroupControl();
				this.FieldPanel = new Solrozo.BaseUI.Component.FieldPanelEx();
				this.PreviewGroupControl = new DevExpress.XtraEditors.GroupControl();
				this.GridPreview = new DevExpress.XtraGrid.GridControl();
				this.GridViewPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.FileGroupControl = new DevExpress.XtraEditors.GroupControl();
				this.panel15 = new System.Windows.Forms.Panel();
				this.panel14 = new System.Windows.Forms.Panel();
				this.ConfigGroupControl = new DevExpress.XtraEditors.GroupControl();
				this.BtnConfigSave = new DevExpress.XtraEditors.SimpleButton();
				this.BtnConfigManager = new DevExpress.XtraEditors.SimpleButton();
				this.panel21 = new System.Windows.Forms.Panel();
				this.panel22 = new System.Windows.Forms.Panel();
				((System.ComponentModel.ISupportInitialize)(this.DataGroupControl)).BeginInit();
				this.DataGroupControl.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.UnitToggleSwitch.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.FieldGroupControl)).BeginInit();
				this.FieldGroupControl.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.PreviewGroupControl)).BeginInit();
				this.PreviewGroupControl.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.GridPreview)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.GridViewPreview)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.FileGroupControl)).BeginInit();
				this.FileGroupControl.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.ConfigGroupControl)).BeginInit();
				this.ConfigGroupControl.SuspendLayout();
				this.SuspendLayout();
				// 
				// DataGroupControl
				// 
				this.DataGroupControl.Controls.Add(this.panel8);
				this.DataGroupControl.Controls.Add(this.panel2);
				this.DataGroupControl.Controls.Add(this.panel1);
				this.DataGroupControl.Controls.Add(this.panel17);
				this.DataGroupControl.Controls.Add(this.panel16);
				this.DataGroupControl.Controls.Add(this.panel7);
				this.DataGroupControl.Controls.Add(this.panel13);
				this.DataGroupControl.Controls.Add(this.panel12);
				this.DataGroupControl.Controls.Add(this.panel20);
				this.DataGroupControl.Controls.Add(this.panel11);
				this.DataGroupControl.Controls.Add(this.panel19);
				this.DataGroupControl.Controls.Add(this.panel18);
				this.DataGroupControl.Controls.Add(this.panel10);
				this.DataGroupControl.Controls.Add(this.panel9);
				this.DataGroupControl.Controls.Add(this.panel6);
				this.DataGroupControl.Controls.Add(this.panel3);
				this.DataGroupControl.Controls.Add(this.panel5);
				this.DataGroupControl.Controls.Add(this.panel4);
				this.DataGroupControl.Location = new System.Drawing.Point(8, 88);
				this.DataGroupControl.Name = "DataGroupControl";
				this.DataGroupControl.Size = new System.Drawing.Size(496, 216);
				this.DataGroupControl.TabIndex = 0;
				this.DataGroupControl.Text = "Data Management";
				// 
				// panel8
				// 
				this.panel8.Location = new System.Drawing.Point(224, 56);
				this.panel8.Name = "panel8";
				this.panel8.Size = new System.Drawing.Size(72, 24);
				this.panel8.TabIndex = 4;
				// 
				// panel2
				// 
				this.panel2.Location = new System.Drawing.Point(200, 144);
				this.panel2.Name = "panel2";
				this.panel2.Size = new System.Drawing.Size(40, 24);
				this.panel2.TabIndex = 1;
				// 
				// panel1
				// 
				this.panel1.Location = new System.Drawing.Point(8, 144);
				this.panel1.Name = "panel1";
				this.panel1.Size = new System.Drawing.Size(184, 24);
				this.panel1.TabIndex = 0;
				// 
				// panel17
				// 
				this.panel17.Location = new System.Drawing.Point(200, 168);
				this.panel17.Name = "panel17";
				this.panel17.Size = new System.Drawing.Size(40, 24);
				this.panel17.TabIndex = 2;
				// 
				// panel16
				// 
				this.panel16.Location = new System.Drawing.Point(8, 168);
				this.panel16.Name = "panel16";
				this.panel16.Size = new System.Drawing.Size(184, 24);
				this.panel16.TabIndex = 1;
				// 
				// panel7
				// 
				this.panel7.Location = new System.Drawing.Point(200, 56);
				this.panel7.Name = "panel7";
				this.panel7.Size = new System.Drawing.Size(24, 24);
				this.panel7.TabIndex = 3;
				// 
				// panel13
				// 
				this.panel13.Location = new System.Drawing.Point(304, 80);
				this.panel13.Name = "panel13";
				this.panel13.Size = new System.Drawing.Size(64, 24);
				this.panel13.TabIndex = 7;
				// 
				// panel12
				// 
				this.panel12.Location = new System.Drawing.Point(224, 80);
				this.panel12.Name = "panel12";
				this.panel12.Size = new System.Drawing.Size(72, 24);
				this.panel12.TabIndex = 6;
				// 
				// panel20
				// 
				this.panel20.Location = new System.Drawing.Point(8, 32);
				this.panel20.Name = "panel20";
				this.panel20.Size = new System.Drawing.Size(184, 24);
				this.panel20.TabIndex = 4;
				// 
				// panel11
				// 
				this.panel11.Location = new System.Drawing.Point(200, 80);
				this.panel11.Name = "panel11";
				this.panel11.Size = new System.Drawing.Size(24, 24);
				this.panel11.TabIndex = 5;
				// 
				// panel19
				// 
				this.panel19.Location = new System.Drawing.Point(200, 120);
				this.panel19.Name = "panel19";
				this.panel19.Size = new System.Drawing.Size(168, 24);
				this.panel19.TabIndex = 3;
				// 
				// panel18
				// 
				this.panel18.Location = new System.Drawing.Point(8, 120);
				this.panel18.Name = "panel18";
				this.panel18.Size = new System.Drawing.Size(184, 24);
				this.panel18.TabIndex = 2;
				// 
				// panel10
				// 
				this.panel10.Location = new System.Drawing.Point(328, 56);
				this.panel10.Name = "panel10";
				this.panel10.Size = new System.Drawing.Size(72, 24);
				this.panel10.TabIndex = 5;
				// 
				// panel9
				// 
				this.panel9.Location = new System.Drawing.Point(304, 56);
				this.panel9.Name = "panel9";
				this.panel9.Size = new System.Drawing.Size(24, 24);
				this.panel9.TabIndex = 4;
				// 
				// panel6
				// 
				this.panel6.Location = new System.Drawing.Point(328, 32);
				this.panel6.Name = "panel6";
				this.panel6.Size = new System.Drawing.Size(72, 24);
				this.panel6.TabIndex = 3;
				// 
				// panel3
				// 
				this.panel3.Location = new System.Drawing.Point(200, 32);
				this.panel3.Name = "panel3";
				this.panel3.Size = new System.Drawing.Size(24, 24);
				this.panel3.TabIndex = 1;
				// 
				// panel5
				// 
				this.panel5.Location = new System.Drawing.Point(304, 32);
				this.panel5.Name = "panel5";
				this.panel5.Size = new System.Drawing.Size(24, 24);
				this.panel5.TabIndex = 2;
				// 
				// panel4
				// 
				this.panel4.Location = new System.Drawing.Point(224, 32);
				this.panel4.Name = "panel4";
				this.panel4.Size = new System.Drawing.Size(72, 24);
				this.panel4.TabIndex = 2;
				// 
				// UnitToggleSwitch
				// 
				this.UnitToggleSwitch.Location = new System.Drawing.Point(16, 280);
				this.UnitToggleSwitch.Name = "UnitToggleSwitch";
				this.UnitToggleSwitch.Properties.OffText = "Off";
				this.UnitToggleSwitch.Properties.OnText = "On";
				this.UnitToggleSwitch.Size = new System.Drawing.Size(184, 18);
				this.UnitToggleSwitch.TabIndex = 35;
				// 
				// FieldGroupControl
				// 
				this.FieldGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
				this.FieldGroupControl.Controls.Add(this.FieldPanel);
				this.FieldGroupControl.Location = new System.Drawing.Point(512, 88);
				this.FieldGroupControl.Name = "FieldGroupControl";
				this.FieldGroupControl.Size = new System.Drawing.Size(472, 216);
				this.FieldGroupControl.TabIndex = 3;
				this.FieldGroupControl.Text = "Field - Column";
				// 
				// FieldPanel
				// 
				this.FieldPanel.AutoScroll = true;
				this.FieldPanel.Location = new System.Drawing.Point(32, 40);
				this.FieldPanel.Name = "FieldPanel";
				this.FieldPanel.Size = new System.Drawing.Size(144, 88);
				this.FieldPanel.TabIndex = 0;
				// 
				// PreviewGroupControl
				// 
				this.PreviewGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
				this.PreviewGroupControl.Controls.Add(this.GridPreview);
				this.PreviewGroupControl.Location = new System.Drawing.Point(8, 312);
				this.PreviewGroupControl.Name = "PreviewGroupControl";
				this.PreviewGroupControl.Size = new System.Drawing.Size(976, 208);
				this.PreviewGroupControl.TabIndex = 4;
				this.PreviewGroupControl.Text = "Data Preview";
				// 
				// GridPreview
				// 
				this.GridPreview.Cursor = System.Windows.Forms.Cursors.Default;
				this.GridPreview.Location = new System.Drawing.Point(192, 24);
				this.GridPreview.MainView = this.GridViewPreview;
				this.GridPreview.Name = "GridPreview";
				this.GridPreview.Size = new System.Drawing.Size(408, 144);
				this.GridPreview.TabIndex = 2;
				this.GridPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewPreview});
				// 
				// GridViewPreview
				// 
				this.GridViewPreview.GridControl = this.GridPreview;
				this.GridViewPreview.Name = "GridViewPreview";
				this.GridViewPreview.OptionsCustomization.AllowFilter = false;
				this.GridViewPreview.OptionsCustomization.AllowGroup = false;
				this.GridViewPreview.OptionsCustomization.AllowSort = false;
				this.GridViewPreview.OptionsView.ColumnAutoWidth = false;
				this.GridViewPreview.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
				this.GridViewPreview.OptionsView.ShowGroupPanel = false;
				// 
				// FileGroupControl
				// 
				this.FileGroupControl.Controls.Add(this.panel15);
				this.FileGroupControl.Controls.Add(this.panel14);
				this.FileGroupControl.Location = new System.Drawing.Point(8, 8);
				this.FileGroupControl.Name = "FileGroupControl";
				this.FileGroupControl.Size = new System.Drawing.Size(496, 64);
				this.FileGroupControl.TabIndex = 5;
				this.FileGroupControl.Text = "File Management";
				// 
				// panel15
				// 
				this.panel15.Location = new System.Drawing.Point(200, 32);
				this.panel15.Name = "panel15";
				this.panel15.Size = new System.Drawing.Size(280, 24);
				this.panel15.TabIndex = 2;
				// 
				// panel14
				// 
				this.panel14.Location = new System.Drawing.Point(8, 32);
				this.panel14.Name = "panel14";
				this.panel14.Size = new System.Drawing.Size(184, 24);
				this.panel14.TabIndex = 1;
				// 
				// ConfigGroupControl
				// 
				this.ConfigGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
				this.ConfigGroupControl.Controls.Add(this.BtnConfigSave);
				this.ConfigGroupControl.Controls.Add(this.BtnConfigManager);
				this.ConfigGroupControl.Controls.Add(this.panel21);
				this.ConfigGroupControl.Controls.Add(this.panel22);
				this.ConfigGroupControl.Location = new System.Drawing.Point(512, 8);
				this.ConfigGroupControl.Name = "ConfigGroupControl";
				this.ConfigGroupControl.Size = new System.Drawing.Size(472, 64);
				this.ConfigGroupControl.TabIndex = 6;
				this.ConfigGroupControl.Text = "Config Management";
				// 
				// BtnConfigSave
				// 
				this.BtnConfigSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
				this.BtnConfigSave.Location = new System.Drawing.Point(360, 32);
				this.BtnConfigSave.Name = "BtnConfigSave";
				this.BtnConfigSave.Size = new System.Drawing.Size(104, 24);
				this.BtnConfigSave.TabIndex = 4;
				this.BtnConfigSave.Text = "Sauver ...";
				this.BtnConfigSave.Click += new System.EventHandler(this.BtnConfigSave_Click);
				// 
				// BtnConfigManager
				// 
				this.BtnConfigManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
				this.BtnConfigManager.Location = new System.Drawing.Point(248, 32);
				this.BtnConfigManager.Name = "BtnConfigManager";
				this.BtnConfigManager.Size = new System.Drawing.Size(104, 24);
				this.BtnConfigManager.TabIndex = 3;
				this.BtnConfigManager.Text = "Gerer les config.";
				this.BtnConfigManager.Click += new System.EventHandler(this.BtnConfigManager_Click);
				// 
				// panel21
				// 
				this.panel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
				this.panel21.Location = new System.Drawing.Point(88, 32);
				this.panel21.Name = "panel21";
				this.panel21.Size = new System.Drawing.Size(152, 24);
				this.panel21.TabIndex = 2;
				// 
				// panel22
				// 
				this.panel22.Location = new System.Drawing.Point(8, 32);
				this.panel22.Name = "panel22";
				this.panel22.Size = new System.Drawing.Size(72, 24);
				this.panel22.TabIndex = 1;
				// 
				// CsvImporterControl
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.Controls.Add(this.UnitToggleSwitch);
				this.Controls.Add(this.ConfigGroupControl);
				this.Controls.Add(this.FileGroupControl);
				this.Controls.Add(this.PreviewGroupControl);
				this.Controls.Add(this.FieldGroupControl);
				this.Controls.Add(this.DataGroupControl);
				this.Name = "CsvImporterControl";
				this.Size = new System.Drawing.Size(993, 529);
				((System.ComponentModel.ISupportInitialize)(this.DataGroupControl)).EndInit();
				this.DataGroupControl.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.UnitToggleSwitch.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.FieldGroupControl)).EndInit();
				this.FieldGroupControl.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.PreviewGroupControl)).EndInit();
				this.PreviewGroupControl.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.GridPreview)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.GridViewPreview)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.FileGroupControl)).EndInit();
				this.FileGroupControl.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.ConfigGroupControl)).EndInit();
				this.ConfigGroupControl.ResumeLayout(false);
				this.ResumeLayout(false);

			}

			#endregion
		}
	}

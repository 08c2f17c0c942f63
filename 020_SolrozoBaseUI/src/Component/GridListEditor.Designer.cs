namespace Solrozo.BaseUI.Component
{
    partial class GridListEditor
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel LeftPanel;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Panel PanelBtnDown;
        private System.Windows.Forms.Panel PanelBtnUp;
        private System.Windows.Forms.Panel PanelBtn4;
        private System.Windows.Forms.Panel PanelBtn3;
        private System.Windows.Forms.Panel PanelBtn2;
        private System.Windows.Forms.Panel PanelBtn1;
        private System.Windows.Forms.Panel ErrorMessagePanel;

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
            this.Grid = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.ErrorMessagePanel = new System.Windows.Forms.Panel();
            this.PanelBtn4 = new System.Windows.Forms.Panel();
            this.PanelBtn3 = new System.Windows.Forms.Panel();
            this.PanelBtn2 = new System.Windows.Forms.Panel();
            this.PanelBtn1 = new System.Windows.Forms.Panel();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.PanelBtnDown = new System.Windows.Forms.Panel();
            this.PanelBtnUp = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // Grid
            //
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.Location = new System.Drawing.Point(32, 0);
            this.Grid.MainView = this.GridView;
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(696, 336);
            this.Grid.TabIndex = 0;
            this.Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            this.Grid.ProcessGridKey += Grid_ProcessGridKey;
            //
            // GridView
            //
            this.GridView.GridControl = this.Grid;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowFilter = false;
            this.GridView.OptionsCustomization.AllowGroup = false;
            this.GridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.GridView.OptionsDetail.EnableMasterViewMode = false;
            this.GridView.OptionsMenu.EnableColumnMenu = false;
            this.GridView.OptionsMenu.EnableFooterMenu = false;
            this.GridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.GridView.OptionsView.ShowGroupPanel = false;
            this.GridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.GridView_CustomDrawColumnHeader);
            this.GridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView_CustomDrawCell);
            this.GridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridView_SelectionChanged);
            this.GridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GridView_ShowingEditor);
            this.GridView.ShownEditor += new System.EventHandler(this.GridView_ShownEditor);
            this.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridView_FocusedRowChanged);
            this.GridView.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            this.GridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.GridView_ValidatingEditor);
            //
            // BottomPanel
            //
            this.BottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                                                                            )));
            this.BottomPanel.Controls.Add(this.ErrorMessagePanel);
            this.BottomPanel.Controls.Add(this.PanelBtn4);
            this.BottomPanel.Controls.Add(this.PanelBtn3);
            this.BottomPanel.Controls.Add(this.PanelBtn2);
            this.BottomPanel.Controls.Add(this.PanelBtn1);
            this.BottomPanel.Location = new System.Drawing.Point(32, 336);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(616, 32);
            this.BottomPanel.TabIndex = 1;
            this.BottomPanel.Visible = false;
            //
            // ErrorMessagePanel
            //
            this.ErrorMessagePanel.Location = new System.Drawing.Point(480, 8);
            this.ErrorMessagePanel.Name = "ErrorMessagePanel";
            this.ErrorMessagePanel.Size = new System.Drawing.Size(120, 24);
            this.ErrorMessagePanel.TabIndex = 4;
            //
            // PanelBtn4
            //
            this.PanelBtn4.Location = new System.Drawing.Point(360, 8);
            this.PanelBtn4.Name = "panel4";
            this.PanelBtn4.Size = new System.Drawing.Size(112, 24);
            this.PanelBtn4.TabIndex = 3;
            //
            // PanelBtn3
            //
            this.PanelBtn3.Location = new System.Drawing.Point(240, 8);
            this.PanelBtn3.Name = "panel3";
            this.PanelBtn3.Size = new System.Drawing.Size(112, 24);
            this.PanelBtn3.TabIndex = 2;
            //
            // PanelBtn2
            //
            this.PanelBtn2.Location = new System.Drawing.Point(120, 8);
            this.PanelBtn2.Name = "panel2";
            this.PanelBtn2.Size = new System.Drawing.Size(112, 24);
            this.PanelBtn2.TabIndex = 1;
            //
            // LeftPanel
            //
            this.LeftPanel.Controls.Add(this.PanelBtnDown);
            this.LeftPanel.Controls.Add(this.PanelBtnUp);
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(32, 368);
            this.LeftPanel.TabIndex = 2;
            this.LeftPanel.Visible = false;
            //
            // PanelBtnDown
            //
            this.PanelBtnDown.Location = new System.Drawing.Point(0, 32);
            this.PanelBtnDown.Name = "panel6";
            this.PanelBtnDown.Size = new System.Drawing.Size(24, 24);
            this.PanelBtnDown.TabIndex = 2;
            //
            // PanelBtnUp
            //
            this.PanelBtnUp.Location = new System.Drawing.Point(0, 0);
            this.PanelBtnUp.Name = "panel5";
            this.PanelBtnUp.Size = new System.Drawing.Size(24, 24);
            this.PanelBtnUp.TabIndex = 1;
            //
            // PanelBtn1
            //
            this.PanelBtn1.Location = new System.Drawing.Point(0, 8);
            this.PanelBtn1.Name = "panel1";
            this.PanelBtn1.Size = new System.Drawing.Size(112, 24);
            this.PanelBtn1.TabIndex = 0;
            //
            // GridListEditor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.Grid);
            this.Name = "GridListEditor";
            this.Size = new System.Drawing.Size(729, 369);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraGrid.GridControl Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
    }
}

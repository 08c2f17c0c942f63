namespace Solrozo.BaseUI
{
    partial class ChatEditor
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
            this.ChatGrid = new DevExpress.XtraGrid.GridControl();
            this.ChatView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FormattedContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.SentTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnSend = new DevExpress.XtraEditors.SimpleButton();
            this.TxMessage = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ChatGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChatView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxMessage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ChatGrid
            // 
            this.ChatGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChatGrid.Location = new System.Drawing.Point(0, 0);
            this.ChatGrid.MainView = this.ChatView;
            this.ChatGrid.Name = "ChatGrid";
            this.ChatGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemMemoEdit});
            this.ChatGrid.Size = new System.Drawing.Size(344, 424);
            this.ChatGrid.TabIndex = 0;
            this.ChatGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ChatView});
            // 
            // ChatView
            // 
            this.ChatView.ActiveFilterEnabled = false;
            this.ChatView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FormattedContent,
            this.SentTime});
            this.ChatView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.ChatView.GridControl = this.ChatGrid;
            this.ChatView.Name = "ChatView";
            this.ChatView.OptionsBehavior.ReadOnly = true;
            this.ChatView.OptionsCustomization.AllowColumnMoving = false;
            this.ChatView.OptionsCustomization.AllowColumnResizing = false;
            this.ChatView.OptionsCustomization.AllowFilter = false;
            this.ChatView.OptionsCustomization.AllowGroup = false;
            this.ChatView.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.False;
            this.ChatView.OptionsCustomization.AllowQuickHideColumns = false;
            this.ChatView.OptionsCustomization.AllowSort = false;
            this.ChatView.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.ChatView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.ChatView.OptionsFilter.AllowFilterEditor = false;
            this.ChatView.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.ChatView.OptionsFilter.AllowMRUFilterList = false;
            this.ChatView.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.ChatView.OptionsFind.AllowFindPanel = false;
            this.ChatView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ChatView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.ChatView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.ChatView.OptionsView.RowAutoHeight = true;
            this.ChatView.OptionsView.ShowColumnHeaders = false;
            this.ChatView.OptionsView.ShowGroupPanel = false;
            this.ChatView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.ChatView.OptionsView.ShowIndicator = false;
            this.ChatView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.ChatView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(ChatView_CustomDrawCell);
            this.ChatView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(ChatView_RowCellStyle);
            this.ChatView.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(ChatView_RowCellDefaultAlignment);
            // 
            // FormattedContent
            // 
            this.FormattedContent.AppearanceCell.Options.UseTextOptions = true;
            this.FormattedContent.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.FormattedContent.Caption = "FormattedContent";
            this.FormattedContent.ColumnEdit = this.RepositoryItemMemoEdit;
            this.FormattedContent.FieldName = "FormattedContent";
            this.FormattedContent.Name = "FormattedContent";
            this.FormattedContent.OptionsColumn.AllowEdit = false;
            this.FormattedContent.OptionsColumn.AllowFocus = false;
            this.FormattedContent.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.FormattedContent.OptionsColumn.AllowIncrementalSearch = false;
            this.FormattedContent.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.FormattedContent.OptionsColumn.AllowMove = false;
            this.FormattedContent.OptionsColumn.AllowShowHide = false;
            this.FormattedContent.OptionsColumn.AllowSize = false;
            this.FormattedContent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.FormattedContent.OptionsColumn.ReadOnly = true;
            this.FormattedContent.Visible = true;
            this.FormattedContent.VisibleIndex = 0;
            // 
            // RepositoryItemMemoEdit
            // 
            this.RepositoryItemMemoEdit.Appearance.Options.UseTextOptions = true;
            this.RepositoryItemMemoEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.RepositoryItemMemoEdit.Name = "RepositoryItemMemoEdit";
            this.RepositoryItemMemoEdit.Padding = new System.Windows.Forms.Padding(8);
            // 
            // SentTime
            // 
            this.SentTime.Caption = "SentTime";
            this.SentTime.FieldName = "SentTime";
            this.SentTime.Name = "SentTime";
            // 
            // BtnSend
            // 
            this.BtnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSend.Location = new System.Drawing.Point(264, 472);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.Size = new System.Drawing.Size(80, 23);
            this.BtnSend.TabIndex = 2;
            this.BtnSend.Text = "Envoyer";
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // TxMessage
            // 
            this.TxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxMessage.Location = new System.Drawing.Point(0, 432);
            this.TxMessage.Name = "TxMessage";
            this.TxMessage.Size = new System.Drawing.Size(256, 64);
            this.TxMessage.TabIndex = 4;
            this.TxMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxMessage_KeyDown);
            // 
            // ChatEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TxMessage);
            this.Controls.Add(this.BtnSend);
            this.Controls.Add(this.ChatGrid);
            this.Name = "ChatEditor";
            this.Size = new System.Drawing.Size(344, 497);
            ((System.ComponentModel.ISupportInitialize)(this.ChatGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChatView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxMessage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl ChatGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ChatView;
        private DevExpress.XtraGrid.Columns.GridColumn FormattedContent;
        private DevExpress.XtraGrid.Columns.GridColumn SentTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit RepositoryItemMemoEdit;
        private DevExpress.XtraEditors.SimpleButton BtnSend;
        private DevExpress.XtraEditors.MemoEdit TxMessage;
    }
}

namespace Solrozo.BaseUI.AlertView
{
	partial class AlertViewerForm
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ContextualMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.EraseAllButton = new System.Windows.Forms.ToolStripMenuItem();
			this.GridListEditor = new Solrozo.BaseUI.Component.GridListEditor();
			this.ContextualMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContextualMenu
			// 
			this.ContextualMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.EraseAllButton});
			this.ContextualMenu.Name = "contextMenuStrip1";
			this.ContextualMenu.Size = new System.Drawing.Size(181, 48);
			this.ContextualMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip_Opening);
			// 
			// EraseAllButton
			// 
			this.EraseAllButton.Name = "EraseAllButton";
			this.EraseAllButton.Size = new System.Drawing.Size(180, 22);
			this.EraseAllButton.Text = "Effacer";
			this.EraseAllButton.Click += new System.EventHandler(this.EraseAllButton_Click);
			// 
			// GridListEditor
			// 
			this.GridListEditor.AllowFilter = false;
			this.GridListEditor.AllowGroup = false;
			this.GridListEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.GridListEditor.ColumnAutoWidth = true;
			this.GridListEditor.ContextMenuStrip = this.ContextualMenu;
			this.GridListEditor.EnableAppearanceFocusedRow = true;
			this.GridListEditor.EnableColumnMenu = false;
			this.GridListEditor.Location = new System.Drawing.Point(8, 8);
			this.GridListEditor.MultiSelect = false;
			this.GridListEditor.Name = "GridListEditor";
			this.GridListEditor.ReadOnly = false;
			this.GridListEditor.ShowAllSelectButton = false;
			this.GridListEditor.ShowAutoFilterRowItem = false;
			this.GridListEditor.ShowErrorMessage = false;
			this.GridListEditor.ShowGroupPanel = false;
			this.GridListEditor.ShowRankingButton = false;
			this.GridListEditor.ShowRowIndicator = true;
			this.GridListEditor.Size = new System.Drawing.Size(632, 360);
			this.GridListEditor.TabIndex = 0;
			// 
			// AlertViewerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(649, 377);
			this.Controls.Add(this.GridListEditor);
			this.Name = "AlertViewerForm";
			this.Text = "AlertViewerForm";
			this.ContextualMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private Solrozo.BaseUI.Component.GridListEditor GridListEditor;
		private System.Windows.Forms.ContextMenuStrip ContextualMenu;
		private System.Windows.Forms.ToolStripMenuItem EraseAllButton;
	}
}

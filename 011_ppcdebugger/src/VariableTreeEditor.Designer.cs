namespace ppcdebugger
{
    partial class VariableTreeEditor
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
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControlEdit = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClear = new DevExpress.XtraEditors.SimpleButton();
            this.textEditVarName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEdit)).BeginInit();
            this.panelControlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVarName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Location = new System.Drawing.Point(3, 3);
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] {
            "a1"}, -1);
            this.treeList1.AppendNode(new object[] {
            "a11"}, 0);
            this.treeList1.AppendNode(new object[] {
            "b1"}, -1);
            this.treeList1.AppendNode(new object[] {
            "b11"}, 2);
            this.treeList1.EndUnboundLoad();
            this.treeList1.Size = new System.Drawing.Size(437, 397);
            this.treeList1.TabIndex = 1;
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 52;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // panelControlEdit
            // 
            this.panelControlEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControlEdit.Controls.Add(this.simpleButtonAdd);
            this.panelControlEdit.Controls.Add(this.simpleButtonRemove);
            this.panelControlEdit.Controls.Add(this.simpleButtonClear);
            this.panelControlEdit.Controls.Add(this.textEditVarName);
            this.panelControlEdit.Location = new System.Drawing.Point(3, 401);
            this.panelControlEdit.Name = "panelControlEdit";
            this.panelControlEdit.Size = new System.Drawing.Size(437, 33);
            this.panelControlEdit.TabIndex = 57;
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAdd.Location = new System.Drawing.Point(131, 3);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(32, 23);
            this.simpleButtonAdd.TabIndex = 59;
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonRemove.Location = new System.Drawing.Point(51, 3);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Size = new System.Drawing.Size(49, 23);
            this.simpleButtonRemove.TabIndex = 58;
            this.simpleButtonRemove.Text = "Remove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // simpleButtonClear
            // 
            this.simpleButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonClear.Location = new System.Drawing.Point(5, 3);
            this.simpleButtonClear.Name = "simpleButtonClear";
            this.simpleButtonClear.Size = new System.Drawing.Size(40, 23);
            this.simpleButtonClear.TabIndex = 57;
            this.simpleButtonClear.Text = "Clear";
            this.simpleButtonClear.Click += new System.EventHandler(this.simpleButtonClear_Click);
            // 
            // textEditVarName
            // 
            this.textEditVarName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditVarName.Location = new System.Drawing.Point(167, 5);
            this.textEditVarName.Name = "textEditVarName";
            this.textEditVarName.Size = new System.Drawing.Size(268, 20);
            this.textEditVarName.TabIndex = 54;
            // 
            // VariableTreeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlEdit);
            this.Controls.Add(this.treeList1);
            this.Name = "VariableTreeEditor";
            this.Size = new System.Drawing.Size(440, 437);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEdit)).EndInit();
            this.panelControlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditVarName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.PanelControl panelControlEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClear;
        private DevExpress.XtraEditors.TextEdit textEditVarName;
    }
}

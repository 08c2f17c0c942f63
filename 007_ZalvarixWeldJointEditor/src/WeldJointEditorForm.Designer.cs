namespace Zalvarix.WeldJointEditor;

partial class WeldJointEditorForm {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    
    private DevExpress.XtraEditors.SimpleButton BtnOk;
    private DevExpress.XtraEditors.SimpleButton BtnCancel;
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    private System.Windows.Forms.Panel BathAnglePanel;
    private System.Windows.Forms.Panel BathAngleLabelPanel;
    private System.Windows.Forms.Panel ApothemPanel;
    private System.Windows.Forms.Panel ApothemLabelPanel;
    private System.Windows.Forms.Panel GeometryPanel;
    private System.Windows.Forms.Panel GeometryLabelPanel;
    private System.Windows.Forms.Panel ReferencePanel;
    private System.Windows.Forms.Panel ReferenceLabelPanel;
    private DevExpress.XtraTab.XtraTabControl WeldTabControl;
    private DevExpress.XtraTab.XtraTabPage WeldPassPage;
    private DevExpress.XtraEditors.SimpleButton BtnDeleteWeldPass;
    private DevExpress.XtraEditors.SimpleButton BtnAddWeldPass;
    private System.Windows.Forms.Panel WeldPassPanel;
    private DevExpress.XtraTab.XtraTabPage GeometryPage;
    private System.Windows.Forms.Panel GraphicPanel;
        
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
        components = new System.ComponentModel.Container();
        splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
        WeldTabControl = new DevExpress.XtraTab.XtraTabControl();
        WeldPassPage = new DevExpress.XtraTab.XtraTabPage();
        BtnDeleteWeldPass = new DevExpress.XtraEditors.SimpleButton();
        BtnAddWeldPass = new DevExpress.XtraEditors.SimpleButton();
        WeldPassPanel = new System.Windows.Forms.Panel();
        GeometryPage = new DevExpress.XtraTab.XtraTabPage();
        BathAnglePanel = new System.Windows.Forms.Panel();
        BathAngleLabelPanel = new System.Windows.Forms.Panel();
        ApothemPanel = new System.Windows.Forms.Panel();
        ApothemLabelPanel = new System.Windows.Forms.Panel();
        GeometryPanel = new System.Windows.Forms.Panel();
        GeometryLabelPanel = new System.Windows.Forms.Panel();
        ReferencePanel = new System.Windows.Forms.Panel();
        ReferenceLabelPanel = new System.Windows.Forms.Panel();
        GraphicPanel = new System.Windows.Forms.Panel();
        BtnOk = new DevExpress.XtraEditors.SimpleButton();
        BtnCancel = new DevExpress.XtraEditors.SimpleButton();
        dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);

        ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
        splitContainerControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)WeldTabControl).BeginInit();
        WeldTabControl.SuspendLayout();
        WeldPassPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dxErrorProvider1).BeginInit();
        SuspendLayout();

        splitContainerControl1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
        splitContainerControl1.Location = new System.Drawing.Point(0, 0);
        splitContainerControl1.Name = "splitContainerControl1";
        splitContainerControl1.Panel1.Controls.Add(this.WeldTabControl);
        splitContainerControl1.Panel1.Controls.Add(this.BathAnglePanel);
        splitContainerControl1.Panel1.Controls.Add(this.BathAngleLabelPanel);
        splitContainerControl1.Panel1.Controls.Add(this.ApothemPanel);
        splitContainerControl1.Panel1.Controls.Add(this.ApothemLabelPanel);
        splitContainerControl1.Panel1.Controls.Add(this.GeometryPanel);
        splitContainerControl1.Panel1.Controls.Add(this.GeometryLabelPanel);
        splitContainerControl1.Panel1.Controls.Add(this.ReferencePanel);
        splitContainerControl1.Panel1.Controls.Add(this.ReferenceLabelPanel);
        splitContainerControl1.Panel1.Text = "Panel1";
        splitContainerControl1.Panel2.Controls.Add(this.GraphicPanel);
        splitContainerControl1.Panel2.Text = "Panel2";
        splitContainerControl1.Size = new System.Drawing.Size(1029, 381);
        splitContainerControl1.SplitterPosition = 659;
        splitContainerControl1.TabIndex = 0;
        splitContainerControl1.Text = "splitContainerControl1";

        WeldTabControl.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        WeldTabControl.Location = new System.Drawing.Point(8, 64);
        WeldTabControl.Name = "WeldTabControl";
        WeldTabControl.SelectedTabPage = this.WeldPassPage;
        WeldTabControl.Size = new System.Drawing.Size(648, 312);
        WeldTabControl.TabIndex = 21;
        WeldTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.WeldPassPage, this.GeometryPage });

        WeldPassPage.Controls.Add(this.BtnDeleteWeldPass);
        WeldPassPage.Controls.Add(this.BtnAddWeldPass);
        WeldPassPage.Controls.Add(this.WeldPassPanel);
        WeldPassPage.Name = "WeldPassPage";
        WeldPassPage.Size = new System.Drawing.Size(646, 287);
        WeldPassPage.Text = "xtraTabPage1";

        BtnDeleteWeldPass.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        BtnDeleteWeldPass.Location = new System.Drawing.Point(120, 256);
        BtnDeleteWeldPass.Name = "BtnDeleteWeldPass";
        BtnDeleteWeldPass.Size = new System.Drawing.Size(104, 24);
        BtnDeleteWeldPass.TabIndex = 23;
        BtnDeleteWeldPass.Text = "Supprimer";
        BtnDeleteWeldPass.Click += BtnDeleteWeldPass_Click;
            
        BtnAddWeldPass.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        BtnAddWeldPass.Location = new System.Drawing.Point(8, 256);
        BtnAddWeldPass.Name = "BtnAddWeldPass";
        BtnAddWeldPass.Size = new System.Drawing.Size(104, 24);
        BtnAddWeldPass.TabIndex = 22;
        BtnAddWeldPass.Text = "Ajouter";
        BtnAddWeldPass.Click += BtnAddWeldPass_Click;
            

        WeldPassPanel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
        WeldPassPanel.Location = new System.Drawing.Point(8, 8);
        WeldPassPanel.Name = "WeldPassPanel";
        WeldPassPanel.Size = new System.Drawing.Size(624, 240);
        WeldPassPanel.TabIndex = 21;

        GeometryPage.Name = "GeometryPage";
        GeometryPage.Size = new System.Drawing.Size(646, 287);
        GeometryPage.Text = "xtraTabPage2";

        BathAnglePanel.Location = new System.Drawing.Point(432, 32);
        BathAnglePanel.Name = "BathAnglePanel";
        BathAnglePanel.Size = new System.Drawing.Size(136, 24);
        BathAnglePanel.TabIndex = 17;

        BathAngleLabelPanel.Location = new System.Drawing.Point(296, 32);
        BathAngleLabelPanel.Name = "BathAngleLabelPanel";
        BathAngleLabelPanel.Size = new System.Drawing.Size(136, 24);
        BathAngleLabelPanel.TabIndex = 16;

        ApothemPanel.Location = new System.Drawing.Point(144, 32);
        ApothemPanel.Name = "ApothemPanel";
        ApothemPanel.Size = new System.Drawing.Size(136, 24);
        ApothemPanel.TabIndex = 15;

        ApothemLabelPanel.Location = new System.Drawing.Point(8, 32);
        ApothemLabelPanel.Name = "ApothemLabelPanel";
        ApothemLabelPanel.Size = new System.Drawing.Size(136, 24);
        ApothemLabelPanel.TabIndex = 14;

        GeometryPanel.Location = new System.Drawing.Point(144, 8);
        GeometryPanel.Name = "GeometryPanel";
        GeometryPanel.Size = new System.Drawing.Size(136, 24);
        GeometryPanel.TabIndex = 13;

        GeometryLabelPanel.Location = new System.Drawing.Point(8, 8);
        GeometryLabelPanel.Name = "GeometryLabelPanel";
        GeometryLabelPanel.Size = new System.Drawing.Size(136, 24);
        GeometryLabelPanel.TabIndex = 12;

        ReferencePanel.Location = new System.Drawing.Point(432, 8);
        ReferencePanel.Name = "ReferencePanel";
        ReferencePanel.Size = new System.Drawing.Size(136, 24);
        ReferencePanel.TabIndex = 11;

        ReferenceLabelPanel.Location = new System.Drawing.Point(296, 8);
        ReferenceLabelPanel.Name = "ReferenceLabelPanel";
        ReferenceLabelPanel.Size = new System.Drawing.Size(136, 24);
        ReferenceLabelPanel.TabIndex = 10;

        GraphicPanel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | 
                                                                  System.Windows.Forms.AnchorStyles.Bottom | 
                                                                  System.Windows.Forms.AnchorStyles.Left | 
                                                                  System.Windows.Forms.AnchorStyles.Right);
        GraphicPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        GraphicPanel.Location = new System.Drawing.Point(8, 8);
        GraphicPanel.Name = "GraphicPanel";
        GraphicPanel.Size = new System.Drawing.Size(352, 368);
        GraphicPanel.TabIndex = 12;

        BtnOk.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        BtnOk.Location = new System.Drawing.Point(844, 389);
        BtnOk.Name = "BtnOk";
        BtnOk.Size = new System.Drawing.Size(80, 32);
        BtnOk.TabIndex = 2;
        BtnOk.Text = "OK";
        BtnOk.Click += BtnOk_Click;
            
        BtnCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        BtnCancel.Location = new System.Drawing.Point(932, 389);
        BtnCancel.Name = "BtnCancel";
        BtnCancel.Size = new System.Drawing.Size(88, 32);
        BtnCancel.TabIndex = 3;
        BtnCancel.Text = "Cancel";
            
        dxErrorProvider1.ContainerControl = this;

        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1036, 427);
        Controls.Add(this.BtnCancel);
        Controls.Add(this.BtnOk);
        Controls.Add(this.splitContainerControl1);
        Name = "WeldJointEditorForm";
        Text = "WeldJointEditorForm";
        HelpButtonClicked += WeldJointEditorForm_HelpButtonClicked;
        FormClosing += WeldJointEditorForm_FormClosing;
        FormClosed += WeldJointEditorForm_FormClosed;
        Shown += WeldJointEditorForm_Shown;
        ClientSizeChanged += WeldJointEditorForm_ClientSizeChanged;
        ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
        splitContainerControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)WeldTabControl).EndInit();
        WeldTabControl.ResumeLayout(false);
        WeldPassPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dxErrorProvider1).EndInit();
        ResumeLayout(false);
    }
}

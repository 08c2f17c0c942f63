namespace Zalvarix.TubeFoldTableEditor {
    public partial class MainForm {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button BtnEditor;
        private System.Windows.Forms.Button BtnTestApi;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.BtnEditor = new System.Windows.Forms.Button();
            this.BtnTestApi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BtnEditor
            // 
            this.BtnEditor.Location = new System.Drawing.Point(8, 8);
            this.BtnEditor.Name = "BtnEditor";
            this.BtnEditor.Size = new System.Drawing.Size(88, 24);
            this.BtnEditor.TabIndex = 0;
            this.BtnEditor.Text = "Editor";
            this.BtnEditor.UseVisualStyleBackColor = true;
            this.BtnEditor.Click += new System.EventHandler(this.BtnEditor_Click);
            // 
            // BtnTestApi
            // 
            this.BtnTestApi.Location = new System.Drawing.Point(8, 40);
            this.BtnTestApi.Name = "BtnTestApi";
            this.BtnTestApi.Size = new System.Drawing.Size(88, 24);
            this.BtnTestApi.TabIndex = 1;
            this.BtnTestApi.Text = "Test API";
            this.BtnTestApi.UseVisualStyleBackColor = true;
            this.BtnTestApi.Click += new System.EventHandler(this.BtnTestApi_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 395);
            this.Controls.Add(this.BtnTestApi);
            this.Controls.Add(this.BtnEditor);
            this.Name = "MainForm";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
    }
}

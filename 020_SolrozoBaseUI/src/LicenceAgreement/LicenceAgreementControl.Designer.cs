namespace Solrozo.BaseUI.LicenceAgreement {
    partial class LicenceAgreementControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.RichEditControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.SuspendLayout();
            // 
            // RichEditControl
            // 
            this.RichEditControl.Location = new System.Drawing.Point(96, 72);
            this.RichEditControl.Name = "RichEditControl";
            this.RichEditControl.Size = new System.Drawing.Size(400, 200);
            this.RichEditControl.TabIndex = 0;
            // 
            // LicenceAgreementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RichEditControl);
            this.Name = "LicenceAgreementControl";
            this.Size = new System.Drawing.Size(555, 369);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraRichEdit.RichEditControl RichEditControl;



    }
}

/*
 * Shows a small fixed dialog with two centred labels, one for overall progress and one for
 * per-file progress, whose titles come from the translation table. The form draws no progress
 * itself. Its only link to the import is the native window handles of the two labels, which
 * callers fetch and hand on.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.TranslationManager;
using Zalvarix.TubeImportUI.Properties;

namespace Zalvarix.TubeImportUI
{
    public class TubeImportProgressBar : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label OverallLabel;
        private Label FileLabel;

        public TubeImportProgressBar()
        {
            InitializeComponent();
            DoInterface();
        }

        private void DoInterface()
        {
            GraphicStyleHelper.ApplyFixeDialogBoxStyle(this, "Seven", true);
            this.Icon = Resources.TubeImport;
            this.HelpButton = false;

            this.Text = Translate.Format("Zalvarix.TubeImport", "33", "Tube Import");
            OverallLabel.Text = Translate.Format("Zalvarix.TubeImport", "53", "Overall progress...");
            FileLabel.Text = Translate.Format("Zalvarix.TubeImport", "34", "File progress...");
        }

        public void SetShowInTaskbar(bool showIcon)
        {
            this.ShowInTaskbar = showIcon;
        }

        /// <summary>
        /// Reading Handle creates the label's native window if needed. The launcher writes this
        /// handle into its generated script.
        /// </summary>
        public System.IntPtr GetOverallProgressHandle()
        {
            return OverallLabel.Handle;
        }

        public System.IntPtr GetFileProgressHandle()
        {
            return FileLabel.Handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum size are equal and ControlBox is off, so the window can't be resized
        /// and shows no title-bar buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.OverallLabel = new System.Windows.Forms.Label();
            this.FileLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OverallLabel
            // 
            this.OverallLabel.Location = new System.Drawing.Point(22, 7);
            this.OverallLabel.Name = "OverallLabel";
            this.OverallLabel.Size = new System.Drawing.Size(413, 30);
            this.OverallLabel.TabIndex = 0;
            this.OverallLabel.Text = "Overall progress";
            this.OverallLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FileLabel
            // 
            this.FileLabel.Location = new System.Drawing.Point(22, 37);
            this.FileLabel.Name = "FileLabel";
            this.FileLabel.Size = new System.Drawing.Size(413, 30);
            this.FileLabel.TabIndex = 1;
            this.FileLabel.Text = "File progress";
            this.FileLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 106);
            this.ControlBox = false;
            this.Controls.Add(this.FileLabel);
            this.Controls.Add(this.OverallLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(465, 138);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(465, 138);
            this.Name = "TubeImportProgressBar";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "ProgressBar";
            this.ResumeLayout(false);
        }
    }
}

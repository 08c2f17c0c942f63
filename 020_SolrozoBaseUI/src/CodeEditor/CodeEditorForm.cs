/*
 * Hosts a CodeEditorControl in a modal dialog with Ok and Cancel buttons. The parameterized
 * constructor builds and initializes the control, applies the dialog style and restores the window
 * size saved under the key CodeEditorForm. The size is saved again when the form closes. Code
 * reads the control's text, so it is only usable on forms built by that constructor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solrozo.BaseUI.Utils;

namespace Solrozo.BaseUI.CodeEditor
{
    internal class CodeEditorForm : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        protected DevExpress.XtraEditors.SimpleButton BtnOk;
        protected DevExpress.XtraEditors.SimpleButton BtnCancel;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;

        private bool _ReadOnly = false;

        private CodeEditorControl _CodeEditorControl = null;
        private NetKernel.ObjectPropertiesSaver.IPropertiesSaver _PropertiesSaver = null;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructeurs
        public CodeEditorForm()
        {
            InitializeComponent();
        }

        internal CodeEditorForm(string code, string template, string defaultCode, bool readOnly, NetKernel.ObjectPropertiesSaver.IPropertiesSaver propertiesSaver)
            : this()
        {
            // this() has already run InitializeComponent, so panel1 exists when DoInterface adds
            // the control, and Dock Fill makes the control fill the panel.
            _CodeEditorControl = new CodeEditorControl();
            _CodeEditorControl.Init(code, template, defaultCode, readOnly);

            _CodeEditorControl.Dock = DockStyle.Fill;

            _PropertiesSaver = propertiesSaver;
            _ReadOnly = readOnly;

            GraphicStyleHelper.ApplyDialogBoxStyle(this);

            DoInterface();
        }

        #endregion

        #region Publiques

        public string Code
        {
            get { return _CodeEditorControl.Code; }
        }

        #endregion

        #region Interface
        private void DoInterface()
        {
            Text = NetKernel.TranslationManager.Translate.Format("Solrozo.SolrozoCam", "3184", "Editeur de formule");        // "Editeur de formule"
            BtnOk.Text = NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "20", "Ok");                    // "Ok"
            BtnCancel.Text = NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "21", "Annuler");           // "Annuler"

            panel1.Controls.Add(_CodeEditorControl);

            if (_ReadOnly)
            {
                // A read-only dialog cannot be confirmed with Ok, so the caller's code is not
                // replaced through that button.
                BtnOk.Enabled = false;
            }

            // Restores the size that SaveState stored when an earlier instance closed.
            LoadState();
        }

        #endregion 

        #region Events
        private void SaveState()
        {
            ScreenHelper.SaveWindowsSize(this, _PropertiesSaver, "CodeEditorForm");
        }

        private void LoadState()
        {
            ScreenHelper.LoadWindowsSize(this, _PropertiesSaver, "CodeEditorForm");
        }

        private void FormulaEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveState();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Ok and Cancel carry the DialogResult values OK and Cancel and are the form's accept and
        /// cancel buttons. Enter and Esc therefore close the dialog with those results, and
        /// FormClosing saves the window size.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(496, 552);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(104, 24);
            this.BtnOk.TabIndex = 35;
            this.BtnOk.Text = "Ok";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(608, 552);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(104, 24);
            this.BtnCancel.TabIndex = 36;
            this.BtnCancel.Text = "Annuler";
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 520);
            this.panel1.TabIndex = 37;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.separatorControl1.Location = new System.Drawing.Point(8, 528);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(704, 24);
            this.separatorControl1.TabIndex = 50;
            // 
            // CodeEditorForm
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(721, 585);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.separatorControl1);
            this.Name = "CodeEditorForm";
            this.Text = "XtraForm1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormulaEditorForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

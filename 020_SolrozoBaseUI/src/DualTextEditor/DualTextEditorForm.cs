/*
 * Modal dialog that wraps DualTextEditorControl in a panel above OK and Cancel buttons. The public
 * constructor requires a property store, translates the captions, gives the control a child entry
 * named "DualTextEditorForm" and restores the window size and position. The splitter is restored
 * later, on Shown. Both window and splitter are saved on FormClosing. Value reads through to the
 * control, so it holds the edited text whichever button closed the form.
 */
using System;
using System.Windows.Forms;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using DevExpress.XtraEditors;
using Solrozo.BaseUI.Utils;

namespace Solrozo.BaseUI.DualTextEditor
{
    public class DualTextEditorForm : DevExpress.XtraEditors.XtraForm
    {
        private DualTextEditorControl DualTextEditorControl { get; set; }
        
        #region "properties"
        protected SimpleButton BtnOk;
        protected SimpleButton BtnCancel;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Only handed to the control at construction; reads of Value go to the control instead.
        /// </summary>
        private object _Value = null;
        public object Value
        {
            get 
            { 
                return this.DualTextEditorControl.Value; 
            }
        }

        private object _ValueRef = null;
        private IPropertiesSaver PropertySaver { get; set; } = null;
        #endregion

        #region "components"
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region "constructor"
        /// <summary>
        /// Builds the designer layout for the public constructor; callers cannot create the form
        /// without a property store.
        /// </summary>
        private DualTextEditorForm()
        {
            InitializeComponent();
        }

        public DualTextEditorForm(IPropertiesSaver propertySaver, object valueRef, object value) : this()
        {
            // Required because DoInterface calls AddObjectProperty on it without a null check.
            if(propertySaver == null)
                throw new ArgumentNullException("propertySaver");

            this.PropertySaver = propertySaver;
            GraphicStyleHelper.ApplyDialogBoxStyle(this);

            this._ValueRef = valueRef;
            this._Value = value;

            DoInterface();
        }
        #endregion

        private void DoInterface()
        {
            this.Text = NetKernel.TranslationManager.Translate.Format("Solrozo.Wpm", "373", "Editeur de format d'import");
            this.BtnOk.Text = NetKernel.TranslationManager.Translate.Format("Solrozo.Wpm", "299", "OK");
            this.BtnCancel.Text = NetKernel.TranslationManager.Translate.Format("Solrozo.Wpm", "300", "Annuler");

            // The control saves and reloads its splitter position under this child entry of the
            // store.
            IObjectProperty propertySaver = this.PropertySaver.AddObjectProperty("DualTextEditorForm");

            this.DualTextEditorControl = new DualTextEditorControl();
            this.DualTextEditorControl.Init(propertySaver, this._ValueRef, this._Value);
            this.DualTextEditorControl.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.DualTextEditorControl);

            LoadState();
        }

        #region "Load / Save state"
		private void SaveState()
		{
			if (this.PropertySaver != null)
			{
				ScreenHelper.SaveWindowsSizeAndPosition(this, this.PropertySaver, "DualTextEditorForm");
				this.DualTextEditorControl.SaveState();
			}
		}

		private void LoadState()
		{
			if (this.PropertySaver != null)
			{
				try
				{
					ScreenHelper.LoadWindowsSizeAndPosition(this, this.PropertySaver, "DualTextEditorForm");
				}
				catch
				{ }
			}
		}

        #endregion

        #region "events bouton"
        /// <summary>
        /// Deferred to Shown so the docked control already has its displayed size, which the
        /// half-width fallback in the control's LoadState depends on.
        /// </summary>
        private void DualTextEditorForm_Shown(object sender, System.EventArgs e)
        {
            this.DualTextEditorControl.LoadState();
        }

        private void DualTextEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveState();
        }
        #endregion

        #region "Dispose"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "Windows Form Designer generated code"
        private void InitializeComponent()
        {
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(328, 312);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(105, 24);
            this.BtnOk.TabIndex = 35;
            this.BtnOk.Text = "Ok";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(440, 312);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(105, 24);
            this.BtnCancel.TabIndex = 36;
            this.BtnCancel.Text = "Cancel";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(539, 297);
            this.panel1.TabIndex = 37;
            // 
            // DualTextEditorForm
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(553, 345);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Name = "DualTextEditorForm";
            this.Text = "DualTextEditorForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DualTextEditorForm_FormClosing);
            this.Shown += new System.EventHandler(this.DualTextEditorForm_Shown);
            this.ResumeLayout(false);

        }
        #endregion
    }

}

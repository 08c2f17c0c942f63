/*
 * Shows a modal one-line text prompt and hands back what was typed. ShowInput creates the form,
 * calls Init to set the title and the translated button texts, then shows it. It reads the text
 * only when the result is OK and disposes the form in every case. Enter triggers the OK button and
 * Escape the Cancel button, since they are the form's accept and cancel buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Skins;

namespace Solrozo.BaseUI.Utils
{
    /// <summary>
    /// Commentaire
    /// </summary>
    public static class InputBoxEx
    {
        /// <summary>
        /// Commentaire
        /// </summary>
        /// <param name="title"></param>
        /// <param name="inputValue"></param>
        /// <returns></returns>
        public static DialogResult ShowInput(string title, out string inputValue)
        {
            // The out value is an empty string unless the dialog ends with OK, so callers should
            // check the returned result rather than the text.
            inputValue = "";
            InputBoxExForm form = null;
            DialogResult returnValue = DialogResult.Cancel;

            try
            {
                form = new InputBoxExForm();
                form.Init(title);

                returnValue = form.ShowDialog();

                // The text is read here, before the finally block disposes the form and its text
                // box.
                if (returnValue == DialogResult.OK)
                    inputValue = form.InputValue;
            }
            finally
            {
                if (form != null)
                    form.Dispose();
            }

            return returnValue;
        }
    }



    /// <summary>
    /// Formulaire de saisie d'une valeur
    /// </summary>
    internal class InputBoxExForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit TxtValue;

        private System.ComponentModel.IContainer components = null;

        private string Title { get; set; } = "";

        public InputBoxExForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Commentaire
        /// </summary>
        /// <param name="title"></param>
        public void Init(string title)
        {
            // Title must be set before DoInterface, which copies it into the window caption.
            Title = title;
            // Initialise l'interface
            DoInterface();
        }

        /// <summary>
        /// Commentaire
        /// </summary>
        public string InputValue
        {
            // Reads the text box directly, so it gives the typed value only while the form is not
            // yet disposed.
            get { return TxtValue.Text; }
            set { TxtValue.Text = value; }
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// Mise à jour de l'interface du formulaire
        /// </summary>
        /// <target>all</target>
        private void DoInterface()
        {
            // Caption
            Text = Title;

            // Text Buttons
            btnOk.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.Wpm", "299", "OK");
            btnCancel.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.Wpm", "300", "Annuler");
        } // DoInterface

        /// <summary>
        /// OK closes with DialogResult.OK set explicitly, because btnOk, unlike btnCancel, has no
        /// DialogResult of its own. The text is not checked, so an empty entry is accepted.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }




        //-------------------------------------------------------------------------
        /// <summary>
        /// Libère les ressources système
        /// </summary>
        /// <param name="disposing"> True si l'on doit libérer les propriétés managées</param>
        /// <target>all</target>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                
            }
            base.Dispose(disposing);

        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        /// <target>all</target>
        private void InitializeComponent()
        {
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.TxtValue = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(56, 40);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(105, 24);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(168, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Annuler";
            // 
            // TxtValue
            // 
            this.TxtValue.Location = new System.Drawing.Point(8, 8);
            this.TxtValue.Name = "txViewName";
            this.TxtValue.Size = new System.Drawing.Size(264, 20);
            this.TxtValue.TabIndex = 0;
            // 
            // InputBox
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(281, 73);
            this.Controls.Add(this.TxtValue);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputBoxEx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nom de la vue";
            ((System.ComponentModel.ISupportInitialize)(this.TxtValue.Properties)).EndInit();
            this.ResumeLayout(false);

        }


    }
}

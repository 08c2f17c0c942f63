/*
 * Wraps a modal list-editing dialog behind IListEditor. Init builds the form with its caption,
 * Grid exposes the editable grid that the form owns, and ShowDialog shows the form modally. Init
 * has to run first, because the form field stays null until then and both ShowDialog and Grid read
 * it. The form creates its grid after the designer layout and docks it into the panel. It closes
 * with OK only once the grid reports itself valid, so a true result from ShowDialog means the grid
 * passed its check.
 */
using DevExpress.XtraEditors;

using System;


namespace Solrozo.BaseUI.BaseListEditor
{
    /// <summary>
    /// Commentaire
    /// </summary>
    public class ListEditor : IListEditor
    {
        /// <summary>
        /// Set by Init. Each Init call disposes the previous form and replaces it with a new one,
        /// so a Grid reference taken earlier points at the previous, disposed dialog's grid.
        /// </summary>
        private ListEditorForm _ListEditorForm;

        /// <summary>
        /// Commentaire
        /// </summary>
        /// <param name="caption"></param>
        public void Init(string caption)
        {
            if (_ListEditorForm != null)
                _ListEditorForm.Dispose();
            _ListEditorForm = new ListEditorForm(caption);
        }

        /// <summary>
        /// Commentaire
        /// </summary>
        /// <returns></returns>
        public bool ShowDialog()
        {
            bool returnValue = false;

            // True only when the form closed with OK, which BtnOK_Click sets only after the grid
            // is valid. Cancel, Escape and closing the window all give false.
            if (_ListEditorForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                returnValue = true;

            return returnValue;
        }

        /// <summary>
        /// Commentaire
        /// </summary>
        public Component.GridListEditor Grid
        {
            get { return _ListEditorForm.Grid; }
        }
    }

    internal class ListEditorForm : XtraForm
    {
        private Component.GridListEditor _GridListEditor;
        private System.Windows.Forms.Panel PanelBaseList;
        private SimpleButton BtnOK;
        private SimpleButton BtnCancel;

        private string _Caption = "";

        //-------------------------------------------------------------------------
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        //-------------------------------------------------------------------------
        private ListEditorForm()
        {
            InitializeComponent();
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// Constructeur avec initialisation des données
        /// </summary>
        /// <param name="caption"></param>
        /// <target>all</target>
        public ListEditorForm(string caption) : this()
        {
            // The caption is stored before DoInterface runs, since DoInterface copies it into the
            // form title. The constructor chains to the private one first, so the designer
            // controls already exist.
            _Caption = caption;
            // Met à jour l'aspect de la boîte de dialogue
            Solrozo.BaseUI.Utils.GraphicStyleHelper.ApplyDialogBoxStyle(this);
            // Initialise l'interface
            DoInterface();
        }

        /// <summary>
        /// Commentaire
        /// </summary>
        public Component.GridListEditor Grid
        {
            get { return _GridListEditor; }
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// Mise à jour de l'interface du formulaire
        /// </summary>
        /// <target>all</target>
        private void DoInterface()
        {
            // Caption
            Text = _Caption;

            // Text Buton
            BtnOK.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "20", "Ok");
            BtnCancel.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "21", "Annuler");

            // The grid is built here rather than in InitializeComponent and is added to the panel.
            // It fills the area above the buttons and resizes with the form through the panel's
            // anchors.
            _GridListEditor = new Component.GridListEditor();

            _GridListEditor.MultiSelect = false;

            // Grid
            _GridListEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelBaseList.Controls.Add(_GridListEditor);
        } // DoInterface

        /// <summary>
        /// Méthode appelée lorsque l'utilisateur presse le bouton OK
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // When the grid is not valid, the dialog stays open with no result set. Cancel needs
            // no handler, because BtnCancel carries DialogResult.Cancel and is the form's
            // CancelButton.
            if (Grid.Valid)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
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
            this.PanelBaseList = new System.Windows.Forms.Panel();
            this.BtnOK = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();

            this.PanelBaseList.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.PanelBaseList.Location = new System.Drawing.Point(8, 8);
            this.PanelBaseList.Name = "PanelBaseList";
            this.PanelBaseList.Size = new System.Drawing.Size(456, 328);
            this.PanelBaseList.TabIndex = 30;

            // 
            // BtnOK
            // 
            this.BtnOK.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.BtnOK.Location = new System.Drawing.Point(280, 344);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(88, 24);
            this.BtnOK.TabIndex = 51;
            this.BtnOK.Text = "OK";
            
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);

            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(376, 344);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(88, 24);
            this.BtnCancel.TabIndex = 52;
            this.BtnCancel.Text = "Cancel";


            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(473, 377);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.PanelBaseList);
            this.MinimumSize = new System.Drawing.Size(489, 416);
            this.Name = "ListEditorForm";
            this.Text = "BaseListEditorForm";
            this.ResumeLayout(false);

        }


    }
}

/*
 * A small dialog that asks for a name for a new CSV configuration. OK and Cancel close it through
 * the DialogResult set on the buttons, and the caller then reads ConfigurationName.
 */
using System.Windows.Forms;using DevExpress.XtraEditors;using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.Utils;

namespace Solrozo.BaseUI.Import
{
	public partial class NewCsvConfigurationForm : XtraForm
    {
		private string _ConfigurationName;

        #region NON GENERATE

        public NewCsvConfigurationForm()
            : base()
        {
            // InitializeComponent must run first because DoInterface uses the buttons and panels
            // it creates.
            InitializeComponent();
            GraphicStyleHelper.ApplyDialogBoxStyle(this);
            DoInterface();
        }

        public string ConfigurationName
        {
            get { return _ConfigurationName; }
            set { _ConfigurationName = value; }
        }

        private void DoInterface()
        {
            this.Text = Translate.Format("Solrozo.NetTools", "106", "Nouvelle configuration CSV");
            this.BtnOk.Text = Translate.Format("Solrozo.NetTools", "20", "Ok");
            this.BtnCancel.Text = Translate.Format("Solrozo.NetTools", "21", "Annuler");

            #region Champs
            // Puts a label in panel1 and a text box in panel2, passing this form and the name of
            // its ConfigurationName property.
            ControlFactory.GetLabeledTextBox("ConfigurationName",
                    this.panel1, Translate.Format("Solrozo.NetTools", "30", "Nom"),
                    this.panel2, this, "ConfigurationName");
            #endregion
        }
        
        #endregion
    }
}

/*
 * A dialog with OK and Cancel buttons that hosts a TextEditorControl inside its panel. The public
 * constructor stores the property saver, value and read-only flag, then DoInterface translates the
 * captions, creates and docks the editor, and restores the saved width and height. Every close
 * writes the size back, and the caller reads the edited text through Value.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel;
using TranslationManager = Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.ObjectPropertiesSaver;

namespace Solrozo.BaseUI.TextEditor
{
    public partial class TextEditorForm : XtraForm
    {
        private TextEditorControl TextEditorControl { get; set; }
        
        private object _Value = null;
        private bool _ReadOnly = false;

        /// <summary>
        /// When this is null, the size is neither restored nor saved.
        /// </summary>
        private IObjectProperty PropertySaver { get; set; } = null;
        /// <summary>
        /// Only InitializeComponent runs here; the public constructor chains to it before setting
        /// anything else.
        /// </summary>
        private TextEditorForm()
        {
            InitializeComponent();
        }

        public TextEditorForm(IObjectProperty propertySaver, object value, bool readOnly)
            : this()
        {
            this.PropertySaver = propertySaver;
            GraphicStyleHelper.ApplyDialogBoxStyle(this);
            _Value = value;
            _ReadOnly = readOnly;
            DoInterface();
        }

        public object Value
        {
            get
            {
                // DoInterface creates the editor during construction, so this is not null once the
                // form exists.
                return this.TextEditorControl.Value;
            }
        }

        private void DoInterface()
        {
            this.Text = TranslationManager.Translate.Format("Solrozo.Wpm", "373", "Editeur de format d'import");
            this.BtnOk.Text = TranslationManager.Translate.Format("Solrozo.Wpm", "299", "OK");
            this.BtnCancel.Text = TranslationManager.Translate.Format("Solrozo.Wpm", "300", "Annuler");

            TextEditorControl = new TextEditorControl();
            TextEditorControl.Init(_Value, _ReadOnly);
            TextEditorControl.Dock = DockStyle.Fill;

            this.panel1.Controls.Add(TextEditorControl);

            LoadState();
        }

        private void SaveState()
        {
            if (this.PropertySaver != null)
            {
                this.PropertySaver.SetProperty("Width", this.Width);
                this.PropertySaver.SetProperty("Height", this.Height);
            }
        }

        private void LoadState()
        {
            if (this.PropertySaver != null)
            {
                try
                {
                    object value;
                    // A stored value that is not an int throws on the cast, and the empty catch
                    // then keeps the current size; if Width fails, Height is skipped as well.
                    if (this.PropertySaver.TryGetProperty("Width", out value))
                        this.Width = (int)value;

                    if (this.PropertySaver.TryGetProperty("Height", out value))
                        this.Height = (int)value;
                }
                catch
                {
                }
            }
        }

        private void TextEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The size is saved on every close, including Cancel, so the next dialog opens at the
            // last size whatever the result.
            SaveState();
        }
    }
}

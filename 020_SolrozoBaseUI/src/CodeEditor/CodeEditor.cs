/*
 * Wraps the formula editing dialog behind ICodeEditor: callers get an instance from Create, call
 * Init with the read-only flag and the properties saver, set Code, Template and DefaultCode, then
 * call ShowDialog. Each ShowDialog builds a new CodeEditorForm from those values. The edited text
 * is copied back into Code only when the dialog returns OK.
 */
using System.Windows.Forms;

namespace Solrozo.BaseUI.CodeEditor
{
    public class CodeEditor : ICodeEditor
    {
        #region Propriétés

        private bool ReadOnly { get; set; } = false;
        private NetKernel.ObjectPropertiesSaver.IPropertiesSaver PropertiesSaver { get; set; } = null;

        #endregion

        #region Constructeurs

        private CodeEditor(bool xxx)
        {

        }

        /// <summary>
        /// The constructor is private, so this factory is the only way to get an instance.
        /// </summary>
        public static ICodeEditor Create()
        {
            return new CodeEditor(true);
        }

        #endregion

        #region ICodeEditor

        public void Init(bool readOnly, NetKernel.ObjectPropertiesSaver.IPropertiesSaver propertiesSaver)
        {
            PropertiesSaver = propertiesSaver;
            ReadOnly = readOnly;
        }

        public string Code { get; set; }
        public string Template { get; set; }
        public string DefaultCode { get; set; }

        public DialogResult ShowDialog()
        {
            CodeEditorForm codeEditorForm = null;
            DialogResult dialogResult = DialogResult.Cancel;

            try
            {
                codeEditorForm = new CodeEditorForm(Code, Template, DefaultCode, ReadOnly, PropertiesSaver);

                // On Cancel or any other result, Code keeps its previous value; the finally block
                // disposes the form even if showing it throws.
                dialogResult = codeEditorForm.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    Code = codeEditorForm.Code;
                }
            }
            finally
            {
                if (codeEditorForm != null)
                    codeEditorForm.Dispose();
            }

            return dialogResult;
        }


        #endregion
    }
}

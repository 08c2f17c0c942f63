/*
 * Collects error messages and shows them to the user or writes them to a logger. Messages are
 * added one string at a time or merged from other lists, and null lists are skipped. The
 * ShowDialog variants choose between a single message box and DisplayErrorFrm by message count,
 * and ToIndentedTextBlock formats the messages as plain text.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.BaseUI.Utils;
using System.Runtime.InteropServices;
using Solrozo.NetKernel.TraceLogger;

namespace Solrozo.BaseUI.ErrorMessage
{
    [ComVisible(true)]
    [Guid("9C204390-422E-4336-AADD-8529DE9517B2")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ErrorMessageList : BaseList<IErrorMessage>, IErrorMessageList
    {
        #region NON GENERATE

        public ErrorMessageList()
        {

        }

        /// <summary>
        /// Merges all the given lists in order, skipping null ones.
        /// </summary>
        public ErrorMessageList(params IErrorMessageList[] errorMessageList)
        {
            Add(errorMessageList);
        }

        #region IErrorMessageList Members

        public IErrorMessage Add(string message)
        {
            IErrorMessage e = new ErrorMessage(message);
            base.Add(e);

            return e;
        }

        /// <summary>
        /// Adds each message object of the other list in its order; a null list adds nothing.
        /// </summary>
        public void Add(IErrorMessageList errorMessageList)
        {
            if (errorMessageList == null)
                return;

            foreach (IErrorMessage errorMessage in errorMessageList)
            {
                base.Add(errorMessage);
            }
        }

        public void Add(params IErrorMessageList[] errorMessageList)
        {
            foreach (IErrorMessageList currentErrorMessageList in errorMessageList)
            {
                if (currentErrorMessageList != null)
                {
                    Add(currentErrorMessageList);
                }
            }
        }

        /// <summary>
        /// Shows nothing for an empty list, a plain error box for one message and the list form for
        /// two or more. ShowDialogAsInfo and ShowDialogAsWarning follow the same rule with other
        /// box styles.
        /// </summary>
        public void ShowDialog()
        {
            if (Count <= 0)
                return;

            if (Count == 1)
            {
                MessageBoxEx.ShowError(this.Values.FirstOrDefault().Message);
            }
            else
            {
                using (DisplayErrorFrm displayErrorFrm = new DisplayErrorFrm(this))
                    displayErrorFrm.ShowDialog();
            }
        }

        public void ShowDialogAsInfo()
        {
            if (Count <= 0)
                return;

            if (Count == 1)
            {
                MessageBoxEx.ShowInformation(this.Values.FirstOrDefault().Message);
            }
            else
            {
                using (DisplayErrorFrm displayErrorFrm = new DisplayErrorFrm(this))
                    displayErrorFrm.ShowDialog();
            }
        }

        public void ShowDialogAsWarning()
        {
            if (Count <= 0)
                return;

            if (Count == 1)
            {
                MessageBoxEx.ShowWarning(this.Values.FirstOrDefault().Message);
            }
            else
            {
                using (DisplayErrorFrm displayErrorFrm = new DisplayErrorFrm(this))
                    displayErrorFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Always uses the list form together with message, even for a single entry, but still
        /// shows nothing for an empty list.
        /// </summary>
        public void ShowDialog(string message)
        {
            if (Count <= 0)
                return;

            using (DisplayErrorFrm displayErrorFrm = new DisplayErrorFrm(message, this))
                displayErrorFrm.ShowDialog();
        }

        /// <summary>
        /// Unlike the other variants, this shows the form even when the list is empty, and returns
        /// the DialogResult the form closes with.
        /// </summary>
        public DialogResult ShowDialog(string message, string messageQuestion)
        {
            DialogResult ret = DialogResult.Cancel;
            using (DisplayErrorFrm displayErrorFrm = new DisplayErrorFrm(message, messageQuestion, this))
                ret = displayErrorFrm.ShowDialog();

            return ret;
        }

        /// <summary>
        /// Writes each message to traceLogger as an error, in list order.
        /// </summary>
        public void Display(ITraceLogger traceLogger)
        {
            foreach (var error in this)
                traceLogger.TraceError(error.Message, true);
        }

        /// <summary>
        /// Joins the messages with "\n" and puts indent before each, so messages A and B give "  -
        /// A\n  - B". An empty list gives an empty string, or just "\n" when trailingNewline is
        /// set.
        /// </summary>
        public string ToIndentedTextBlock(string indent = "  - ", bool trailingNewline = false)
        {
            var builder = new StringBuilder();
            bool isFirstLine = true;
            foreach (var line in this)
            {
                if (!isFirstLine) builder.Append("\n");
                builder.Append(indent);
                builder.Append(line.Message);
                isFirstLine = false;
            }
            if (trailingNewline) builder.Append("\n");
            return builder.ToString();
        }
        #endregion

        #endregion
    }
}

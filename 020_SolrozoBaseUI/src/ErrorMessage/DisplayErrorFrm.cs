/*
 * Modal dialog that ErrorMessageList shows when it holds several messages: an optional message
 * above the list of error messages, and an optional question below it. Without a question the
 * dialog only has an OK button; with one it answers OK or Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solrozo.BaseUI.Utils;

namespace Solrozo.BaseUI.ErrorMessage
{
    /// <summary>
    /// The controls are created with their fields and laid out in InitializeComponent, which the
    /// constructor runs first.
    /// </summary>
    internal class DisplayErrorFrm : XtraForm
    {
        private readonly Label LblMessage = new Label();
        private readonly ListBox LstErrors = new ListBox();
        private readonly Label LblQuestion = new Label();
        private readonly Panel PanelButtons = new Panel();
        private readonly SimpleButton BtnOK = new SimpleButton();
        private readonly SimpleButton BtnCancel = new SimpleButton();

        public DisplayErrorFrm(IErrorMessageList errorMessageList)
            : this(null, null, errorMessageList)
        {
        }

        public DisplayErrorFrm(string message, IErrorMessageList errorMessageList)
            : this(message, null, errorMessageList)
        {
        }

        public DisplayErrorFrm(string message, string messageQuestion, IErrorMessageList errorMessageList)
        {
            InitializeComponent();
            GraphicStyleHelper.ApplyDialogBoxStyle(this, null, false);
            Text = Solrozo.BaseUI.EOMCustomisation.EOMCustomisation.GetApplicationTitle(MessageBoxEx.DefaultTitle);

            LblMessage.Text = message ?? "";
            LblMessage.Visible = !string.IsNullOrEmpty(message);
            LblQuestion.Text = messageQuestion ?? "";
            LblQuestion.Visible = !string.IsNullOrEmpty(messageQuestion);

            // A null list leaves the list box empty; otherwise each message's text becomes one
            // line, in the list's order.
            if (errorMessageList != null)
            {
                foreach (IErrorMessage errorMessage in errorMessageList)
                    LstErrors.Items.Add(errorMessage.Message);
            }

            BtnOK.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "20", "Ok");
            BtnCancel.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "21", "Annuler");
            // Cancel is only offered when there is a question to answer.
            bool withQuestion = !string.IsNullOrEmpty(messageQuestion);
            BtnCancel.Visible = withQuestion;
            // Without Cancel, OK moves from x 280 to Cancel's 376, so the lone button sits at the
            // right.
            if (!withQuestion)
                BtnOK.Left = BtnCancel.Left;
            // Escape clicks Cancel when a question is asked and OK otherwise, so Escape then still
            // returns DialogResult.OK.
            CancelButton = withQuestion ? (IButtonControl)BtnCancel : BtnOK;
        }

        /// <summary>
        /// Docking runs in the reverse order of adding: LblMessage, added last, takes the top
        /// first. PanelButtons takes the bottom before LblQuestion, so the question sits above the
        /// buttons. LstErrors, added first, fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            LblMessage.Dock = DockStyle.Top;
            LblMessage.AutoSize = false;
            LblMessage.Height = 40;
            LblMessage.Padding = new Padding(4);
            LblMessage.Name = "LblMessage";

            LstErrors.Dock = DockStyle.Fill;
            LstErrors.HorizontalScrollbar = true;
            LstErrors.IntegralHeight = false;
            LstErrors.Name = "LstErrors";

            LblQuestion.Dock = DockStyle.Bottom;
            LblQuestion.AutoSize = false;
            LblQuestion.Height = 32;
            LblQuestion.Padding = new Padding(4);
            LblQuestion.TextAlign = ContentAlignment.MiddleLeft;
            LblQuestion.Name = "LblQuestion";

            BtnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnOK.DialogResult = DialogResult.OK;
            BtnOK.Location = new Point(280, 8);
            BtnOK.Size = new Size(88, 24);
            BtnOK.Name = "BtnOK";

            BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Location = new Point(376, 8);
            BtnCancel.Size = new Size(88, 24);
            BtnCancel.Name = "BtnCancel";

            PanelButtons.Dock = DockStyle.Bottom;
            PanelButtons.Size = new Size(473, 40);
            PanelButtons.Controls.Add(BtnOK);
            PanelButtons.Controls.Add(BtnCancel);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(473, 300);
            Controls.Add(LstErrors);
            Controls.Add(LblQuestion);
            Controls.Add(PanelButtons);
            Controls.Add(LblMessage);
            AcceptButton = BtnOK;
            MinimumSize = new Size(300, 200);
            Name = "DisplayErrorFrm";

            ResumeLayout(false);
        }
    }
}

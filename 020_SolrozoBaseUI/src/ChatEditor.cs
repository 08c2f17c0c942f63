/*
 * Shows a conversation's messages in a grid and sends new ones. SetMessenger only stores the
 * messaging object and the sender's first and last names. Display then loads the messages, binds
 * them sorted by SentTime and focuses the newest one. The custom draw and alignment handlers place
 * each message on the left or right side depending on its sender side. The Send button and Enter
 * without Shift both go through SendMessage, which checks the messenger and the names before
 * sending.
 */
using Solrozo.BaseUI.EOMCustomisation;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel;
using TranslationManager = Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.Messenger;

namespace Solrozo.BaseUI
{
    /// <summary>
    /// Editeur de chat
    /// </summary>
    public partial class ChatEditor : DevExpress.XtraEditors.XtraUserControl
    {
        #region Private Declarations
        /// <summary>
        /// Recreated on every Display call; it links the grid to the messenger's message list.
        /// </summary>
        private BindingSource _BindingSource;
        private IMessenger _Messenger;
        /// <summary>
        /// Both names start empty, so SendMessage refuses to send until SetMessenger supplies
        /// non-empty values.
        /// </summary>
        private string _LastName = "";
        private string _FirstName = "";

        #endregion 
        #region Constructors

        public ChatEditor()
        {
            InitializeComponent();
            this.BtnSend.Text = TranslationManager.Translate.Format("Solrozo.NetTools", "307", "Envoyer");

            // Adds 4 pixels around each cell, on top of the 8-pixel padding of the memo editor
            // used by the content column.
            ChatView.UserCellPadding = new Padding(4);
        }

        #endregion Constructors

        #region Public Method

        /// <summary>
        /// Attribue le messager ainsi que le prénom et le nom de l'expéditeur
        /// </summary>    
        public void SetMessenger(IMessenger messager, string fistName, string lastName)
        {
            // Nothing is reloaded here; the grid changes only when Display is called next.
            this._Messenger = messager;
            this._LastName = lastName;
            this._FirstName = fistName;
        }

        public void Display()
        {
            try
            {
                // The finally block restores the previous cursor even if Load or the binding
                // throws.
                Utils.CursorHelper.SetWait();

                if (_Messenger != null)
                {
                    _Messenger.Load();

                    _BindingSource = new BindingSource();
                    _BindingSource.DataSource = _Messenger.BindingMessageList;

                    // Clearing the data source first detaches the previous binding before the new
                    // BindingSource is attached.
                    this.ChatGrid.DataSource = null;
                    this.ChatGrid.DataSource = _BindingSource;
                    // The hidden SentTime column still drives the order: oldest messages are at
                    // the top and the newest at the bottom.
                    this.ChatView.ClearSorting();
                    this.ChatView.Columns["SentTime"].SortOrder = ColumnSortOrder.Ascending;

                    // Focuses the last row, which is the newest message after the ascending sort.
                    ChatView.MoveLast();

                }
                else
                {
                    // Without a messenger, the grid is bound to an empty source, so messages from
                    // an earlier Display are no longer shown.
                    _BindingSource = new BindingSource();
                    
                    this.ChatGrid.DataSource = null;
                    this.ChatGrid.DataSource = _BindingSource;
                }
            }
            finally
            {
                Utils.CursorHelper.SetPrevious();
            }
        }

        #endregion Public Method
        #region Private Method

        #endregion Private Method
        #region Events

        #endregion Events
        #region Event Handlers
        #endregion Event Handlers

        #region Chat Editor
        private void ChatView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            IMessengerMessage row = ChatView.GetRow(e.RowHandle) as IMessengerMessage;
            if (row != null)
            {
                // Only FormattedContent cells of rows that are IMessengerMessage are painted here;
                // every other cell gets the grid's default drawing.
                if (e.Column.Name == "FormattedContent")
                {
                    Rectangle bounds = e.Bounds;
                    Rectangle boundsText = e.Bounds;
                    if (row.Side == SenderSide.ASide)
                    {
                        // Side A example: with a cell at Left 0 and Width 300, the background
                        // fills x 0 to 250 and the text box starts at x 8 with width 234, inset 4
                        // pixels top and bottom.
                        bounds = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width - 50, e.Bounds.Height);
                        boundsText = new Rectangle(e.Bounds.Left + 8, e.Bounds.Top + 4, e.Bounds.Width - 50 - 16, e.Bounds.Height - 8);

                        e.Cache.FillRectangle(EOMCustomisation.EOMCustomisation.ChatEditorASideBackColor, bounds);
                    }
                    else
                    {
                        // The other side mirrors this: for the same 300-wide cell, the background
                        // fills x 50 to 300 and the text starts at x 58 with width 234.
                        bounds = new Rectangle(e.Bounds.Left + 50, e.Bounds.Top, e.Bounds.Width - 50, e.Bounds.Height);
                        boundsText = new Rectangle(e.Bounds.Left + 50 + 8, e.Bounds.Top + 4, e.Bounds.Width - 50 - 16, e.Bounds.Height - 8);
                        e.Cache.FillRectangle(EOMCustomisation.EOMCustomisation.ChatEditorBSideBackColor, bounds);
                    }
                    e.Appearance.DrawString(e.Cache, e.DisplayText, boundsText);
                    // Marks the cell as painted so the grid does not draw its default content over
                    // the coloured block.
                    e.Handled = true;


                }
            }
        }

        private void ChatView_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            IMessengerMessage row = ChatView.GetRow(e.RowHandle) as IMessengerMessage;
            if (row != null)
            {
                // Side A text aligns near and every other side aligns far, which matches the block
                // positions in the custom draw handler.
                if (row.Side == SenderSide.ASide)
                    e.HorzAlignment = HorzAlignment.Near;
                else
                    e.HorzAlignment = HorzAlignment.Far;
            }
        }

        private void ChatView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        #endregion
        #region Command
        private void BtnSend_Click(object sender, EventArgs e)
        {
            SendMessage();
        }

        #endregion Command
        #region TxMessage
        private void TxMessage_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Enter is not intercepted here and goes to the memo editor's own handling.
            if (e.KeyCode == Keys.Return && !e.Shift)
            {
                SendMessage();
                e.Handled = true;
            }
        }

        private void SendMessage()
        {
            // The text is passed to Send exactly as typed; this method does not check it for being
            // empty.
            String message = TxMessage.Text;

            String errorMessage = null;
            // The messenger is checked before the names, so a missing messenger always reports
            // message 120, even when both names are set.
            if (_Messenger != null)
            {
                if (! String.IsNullOrEmpty(_FirstName) && !String.IsNullOrEmpty(_LastName))
                {
                    // On failure, Send fills errorMessage through the ref parameter, and that
                    // message is then shown. The input is cleared only on success, so a failed
                    // message stays in the box.
                    if (_Messenger.Send(message, this._FirstName, this._LastName, out errorMessage))
                    {
                        TxMessage.Text = "";
                        _Messenger.Load();
                    }
                    else
                    {
                        ErrorMessage.IErrorMessageList errMessage = new ErrorMessage.ErrorMessageList();
                        errMessage.Add(errorMessage);
                        errMessage.ShowDialog();
                    }
                }
                else
                {
                    ErrorMessage.IErrorMessageList errMessage = new ErrorMessage.ErrorMessageList();
                    // If either the first name or the last name is null or empty, nothing is sent.
                    errMessage.Add(TranslationManager.Translate.Format("Solrozo.NetTools", "119", "Impossible d'envoyer le message, nom et prenom de l'utilisateur vide"));
                    errMessage.ShowDialog();
                }
            }
            else
            {
                ErrorMessage.IErrorMessageList errMessage = new ErrorMessage.ErrorMessageList();
                errMessage.Add(TranslationManager.Translate.Format("Solrozo.NetTools", "120", "Impossible d'envoyer le message, objet vide"));
                errMessage.ShowDialog();
            }
        }


        #endregion TxMessage
    }
}

/*
 * Keeps an in-memory list of chat messages and offers overridable hooks for loading and sending
 * them. Send builds a message stamped as BSide with the local time, and appends it only when
 * OnSend returns true. Subclasses override Load and OnSend and fill the list through Add and
 * ClearMessageList.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Solrozo.NetKernel.Messenger
{
    public class Messenger : IMessenger
    {
        /// <summary>
        /// One BindingList backs both public views. Adds and clears raise its change notifications
        /// for any bound UI.
        /// </summary>
        private readonly BindingList<IMessengerMessage> _MessageList;

        public Messenger()
        {
            _MessageList = new BindingList<IMessengerMessage>();
        }


        public virtual void Load()
        {
        }


        /// <summary>
        /// The base version never reports an error: errorMessage stays empty and the result equals
        /// what OnSend returned.
        /// </summary>
        public virtual bool Send(string message, string senderFirstName, string senderLastName, out string errorMessage)
        {

            bool success = false;
            errorMessage = "";
            IMessengerMessage messengerMessage = new MessengerMessage();
            messengerMessage.Content = message;
            messengerMessage.SenderFirstName = senderFirstName;
            messengerMessage.SenderLastName = senderLastName;
            messengerMessage.Side = SenderSide.BSide;
            messengerMessage.SentTime = System.DateTime.Now;


            // The message joins the list only after the hook accepts it, so a rejected send leaves
            // the list unchanged.
            if (OnSend(messengerMessage))
            {
                Add(messengerMessage);
                success = true;
            }
            return success;
        }


        public IEnumerable<IMessengerMessage> MessageList
        {
            get { return _MessageList; }
        }

        /// <summary>
        /// Returns the same instance as MessageList, exposed typed for data binding. Changes made
        /// through it alter the messenger's list directly.
        /// </summary>
        public BindingList<IMessengerMessage> BindingMessageList
        {
            get { return _MessageList; }
        }



        /// <summary>
        /// Default accepts every message. Overrides perform the actual delivery and return false to
        /// keep the message out of the list.
        /// </summary>
        protected virtual bool OnSend(IMessengerMessage messengerMessage)
        {
            return true;
        }

        protected void ClearMessageList()
        {
            _MessageList.Clear();
        }


        protected void Add(IMessengerMessage messengerMessage)
        {
            _MessageList.Add(messengerMessage);
        }
    }
}

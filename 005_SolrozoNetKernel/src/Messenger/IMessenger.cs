/*
 * A contract for a two-sided message exchange. It offers Load, and Send, which returns a success
 * flag and gives an error text through its out parameter. Messages are exposed both as a sequence
 * and as a BindingList for data binding, each carrying its side, sender names, time and text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Solrozo.NetKernel.Messenger
{
    public  enum SenderSide : long
    {
        ASide = 0,

        BSide = 1
    }

    public interface IMessenger
    {
        void Load();

        bool Send(string Message, string SenderFirstName, string SenderLastName, out string ErrorMessage);

        IEnumerable<IMessengerMessage> MessageList { get; }

        BindingList<IMessengerMessage> BindingMessageList { get; }
    }

    public interface IMessengerMessage
    {
        SenderSide Side { get; set; }

        string Content { get; set; }

        string SenderLastName { get; set; }

        string SenderFirstName { get; set; }

        DateTime SentTime { get; set; }

        string FormattedContent { get; }
    }
}

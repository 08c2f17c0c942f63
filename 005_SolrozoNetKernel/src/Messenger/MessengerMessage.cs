/*
 * Holds one chat message and builds its display text. Content appends the attachment name on its
 * own line when one is set, and FormattedContent wraps that text with the sender's name and sent
 * time.
 */
using System;

namespace Solrozo.NetKernel.Messenger
{
    public class MessengerMessage : IMessengerMessage
    {
        private string _Content = null;

        public MessengerMessage()
        {

        }

        public string Content
        {
            get
            {
                // With Content "Hi" and AttachmentName "a.pdf", the getter returns "Hi", a
                // newline, then "- a.pdf". The stored text itself is never changed.
                if (!string.IsNullOrEmpty(AttachmentName))
                    return _Content + Environment.NewLine + "- " + AttachmentName;
                else
                    return _Content;
            }
            set
            {
                _Content = value;
            }
        }

        public SenderSide Side { get; set; }

        public string AttachmentName { get; set; }
        public string SenderLastName { get; set; }
        public string SenderFirstName { get; set; }
        public DateTime SentTime { get; set; }

        public string FormattedContent
        {
            get
            {

                // Layout is first and last name, the content including any attachment line, a
                // blank line, then SentTime formatted with the current culture, ending in a
                // newline.
                string str = SenderFirstName + " " + SenderLastName + Environment.NewLine + Content + Environment.NewLine + Environment.NewLine + SentTime.ToString() + Environment.NewLine;

                return str;
            }
        }


    }
}

/*
 * Content of the themed message boxes that MessageBoxEx shows through XtraDialog: the system icon
 * of the MessageBoxIcon beside the message text, and on request a check box under the text whose
 * state the caller reads back through Checked once the dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Solrozo.BaseUI.Utils
{
    /// <summary>
    /// Icon, message and optional check box of a MessageBoxEx box.
    /// </summary>
    public class MessageBoxControl : XtraUserControl
    {
        private const int MaxTextWidth = 480;
        private const int Gap = 12;

        private readonly PictureBox _Icon = new PictureBox();
        private readonly Label _Message = new Label();
        private readonly CheckBox _CheckBox = new CheckBox();

        public MessageBoxControl(string message, MessageBoxIcon icon)
            : this(message, false, null, icon)
        {
        }

        public MessageBoxControl(string message, bool checkBox, string checkBoxMessage, MessageBoxIcon icon)
        {
            SuspendLayout();

            Icon systemIcon = GetSystemIcon(icon);
            int left = Gap;
            if (systemIcon != null)
            {
                _Icon.Image = systemIcon.ToBitmap();
                _Icon.SizeMode = PictureBoxSizeMode.AutoSize;
                _Icon.Location = new Point(Gap, Gap);
                Controls.Add(_Icon);
                left = _Icon.Right + Gap;
            }

            _Message.Text = message ?? "";
            _Message.AutoSize = false;
            Size textSize = TextRenderer.MeasureText(_Message.Text, _Message.Font, new Size(MaxTextWidth, int.MaxValue), TextFormatFlags.WordBreak);
            _Message.Location = new Point(left, Gap);
            _Message.Size = new Size(textSize.Width + 4, Math.Max(textSize.Height, _Icon.Height));
            Controls.Add(_Message);

            int bottom = Math.Max(_Message.Bottom, _Icon.Bottom);
            int right = _Message.Right;
            if (checkBox)
            {
                _CheckBox.Text = checkBoxMessage ?? "";
                _CheckBox.AutoSize = true;
                _CheckBox.Location = new Point(left, bottom + Gap);
                Controls.Add(_CheckBox);
                bottom = _CheckBox.Bottom;
                right = Math.Max(right, _CheckBox.Right);
            }

            Size = new Size(right + Gap, bottom + Gap);
            ResumeLayout(false);
        }

        /// <summary>
        /// State of the check box (false when the box has none).
        /// </summary>
        public bool Checked
        {
            get { return _CheckBox.Checked; }
        }

        private static Icon GetSystemIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    return SystemIcons.Error;
                case MessageBoxIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxIcon.Question:
                    return SystemIcons.Question;
                case MessageBoxIcon.Information:
                    return SystemIcons.Information;
                default:
                    return null;
            }
        }
    }
}

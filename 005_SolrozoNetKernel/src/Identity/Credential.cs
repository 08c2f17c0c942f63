/*
 * Asks the user for the credentials of an account in a small modal window (target and caption in
 * the title, user name filled in beforehand). Returns null when the user cancels; otherwise the
 * typed name (split into domain and name on the last backslash) and password.
 */
using System;
using System.Security;
using System.Windows.Forms;

namespace Solrozo.NetKernel.Identity
{
    public static class Credential
    {
        public static CredentialsResult PromptCredentials(string target, string caption, IntPtr hwndParent, SecureString userName)
        {
            using (Form form = new Form())
            {
                form.Text = caption + " - " + target;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new System.Drawing.Size(300, 110);
                TextBox userBox = new TextBox { Left = 10, Top = 10, Width = 280, Text = userName?.ToInsecureString() ?? "" };
                TextBox passwordBox = new TextBox { Left = 10, Top = 40, Width = 280, UseSystemPasswordChar = true };
                Button ok = new Button { Text = "OK", Left = 130, Top = 75, DialogResult = DialogResult.OK };
                Button cancel = new Button { Text = "Cancel", Left = 210, Top = 75, DialogResult = DialogResult.Cancel };
                form.Controls.AddRange(new Control[] { userBox, passwordBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                IWin32Window owner = hwndParent != IntPtr.Zero ? Control.FromHandle(hwndParent) : null;
                if (form.ShowDialog(owner) != DialogResult.OK)
                    return null;

                int separator = userBox.Text.LastIndexOf('\\');
                return new CredentialsResult()
                {
                    UserName = userBox.Text.ToSecureString(),
                    DomainName = (separator >= 0 ? userBox.Text.Substring(0, separator) : "").ToSecureString(),
                    Password = passwordBox.Text.ToSecureString()
                };
            }
        }
    }
}

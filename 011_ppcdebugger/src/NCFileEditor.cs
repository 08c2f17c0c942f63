/*
 * Shows one output file read-only in a monospaced, non-wrapping text box. Init creates that box,
 * so it must run before Clear, Display or DisplayFile. Display asks MainForm.getFile_Out for
 * output file names and shows the last one found. DisplayFile reads the file while allowing other
 * writers and converts its line endings for display.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ppcdebugger
{
    // affiche le texte d'un fichier CN produit par ppcbasic
    public class NCFileEditor : DevExpress.XtraEditors.XtraUserControl
    {
        private TextBox textBox1;
        private string _FileName;

        public void Init()
        {
            textBox1 = new TextBox();
            textBox1.Multiline = true;
            textBox1.ReadOnly = true;
            textBox1.WordWrap = false;
            textBox1.ScrollBars = ScrollBars.Both;
            textBox1.Font = new Font(FontFamily.GenericMonospace, 9F);
            textBox1.Dock = DockStyle.Fill;
            Controls.Add(textBox1);
        }

        public void Clear()
        {
            _FileName = null;
            textBox1.Text = "";
        }

        // le fichier de sortie en cours (le dernier de la liste ppcbasic), tel qu'il est écrit
        public void Display()
        {
            // A fresh 256-space string is passed by ref for each call, so every call starts from
            // the same blank buffer.
            string fileName = new string(' ', 256);
            // Only odd indices 1, 3, 5… are asked for, and the loop stops at the first result of
            // zero or less. If 1 and 3 succeed and 5 returns 0, the name from index 3 is kept.
            for (int i = 1; MainForm.getFile_Out(i, ref fileName) > 0; i += 2)
            {
                _FileName = fileName;
                fileName = new string(' ', 256);
            }
            // If the first call already fails, any earlier _FileName remains; after Clear it is
            // null and nothing is shown.
            if (_FileName != null)
            {
                DisplayFile(_FileName);
            }
        }

        public void DisplayFile(string fileName)
        {
            // The name is recorded before the existence check, so a missing file still becomes the
            // current one while the box is blanked.
            _FileName = fileName;
            if (!File.Exists(fileName))
            {
                textBox1.Text = "";
                return;
            }
            // FileShare.ReadWrite allows opening a file another process still holds open for
            // writing.
            using (StreamReader reader = new StreamReader(new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                // CRLF becomes LF first and then every LF becomes Environment.NewLine, so both
                // CRLF and bare LF endings end up as one platform newline without doubled CRs.
                textBox1.Text = reader.ReadToEnd().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            }
        }
    }
}

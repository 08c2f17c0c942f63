/*
 * Shows compiler and log output in a read-only rich-text editor and turns a double-clicked message
 * line back into a source location. Compile messages, AddMessage and AddFile all write at the end
 * of the document; every method except InitCompiling then moves the caret to the end and scrolls,
 * so the newest text stays visible. Init must run before a double-click is handled, because it
 * stores the MainForm that receives the parsed file name and line, and it starts an empty
 * document.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;

namespace ppcdebugger
{
    public partial class OutPutMessageEditor : DevExpress.XtraEditors.XtraUserControl, IOutPutMessageEditor
    {
        /// <summary>
        /// Fills the by-ref buffer with the log file name; a return of 0 makes AddLogFile put the
        /// current directory in front of it.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_getLogFileName@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int getLogFileName(ref string logFileName);

        private MainForm _Form;

        public OutPutMessageEditor()
        {
            InitializeComponent();
        }

        public void Init(MainForm form)
        {
            _Form = form;

            DoInterface();
        }

        public void Clear()
        {
            // Deleting the whole Range empties the document, so later inserts start again at its
            // new End.
            this.richEditControl1.Document.Delete(this.richEditControl1.Document.Range);
        }

        public void InitCompiling(string fileName)
        {
            // Inserts at Range.End rather than at the caret, so text always follows the existing
            // output; the success or failure message that follows does the scrolling.
            this.richEditControl1.Document.InsertText(this.richEditControl1.Document.Range.End, fileName + " Compiling is on ...\n");
        }

        public void SuccessCompiling()
        {
            this.richEditControl1.Document.InsertText(this.richEditControl1.Document.Range.End, " Compiling is successful.\n\n");
            this.richEditControl1.Document.CaretPosition = this.richEditControl1.Document.Range.End;
            this.richEditControl1.ScrollToCaret();
        }

        public void FailingCompiling()
        {
            this.richEditControl1.Document.InsertText(this.richEditControl1.Document.Range.End, " Compiling is failed.\n\n");
            this.richEditControl1.Document.CaretPosition = this.richEditControl1.Document.Range.End;
            this.richEditControl1.ScrollToCaret();
        }

        public void AddFile(string fileName)
        {
            // Appends the contents of the named file as plain text, not the name itself.
            this.richEditControl1.Document.AppendDocumentContent(fileName, DevExpress.XtraRichEdit.DocumentFormat.PlainText);
            this.richEditControl1.Document.CaretPosition = this.richEditControl1.Document.Range.End;
            this.richEditControl1.ScrollToCaret();
            this.richEditControl1.Refresh();
        }

        public void AddLogFile()
        {
            string logFileName = new string(' ', 256);
            if (getLogFileName(ref logFileName) == 0)
            {
                logFileName = System.IO.Directory.GetCurrentDirectory() + "\\" + logFileName;
            }
            if (System.IO.File.Exists(logFileName) == false)
            {
                AddMessage(string.Format("{0} file not found", logFileName));
            }
            else
            {
                AddFile(logFileName);
            }
        }

        public void AddMessage(string message)
        {
            // Each message becomes its own paragraph, which the double-click handler reads back
            // one at a time.
            this.richEditControl1.Document.AppendText(message + "\n");
            this.richEditControl1.Document.CaretPosition = this.richEditControl1.Document.Range.End;
            this.richEditControl1.ScrollToCaret();
            this.richEditControl1.Refresh();
        }

        private void DoInterface()
        {
            this.richEditControl1.CreateNewDocument(false);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void richEditControl1_DoubleClick(object sender, EventArgs e)
        {
            Document doc = this.richEditControl1.Document;
            DevExpress.XtraRichEdit.API.Native.Paragraph p = doc.Paragraphs.Get(doc.Selection.Start);
            string s = doc.GetText(p.Range);
            string fileName;
            int line;
            if (s.StartsWith("File") == true)
            {
                int pos = s.IndexOf(',');
                // Guards the Substring calls: a comma before index 5 or too near the end means the
                // click is ignored, as is any later parse failure.
                if (pos < 5 || pos + 7 > s.Length) return;
                fileName = s.Substring(5, pos - 5);
                s = s.Substring(pos + 7);
                pos = s.IndexOf(':');
                if (pos == -1) return;
                s = s.Substring(0, pos);
                if (!int.TryParse(s, out line)) return;
                _Form.TryAddPpcBasicFile(fileName, line);
            }
        }
    }

    public class CustomPasteSelectionCommand : PasteSelectionCommand
    {
        public CustomPasteSelectionCommand(IRichEditControl control)
            : base(control)
        {
        }
        /// <summary>
        /// Replaces the default paste with a plain-text paste, so pasted content brings no
        /// formatting.
        /// </summary>
        public override void Execute()
        {
            Control.Document.Paste(DevExpress.XtraRichEdit.DocumentFormat.PlainText);
        }
    }
}

/*
 * Holds debugger data for the lines of a ppcbasic editor. A BreakPoint ties a condition and a
 * Visited count to a paragraph of an editor's document and reads its file name and line number
 * from them on each access. CallFunctionName is a fixed name, file and line entry.
 * IncludedFileName wraps one file name that can be changed.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraRichEdit.API.Native;

namespace ppcdebugger
{
    public class BreakPoint
    {
        private PpcbasicFileEditor _PpcbasicFileEditor;
        private Paragraph _Paragraph;

        /// <summary>
        /// Both references are stored unchecked, so a null editor or paragraph only fails when
        /// FileName or LineNb is read.
        /// </summary>
        public BreakPoint(PpcbasicFileEditor ppcbasicFileEditor, Paragraph paragraph, String condition, int visited)
        {
            _PpcbasicFileEditor = ppcbasicFileEditor;
            _Paragraph = paragraph;
            Condition = condition;
            Visited = visited;
        }

        public String FileName
        {
            get { return _PpcbasicFileEditor.FileName; }
        }

        // la ligne suit le paragraphe quand le texte est modifié
        public int LineNb
        {
            get { return _Paragraph.Index + 1; }
        }

        public String Condition { get; set; }

        public int Visited { get; set; }

        /// <summary>
        /// Browsable(false) hides this from property grids, which then show only file, line,
        /// condition and Visited.
        /// </summary>
        [Browsable(false)]
        public PpcbasicFileEditor PpcbasicFileEditor
        {
            get { return _PpcbasicFileEditor; }
        }

        [Browsable(false)]
        public Paragraph Paragraph
        {
            get { return _Paragraph; }
        }
    }

    public class CallFunctionName
    {
        public CallFunctionName(String name, String fileName, int lineNb)
        {
            Name = name;
            FileName = fileName;
            LineNb = lineNb;
        }

        /// <summary>
        /// Private setters fix each entry once built, unlike IncludedFileName.FileName.
        /// </summary>
        public String Name { get; private set; }
        public String FileName { get; private set; }
        public int LineNb { get; private set; }
    }

    public class IncludedFileName
    {
        public IncludedFileName(String fileName)
        {
            FileName = fileName;
        }

        public String FileName { get; set; }
    }
}

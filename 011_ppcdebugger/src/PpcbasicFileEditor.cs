/*
 * Shows a ppcbasic source file in a rich edit control that doubles as a debugger view. Breakpoints
 * and the current instruction are stored only as paragraph background colours, and a paragraph's
 * zero-based index plus one is the line number passed to ppcbasic.dll and to the main form's
 * breakpoint editor. Every colour change the code makes also raises ContentChanged, so each one
 * bumps _JustColoring to make the handler skip it, and _FirstLoad skips the events that a load
 * produces. Init must run before any other member, because it supplies the file, form and dock
 * panel and performs the first load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solrozo.NetKernel;
using System.IO;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.API.Native;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using System.IO;

namespace ppcdebugger
{
    public partial class PpcbasicFileEditor : XtraUserControl, IPpcbasicFileEditor
    {
        /// <summary>
        /// Path that is loaded and saved. It is also the key used for every DLL call and breakpoint
        /// editor call.
        /// </summary>
        private string _FileName;
        /// <summary>
        /// Write time of the file at the last load or save. NeedReload compares the time on disk
        /// against it.
        /// </summary>
        private DateTime _LastUpdateTime;
        /// <summary>
        /// One-based line of the current instruction. A value of 0 or less means no line is
        /// highlighted.
        /// </summary>
        private int _CurrentLineCode;
        private MainForm _Form;
        /// <summary>
        /// Background of an unmarked paragraph, read from the document after each load.
        /// </summary>
        private Color _NoColor;
        /// <summary>
        /// The colours encode state: Tomato is a breakpoint only, Yellow is the current line only,
        /// and Orange is both at once.
        /// </summary>
        private Color _BreakPointColor = Color.Tomato;
        private Color _RunningColor = Color.Yellow;
        private Color _RunBreakPointColor = Color.Orange;
        /// <summary>
        /// While true, the editor is read-only and breakpoint changes are also sent to the DLL.
        /// </summary>
        private Boolean _DebuggerOn;
        private Boolean _Modified;
        /// <summary>
        /// Count of pending ContentChanged events caused by recolouring. Each recolour increments
        /// it, and the handler decrements it and returns.
        /// </summary>
        private int _JustColoring;
        private DockPanel _DockPanel;
        /// <summary>
        /// Number of ContentChanged events still to ignore after LoadDocument. DoInterface sets it
        /// to 5.
        /// </summary>
        private int _FirstLoad;
        /// <summary>
        /// Paragraphs currently coloured as breakpoints, keyed by zero-based index.
        /// </summary>
        private IDictionary<int, Paragraph> _BreakPointParagraphList;

        /// <summary>
        /// Builds only the designer controls. Init must follow before the control is used.
        /// </summary>
        public PpcbasicFileEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dictionary is created before DoInterface because loading can colour the current
        /// line.
        /// </summary>
        public void Init(String fileName, int currentLineCode, Boolean debuggerOn, MainForm form, DockPanel dockPanel)
        {
            _FileName = fileName;
            _CurrentLineCode = currentLineCode;
            _DebuggerOn = debuggerOn;
            _Form = form;
            _DockPanel = dockPanel;
            _BreakPointParagraphList = new Dictionary<int, Paragraph>();
            DoInterface();
        }

        /// <summary>
        /// One-based line the debugger is stopped on.
        /// </summary>
        public int CurrentLineCode
        {
            get
            {
                return _CurrentLineCode;
            }
            set
            {
                // Removes the running colour from the old line first. For example, going from 12
                // to 13 returns paragraph 11 from Yellow to none, or from Orange to Tomato, then
                // highlights paragraph 12.
                if (_CurrentLineCode > 0)
                {
                    UnRunParagraph(richEditControl1.Document.Paragraphs[_CurrentLineCode - 1]);
                }
                _CurrentLineCode = value;
                RefreshCurrentLineCode();
            }
        }

        /// <summary>
        /// Turning on saves pending edits first so the file on disk matches the editor. Turning off
        /// clears the current-line highlight.
        /// </summary>
        public Boolean DebuggerOn
        {
            get
            {
                return _DebuggerOn;
            }
            set
            {
                _DebuggerOn = value;
                if (_DebuggerOn)
                {
                    Save();
                }
                else
                {
                    // Goes through the property so the old line is uncoloured, not just forgotten.
                    CurrentLineCode = 0;
                }

                // Editing and undo are disabled while debugging, so the text cannot drift from the
                // running code.
                richEditControl1.ReadOnly = _DebuggerOn;
                richEditControl1.Options.DocumentCapabilities.Undo = _DebuggerOn ? DocumentCapability.Disabled : DocumentCapability.Enabled;
            }
        }

        /// <summary>
        /// The value argument is 1 to set and 0 to clear. UpdateInstructionBreakPoint removes the
        /// breakpoint on a -1 result and clears the condition on -2. The entry name carries the
        /// stdcall decoration for 16 bytes of arguments.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_setBreakPoint@16", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int setBreakPoint(String fileName, int instId, int value, String condBreak);

        /// <summary>
        /// DefineNextInstruction treats a result greater than -1 as the new current line.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_setNextInstruction@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int setNextInstruction(String fileName, int instId);

        /// <summary>
        /// The only instruction kinds this class distinguishes. Any other value returned by
        /// getInstType falls through both branches in GetVariablesFromInstructions.
        /// </summary>
        private enum InstructionType
        {
            Error = 0,
            ActifAssign = 1,
            PassifAssign = 61,
            AppOn = 15
        }

        /// <summary>
        /// Instruction kind for a one-based line, cast to InstructionType by the caller.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_getInstType@8", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int getInstType(String fileName, int instId);

        /// <summary>
        /// Lazy iterator, so the DLL is queried only as the caller enumerates. When the selection
        /// is non-empty and inside one paragraph, it yields the selected text. Otherwise it walks
        /// the selected lines: an assignment yields its left side and an AppOn line yields the
        /// whole trimmed line. With indexation false, any text from '(' onward is dropped. For
        /// example, "x(2) = y" yields "x(2)", or "x" without indexation.
        /// </summary>
        public IEnumerable<string> GetVariablesFromInstructions(Boolean indexation)
        {
            var document = richEditControl1.Document;
            var paragraphStart = document.Paragraphs.Get(document.Selection.Start);
            var paragraphEnd = document.Paragraphs.Get(document.Selection.End);

            // les variables d'appels de l'application
            if (paragraphEnd == paragraphStart && document.Selection.Start < document.Selection.End)
            {
                // Offset of the selection inside its paragraph, because Substring works on the
                // paragraph's own text.
                int startValue = document.Selection.Start.ToInt() - paragraphStart.Range.Start.ToInt();
                string str = document.GetText(paragraphStart.Range).Substring(startValue, document.Selection.Length);
                if (indexation == false)
                {
                    var splitText = str.Split('(');
                    yield return splitText[0].Trim();
                }
                else { yield return str; }
            }
            else
            {
                // A multi-line selection that does not contain the last paragraph's start, as when
                // it stops right at that start, leaves that paragraph out.
                if (paragraphEnd != paragraphStart && !document.Selection.Contains(paragraphEnd.Range.Start))
                {
                    paragraphEnd = document.Paragraphs[paragraphEnd.Index - 1];
                }

                // A bare caret reaches this loop too and covers just the caret's paragraph.
                for (int i = paragraphStart.Index; i <= paragraphEnd.Index; i++)
                {
                    paragraphStart = document.Paragraphs[i];
                    // The DLL numbers lines from 1.
                    InstructionType instructionType = (InstructionType)getInstType(_FileName, paragraphStart.Index + 1);
                    if (instructionType == InstructionType.ActifAssign || instructionType == InstructionType.PassifAssign)
                    {
                        var string2 = document.GetText(paragraphStart.Range).Split('=');
                        if (indexation == false)
                        {
                            string2 = string2[0].Split('(');
                        }
                        yield return string2[0].Trim();
                    }
                    else if (instructionType == InstructionType.AppOn)
                    {
                        var string2 = document.GetText(paragraphStart.Range).Trim();
                        yield return string2;
                    }
                }
            }
        }

        // mettre à jour le point d'arrét sur l'instruction en cours
        public void UpdateInstructionBreakPoint(BreakPoint breakPoint)
        {
            // Only acts while debugging, sending the trimmed condition to the DLL.
            if (_DebuggerOn)
            {
                string condBreak = breakPoint.Condition;
                if (breakPoint.Condition != null) { condBreak = breakPoint.Condition.Trim(); }
                int returnBreak = setBreakPoint(_FileName, breakPoint.LineNb, 1, condBreak);
                if (returnBreak == -1)
                {
                    // The DLL refused the line, so the breakpoint is removed from the colours, the
                    // DLL and the breakpoint editor.
                    DeleteBreakPoint(breakPoint.LineNb);
                    return;
                }
                else
                if (returnBreak == -2)
                {
                    breakPoint.Condition = "";
                }
            }
        }

        /// <summary>
        /// Uncolours every line. The DLL is told only for paragraphs that actually were
        /// breakpoints. The breakpoint editor's list is not changed here.
        /// </summary>
        public void ClearAllBreakPoint()
        {
            foreach (Paragraph p in richEditControl1.Document.Paragraphs)
            {
                if (UnBreakParagraph(p))
                {
                    if (_DebuggerOn)
                    {
                        setBreakPoint(_FileName, p.Index + 1, 0, "");
                    }
                }
            }
        }

        // .... supprimer un point d'arrêt
        public void DeleteBreakPoint(int lineNb)
        {
            // Lines past the end of the document skip the recolouring but are still cleared in the
            // DLL and the editor, so an entry left over from a shortened file can be removed.
            if (lineNb <= richEditControl1.Document.Paragraphs.Count())
            {
                UnBreakParagraph(richEditControl1.Document.Paragraphs[lineNb - 1]);
            }
            if (_DebuggerOn)
            {
                setBreakPoint(_FileName, lineNb, 0, "");
            }
            _Form.BreakPointEditor.DeleteBreakPoint(_FileName, lineNb);
        }

        /// <summary>
        /// The breakpoint editor gets a new entry only when the paragraph was not already a
        /// breakpoint. Lines past the end are ignored.
        /// </summary>
        public void AddBreakPoint(int lineNb, string condition, int visited)
        {
            if (lineNb <= richEditControl1.Document.Paragraphs.Count())
            {
                Paragraph paragraphStart = richEditControl1.Document.Paragraphs[lineNb - 1];
                if (BreakParagraph(paragraphStart))
                {
                    _Form.BreakPointEditor.AddBreakPoint(this, paragraphStart, condition, visited);
                }
            }
        }


        /// <summary>
        /// Moves the caret to the start of the one-based line and scrolls it into view. Lines past
        /// the end are ignored.
        /// </summary>
        public void GotoBreakPoint(int lineNb)
        {
            if (lineNb <= richEditControl1.Document.Paragraphs.Count())
            {
                Paragraph paragraph = richEditControl1.Document.Paragraphs[lineNb - 1];
                richEditControl1.Document.CaretPosition = paragraph.Range.Start;
                richEditControl1.ScrollToCaret();
            }
        }

        /// <summary>
        /// Writes plain text only when there are unsaved edits. It records the new write time so
        /// NeedReload does not report this save as an outside change.
        /// </summary>
        public void Save()
        {
            if (_Modified)
            {
                richEditControl1.Document.SaveDocument(_FileName, DocumentFormat.PlainText);
                Modified = false;
                _LastUpdateTime = File.GetLastWriteTime(_FileName);
            }
        }

        /// <summary>
        /// True when something has written the file since the last load or save.
        /// </summary>
        public bool NeedReload()
        {
            if (File.GetLastWriteTime(_FileName) > _LastUpdateTime)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps breakpoints by line number across a reload of a file changed on disk. It collects
        /// each coloured line with its condition, removes the editor entries, reloads, then re-adds
        /// them with the visited count reset to 0. Lines beyond the new length are dropped by
        /// AddBreakPoint.
        /// </summary>
        public void Reload()
        {
            if (NeedReload())
            {
                // memorisation des points d'arrèt...
                IList<KeyValuePair<int, string>> breakPointList = new List<KeyValuePair<int, string>>();
                foreach (Paragraph p in richEditControl1.Document.Paragraphs.Where(p => IsBreakPointColor(p)))
                {
                    BreakPoint breakPoint = _Form.BreakPointEditor.GetBreakPoint(_FileName, p.Index + 1);
                    breakPointList.Add(new KeyValuePair<int, string>(breakPoint.LineNb, breakPoint.Condition));
                    _Form.BreakPointEditor.DeleteBreakPoint(_FileName, p.Index + 1);
                }

                DoInterface();
                // Cleared after loading, because the stored paragraphs belong to the replaced
                // document.
                _BreakPointParagraphList.Clear();

                // remettre les points d'arrèt
                foreach (KeyValuePair<int, string> breakPoint in breakPointList)
                {
                    AddBreakPoint(breakPoint.Key, breakPoint.Value, 0);
                }
                breakPointList.Clear();
            }
        }

        /// <summary>
        /// Mirrored in the dock panel caption as a trailing '*'. The star is added only if absent
        /// and removed only if present, so repeated sets do not stack it.
        /// </summary>
        public Boolean Modified
        {
            get
            {
                return _Modified;
            }
            internal set
            {
                _Modified = value;
                if (_Modified)
                {
                    if (_DockPanel.Text[_DockPanel.Text.Length - 1] != '*')
                    {
                        _DockPanel.Text += "*";
                    }
                }
                else
                {
                    if (_DockPanel.Text[_DockPanel.Text.Length - 1] == '*')
                    {
                        _DockPanel.Text = _DockPanel.Text.Remove(_DockPanel.Text.Length - 1);
                    }
                }
            }
        }
        public String FileName
        {
            get
            {
                return _FileName;
            }
        }

        /// <summary>
        /// Loads or reloads the file. _FirstLoad is set before LoadDocument so the content events
        /// raised by loading and by the layout settings below are not taken as user edits.
        /// </summary>
        private void DoInterface()
        {
            _LastUpdateTime = File.GetLastWriteTime(_FileName);
            ReplaceRichEditCommandFactoryService(richEditControl1);

            _FirstLoad = 5;
            richEditControl1.LoadDocument(_FileName);
            richEditControl1.Document.Sections[0].Page.Width = 8192;
            richEditControl1.Views.DraftView.AllowDisplayLineNumbers = true;
            // The left padding grows with zoom to make room for line numbers. At a zoom factor of
            // 1.0 it is 100.
            richEditControl1.Views.DraftView.Padding = new DevExpress.Portable.PortablePadding(50 + (int)(richEditControl1.Views.DraftView.ZoomFactor * 50), 0, 0, 0);
            // Continuous numbering from 1, counting by 1, so the numbers shown match the one-based
            // lines used with the DLL.
            richEditControl1.Document.Sections[0].LineNumbering.RestartType = LineNumberingRestart.Continuous;
            richEditControl1.Document.Sections[0].LineNumbering.Start = 1;
            richEditControl1.Document.Sections[0].LineNumbering.CountBy = 1;
            richEditControl1.Document.Sections[0].LineNumbering.Distance = 0.1f;

            // Taken before any highlight is applied, so it is the plain background.
            _NoColor = richEditControl1.Document.Paragraphs[0].BackColor;

            // Reapplies the current-line highlight to the fresh document. Setting Modified to
            // false removes any '*' from the caption.
            RefreshCurrentLineCode();
            Modified = false;
        }

        /// <summary>
        /// Registers CustomRichEditCommandFactoryService in place of the control's existing
        /// service, handing it the previous one. If none is registered, nothing changes.
        /// </summary>
        private void ReplaceRichEditCommandFactoryService(RichEditControl control)
        {
            IRichEditCommandFactoryService oldService = control.GetService<IRichEditCommandFactoryService>();
            if (oldService == null) return;
            control.RemoveService(typeof(IRichEditCommandFactoryService));
            control.AddService(typeof(IRichEditCommandFactoryService), new CustomRichEditCommandFactoryService(control, oldService));
        }

        /// <summary>
        /// Colours the line only while debugging, but moves the caret and scrolls in either state.
        /// </summary>
        private void RefreshCurrentLineCode()
        {
            if (_CurrentLineCode > 0)
            {
                Paragraph paragraph = richEditControl1.Document.Paragraphs[_CurrentLineCode - 1];
                if (_DebuggerOn)
                {
                    RunParagraph(paragraph);
                }
                richEditControl1.Document.CaretPosition = paragraph.Range.Start;
                richEditControl1.ScrollToCaret();
            }
        }

        #region break point edit

        // mettre à jour les points d'arrêts qui figurent dans le code mais pas dans dans la liste
        private void UpdateColoringBreakPoint()
        {
            // Runs after a user edit. The colours move with the text, so editor entries for lines
            // that lost their colour are deleted first. If more paragraphs are coloured than the
            // count returned by DeleteNotColoredBreakPoint, an entry is added for each coloured
            // line that has none.
            Document document = richEditControl1.Document;


            // supprimer les points d'arrèt qui ne sont plus de couleur bre3akPoint
            int nbCheckBreakPoint = _Form.BreakPointEditor.DeleteNotColoredBreakPoint(_FileName);
            // s'il en manque un / des ajouter
            if (document.Paragraphs.Where(p => IsBreakPointColor(p)).Count() > nbCheckBreakPoint)
            {
                foreach (Paragraph p in document.Paragraphs.Where(p => IsBreakPointColor(p)))
                {
                    if (_Form.BreakPointEditor.GetBreakPoint(_FileName, p.Index + 1) == null)
                    {
                        _Form.BreakPointEditor.AddBreakPoint(this, p, null, 0);
                    }
                }
            }
            // Redraws the breakpoint list using the current debugger state.
            _Form.BreakPointEditor.Refresh(_DebuggerOn);
        }

        /// <summary>
        /// Toggles a breakpoint. While debugging, the line is coloured and registered only if the
        /// DLL does not refuse it with -1.
        /// </summary>
        private void BreakPointClick(Paragraph paragraphStart)
        {
            if (IsBreakPointColor(paragraphStart))
            {
                DeleteBreakPoint(paragraphStart.Index + 1);
            }
            else
            {
                if (!_DebuggerOn || setBreakPoint(_FileName, paragraphStart.Index + 1, 1, "") != -1)
                {
                    BreakParagraph(paragraphStart);
                    _Form.BreakPointEditor.AddBreakPoint(this, paragraphStart, null, 0);
                }
            }
        }

        /// <summary>
        /// Acts on the paragraph at the selection start.
        /// </summary>
        private void BreakPoint_Click(object sender, EventArgs e)
        {
            var document = richEditControl1.Document;
            var paragraphStart = document.Paragraphs.Get(document.Selection.Start);
            BreakPointClick(paragraphStart);
        }

        /// <summary>
        /// Tomato is applied to an unmarked line and Orange to the current line. It returns false,
        /// and leaves the counter unchanged, when the line already has a breakpoint colour.
        /// </summary>
        private Boolean BreakParagraph(Paragraph paragraph)
        {
            Boolean result = false;
            CharacterProperties characterPropetie = richEditControl1.Document.BeginUpdateCharacters(paragraph.Range);
            if (characterPropetie.BackColor != _BreakPointColor)
            {
                if (characterPropetie.BackColor != _RunBreakPointColor)
                {
                    _JustColoring++;
                    if (characterPropetie.BackColor == _RunningColor)
                    {
                        characterPropetie.BackColor = _RunBreakPointColor;
                    }
                    else
                    {
                        characterPropetie.BackColor = _BreakPointColor;
                    }
                    result = true;
                    _BreakPointParagraphList[paragraph.Index] = paragraph;
                }
            }
            richEditControl1.Document.EndUpdateCharacters(characterPropetie);
            return result;
        }

        /// <summary>
        /// Tomato becomes the plain colour and Orange goes back to Yellow. Any other colour is left
        /// alone, the counter increment is undone, and the method returns false.
        /// </summary>
        private Boolean UnBreakParagraph(Paragraph paragraph)
        {
            Boolean result = true;
            _JustColoring++;
            CharacterProperties characterPropetie = richEditControl1.Document.BeginUpdateCharacters(paragraph.Range);
            if (characterPropetie.BackColor == _BreakPointColor)
            {
                characterPropetie.BackColor = _NoColor;
            }
            else if (characterPropetie.BackColor == _RunBreakPointColor)
            {
                characterPropetie.BackColor = _RunningColor;
            }
            else
            {
                _JustColoring--;
                result = false;
            }

            if (result)
            {
                _BreakPointParagraphList.Remove(paragraph.Index);
            }
            richEditControl1.Document.EndUpdateCharacters(characterPropetie);
            return result;
        }

        /// <summary>
        /// Tomato becomes Orange, and any other colour becomes Yellow. It always recolours, so it
        /// always counts one event.
        /// </summary>
        private void RunParagraph(Paragraph paragraph)
        {
            _JustColoring++;
            CharacterProperties characterPropetie = richEditControl1.Document.BeginUpdateCharacters(paragraph.Range);
            if (characterPropetie.BackColor == _BreakPointColor)
            {
                characterPropetie.BackColor = _RunBreakPointColor;
            }
            else
            {
                characterPropetie.BackColor = _RunningColor;
            }
            richEditControl1.Document.EndUpdateCharacters(characterPropetie);
        }

        /// <summary>
        /// The reverse of RunParagraph: Yellow becomes plain and Orange becomes Tomato. It returns
        /// false, with the counter restored, when the line was not highlighted.
        /// </summary>
        private Boolean UnRunParagraph(Paragraph paragraph)
        {
            Boolean result = true;
            _JustColoring++;
            CharacterProperties characterPropetie = richEditControl1.Document.BeginUpdateCharacters(paragraph.Range);
            if (characterPropetie.BackColor == _RunningColor)
            {
                characterPropetie.BackColor = _NoColor;
            }
            else if (characterPropetie.BackColor == _RunBreakPointColor)
            {
                characterPropetie.BackColor = _BreakPointColor;
            }
            else
            {
                _JustColoring--;
                result = false;
            }
            richEditControl1.Document.EndUpdateCharacters(characterPropetie);
            return result;
        }

        /// <summary>
        /// Takes a one-based line.
        /// </summary>
        private Boolean IsBreakPointColor(int currentLine)
        {
            return IsBreakPointColor(richEditControl1.Document.Paragraphs[currentLine - 1]);
        }

        /// <summary>
        /// Every BeginUpdateCharacters here is paired with EndUpdateCharacters, even for a read.
        /// </summary>
        private Boolean IsBreakPointColor(Paragraph paragraph)
        {
            CharacterProperties characterPropetie = richEditControl1.Document.BeginUpdateCharacters(paragraph.Range);
            Boolean result = characterPropetie.BackColor == _BreakPointColor || characterPropetie.BackColor == _RunBreakPointColor;
            richEditControl1.Document.EndUpdateCharacters(characterPropetie);
            return result;
        }

        /// <summary>
        /// True only for the exact plain background captured at load.
        /// </summary>
        public bool IsParagraphNotColored(Paragraph paragraph)
        {
            Boolean result = false;
            CharacterProperties characterPropetie = richEditControl1.Document.BeginUpdateCharacters(paragraph.Range);
            if (characterPropetie.BackColor == _NoColor)
            {
                result = true;
            }
            richEditControl1.Document.EndUpdateCharacters(characterPropetie);
            return result;
        }
        #endregion

        #region Actions du menu contextuel

        /// <summary>
        /// Only while debugging with a current line, and only toward a different line. The
        /// highlight moves only when the DLL returns a non-negative line that differs from the
        /// current one.
        /// </summary>
        private void DefineNextInstruction(Paragraph paragraphStart)
        {
            if (_DebuggerOn && _CurrentLineCode > 0 && _CurrentLineCode != paragraphStart.Index + 1)
            {
                int currentLine = setNextInstruction(_FileName, paragraphStart.Index + 1);
                if (currentLine > -1 && _CurrentLineCode != currentLine)
                {
                    CurrentLineCode = currentLine;
                }
            }
        }

        private void DefineNextInstruction_Click(object sender, EventArgs e)
        {
            var document = richEditControl1.Document;
            var paragraphStart = document.Paragraphs.Get(document.Selection.Start);
            DefineNextInstruction(paragraphStart);
        }

        /// <summary>
        /// Keeps index text such as "t(3)" when adding expressions to the spy editor.
        /// </summary>
        private void ToEvaluate_Click(object sender, EventArgs e)
        {
            foreach (String str in GetVariablesFromInstructions(true))
            {
                _Form.SpyEditor.AddExpression(str);
            }
        }

        /// <summary>
        /// Sends bare names, cut before '(', to the variable tree.
        /// </summary>
        private void ToTreeEvaluation_Click(object sender, EventArgs e)
        {
            foreach (String str in GetVariablesFromInstructions(false))
            {
                _Form.VariableTreeEditor.AddVariable(str);
            }
        }

        #endregion

        /// <summary>
        /// Keeps the first three default menu items, drops the rest, and appends this control's
        /// four actions.
        /// </summary>
        private void richEditControl1_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
            while (e.Menu.Items.Count > 3)
            {
                e.Menu.Items.RemoveAt(3);
            }
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Set/Unset break point", new System.EventHandler(this.BreakPoint_Click)));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Define next instruction", new System.EventHandler(this.DefineNextInstruction_Click)));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("To Evaluate", new System.EventHandler(this.ToEvaluate_Click)));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("To Tree Evaluation", new System.EventHandler(this.ToTreeEvaluation_Click)));
        }

        /// <summary>
        /// The order of the checks matters: load events are skipped first, then the control's own
        /// recolouring, and only then are events handled as user edits.
        /// </summary>
        private void richEditControl1_ContentChanged(object sender, EventArgs e)
        {
            if (_FirstLoad > 0)
            {
                _FirstLoad--;
                return;
            }
            // la coloration passe aussi ici !!!
            if (_JustColoring > 0)
            {
                _JustColoring--;
                return;
            }

            // il n'y a pas de modif en mode readonly
            if (!richEditControl1.ReadOnly)
            {
                if (!_Modified && richEditControl1.Modified)
                {
                    // An edit made while debugging turns the debugger off, which clears the
                    // current line and makes the text editable again.
                    Modified = true;
                    if (_DebuggerOn)
                    {
                        DebuggerOn = false;
                    }
                }
                else if (_Modified && !richEditControl1.Modified)
                {
                    Modified = false;
                }

                // en mode debugger on ne fait pas le reste
                if (!_DebuggerOn)
                {
                    UpdateColoringBreakPoint();
                }
            }
        }

        private void richEditControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // A click in the left 60 pixels, the line number margin, toggles the breakpoint on
            // that row. The hit test uses x = 102 pixels on the clicked row rather than the
            // click's own x.
            if (e.X < 60)
            {
                Point p = DevExpress.Office.Utils.Units.PixelsToDocuments(new Point(102, e.Y), richEditControl1.DpiX, richEditControl1.DpiY);
                DocumentPosition dp = richEditControl1.GetPositionFromPoint(p);
                if (dp != null)
                {
                    DevExpress.XtraRichEdit.API.Native.Paragraph paragraph = richEditControl1.Document.Paragraphs.Get(dp);
                    BreakPointClick(paragraph);
                }
            }
        }

    }
}

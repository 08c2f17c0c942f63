/*
 * Hosts the main window of a debugger front end that drives a native library through P/Invoke. It
 * opens a main program file (extension starting with .z) and optionally a .ppc file, builds a
 * command line, compiles and starts execution, then continues or steps through run_debugger and
 * shows where execution stopped. Source files live in tabbed dock panels whose Tag holds a
 * PpcbasicFileEditor and whose TabText holds the full path; every lookup walks dockManager1.Panels
 * comparing TabText while ignoring case. The _DebugerStatus field decides which ribbon groups are
 * enabled and which actions each handler allows. Breakpoints, spy expressions, tree variables,
 * included files and the extra argument are kept in a "<main file>.debug" file, read when a
 * project opens and written on switching project, Save all and closing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ppcdebugger
{
    /// <summary>
    /// Ribbon window that owns the fixed tool panels, created once in DoInterface, and the source
    /// and output-file panels that are added and removed while the program runs.
    /// </summary>
    public class MainForm : RibbonForm
    {

        [DllImport("ppcbasic.dll", EntryPoint = "_ppc_loadResources@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int ppc_loadResources(ref string rscFileName, ref string dataFileName);

        /// <summary>
        /// Receives the full command line built in barButtonCompile_ItemClick. The caller
        /// overwrites its return value, and success is judged from GetFileCurrentInstruction
        /// instead.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_CompileStartExecution@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int CompileStartExecution(string cmdLine);

        /// <summary>
        /// Writes the current source file path into the buffer and returns the current instruction
        /// code. Callers treat a value above zero as execution being paused at an instruction.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_GetFileCurrentInstruction@4", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetFileCurrentInstruction(ref string fileName);

        /// <summary>
        /// type_exec selects the run mode, mapped in barButtonContinue_ItemClick: 0 Continue, 1
        /// Principal Step, 2 Detailed Step, 3 Continue no stop. On return, instLineNb holds the new
        /// instruction code (zero or less once execution has ended) and fileName holds its file. A
        /// result of -2 makes the caller do nothing, and -1 marks an execution error.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_run_debugger@12", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int run_debugger(int type_exec, ref int instLineNb, ref string fileName);

        /// <summary>
        /// Ends the native debugging session. It is called only from FinishDebugging, so the
        /// status, ribbon and editors are reset together with it.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_fin_debugger@0", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int fin_debugger();

        /// <summary>
        /// For index ifile, writes one entry of the output list into fileName and returns a value
        /// above zero while entries exist. DisplayFileOutList reads these entries as a caption
        /// followed by file/caption pairs.
        /// </summary>
        [DllImport("ppcbasic.dll", EntryPoint = "_getFile_Out@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int getFile_Out(int ifile, ref string fileName);

        /// <summary>
        /// Editor and panel fields come in pairs. DoInterface creates each editor, then either puts
        /// it into the panel of the same Text that was restored from the saved layout, or creates a
        /// new panel for it.
        /// </summary>
        private SpyEditor _SpyEditor;
        private DevExpress.XtraBars.Docking.DockPanel _SpyDockPanel;

        private VariableTreeEditor _VariableTreeEditor;
        private DevExpress.XtraBars.Docking.DockPanel _VariableTreePanel;

        private VariableTreeEditor _DefineTreeEditor;
        private DevExpress.XtraBars.Docking.DockPanel _DefineTreePanel;

        private VariableTreeEditor _RegisterTreeEditor;
        private DevExpress.XtraBars.Docking.DockPanel _RegisterTreePanel;

        private NCFileEditor _NCFileEditor;
        private DevExpress.XtraBars.Docking.DockPanel _NCFilePanel;

        private IncludedFilesEditor _IncludedFilesEditor;
        private DevExpress.XtraBars.Docking.DockPanel _IncludedFilesPanel;

        private CallStackEditor _CallStackEditor;
        private DevExpress.XtraBars.Docking.DockPanel _CallStackPanel;

        private OutPutMessageEditor _OutPutMessageEditor;
        private DevExpress.XtraBars.Docking.DockPanel _OutPutMessagePanel;

        private BreakPointEditor _BreakPointEditor;
        private DevExpress.XtraBars.Docking.DockPanel _BreakPointPanel;

        private DevExpress.XtraBars.Docking.DockPanel _PpcbasicPanel;


        /// <summary>
        /// Current debugger state. UpdateEnabledControls derives the enabled state of every ribbon
        /// group from it, and each command handler checks it before acting.
        /// </summary>
        private DebugerStatus _DebugerStatus;
        /// <summary>
        /// Full path of the opened main file. It stays null until the first one is opened, and
        /// several handlers treat null as "no project".
        /// </summary>
        private string _MainFileName;
        /// <summary>
        /// Full path of the chosen .ppc file. When it is not null it is added to the compile
        /// command line with -f, and it is written to the .debug file when its extension is .PPC.
        /// </summary>
        private string _PPCFileName;

        /// <summary>
        /// Starting folder of the main-file dialog. It comes from the native resources, or from the
        /// system temp folder when ppc_loadResources returns 1.
        /// </summary>
        private String _ContextNestingPath;

        /// <summary>
        /// Starting folder of the .ppc file dialog, as filled in by ppc_loadResources.
        /// </summary>
        private String _RscPath;

        /// <summary>
        /// Output-file panels keyed by the upper-cased file name, so the same file reuses its
        /// panel. FreeFileOutList empties this map before each compile.
        /// </summary>
        private IDictionary<string, Tuple<DevExpress.XtraBars.Docking.DockPanel, NCFileEditor>> _NCFileOutList;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageOpen;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageDisplay;
        private DevExpress.XtraBars.BarButtonItem barButtonCompile;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarButtonItem barButtonContinue;
        private DevExpress.XtraBars.BarButtonItem barButtonPrincipalStep;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailedStep;
        private DevExpress.XtraBars.BarButtonItem barButtonContinueNoStop;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageCompile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageRun;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonToEvaluate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageToEvaluate;
        private DevExpress.XtraBars.BarButtonItem barButtonDisplay;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.BarButtonItem barButtonSpy;
        private DevExpress.XtraBars.BarButtonItem barButtonCallStack;
        private DevExpress.XtraBars.BarButtonItem barButtonIncludedFiles;
        private DevExpress.XtraBars.BarButtonItem barButtonBreakPoints;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPagePanels;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveAll;
        private DevExpress.XtraBars.BarButtonItem barButtonClose;
        private DevExpress.XtraBars.BarButtonItem barButtonCloseAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonNCFile;
        private DevExpress.XtraBars.BarButtonItem barButtonEnd;
        private DevExpress.XtraBars.BarButtonItem barButtonOpenPPC;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticPPCFile;
        private DevExpress.XtraBars.BarButtonItem barButtonTreeVariables;
        private DevExpress.XtraBars.BarButtonItem barButtonToTreeEvaluate;
        private DevExpress.XtraBars.BarButtonItem barButtonRegister;
        private DevExpress.XtraBars.BarButtonItem barButtonDefine;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarEditItem barEditArgument;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraBars.BarButtonItem barButtonOutputMessage;
        private DevExpress.XtraBars.BarButtonItem barButtonRedrawNCFile;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarCheckItem chkAlwaysRedrawNCFile;
        private DevExpress.XtraBars.BarCheckItem chkAutomaticReload;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;

        /// <summary>
        /// Re-entry guard for MainForm_Activated. A message box shown inside that handler gives
        /// focus back to the form and raises Activated again, and while the flag is false that
        /// nested call does nothing.
        /// </summary>
        private bool _Activated = true;

        public MainForm()
        {
            InitializeComponent();
            // The output-panel map must exist before any handler can call AddNCFileOut or
            // FreeFileOutList.
            _NCFileOutList = new Dictionary<string, Tuple<DevExpress.XtraBars.Docking.DockPanel, NCFileEditor>>();

            // DoInterface needs the dock manager and ribbon made by InitializeComponent. It has to
            // run before any code touches the panel or editor fields.
            DoInterface();

            // The native call writes into these strings, so each one starts as a buffer of 256
            // spaces.
            _RscPath = new string(' ', 256);
            _ContextNestingPath = new string(' ', 256);
            // A return value of 1 replaces the main-file dialog folder with the temp path; any
            // other result keeps the folder the native side wrote.
            if (ppc_loadResources(ref _RscPath, ref _ContextNestingPath) == 1)
            {
                _ContextNestingPath = Path.GetTempPath();
            }
        }

        public SpyEditor SpyEditor
        {
            get
            {
                return _SpyEditor;
            }
        }

        public BreakPointEditor BreakPointEditor
        {
            get
            {
                return _BreakPointEditor;
            }
        }

        public VariableTreeEditor VariableTreeEditor
        {
            get
            {
                return _VariableTreeEditor;
            }
        }

        /// <summary>
        /// Shows the source panel whose TabText matches fileName, ignoring case, and marks
        /// currentLineCode in it. While debugging is on, it also sets CurrentLineCode to 0 in every
        /// other source editor, so only one tab shows the execution point. If no panel matches, a
        /// new one is added. The breakpoint list is refreshed last, in its running form only when
        /// the status is ExecutedNotFinished.
        /// </summary>
        public void TryAddPpcBasicFile(string fileName, int currentLineCode)
        {
            bool _opened = false;
            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
            {
                // In this form only source panels get a Tag, so tool panels and output-file panels
                // are skipped.
                if (dp.Tag != null)
                {
                    PpcbasicFileEditor _editor = dp.Tag as PpcbasicFileEditor;
                    // Paths are compared upper-cased, so "C:\A\B.Z1" and "c:\a\b.z1" find the same
                    // panel.
                    if (dp.TabText.ToUpper() == fileName.ToUpper())
                    {
                        _editor.CurrentLineCode = currentLineCode;
                        dp.Show();
                        _opened = true;
                    }
                    else
                    {
                        // Editors outside debug mode keep their line code as it is.
                        if (_editor.DebuggerOn)
                        {
                            _editor.CurrentLineCode = 0;
                        }
                    }
                }

            }
            // A new panel gets currentLineCode directly through AddPpcBasicFile, and it starts in
            // debug mode when the status is ExecutedNotFinished.
            if (!_opened)
            {
                AddPpcBasicFile(fileName, currentLineCode);
            }
            _BreakPointEditor.Refresh(_DebugerStatus == DebugerStatus.ExecutedNotFinished);
        }

        /// <summary>
        /// Unlike TryAddPpcBasicFile, a matching panel is reloaded from disk and returned, and the
        /// current-line marks of other editors are left alone. A new panel starts with line code 0.
        /// It is used to open selected included files and to restore saved breakpoints.
        /// </summary>
        public PpcbasicFileEditor FindOrAddPpcBasicFile(string fileName)
        {
            PpcbasicFileEditor _editor = null;
            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
            {
                if (dp.Tag != null)
                {
                    _editor = dp.Tag as PpcbasicFileEditor;
                    if (dp.TabText.ToUpper() == fileName.ToUpper())
                    {
                        // A hidden or auto-hidden panel is shown again before its editor is
                        // reloaded.
                        if (dp.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible)
                        {
                            dp.Show();
                        }
                        _editor.Reload();
                        return _editor;
                    }
                }
            }
            // The breakpoint list is refreshed only when a panel is newly added; an existing match
            // returns before reaching this point.
            _editor = AddPpcBasicFile(fileName, 0);
            _BreakPointEditor.Refresh(_DebugerStatus == DebugerStatus.ExecutedNotFinished);
            return _editor;
        }

        /// <summary>
        /// Re-evaluates only the watch panels that are visible, so hidden panels keep their old
        /// values until they are shown and evaluated again.
        /// </summary>
        public void EvaluateAllSpyExpression()
        {
            if (_SpyDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                _SpyEditor.EvaluateAllSpyExpression();
            }
            if (_VariableTreePanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                _VariableTreeEditor.AllEvaluate();
            }
            if (_RegisterTreePanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                _RegisterTreeEditor.AllEvaluate();
            }
            if (_DefineTreePanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                _DefineTreeEditor.AllEvaluate();
            }

        }

        /// <summary>
        /// Builds the tool panels in a fixed order. The saved layout is restored first and the
        /// editors are created. Each restored panel whose Text matches a known title then receives
        /// its editor. Restored panels with some other non-empty TabText, such as source or output
        /// tabs from an earlier session, are removed, because no editor exists for them now. Any
        /// tool panel still missing is then created.
        /// </summary>
        private void DoInterface()
        {
            _PPCFileName = null;
            // Placeholder caption shown until a .ppc file is chosen through SetPPCFileName.
            barStaticPPCFile.Caption = "????";

            // Frees F10 from the ribbon menu so it can serve as the Principal Step shortcut.
            ribbonControl1.Manager.UseF10KeyForMenu = false;

            // Same registry key that MainForm_FormClosing saves the layout to, so the panel
            // arrangement carries over between sessions.
            dockManager1.RestoreLayoutFromRegistry(@"Software\Solrozo\PPCDebugger\Layout\Apparence\");

            // Panels cannot be removed while dockManager1.Panels is being enumerated, so they are
            // collected here and removed after the loop.
            IList<DevExpress.XtraBars.Docking.DockPanel> dockListToKill = new List<DevExpress.XtraBars.Docking.DockPanel>();

            _BreakPointEditor = new BreakPointEditor();
            _BreakPointEditor.Init();
            _BreakPointEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;

            _OutPutMessageEditor = new OutPutMessageEditor();
            _OutPutMessageEditor.Init(this);
            _OutPutMessageEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;

            _CallStackEditor = new CallStackEditor();
            _CallStackEditor.Init(this);
            _CallStackEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;

            _SpyEditor = new SpyEditor();
            _SpyEditor.Init(false);
            _SpyEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;

            _VariableTreeEditor = new VariableTreeEditor();
            _VariableTreeEditor.Init(false, "Variable Tree", true, false);
            _VariableTreeEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;

            _RegisterTreeEditor = new VariableTreeEditor();
            _RegisterTreeEditor.Init(false, "Register Tree", false, false);
            _RegisterTreeEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            // Only the register tree fills its node list at start-up; the define tree's list is
            // built after each successful compile.
            _RegisterTreeEditor.InitNodeRegisterList();

            _DefineTreeEditor = new VariableTreeEditor();
            _DefineTreeEditor.Init(false, "Define Tree", false, true);
            _DefineTreeEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;


            _IncludedFilesEditor = new IncludedFilesEditor();
            _IncludedFilesEditor.Init(this);
            _IncludedFilesEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;

            _NCFileEditor = new NCFileEditor();
            _NCFileEditor.Init();
            _NCFileEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;

            // Set to null so the checks after the matching loop can tell which tool panels the
            // restored layout lacked.
            _BreakPointPanel = null;
            _OutPutMessagePanel = null;
            _CallStackPanel = null;
            _SpyDockPanel = null;
            _IncludedFilesPanel = null;
            _NCFilePanel = null;

            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
            {
                if (dp.Text == "Break Points")
                {
                    _BreakPointEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                    dp.Controls.Add(_BreakPointEditor);
                    _BreakPointPanel = dp;
                }
                else if (dp.Text == "Output Messages")
                {
                    _OutPutMessageEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                    dp.Controls.Add(_OutPutMessageEditor);
                    _OutPutMessagePanel = dp;
                }
                else if (dp.Text == "Call Stack")
                {
                    _CallStackEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                    dp.Controls.Add(_CallStackEditor);
                    _CallStackPanel = dp;
                }
                else if (dp.Text == "Spy Expressions")
                {
                    _SpyEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                    dp.Controls.Add(_SpyEditor);
                    _SpyDockPanel = dp;
                }
                else if (dp.Text == "Variable Tree")
                {
                    _VariableTreeEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                    dp.Controls.Add(_VariableTreeEditor);
                    _VariableTreePanel = dp;
                }
                else if (dp.Text == "Register Tree")
                {
                    _RegisterTreeEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                    dp.Controls.Add(_RegisterTreeEditor);
                    _RegisterTreePanel = dp;
                }
                else if (dp.Text == "Define Tree")
                {
                    _DefineTreeEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                    dp.Controls.Add(_DefineTreeEditor);
                    _DefineTreePanel = dp;
                }
                else if (dp.Text == "Included Files")
                {
                    _IncludedFilesEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                    dp.Controls.Add(_IncludedFilesEditor);
                    _IncludedFilesPanel = dp;
                }
                else if (dp.Text == "NC File")
                {
                    _NCFileEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                    dp.Controls.Add(_NCFileEditor);
                    _NCFilePanel = dp;
                }
                else if (dp.TabText != "" && dp.TabText.Length > 0)
                {
                    dockListToKill.Add(dp);
                }
            }

            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockListToKill)
            {
                dockManager1.RemovePanel(dp);
            }
            dockListToKill.Clear();

            // Break Points must exist first, because a missing Output Messages panel is created
            // from it below.
            if (_BreakPointPanel == null)
            {
                DevExpress.XtraBars.Docking.DockPanel dp = dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Bottom);
                dp.Text = "Break Points";
                dp.Controls.Add(_BreakPointEditor);
                _BreakPointEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                _BreakPointPanel = dp;
            }

            if (_OutPutMessagePanel == null)
            {
                // Created from the Break Points panel rather than from the dock manager, so the
                // two share one dock site.
                DevExpress.XtraBars.Docking.DockPanel dp = _BreakPointPanel.AddPanel();
                dp.Text = "Output Messages";
                dp.Controls.Add(_OutPutMessageEditor);
                _OutPutMessageEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                _OutPutMessagePanel = dp;
            }

            if (_CallStackPanel == null)
            {
                DevExpress.XtraBars.Docking.DockPanel dp = dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Bottom);
                dp.Text = "Call Stack";
                dp.Controls.Add(_CallStackEditor);
                _CallStackEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                _CallStackPanel = dp;
                // Tabbing onto Output Messages gathers the bottom tool panels into one tabbed
                // group. This relies on _OutPutMessagePanel already being set above.
                _CallStackPanel.DockAsTab(_OutPutMessagePanel);
            }

            if (_SpyDockPanel == null)
            {
                DevExpress.XtraBars.Docking.DockPanel dp = dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Bottom);
                dp.Text = "Spy Expressions";
                dp.Controls.Add(_SpyEditor);
                _SpyEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                _SpyDockPanel = dp;
                _SpyDockPanel.DockAsTab(_OutPutMessagePanel);
            }

            if (_VariableTreePanel == null)
            {
                DevExpress.XtraBars.Docking.DockPanel dp = dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Bottom);
                dp.Text = "Variable Tree";
                dp.Controls.Add(_VariableTreeEditor);
                _VariableTreeEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                _VariableTreePanel = dp;
                _VariableTreePanel.DockAsTab(_OutPutMessagePanel);
            }

            if (_RegisterTreePanel == null)
            {
                DevExpress.XtraBars.Docking.DockPanel dp = dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Bottom);
                dp.Text = "Register Tree";
                dp.Controls.Add(_RegisterTreeEditor);
                _RegisterTreeEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                _RegisterTreePanel = dp;
                _RegisterTreePanel.DockAsTab(_OutPutMessagePanel);
            }

            if (_DefineTreePanel == null)
            {
                DevExpress.XtraBars.Docking.DockPanel dp = dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Bottom);
                dp.Text = "Define Tree";
                dp.Controls.Add(_DefineTreeEditor);
                _DefineTreeEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                _DefineTreePanel = dp;
                _DefineTreePanel.DockAsTab(_OutPutMessagePanel);
            }


            if (_IncludedFilesPanel == null)
            {
                DevExpress.XtraBars.Docking.DockPanel dp = dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Left);
                dp.Text = "Included Files";
                dp.Controls.Add(_IncludedFilesEditor);
                // Included Files and NC File cannot become tabbed documents, which leaves the
                // document area to source and output-file panels.
                dp.Options.AllowDockAsTabbedDocument = false;
                _IncludedFilesEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                _IncludedFilesPanel = dp;
            }
            if (_NCFilePanel == null)
            {
                DevExpress.XtraBars.Docking.DockPanel dp = dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Right);
                dp.Text = "NC File";
                dp.Controls.Add(_NCFileEditor);
                dp.Options.AllowDockAsTabbedDocument = false;
                _NCFileEditor.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
                _NCFilePanel = dp;
            }
        }

        /// <summary>
        /// Creates a tabbed-document panel. Its Text is the bare file name shown to the user, and
        /// its TabText is the full path that every lookup in this form compares against. The editor
        /// is stored in Tag and then initialised with the panel and with whether a session is
        /// running (ExecutedNotFinished). The closing handler lets unsaved edits be saved or the
        /// close be cancelled.
        /// </summary>
        private PpcbasicFileEditor AddPpcBasicFile(string fileName, int currentLineCode)
        {
            DevExpress.XtraBars.Docking.DockPanel dp = dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Top);
            dp.DockedAsTabbedDocument = true;
            dp.Text = Path.GetFileName(fileName);
            dp.TabText = fileName;

            PpcbasicFileEditor _pfe = new PpcbasicFileEditor();
            _pfe.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);
            _pfe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            dp.Tag = _pfe;

            bool _debugerOn = _DebugerStatus == DebugerStatus.ExecutedNotFinished;
            _pfe.Init(fileName, currentLineCode, _debugerOn, this, dp);
            dp.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(dockPanel_ClosingPanel);

            dp.Controls.Add(_pfe);
            return _pfe;
        }

        /// <summary>
        /// Opens or refreshes one output-file panel. If the upper-cased name is already in
        /// _NCFileOutList, the existing editor redisplays the file and its panel is made visible
        /// again if hidden. Otherwise a new tabbed-document panel is created with caption as its
        /// title and stored in the map. These panels never get a Tag, so every source-editor loop
        /// skips them.
        /// </summary>
        private void AddNCFileOut(string fileName, string caption)
        {
            string _key = fileName.ToUpper();
            Tuple<DevExpress.XtraBars.Docking.DockPanel, NCFileEditor> _ncFileInfos = null;
            if (_NCFileOutList.TryGetValue(_key, out _ncFileInfos))
            {
                _ncFileInfos.Item2.DisplayFile(fileName);
                // Only the Hidden state is changed; an auto-hidden panel stays as it is.
                if (_ncFileInfos.Item1.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                {
                    _ncFileInfos.Item1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
                return;
            }

            DevExpress.XtraBars.Docking.DockPanel dp = dockManager1.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Top);
            dp.DockedAsTabbedDocument = true;
            dp.TabText = _key;
            dp.Text = caption;

            NCFileEditor nf = new NCFileEditor();
            nf.Init();
            nf.DisplayFile(fileName);
            nf.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            nf.SetBounds(0, 0, dp.ClientSize.Width, dp.ClientSize.Height);

            dp.Controls.Add(nf);

            _NCFileOutList.Add(_key, new Tuple<DevExpress.XtraBars.Docking.DockPanel, NCFileEditor>(dp, nf));

        }

        /// <summary>
        /// Prompts only for a source editor with unsaved edits. Cancel keeps the panel open, Yes
        /// saves and then closes, and No closes without saving.
        /// </summary>
        private void dockPanel_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel _dp = e.Panel;
            if (_dp.Tag != null)
            {
                PpcbasicFileEditor _pfe = _dp.Tag as PpcbasicFileEditor;
                if (_pfe.Modified)
                {
                    System.Windows.Forms.DialogResult result = Solrozo.BaseUI.Utils.MessageBoxEx.ShowQuestion("Code is modified, do you to save it?", System.Windows.Forms.MessageBoxButtons.YesNoCancel);
                    if (result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        _pfe.Save();
                    }
                }
            }

        }

        /// <summary>
        /// Returns true as soon as any source panel has unsaved changes. Hidden panels count too,
        /// because Visibility is not checked.
        /// </summary>
        private bool IsModifiedPpcBasicFile()
        {
            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
            {
                if (dp.Tag != null && (dp.Tag as PpcbasicFileEditor).Modified)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Every source editor gets the flag, but the spy and tree editors get it only when their
        /// panel is visible.
        /// </summary>
        private void SetDebuggerOn(bool value)
        {
            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
            {
                if (dp.Tag != null)
                {
                    (dp.Tag as PpcbasicFileEditor).DebuggerOn = value;
                }
            }
            if (_SpyDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                _SpyEditor.DebuggerOn = value;
            }
            if (_VariableTreePanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                _VariableTreeEditor.DebuggerOn = value;
            }
            if (_RegisterTreePanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                _RegisterTreeEditor.DebuggerOn = value;
            }
            if (_DefineTreePanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                _DefineTreeEditor.DebuggerOn = value;
            }
        }

        /// <summary>
        /// Calls Save on every source editor, whether or not it reports changes.
        /// </summary>
        private void SaveAllPpcBasicFiles()
        {
            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
            {
                if (dp.Tag != null)
                {
                    (dp.Tag as PpcbasicFileEditor).Save();
                }
            }
        }


        /// <summary>
        /// Removes every source panel except the main file's, comparing TabText with _MainFileName
        /// while ignoring case. It then clears the spy, variable tree, define tree, breakpoint and
        /// included-file lists; the register tree is left as it is. _MainFileName must be set; this
        /// method is reached only from ReadDebuggerInfos, which checks that first.
        /// </summary>
        private void DisposeAllPpcBasicFiles()
        {
            IList<DevExpress.XtraBars.Docking.DockPanel> dockListToKill = new List<DevExpress.XtraBars.Docking.DockPanel>();
            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
            {
                // Collected first and removed afterwards, because the panel collection cannot
                // change while it is being enumerated.
                if (dp.Tag != null && dp.TabText.ToUpper() != _MainFileName.ToUpper())
                {
                    dockListToKill.Add(dp);
                }
            }
            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockListToKill)
            {
                (dp.Tag as PpcbasicFileEditor).Dispose();
                dockManager1.RemovePanel(dp);
            }
            dockListToKill.Clear();
            _SpyEditor.Clear();
            _VariableTreeEditor.Clear();
            _DefineTreeEditor.Clear();
            _BreakPointEditor.Clear();
            _IncludedFilesEditor.Clear();
        }

        /// <summary>
        /// First turns any loaded status into LoadedAndModified when an editor holds unsaved edits;
        /// Empty stays Empty. The ribbon groups are then derived from the status: Display and
        /// Compile need something loaded, while Run and To Evaluate need LoadedNotCompiled or
        /// ExecutedNotFinished. For example, ExecutedNotFinished with one edited file becomes
        /// LoadedAndModified, which disables Run.
        /// </summary>
        private void UpdateEnabledControls()
        {
            if (_DebugerStatus != DebugerStatus.Empty && _DebugerStatus != DebugerStatus.LoadedAndModified && IsModifiedPpcBasicFile())
            {
                _DebugerStatus = DebugerStatus.LoadedAndModified;
            }
            this.ribbonPageOpen.Enabled = true;
            this.ribbonPageDisplay.Enabled = (_DebugerStatus != DebugerStatus.Empty);
            this.ribbonPageCompile.Enabled = (_DebugerStatus != DebugerStatus.Empty);
            this.ribbonPageRun.Enabled = (_DebugerStatus == DebugerStatus.LoadedNotCompiled || _DebugerStatus == DebugerStatus.ExecutedNotFinished);
            this.ribbonPageToEvaluate.Enabled = ribbonPageRun.Enabled;
        }

        /// <summary>
        /// The native session ends before the status drops back to LoadedNotCompiled.
        /// UpdateEnabledControls may then raise it to LoadedAndModified if edits exist, and the
        /// editors leave debug mode last.
        /// </summary>
        private void FinishDebugging()
        {
            fin_debugger();
            _DebugerStatus = DebugerStatus.LoadedNotCompiled;
            UpdateEnabledControls();
            SetDebuggerOn(false);
        }

        private void barButtonOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Filter index 1 is the first entry of the dialog filter, the *.z?? files.
            this.openFileDialog1.FilterIndex = 1;

            openFileDialog1.InitialDirectory = _ContextNestingPath;
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A file already shown in any panel is only brought to the front, and no project
                // change happens.
                foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
                {
                    if (dp.TabText.ToUpper() == openFileDialog1.FileName.ToUpper())
                    {
                        dp.Show();
                        return;
                    }
                }

                // An extension starting with .z opens the file as the main program; any other file
                // is added as an extra source tab.
                if (Path.GetExtension(openFileDialog1.FileName).StartsWith(".z") || Path.GetExtension(openFileDialog1.FileName).StartsWith(".Z"))
                {
                    // When a project is already open, the user confirms first. A running session
                    // can be stopped; edited files can be saved, discarded, or the open cancelled;
                    // otherwise the user just confirms going on. The old project's settings are
                    // then written to its own .debug file before the name changes.
                    if (_MainFileName != null)
                    {
                        if (_DebugerStatus == DebugerStatus.ExecutedNotFinished)
                        {
                            if (Solrozo.BaseUI.Utils.MessageBoxEx.ShowQuestion("A project is opened, Do you want to stop debugging?", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                            FinishDebugging();
                        }
                        else
                        {
                            if (_DebugerStatus == DebugerStatus.LoadedAndModified)
                            {
                                System.Windows.Forms.DialogResult result = Solrozo.BaseUI.Utils.MessageBoxEx.ShowQuestion("A project is opened,Do you want to save modified files?",
                                                                                                                        System.Windows.Forms.MessageBoxButtons.YesNoCancel);
                                if (result == System.Windows.Forms.DialogResult.Yes)
                                {
                                    SaveAllPpcBasicFiles();
                                }
                                else if (result == System.Windows.Forms.DialogResult.Cancel)
                                {
                                    return;
                                }
                            }
                            else if (Solrozo.BaseUI.Utils.MessageBoxEx.ShowQuestion("A project is opened, Do you continu?", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }
                        SaveDebuggerInfos();
                    }

                    // The status is set before SetMainFileName, so the new editor opens outside
                    // debug mode. It is also set before ReadDebuggerInfos, so panels restored
                    // there see the same state.
                    _DebugerStatus = DebugerStatus.LoadedNotCompiled;
                    SetMainFileName(openFileDialog1.FileName);
                    UpdateEnabledControls();

                    // Restores breakpoints, watches, included files and the argument from the new
                    // project's .debug file, then evaluates spies if their panel is visible.
                    ReadDebuggerInfos();
                    if (_SpyDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    {
                        _SpyEditor.EvaluateAllSpyExpression();
                    }
                }
                else
                {
                    TryAddPpcBasicFile(openFileDialog1.FileName, 0);
                }
            }
        }

        /// <summary>
        /// Starts a clean run. A running session is ended after confirmation, unsaved files are
        /// saved, and LoadedAndModified is lowered to LoadedNotCompiled so compiling can go ahead.
        /// </summary>
        private void barButtonCompile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_DebugerStatus == DebugerStatus.ExecutedNotFinished)
            {
                if (Solrozo.BaseUI.Utils.MessageBoxEx.ShowQuestion("Debugging is on, Do you want to restart?", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                FinishDebugging();
            }
            if (IsModifiedPpcBasicFile())
            {
                SaveAllPpcBasicFiles();
            }
            if (_DebugerStatus == DebugerStatus.LoadedAndModified)
            {
                _DebugerStatus = DebugerStatus.LoadedNotCompiled;
            }
            // Nothing is compiled without a main file, or when the status is Empty or
            // ExecutionError.
            if (_MainFileName != null && _DebugerStatus == DebugerStatus.LoadedNotCompiled)
            {
                // Output-file panels from the previous run are closed before the new run can
                // produce new ones.
                FreeFileOutList();
                string _cmdLine = "\"" + _MainFileName + "\"";
                if (_PPCFileName != null)
                {
                    _cmdLine += " -f \"" + _PPCFileName + "\"";
                }
                // The nest-infos input path is the whole path lower-cased, with every ".z"
                // replaced by ".y". For example, main file "D:\P\PART.Z1" with ppc "D:\R\X.ppc"
                // gives the command line "D:\P\PART.Z1" -f "D:\R\X.ppc" -nestinfos "d:\p\part.y1"
                // "D:\P\nest_infos.out" -listfiles "D:\P\list.txt".
                string _nestInfosENTFilePath = _MainFileName.ToLower().Replace(".z", ".y");
                string _nestInfosOUTFilePath = Path.Combine(Path.GetDirectoryName(_MainFileName), "nest_infos.out");
                string _listFilesPath = Path.Combine(Path.GetDirectoryName(_MainFileName), "list.txt");

                _cmdLine += " -nestinfos \"" + _nestInfosENTFilePath + "\" \"" + _nestInfosOUTFilePath + "\" -listfiles \"" + _listFilesPath + "\"";

                // The text in the Additional Argument box is trimmed and appended only when
                // non-empty.
                if (barEditArgument.EditValue != null)
                {
                    string _addArg = barEditArgument.EditValue.ToString().Trim();
                    if (_addArg.Length > 0) _cmdLine += " " + _addArg;
                }

                if (_SpyDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                {
                    _SpyEditor.EvaluateAllSpyExpression();
                }

                _OutPutMessageEditor.Clear();
                _OutPutMessageEditor.InitCompiling(_MainFileName);

                // The compile result is replaced by GetFileCurrentInstruction. A value above zero
                // means the program compiled and is paused at an instruction in _fileName.
                int _ncCode = CompileStartExecution(_cmdLine);
                string _fileName = new string(' ', 256);
                _ncCode = GetFileCurrentInstruction(ref _fileName);

                _NCFileEditor.Clear();

                // The define list is built and the editors enter debug mode before the status
                // becomes ExecutedNotFinished. The status must be set before TryAddPpcBasicFile,
                // so that a newly added editor opens in debug mode. Breakpoints on lines without
                // an instruction are dropped before the current line is shown.
                if (_ncCode > 0)
                {
                    _DefineTreeEditor.InitNodeDefineList();
                    SetDebuggerOn(true);
                    _OutPutMessageEditor.SuccessCompiling();
                    _DebugerStatus = DebugerStatus.ExecutedNotFinished;
                    _IncludedFilesEditor.InitFiles();
                    UpdateEnabledControls();
                    _BreakPointEditor.DeleteNoInstructionBreakPoint();
                    TryAddPpcBasicFile(_fileName, _ncCode);
                    _CallStackEditor.UpdateCallStackList(_fileName, _ncCode);
                    if (_SpyDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    {
                        _SpyEditor.EvaluateAllSpyExpression();
                    }
                }
                else
                {
                    // On failure the status stays LoadedNotCompiled, and the native log is
                    // appended to the output messages.
                    _OutPutMessageEditor.AddLogFile();
                    _OutPutMessageEditor.FailingCompiling();
                }
            }
        }

        /// <summary>
        /// Shared handler for Continue, Principal Step, Detailed Step, Continue no stop and Stop
        /// Execution, told apart by e.Item. In ExecutionError status any of them just stops the
        /// session. Continue on a loaded but not running project compiles instead. While running,
        /// the chosen mode goes to run_debugger, and its result updates the source tab, call stack
        /// and visible watches. In other states a message says what step is missing.
        /// </summary>
        private void barButtonContinue_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (_DebugerStatus == DebugerStatus.ExecutionError)
            {
                FinishDebugging();
                _OutPutMessageEditor.AddMessage("Execution is stopped.");
            }
            else if (e.Item == barButtonContinue && (_DebugerStatus == DebugerStatus.LoadedAndModified || _DebugerStatus == DebugerStatus.LoadedNotCompiled))
            {
                barButtonCompile_ItemClick(sender, e);
            }
            else if (_DebugerStatus == DebugerStatus.ExecutedNotFinished)
            {
                // Edits made during a run stop the session and force the status to
                // LoadedAndModified, so the user must save and compile again.
                if (IsModifiedPpcBasicFile())
                {
                    Solrozo.BaseUI.Utils.MessageBoxEx.ShowInformation("Code is modified, Debugging is stopped");
                    FinishDebugging();
                    SetDebuggerOn(false);
                    _DebugerStatus = DebugerStatus.LoadedAndModified;
                    return;
                }

                int _ret = -1;
                int _ncCode = -1;
                // Buffer of 256 spaces that run_debugger fills with the file of the new position.
                string _fileName = new string(' ', 256);

                if (e.Item == barButtonContinue)
                    _ret = run_debugger(0, ref _ncCode, ref _fileName);
                else if (e.Item == barButtonPrincipalStep)
                    _ret = run_debugger(1, ref _ncCode, ref _fileName);
                else if (e.Item == barButtonDetailedStep)
                    _ret = run_debugger(2, ref _ncCode, ref _fileName);
                else if (e.Item == barButtonContinueNoStop)
                    _ret = run_debugger(3, ref _ncCode, ref _fileName);
                else if (e.Item == barButtonEnd)
                {
                    // Stop Execution ends the session here, without calling run_debugger.
                    FinishDebugging();
                    _OutPutMessageEditor.AddMessage("Execution is stopped, unknown command!");
                    return;
                }

                // A result of -2 leaves the status, panels and views unchanged.
                if (_ret == -2)
                {
                    return;
                }

                // A positive code means execution paused at an instruction. The NC file and output
                // panels are redrawn only when Always Redraw is checked, then the line is shown
                // and the call stack and visible watches are refreshed.
                if (_ncCode > 0)
                {
                    if (chkAlwaysRedrawNCFile.Checked)
                    {
                        _NCFileEditor.Display();
                        DisplayFileOutList();
                    }
                    TryAddPpcBasicFile(_fileName, _ncCode);
                    _CallStackEditor.UpdateCallStackList(_fileName, _ncCode);
                    if (_SpyDockPanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    {
                        _SpyEditor.EvaluateAllSpyExpression();
                    }
                    if (_VariableTreePanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    {
                        _VariableTreeEditor.AllEvaluate();
                    }
                    if (_RegisterTreePanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    {
                        _RegisterTreeEditor.AllEvaluate();
                    }
                    if (_DefineTreePanel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    {
                        _DefineTreeEditor.AllEvaluate();
                    }

                    // A result of -1 with a valid position marks an error at that instruction. The
                    // status becomes ExecutionError, so the next run command only stops the
                    // session.
                    if (_ret == -1)
                    {
                        _DebugerStatus = DebugerStatus.ExecutionError;
                        _OutPutMessageEditor.AddLogFile();
                        _OutPutMessageEditor.AddMessage("You have to stop execution to be again in edition mode.");
                    }

                }
                else
                {
                    // Execution has ended. The output list is read from the native side before
                    // FinishDebugging calls fin_debugger, and the last file name read, if any, is
                    // shown in the NC File panel.
                    string _ncFileNameToDisplay = DisplayFileOutList();
                    FinishDebugging();
                    if (_ncFileNameToDisplay != "")
                    {
                        _NCFileEditor.DisplayFile(_ncFileNameToDisplay);
                    }
                    _OutPutMessageEditor.AddMessage("Execution is finished, Edition mode");
                }

            }
            else
            {
                // Not running, and not handled by the compile fallback: the message names the step
                // the user still has to take.
                if (_DebugerStatus == DebugerStatus.LoadedAndModified)
                {
                    _OutPutMessageEditor.AddMessage("Debugger status is not ready to execute, you have to save and compile");
                }
                else if (_DebugerStatus == DebugerStatus.LoadedNotCompiled)
                {
                    _OutPutMessageEditor.AddMessage("Debugger status is not ready to execute, you have to compile");
                }
                else if (_DebugerStatus == DebugerStatus.Empty)
                {
                    _OutPutMessageEditor.AddMessage("Debugger status is not ready to execute, you have to open project");
                }
            }
        }

        /// <summary>
        /// Reads getFile_Out from index 0. Entry 0 is a caption; after it, entries are read two at
        /// a time, the first as a file name and the second as the next caption, and each pair whose
        /// second read succeeds opens or refreshes a panel through AddNCFileOut(file, caption).
        /// Example: entries 0=A, 1=f1, 2=B, 3=f2, with index 4 returning 0. This gives
        /// AddNCFileOut(f1, A) and then stops, returning f2, which the caller shows in the main NC
        /// File panel.
        /// </summary>
        private string DisplayFileOutList()
        {
            int _ifile = 0;
            string _fileName2 = new string(' ', 256);
            int _nc_code = getFile_Out(_ifile, ref _fileName2);
            string _fileName1 = "";
            string _fileName = "";
            while (_nc_code > 0)
            {
                _ifile++;
                _fileName1 = new string(' ', 256);
                // The code returned for the file-name index is overwritten by the next read before
                // it is checked.
                _nc_code = getFile_Out(_ifile, ref _fileName1);
                _ifile++;
                _fileName = new string(' ', 256);
                _nc_code = getFile_Out(_ifile, ref _fileName);
                if (_nc_code > 0)
                {
                    AddNCFileOut(_fileName1, _fileName2);
                    _fileName2 = _fileName;
                }
            }
            // If entry 0 already returns zero or less, no pair is read and the main NC File panel
            // is redrawn instead.
            if (_ifile == 0)
            {
                _NCFileEditor.Display();
            }
            // Last file name read, or "" when the list was empty.
            return _fileName1;
        }


        /// <summary>
        /// Closes and removes each output-file panel, then empties the map so that the next run's
        /// files get new panels.
        /// </summary>
        private void FreeFileOutList()
        {
            foreach (Tuple<DevExpress.XtraBars.Docking.DockPanel, NCFileEditor> _ncFileInfos in _NCFileOutList.Values)
            {
                _ncFileInfos.Item1.Close();
                dockManager1.RemovePanel(_ncFileInfos.Item1);
            }
            _NCFileOutList.Clear();
        }

        /// <summary>
        /// Shared by To Evaluate and To Evaluate (Tree View). The target is the dock manager's
        /// active panel, or else the control of the active tabbed document. Variables taken from
        /// the editor's instructions go to the spy list with GetVariablesFromInstructions(true), or
        /// to the variable tree with false. If any editor has unsaved changes, all editors first
        /// leave debug mode.
        /// </summary>
        private void barButtonToEvaluate_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsModifiedPpcBasicFile())
            {
                SetDebuggerOn(false);
            }

            DevExpress.XtraBars.Docking.DockPanel _dp = dockManager1.ActivePanel;
            if (_dp == null && documentManager1.View.ActiveDocument != null)
            {
                _dp = documentManager1.View.ActiveDocument.Control as DevExpress.XtraBars.Docking.DockPanel;
            }
            if (_dp != null)
            {
                // Tool and output-file panels have no Tag, so nothing happens when one of them is
                // active.
                if (_dp.Tag != null)
                {
                    PpcbasicFileEditor _pfe = _dp.Tag as PpcbasicFileEditor;
                    if (e.Item == barButtonToEvaluate)
                    {
                        IEnumerable<string> _variables = _pfe.GetVariablesFromInstructions(true);
                        foreach (string s in _variables)
                        {
                            _SpyEditor.AddExpression(s);
                        }
                    }
                    else if (e.Item == barButtonToTreeEvaluate)
                    {
                        IEnumerable<string> _variables = _pfe.GetVariablesFromInstructions(false);
                        foreach (string s in _variables)
                        {
                            _VariableTreeEditor.AddVariable(s);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens or reloads each file selected in the Included Files panel as a source tab.
        /// </summary>
        private void barButtonDisplay_ItemClick(object sender, ItemClickEventArgs e)
        {
            IEnumerable<string> _files = _IncludedFilesEditor.GetSelectedFiles();
            foreach (string s in _files)
            {
                FindOrAddPpcBasicFile(s);
            }
        }

        /// <summary>
        /// The panel buttons show again a tool panel that the user closed or hid; the panel fields
        /// were set in DoInterface.
        /// </summary>
        private void barButtonSpy_ItemClick(object sender, ItemClickEventArgs e)
        {
            _SpyDockPanel.Show();
        }

        private void barButtonCallStack_ItemClick(object sender, ItemClickEventArgs e)
        {
            _CallStackPanel.Show();
        }

        private void barButtonIncludedFiles_ItemClick(object sender, ItemClickEventArgs e)
        {
            _IncludedFilesPanel.Show();
        }

        private void barButtonBreakPoints_ItemClick(object sender, ItemClickEventArgs e)
        {
            _BreakPointPanel.Show();
        }

        /// <summary>
        /// Uses the same active-panel lookup as To Evaluate and saves only when that panel holds a
        /// source editor.
        /// </summary>
        private void barButtonSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel _dp = dockManager1.ActivePanel;
            if (_dp == null && documentManager1.View.ActiveDocument != null)
            {
                _dp = documentManager1.View.ActiveDocument.Control as DevExpress.XtraBars.Docking.DockPanel;
            }
            if (_dp != null)
            {
                if (_dp.Tag != null)
                {
                    PpcbasicFileEditor _pfe = _dp.Tag as PpcbasicFileEditor;
                    _pfe.Save();
                }
            }
        }

        /// <summary>
        /// Besides saving every source editor, also writes the project's .debug file.
        /// </summary>
        private void barButtonSaveAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
            {
                if (dp.Tag != null)
                {
                    PpcbasicFileEditor _pfe = dp.Tag as PpcbasicFileEditor;
                    _pfe.Save();
                }
            }
            SaveDebuggerInfos();
        }

        /// <summary>
        /// Closing a source panel raises dockPanel_ClosingPanel, which can cancel the close when
        /// edits are unsaved.
        /// </summary>
        private void barButtonClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel _dp = dockManager1.ActivePanel;
            if (_dp == null && documentManager1.View.ActiveDocument != null)
            {
                _dp = documentManager1.View.ActiveDocument.Control as DevExpress.XtraBars.Docking.DockPanel;
            }
            if (_dp != null)
            {
                _dp.Close();
            }
        }

        /// <summary>
        /// Reads the .debug file in two passes. The first pass looks only for /PostPc. When the
        /// named .ppc exists and differs from the current one, other source panels are removed and
        /// it becomes the current .ppc, which sets _bPpcLoaded. When it is the same or missing,
        /// _bPpcLoaded stays false. In that case only breakpoints whose path equals _MainFileName
        /// exactly, and the argument, are restored; spies, tree variables, included files and other
        /// breakpoints are skipped.
        /// </summary>
        private void ReadDebuggerInfos()
        {
            if (_MainFileName != null && File.Exists(_MainFileName + ".debug"))
            {
                bool _bPpcLoaded = false;
                StreamReader _file = new StreamReader(_MainFileName + ".debug");
                try
                {
                    while (!_file.EndOfStream)
                    {
                        string _line = _file.ReadLine();
                        if (_line.Trim() == "/PostPc")
                        {
                            string _ppcFileName = _file.ReadLine().Trim();
                            // Once /PostPc is found, the first pass stops whether or not it
                            // switched files.
                            if (_ppcFileName == _PPCFileName || !File.Exists(_ppcFileName)) break;
                            DisposeAllPpcBasicFiles();
                            SetPPCFileName(_ppcFileName);
                            _bPpcLoaded = true;
                            break;
                        }
                    }
                }
                finally
                {
                    _file.Close();
                }

                // The second pass reads records made of a tag line followed by a fixed number of
                // value lines, in the order SaveDebuggerInfos wrote them.
                _file = new StreamReader(_MainFileName + ".debug");
                try
                {

                    while (!_file.EndOfStream)
                    {
                        string _line = _file.ReadLine();
                        // A breakpoint record is three lines: file path, instruction code and line
                        // number.
                        if (_line.Trim() == "/Breakpoint")
                        {
                            string _fileName = _file.ReadLine().Trim();
                            string _instructionCode = _file.ReadLine().Trim();
                            // A line number that is not an integer throws FormatException; the
                            // finally block closes the reader and the exception leaves this
                            // method.
                            int _lineNumber = Convert.ToInt32(_file.ReadLine());
                            if (_fileName == _MainFileName || (_bPpcLoaded && File.Exists(_fileName)))
                            {
                                PpcbasicFileEditor _editor = FindOrAddPpcBasicFile(_fileName);
                                _editor.AddBreakPoint(_lineNumber, _instructionCode, 0);
                            }
                        }
                        else if (_line.Trim() == "/Spy Expression")
                        {
                            string _expression = _file.ReadLine().Trim();
                            if (_bPpcLoaded)
                            {
                                // Blank expressions are skipped so no empty entry is added.
                                if (_expression != "" && _expression.Length > 0)
                                {
                                    _SpyEditor.AddExpression(_expression);
                                }
                            }
                        }
                        else if (_line.Trim() == "/Variable Tree")
                        {
                            string _expression = _file.ReadLine().Trim();
                            if (_bPpcLoaded)
                            {
                                if (_expression != "" && _expression.Length > 0)
                                {
                                    _VariableTreeEditor.AddVariable(_expression);
                                }
                            }
                        }
                        else if (_line.Trim() == "/Included File")
                        {
                            string _fileName = _file.ReadLine().Trim();
                            if (_bPpcLoaded && File.Exists(_fileName))
                            {
                                _IncludedFilesEditor.AddIncludedFile(_fileName);
                            }
                        }
                        else if (_line.Trim() == "/PostPc")
                        {
                            // Already handled in the first pass; its value line is only skipped
                            // here.
                            _file.ReadLine();
                        }
                        else if (_line.Trim() == "/Argument")
                        {
                            // The argument line is restored as read, without trimming.
                            barEditArgument.EditValue = _file.ReadLine();
                        }
                        else
                        {
                            // The first unknown line ends reading, and any records after it are
                            // ignored.
                            break;
                        }
                    }
                }
                finally
                {
                    _file.Close();
                }
            }
            // Refreshes the breakpoint view outside debug mode, even when there was no .debug
            // file.
            _BreakPointEditor.Refresh(false);
        }

        /// <summary>
        /// Writes the records ReadDebuggerInfos reads: /PostPc first, only for a .ppc extension.
        /// Each editor then writes its own records into the same writer, and /Argument comes last.
        /// The file is overwritten each time, and nothing is written while no main file is set.
        /// </summary>
        private void SaveDebuggerInfos()
        {
            if (_MainFileName != null)
            {
                StreamWriter _file = new StreamWriter(_MainFileName + ".debug");
                if (_PPCFileName != null && Path.GetExtension(_PPCFileName).ToUpper() == ".PPC")
                {
                    _file.WriteLine("/PostPc");
                    _file.WriteLine(_PPCFileName);
                }
                _BreakPointEditor.SaveToFile(_file);
                _SpyEditor.SaveToFile(_file);
                _VariableTreeEditor.SaveToFile(_file);
                _IncludedFilesEditor.SaveToFile(_file);
                if (barEditArgument.EditValue != null)
                {
                    _file.WriteLine("/Argument");
                    _file.WriteLine(barEditArgument.EditValue.ToString().Trim());
                }
                _file.Close();
            }
        }

        /// <summary>
        /// The status bar caption shows the full path, and the .ppc file is also opened as a source
        /// tab.
        /// </summary>
        private void SetPPCFileName(string fileName)
        {
            _PPCFileName = fileName;
            barStaticPPCFile.Caption = fileName;
            TryAddPpcBasicFile(fileName, 0);
        }

        /// <summary>
        /// When switching projects, breakpoints of the old main file are cleared and the
        /// included-files list renames it. The old main file's panel is reused by re-initialising
        /// its editor for the new path, outside debug mode, so the main tab keeps its place.
        /// _MainFileName changes last, because the steps above still need the old name.
        /// </summary>
        private void SetMainFileName(string fileName)
        {
            if (_MainFileName != null)
            {
                _BreakPointEditor.ClearFile(_MainFileName);
                _IncludedFilesEditor.ChangeFileName(_MainFileName, fileName);

                bool _filefound = false;
                foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
                {
                    if (dp.Tag != null && dp.TabText.ToUpper() == _MainFileName.ToUpper())
                    {
                        PpcbasicFileEditor _pfe = dp.Tag as PpcbasicFileEditor;
                        dp.Text = Path.GetFileName(fileName);
                        dp.TabText = fileName;
                        _pfe.Init(fileName, 0, false, this, dp);
                        dp.Show();
                        _filefound = true;
                    }
                }
                // If the old main file's tab was closed, a fresh panel is added for the new one.
                if (!_filefound) AddPpcBasicFile(fileName, 0);
            }
            else
            {
                TryAddPpcBasicFile(fileName, 0);
            }
            _MainFileName = fileName;
        }

        /// <summary>
        /// Closes each source panel; each may ask about unsaved edits and cancel its own close.
        /// </summary>
        private void barButtonCloseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
            {
                if (dp.Tag != null)
                {
                    dp.Close();
                }
            }
        }

        /// <summary>
        /// Close raises MainForm_FormClosing, which handles saving and stopping the session.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unsaved edits take priority: they take editors out of debug mode and lead to a
        /// Yes/No/Cancel save prompt. Otherwise a running session asks whether to stop, and Cancel
        /// keeps the window open. Whether or not the close is cancelled, the .debug file and the
        /// dock layout are written afterwards.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsModifiedPpcBasicFile())
            {
                SetDebuggerOn(false);
                _DebugerStatus = DebugerStatus.LoadedAndModified;
            }

            if (_DebugerStatus == DebugerStatus.LoadedAndModified)
            {
                DialogResult d = Solrozo.BaseUI.Utils.MessageBoxEx.ShowQuestion("Do you want to save modified files?",
                                                                            System.Windows.Forms.MessageBoxButtons.YesNoCancel);
                if (d == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (d == System.Windows.Forms.DialogResult.Yes)
                {
                    SaveAllPpcBasicFiles();
                }
            }
            else if (_DebugerStatus == DebugerStatus.ExecutedNotFinished)
            {
                if (Solrozo.BaseUI.Utils.MessageBoxEx.ShowQuestion("Do you stop debugging operation?", System.Windows.Forms.MessageBoxButtons.OKCancel)
                    == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    FinishDebugging();
                }
            }
            SaveDebuggerInfos();
            dockManager1.SaveLayoutToRegistry(@"Software\Solrozo\PPCDebugger\Layout\Apparence\");
        }

        private void barButtonOpenPPC_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The .ppc file cannot change while a session is running.
            if (_DebugerStatus == DebugerStatus.ExecutedNotFinished) return;

            // Filter index 2 is the *.ppc entry; only files whose extension is .PPC, ignoring
            // case, are taken.
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.InitialDirectory = _RscPath;
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (_PPCFileName == openFileDialog1.FileName.ToUpper()) return;
                if (Path.GetExtension(openFileDialog1.FileName).ToUpper() == ".PPC")
                    SetPPCFileName(openFileDialog1.FileName);
            }

        }

        private void barButtonNCFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            _NCFilePanel.Show();
        }

        /// <summary>
        /// On activation while a project is loaded but not running, checks the visible source
        /// editors for files changed on disk. If any changed, every visible source editor is
        /// reloaded, with a prompt first unless Automatic Reload is checked, which it is at
        /// start-up. Breakpoint markers are refreshed after the reload.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            if (_Activated)
            {
                _Activated = false;
                if (_DebugerStatus == DebugerStatus.LoadedNotCompiled || _DebugerStatus == DebugerStatus.LoadedAndModified)
                {
                    bool _needReload = false;
                    foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
                    {
                        if (dp.Tag != null && dp.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible && (dp.Tag as PpcbasicFileEditor).NeedReload())
                        {
                            _needReload = true;
                            break;
                        }
                    }
                    if (_needReload)
                    {
                        DialogResult _dr = System.Windows.Forms.DialogResult.OK;
                        if (!chkAutomaticReload.Checked)
                        {
                            _dr = Solrozo.BaseUI.Utils.MessageBoxEx.ShowQuestion("Some files are changed, do you want to reload it?", System.Windows.Forms.MessageBoxButtons.OKCancel);
                        }
                        if (_dr == System.Windows.Forms.DialogResult.OK)
                        {
                            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
                            {
                                if (dp.Tag != null && dp.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                                {
                                    (dp.Tag as PpcbasicFileEditor).Reload();
                                }
                            }
                            _BreakPointEditor.Refresh(false);
                        }
                    }
                }
                _Activated = true;
            }
        }

        private void barButtonTreeVariables_ItemClick(object sender, ItemClickEventArgs e)
        {

            _VariableTreePanel.Show();
        }


        private void barButtonRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            _RegisterTreePanel.Show();
        }

        private void barButtonDefine_ItemClick(object sender, ItemClickEventArgs e)
        {
            _DefineTreePanel.Show();
        }

        private void barButtonOutputMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            _OutPutMessagePanel.Show();
        }

        /// <summary>
        /// Redraws the NC File panel on request, but only while a session is running.
        /// </summary>
        private void barButtonRedrawNCFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_DebugerStatus == DebugerStatus.ExecutedNotFinished)
            {
                _NCFileEditor.Display();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the window: a ribbon with four pages (File, Debugging, Display, Options), each
        /// button wired to its handler, and the shortcuts F5, F10, F11, Ctrl+F5, Shift+F5, F2,
        /// Ctrl+S, Ctrl+Shift+S and Alt+F4. The run, step and stop buttons share
        /// barButtonContinue_ItemClick, and both To Evaluate buttons share
        /// barButtonToEvaluate_ItemClick. The Display, Compile, Run and To Evaluate groups start
        /// disabled until UpdateEnabledControls enables them. The dialog filter order is what
        /// FilterIndex 1 (.z??) and 2 (.ppc) refer to.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCompile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonContinue = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrincipalStep = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailedStep = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonContinueNoStop = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonToEvaluate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDisplay = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSpy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCallStack = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonIncludedFiles = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBreakPoints = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSaveAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonClose = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCloseAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNCFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEnd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOpenPPC = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticPPCFile = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonTreeVariables = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonToTreeEvaluate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRegister = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDefine = new DevExpress.XtraBars.BarButtonItem();
            this.barEditArgument = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonOutputMessage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRedrawNCFile = new DevExpress.XtraBars.BarButtonItem();
            this.chkAlwaysRedrawNCFile = new DevExpress.XtraBars.BarCheckItem();
            this.chkAutomaticReload = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageOpen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageDisplay = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageCompile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageRun = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageToEvaluate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPagePanels = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "z Files (*.z??)|*.z??| ppc Files (*.ppc)|*.ppc|All Files (*.*)|*.*";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationCaption = "PpcDebugger";
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.BackColor = System.Drawing.SystemColors.Highlight;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barSubItem1,
            this.barSubItem2,
            this.barSubItem3,
            this.barButtonOpen,
            this.barButtonSave,
            this.barButtonCompile,
            this.barButtonContinue,
            this.barButtonPrincipalStep,
            this.barButtonDetailedStep,
            this.barButtonContinueNoStop,
            this.barButtonToEvaluate,
            this.barButtonDisplay,
            this.barButtonSpy,
            this.barButtonCallStack,
            this.barButtonIncludedFiles,
            this.barButtonBreakPoints,
            this.barButtonSaveAll,
            this.barButtonClose,
            this.barButtonCloseAll,
            this.barButtonItem2,
            this.barButtonNCFile,
            this.barButtonEnd,
            this.barButtonOpenPPC,
            this.barStaticItem1,
            this.barStaticPPCFile,
            this.barButtonTreeVariables,
            this.barButtonToTreeEvaluate,
            this.barButtonRegister,
            this.barButtonDefine,
            this.barEditArgument,
            this.barButtonOutputMessage,
            this.barButtonRedrawNCFile,
            this.chkAlwaysRedrawNCFile,
            this.chkAutomaticReload});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 54;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage3,
            this.ribbonPage4});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5});
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(891, 143);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "File";
            this.barSubItem1.Id = 1;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Debug";
            this.barSubItem2.Id = 2;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "barSubItem3";
            this.barSubItem3.Id = 3;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonOpen
            // 
            this.barButtonOpen.Caption = "Open";
            this.barButtonOpen.Id = 4;
            this.barButtonOpen.Name = "barButtonOpen";
            this.barButtonOpen.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpen_ItemClick);
            // 
            // barButtonSave
            // 
            this.barButtonSave.Caption = "Save";
            this.barButtonSave.Id = 5;
            this.barButtonSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonSave.Name = "barButtonSave";
            this.barButtonSave.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSave_ItemClick);
            // 
            // barButtonCompile
            // 
            this.barButtonCompile.Caption = "Start - Compile if necessary";
            this.barButtonCompile.Id = 8;
            this.barButtonCompile.Name = "barButtonCompile";
            this.barButtonCompile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonCompile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCompile_ItemClick);
            // 
            // barButtonContinue
            // 
            this.barButtonContinue.Caption = "Contine";
            this.barButtonContinue.Id = 15;
            this.barButtonContinue.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonContinue.Name = "barButtonContinue";
            this.barButtonContinue.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonContinue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonContinue_ItemClick);
            // 
            // barButtonPrincipalStep
            // 
            this.barButtonPrincipalStep.Caption = "Pricipal Step";
            this.barButtonPrincipalStep.Id = 16;
            this.barButtonPrincipalStep.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.barButtonPrincipalStep.Name = "barButtonPrincipalStep";
            this.barButtonPrincipalStep.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonPrincipalStep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonContinue_ItemClick);
            // 
            // barButtonDetailedStep
            // 
            this.barButtonDetailedStep.Caption = "Detailed Step";
            this.barButtonDetailedStep.Id = 17;
            this.barButtonDetailedStep.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.barButtonDetailedStep.Name = "barButtonDetailedStep";
            this.barButtonDetailedStep.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonDetailedStep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonContinue_ItemClick);
            // 
            // barButtonContinueNoStop
            // 
            this.barButtonContinueNoStop.Caption = "Continue no stop";
            this.barButtonContinueNoStop.Id = 18;
            this.barButtonContinueNoStop.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5));
            this.barButtonContinueNoStop.Name = "barButtonContinueNoStop";
            this.barButtonContinueNoStop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonContinueNoStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonContinue_ItemClick);
            // 
            // barButtonToEvaluate
            // 
            this.barButtonToEvaluate.Caption = "To Evaluate";
            this.barButtonToEvaluate.Id = 19;
            this.barButtonToEvaluate.Name = "barButtonToEvaluate";
            this.barButtonToEvaluate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonToEvaluate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonToEvaluate_ItemClick);
            // 
            // barButtonDisplay
            // 
            this.barButtonDisplay.Caption = "Display";
            this.barButtonDisplay.Id = 20;
            this.barButtonDisplay.Name = "barButtonDisplay";
            this.barButtonDisplay.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonDisplay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDisplay_ItemClick);
            // 
            // barButtonSpy
            // 
            this.barButtonSpy.Caption = "Spy Expressions";
            this.barButtonSpy.Id = 21;
            this.barButtonSpy.Name = "barButtonSpy";
            this.barButtonSpy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonSpy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSpy_ItemClick);
            // 
            // barButtonCallStack
            // 
            this.barButtonCallStack.Caption = "Call Stack";
            this.barButtonCallStack.Id = 22;
            this.barButtonCallStack.Name = "barButtonCallStack";
            this.barButtonCallStack.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonCallStack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCallStack_ItemClick);
            // 
            // barButtonIncludedFiles
            // 
            this.barButtonIncludedFiles.Caption = "Included Files";
            this.barButtonIncludedFiles.Id = 23;
            this.barButtonIncludedFiles.Name = "barButtonIncludedFiles";
            this.barButtonIncludedFiles.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonIncludedFiles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonIncludedFiles_ItemClick);
            // 
            // barButtonBreakPoints
            // 
            this.barButtonBreakPoints.Caption = "Break Points";
            this.barButtonBreakPoints.Id = 24;
            this.barButtonBreakPoints.Name = "barButtonBreakPoints";
            this.barButtonBreakPoints.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonBreakPoints.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBreakPoints_ItemClick);
            // 
            // barButtonSaveAll
            // 
            this.barButtonSaveAll.Caption = "Save all";
            this.barButtonSaveAll.Id = 28;
            this.barButtonSaveAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.S)));
            this.barButtonSaveAll.Name = "barButtonSaveAll";
            this.barButtonSaveAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonSaveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveAll_ItemClick);
            // 
            // barButtonClose
            // 
            this.barButtonClose.Caption = "Close";
            this.barButtonClose.Id = 29;
            this.barButtonClose.Name = "barButtonClose";
            this.barButtonClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClose_ItemClick);
            // 
            // barButtonCloseAll
            // 
            this.barButtonCloseAll.Caption = "Close all";
            this.barButtonCloseAll.Id = 30;
            this.barButtonCloseAll.Name = "barButtonCloseAll";
            this.barButtonCloseAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonCloseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCloseAll_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Quit";
            this.barButtonItem2.Id = 31;
            this.barButtonItem2.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonNCFile
            // 
            this.barButtonNCFile.Caption = "NC File";
            this.barButtonNCFile.Id = 32;
            this.barButtonNCFile.Name = "barButtonNCFile";
            this.barButtonNCFile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonNCFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNCFile_ItemClick);
            // 
            // barButtonEnd
            // 
            this.barButtonEnd.Caption = "Stop Execution";
            this.barButtonEnd.Id = 33;
            this.barButtonEnd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5));
            this.barButtonEnd.Name = "barButtonEnd";
            this.barButtonEnd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonContinue_ItemClick);
            // 
            // barButtonOpenPPC
            // 
            this.barButtonOpenPPC.Caption = "Load PostProcessor (.ppc)";
            this.barButtonOpenPPC.Id = 40;
            this.barButtonOpenPPC.Name = "barButtonOpenPPC";
            this.barButtonOpenPPC.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonOpenPPC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpenPPC_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "PPC File";
            this.barStaticItem1.Id = 44;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticPPCFile
            // 
            this.barStaticPPCFile.Caption = "????";
            this.barStaticPPCFile.Id = 45;
            this.barStaticPPCFile.Name = "barStaticPPCFile";
            this.barStaticPPCFile.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonTreeVariables
            // 
            this.barButtonTreeVariables.Caption = "Variable Tree";
            this.barButtonTreeVariables.Id = 47;
            this.barButtonTreeVariables.Name = "barButtonTreeVariables";
            this.barButtonTreeVariables.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonTreeVariables.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonTreeVariables_ItemClick);
            // 
            // barButtonToTreeEvaluate
            // 
            this.barButtonToTreeEvaluate.Caption = "To Evaluate (Tree View)";
            this.barButtonToTreeEvaluate.Id = 48;
            this.barButtonToTreeEvaluate.Name = "barButtonToTreeEvaluate";
            this.barButtonToTreeEvaluate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonToTreeEvaluate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonToEvaluate_ItemClick);
            // 
            // barButtonRegister
            // 
            this.barButtonRegister.Caption = "Register Tree";
            this.barButtonRegister.Id = 49;
            this.barButtonRegister.Name = "barButtonRegister";
            this.barButtonRegister.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRegister_ItemClick);
            // 
            // barButtonDefine
            // 
            this.barButtonDefine.Caption = "Define Tree";
            this.barButtonDefine.Id = 50;
            this.barButtonDefine.Name = "barButtonDefine";
            this.barButtonDefine.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonDefine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDefine_ItemClick);
            // 
            // barEditArgument
            // 
            this.barEditArgument.Caption = "Additionnal Argument";
            this.barEditArgument.Edit = this.repositoryItemTextEdit5;
            this.barEditArgument.Id = 51;
            this.barEditArgument.Name = "barEditArgument";
            this.barEditArgument.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // barButtonOutputMessage
            // 
            this.barButtonOutputMessage.Caption = "Output Message";
            this.barButtonOutputMessage.Id = 52;
            this.barButtonOutputMessage.Name = "barButtonOutputMessage";
            this.barButtonOutputMessage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonOutputMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOutputMessage_ItemClick);
            // 
            // barButtonRedrawNCFile
            // 
            this.barButtonRedrawNCFile.Caption = "Redraw";
            this.barButtonRedrawNCFile.Id = 53;
            this.barButtonRedrawNCFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonRedrawNCFile.Name = "barButtonRedrawNCFile";
            this.barButtonRedrawNCFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRedrawNCFile_ItemClick);
            // 
            // chkAlwaysRedrawNCFile
            // 
            this.chkAlwaysRedrawNCFile.Caption = "Always Redraw";
            this.chkAlwaysRedrawNCFile.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.chkAlwaysRedrawNCFile.Id = 54;
            this.chkAlwaysRedrawNCFile.Name = "chkAlwaysRedrawNCFile";
            // 
            // chkAutomaticReload
            // 
            this.chkAutomaticReload.BindableChecked = true;
            this.chkAutomaticReload.Caption = "Automatic Reload document ";
            this.chkAutomaticReload.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.chkAutomaticReload.Checked = true;
            this.chkAutomaticReload.Id = 55;
            this.chkAutomaticReload.Name = "chkAutomaticReload";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageOpen,
            this.ribbonPageDisplay});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "File";
            // 
            // ribbonPageOpen
            // 
            this.ribbonPageOpen.AllowTextClipping = false;
            this.ribbonPageOpen.ItemLinks.Add(this.barButtonOpen);
            this.ribbonPageOpen.ItemLinks.Add(this.barButtonSave);
            this.ribbonPageOpen.ItemLinks.Add(this.barButtonSaveAll);
            this.ribbonPageOpen.ItemLinks.Add(this.barButtonClose);
            this.ribbonPageOpen.ItemLinks.Add(this.barButtonCloseAll);
            this.ribbonPageOpen.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageOpen.Name = "ribbonPageOpen";
            this.ribbonPageOpen.ShowCaptionButton = false;
            // 
            // ribbonPageDisplay
            // 
            this.ribbonPageDisplay.Enabled = false;
            this.ribbonPageDisplay.ItemLinks.Add(this.barButtonDisplay);
            this.ribbonPageDisplay.Name = "ribbonPageDisplay";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Appearance.Options.UseTextOptions = true;
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageCompile,
            this.ribbonPageRun,
            this.ribbonPageToEvaluate});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Debugging";
            // 
            // ribbonPageCompile
            // 
            this.ribbonPageCompile.Enabled = false;
            this.ribbonPageCompile.ItemLinks.Add(this.barButtonCompile);
            this.ribbonPageCompile.ItemLinks.Add(this.barButtonOpenPPC, true);
            this.ribbonPageCompile.ItemLinks.Add(this.barStaticItem1);
            this.ribbonPageCompile.ItemLinks.Add(this.barStaticPPCFile);
            this.ribbonPageCompile.ItemLinks.Add(this.barEditArgument, true);
            this.ribbonPageCompile.Name = "ribbonPageCompile";
            this.ribbonPageCompile.Text = "Compile command line";
            // 
            // ribbonPageRun
            // 
            this.ribbonPageRun.Enabled = false;
            this.ribbonPageRun.ItemLinks.Add(this.barButtonContinue);
            this.ribbonPageRun.ItemLinks.Add(this.barButtonPrincipalStep);
            this.ribbonPageRun.ItemLinks.Add(this.barButtonDetailedStep);
            this.ribbonPageRun.ItemLinks.Add(this.barButtonContinueNoStop);
            this.ribbonPageRun.ItemLinks.Add(this.barButtonEnd);
            this.ribbonPageRun.Name = "ribbonPageRun";
            this.ribbonPageRun.Text = "Run commands";
            // 
            // ribbonPageToEvaluate
            // 
            this.ribbonPageToEvaluate.Enabled = false;
            this.ribbonPageToEvaluate.ItemLinks.Add(this.barButtonToEvaluate);
            this.ribbonPageToEvaluate.ItemLinks.Add(this.barButtonToTreeEvaluate);
            this.ribbonPageToEvaluate.Name = "ribbonPageToEvaluate";
            this.ribbonPageToEvaluate.Text = "To Evalute";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPagePanels});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Display";
            // 
            // ribbonPagePanels
            // 
            this.ribbonPagePanels.AllowTextClipping = false;
            this.ribbonPagePanels.ItemLinks.Add(this.barButtonSpy);
            this.ribbonPagePanels.ItemLinks.Add(this.barButtonCallStack);
            this.ribbonPagePanels.ItemLinks.Add(this.barButtonIncludedFiles);
            this.ribbonPagePanels.ItemLinks.Add(this.barButtonBreakPoints);
            this.ribbonPagePanels.ItemLinks.Add(this.barButtonNCFile);
            this.ribbonPagePanels.ItemLinks.Add(this.barButtonTreeVariables);
            this.ribbonPagePanels.ItemLinks.Add(this.barButtonRegister);
            this.ribbonPagePanels.ItemLinks.Add(this.barButtonDefine);
            this.ribbonPagePanels.ItemLinks.Add(this.barButtonOutputMessage);
            this.ribbonPagePanels.Name = "ribbonPagePanels";
            this.ribbonPagePanels.Text = "Panels";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Options";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonRedrawNCFile);
            this.ribbonPageGroup1.ItemLinks.Add(this.chkAlwaysRedrawNCFile);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "NC File";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.chkAutomaticReload);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Reload document";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Continue";
            this.barButtonItem3.Id = 9;
            this.barButtonItem3.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Continue";
            this.barButtonItem7.Id = 9;
            this.barButtonItem7.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Variable Tree";
            this.barButtonItem1.Id = 47;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Variable Tree";
            this.barButtonItem4.Id = 47;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 477);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl1;
            this.Text = "PpcDebugger";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

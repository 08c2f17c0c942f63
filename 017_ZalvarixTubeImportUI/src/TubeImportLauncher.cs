/*
 * Runs a tube import from start to end for a COM caller. The file list is cut out of this
 * process's command line and checked for supported extensions, an optional ATD recompute question
 * is asked, and the parameters dialog must return OK. The settings, the CAD export options from
 * TubeImport.ini and the files are written into a generated .bas script, and acttubes.exe is
 * started hidden through cmd.exe with that script. The progress form created while writing the
 * script lends its label handles to the script and stays modal until the process's Exited event
 * closes it.
 */
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.IniFile;
using Solrozo.NetKernel.TranslationManager;
using Zalvarix.TubeImportData;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Zalvarix.TubeImportUI
{
    /// <summary>
    /// The fixed GUID and ClassInterfaceType.None make COM clients create this class by that id and
    /// reach it only through ITubeImportLauncher. COM activation also needs the public
    /// parameterless constructor.
    /// </summary>
    [Guid("B91F88ED-4C79-4AB7-ACAF-772B0C1F8B5F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class TubeImportLauncher : ITubeImportLauncher
    {
        /// <summary>
        /// Kept after the dialog closes so WriteLaunchScript can read the chosen import and marking
        /// parameters.
        /// </summary>
        private TubeImportParametersForm _TubeImportParametersForm = null;
        /// <summary>
        /// Each entry is a path wrapped in double quotes, and the extension checks and the script
        /// lines rely on those quotes.
        /// </summary>
        private List<string> _Files = null;
        /// <summary>
        /// Stays false unless an ATD file is present and the user answers Yes. It is written into
        /// the script as True or False.
        /// </summary>
        private bool _RecomputeATDTasks = false;
        /// <summary>
        /// Created once and reused, because the label handles written into the script must belong
        /// to the same window that is later shown.
        /// </summary>
        private TubeImportProgressBar _ProgressBar = null;

        public TubeImportLauncher()
        { }

        /// <summary>
        /// Returns false when files are missing or rejected or the dialog isn't confirmed with OK.
        /// Otherwise it returns true only after the progress window has closed, since
        /// RunImportProcess blocks in ShowDialog.
        /// </summary>
        public bool StartTubeImport()
        {
            if (!ManageFiles())
                return false;
            if (!ShowTubeImportParametersForm(true))
                return false;
            string scriptPath = WriteLaunchScript();
            RunImportProcess(scriptPath);
            return true;
        }

        private bool ShowTubeImportParametersForm(bool showIcon)
        {
            // Starts as Cancel so that only an explicit OK from the dialog lets the import go on.
            DialogResult result = DialogResult.Cancel;
            try
            {
                _TubeImportParametersForm = new TubeImportParametersForm();
                _TubeImportParametersForm.SetShowInTaskbar(showIcon);
                result = _TubeImportParametersForm.ShowDialog();
            }
            finally
            {
                if (_TubeImportParametersForm != null)
                    _TubeImportParametersForm.Dispose();
            }
            return result == DialogResult.OK;
        }

        private Process InitImportProcess(string cmdLine)
        {
            // cmd.exe /C runs the given command line and then ends, and the hidden window style
            // keeps its console window from appearing.
            ProcessStartInfo pStartInfo = new ProcessStartInfo("cmd.exe", "/C " + cmdLine) { WindowStyle = ProcessWindowStyle.Hidden };
            // EnableRaisingEvents must be true or Process never raises Exited, and the progress
            // window would then stay open.
            Process importProcess = new Process() { StartInfo = pStartInfo, EnableRaisingEvents = true };
            importProcess.Exited += new EventHandler(ImportProcess_Exited);
            return importProcess;
        }

        private string WriteLaunchScript()
        {
            if (_ProgressBar == null)
                _ProgressBar = new TubeImportProgressBar();

            // The app path is used as a prefix with library file names appended straight after it,
            // so it must end with a path separator.
            StringBuilder sbBinAph = new StringBuilder(512);
            DefineAph.GetAppPath(sbBinAph, 511);
            StringBuilder sbFilePath = new StringBuilder(512);
            DefineAph.GetTempPath(sbFilePath, 511);
            // The process id in the name keeps launchers in separate processes from writing the
            // same temp script. A second run in one process overwrites it, since the writer
            // doesn't append.
            sbFilePath.Append("batchAssemblyLauncher_" + Process.GetCurrentProcess().Id + ".bas");

            TubeImportParameters parameters = _TubeImportParametersForm.TubeImportParameters;
            AutoMarkingParameters autoMarking = _TubeImportParametersForm.AutoMarkingParameters;
            // Changes the marking values in place before they are formatted, so running it twice
            // would scale them twice.
            ConvertAutoMarkingUnits(autoMarking);

            // The ini file is looked up beside this assembly, not in the working directory. A
            // missing setting reads as "0", and only "1" or "true" in any case turns CAD export
            // on.
            string iniPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "TubeImport.ini");
            IniFile ini = new IniFile(iniPath);
            string cadExportValue = ini.GetValueOrDefault("CADExport", "CADExportEnabled", "0");
            bool cadExportMandatory = cadExportValue == "1" || cadExportValue.ToLower() == "true";

            // When export is off the extension stays empty and is written to the script as an
            // empty string.
            string cadExtension = cadExportMandatory ? GetCADExtension(ini) : "";
            if (cadExtension != "" && cadExtension[0] != '.')
                cadExtension = "." + cadExtension;

            // Encoding.Default writes the script in the system's ANSI code page.
            using (StreamWriter writer = new StreamWriter(sbFilePath.ToString(), false, Encoding.Default))
            {
                writer.WriteLine("'");
                writer.WriteLine("' File automatically generated by Pipe Import process at " + DateTime.Now.ToString());
                writer.WriteLine("'");
                writer.WriteLine("");
                writer.WriteLine("'#uses \"" + sbBinAph.ToString() + "Libraries\\defineAph.bas\"");
                writer.WriteLine("'#uses \"" + sbBinAph.ToString() + "Libraries\\defineatube.bas\"");
                writer.WriteLine("'#uses \"" + sbBinAph.ToString() + "Libraries\\defineAtgker.bas\"");
                writer.WriteLine("'#uses \"" + sbBinAph.ToString() + "basic\\batch\\batchAssembly.bas\"");
                writer.WriteLine("");
                writer.WriteLine("Sub LoadOptions");
                writer.WriteLine("With AssemblyOptions");
                // The booleans below come out as True or False through their ToString. String
                // values are wrapped in double quotes so they become script literals.
                writer.WriteLine(".InputFileNb = " + _Files.Count);
                writer.WriteLine(".DefaultMaterial = \"" + EscapeQuotes(parameters.Material) + "\"");
                writer.WriteLine(".OutputFolder = \"" + EscapeQuotes(parameters.OutputFolder) + "\"");
                writer.WriteLine(".RecomputeATDTasks = " + _RecomputeATDTasks);
                writer.WriteLine(".SaveAssembly = " + parameters.SaveAssembly);
                writer.WriteLine(".GenerateOF = " + parameters.GenerateOrder);
                writer.WriteLine(".OutputOFName = \"" + EscapeQuotes(parameters.OrderName) + "\"");
                writer.WriteLine(".Multiplicity = " + parameters.Multiplicity);
                writer.WriteLine(".MachiningType = " + parameters.MachiningType);
                // Without a separate extremity setting the main machining type is repeated, so the
                // script always receives a value for both.
                if (parameters.UseExtremityMachiningType)
                    writer.WriteLine(".ExtremityMachiningType = " + parameters.ExtremityMachiningType);
                else
                    writer.WriteLine(".ExtremityMachiningType = " + parameters.MachiningType);
                writer.WriteLine(".AutoMarking = " + parameters.UseAutoMarking);
                writer.WriteLine(".CADExportEnabled = " + cadExportMandatory);
                writer.WriteLine(".CADFileExtension = \"" + cadExtension + "\"");
                writer.WriteLine(".CreateWorkDoc = " + parameters.CreateWorkDoc);
                writer.WriteLine(".WorkDocOutputFolder = \"" + EscapeQuotes(parameters.WorkDocOutputFolder) + "\"");
                writer.WriteLine("End With");
                // The array is sized from InputFileNb, which equals the count of the loop that
                // fills it, so every index from 0 to Count-1 is set.
                writer.WriteLine("ReDim AssemblyOptions.InputFile(0 To AssemblyOptions.InputFileNb-1)");
                for (int i = 0; i < _Files.Count; i++)
                {
                    // No quotes are added here because each entry already carries those added by
                    // ExtractFilesFromCommand.
                    writer.WriteLine("AssemblyOptions.InputFile(" + i + ") = " + _Files[i]);
                }
                writer.WriteLine("");
                writer.WriteLine("With AutoMarkingParams");
                // Invariant culture keeps '.' as the decimal separator whatever the user's locale,
                // and the fixed five decimals round the values. For example, a height of 5 scaled
                // to 0.005 is written as 0.00500.
                writer.WriteLine(".TextHeight = " + autoMarking.TextHeight.ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteLine(".XPosCentered = " + autoMarking.XPosCentered);
                writer.WriteLine(".XMinPosition = " + autoMarking.XMinPosition.ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteLine(".XMaxPosition = " + autoMarking.XMaxPosition.ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteLine(".FaceToMark = " + autoMarking.FaceToMark);
                writer.WriteLine(".YPosition = " + autoMarking.YPosition.ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteLine(".ZPosition = " + autoMarking.ZPosition.ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteLine(".XRotation = " + autoMarking.XRotation.ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteLine(".MarkingMethod = " + autoMarking.MarkingMethod);
                writer.WriteLine(".TextContent = \"" + EscapeQuotes(autoMarking.TextContent) + "\"");
                writer.WriteLine("End With");
                writer.WriteLine("End Sub");
                writer.WriteLine("Sub Main");
                // Reading Handle creates the labels' native windows if needed, and the two numeric
                // handles become the arguments of ExecuteImport.
                writer.WriteLine("Call ExecuteImport(" + _ProgressBar.GetOverallProgressHandle() + ", " + _ProgressBar.GetFileProgressHandle() + ")");
                writer.WriteLine("End Sub");
            }

            return sbFilePath.ToString();
        }

        /// <summary>
        /// Adds a leading dot if the ini value lacks one, then accepts the value only if its
        /// lowercase form is a known STEP or IGES extension, keeping the original case. For
        /// example, "STP" becomes ".STP" and is returned, a missing key gives ".step", and "dxf"
        /// gives an empty string.
        /// </summary>
        private string GetCADExtension(IniFile ini)
        {
            string extension = ini.GetValueOrDefault("CADExport", "CADFileExtension", "step");
            if (extension != "" && extension[0] != '.')
                extension = "." + extension;

            string lowerExt = extension.ToLower();
            List<string> correctCADExt = new List<string>() { ".step", ".stp", ".igs", ".iges" };
            if (correctCADExt.Contains(lowerExt))
                return extension;
            return "";
        }

        private static string EscapeQuotes(string value)
        {
            return value == null ? value : value.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Process raises Exited on a thread other than the form's, so the Close call is marshalled
        /// through Invoke. Closing the form ends the ShowDialog in RunImportProcess.
        /// </summary>
        private void ImportProcess_Exited(object sender, EventArgs e)
        {
            this._ProgressBar.Invoke(new System.Action(() => this._ProgressBar.Close()));
        }

        /// <summary>
        /// Splits the whole command line on '|' and drops the first piece, the program part. For
        /// example, app.exe|C:\a.stp|C:\b.atd leaves C:\a.stp and C:\b.atd, each then wrapped in
        /// quotes. With no '|' at all the list ends up empty.
        /// </summary>
        private void ExtractFilesFromCommand()
        {
            string commandLine = System.Environment.CommandLine;
            _Files = new List<string>(commandLine.Split('|'));
            _Files.RemoveAt(0);
            // Need to add " as the files are always on the command line without them
            for (int i = 0; i < _Files.Count; i++)
            {
                if (_Files[i][0] != '\"')
                    _Files[i] = "\"" + _Files[i];
                if (_Files[i][_Files[i].Length - 1] != '\"')
                    _Files[i] = _Files[i] + "\"";
            }
        }

        /// <summary>
        /// Scales the lengths by 1/1000 and turns XRotation from degrees to radians. For example,
        /// 90 becomes π/2, written as 1.57080.
        /// </summary>
        private void ConvertAutoMarkingUnits(AutoMarkingParameters autoParam)
        {
            autoParam.TextHeight /= 1000;
            autoParam.XMaxPosition /= 1000;
            autoParam.XMinPosition /= 1000;
            autoParam.YPosition /= 1000;
            autoParam.ZPosition /= 1000;
            autoParam.XRotation = (autoParam.XRotation * Math.PI / 180);
        }

        /// <summary>
        /// Asks once at most: the first file ending in .atd" triggers the question and the loop
        /// stops, so the answer applies to all ATD files.
        /// </summary>
        private void SearchForATDFile()
        {
            foreach (string file in _Files)
            {
                if (file.ToLower().EndsWith(".atd\""))
                {
                    MessageBoxEx.DefaultTitle = "Zalvarix";
                    DialogResult result = MessageBoxEx.ShowQuestion(Translate.Format("Zalvarix.TubeImport", "9", "Do you want to recompute all the tasks for ATD files ?"), MessageBoxButtons.YesNo);
                    _RecomputeATDTasks = result == DialogResult.Yes;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns false at the first unsupported file after showing its name in an error box, so
        /// one bad file stops the whole import.
        /// </summary>
        private bool VerifyFilesExtension()
        {
            string[] supportedExtensions = { "atd", "stp", "step", "igs", "iges", "sat", "model", "Exp", "session", "CATPart", "CATProduct",
                "cgr", "xpr", "xas", "ipt", "iam", "actasm", "par", "psm", "asm", "sldprt", "sldasm", "x_t", "x_b", "xmt_txt", "xmt_bin",
                "prt" };
                // Following extensions supported but separated from others as " isn't at the end of string
            string[] supportedExtensions2 = { "prt", "asm" };
            foreach (string file in _Files)
            {
                bool supported = false;
                foreach (string ext in supportedExtensions)
                {
                    // The closing quote in the match means the extension must be the last thing in
                    // the path. For example, "C:\p\a.STP" matches stp after lowercasing.
                    if (file.ToLower().EndsWith("." + ext.ToLower() + "\""))
                    {
                        supported = true;
                        break;
                    }
                }
                if (!supported)
                {
                    foreach (string ext in supportedExtensions2)
                    {
                        // Matches the extension followed by a dot anywhere in the path. For
                        // example, "C:\p\frame.prt.3" is accepted through prt.
                        if (file.ToLower().Contains("." + ext + "."))
                        {
                            supported = true;
                            break;
                        }
                    }
                }
                if (!supported)
                {
                    MessageBox.Show(Translate.Format("Zalvarix.TubeImport", "11", "One of the given files has an unsupported extension : " + file),
                        Translate.Format("Zalvarix.TubeImport", "12", "Unsupported file extension"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Order matters here. Files are extracted first, an empty list stops before any check, and
        /// the ATD question is asked only once every extension has passed.
        /// </summary>
        private bool ManageFiles()
        {
            ExtractFilesFromCommand();
            if (_Files.Count == 0)
            {
                MessageBox.Show(Translate.Format("Zalvarix.TubeImport", "7", "Please select files to import before launching Tube Import."),
                    Translate.Format("Zalvarix.TubeImport", "8", "No file found"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!VerifyFilesExtension())
                return false;
            SearchForATDFile();
            return true;
        }

        private void RunImportProcess(string scriptPath)
        {
            StringBuilder sbBinAph = new StringBuilder(512);
            DefineAph.GetBinPath(sbBinAph, 511);

            // The script path is quoted so that a path with spaces reaches acttubes.exe as one
            // argument.
            string cmdLine = sbBinAph.ToString() + "acttubes.exe /Automation \"" + scriptPath + "\"";
            Process importProcess = InitImportProcess(cmdLine);
            try
            {
                _ProgressBar.SetShowInTaskbar(true);
                importProcess.Start();
                // The process is started before the modal window opens. ShowDialog then blocks
                // this thread until ImportProcess_Exited closes the form.
                _ProgressBar.ShowDialog();
            }
            finally
            {
                // Disposes the form whether or not Start threw, for example when acttubes.exe is
                // missing.
                if (_ProgressBar != null)
                {
                    _ProgressBar.Dispose();
                    _ProgressBar = null;
                }
                importProcess.Dispose();
            }
        }
    }
}

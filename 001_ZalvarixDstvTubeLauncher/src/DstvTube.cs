/*
 * Launches the external DstvTube.exe on .nc files passed on the command line. StartDstvTube runs
 * the steps in a fixed order: read and check the files, find the main config file and any extra
 * dstv_tube_*.cfg files, show a modal parameters dialog, then run the tool. Each step fills a
 * field (_Files, _MainConfigFile, _DstvTubeParameters) that RunDstvTube reads later, so the steps
 * cannot be reordered. RunDstvTube builds a quoted argument string, waits for the process to exit,
 * reports an exit code of -1 or 255, and opens the log in Notepad if one was written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using Solrozo.NetKernel;
using Solrozo.NetKernel.UnitConverters;
using Solrozo.BaseUI.Utils;
using Solrozo.BaseUI.Factory;
using TranslationManager = Solrozo.NetKernel.TranslationManager;



namespace Zalvarix.DstvTubeLauncher 
{
    // DstvTubeLauncher and its interface 
    // ***************************************************************************
	// ***************************************************************************


    // Called by the desktop in order to launch dstv tube
    public interface IDstvTubeLauncher 
    {
        // Checks the input files, asks for the parameters and runs dstv tube
        Boolean StartDstvTube();
    }

    public class DstvTubeLauncher : IDstvTubeLauncher 
    {
        public Boolean StartDstvTube()
        {
            // Stops before any dialog opens when no file was passed or an extension is rejected;
            // the user has already seen a message box.
            if(!ManageInputFiles()) return false;

            IList<KeyValuePair<string, string>> additionalConfigFiles;
            // The out argument writes _MainConfigFile directly, and RunDstvTube later passes it
            // with the first -c option.
            GetConfigFilePaths(out _MainConfigFile, out additionalConfigFiles);
            // Cancelling or closing the dialog returns false, so the tool is not run.
            if (!ShowDstvTubeParametersForm(additionalConfigFiles)) return false;

            RunDstvTube();

            return true;
        }

        private String _MainConfigFile = "";
        private void GetConfigFilePaths(out string mainConfigFile, out IList<KeyValuePair<string,string>> additionalConfigFiles)
        {
            additionalConfigFiles = new List<KeyValuePair<string, string>>();

            StringBuilder rscPath = new StringBuilder(512);
            // The file name is appended by plain concatenation, so the returned resource path must
            // already end with a separator.
            DefineAph.GetRscPath(rscPath, 511);
            mainConfigFile = rscPath.ToString() + "dstv_tube.cfg";
            if (!System.IO.File.Exists(mainConfigFile))
            {
                Solrozo.BaseUI.Utils.MessageBoxEx.DefaultTitle = "Zalvarix";
                Solrozo.BaseUI.Utils.MessageBoxEx.ShowWarning(TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "1", "dstv_tube.cfg file not found in the resources directory. Using default dstv_tube.cfg file."));
                
                StringBuilder keyPath = new StringBuilder(512);
                // The fallback path is built without checking that the file exists; DstvTube.exe
                // receives it as is.
                DefineAph.GetKeyPath("Basic", keyPath, 511);
                mainConfigFile = System.IO.Path.Combine(keyPath.ToString(), "DstvTube", "dstv_tube.cfg");
            }

            // The empty-key "None" entry goes first because the form preselects First().Key, so by
            // default no additional config is chosen and RunDstvTube leaves out the second -c.
            additionalConfigFiles.Add(new KeyValuePair<string, string>("", TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "2", "None")));

            // Only the resource directory is scanned, even when the main config came from the
            // fallback location.
            string[] filesInDirectory = System.IO.Directory.GetFiles(rscPath.ToString());
            foreach (string fileFullPath in filesInDirectory)
            {
                string fileName = System.IO.Path.GetFileName(fileFullPath);
                // dstv_tube.cfg itself fails the "dstv_tube_" prefix test, so it never shows up as
                // an additional option. Matching is case-sensitive.
                if(fileName.EndsWith(".cfg") && fileName.StartsWith("dstv_tube_"))
                {
                    // 10 is the length of "dstv_tube_" and 14 is that plus ".cfg". For example,
                    // "dstv_tube_steel.cfg" (19 chars) gives Substring(10, 5) = "steel", which
                    // becomes the dropdown label.
                    string fileType = fileName.Substring(10, fileName.Length - 14);
                    additionalConfigFiles.Add(new KeyValuePair<string, string>(fileFullPath, fileType));
                }
            }
        }


        // Parameters editing form
		// ========
		private DstvTubeParametersForm _DstvTubeParametersForm;
		/// <summary>
		/// The form is kept in a field only while it is shown; the finally block disposes it
		/// whether ShowDialog returns or throws.
		/// </summary>
		private Boolean ShowDstvTubeParametersForm(IEnumerable<KeyValuePair<string,string>> additionalConfigFiles)
		{
            DialogResult result = DialogResult.Cancel;
            try
            {
                _DstvTubeParametersForm = new DstvTubeParametersForm(additionalConfigFiles);
                result = _DstvTubeParametersForm.ShowDialog();
                // The parameters object is taken before Dispose and outlives the form. It is read
                // even on Cancel, but the caller ignores it in that case.
                _DstvTubeParameters = _DstvTubeParametersForm.DstvTubeParameters; // Get the modified parameters before closing
            }
            finally
            {
                if (_DstvTubeParametersForm != null) _DstvTubeParametersForm.Dispose();
            }
            // Only OK counts as acceptance; the OK button's DialogResult produces it.
            return (result == DialogResult.OK);
        }

        private DstvTubeParameters _DstvTubeParameters;

        private List<String> _Files;

        /// <summary>
        /// Quotes and spaces are trimmed because ExtractFilesFromCommand wraps every path in
        /// quotes. StartsWith accepts any extension that begins with ".nc": ".NC1" passes after
        /// ToLower and ".txt" fails. The first rejected file ends the check.
        /// </summary>
        private bool VerifyFilesExtension()
        {
            foreach (string file in this._Files)
            {
                if(!System.IO.Path.GetExtension(file.Trim('\"', ' ')).ToLower().StartsWith(".nc"))
                {
                    MessageBox.Show
                    (
                        TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "3", "One of the given files has an unsupported extension : " + file),
                        TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "4", "Unsupported file extension"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    return false;
                }
            }

            return true;
        }


		private Boolean ManageInputFiles()
        {
            // Leaves _Files empty when the command line has no '|'.
            ExtractFilesFromCommand();
            if (this._Files.Count == 0)
            {
                MessageBox.Show
                (
                    TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "5", "Please select files to import before launching Dstv Tube."),
                    TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "6", "No file found"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }

            if (!VerifyFilesExtension()) return false;
            return true;
        }

        // Run Dstv Tube
        private void RunDstvTube()
        {
            // Determine the bin folder
            StringBuilder binPath = new StringBuilder(512);
            DefineAph.GetBinPath(binPath, 511);
            StringBuilder logPath = new StringBuilder(512);
            DefineAph.GetDefaultLogFile(logPath, 511);
            // If the app path ends with a separator, "DstvTube.log" is added to it. Otherwise the
            // returned value is used as the log file path as it is.
            if (logPath[logPath.Length - 1] == System.IO.Path.DirectorySeparatorChar) logPath.Append("DstvTube.log");

            // The old log is deleted so that a log found after the run was written by this run.
            if (System.IO.File.Exists(logPath.ToString()))
            {
                System.IO.File.Delete(logPath.ToString());
            }

            string filesListString = "";
            foreach (string file in _Files)
            {
                // Each path is already quoted by ExtractFilesFromCommand and is prefixed with a
                // space, e.g. " \"C:\\a.nc\" \"C:\\b.nc\"".
                filesListString += " " + file;
            }
            
            // Trailing backslashes are stripped so the -o value does not end with a backslash
            // right before its closing quote, which Windows argument parsing would read as an
            // escaped quote. Example: "C:\\Out\\\\" becomes "C:\\Out".
            while(_DstvTubeParameters.OutputFolder.Length > 0 && _DstvTubeParameters.OutputFolder[_DstvTubeParameters.OutputFolder.Length - 1] == '\\')
            {
                _DstvTubeParameters.OutputFolder = _DstvTubeParameters.OutputFolder.Substring(0, _DstvTubeParameters.OutputFolder.Length - 1);
            }

            // Example with no additional config, GenerateOF on, Multiplicity 2 and OrderName
            // dstvFO: -p -w 2 -c "<main cfg>" -l "<log>" -m 2 -f "dstvFO" -o "C:\\Out"
            // "C:\\a.nc". The -m and -f options appear only when GenerateOF is true.
            string arguments =
                        " -p"
                        + " -w 2"
                        + " -c \"" + _MainConfigFile + "\""
                        + (_DstvTubeParameters.AdditionalConfigFile != "" ? (" -c \"" + _DstvTubeParameters.AdditionalConfigFile + "\"") : "")
                        + " -l \"" + logPath.ToString() + "\""
                        + (_DstvTubeParameters.GenerateOF ? (" -m " + _DstvTubeParameters.Multiplicity.ToString() + " -f \"" + _DstvTubeParameters.OrderName + "\"") : "")
                        + " -o \"" + _DstvTubeParameters.OutputFolder + "\""
                        + " "
                        + filesListString;
            using (Process dstvTubeProcess = new Process())
            {
            // Plain concatenation, so the bin path must end with a separator.
            dstvTubeProcess.StartInfo.FileName = binPath.ToString() + "DstvTube.exe";
            
            dstvTubeProcess.StartInfo.Arguments = arguments;
            dstvTubeProcess.StartInfo.CreateNoWindow = true;
            // UseShellExecute must be false for CreateNoWindow to take effect; this way the tool
            // runs without a console window.
            dstvTubeProcess.StartInfo.UseShellExecute = false;

            dstvTubeProcess.Start();
            // This blocks the calling (UI) thread until DstvTube.exe exits.
            dstvTubeProcess.WaitForExit();

            // -1 on Windows; where exit codes are one byte it arrives as 255
            if(dstvTubeProcess.ExitCode == -1 || dstvTubeProcess.ExitCode == 255)
            {
                // Any other non-zero exit code shows no message; the log is still opened below.
                Solrozo.BaseUI.Utils.MessageBoxEx.ShowError(TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "7", "An error occured during dstv tube import"));
            }
            }

            if (System.IO.File.Exists(logPath.ToString()))
            {
                // Notepad is not waited for; the using block only releases the Process object.
                using (Process.Start(new ProcessStartInfo("notepad.exe", logPath.ToString()))) { }
            }
        }

        /// <summary>
        /// The command line is split on '|'. The first element (the executable) is dropped
        /// and every remaining file path is surrounded with quotes.
        /// </summary>
        private void ExtractFilesFromCommand()
        {
            // Environment.CommandLine includes the executable, which is why element 0 is removed.
            // Example: launcher.exe|C:\\a.nc|"C:\\b c.nc" gives "C:\\a.nc" and "C:\\b c.nc".
            String commandLine = Environment.CommandLine;
            _Files = new List<String>(commandLine.Split('|'));
            _Files.RemoveAt(0);
            for (int i = 0; i < _Files.Count; i++)
            {
                if (_Files[i][0] != '\"')
                {
                    _Files[i] = '\"' + _Files[i];
                }
                if (_Files[i][_Files[i].Length - 1] != '\"')
                {
                    _Files[i] = _Files[i] + '\"';
                }
            }
        }
    }

    /// <summary>
    /// Only GenerateOF raises PropertyChanged. The other setters notify nobody, so code that
    /// changes them must also update any control showing them, as BtnChangeOutputFolder_Click does.
    /// </summary>
    public class DstvTubeParameters : System.ComponentModel.INotifyPropertyChanged
    {
        public String AdditionalConfigFile { get; set; }
        public Int64 Multiplicity { get; set; }
        public String OrderName { get; set; }
        public String OutputFolder { get; set; }
        private Boolean _GenerateOF;
        public Boolean GenerateOF 
		{ 
			get { return _GenerateOF; }
			set { _GenerateOF = value; NotifyPropertyChanged("GenerateOF"); } 
		}

        /// <summary>
        /// The field: target keeps the event's backing delegate, and so its subscribers, out of
        /// serialization.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(String info)
		{
			// With no subscribers the change is silent. The form relies on this during
			// construction.
			if (PropertyChanged != null)
			{
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
			}
		}
	}


    // DstvTubeParameters edition dialog form
	// ***************************************************************************
	// ***************************************************************************
    public class DstvTubeParametersForm : DevExpress.XtraEditors.XtraForm
    {
        #region "Interface & Init"
        /// <summary>
        /// Public so that the launcher can read the edited values after ShowDialog returns.
        /// </summary>
        public DstvTubeParameters DstvTubeParameters;
		private System.Windows.Forms.Control _OutputFolderController; // To (re)set the folder text
        private IEnumerable<KeyValuePair<string, string>> _AdditionalConfigFiles;
        /// <summary>
        /// These pairs come back from ControlFactory in DoInterface. Both elements are enabled or
        /// disabled together when GenerateOF changes.
        /// </summary>
        private KeyValuePair<Control, Control> _OFNameControls;
        private KeyValuePair<Control, Control> _MultiplicityControls;

        /// <summary>
        /// additionalConfigFiles must not be empty, because First() throws otherwise;
        /// GetConfigFilePaths always adds the "None" entry. Defaults are set before
        /// InitializeComponent and DoInterface, so the bound controls start with them.
        /// </summary>
        public DstvTubeParametersForm(IEnumerable<KeyValuePair<string,string>> additionalConfigFiles)
        {
            DstvTubeParameters = new DstvTubeParameters();
            DstvTubeParameters.Multiplicity = 1;
            DstvTubeParameters.OrderName = "dstvFO";


            StringBuilder outputFolderPath = new StringBuilder(512);
            // Uses the Tubes key path when that directory exists, and otherwise falls back to My
            // Documents.
            DefineAph.GetKeyPath("Tubes", outputFolderPath, 511);
            if (System.IO.Directory.Exists(outputFolderPath.ToString()))
            {
                DstvTubeParameters.OutputFolder = outputFolderPath.ToString();
            }
            else
            {
                DstvTubeParameters.OutputFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            }


            this._AdditionalConfigFiles = additionalConfigFiles;
            DstvTubeParameters.AdditionalConfigFile = additionalConfigFiles.First().Key;
            // Set before the handler is subscribed. An earlier subscription would run the handler
            // while _OFNameControls and _MultiplicityControls are still default pairs with null
            // controls.
            DstvTubeParameters.GenerateOF = true;
            DstvTubeParameters.PropertyChanged += DstvTubeParameters_PropertyChanged;

            InitializeComponent();
            DoInterface();
        }

        /// <summary>
        /// Runs each time GenerateOF is set after construction and enables the order-name and
        /// multiplicity controls only while it is true.
        /// </summary>
        private void DstvTubeParameters_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "GenerateOF")
            {
                _OFNameControls.Key.Enabled = DstvTubeParameters.GenerateOF;
                _OFNameControls.Value.Enabled = DstvTubeParameters.GenerateOF;
                _MultiplicityControls.Key.Enabled = DstvTubeParameters.GenerateOF;
                _MultiplicityControls.Value.Enabled = DstvTubeParameters.GenerateOF;
            }
        }

        /// <summary>
        /// Passes each placeholder panel from InitializeComponent to ControlFactory together with
        /// the DstvTubeParameters property it edits, and keeps the returned pairs that are needed
        /// later.
        /// </summary>
        private void DoInterface()
        {
            // Base form design
            GraphicStyleHelper.ApplyFixeDialogBoxStyle(this, "Seven", true);
            this.Icon = Properties.Resources.DstvTube;
            this.HelpButton = false;

            // Title and labels
            this.Text = TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "8", "Dstv Tube");
            // Translated texts replace the designer's "Ok" and "Annuler".
            BtnOk.Text = TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "9", "OK");
            BtnCancel.Text = TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "10", "Cancel");

            // Fill the form
            ControlFactory.GetLabeledCheckBox
            (
                "GenerateOF",
                this.GenerateOFLabel,
                TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "11", "Generate manufacturing order"),
                this.GenerateOFCheck,
                DstvTubeParameters,
                "GenerateOF"
            );
            this._MultiplicityControls = ControlFactory.GetLabeledTextBox
            (
                "Multiplicity",
                this.MultiplicityLabel,
                TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "12", "Multiplicity"),
                this.MultiplicityText,
                DstvTubeParameters,
                "Multiplicity",
                null
            );
            this._OFNameControls = ControlFactory.GetLabeledTextBox
            (
                "OrderName",
                this.ManufOrderLabel,
                TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "13", "Order name"),
                this.ManufOrderText,
                DstvTubeParameters,
                "OrderName",
                null
            );
			this._OutputFolderController = ControlFactory.GetLabeledTextBox
            (
                "OutputFolder",
                this.OutputFolderLabel,
				TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "14", "Output folder"),
                this.OutputFolderText,
                DstvTubeParameters,
                "OutputFolder",
                null
            ).Key;


            // The dropdown lists the (path, label) pairs, and the chosen key is written to
            // AdditionalConfigFile, where "" means none.
            KeyValuePair<Control, Control> mainConfigFile = ControlFactory.GetLabeledEnumSelector<string>
            (
                _AdditionalConfigFiles,
                "AdditionalConfigFile",
                this.ConfigFileLabel,
                TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "15", "Additional config file"),
                this.ConfigFileDropdown,
                DstvTubeParameters,
                "AdditionalConfigFile"
            );

            // A count of 1 means only the "None" entry exists, so there is nothing to choose and
            // the selector is disabled.
            if (_AdditionalConfigFiles.Count() <= 1)
            {
                mainConfigFile.Value.Enabled = false;
                mainConfigFile.Key.Enabled = false;
            }

        }
        #endregion


        #region "Button actions"
        /// <summary>
        /// Writes the chosen path to both the parameters and the bound control, because
        /// OutputFolder raises no change notification.
        /// </summary>
        private void BtnChangeOutputFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog outputFolderSelector = new FolderBrowserDialog();
            outputFolderSelector.RootFolder = System.Environment.SpecialFolder.MyComputer;
            outputFolderSelector.SelectedPath = this.DstvTubeParameters.OutputFolder;
            outputFolderSelector.Description = TranslationManager.Translate.Format("Zalvarix.DstvTubeLauncher", "16", "Select the output folder");
            outputFolderSelector.ShowNewFolderButton = true;
            if (outputFolderSelector.ShowDialog() == DialogResult.OK)
            {
                this.DstvTubeParameters.OutputFolder = outputFolderSelector.SelectedPath;
                this._OutputFolderController.Text = outputFolderSelector.SelectedPath;
            }
        }

        
        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (this.DstvTubeParameters.OutputFolder[DstvTubeParameters.OutputFolder.Length - 1] != '\\')
            {
                this.DstvTubeParameters.OutputFolder = this.DstvTubeParameters.OutputFolder + "\\";
            }
        }

        #endregion


        #region "Generated code" 

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.SimpleButton BtnChangeOutputFolder;
        private System.Windows.Forms.Panel OutputFolderLabel;
        private System.Windows.Forms.Panel OutputFolderText;
        private System.Windows.Forms.Panel ManufOrderText;
        private System.Windows.Forms.Panel ManufOrderLabel;
        private System.Windows.Forms.Panel MultiplicityText;
        private System.Windows.Forms.Panel MultiplicityLabel;
        private System.Windows.Forms.Panel ConfigFileDropdown;
        private System.Windows.Forms.Panel ConfigFileLabel;
        private System.Windows.Forms.Panel GenerateOFLabel;
        private System.Windows.Forms.Panel GenerateOFCheck;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer"

        /// <summary>
        /// The OK and Cancel buttons close the modal dialog through their DialogResult values,
        /// which ShowDialog then returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BtnChangeOutputFolder = new DevExpress.XtraEditors.SimpleButton();
            this.BtnChangeOutputFolder.Click += new System.EventHandler(this.BtnChangeOutputFolder_Click);
            this.OutputFolderLabel = new System.Windows.Forms.Panel();
            this.OutputFolderText = new System.Windows.Forms.Panel();
            this.ManufOrderText = new System.Windows.Forms.Panel();
            this.ManufOrderLabel = new System.Windows.Forms.Panel();
            this.MultiplicityText = new System.Windows.Forms.Panel();
            this.MultiplicityLabel = new System.Windows.Forms.Panel();
            this.ConfigFileDropdown = new System.Windows.Forms.Panel();
            this.ConfigFileLabel = new System.Windows.Forms.Panel();
            this.GenerateOFLabel = new System.Windows.Forms.Panel();
            this.GenerateOFCheck = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(42, 179);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(114, 24);
            this.BtnOk.TabIndex = 10;
            this.BtnOk.Text = "Ok";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(186, 179);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(114, 24);
            this.BtnCancel.TabIndex = 11;
            this.BtnCancel.Text = "Annuler";
            // 
            // BtnChangeOutputFolder
            // 
            this.BtnChangeOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnChangeOutputFolder.Location = new System.Drawing.Point(295, 47);
            this.BtnChangeOutputFolder.Name = "BtnChangeOutputFolder";
            this.BtnChangeOutputFolder.Size = new System.Drawing.Size(18, 24);
            this.BtnChangeOutputFolder.TabIndex = 5;
            this.BtnChangeOutputFolder.TabStop = false;
            this.BtnChangeOutputFolder.Text = "...";
            // 
            // OutputFolderLabel
            // 
            this.OutputFolderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputFolderLabel.Location = new System.Drawing.Point(31, 47);
            this.OutputFolderLabel.Name = "OutputFolderLabel";
            this.OutputFolderLabel.Size = new System.Drawing.Size(131, 23);
            this.OutputFolderLabel.TabIndex = 3;
            // 
            // OutputFolderText
            // 
            this.OutputFolderText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputFolderText.Location = new System.Drawing.Point(168, 47);
            this.OutputFolderText.Name = "OutputFolderText";
            this.OutputFolderText.Size = new System.Drawing.Size(126, 23);
            this.OutputFolderText.TabIndex = 4;
            this.OutputFolderText.TabStop = true;
            // 
            // ManufOrderText
            // 
            this.ManufOrderText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ManufOrderText.Location = new System.Drawing.Point(201, 106);
            this.ManufOrderText.Name = "ManufOrderText";
            this.ManufOrderText.Size = new System.Drawing.Size(112, 23);
            this.ManufOrderText.TabIndex = 7;
            this.ManufOrderText.TabStop = true;
            // 
            // ManufOrderLabel
            // 
            this.ManufOrderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ManufOrderLabel.Location = new System.Drawing.Point(31, 106);
            this.ManufOrderLabel.Name = "ManufOrderLabel";
            this.ManufOrderLabel.Size = new System.Drawing.Size(172, 23);
            this.ManufOrderLabel.TabIndex = 6;
            // 
            // MultiplicityText
            // 
            this.MultiplicityText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MultiplicityText.Location = new System.Drawing.Point(201, 134);
            this.MultiplicityText.Name = "MultiplicityText";
            this.MultiplicityText.Size = new System.Drawing.Size(112, 23);
            this.MultiplicityText.TabIndex = 9;
            this.MultiplicityText.TabStop = true;
            // 
            // MultiplicityLabel
            // 
            this.MultiplicityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MultiplicityLabel.Location = new System.Drawing.Point(31, 134);
            this.MultiplicityLabel.Name = "MultiplicityLabel";
            this.MultiplicityLabel.Size = new System.Drawing.Size(172, 23);
            this.MultiplicityLabel.TabIndex = 8;
            // 
            // ConfigFileDropdown
            // 
            this.ConfigFileDropdown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ConfigFileDropdown.Location = new System.Drawing.Point(179, 18);
            this.ConfigFileDropdown.Name = "ConfigFileDropdown";
            this.ConfigFileDropdown.Size = new System.Drawing.Size(134, 23);
            this.ConfigFileDropdown.TabIndex = 2;
            this.ConfigFileDropdown.TabStop = true;
            // 
            // ConfigFileLabel
            // 
            this.ConfigFileLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ConfigFileLabel.Location = new System.Drawing.Point(31, 18);
            this.ConfigFileLabel.Name = "ConfigFileLabel";
            this.ConfigFileLabel.Size = new System.Drawing.Size(150, 23);
            this.ConfigFileLabel.TabIndex = 1;
            // 
            // GenerateOFLabel
            // 
            this.GenerateOFLabel.Location = new System.Drawing.Point(57, 77);
            this.GenerateOFLabel.Name = "GenerateOFLabel";
            this.GenerateOFLabel.Size = new System.Drawing.Size(256, 23);
            this.GenerateOFLabel.TabIndex = 12;
            // 
            // GenerateOFCheck
            // 
            this.GenerateOFCheck.Location = new System.Drawing.Point(31, 77);
            this.GenerateOFCheck.Name = "GenerateOFCheck";
            this.GenerateOFCheck.Size = new System.Drawing.Size(20, 23);
            this.GenerateOFCheck.TabIndex = 13;
            this.GenerateOFCheck.TabStop = true;
            // 
            // DstvTubeParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 211);
            this.Controls.Add(this.GenerateOFLabel);
            this.Controls.Add(this.GenerateOFCheck);
            this.Controls.Add(this.ConfigFileDropdown);
            this.Controls.Add(this.ConfigFileLabel);
            this.Controls.Add(this.MultiplicityText);
            this.Controls.Add(this.MultiplicityLabel);
            this.Controls.Add(this.ManufOrderText);
            this.Controls.Add(this.ManufOrderLabel);
            this.Controls.Add(this.OutputFolderLabel);
            this.Controls.Add(this.OutputFolderText);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnChangeOutputFolder);
            this.Name = "DstvTubeParametersForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Form1";
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }




}

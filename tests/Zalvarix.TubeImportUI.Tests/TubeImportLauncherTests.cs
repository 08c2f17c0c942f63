/*
 * Tests for TubeImportLauncher and TubeImportParametersForm. Each test builds a temporary install
 * folder, points environment variables at it and sets the process command line to list the input
 * files. It then answers the modal dialogs from a timer while StartTubeImport runs. Afterwards the
 * tests read the generated .bas script in Temp and the XML files found under TUBES and OF, to
 * check that the chosen parameters arrive there, converted where needed. The ini file beside the
 * assembly is read in the constructor and written back in Dispose, because one test overwrites it.
 * The tests share environment variables, the current folder, the command line and that ini file,
 * so they cannot run in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using Xunit;
using Zalvarix.TubeImportData;
using Zalvarix.TubeImportUI;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test runs in a fresh install folder (Aph stand-in root with Rsc, OF, Temp and TUBES folders,
// a copy of the resource server data); the bin folder, where acttubes.exe is, and the current folder,
// where Mono finds cmd.exe, are the test's output folder.
public class TubeImportLauncherTests : IDisposable
{
    /// <summary>
    /// Folder of the test assembly. The constructor copies ZalvarixRsc.xml from it and publishes it
    /// as APH_BIN_PATH with a trailing slash.
    /// </summary>
    private static readonly string Bin = Path.GetDirectoryName(typeof(TubeImportLauncherTests).Assembly.Location);
    /// <summary>
    /// The "N" format gives 32 hex digits without dashes, so each test instance gets its own root
    /// folder, which Dispose deletes recursively.
    /// </summary>
    private readonly string _Root = Path.Combine(Path.GetTempPath(), "tiu-" + Guid.NewGuid().ToString("N"));
    private readonly string _Ini = Path.Combine(Bin, "TubeImport.ini");
    /// <summary>
    /// Ini contents as found before the test, kept so that Dispose can restore them after
    /// CadExportSettingsComeFromTheIniFileBesideTheAssembly rewrites the file.
    /// </summary>
    private readonly string _IniText;

    /// <summary>
    /// xUnit makes a new instance for each test, so this setup runs before every test. The folders
    /// and the copied resource file exist before the variables that point at them are set.
    /// </summary>
    public TubeImportLauncherTests()
    {
        foreach (string folder in new[] { "Rsc", "OF", "Temp", "in" })
            Directory.CreateDirectory(Path.Combine(_Root, folder));
        File.WriteAllText(Path.Combine(_Root, "Wpm.ini"), "");
        File.Copy(Path.Combine(Bin, "ZalvarixRsc.xml"), Path.Combine(_Root, "ZalvarixRsc.xml"));
        Environment.SetEnvironmentVariable("APH_ROOT", _Root);
        Environment.SetEnvironmentVariable("APH_BIN_PATH", Bin + "/");
        Environment.SetEnvironmentVariable("ARSC34_DATA", Path.Combine(_Root, "ZalvarixRsc.xml"));
        Environment.CurrentDirectory = Bin;
        // Read after the current folder is set. The ini path itself is absolute, built from Bin.
        _IniText = File.ReadAllText(_Ini);
    }

    /// <summary>
    /// Stops the dialog timer, puts back the original ini text, then deletes the root together with
    /// everything the import wrote into it.
    /// </summary>
    public void Dispose()
    {
        _Timer.Dispose();
        File.WriteAllText(_Ini, _IniText);
        Directory.Delete(_Root, true);
    }

    // The launcher reads the files from the host process's command line ("<host>|file|file..."):
    // the test sets this process's command line through the Mono runtime.
    [DllImport("__Internal")]
    private static extern void mono_runtime_set_main_args(int argc, string[] argv);

    /// <summary>
    /// Writes a small file under "in" for each name, then sets argv to exactly two entries: the
    /// host name and a single string of "|"-prefixed paths. For example ("frame.stp", "rail 2.atd")
    /// gives "|&lt;root&gt;/in/frame.stp|&lt;root&gt;/in/rail 2.atd", so a path with a space stays
    /// inside one argument.
    /// </summary>
    private string[] CommandLine(params string[] names)
    {
        string[] files = names.Select(n => Path.Combine(_Root, "in", n)).ToArray();
        foreach (string file in files)
            File.WriteAllText(file, "part");
        mono_runtime_set_main_args(2, new[] { "host.exe", "|" + string.Join("|", files) });
        return files;
    }

    /// <summary>Runs the handler on each modal form that opens (from a timer ticking in the modal
    /// loop) and collects the forms; a failure aborts the form and is rethrown by Check.</summary>
    private readonly List<Form> _Dialogs = new List<Form>();
    /// <summary>
    /// Exception from the most recent handler that failed; a later failure overwrites an earlier
    /// one.
    /// </summary>
    private Exception _Error;
    /// <summary>
    /// A Windows Forms timer ticks on the UI thread's message loop, so it keeps firing while a
    /// modal ShowDialog loop pumps messages inside StartTubeImport.
    /// </summary>
    private readonly Timer _Timer = new Timer { Interval = 50 };

    /// <summary>
    /// Each call adds another Tick handler, and the timer runs until Dispose. A form already in
    /// _Dialogs is skipped, so each dialog is handled once even though the timer keeps ticking
    /// while it is still closing.
    /// </summary>
    private void OnDialogs(Action<Form> handler)
    {
        _Timer.Tick += (s, e) =>
        {
            // LastOrDefault takes the most recently opened visible modal form, which is the
            // topmost one when a dialog opens another.
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (form == null || _Dialogs.Contains(form)) return;
            _Dialogs.Add(form);
            // Setting Abort closes the failing dialog so the launcher's modal loop returns instead
            // of waiting forever. The exception is kept for Check.
            try { handler(form); }
            catch (Exception ex) { _Error = ex; form.DialogResult = DialogResult.Abort; }
        };
        _Timer.Start();
    }

    /// <summary>
    /// An exception thrown in a tick cannot reach the test through the modal loop, so each test
    /// calls this after StartTubeImport has returned.
    /// </summary>
    private void Check()
    {
        if (_Error != null) throw new Exception("in the dialog", _Error);
    }

    /// <summary>
    /// Looks up a control by Name anywhere below the form. First throws InvalidOperationException
    /// when no control of type T has that name.
    /// </summary>
    private static T Field<T>(Control form, string name) where T : Control
    {
        return All(form).OfType<T>().First(c => c.Name == name);
    }

    /// <summary>
    /// Depth-first pre-order: each child is yielded before its own descendants.
    /// </summary>
    private static IEnumerable<Control> All(Control root)
    {
        foreach (Control child in root.Controls)
        {
            yield return child;
            foreach (Control inner in All(child)) yield return inner;
        }
    }

    /// <summary>
    /// Single throws if Temp holds zero or several batchAssemblyLauncher_*.bas files, so each check
    /// expects exactly one script at that moment.
    /// </summary>
    private string Script()
    {
        return File.ReadAllText(Directory.GetFiles(Path.Combine(_Root, "Temp"), "batchAssemblyLauncher_*.bas").Single());
    }

    [Fact]
    public void ImportRunsTheHostWithTheChosenParametersOnTheGivenFiles()
    {
        // files[1] is the path of "rail 2.atd", whose space must survive into the script and the
        // tube XML.
        string[] files = CommandLine("frame.stp", "rail 2.atd");
        // The parameters form is filled through its named editors. Any other dialog except the
        // progress bar is answered Yes, which the ATD question turns into RecomputeATDTasks.
        OnDialogs(form =>
        {
            if (form is TubeImportParametersForm)
            {
                Field<LookUpEdit>(form, "Material").EditValue = "304L";
                Field<CheckEdit>(form, "GenerateOrder").Checked = true;
                // A long is given, and each Part in the order later reads Quantity "3".
                Field<TextEdit>(form, "Multiplicity").EditValue = 3L;
                Field<CheckEdit>(form, "UseAutoMarking").Checked = true;
                Field<TextEdit>(form, "XRotation").EditValue = 90.0;
                Field<CheckEdit>(form, "SaveAssembly").Checked = true;
                // Clicks the accept button, so the form's own OK path runs instead of DialogResult
                // being set directly.
                form.AcceptButton.PerformClick();
            }
            else if (!(form is TubeImportProgressBar))
                form.DialogResult = DialogResult.Yes;   // recompute the ATD tasks
        });

        Assert.True(new TubeImportLauncher().StartTubeImport());
        Check();

        string script = Script();
        Assert.Contains(".DefaultMaterial = \"304L\"", script);
        Assert.Contains(".RecomputeATDTasks = True", script);
        // CAD export stays off with the ini text as found before this test.
        Assert.Contains(".CADExportEnabled = False", script);
        Assert.Contains("AssemblyOptions.InputFile(1) = \"" + files[1] + "\"", script);
        // 90 degrees times π/180 is 1.5707963…, written with five decimals as 1.57080.
        Assert.Contains(".XRotation = 1.57080", script);   // degrees to radians
        // No text height is set here, so 0.01 m is the form's own value of 10 mm converted to
        // metres.
        Assert.Contains(".TextHeight = 0.01000", script);  // mm to m

        string output = Path.Combine(_Root, "TUBES");
        // Each input gets its name without extension plus ".tube.xml", so "rail 2.atd" becomes
        // "rail 2.tube.xml".
        XElement tube = XElement.Load(Path.Combine(output, "rail 2.tube.xml"));
        Assert.Equal(files[1], (string)tube.Attribute("Source"));
        Assert.Equal("304L", (string)tube.Attribute("Material"));
        Assert.Equal("ATG_MINIMUM_MATERIAL_CHAMFER_TYPE", (string)tube.Attribute("ExtremityMachiningType"));
        Assert.Equal("1.57080", (string)tube.Element("Marking").Attribute("XRotation"));
        // assembly.xml lists both parts by base name, in command-line order.
        Assert.Equal(new[] { "frame", "rail 2" }, XElement.Load(Path.Combine(output, "assembly.xml")).Elements().Select(e => e.Value));
        XElement order = XElement.Load(Path.Combine(_Root, "OF", "batch.xml"));
        // One Part element per input file, each taking its quantity from Multiplicity.
        Assert.Equal(new[] { "3", "3" }, order.Elements("Part").Select(p => (string)p.Attribute("Quantity")));
    }

    [Fact]
    public void CatiaAndUpperCaseAtdFilesAreImportedTwiceWithAQuotedMarkingText()
    {
        CommandLine("frame.CATPart", "RAIL.ATD");
        OnDialogs(form =>
        {
            if (form is TubeImportParametersForm parameters)
            {
                // Sets the parameter objects bound to the form rather than its editors; the form's
                // controls pick up the values before OK.
                parameters.TubeImportParameters.UseAutoMarking = true;
                parameters.AutoMarkingParameters.MarkingMethod = AutoMarkingMethod.CUSTOM_TEXT;
                parameters.AutoMarkingParameters.TextContent = "Lot \"A\"";
                form.AcceptButton.PerformClick();
            }
            else if (!(form is TubeImportProgressBar))
                form.DialogResult = DialogResult.Yes;   // recompute the ATD tasks
        });

        var launcher = new TubeImportLauncher();
        Assert.True(launcher.StartTubeImport());
        // A second run on the same launcher object must also succeed.
        Assert.True(launcher.StartTubeImport());
        Check();

        // A quote inside the text is doubled in the basic string literal: Lot "A" becomes "Lot
        // ""A""".
        Assert.Contains(".TextContent = \"Lot \"\"A\"\"\"", Script());
        string output = Path.Combine(_Root, "TUBES");
        // .CATPart and an upper-case .ATD are both accepted, and the output name keeps the input's
        // case ("RAIL").
        Assert.True(File.Exists(Path.Combine(output, "frame.tube.xml")));
        XElement tube = XElement.Load(Path.Combine(output, "RAIL.tube.xml"));
        Assert.Equal("True", (string)tube.Attribute("RecomputeATDTasks"));
        Assert.Equal("Lot \"A\"", (string)tube.Element("Marking").Attribute("TextContent"));
    }

    [Fact]
    public void ImportStopsWithoutFilesOnAnUnsupportedFileAndOnCancel()
    {
        // Cancel on the parameters form, OK on every other dialog, which here are the error boxes.
        OnDialogs(form => form.DialogResult = form is TubeImportParametersForm ? DialogResult.Cancel : DialogResult.OK);

        // With argc 1 there is no file list at all, and the call returns false.
        mono_runtime_set_main_args(1, new[] { "host.exe" });
        Assert.False(new TubeImportLauncher().StartTubeImport());
        // A single unsupported .dxf rejects the whole list, even though frame.stp is valid.
        CommandLine("frame.stp", "plan.dxf");
        Assert.False(new TubeImportLauncher().StartTubeImport());
        Assert.Equal(2, _Dialogs.Count);   // the two error boxes, no parameters dialog
        // A numbered suffix after .prt is accepted: this call reaches the parameters form and
        // returns false only because of Cancel.
        CommandLine("frame.prt.3");
        Assert.False(new TubeImportLauncher().StartTubeImport());
        Check();

        Assert.IsType<TubeImportParametersForm>(_Dialogs.Last());
        // None of the three failed calls left a script behind in Temp.
        Assert.Empty(Directory.GetFiles(Path.Combine(_Root, "Temp")));
    }

    [Fact]
    public void CadExportSettingsComeFromTheIniFileBesideTheAssembly()
    {
        CommandLine("frame.step");
        // Only the parameters form is answered, with OK and the default values.
        OnDialogs(form => { if (form is TubeImportParametersForm) form.DialogResult = DialogResult.OK; });

        // Lines end in "\n", the value TRUE is upper case and the extension has no dot; the script
        // then holds ".STP".
        File.WriteAllText(_Ini, "[CADExport]\nCADExportEnabled=TRUE\nCADFileExtension=STP\n");
        Assert.True(new TubeImportLauncher().StartTubeImport());
        Assert.Contains(".CADFileExtension = \".STP\"", Script());
        // The exported CAD file takes the input's base name plus the extension as given.
        Assert.True(File.Exists(Path.Combine(_Root, "TUBES", "frame.STP")));

        // "1" also enables export, but with "dxf" the script gets an empty extension.
        File.WriteAllText(_Ini, "[CADExport]\nCADExportEnabled=1\nCADFileExtension=dxf\n");
        Assert.True(new TubeImportLauncher().StartTubeImport());
        Check();
        Assert.Contains(".CADExportEnabled = True", Script());
        Assert.Contains(".CADFileExtension = \"\"", Script());
    }

    /// <summary>
    /// The form is built but never shown; the Enabled states are read directly after each property
    /// change.
    /// </summary>
    [Fact]
    public void FieldsFollowTheirToggles()
    {
        // One order file in OF makes "use an existing order" available; the last block removes it
        // to check the opposite.
        File.WriteAllText(Path.Combine(_Root, "OF", "ORDER_A.xml"), "<of/>");
        using (var form = new TubeImportParametersForm())
        {
            TubeImportParameters import = form.TubeImportParameters;
            AutoMarkingParameters marking = form.AutoMarkingParameters;
            Func<string, bool> enabled = name => All(form).First(c => c.Name == name).Enabled;

            Assert.False(enabled("Multiplicity"));
            import.GenerateOrder = true;
            // GenerateOrder enables the multiplicity and the new order name, while the
            // existing-order name stays disabled until UseExistingOrder.
            Assert.True(enabled("Multiplicity") && enabled("NewOrderName") && !enabled("ExistingOrderName"));
            import.UseExistingOrder = true;
            Assert.True(enabled("ExistingOrderName") && !enabled("NewOrderName"));

            Assert.False(enabled("XRotation"));
            import.UseAutoMarking = true;
            // With default marking settings, X rotation, X minimum position and Z position are
            // editable, while Y position and the text are not.
            Assert.True(enabled("XRotation") && enabled("XMinPosition") && enabled("ZPosition") && !enabled("YPosition") && !enabled("TextContent"));
            marking.XPosCentered = true;
            marking.FaceToMark = AutoMarkingFaceToMark.MARKING_FACE_TOP_Z;
            marking.MarkingMethod = AutoMarkingMethod.CUSTOM_TEXT;
            // Centering X disables the X minimum, marking the top Z face swaps Z position for Y
            // position, and custom text enables TextContent.
            Assert.True(!enabled("XMinPosition") && !enabled("ZPosition") && enabled("YPosition") && enabled("TextContent"));

            Assert.False(enabled("ExtremityMachiningType") || enabled("WorkDocOutputFolder"));
            import.UseExtremityMachiningType = true;
            import.CreateWorkDoc = true;
            Assert.True(enabled("ExtremityMachiningType") && enabled("WorkDocOutputFolder"));
        }

        // Without any order the existing order can't be chosen.
        File.Delete(Path.Combine(_Root, "OF", "ORDER_A.xml"));
        // This form is built after the order file is gone.
        using (var form = new TubeImportParametersForm())
        {
            form.TubeImportParameters.GenerateOrder = true;
            Assert.False(All(form).First(c => c.Name == "UseExistingOrder").Enabled);
        }
    }
}

/*
 * Runs the DSTV tube launcher's private steps one by one through reflection: extension check,
 * config lookup, parameters dialog and conversion. Each test instance builds its own temporary
 * root with Rsc, Basic, Tubes and Log folders and points the environment at them, so lookups and
 * outputs stay inside it. WithDialog answers any modal window a step opens, which would otherwise
 * block the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalvarix.DstvTubeLauncher;

// The launcher's steps in the order StartDstvTube runs them; the files come from the process command
// line there, so the tests set them where ExtractFilesFromCommand leaves them. The Aph stand-in reads its
// folders from the environment; DstvTube.exe (stand-in) lies beside the test assembly, the bin folder.
public class DstvTubeLauncherTests
{
    static readonly string Bin = Path.GetDirectoryName(typeof(DstvTubeLauncher).Assembly.Location) + Path.DirectorySeparatorChar;
    /// <summary>
    /// The trailing separator lets folder and file names be appended by plain concatenation.
    /// </summary>
    readonly string _Root = Path.Combine(Path.GetTempPath(), "dstv" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
    readonly DstvTubeLauncher _Launcher = new DstvTubeLauncher();

    public DstvTubeLauncherTests()
    {
        foreach (string dir in new[] { "Rsc", "Basic", "Tubes", "Log" })
            Directory.CreateDirectory(_Root + dir);
        File.WriteAllText(_Root + "Wpm.ini", "");
        Environment.SetEnvironmentVariable("APH_ROOT", _Root);
        Environment.SetEnvironmentVariable("APH_RSC_PATH", _Root + "Rsc/");
        Environment.SetEnvironmentVariable("APH_KEY_BASIC", _Root + "Basic/");
        Environment.SetEnvironmentVariable("APH_KEY_TUBES", _Root + "Tubes/");
        Environment.SetEnvironmentVariable("APH_APP_PATH", _Root + "Log/");
        Environment.SetEnvironmentVariable("APH_BIN_PATH", Bin);
    }

    object Call(string method, params object[] args)
    {
        // Invoke writes out and ref results back into args, which is how GetConfigFilePaths fills
        // the paths array.
        return typeof(DstvTubeLauncher).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_Launcher, args);
    }

    void SetFiles(params string[] files)
    {
        typeof(DstvTubeLauncher).GetField("_Files", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_Launcher, files.Select(f => "\"" + f + "\"").ToList());
    }

    // Runs action while a timer hands each modal window that opens to onShown.
    static void WithDialog(Action<Form> onShown, Action action)
    {
        // A Windows Forms timer ticks on the UI thread, and ShowDialog keeps pumping messages, so
        // the handler runs while action is blocked inside the dialog.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            // The last modal form is the most recent dialog. Ticks with none open do nothing, so
            // one timer serves any number of dialogs.
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            if (form != null)
                onShown(form);
        };
        timer.Start();
        // Disposing in finally stops the timer even if the step throws, so it cannot reach into a
        // later test's windows.
        try { action(); }
        finally { timer.Dispose(); }
    }

    [Fact]
    public void TwoNcFilesWithAnExtraConfigAndAnOrderAreConverted()
    {
        File.WriteAllText(_Root + "Rsc/dstv_tube.cfg", "main");
        File.WriteAllText(_Root + "Rsc/dstv_tube_square.cfg", "square");
        File.WriteAllText(_Root + "a.nc", "ST\nORD1\nDRW1\nP101\nS235\n3\nRHS100x50x4\nM\n6000\nEN\n");
        File.WriteAllText(_Root + "b.nc", "ST\nORD1\nDRW1\nP102\nS355\n2\nCHS60x3\nRO\n4000\nEN\n");
        SetFiles(_Root + "a.nc", _Root + "b.nc");
        Assert.True((bool)Call("VerifyFilesExtension"));

        object[] paths = { null, null };
        // paths[0] gets the main config from Rsc. paths[1] lists the extra configs as file and
        // label pairs, whose first entry is present even without extras, so the real ones start at
        // index 1.
        Call("GetConfigFilePaths", paths);
        Assert.Equal(_Root + "Rsc/dstv_tube.cfg", paths[0]);
        typeof(DstvTubeLauncher).GetField("_MainConfigFile", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_Launcher, paths[0]);
        var extras = (IList<KeyValuePair<string, string>>)paths[1];
        Assert.Equal(new[] { "square" }, extras.Skip(1).Select(p => p.Value));

        bool accepted = false;
        WithDialog(form =>
        {
            var parameters = ((DstvTubeParametersForm)form).DstvTubeParameters;
            Assert.Equal(_Root + "Tubes/", parameters.OutputFolder);
            parameters.AdditionalConfigFile = extras[1].Key;
            parameters.Multiplicity = 2;
            parameters.OrderName = "order7";
            // Clicking the OK button closes the dialog with DialogResult.OK, so the step returns
            // true.
            form.Controls.OfType<Button>().Single(b => b.DialogResult == DialogResult.OK).PerformClick();
        }, () => accepted = (bool)Call("ShowDstvTubeParametersForm", extras));
        Assert.True(accepted);

        Call("RunDstvTube");
        // There is one line per piece, with its count times the multiplicity 2: the 3 in a.nc
        // gives 6 and the 2 in b.nc gives 4. The file is named after OrderName.
        Assert.Equal(new[] { "P101;6", "P102;4" }, File.ReadAllLines(_Root + "Tubes/order7.csv"));
        Assert.Contains("dstv_tube_square.cfg", File.ReadAllText(_Root + "Tubes/P101.tube.xml"));
        Assert.True(File.Exists(_Root + "Log/DstvTube.log"));
    }

    [Fact]
    public void AFailedConversionShowsTheErrorBox()
    {
        File.WriteAllText(_Root + "a.nc", "ST\nORD1\nDRW1\nP101\nS235\n1\nCHS60x3\nRO\n4000\nEN\n");
        SetFiles(_Root + "a.nc", _Root + "missing.nc");
        typeof(DstvTubeLauncher).GetField("_DstvTubeParameters", BindingFlags.Instance | BindingFlags.NonPublic)
            .SetValue(_Launcher, new DstvTubeParameters { AdditionalConfigFile = "", OutputFolder = _Root + "Tubes" });
        bool shown = false;
        Environment.SetEnvironmentVariable("SOLROZO_NONINTERACTIVE", null);   // the box shows, as to a user
        try
        {
            WithDialog(form =>
            {
                // The message text sits one level down in the box's child controls, and |= keeps
                // shown set once any tick finds it.
                shown |= form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).Any(c => c.Text == "An error occured during dstv tube import");
                form.Close();
            }, () => Call("RunDstvTube"));
        }
        finally { Environment.SetEnvironmentVariable("SOLROZO_NONINTERACTIVE", "1"); }
        Assert.True(shown);
        Assert.True(File.Exists(_Root + "Tubes/P101.tube.xml"));
    }

    [Fact]
    public void AFileThatIsNotNcIsRefused()
    {
        SetFiles(_Root + "a.nc", _Root + "part.dxf");
        string shown = null;
        bool accepted = true;
        // The refusal shows a box titled with its reason, whose title is captured before the box
        // is closed.
        WithDialog(form => { shown = form.Text; form.Close(); }, () => accepted = (bool)Call("VerifyFilesExtension"));
        Assert.False(accepted);
        Assert.Equal("Unsupported file extension", shown);
    }

    [Fact]
    public void WithoutTheMainConfigTheBasicOneIsUsed()
    {
        object[] paths = { null, null };
        // Rsc holds no main config here, so a box opens and is closed. The path falls back to
        // Basic/DstvTube/dstv_tube.cfg, with only the first extras entry.
        WithDialog(form => form.Close(), () => Call("GetConfigFilePaths", paths));
        Assert.Equal(Path.Combine(_Root + "Basic/", "DstvTube", "dstv_tube.cfg"), paths[0]);
        Assert.Single((IList<KeyValuePair<string, string>>)paths[1]);
    }

    [Fact]
    public void AFileInAFolderNamedNcIsRefusedByItsOwnExtension()
    {
        // The extension is taken from the file name, so .nc in a folder name does not make
        // part.dxf acceptable.
        SetFiles(_Root + "a.nc", _Root + "parts.nc/part.dxf");
        bool accepted = true;
        WithDialog(form => form.Close(), () => accepted = (bool)Call("VerifyFilesExtension"));
        Assert.False(accepted);
    }

    [Fact]
    public void WithoutTheTubesFolderTheOutputFolderIsNotEmpty()
    {
        Environment.SetEnvironmentVariable("APH_KEY_TUBES", _Root + "NoTubes/");
        using (var form = new DstvTubeParametersForm(new[] { new KeyValuePair<string, string>("", "None") }))
            Assert.NotEqual("", form.DstvTubeParameters.OutputFolder);
    }
}

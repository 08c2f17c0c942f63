using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraRichEdit;
using ppcdebugger;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The debugger's window over a fresh copy of the sample project (011_ppcdebugger/sample), driven as a user
/// does: ribbon items clicked, dialogs answered, panels read.</summary>
internal sealed class Debugger : IDisposable
{
    public readonly MainForm Form;
    public readonly string Dir;

    public Debugger()
    {
        Dir = Path.Combine(Path.GetTempPath(), "ppcdebugger_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Dir);
        string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample");
        foreach (string f in Directory.GetFiles(sample)) File.Copy(f, Path.Combine(Dir, Path.GetFileName(f)));
        Form = new MainForm();
        Form.Show();
        Application.DoEvents();
    }

    public string this[string name] => Path.Combine(Dir, name);

    /// <summary>Opens cut.z01 with post.ppc as its post-processor (from its .debug file) and more .debug lines.</summary>
    public void OpenProject(params string[] debugLines)
    {
        File.WriteAllLines(this["cut.z01"] + ".debug", new[] { "/PostPc", this["post.ppc"] }.Concat(debugLines));
        Pick("barButtonOpen", this["cut.z01"]);
    }

    /// <summary>Opens the project and compiles it: execution stops on its first instruction.</summary>
    public void Start(params string[] debugLines)
    {
        OpenProject(debugLines);
        Click("barButtonCompile");
    }

    public object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
    }

    public static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
    }

    /// <summary>Puts the caret at the start of a line of an editor (1-based), as a click in its text does.</summary>
    public static DevExpress.XtraRichEdit.API.Native.Paragraph Select(Control editor, int line)
    {
        var document = TextOf(editor).Document;
        var paragraph = document.Paragraphs[line - 1];
        document.CaretPosition = paragraph.Range.Start;
        return paragraph;
    }

    /// <summary>Types text at the start of an editor, one key after the other.</summary>
    public static void Type(Control editor, string text)
    {
        var document = TextOf(editor).Document;
        for (int i = 0; i < text.Length; i++) document.InsertText(new DevExpress.XtraRichEdit.API.Native.DocumentPosition(i), text[i].ToString());
        Application.DoEvents();
    }

    public T Field<T>(string name)
    {
        return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    public DebugerStatus Status => Field<DebugerStatus>("_DebugerStatus");

    public void Click(string item)
    {
        Field<BarItem>(item).PerformClick();
        Application.DoEvents();
    }

    /// <summary>Clicks an item that opens the file dialog, and picks the file in it.</summary>
    public void Pick(string item, string path)
    {
        OnNextDialog(dialog =>
        {
            All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            All<Button>(dialog).First(b => b.Text.Replace("&", "") == "Open").PerformClick();
        });
        Click(item);
        Rethrow();
    }

    public IEnumerable<DockPanel> Panels => Field<DockManager>("dockManager1").Panels;

    public PpcbasicFileEditor Editor(string name)
    {
        return Panels.Where(p => p.Tag is PpcbasicFileEditor && p.TabText == this[name]).Select(p => (PpcbasicFileEditor)p.Tag).SingleOrDefault();
    }

    public static RichEditControl TextOf(Control editor) => All<RichEditControl>(editor).First();

    public string Output => TextOf(Field<OutPutMessageEditor>("_OutPutMessageEditor")).Text;

    public void Dispose()
    {
        if (Status == DebugerStatus.ExecutedNotFinished || Status == DebugerStatus.ExecutionError)
            typeof(MainForm).GetMethod("FinishDebugging", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, null);
        Form.Close();
        Form.Dispose();
        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\Solrozo\PPCDebugger", false); // the layout the window saved
        try { Directory.Delete(Dir, true); } catch (IOException) { }
    }

    public static IEnumerable<T> All<T>(Control root) where T : Control
    {
        foreach (Control child in root.Controls)
        {
            if (child is T found) yield return found;
            foreach (var inner in All<T>(child)) yield return inner;
        }
    }

    static Exception error;
    static Timer timer;

    /// <summary>Runs the action on the next modal form that opens (from a timer that ticks in its message loop).</summary>
    public static void OnNextDialog(Action<Form> action)
    {
        error = null;
        timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (form == null) return;
            timer.Stop();
            timer = null;
            try { action(form); }
            catch (Exception ex) { error = ex; }
            if (form.Visible && form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Abort;
        };
        timer.Start();
    }

    /// <summary>Fails when the dialog did not open or its action failed.</summary>
    public static void Rethrow()
    {
        if (timer != null) { timer.Stop(); timer = null; throw new Exception("no dialog opened"); }
        if (error != null) throw new Exception("in the dialog", error);
    }
}

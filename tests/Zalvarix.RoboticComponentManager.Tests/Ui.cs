using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Points the Aph.dll stand-in at a fresh folder (APH_ROOT) before 005 caches its paths,
/// finds the controls a test works through and answers the modal dialogs a job opens.</summary>
internal static class Ui
{
    static Ui()
    {
        string root = Path.Combine(Path.GetTempPath(), "RoboticComponentManagerTests_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(root);
        Environment.SetEnvironmentVariable("APH_ROOT", root);
    }

    public static void Ensure() { }

    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "rcl_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    public static IEnumerable<T> All<T>(Control root) where T : Control
    {
        foreach (Control child in root.Controls)
        {
            if (child is T found) yield return found;
            foreach (var inner in All<T>(child)) yield return inner;
        }
    }

    public static T Named<T>(Control root, string name) where T : Control
    {
        return All<T>(root).First(c => c.Name == name);
    }

    /// <summary>Runs the actions in turn, each on the next modal form that opens (from a timer that
    /// ticks in the modal loop; the next one gets its own timer, as a busy timer does not tick in a
    /// nested loop); a failure closes the form and is thrown again by Shown.</summary>
    public static void OnDialogs(params Action<Form>[] actions)
    {
        error = null;
        Watch(new Queue<Action<Form>>(actions), new HashSet<Form>());
    }

    static void Watch(Queue<Action<Form>> queue, HashSet<Form> handled)
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !handled.Contains(f));
            if (form == null) return;
            timer.Stop();
            timer.Dispose();
            handled.Add(form);
            var action = queue.Dequeue();
            if (queue.Count > 0) Watch(queue, handled);
            try { action(form); }
            catch (Exception ex) { error = ex; form.DialogResult = DialogResult.Abort; }
        };
        timer.Start();
    }

    /// <summary>Types a path into a file dialog and confirms it.</summary>
    public static void ChooseFile(Form dialog, string path)
    {
        All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        All<Button>(dialog).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
    }

    static Exception error;

    /// <summary>Opens a screen and returns its result, after throwing again what failed in its dialogs.</summary>
    public static bool Shown(Func<bool> show)
    {
        bool result = show();
        if (error != null) throw new Exception("in the dialog", error);
        return result;
    }
}

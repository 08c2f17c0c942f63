using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Points the Aph.dll stand-in at a fresh folder (APH_ROOT) before 005 caches its data folder,
/// and finds the controls a test works through.</summary>
internal static class Ui
{
    static Ui()
    {
        string root = Path.Combine(Path.GetTempPath(), "WeldJointEditorTests_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(root);
        Environment.SetEnvironmentVariable("APH_ROOT", root);
    }

    public static void Ensure() { }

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

    /// <summary>Runs the action on the next modal form that opens (from a timer that ticks in its message loop);
    /// a form left open is closed, and a failure is thrown again by Rethrow.</summary>
    public static void OnNextDialog(Action<Form> action)
    {
        error = null;
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (form == null) return;
            timer.Stop();
            timer.Dispose();
            try { action(form); }
            catch (Exception ex) { error = ex; }
            if (form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Abort; // left open: fail, don't hang
        };
        timer.Start();
    }

    static Exception error;

    public static void Rethrow()
    {
        if (error != null) throw new Exception("in the dialog", error);
    }
}

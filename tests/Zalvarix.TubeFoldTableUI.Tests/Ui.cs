using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Works a form as a user would: finds its controls, types into them, clicks, and answers the
/// dialogs that open modally. Each test gets a fresh install folder (Aph stand-in root with Wpm.ini and
/// profile, Bin folder, and a copy of the resource server data beside which the techno folders go).</summary>
internal static class Ui
{
    public static string NewInstall()
    {
        string root = Path.Combine(Path.GetTempPath(), "tubeui-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "Bin"));
        File.WriteAllText(Path.Combine(root, "Wpm.ini"), "");
        string data = Path.Combine(root, "ZalvarixRsc.xml");
        File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "ZalvarixRsc.xml"), data);
        Environment.SetEnvironmentVariable("APH_ROOT", root);
        Environment.SetEnvironmentVariable("ARSC34_DATA", data);
        return root;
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

    public static void Type(Control root, string name, string text)
    {
        Named<BaseEdit>(root, name).Text = text;
    }

    public static void Pick(Control root, string name, object value)
    {
        Named<BaseEdit>(root, name).EditValue = value;
    }

    public static void Click(Control root, string name)
    {
        Named<Button>(root, name).PerformClick();
    }

    /// <summary>Raises the Validating event of a field, as leaving it does.</summary>
    public static void Leave(Control root, string name)
    {
        typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(Named<Control>(root, name), new object[] { new CancelEventArgs() });
    }

    public static ColumnView Grid(Control root)
    {
        return (ColumnView)All<GridControl>(root).Single(g => g.Visible).MainView;
    }

    public static void SelectRow(Control root, int row)
    {
        ColumnView view = Grid(root);
        view.ClearSelection();
        view.FocusedRowHandle = row;
        view.SelectRow(row);
    }

    /// <summary>Runs the action on the next form that opens (from a timer ticking in its modal loop); a
    /// form the action leaves open is closed with Abort, and a failure is thrown again by Rethrow.</summary>
    public static void OnNextDialog(Action<Form> action)
    {
        var known = Application.OpenForms.Cast<Form>().ToList();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !known.Contains(f));
            if (form == null) return;
            timer.Stop();
            timer.Dispose();
            try { action(form); }
            catch (Exception ex) { errors.Add(ex); }
            if (form.Visible && form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Abort;
        };
        timer.Start();
    }

    /// <summary>Clicks a button that opens a dialog, after arranging for the action to run in it.</summary>
    public static void ClickThrough(Control root, string button, Action<Form> action)
    {
        OnNextDialog(action);
        Click(root, button);
    }

    static readonly List<Exception> errors = new List<Exception>();

    public static void Rethrow()
    {
        var all = errors.ToList();
        errors.Clear();
        if (all.Count > 0) throw new AggregateException("in a dialog", all);
    }
}

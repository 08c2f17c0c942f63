using System;
using System.Linq;
using System.Windows.Forms;

/// <summary>Finds the controls a test works through inside the control built by the code.</summary>
internal static class Ui
{
    public static T Find<T>(Control root) where T : Control
    {
        foreach (Control child in root.Controls)
        {
            if (child is T found) return found;
            var inner = Find<T>(child);
            if (inner != null) return inner;
        }
        return null;
    }

    /// <summary>Shows the control in a form: under Mono, data bindings write back only once it is shown.</summary>
    public static Form Host(Control control)
    {
        var form = new Form { ShowInTaskbar = false };
        control.Dock = DockStyle.Fill;
        form.Controls.Add(control);
        form.Show();
        Application.DoEvents();
        return form;
    }
}

internal static class UiActions
{
    /// <summary>Clicks the button with this text, found anywhere inside the control.</summary>
    public static void Click(Control root, string text)
    {
        var button = All<Button>(root).First(b => b.Text == text);
        button.PerformClick();
    }

    public static System.Collections.Generic.IEnumerable<T> All<T>(Control root) where T : Control
    {
        foreach (Control child in root.Controls)
        {
            if (child is T found) yield return found;
            foreach (var inner in All<T>(child)) yield return inner;
        }
    }

    static Exception failure;

    /// <summary>Runs show, answering the next modal form it opens with onDialog; a failure inside onDialog
    /// closes that form and is thrown here, so a failing check can't leave a dialog open.</summary>
    public static T Answer<T>(Func<T> show, Action<Form> onDialog)
    {
        failure = null;
        var timer = OnNextDialog(onDialog);
        try { return show(); }
        finally
        {
            timer.Dispose();
            if (failure != null) throw new Exception("dialog check failed", failure);
        }
    }

    /// <summary>Runs the action on the next modal form that opens (from a timer that ticks in its message loop).</summary>
    public static Timer OnNextDialog(Action<Form> action)
    {
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None);
            if (form == null) return;
            timer.Stop();
            try { action(form); }
            catch (Exception ex) { failure = failure ?? ex; form.Close(); }
        };
        timer.Start();
        return timer;
    }
}

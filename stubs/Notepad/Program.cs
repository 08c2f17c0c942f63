// Stand-in for the Windows text editor notepad.exe, written for this project: the programs of the
// suite open their logs with it. It shows the file given on the command line in an editable window
// and saves it on request (Ctrl+S).
using System;
using System.IO;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string path = args.Length > 0 ? args[0].Trim('"') : null;
        var text = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, WordWrap = false };
        if (path != null && File.Exists(path))
            text.Text = File.ReadAllText(path);
        var form = new Form { Text = (path ?? "Untitled") + " - Notepad", Width = 700, Height = 500, KeyPreview = true };
        form.KeyDown += (s, e) => { if (e.Control && e.KeyCode == Keys.S && path != null) File.WriteAllText(path, text.Text); };
        form.Controls.Add(text);
        Application.Run(form);
    }
}

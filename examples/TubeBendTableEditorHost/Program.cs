// The host's part for 006: it loads the bend tables from the resource server, opens the bend table
// editor and says whether it was closed with OK (which saves TubeBendTables.xml in the Bin folder).
// Usage: mono TubeBendTableEditorHost.exe
using System;
using Zalvarix.TubeBendTable;
using Zalvarix.TubeBendTableUI;

static class Program
{
    [STAThread]
    static void Main()
    {
        IDataManager dataManager = new DataManager();
        dataManager.Init(new ZalvarixResourceManager());
        using (var form = new TubeBendTableEditorForm("Seven", dataManager))
        {
            form.SetShowInTaskbar(true);
            Console.WriteLine(form.ShowDialog() == System.Windows.Forms.DialogResult.OK ? "OK" : "Cancel");
        }
    }
}

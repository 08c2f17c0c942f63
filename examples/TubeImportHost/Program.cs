// The host's part for 017: the host process is started with the files to import on its command
// line ("<host>|file|file..."), creates the COM class TubeImportLauncher and calls StartTubeImport.
// Usage: mono TubeImportHost.exe "|/path/a.stp|/path/b.atd"
using System;
using Zalvarix.TubeImportUI;

static class Program
{
    [STAThread]
    static int Main()
    {
        ITubeImportLauncher launcher = new TubeImportLauncher();
        return launcher.StartTubeImport() ? 0 : 1;
    }
}

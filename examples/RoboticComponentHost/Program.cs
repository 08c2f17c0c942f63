// The host's part for 003: it creates the COM class RoboticComponentManager, opens the library
// folder and calls the entry the user asks for, as the host program would.
// Usage: mono RoboticComponentHost.exe <library folder> [--builtin] add|editor|importer
using System;
using System.Linq;
using Zalvarix.RoboticComponentManager;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        IRoboticComponentManager manager = new RoboticComponentManager();
        manager.Init(args.Contains("--builtin"), args[0]);
        switch (args.Last())
        {
            case "add":
                manager.RoboticComponentLibrary.SetControllerVisible("ABB", "ABB", "IRC5", "IRC5");
                manager.AddRobotModel("", "IRB 1600", "IRC5", 6, 10, 1450, AttachStatus.Floor, null, null);
                manager.AddTool("", "Torche MIG", "ABB", ToolType.MIG, 22, 350, null, null);
                manager.Save();
                foreach (IRoboticComponent component in manager.RoboticComponentLibrary.RobotModelList.Cast<IRoboticComponent>()
                                                        .Concat(manager.RoboticComponentLibrary.ToolList))
                    Console.WriteLine(component.Key + " " + component.Name);
                break;
            case "editor":
                Console.WriteLine(manager.ShowEditor() ? "Saved" : "Cancelled");
                break;
            case "importer":
                bool shown = manager.ShowImporter();
                IRoboticComponent toImport = manager.ComponentToImport;
                Console.WriteLine(shown && toImport != null ? (ImportEventType)manager.GetImportEventType() + " " + toImport.Key + " " + toImport.Name : "Nothing to import");
                break;
        }
    }
}

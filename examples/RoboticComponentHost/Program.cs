// The host's part for 003: it creates the COM class RoboticComponentManager, opens the library
// folder and calls the entry the user asks for, as the host program would.
// Usage: mono RoboticComponentHost.exe <library folder> [--builtin] add [<file.act> [<picture>]] | get <key> <type> | editor | importer [--reduced <type>]
// (<type>: an ImportEventType name, e.g. Robot, Positionner, Track, Tool, Sensor, OtherObject)
using System;
using System.Collections;
using System.Linq;
using Zalvarix.RoboticComponentManager;

/// <summary>
/// Runs one command per start against the library folder given first; every other argument is read
/// after that folder, so at least two arguments are needed or the indexing below throws.
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        IRoboticComponentManager manager = new RoboticComponentManager();
        // The built-in flag is looked for anywhere in the arguments, but args[0] is always taken
        // as the folder, so the flag must not come first.
        manager.Init(args.Contains("--builtin"), args[0]);
        // Keeps what follows the folder, with every built-in flag removed, so command[0] is the
        // verb whatever the flag's place.
        string[] command = args.Skip(1).Where(a => a != "--builtin").ToArray();
        // Called once before the switch, so every command runs after this fixed call.
        manager.RoboticComponentLibrary.SetControllerVisible("ABB", "ABB", "IRC5", "IRC5");
        // A verb that matches no case falls through and the program ends with no output.
        switch (command[0])
        {
            case "add":
                // ElementAtOrDefault gives null for an absent file or picture, so each Add call
                // below then gets null for both.
                string act = command.ElementAtOrDefault(1), picture = command.ElementAtOrDefault(2);
                IRoboticComponentLibrary library = manager.RoboticComponentLibrary;
                manager.AddRobotModel("", "IRB 1600", "IRC5", 6, 10, 1450, AttachStatus.Floor, picture, act);
                manager.AddTool("", "Torche MIG", "ABB", ToolType.MIG, 22, 350, picture, act);
                manager.AddPositionner("", "IRBP A", "ABB", 2, 1, 500, 1200, picture, act);
                manager.AddTrack("", "IRBT 4004", "ABB", 1, AxisType.Translation, 4000, 0, picture, act);
                manager.AddSensor("", "Palpeur", "ABB", FunctionType.SensoringMeca, picture, act);
                manager.AddOtherObject("", "Table", "ABB", "fixe", picture, act);
                // The listing runs after Save and reads the library's six lists, each paired with
                // the ImportEventType printed in front of its entries.
                manager.Save();
                foreach (var list in new (ImportEventType type, IEnumerable items)[] { (ImportEventType.Robot, library.RobotModelList), (ImportEventType.Tool, library.ToolList),
                                         (ImportEventType.Positionner, library.PositionnerList), (ImportEventType.Track, library.TrackList),
                                         (ImportEventType.Sensor, library.SensorList), (ImportEventType.OtherObject, library.OtherObjectList) })
                    foreach (IRoboticComponent component in list.items)
                        Console.WriteLine(list.type + " " + component.Key + " " + component.Name);
                break;
            case "get":
                // Enum.Parse ignores case and also accepts a number, so "tool", "Tool" and a
                // numeric value all work; an unknown name throws ArgumentException.
                IRoboticComponent found = manager.GetRoboticComponent(command[1], (int)Enum.Parse(typeof(ImportEventType), command[2], true));
                Console.WriteLine(found != null ? found.Key + " " + found.Name + " " + found.MarkKey + " version " + found.Version : "Unknown");
                IRoboticComponent modified = manager.GetVersionRoboticComponent(command[1]);
                Console.WriteLine("Modified built-in version: " + (modified != null ? modified.Key + " version " + modified.Version : "none"));
                break;
            case "editor":
                Console.WriteLine(manager.ShowEditor() ? "Saved" : "Cancelled");
                break;
            case "importer":
                // The reduced type is read from the last argument, not from the one after the
                // option: "importer --reduced Tool" gives Tool, and with the option last, parsing
                // the option text itself throws.
                bool shown = command.Contains("--reduced") ? manager.ShowImporterReduced((int)Enum.Parse(typeof(ImportEventType), command.Last(), true)) : manager.ShowImporter();
                IRoboticComponent toImport = manager.ComponentToImport;
                // ComponentToImport is printed only when the importer returned true; the cast to
                // RoboticComponent throws InvalidCastException for any other implementation.
                Console.WriteLine(shown && toImport != null ? (ImportEventType)manager.GetImportEventType() + " " + toImport.Key + " " + toImport.Name + " " + ((RoboticComponent)toImport).FileToImport : "Nothing to import");
                break;
        }
    }
}

// The host's part for 007: it creates the COM class WeldJointEditor, hands it the torches and a
// joint (or loads them from a joint file), opens the editor, and unless it was cancelled saves the joint and draws it.
// Usage: mono WeldJointEditorHost.exe <joint.xml> <picture.emf> [--dialog]
using System;
using System.IO;
using System.Linq;
using Zalvarix.WeldJointEditor;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        IWeldJointEditor editor = new WeldJointEditor();
        if (File.Exists(args[0]))
        {
            editor.Load(args[0]);
        }
        else
        {
            editor.AddTorch(1, "Buse 1", 16, 10, 80, 20, 15);
            editor.JointModel.Name = "Joint 1";
            editor.JointModel.SectionGeometry = new VGrooveGeometry();
            IWeldPass weldPass = editor.JointModel.WeldPassList.Add();
            weldPass.TorchId = 1;
            weldPass.DistancePart = 15;
        }
        if (args.Contains("--dialog"))
        {
            bool confirmed = editor.ShowDialog();
            Console.WriteLine(confirmed ? "OK" : "Cancel");
            if (!confirmed)
                return; // the component edits the joint in place: a cancelled edit is neither saved nor drawn
        }
        editor.Save(args[0]);
        editor.GenerateEmf(args[1]);
        Console.WriteLine(args[1]);
    }
}

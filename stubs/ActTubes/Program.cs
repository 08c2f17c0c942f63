// Stand-in for the host's tube application acttubes.exe, written for this project. It knows only
// its automation mode, "acttubes.exe /Automation <script.bas>", as the tube import runs it: it reads
// the batch script's option blocks (With AssemblyOptions / With AutoMarkingParams, ".Name = value"),
// the input files (AssemblyOptions.InputFile(i) = "path") and the ExecuteImport call, and does the
// import's part without any CAD kernel:
//   - <OutputFolder>/<part>.tube.xml for each input file: the source, material, machining types,
//     ATD recompute (for .atd files) and, with AutoMarking, the marking parameters;
//   - with CADExportEnabled, <OutputFolder>/<part><CADFileExtension> (a text placeholder);
//   - with SaveAssembly, <OutputFolder>/assembly.xml listing the parts;
//   - with GenerateOF, the order <OF folder>/<OutputOFName>.xml (the Aph key path "OF", else the
//     output folder), each part with the multiplicity as quantity; an existing order is added to;
//   - with CreateWorkDoc, <WorkDocOutputFolder>/<part>.workdoc.txt.
// The progress goes to the standard output (the real program writes it into the windows whose
// handles ExecuteImport gets). Exit code 1 when an input file is missing, 2 without a script.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

static class Program
{
    [DllImport("Aph.dll", EntryPoint = "APH_getKeyPath", CharSet = CharSet.Ansi)]
    static extern int GetKeyPath(string key, StringBuilder path, int maxLength);

    static int Main(string[] args)
    {
        int automation = Array.FindIndex(args, a => a.Equals("/Automation", StringComparison.OrdinalIgnoreCase));
        if (automation < 0)
            return 0;
        if (automation + 1 >= args.Length || !File.Exists(args[automation + 1]))
        {
            Console.Error.WriteLine("acttubes: no automation script");
            return 2;
        }

        var options = new Dictionary<string, string>();
        var inputs = new SortedDictionary<int, string>();
        string block = "", handles = "";
        foreach (string rawLine in File.ReadAllLines(args[automation + 1], Encoding.Default))
        {
            string line = rawLine.Trim();
            Match m;
            if ((m = Regex.Match(line, @"^With (\w+)$")).Success) block = m.Groups[1].Value;
            else if (line == "End With") block = "";
            else if (block != "" && (m = Regex.Match(line, @"^\.(\w+) = (.*)$")).Success) options[block + "." + m.Groups[1].Value] = Unquote(m.Groups[2].Value);
            else if ((m = Regex.Match(line, @"^AssemblyOptions\.InputFile\((\d+)\) = (.*)$")).Success) inputs[int.Parse(m.Groups[1].Value)] = Unquote(m.Groups[2].Value);
            else if ((m = Regex.Match(line, @"^Call ExecuteImport\((.*)\)$")).Success) handles = m.Groups[1].Value;
        }
        string Option(string name) => options.TryGetValue("AssemblyOptions." + name, out string v) ? v : "";
        bool Flag(string name) => Option(name).Equals("True", StringComparison.OrdinalIgnoreCase);

        string output = Option("OutputFolder");
        Directory.CreateDirectory(output);
        var parts = new List<string>();
        int exitCode = 0, index = 0;
        Console.WriteLine("acttubes: import of " + inputs.Count + " file(s), progress windows " + handles);
        foreach (string input in inputs.Values)
        {
            Console.WriteLine("File " + ++index + "/" + inputs.Count + ": " + input);
            if (!File.Exists(input))
            {
                Console.Error.WriteLine("acttubes: cannot read " + input);
                exitCode = 1;
                continue;
            }
            string part = Path.GetFileNameWithoutExtension(input);
            var tube = new XElement("Tube",
                new XAttribute("Name", part),
                new XAttribute("Source", input),
                new XAttribute("Material", Option("DefaultMaterial")),
                new XAttribute("MachiningType", Option("MachiningType")),
                new XAttribute("ExtremityMachiningType", Option("ExtremityMachiningType")));
            if (input.EndsWith(".atd", StringComparison.OrdinalIgnoreCase))
                tube.Add(new XAttribute("RecomputeATDTasks", Option("RecomputeATDTasks")));
            if (Flag("AutoMarking"))
                tube.Add(new XElement("Marking", options.Where(o => o.Key.StartsWith("AutoMarkingParams.")).Select(o => new XAttribute(o.Key.Substring(18), o.Value))));
            tube.Save(Path.Combine(output, part + ".tube.xml"));
            if (Flag("CADExportEnabled") && Option("CADFileExtension") != "")
                File.WriteAllText(Path.Combine(output, part + Option("CADFileExtension")), "CAD export of " + part + " from " + input + " (acttubes stand-in)\n");
            if (Flag("CreateWorkDoc"))
            {
                Directory.CreateDirectory(Option("WorkDocOutputFolder"));
                File.WriteAllLines(Path.Combine(Option("WorkDocOutputFolder"), part + ".workdoc.txt"),
                    new[] { "Part: " + part, "Material: " + Option("DefaultMaterial"), "Machining: " + Option("MachiningType") + " / " + Option("ExtremityMachiningType") });
            }
            parts.Add(part);
        }

        if (Flag("SaveAssembly"))
            new XElement("Assembly", parts.Select(p => new XElement("Part", p))).Save(Path.Combine(output, "assembly.xml"));
        if (Flag("GenerateOF"))
        {
            string orderFile = Path.Combine(OrderFolder(output), Option("OutputOFName") + ".xml");
            XElement order = File.Exists(orderFile) ? XElement.Load(orderFile) : new XElement("Order", new XAttribute("Name", Option("OutputOFName")));
            order.Add(parts.Select(p => new XElement("Part", new XAttribute("Name", p), new XAttribute("Quantity", Option("Multiplicity")))));
            order.Save(orderFile);
            Console.WriteLine("Order " + orderFile);
        }
        return exitCode;
    }

    /// <summary>A BASIC string literal: the quotes around it dropped, a doubled quote inside it read as one.</summary>
    static string Unquote(string value)
    {
        return value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"' ? value.Substring(1, value.Length - 2).Replace("\"\"", "\"") : value;
    }

    /// <summary>The host keeps its orders in the Aph key folder "OF"; without Aph beside it, the output folder.</summary>
    static string OrderFolder(string output)
    {
        try
        {
            var path = new StringBuilder(512);
            GetKeyPath("OF", path, 511);
            Directory.CreateDirectory(path.ToString());
            return path.ToString();
        }
        catch (DllNotFoundException)
        {
            return output;
        }
    }
}

// Stand-in for the suite's DSTV tube converter DstvTube.exe, written for this project so that the
// 001 launcher can run it. It does not know the real tube format: for each DSTV (.nc) file it reads
// the ST header block (line 1 "ST", then order, drawing, piece, grade, quantity, profile, code,
// length) and writes <output folder>/<piece>.tube.xml with the piece, its profile, length and the
// configuration files used; with -m/-f it writes the manufacturing order <output folder>/<order>.csv
// (piece;quantity x multiplicity). Every step goes to the log (-l). Exit code -1 when a file can't
// be read or the output folder can't be created (e.g. an empty -o), else 0.
// Usage: DstvTube.exe -p -w <n> -c <cfg> [-c <cfg>] -l <log> [-m <multiplicity> -f <order>] -o <folder> <files...>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

static class Program
{
    static int Main(string[] args)
    {
        var configs = new List<string>();
        var files = new List<string>();
        string log = null, order = null, output = ".";
        int multiplicity = 1;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "-p": break;
                case "-w": i++; break;
                case "-c": configs.Add(args[++i]); break;
                case "-l": log = args[++i]; break;
                case "-m": multiplicity = int.Parse(args[++i]); break;
                case "-f": order = args[++i]; break;
                case "-o": output = args[++i]; break;
                default: files.Add(args[i]); break;
            }
        }

        var logLines = new List<string> { "DstvTube: " + files.Count + " file(s), configuration " + string.Join(", ", configs) };
        var orderLines = new List<string>();
        int exitCode = 0;
        try
        {
            Directory.CreateDirectory(output);
        }
        catch (Exception e)
        {
            logLines.Add("ERROR: cannot create the output folder \"" + output + "\": " + e.Message);
            if (log != null)
                File.AppendAllLines(log, logLines);
            return -1;
        }
        foreach (string file in files)
        {
            if (!File.Exists(file))
            {
                logLines.Add("ERROR: cannot read " + file);
                exitCode = -1;
                continue;
            }
            string[] st = File.ReadAllLines(file).Select(l => l.Trim()).SkipWhile(l => l != "ST").Skip(1).Take(8).ToArray();
            string Field(int index, string defaultValue) => index < st.Length && st[index].Length > 0 ? st[index] : defaultValue;
            string piece = Field(2, Path.GetFileNameWithoutExtension(file));
            int quantity = int.TryParse(Field(4, "1"), out int q) ? q : 1;
            string target = Path.Combine(output, piece + ".tube.xml");
            new XElement("Tube",
                new XAttribute("Piece", piece),
                new XAttribute("Profile", Field(5, "")),
                new XAttribute("Length", Field(7, "")),
                new XAttribute("Grade", Field(3, "")),
                new XAttribute("Source", file),
                configs.Select(c => new XElement("Configuration", c))).Save(target);
            orderLines.Add(piece + ";" + quantity * multiplicity);
            logLines.Add(file + " -> " + target);
        }
        if (order != null)
        {
            string orderFile = Path.Combine(output, order + ".csv");
            File.WriteAllLines(orderFile, orderLines);
            logLines.Add("Manufacturing order " + orderFile);
        }
        if (log != null)
            File.AppendAllLines(log, logLines);
        return exitCode;
    }
}

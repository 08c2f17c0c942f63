// The host's part for 002: it creates the COM class SmiConverter and calls SMiToDpr.
// Usage: mono SmiConverterHost.exe <file.smi> <dpr folder> <dpr name>
using System;
using System.IO;
using Zalvarix.TopSolidAutomation;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.WriteLine("Usage: mono SmiConverterHost.exe <file.smi> <dpr folder> <dpr name>");
            return 2;
        }
        ISmiConverter converter = new SmiConverter();
        converter.SMiToDpr(args[0], args[1], args[2]);
        string dpr = Path.Combine(args[1], args[2] + ".dpr");
        if (!File.Exists(dpr))
        {
            // the converter leaves no DPR when it fails
            Console.WriteLine("{0}: not converted (no contour, or a file can't be read or written)", args[0]);
            return 1;
        }
        Console.WriteLine(dpr);
        return 0;
    }
}

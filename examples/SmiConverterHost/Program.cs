// The host's part for 002: it creates the COM class SmiConverter and calls SMiToDpr.
// Usage: mono SmiConverterHost.exe <file.smi> <dpr folder> <dpr name>
using System;
using Zalvarix.TopSolidAutomation;

static class Program
{
    static void Main(string[] args)
    {
        ISmiConverter converter = new SmiConverter();
        converter.SMiToDpr(args[0], args[1], args[2]);
        Console.WriteLine(System.IO.Path.Combine(args[1], args[2] + ".dpr"));
    }
}

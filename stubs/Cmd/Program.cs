// Stand-in for the Windows command interpreter cmd.exe, written for this project: the suite runs its
// outside programs through "cmd.exe /C <command>". It knows no shell syntax: the first word of the
// command is the program (a path, or a name found beside this stand-in or in the current folder)
// and the rest are its arguments. It runs the program, waits for it and exits with its exit code;
// a program that can't be found gives the message of cmd and exit code 1.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

static class Program
{
    static int Main(string[] args)
    {
        int start = Array.FindIndex(args, a => a.Equals("/C", StringComparison.OrdinalIgnoreCase));
        if (start < 0 || start + 1 >= args.Length)
            return 0;
        string program = args[start + 1];
        if (!File.Exists(program) && File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program)))
            program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program);
        if (!File.Exists(program))
        {
            Console.Error.WriteLine("'" + args[start + 1] + "' is not recognized as an internal or external command, operable program or batch file.");
            return 1;
        }
        string arguments = string.Join(" ", args.Skip(start + 2).Select(a => a.Contains(" ") || a.Length == 0 ? "\"" + a + "\"" : a));
        using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false }))
        {
            process.WaitForExit();
            return process.ExitCode;
        }
    }
}

// The caller's part for the jobs of 005 Solrozo.NetKernel that nothing in the tree calls.
// Usage (mono NetKernelApi.exe ...):
//   api <v1.cs> <v2.cs> <client.cs> <report folder>   API lists of two builds, their diff, the client's calls
//   pipe <message>                                    a message through PipeClient/PipeServer and its answer
//   identity <user name>                              Identity.CheckIdentity (prompts for another user)
//   tasks <task name> <exe> [days, e.g. Mon,Thu]      TaskSchedulerManager: rights, create (the stored task), delete
//   web <name>...                                     WebHelper against the WebQuote stand-in on loopback
//   basic <file.bas> <database name>                  BasicHelper.UpdateIncludeDirectives
//   ini <file> <section.key=value>...                 IniHelper: the values into the file, then read back
//   enum                                              EnumHelper: captions of Finish
//   units <system> <converter key> <value>...         the host's converters (ZalvarixApi.Converters)
//   formula <file.cs>                                 DynamicCodeHelper.GetFormulaType: IFormula evaluated on each value read
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using Solrozo.NetKernel;
using Solrozo.NetKernel.CommunicationPipe;
using Solrozo.NetKernel.DllManager;
using Solrozo.NetKernel.DynamicCode;
using Solrozo.NetKernel.IniFile;
using Solrozo.NetKernel.TaskSchedulerManager;
using Solrozo.NetKernel.Tools;
using Solrozo.NetKernel.UnitConverters.ZalvarixApi;
using Solrozo.NetKernel.Web;

/// <summary>
/// Main picks a job by its first argument and runs a helper that calls Solrozo.NetKernel and prints
/// what comes back. An unknown command prints nothing, and missing arguments throw
/// IndexOutOfRangeException. Api compiles two builds of one assembly and a client of the second. It
/// reads their API lists through ApiReader instances, each living in its own application domain,
/// and writes the list, the diff and the call check to report files before printing them. Quote,
/// Finish and IFormula are the types passed to WebHelper, EnumHelper and DynamicCodeHelper. Each of
/// the other jobs builds its own objects and shares nothing with the rest.
/// </summary>
public class ApiReader : MarshalByRefObject
{
    // Two builds of one assembly name can't be loaded side by side: each is read in its own domain.
    public IResult GetAPIList(string path) => DllManager.Create().GetAPIList(path, true);

    /// <summary>
    /// Api calls this on the build 2 reader, so the client assembly is read in the same domain as
    /// the build it references.
    /// </summary>
    public IResult GetCalledFunctionList(string path) => DllManager.Create().GetCalledFunctionList(path);

    public static ApiReader InNewDomain(string name)
    {
        // The new domain's base folder is this program's folder, so it can find this assembly and
        // the library to create ApiReader.
        var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory };
        // Because ApiReader is a MarshalByRefObject, the caller gets a proxy and every call on it
        // runs inside the new domain.
        return (ApiReader)AppDomain.CreateDomain(name, null, setup).CreateInstanceAndUnwrap(typeof(ApiReader).Assembly.FullName, typeof(ApiReader).FullName);
    }
}

/// <summary>
/// This is the shape of the objects DownloadObjects returns from "quotes", and Web prints their Id
/// and Name.
/// </summary>
public class Quote
{
    public string Id { get; set; }
    public string Name { get; set; }
}

/// <summary>
/// Raw and Painted carry EnumDescription, Galvanized has a fixed untranslated caption and Anodized
/// has no attribute, so Captions shows how each kind is listed.
/// </summary>
public enum Finish
{
    [EnumDescription("NetKernelApi", "Raw", "Brut")] Raw,
    [EnumDescription("NetKernelApi", "Painted", "Peint")] Painted,
    [EnumDescriptionNoTranslate("Galvanized (hot-dip)")] Galvanized,
    Anodized
}

// Formulas are compiled without this program: a formula file declares this interface again (same full name).
public interface IFormula
{
    double Evaluate(double value);
}

static class Program
{
    static void Main(string[] args)
    {
        switch (args[0])
        {
            case "api": Api(args[1], args[2], args[3], args[4]); break;
            case "pipe": Pipe(args[1]); break;
            case "identity": Console.WriteLine(Solrozo.NetKernel.Identity.Identity.CheckIdentity(args[1], IntPtr.Zero)); break;
            // With no days argument, "".Split(',') gives one empty string, so no day matches and
            // every weekday flag is false.
            case "tasks": Tasks(args[1], args[2], args.Length > 3 ? args[3] : ""); break;
            case "web": Web(args.Skip(1)); break;
            // UpdateIncludeDirectives rewrites the .bas file in place, and the whole file is then
            // printed.
            case "basic": BasicHelper.UpdateIncludeDirectives(args[1], args[2]); Console.WriteLine(File.ReadAllText(args[1])); break;
            case "ini": Ini(args[1], args.Skip(2)); break;
            case "enum": Captions(); break;
            case "units": Units(args[1], args[2], args.Skip(3)); break;
            case "formula": Formula(args[1]); break;
        }
    }

    /// <summary>
    /// CompileSource reports failure through error rather than by throwing, so a failed compile
    /// becomes an exception that names the source file.
    /// </summary>
    static string Compile(string source, string folder, string name, params Assembly[] references)
    {
        string dll = Path.Combine(folder, name);
        Directory.CreateDirectory(folder);
        DynamicCodeHelper.CompileSource(File.ReadAllText(source), dll, references, false, null, out string error);
        if (error != null)
            throw new InvalidOperationException(error + " (" + source + ")");
        return dll;
    }

    static void Api(string v1, string v2, string client, string report)
    {
        // Both builds get the same file name and assembly name, which is why they are read in
        // separate domains.
        string sample1 = Compile(v1, Path.Combine(report, "v1"), "Solrozo.Sample.dll");
        string sample2 = Compile(v2, Path.Combine(report, "v2"), "Solrozo.Sample.dll");
        // The client goes into the v2 folder next to the build it references, and that build is
        // loaded here only to serve as a compile reference.
        string clientDll = Compile(client, Path.Combine(report, "v2"), "Solrozo.SampleClient.dll", Assembly.LoadFrom(sample2));

        IResult api1 = ApiReader.InNewDomain("v1").GetAPIList(sample1);
        ApiReader reader2 = ApiReader.InNewDomain("v2");
        IResult api2 = reader2.GetAPIList(sample2);
        IResult called = reader2.GetCalledFunctionList(clientDll);

        // This manager only compares results that have already been read, so it loads no build
        // into the default domain.
        IDllManager manager = DllManager.Create();
        api2.Dump(Path.Combine(report, "api-v2.txt"));
        manager.Compare(api1, api2).Dump(Path.Combine(report, "diff.txt"), true);
        called.Dump(Path.Combine(report, "called.txt"));
        // The sample client calls Weight and Cost, both marked [API] in build 2, and also Hidden,
        // which carries no mark.
        manager.Check(called, api2).Dump(Path.Combine(report, "not-public.txt"));
        // The four reports are printed in the order they were written.
        foreach (string file in new[] { "api-v2.txt", "diff.txt", "called.txt", "not-public.txt" })
            Console.WriteLine("--- " + file + Environment.NewLine + File.ReadAllText(Path.Combine(report, file)));
    }

    static void Pipe(string message)
    {
        // A fresh GUID gives each run its own pipe name, so two runs can't connect to each other's
        // pipe.
        string name = "NetKernelApi_" + Guid.NewGuid().ToString("N");
        var server = new PipeServer(name, 1000);
        var client = new PipeClient(name, 1000);
        var answered = new ManualResetEvent(false);
        // The server answers from inside its handler. For example, sending "hi" makes the client
        // print "client received: done: hi".
        server.OnReceivedMessage += received => { Console.WriteLine("server received: " + received); server.SendMessage("done: " + received); };
        client.OnReceivedMessage += answer => { Console.WriteLine("client received: " + answer); answered.Set(); };
        client.SendMessage(message);
        // If no answer arrives within 10 seconds, the method returns anyway and reports no error.
        answered.WaitOne(10000);
    }

    static void Tasks(string taskName, string exe, string days)
    {
        ITaskSchedulerManager manager = TaskSchedulerManager.Create();
        // The job carries on even when CheckRight returns false.
        Console.WriteLine("CheckRight: " + manager.CheckRight(out string error) + " " + error);
        // Matching is exact and case-sensitive, so "Mon,Thu" sets only Monday and Thursday, while
        // "mon" sets nothing.
        Func<string, bool> on = day => days.Split(',').Contains(day);
        // StartHour is 22:00 local time today.
        var weekly = new TaskData { OnMonday = on("Mon"), OnTuesday = on("Tue"), OnWednesday = on("Wed"), OnThursday = on("Thu"),
                                    OnFriday = on("Fri"), OnSaturday = on("Sat"), OnSunday = on("Sun"), StartHour = DateTime.Today.AddHours(22) };
        Console.WriteLine("CreateTask: " + manager.CreateTask(taskName, weekly, exe, "", "weekly", out error) + " " + error);
        // The Task Scheduler stand-in's folder (TASKSCHEDULER_PATH), subfolder SolrozoCAM
        string stored = Path.Combine(Environment.GetEnvironmentVariable("TASKSCHEDULER_PATH") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "TaskScheduler"), "SolrozoCAM", taskName);
        // The stored file is printed before DeleteTask, so the output shows what CreateTask wrote.
        if (File.Exists(stored))
            Console.WriteLine(stored + ":" + Environment.NewLine + File.ReadAllText(stored));
        // Deleting the task at the end leaves no task behind after the run.
        Console.WriteLine("DeleteTask: " + manager.DeleteTask(taskName, out error) + " " + error);
    }

    static void Ini(string file, IEnumerable<string> settings)
    {
        var ini = File.Exists(file) ? new IniFile(file) : new IniFile(file, true, false, false);
        try
        {
            // Each setting is split at its first '=' only, so "a.b=x=y" gives key "a.b" and value
            // "x=y". A setting with no '=' makes kv[1] throw IndexOutOfRangeException, which this
            // catch does not handle.
            IniHelper.ConfigurationValuesToIni(settings.Select(s => s.Split(new[] { '=' }, 2)).Select(kv => new KeyValuePair<string, string>(kv[0], kv[1])), ini);
        }
        catch (ArgumentException e) { Console.WriteLine(e.Message); }
        // The file is saved even after an ArgumentException has been caught and printed.
        ini.Save();
        // Reading through a new IniFile on the same path prints what was saved, not what sits in
        // memory.
        foreach (var (key, value) in IniHelper.IniToConfigurationValues(new IniFile(file)))
            Console.WriteLine(key + " = " + value);
    }

    static void Captions()
    {
        foreach (var item in EnumHelper.GetDescriptionList(typeof(Finish)))
            Console.WriteLine(item.Key + " " + item.Value);
        // This single lookup can be compared with the Raw entry of the list above.
        Console.WriteLine("GetDescription(Finish.Raw): " + EnumHelper.GetDescription(Finish.Raw));
    }

    static void Units(string system, string key, IEnumerable<string> values)
    {
        var converters = new Converters();
        // Init must run before GetConverter so the system's converters are available under their
        // keys.
        converters.Init(system);
        IConverter converter = converters.GetConverter(key);
        // Values are parsed with the invariant culture, so "2.5" uses a dot whatever the locale,
        // and text that is not a number throws FormatException.
        foreach (double value in values.Select(v => double.Parse(v, CultureInfo.InvariantCulture)))
        {
            string shown = converter.FormatUnit(value, false);
            // Passing the FormatUnit(value, false) text back to UnFormatUnit checks whether
            // formatting round-trips to the same number.
            Console.WriteLine(converter.Name + ": " + value + " -> " + converter.FormatUnit(value, true) + " (Convert " + converter.Convert(value) + ", UnFormatUnit(\"" + shown + "\") " + converter.UnFormatUnit(shown) + ")");
        }
    }

    static void Formula(string file)
    {
        Console.WriteLine("A value per line (the file is read again each time):");
        // The loop reads until end of input.
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Type type = DynamicCodeHelper.GetFormulaType<IFormula>(null, file, file, null, false, false);
            if (type == null)
            {
                // The file is compiled again here only to list its compiler errors, since
                // GetFormulaType returned no type.
                CompilerResults results = DynamicCodeHelper.CompileFile(file, null, null, false, null, out string error);
                Console.WriteLine(error + Environment.NewLine + string.Join(Environment.NewLine, results.Errors.Cast<CompilerError>()));
                // The line just read is dropped without being parsed.
                continue;
            }
            double value = double.Parse(line, CultureInfo.InvariantCulture);
            // The call goes through dynamic because the formula's IFormula is a different type
            // from this program's, despite having the same full name, so a cast would fail. A new
            // instance is created for every value.
            Console.WriteLine(type.Name + ".Evaluate(" + value + ") = " + ((dynamic)Activator.CreateInstance(type)).Evaluate(value));
        }
    }

    static void Web(IEnumerable<string> names)
    {
        using (var server = new WebQuoteServer.WebQuoteServer("example-key"))
        {
            // This callback applies to the whole process and accepts only a certificate whose hash
            // equals the local server's. It is set before the first request.
            ServicePointManager.ServerCertificateValidationCallback = (s, certificate, chain, errors) => certificate.GetCertHashString() == server.Certificate.GetCertHashString();
            IWebContext context = WebContext.Create("", "localhost", "example-key");

            foreach (string name in names)
                WebHelper.MakePostRequest(context, "quotes", "", "{\"name\":\"" + name + "\"}", out _);
            WebHelper.MakePatchRequest(context, "quotes/1", "", "{\"name\":\"first, patched\"}", out string patched);
            Console.WriteLine("PATCH: " + patched);
            foreach (Quote quote in WebHelper.DownloadObjects<Quote>(context, "quotes", "", "limit", "offset", 2))
                Console.WriteLine("GET page: " + quote.Id + " " + quote.Name);

            WebHelper.MakeUnauthenticatedPostRequest(new Uri("https://localhost/public/registrations"), "{\"host\":\"" + Environment.MachineName + "\"}", out string registered);
            Console.WriteLine("unauthenticated POST: " + registered);
            // The key "notes.txt" names the upload, and its content is the names joined by commas
            // in UTF-8, so "a b" gives "a,b".
            var upload = new Dictionary<string, object> { { "notes.txt", new WebHelper.FileParameter(System.Text.Encoding.UTF8.GetBytes(string.Join(",", names))) } };
            WebHelper.PostUploadFileResponse("https://localhost/public/files", upload, WebHelper.GetLogger(), out string uploaded, out _);
            Console.WriteLine("upload: " + uploaded);
            byte[] file = WebHelper.GetBinaryResponse((HttpWebRequest)WebRequest.Create("https://localhost/public/files/notes.txt"));
            // The bytes are decoded as UTF-8 to match the encoding used for the upload.
            Console.WriteLine("download: " + System.Text.Encoding.UTF8.GetString(file));
        }
    }
}

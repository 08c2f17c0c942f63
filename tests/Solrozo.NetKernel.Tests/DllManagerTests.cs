/*
 * Checks DllManager's API listing, build comparison and call checking on small assemblies compiled
 * at run time by DynamicCodeHelper.CompileSource into a per-test temporary folder, which Dispose
 * deletes. ApiReader does the listing and call scanning in a new application domain for each
 * build, since two builds share the assembly name Solrozo.Sample. Each IResult is dumped to a text
 * file and the tests assert on its lines. Members marked API, GET or ALL are expected in listings,
 * GET giving the getter only and ALL both accessors; members with no mark are left out.
 */
using System;
using System.IO;
using System.Linq;
using Solrozo.NetKernel.DllManager;
using Solrozo.NetKernel.DynamicCode;
using Xunit;

namespace Solrozo.NetKernel.Tests
{
    /// <summary>
    /// Reads the API lists of one build in its own application domain (two builds of one assembly
    /// name can't be loaded side by side); the results come back by value.
    /// </summary>
    public class ApiReader : MarshalByRefObject
    {
        /// <summary>
        /// Returns the IResult from a DllManager created inside this domain; the summary above says
        /// it comes back by value.
        /// </summary>
        public IResult GetAPIList(string path, bool publicOnly) => DllManager.DllManager.Create().GetAPIList(path, publicOnly);

        public IResult GetCalledFunctionList(string path) => DllManager.DllManager.Create().GetCalledFunctionList(path);

        /// <summary>
        /// ApiReader derives from MarshalByRefObject, so the unwrapped object is a proxy and its
        /// calls run inside the new domain.
        /// </summary>
        public static ApiReader InNewDomain(string name)
        {
            // ApplicationBase points at the test assembly's folder so the new domain can load
            // ApiReader's assembly.
            var setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(ApiReader).Assembly.Location) };
            AppDomain domain = AppDomain.CreateDomain(name, null, setup);
            return (ApiReader)domain.CreateInstanceAndUnwrap(typeof(ApiReader).Assembly.FullName, typeof(ApiReader).FullName);
        }
    }

    public class DllManagerTests : IDisposable
    {
        /// <summary>
        /// The source is left open on purpose: each test closes the class and namespace itself, v1
        /// with just "} }" and v2 after adding members.
        /// </summary>
        private const string Part1 = @"using Solrozo.NetKernel.DllManager;
namespace Solrozo.Sample
{
    public class Part
    {
        [API] public Part() { }
        [API] public double Weight(double length) { return length * 2; }
        public void Hidden() { }
        [GET] public string Name { get; set; }
";
        /// <summary>
        /// Unique per test, because xUnit creates a new instance for each test.
        /// </summary>
        private readonly string _Folder = Path.Combine(Path.GetTempPath(), "NetKernelDll_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Touching AphSetting runs its static constructor, which writes the configuration folder
        /// and sets APH_ROOT before DllManager is used.
        /// </summary>
        public DllManagerTests() { AphSetting.Ensure(); }

        public void Dispose() => Directory.Delete(_Folder, true);

        [Fact]
        public void TwoBuildsAreListedComparedAndCheckedAgainstTheirCallers()
        {
            Directory.CreateDirectory(Path.Combine(_Folder, "v1"));
            Directory.CreateDirectory(Path.Combine(_Folder, "v2"));
            DynamicCodeHelper.CompileSource(Part1 + "} }", Path.Combine(_Folder, "v1", "Solrozo.Sample.dll"), null, false, null, out _);
            // v2 adds Cost (API), Count (ALL) and a class Internal with no marked members.
            DynamicCodeHelper.CompileSource(Part1 + "[API] public double Cost(double weight) { return weight; } [ALL] public int Count { get; set; } } public class Internal { public void Run() { } } }",
                                            Path.Combine(_Folder, "v2", "Solrozo.Sample.dll"), null, false, null, out _);
            // Loaded in this domain only so the client below can be compiled against v2.
            var sample2 = System.Reflection.Assembly.LoadFrom(Path.Combine(_Folder, "v2", "Solrozo.Sample.dll"));
            // The client calls Hidden (not marked), reads Name (GET) and calls Weight (API).
            DynamicCodeHelper.CompileSource("namespace Solrozo.SampleClient { public class Client { public double Use() { var part = new Solrozo.Sample.Part(); part.Hidden(); string name = part.Name; return part.Weight(1); } } }",
                                            Path.Combine(_Folder, "v2", "Solrozo.SampleClient.dll"), new[] { sample2 }, false, null, out string error);
            Assert.Null(error);

            // v1 is listed by folder and v2 by file path; both forms are accepted.
            IResult api1 = ApiReader.InNewDomain("v1").GetAPIList(Path.Combine(_Folder, "v1"), true);
            // Kept so that the same domain also scans the client that references v2.
            ApiReader reader2 = ApiReader.InNewDomain("v2");
            IResult api2 = reader2.GetAPIList(Path.Combine(_Folder, "v2", "Solrozo.Sample.dll"), true);

            string list = Path.Combine(_Folder, "api2.txt");
            api2.Dump(list);
            string listed = File.ReadAllText(list);
            Assert.Contains("Weight(double length)", listed);
            Assert.Contains("Cost(double weight)", listed);
            // GET lists the getter only, so the setter line must be absent.
            Assert.Contains("string Name { get; }", listed);
            Assert.DoesNotContain("string Name { set; }", listed);
            // ALL lists both accessors, each on its own line.
            Assert.Contains("int Count { get; }", listed);
            Assert.Contains("int Count { set; }", listed);
            Assert.DoesNotContain("Hidden", listed);
            Assert.DoesNotContain("Internal", listed);

            string diff = Path.Combine(_Folder, "diff.txt");
            // Members only in api2 show as "[+]" lines, the unchanged type Part as "[ ]", and
            // members present in both builds, such as Weight, are expected not to appear.
            DllManager.DllManager.Create().Compare(api1, api2).Dump(diff, true);
            string[] diffLines = File.ReadAllLines(diff).Select(l => l.Trim()).ToArray();
            Assert.Contains("[+] double Cost(double weight);", diffLines);
            Assert.Contains("[+] int Count { set; }", diffLines);
            Assert.Contains("[ ] Part", diffLines);
            Assert.DoesNotContain(diffLines, l => l.Contains("Weight("));

            // Lists every Solrozo member the client calls, marked or not.
            IResult called = reader2.GetCalledFunctionList(Path.Combine(_Folder, "v2", "Solrozo.SampleClient.dll"));
            string calledFile = Path.Combine(_Folder, "called.txt");
            called.Dump(calledFile);
            string calls = File.ReadAllText(calledFile);
            Assert.Contains("Hidden()", calls);
            Assert.Contains("Weight(double length)", calls);

            string unchecked_ = Path.Combine(_Folder, "check.txt");
            // Only calls missing from api2's list are expected in the result: Hidden is there,
            // Weight is not.
            DllManager.DllManager.Create().Check(called, api2).Dump(unchecked_);
            string notPublic = File.ReadAllText(unchecked_);
            Assert.Contains("Hidden()", notPublic);
            Assert.DoesNotContain("Weight(", notPublic);
        }

        [Fact]
        public void CallsFromAClassDerivedFromOverloadedSolrozoMethodsAreScanned()
        {
            Directory.CreateDirectory(_Folder);
            string dll = Path.Combine(_Folder, "Solrozo.Overload.dll");
            // Part has two Weight overloads (double and int) next to Tool.Run.
            DynamicCodeHelper.CompileSource("namespace Solrozo.Overload { public class Part { public double Weight(double l) { return l; } public double Weight(int l) { return l; } } public class Tool { public void Run() { } } }", dll, null, false, null, out _);
            // Derived calls the inherited Weight(1.0) and Tool.Run on a new object.
            DynamicCodeHelper.CompileSource("namespace Solrozo.OverloadClient { public class Derived : Solrozo.Overload.Part { public double Use() { new Solrozo.Overload.Tool().Run(); return Weight(1.0); } } }",
                                            Path.Combine(_Folder, "Solrozo.OverloadClient.dll"), new[] { System.Reflection.Assembly.LoadFrom(dll) }, false, null, out string error);
            Assert.Null(error);

            IResult called = ApiReader.InNewDomain("overload").GetCalledFunctionList(Path.Combine(_Folder, "Solrozo.OverloadClient.dll"));
            string calledFile = Path.Combine(_Folder, "called.txt");
            called.Dump(calledFile);
            // The Run call is expected, while the inherited Weight call is expected not to be
            // listed.
            Assert.Contains("Run()", File.ReadAllText(calledFile));
            Assert.DoesNotContain("Weight(", File.ReadAllText(calledFile));
        }

        [Fact]
        public void ApiListAlsoReadsTheBinX64FolderBesideBin()
        {
            Directory.CreateDirectory(_Folder);
            // Lower case throughout: the 64-bit path is built from the lower-cased path.
            string root = Path.Combine(Path.GetTempPath(), "cabinet_" + Guid.NewGuid().ToString("N"));
            try
            {
                // bin and bin_x64 are siblings under one root; only bin is passed to GetAPIList.
                Directory.CreateDirectory(Path.Combine(root, "bin"));
                Directory.CreateDirectory(Path.Combine(root, "bin_x64"));
                DynamicCodeHelper.CompileSource("namespace Solrozo.Bin32 { public class Part { [Solrozo.NetKernel.DllManager.API] public void Cut() { } } }", Path.Combine(root, "bin", "Solrozo.Bin32.dll"), null, false, null, out _);
                DynamicCodeHelper.CompileSource("namespace Solrozo.Bin64 { public class Part { [Solrozo.NetKernel.DllManager.API] public void Bend() { } } }", Path.Combine(root, "bin_x64", "Solrozo.Bin64.dll"), null, false, null, out _);

                // Bend, which sits only in bin_x64, is expected in the listing too.
                IResult api = ApiReader.InNewDomain("bins").GetAPIList(Path.Combine(root, "bin"), true);
                string list = Path.Combine(root, "api.txt");
                api.Dump(list);
                Assert.Contains("Cut()", File.ReadAllText(list));
                Assert.Contains("Bend()", File.ReadAllText(list));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void ApiListWritesTypeAndGenericMethodSignaturesInFull()
        {
            Directory.CreateDirectory(_Folder);
            string dll = Path.Combine(_Folder, "Solrozo.Signature.dll");
            // Covers a ref parameter with a generic type, namespaced types, an overload that
            // differs only by being generic, and a method with two type parameters.
            DynamicCodeHelper.CompileSource(@"using Solrozo.NetKernel.DllManager;
namespace Solrozo.Signature
{
    public class Store
    {
        [API] public void Fill(ref System.Collections.Generic.List<int> items) { }
        [API] public System.Text.StringBuilder Text(System.UInt32 count) { return null; }
        [API] public void Clear() { }
        [API] public void Clear<TItem>() { }
        [API] public void Put<TKey, TValue>(TKey key, TValue value) { }
    }
}", dll, null, false, null, out string error);
            Assert.Null(error);

            IResult api = ApiReader.InNewDomain("signature").GetAPIList(dll, true);
            string list = Path.Combine(_Folder, "api.txt");
            api.Dump(list);
            string[] lines = File.ReadAllLines(list).Select(l => l.Trim()).ToArray();
            // Namespaces are dropped from type names, while ref and generic arguments are kept.
            Assert.Contains("void Fill(ref List<int> items);", lines);
            Assert.Contains("StringBuilder Text(UInt32 count);", lines);
            Assert.Contains("void Clear();", lines);
            Assert.Contains("void Clear<TItem>();", lines);
            // Type parameters are joined by a comma with no space after it.
            Assert.Contains("void Put<TKey,TValue>(TKey key, TValue value);", lines);
        }
    }
}

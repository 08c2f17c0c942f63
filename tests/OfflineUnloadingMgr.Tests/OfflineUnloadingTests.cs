/*
 * Each test calls the program's non-public static Main by reflection, with a machine file name, an
 * import spec of the form type|file|keys and an output path. Before each call, the APH_*
 * environment variables are pointed at the Context folder beside the test assembly and at a fresh
 * temp folder. Each test then reads the resulting unloading XML and the log, and checks the
 * statuses of nested parts, groups and parts. xUnit makes a new instance for each test, so each
 * test gets its own folder, and Dispose removes it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace OfflineUnloadingMgr.Tests
{
    /// <summary>
    /// Runs the program's Main on the nesting files of Context/ (plate.agi: nestings N1 and N2, other.agi: M1, lifted.agi: L1 and L2)
    /// with Machine.xml and OfflineUnloadingMgr.ini beside the program.
    /// </summary>
    public class OfflineUnloadingTests : IDisposable
    {
        /// <summary>
        /// Guid-named so that tests never share output, log or Machine.xml files.
        /// </summary>
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "olu-tests-" + Guid.NewGuid().ToString("N"));

        private string OutputFile { get { return Path.Combine(_Dir, "out", "unloading.xml"); } }

        /// <summary>
        /// Reads the log from the same log folder that APH_LOG_FILE points into; File.ReadAllText
        /// throws if the program wrote no such file.
        /// </summary>
        private string LogText { get { return File.ReadAllText(Path.Combine(_Dir, "log", "Offline Unloading.log")); } }

        public void Dispose()
        {
            // Recursive delete; it throws if the folder is missing, but every test creates it,
            // either through Run or directly.
            Directory.Delete(_Dir, true);
        }

        private XElement Run(string data)
        {
            // This also creates _Dir itself, which Dispose needs and which the program is given as
            // APH_RSC_PATH.
            Directory.CreateDirectory(Path.Combine(_Dir, "log"));
            Environment.SetEnvironmentVariable("APH_CONTEXT_PATH", Path.Combine(Path.GetDirectoryName(typeof(OfflineUnloadingTests).Assembly.Location), "Context"));
            Environment.SetEnvironmentVariable("APH_LOG_FILE", Path.Combine(_Dir, "log", "Aph.log"));
            // The ring test writes its own Machine.xml into this folder before calling Run.
            Environment.SetEnvironmentVariable("APH_RSC_PATH", _Dir);
            // MethodInfo.Invoke wraps an exception thrown by Main in a TargetInvocationException,
            // so a crash fails the test with that wrapper.
            typeof(global::OfflineUnloadingMgr.OfflineUnloadingMgr).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new[] { "Machine.xml", data, OutputFile } });
            // Null stands for "no output written", which the failure tests assert.
            return File.Exists(OutputFile) ? XElement.Load(OutputFile) : null;
        }

        private static XElement NestedPart(XElement xml, string positionKey)
        {
            // Single also asserts that each position key appears exactly once in the output.
            return xml.Descendants("nested_part").Single(p => (string)p.Attribute("position_key") == positionKey);
        }

        private static string Status(XElement xml, string positionKey)
        {
            return (string)NestedPart(xml, positionKey).Element("gripper_position").Attribute("status");
        }

        private static double Number(XElement e, string name)
        {
            // Numbers are parsed in the current culture, so the tests expect the program to write
            // them the same way.
            return double.Parse(e.Element(name).Value, CultureInfo.CurrentCulture);
        }

        [Fact]
        public void NestingWithKeysUnloadsTheSelectedNestingsPartsGroupsAndLifts()
        {
            // The key is given as n1 but only N1 is expected, so key matching must ignore case and
            // leave N2 out.
            XElement xml = Run("NESTING|plate.agi|n1");

            Assert.Equal(new[] { "N1" }, xml.Descendants("nesting").Select(p => (string)p.Attribute("key")));
            XElement gripper = NestedPart(xml, "P2").Element("gripper_position");
            Assert.Equal("Ok", (string)gripper.Attribute("status"));
            // The third argument is the precision in decimal places.
            Assert.Equal(600, Number(gripper, "x"), 6);
            Assert.Equal(250, Number(gripper, "y"), 6);
            Assert.Equal(90, Number(gripper, "rotation"), 6);
            Assert.Equal("Group", Status(xml, "P4"));
            Assert.Equal("Group", Status(xml, "P5"));
            XElement group = xml.Descendants("group").Single();
            Assert.Equal(new[] { "P4", "P5" }, group.Elements("position").Select(p => (string)p.Attribute("key")));
            // A group's own gripper position is a sibling of the group element, not a child of it.
            Assert.Equal("Ok", (string)group.Parent.Element("gripper_position").Attribute("status"));
            Assert.Equal("NotToUnload", Status(xml, "P6"));
            Assert.Contains("lifted.dpr\" already contains a lift", LogText);
            Assert.Equal("NotToUnload", (string)xml.Descendants("part").Single(p => (string)p.Attribute("dpr") == "parts/small.dpr" && p.Attribute("group_id") == null).Attribute("status"));
            // Gathers both display elements and nesting display attributes; each file they name
            // must exist in out/Unloading Images and start with an SVG tag.
            foreach (string image in xml.Descendants().Where(p => p.Name == "display").Select(p => p.Value).Concat(xml.Descendants("nesting").Select(p => (string)p.Attribute("display"))))
                Assert.StartsWith("<svg", File.ReadAllText(Path.Combine(_Dir, "out", "Unloading Images", image)));
        }

        [Fact]
        public void APartWithALiftIsNotUnloadedInAnyNesting()
        {
            XElement xml = Run("NESTING|lifted.agi|L1|L2");

            Assert.Equal("NotToUnload", Status(xml, "L1"));
            Assert.Equal("NotToUnload", Status(xml, "L2"));
            Assert.Equal("NotToUnload", (string)xml.Descendants("part").Single().Attribute("status"));
        }

        [Fact]
        public void RinUnloadsEveryNestingOfEachFile()
        {
            XElement xml = Run("RIN|plate.agi|other.agi");

            // Every nesting of each file is expected, in file order and then nesting order.
            Assert.Equal(new[] { "N1", "N2", "M1" }, xml.Descendants("nesting").Select(p => (string)p.Attribute("key")));
            XElement m1 = xml.Descendants("nesting").Last();
            Assert.Equal("STAINLESS", (string)m1.Attribute("material"));
            Assert.Equal(7.9, double.Parse((string)m1.Attribute("density"), CultureInfo.CurrentCulture));
            Assert.Equal("Ok", Status(xml, "Q1"));
            Assert.Equal("Ok", Status(xml, "P24"));
            Assert.Equal("1", NestedPart(xml, "P24").Element("part_position").Element("xflipped").Value);
            Assert.Equal("NotToUnload", Status(xml, "P22"));
            Assert.Equal("NotToUnload", Status(xml, "P26"));
            Assert.Equal("NoSolutionFound", Status(xml, "P23"));
            Assert.Equal("UnmanagedSize", (string)xml.Descendants("part").Single(p => (string)p.Attribute("dpr") == "parts/big.dpr").Descendants("gripper").Single().Attribute("status"));
        }

        [Fact]
        public void NoSuctionCupIsActivatedOverAHole()
        {
            // cups 1, 2, 3 at (0, 0), (0, 120), (0, -120) of the gripper; ring.dpr: radius 150 with a hole of radius 60
            Directory.CreateDirectory(_Dir);
            // Replaces the machine with one gripper, DISC, holding three cups of radius 10 on its
            // y axis.
            File.WriteAllText(Path.Combine(_Dir, "Machine.xml"), "<machine><gripper name=\"DISC\"><sucker id=\"1\" x=\"0\" y=\"0\" radius=\"10\" />"
                + "<sucker id=\"2\" x=\"0\" y=\"120\" radius=\"10\" /><sucker id=\"3\" x=\"0\" y=\"-120\" radius=\"10\" /></gripper></machine>");
            XElement gripper = Run("RIN|other.agi").Descendants("part").Single(p => (string)p.Attribute("dpr") == "parts/ring.dpr").Descendants("gripper").Single();
            XElement at = gripper.Element("relative_position");
            // The rotation is read in degrees and converted to radians for Sin and Cos.
            double x = Number(at, "x"), y = Number(at, "y"), a = Number(at, "rotation") * Math.PI / 180;
            Assert.Equal("Ok", (string)gripper.Attribute("status"));
            foreach (XElement cup in gripper.Descendants("sucker"))
            {
                // Index 0 is unused; cup ids 1, 2 and 3 map to k = 0, 1 and -1, the cup's offset
                // in steps of 120 along the gripper's y axis.
                int k = new[] { 0, 0, 1, -1 }[(int)cup.Attribute("id")];
                // The cup centre, rotated by a, is (x − 120k·sin a, y + 120k·cos a). It must lie
                // at least 70 (hole radius 60 plus cup radius 10) from the ring's centre. For
                // example, with a = 0, x = 0 and y = 0, cup 2 sits at (0, 120), a distance of 120,
                // which passes; cup 1 sits at (0, 0), a distance of 0, which fails.
                Assert.True(Math.Sqrt(Math.Pow(x - 120 * k * Math.Sin(a), 2) + Math.Pow(y + 120 * k * Math.Cos(a), 2)) >= 60 + 10);
            }
        }

        [Fact]
        public void MissingNestingFileWritesNoOutput()
        {
            // A missing nesting file must produce a log message and no output file at all.
            Assert.Null(Run("NESTING|missing.agi"));
            Assert.Contains("Cannot find a nesting to process", LogText);
        }

        [Fact]
        public void UnknownImportTypeIsRefused()
        {
            // NESTINGS is not a known import type, so the whole run is refused.
            Assert.Null(Run("NESTINGS|plate.agi"));
            Assert.Contains("bad import type", LogText);
        }

        [Fact]
        public void InvalidPartIsLoggedWithAnErrorPreview()
        {
            XElement xml = Run("NESTING|bad.agi");

            Assert.Equal("NoSolutionFound", Status(xml, "X1"));
            Assert.Equal("InvalidGeometry", (string)xml.Descendants("part").Single().Attribute("status"));
            Assert.Contains("parts/open.dpr: invalid part", LogText);
            // The error preview is named after the part file, without its folder, and written
            // under the log folder.
            Assert.True(File.Exists(Path.Combine(_Dir, "log", "Offline Unloading Errors", "open.emf")));
        }
    }
}

/*
 * These tests cover the file helpers: INI files, the bridge between INI sections and dotted
 * configuration keys, password-protected zip archives and byte compression, typed XML attributes,
 * and saved UI properties. Each test works inside its own temporary folder, which the constructor
 * creates and Dispose deletes. The ini, zip and UI-property tests write files there and read them
 * back through a fresh object or a fresh extraction. They assert on values, section order and
 * preserved comments, not on exact file layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using Solrozo.NetKernel.Tools;
using Solrozo.NetKernel.XmlTools;
using Xunit;

namespace Solrozo.NetKernel.Tests
{
    public class FileToolsTests : IDisposable
    {
        /// <summary>
        /// Each instance gets a new GUID-named folder. xUnit builds a new instance for every test,
        /// so tests never share files.
        /// </summary>
        private readonly string _Folder = Path.Combine(Path.GetTempPath(), "NetKernelFiles_" + Guid.NewGuid().ToString("N"));

        public FileToolsTests()
        {
            AphSetting.Ensure();
            Directory.CreateDirectory(_Folder);
        }

        /// <summary>
        /// The recursive delete removes everything a test wrote, including extracted subfolders.
        /// </summary>
        public void Dispose() => Directory.Delete(_Folder, true);

        [Fact]
        public void IniFileIsReadChangedAndSavedWithItsComments()
        {
            string path = Path.Combine(_Folder, "machine.ini");
            // Lines starting with ';' are comments, and the test later checks that they survive a
            // save.
            File.WriteAllText(path, "; machine\n[Axis]\nCount=3\n; speed in mm/s\nSpeed=120\n[Tool]\nName=Drill\n");

            var ini = new IniFile.IniFile(path);
            Assert.Equal("3", ini.GetValue("Axis", "Count"));
            Assert.Equal("none", ini.GetValueOrDefault("Axis", "Missing", "none"));
            Assert.True(ini.HasSection("Tool"));
            // Parameters belong to their section: Speed exists only under Axis, so Tool does not
            // have it.
            Assert.False(ini.HasParameter("Tool", "Speed"));
            // Sections are listed in the order they appear in the file.
            Assert.Equal(new[] { "Axis", "Tool" }, ini.GetOrderedSections().Select(s => s.Name));

            // The first call replaces the existing Axis Speed; the second creates both a new
            // section and a new key.
            ini.SetValue("Axis", "Speed", "150");
            ini.SetValue("Spindle", "Max", "9000");
            ini.Save();

            var reloaded = new IniFile.IniFile(path);
            Assert.Equal("150", reloaded.GetValue("Axis", "Speed"));
            Assert.Equal("9000", reloaded.GetValue("Spindle", "Max"));
            // Saving keeps the original comment lines alongside the changed values.
            Assert.Contains("; speed in mm/s", File.ReadAllText(path));
            // With these two flag arguments, the constructor throws for a missing file instead of
            // starting empty.
            Assert.Throws<FileNotFoundException>(() => new IniFile.IniFile(Path.Combine(_Folder, "none.ini"), true, false));
        }

        [Fact]
        public void IniValuesBecomeConfigurationValuesAndBack()
        {
            string path = Path.Combine(_Folder, "Wpm.ini");
            File.WriteAllText(path, "[Interface]\nSkin=Dark\n");

            var values = IniHelper.IniToConfigurationValues(new IniFile.IniFile(path)).ToList();
            // The section and the key are joined with a dot to form one configuration key.
            Assert.Equal(("Interface.Skin", "Dark"), values.Single());

            var target = new IniFile.IniFile();
            // The dotted key is split back into section and key. "Loose" has no dot, so it lands
            // in the "Default" section.
            IniHelper.ConfigurationValuesToIni(new[] { new System.Collections.Generic.KeyValuePair<string, string>("Server.Port", "5433"),
                                                       new System.Collections.Generic.KeyValuePair<string, string>("Loose", "1") }, target);
            Assert.Equal("5433", target.GetValue("Server", "Port"));
            Assert.Equal("1", target.GetValue("Default", "Loose"));
        }

        [Fact]
        public void FolderIsZippedAndExtractedWithAPassword()
        {
            string source = Path.Combine(_Folder, "src");
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "a.txt"), "alpha");
            File.WriteAllText(Path.Combine(source, "sub", "b.txt"), "beta");
            string zip = Path.Combine(_Folder, "archive.zip");

            // The archive gets a comment and a password; success is reported as a bool.
            Assert.True(ZipHelper.ZipDirectory64(source, zip, "comment", "secret"));
            // The password check succeeds only for the password the archive was made with.
            Assert.True(ZipHelper.CheckZipPassword(zip, "secret"));
            Assert.False(ZipHelper.CheckZipPassword(zip, "wrong"));

            string target = Path.Combine(_Folder, "out");
            Assert.True(ZipHelper.Extract(zip, target, "secret"));
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(target, "a.txt")));
            Assert.Equal("beta", File.ReadAllText(Path.Combine(target, "sub", "b.txt")));

            string partial = Path.Combine(_Folder, "partial");
            // Exclusion names are relative to the archive root: the root a.txt is skipped while
            // sub/b.txt is still extracted.
            Assert.True(ZipHelper.ExtractWithExclude(zip, partial, "secret", new[] { "a.txt" }));
            Assert.False(File.Exists(Path.Combine(partial, "a.txt")));
            Assert.True(File.Exists(Path.Combine(partial, "sub", "b.txt")));

            byte[] data = System.Text.Encoding.UTF8.GetBytes("some data some data some data");
            // Compress and Decompress are inverses over a plain byte array.
            Assert.Equal(data, ZipHelper.Decompress(ZipHelper.Compress(data)));
        }

        [Fact]
        public void DirectoryAddedToAnArchiveKeepsItsName()
        {
            string root = Path.Combine(_Folder, "data");
            Directory.CreateDirectory(Path.Combine(root, "Robots"));
            File.WriteAllText(Path.Combine(root, "Customer.xml"), "<x/>");
            File.WriteAllText(Path.Combine(root, "Robots", "arm.act"), "arm");
            string zip = Path.Combine(_Folder, "library.rcl");
            // A null password produces an archive that Extract opens without one.
            Assert.True(ZipHelper.ZipDirectory64(Path.Combine(_Folder, "data"), zip, "", null));

            string added = Path.Combine(_Folder, "added");
            Directory.CreateDirectory(Path.Combine(added, "Tools"));
            File.WriteAllText(Path.Combine(added, "Tools", "drill.act"), "drill");
            // The last argument is the base folder, so the added entries are named relative to it
            // ("Tools/drill.act"). The entries already in the archive are kept.
            Assert.True(ZipHelper.AddEntryList(zip, null, new[] { Path.Combine(added, "Tools") }, added));

            string target = Path.Combine(_Folder, "unzipped");
            Assert.True(ZipHelper.Extract(zip, target));
            Assert.Equal("drill", File.ReadAllText(Path.Combine(target, "Tools", "drill.act")));
            Assert.Equal("arm", File.ReadAllText(Path.Combine(target, "Robots", "arm.act")));
        }

        [Fact]
        public void TypedXmlAttributesAreWrittenAndReadBack()
        {
            var doc = new XmlDocument();
            XmlNode node = doc.AppendChild(doc.CreateElement("Part"));
            // Each overload writes the value as text, and the typed getters below parse it back.
            SaveTools.SetAttribute(doc, node, "Length", 12.5);
            SaveTools.SetAttribute(doc, node, "Count", 7L);
            SaveTools.SetAttribute(doc, node, "Visible", true);
            // The value contains angle brackets; GetDecodedAttribute has to return it unchanged.
            SaveTools.SetAttributeIfNotNull(doc, node, "Name", "Bracket <1>");
            // A null value writes no attribute at all.
            SaveTools.SetAttributeIfNotNull(doc, node, "Nothing", null);
            // The array is serialized into one attribute, and DeserializeAttribute rebuilds it.
            SaveTools.AddObjectProperty(doc, node, "Tags", new[] { "a", "b" });

            double length = 0;
            Assert.True(SaveTools.TryGetDoubleAttribute(node, "Length", ref length));
            Assert.Equal(12.5, length);
            Assert.Equal(7L, SaveTools.GetLongAttribute(node, "Count"));
            // The same "7" reads as either long or int.
            Assert.Equal(7, SaveTools.GetIntAttribute(node, "Count"));
            Assert.True(SaveTools.GetBoolAttribute(node, "Visible"));
            Assert.Equal("Bracket <1>", SaveTools.GetDecodedAttribute(node, "Name"));
            Assert.Null(node.Attributes["Nothing"]);
            Assert.Equal(new[] { "a", "b" }, (string[])SaveTools.DeserializeAttribute(node, "Tags"));
            // A missing attribute yields the supplied default.
            Assert.Equal(4, SaveTools.GetIntAttribute(node, "Missing", 4));
            // "12.5" is not an integer, so the default of 3 comes back instead of a truncated
            // value.
            Assert.Equal(3, SaveTools.GetIntAttribute(node, "Length", 3));
        }

        [Fact]
        public void ObjectAttributeReadsPicturesAndValuesButRefusesOtherTypes()
        {
            var doc = new XmlDocument();
            XmlNode node = doc.AppendChild(doc.CreateElement("Mark"));
            SaveTools.AddObjectProperty(doc, node, "Image", new Bitmap(4, 3));
            SaveTools.AddObjectProperty(doc, node, "Width", 640);
            SaveTools.AddObjectProperty(doc, node, "Names", new List<string> { "a", "b" });

            Assert.Equal(new Size(4, 3), ((Image)SaveTools.DeserializeAttribute(node, "Image")).Size);
            Assert.Equal(640, SaveTools.DeserializeAttribute(node, "Width"));
            // A bitmap and a boxed int come back, but the test expects a generic list to be
            // refused with a SerializationException.
            Assert.Throws<SerializationException>(() => SaveTools.DeserializeAttribute(node, "Names"));
        }

        [Fact]
        public void UnknownEnumNameFallsBackToTheDefault()
        {
            var doc = new XmlDocument();
            XmlNode node = doc.AppendChild(doc.CreateElement("Part"));
            SaveTools.SetAttributeIfNotNull(doc, node, "Kind", "Triangle");
            SaveTools.SetAttributeIfNotNull(doc, node, "Access", "readwrite");

            // "Triangle" names no DayOfWeek member, so the given default is returned.
            Assert.Equal(DayOfWeek.Monday, SaveTools.GetEnumProperty(node, "Kind", DayOfWeek.Monday));
            // The lower-case "readwrite" still parses to ReadWrite, so name matching ignores case.
            Assert.Equal(FileAccess.ReadWrite, SaveTools.GetEnumProperty(node, "Access", FileAccess.Read));
        }

        [Fact]
        public void UiPropertiesAreSavedToAFileAndLoaded()
        {
            var saver = new PropertiesSaver();
            IObjectProperty form = saver.AddObjectProperty("MainForm");
            form.SetProperty("Width", 800);
            form.SetProperty("Ratio", 0.25);
            // Setting Width again replaces 800 rather than adding a second entry.
            form.SetProperty("Width", 1024);
            string file = Path.Combine(_Folder, "ui.xml");
            saver.Save(file);

            IPropertiesSaver loaded = new PropertiesSaver();
            loaded.Load(file);
            // Loading a file that does not exist throws nothing and keeps what the first load
            // read.
            loaded.Load(Path.Combine(_Folder, "absent.xml"));

            Assert.True(loaded.TryGetObjectProperty("MainForm", out IObjectProperty loadedForm));
            Assert.Equal(1024, loadedForm.GetPropertyValueAsInteger("Width", 0));
            Assert.Equal(0.25, loadedForm.GetPropertyValueAsDouble("Ratio", 0));
            // A property that was never saved returns the given default.
            Assert.Equal(5, loadedForm.GetPropertyValueAsInteger("Height", 5));
        }

        [Fact]
        public void SavedUiPropertiesLoadOverPropertiesAlreadyThere()
        {
            var saver = new PropertiesSaver();
            saver.AddObjectProperty("MainForm").SetProperty("Width", 1024);
            string file = Path.Combine(_Folder, "ui.xml");
            saver.Save(file);

            IPropertiesSaver loaded = new PropertiesSaver();
            // The property is already in memory; loading the file overwrites the 640 with the
            // saved 1024.
            loaded.AddObjectProperty("MainForm").SetProperty("Width", 640);
            loaded.Load(file);
            // Loading the same file twice leaves one MainForm, and AddObjectProperty then returns
            // that existing object.
            loaded.Load(file);

            Assert.Equal(1024, loaded.AddObjectProperty("MainForm").GetPropertyValueAsInteger("Width", 0));
        }
    }
}

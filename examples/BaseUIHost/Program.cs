// The host's part for the library jobs of 020 Solrozo.BaseUI: a window with one button per job,
// each creating the real classes on sample data and showing them.
// Usage: mono BaseUIHost.exe [job [argument...]]   (job: one button's name, e.g. grid, to open it at once;
// print and icon take an optional file, notify optional messages)
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Solrozo.BaseUI;
using Solrozo.BaseUI.AlertView;
using Solrozo.BaseUI.BaseListEditor;
using Solrozo.BaseUI.CodeEditor;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.DescriptionEditor;
using Solrozo.BaseUI.ErrorMessage;
using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.Import;
using Solrozo.BaseUI.MapEditor;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.CustomField;
using Solrozo.NetKernel.Messenger;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using Solrozo.NetKernel.UnitConverters;

/// <summary>
/// The keys 0 and 1 match the pairs ShapeList returns.
/// </summary>
public enum Shape : long { Round = 0, Square = 1 }

/// <summary>
/// Sample row of the grid, card, layout, list and panel jobs; every property carries a GridEditor
/// attribute.
/// </summary>
public class Part
{
    [GridEditor(null, EditorFieldType.SelectBox, "Example", "1", "Use", null)] public bool Use { get; set; }
    [GridEditor(null, "Example", "2", "Name", null)] public string Name { get; set; }
    [GridEditor("LENGTH", EditorFieldType.Textbox, "Example", "3", "Length", null)] public double Length { get; set; }
    [GridEditor(null, EditorFieldType.LongLookUp, "Example", "4", "Shape", null)] public Shape Shape { get; set; }
    [GridEditor(null, EditorFieldType.DateSelector, "Example", "5", "Made", null)] public DateTime Made { get; set; }
    [GridEditor(null, EditorFieldType.RankBox, "Example", "6", "Rank", null)] public int Rank { get; set; }
}

/// <summary>
/// Linked to its parent through ParentId equal to the parent's Id. In the sample, Machine and Table
/// get ParentId 0, an Id no node has.
/// </summary>
public class Node
{
    public long Id { get; set; }
    public long ParentId { get; set; }
    [GridEditor(null, "Example", "7", "Name", null)] public string Name { get; set; }
    [GridEditor("LENGTH", EditorFieldType.Textbox, "Example", "3", "Length", null)] public double Length { get; set; }
}

/// <summary>The other side of the chat answers each message.</summary>
public class EchoMessenger : Messenger
{
    /// <summary>
    /// Adds the reply at once from inside the send and returns true; a message "Hi" gets "Received:
    /// Hi" from Host on the A side.
    /// </summary>
    protected override bool OnSend(IMessengerMessage message)
    {
        Add(new MessengerMessage { Content = "Received: " + message.Content, SenderFirstName = "Host", SenderLastName = "", Side = SenderSide.ASide, SentTime = DateTime.Now });
        return true;
    }
}

public class Dim : IDimension
{
    /// <summary>
    /// all sets AllValues; the table job passes true only for its All value.
    /// </summary>
    public Dim(string caption, bool all = false) { Caption = caption; AllValues = all; }
    public string Caption { get; }
    public string SubCaption => "";
    public bool AllValues { get; }
}

public class Pressure : MultiDimensionalParameter<Dim, Dim, Dim, Dim>
{
    readonly Dictionary<string, double> values = new Dictionary<string, double>();
    public Pressure(IUnitSystem unitSystem) : base("P", "Pressure", new MultiDimensionalDoubleParameterType(unitSystem.UnitManager, null)) { }
    /// <summary>
    /// Values are keyed by the captions of the first two dimensions joined together, e.g. slow and
    /// T1 give slowT1. d3 and d4 are ignored, and a key never set reads 1.0.
    /// </summary>
    public override object GetValue(Dim d1, Dim d2, Dim d3, Dim d4) { double v; return values.TryGetValue(d1.Caption + d2?.Caption, out v) ? v : 1.0; }
    public override void SetValue(Dim d1, Dim d2, Dim d3, Dim d4, object v) { values[d1.Caption + d2?.Caption] = Convert.ToDouble(v); }
}

/// <summary>A custom field the host describes; Position is its index among the grid's fields of its type.</summary>
public class HostField : ICustomField
{
    /// <summary>
    /// Position counts within each type, so THICKNESS and SUPPLIER in the custom job both have
    /// position 0.
    /// </summary>
    public HostField(string key, string caption, CustomFieldType type, int position, string unitKey = null) { Key = key; Caption = caption; CustomFieldType = type; Position = position; UnitSystemConverterKey = unitKey; }
    public CustomFieldType CustomFieldType { get; }
    public string Key { get; }
    public string Name => Key;
    public string Caption { get; }
    public IUnitSystemConverter UnitSystemConverter => null;
    public string UnitSystemConverterKey { get; }
    public object DefaultValue => null;
    public int Position { get; }
    public int Width => 120;
}

/// <summary>The host's custom fields. The grid's properties are named Double0, String1..., their custom data DOUBLE|0, STRING|1...</summary>
public class HostFields : List<HostField>, ICustomFieldManager, ICustomFieldMap
{
    /// <summary>
    /// The data text is the type name in capitals, a bar, then the position: Double at 0 gives
    /// DOUBLE|0. No match gives null, so the field counts as hidden and keeps the caption passed
    /// in.
    /// </summary>
    HostField ByData(string data) => this.FirstOrDefault(f => f.CustomFieldType.ToString().ToUpper() + "|" + f.Position == data);
    public ICustomFieldMap CustomFieldMap => this;
    public IEnumerable<Tuple<long, string>> GetLookupDisplayData(ICustomField field) => new Tuple<long, string>[0];
    public long CustomFieldCount => Count;
    public bool ExistCustomField => Count > 0;
    public bool IsVisible(string data) => ByData(data) != null;
    public string GetCaption(string data, string caption) => ByData(data)?.Caption ?? caption;
    public string GetUnitSystemConverterKey(string data) => ByData(data)?.UnitSystemConverterKey;
    /// <summary>
    /// Property names join the type name and the position without changing case, e.g. Double0 and
    /// String0.
    /// </summary>
    public ICustomField GetFieldByPropertyName(string name) => this.FirstOrDefault(f => f.CustomFieldType.ToString() + f.Position == name);
    public ICustomField GetFieldByKey(string key) => this.FirstOrDefault(f => f.Key == key);
    public ICustomField GetFieldByPosition(CustomFieldType type, int position) => this.FirstOrDefault(f => f.CustomFieldType == type && f.Position == position);
}

/// <summary>A row with a name and the values of the host's custom fields, kept by field key.</summary>
public class Sheet : GridListEditorCustomizableFieldObject
{
    /// <summary>
    /// Values by field key, serving as the row's custom field source; a field never set reads the
    /// field's DefaultValue, which is null for HostField.
    /// </summary>
    class Values : Dictionary<string, object>, ICustomFieldSource
    {
        public object GetCustomFieldValue(ICustomField field) { object v; return TryGetValue(field.Key, out v) ? v : field.DefaultValue; }
        public void SetCustomFieldValue(ICustomField field, object value) { this[field.Key] = value; }
    }
    readonly Values values;
    public Sheet(HostFields fields, string name) : this(fields, new Values(), name) { }
    /// <summary>
    /// The private constructor lets the same Values instance go to the base and to the field that
    /// ToString reads.
    /// </summary>
    Sheet(HostFields fields, Values values, string name) : base(fields, values) { this.values = values; Name = name; }
    [GridEditor(null, "Example", "7", "Name", null)] public string Name { get; set; }
    /// <summary>
    /// Lists only the values that were set, e.g. "Sheet A: THICKNESS=2" after one edit, or "Sheet
    /// A: " before any.
    /// </summary>
    public override string ToString() => Name + ": " + string.Join(", ", values.Select(v => v.Key + "=" + v.Value));
}

public enum Material : long { Steel = 0, Aluminium = 1 }
public enum Grade : long { S235 = 0, S355 = 1, Al5083 = 2, Al6082 = 3 }
/// <summary>
/// No member is 0, which is why Cut starts its Thickness at T2.
/// </summary>
public enum Thickness : long { T2 = 2, T5 = 5, T10 = 10 }
public enum Gas : long { Air = 0, Oxygen = 1, Nitrogen = 2 }

/// <summary>The choices of linked selectors, kept as the keys (long) of the host's enums.</summary>
public class Cut
{
    public long Material { get; set; }
    public long Grade { get; set; }
    /// <summary>
    /// Starts at T2 because the enum has no 0 member; the other three start at 0, i.e. Steel, S235
    /// and Air.
    /// </summary>
    public long Thickness { get; set; } = (long)global::Thickness.T2;
    public long Gas { get; set; }
    /// <summary>
    /// Casts each long back to its enum for printing; a value that is no member prints as its
    /// number.
    /// </summary>
    public override string ToString() => $"{(Material)Material} {(Grade)Grade} {(Thickness)Thickness} {(Gas)Gas}";
}

public class PressureEditor : MultiDimensionalParameterEditor<Dim, Dim, Dim, Dim> { }

static class Program
{
    /// <summary>
    /// Built in a static initializer from the METRIC unit system and shared by the jobs.
    /// </summary>
    static readonly IUnitSystem Metric = UnitSystem("METRIC");

    /// <summary>
    /// Creates a new UnitManager on each call; the bool that TryGetUnitSystem returns is dropped,
    /// and u is returned as the out parameter left it.
    /// </summary>
    static IUnitSystem UnitSystem(string key) { IUnitSystem u; new UnitManager().TryGetUnitSystem(key, out u); return u; }

    /// <summary>
    /// Returns a new list on each call, so every job edits its own three parts, ranked 1 to 3.
    /// </summary>
    static BindingList<Part> Parts() => new BindingList<Part>
    {
        new Part { Name = "Flange", Length = 120, Shape = Shape.Round, Made = DateTime.Today, Rank = 1 },
        new Part { Name = "Plate", Length = 250.5, Shape = Shape.Square, Made = DateTime.Today.AddDays(-3), Rank = 2 },
        new Part { Name = "Tube", Length = 1200, Shape = Shape.Round, Made = DateTime.Today.AddDays(-9), Rank = 3 },
    };

    /// <summary>
    /// Holds the command-line words after the job name; it stays empty when a job runs from the
    /// button window.
    /// </summary>
    static string[] Arguments = new string[0];

    /// <summary>
    /// Turns enum values into look-up entries keyed by their numeric value, with the name as text:
    /// Grade.S355 gives key 1 with S355 and an empty string.
    /// </summary>
    static IEnumerable<KeyValuePair<long, KeyValuePair<string, string>>> Choices(params Enum[] values) =>
        values.Select(v => new KeyValuePair<long, KeyValuePair<string, string>>(Convert.ToInt64(v), new KeyValuePair<string, string>(v.ToString(), "")));

    /// <summary>
    /// Answers the look-up request with the two Shape keys and their names.
    /// </summary>
    static void ShapeList(object sender, LongLookupDataRequiredArgs e) =>
        e.DataList = new List<KeyValuePair<long, string>> { new KeyValuePair<long, string>(0, "Round"), new KeyValuePair<long, string>(1, "Square") };

    static void Show(string title, Control control)
    {
        // Shows the form modally; disposing the form on close also disposes the docked control, so
        // each control is shown only once.
        using (var form = new Form { Text = title, Width = 800, Height = 500 })
        {
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.ShowDialog();
        }
    }

    static readonly Dictionary<string, Action> Jobs = new Dictionary<string, Action>
    {
        ["grid"] = () =>
        {
            var grid = new GridListEditor { ShowAllSelectButton = true, ShowRankingButton = true };
            var parts = Parts();
            grid.LongLookupDataRequired += ShapeList;
            // Appends a part ranked after the existing ones, e.g. rank 4 when three parts are
            // listed.
            grid.AddItem += (s, e) => parts.Add(new Part { Name = "New", Rank = parts.Count + 1 });
            grid.SetDataSource(parts, Metric);
            Show("GridListEditor", grid);
        },
        ["custom"] = () =>
        {
            // THICKNESS is the Double field at position 0 with the unit key LENGTH; SUPPLIER is
            // the String field at position 0.
            var fields = new HostFields { new HostField("THICKNESS", "Thickness", CustomFieldType.Double, 0, "LENGTH"), new HostField("SUPPLIER", "Supplier", CustomFieldType.String, 0) };
            var sheets = new BindingList<Sheet> { new Sheet(fields, "Sheet A"), new Sheet(fields, "Sheet B") };
            var grid = new GridListEditor();
            new GridListEditorCustomFieldEventSetter<Sheet>(grid, fields, true);
            grid.SetDataSource(sheets, Metric);
            Show("GridListEditor with custom fields", grid);
            // Runs after the dialog has closed and prints what each sheet holds, by field key.
            foreach (var sheet in sheets) Console.WriteLine(sheet);
        },
        ["card"] = () => { var card = new GridCardEditor(); card.LongLookupDataRequired += ShapeList; card.SetDataSource(Parts(), Metric); Show("GridCardEditor", card); },
        ["layout"] = () => { var layout = new GridLayoutEditor(); layout.LongLookupDataRequired += ShapeList; layout.SetDataSource(Parts(), UnitSystem("IMPERIAL")); Show("GridLayoutEditor", layout); },
        ["panel"] = () =>
        {
            var part = Parts()[0];
            var panel = new FieldPanelEx();
            panel.Init(part, null, null);
            panel.AddCustomLabeledTextBox("Name", "Name", "Name", null);
            // Only Length gets a converter, built for the IMPERIAL system.
            panel.AddCustomLabeledTextBox("Length", "Length", "Length", UnitManager.GetUnitSystemConverter(UnitSystem("IMPERIAL"), "LENGTH"));
            panel.AddCustomLabeledCheckBox("Use", "Use", "Use");
            Show("FieldPanelEx", panel);
            // Reads the part back once the dialog has closed.
            MessageBox.Show($"{part.Name}: {part.Length} mm, use {part.Use}");
        },
        ["linked"] = () =>
        {
            var cut = new Cut();
            // Grades by material key: Steel (0) offers S235 and S355, and Aluminium (1) offers
            // Al5083 and Al6082.
            var grades = new Dictionary<long, IEnumerable<KeyValuePair<long, KeyValuePair<string, string>>>>
            {
                [(long)Material.Steel] = Choices(Grade.S235, Grade.S355), [(long)Material.Aluminium] = Choices(Grade.Al5083, Grade.Al6082),
            };
            var panel = new FieldPanelEx();
            panel.Init(cut, null, null);
            panel.AddCustomLabeledLinkedEnumSelector(Choices(Material.Steel, Material.Aluminium), false, grades, false, "Material", "Material", "Material", "Grade", "Grade", "Grade");
            // Four levels: the thicknesses depend on the material, the gases on the material and the thickness.
            var full = new Cut();
            // Keyed by the (material, grade) pair: both steel grades get T2, T5 and T10, and both
            // aluminium grades only T2 and T5.
            var thicknesses = grades.SelectMany(m => m.Value.Select(g => new KeyValuePair<long, long>(m.Key, g.Key))).ToDictionary(k => k,
                k => k.Key == (long)Material.Steel ? Choices(Thickness.T2, Thickness.T5, Thickness.T10) : Choices(Thickness.T2, Thickness.T5));
            // Keyed by (material, (grade, thickness)): aluminium gets only Nitrogen, steel at T2
            // gets Air or Nitrogen, and thicker steel gets Oxygen or Nitrogen. For example, (0,
            // (0, 5)) gives Oxygen and Nitrogen.
            var gases = thicknesses.SelectMany(k => k.Value.Select(t => new KeyValuePair<long, KeyValuePair<long, long>>(k.Key.Key, new KeyValuePair<long, long>(k.Key.Value, t.Key)))).ToDictionary(k => k,
                k => k.Key == (long)Material.Aluminium ? Choices(Gas.Nitrogen) : k.Value.Value == (long)Thickness.T2 ? Choices(Gas.Air, Gas.Nitrogen) : Choices(Gas.Oxygen, Gas.Nitrogen));
            var table = new TableLayoutPanel { Dock = DockStyle.Bottom, ColumnCount = 2, Height = 130 };
            // Makes eight cells, alternately 120 and 250 wide; with two columns the table fills
            // them row by row, so each of the four levels takes one row with an even and an odd
            // panel.
            var panels = Enumerable.Range(0, 8).Select(i => new Panel { Height = 24, Width = i % 2 == 0 ? 120 : 250 }).ToArray();
            table.Controls.AddRange(panels);
            ControlFactory.GetLabeledFullLinkedEnumSelector(Choices(Material.Steel, Material.Aluminium), false, grades, false, thicknesses, false, gases, false, full,
                "Material4", panels[0], "Material", panels[1], "Material", false, "Grade4", panels[2], "Grade", panels[3], "Grade", false,
                "Thickness4", panels[4], "Thickness", panels[5], "Thickness", false, "Gas4", panels[6], "Gas", panels[7], "Gas", false);
            // panel is added first, so it is docked last and fills the space that the
            // bottom-docked table leaves.
            var both = new Panel();
            both.Controls.Add(panel);
            both.Controls.Add(table);
            panel.Dock = DockStyle.Fill;
            Show("Linked enum selectors", both);
            // Printed after the window has closed, from what cut and full then hold.
            Console.WriteLine("Linked: " + (Material)cut.Material + " " + (Grade)cut.Grade);
            Console.WriteLine("Four linked: " + full);
        },
        ["list"] = () => { var list = new ListEditor(); list.Init("ListEditor"); list.Grid.LongLookupDataRequired += ShapeList; list.Grid.SetDataSource(Parts(), Metric); Console.WriteLine(list.ShowDialog()); },
        ["table"] = () =>
        {
            var editor = new PressureEditor();
            // Fills two dimensions with two values each; Pressure keys its values by those two
            // captions.
            editor.Init("Speed", false, null, new[] { new Dim("slow"), new Dim("fast") }, "Tool", false, null, new[] { new Dim("T1"), new Dim("T2") },
                null, false, null, null, null, false, null, null, new[] { new Pressure(Metric) },
                GraphicDimensionType.ComboBox, GraphicDimensionType.ComboBox, GraphicDimensionType.Page, null, new Dim("All", true), null, null);
            Show("MultiDimensionalParameterEditor", editor);
        },
        ["fields"] = () =>
        {
            var editor = new FieldDescriptionEditor();
            editor.Init(Metric, new[] { new KeyValuePair<string, KeyValuePair<string, string>>("MAT", new KeyValuePair<string, string>("MATERIAL", "Material")) }, null,
                new[] { new FieldDescription(Metric, false) { Name = "Width", Key = "WIDTH" } }, "WIDTH", true);
            Show("FieldDescriptionEditor", editor);
        },
        ["parameters"] = () =>
        {
            var editor = new ParameterDescriptionEditor();
            // The object initializer runs the validating setters, so a Name or Key that breaks
            // their rules would throw ArgumentException here.
            editor.Init(Metric, new KeyValuePair<string, KeyValuePair<string, string>>[0], null, new[] { new ParameterDescription(Metric, false) { Name = "Speed", Key = "SPEED" } });
            Show("ParameterDescriptionEditor", editor);
        },
        ["csv"] = () =>
        {
            string file = Path.Combine(Path.GetTempPath(), "BaseUIHost.csv");
            // Writes a header plus three rows; Oval is not among the shape values allowed below,
            // and Flange appears twice.
            File.WriteAllLines(file, new[] { "name;shape;length", "Flange;Round;120", "Plate;Oval;250", "Flange;Square;80" });
            var importer = new CsvImporter(true, file);
            importer.AddField(new CsvImporterField("name", "Name") { ColumnIndex = 0 });
            var shape = new CsvImporterField("shape", "Shape") { ColumnIndex = 1 };
            shape.AddAllowedValue("Round");
            shape.AddAllowedValue("Square");
            importer.AddField(shape);
            importer.AddField(new CsvImporterField("length", "Length") { ColumnIndex = 2 });
            // The host keeps the named configurations in its own file, read for each import and written on each change.
            string configurations = Path.Combine(Path.GetTempPath(), "BaseUIHost.csvconfig.xml");
            // Called when a configuration list is needed: it reads the XML file if it exists and
            // otherwise returns an empty list.
            importer.ConfigurationListRequiredEventHandler = () =>
            {
                var list = new CsvConfigurationList();
                var document = new XmlDocument();
                if (File.Exists(configurations)) { document.Load(configurations); list.Load(document, document.DocumentElement); }
                return list;
            };
            // Rewrites the whole file under a fresh BaseUIHost root element on each call.
            importer.ConfigurationListSaveEventHandler = list =>
            {
                var document = new XmlDocument();
                document.AppendChild(document.CreateElement("BaseUIHost"));
                list.Save(document, document.DocumentElement);
                document.Save(configurations);
            };
            // The row key is the name column, so both Flange rows have the key Flange.
            var result = importer.Import(row => { string name; row.GetField("name", out name); return name; });
            // A null result prints nothing.
            foreach (var key in result?.GetRowKeyList() ?? new string[0])
                Console.WriteLine(key + ": " + string.Join(", ", result.GetKeyedRowValueList(key, "shape")));
        },
        ["dialogs"] = () =>
        {
            string name;
            // The greeting is shown only when the input box returns OK.
            if (InputBoxEx.ShowInput("Name", out name) == DialogResult.OK)
                MessageBoxEx.ShowInformation("Hello " + name);
            // The work reports each step through message, e.g. "Step 1/20" when count is 20, and
            // sleeps 100 ms per step.
            ProgressWorker<int>.Create(20, (count, message) => { for (int i = 0; i < count; i++) { message.Message = $"Step {i + 1}/{count}"; System.Threading.Thread.Sleep(100); } });
            var errors = new ErrorMessageList();
            errors.Add("The first part has no name.");
            errors.Add("The second part is too long.");
            // Two messages with an intro and a question, so DisplayErrorFrm offers OK and Cancel;
            // the dialog's result is printed.
            Console.WriteLine(errors.ShowDialog("The import found errors.", "Import the other parts?"));
        },
        ["tree"] = () =>
        {
            var tree = new TreeListEditor();
            // Rows are linked by the Id and ParentId properties named here: Head hangs under
            // Machine, and Tool under Head.
            tree.SetDataSource(new BindingList<Node>
            {
                new Node { Id = 1, Name = "Machine", Length = 4000 }, new Node { Id = 2, ParentId = 1, Name = "Head", Length = 600 },
                new Node { Id = 3, ParentId = 2, Name = "Tool", Length = 120 }, new Node { Id = 4, Name = "Table", Length = 3000 },
            }, "Id", "ParentId", Metric);
            tree.AddPopupMenu("node", "Node", null);
            tree.AddPopupMenuItem("show", "Show name", null, null);
            // Shows the key carried by the click event.
            tree.PopupItemClick += (s, e) => MessageBox.Show(e.Key);
            tree.ShowFindPanel();
            tree.ExpandAll();
            Show("TreeListEditor", tree);
        },
        ["code"] = () =>
        {
            // Code, Template and DefaultCode are set after Init; only an OK close prints the code.
            var editor = CodeEditor.Create();
            editor.Init(false, new PropertiesSaver());
            editor.Code = "// Formula\r\npublic double Compute(double x)\r\n{\r\n    return x * 2; /* twice */\r\n}";
            editor.Template = "public double Compute(double x)\r\n{\r\n    return x;\r\n}";
            editor.DefaultCode = "return 0;";
            if (editor.ShowDialog() == DialogResult.OK) Console.WriteLine(editor.Code);
        },
        ["text"] = () => { var form = new Solrozo.BaseUI.TextEditor.TextEditorForm(null, "A;B;C", false); if (form.ShowDialog() == DialogResult.OK) Console.WriteLine(form.Value); },
        ["dualtext"] = () => { var form = new Solrozo.BaseUI.DualTextEditor.DualTextEditorForm(new PropertiesSaver(), "Name;Length", "Nom;Longueur"); if (form.ShowDialog() == DialogResult.OK) Console.WriteLine(form.Value); },
        ["licence"] = () => new Solrozo.BaseUI.LicenceAgreement.LicenceAgreementForm(null).ShowDialog(),
        ["map"] = () =>
        {
            var map = new MapEditor();
            map.Init(45.764, 4.8357, false);
            // Only an OK close prints the chosen latitude and longitude.
            if (map.ShowDialog() == DialogResult.OK) Console.WriteLine($"{map.MapAddress.Latitude} {map.MapAddress.Longitude}");
        },
        ["chat"] = () => { var chat = new ChatEditor(); chat.SetMessenger(new EchoMessenger(), "Ada", "Lovelace"); chat.Display(); Show("ChatEditor", chat); },
        ["alert"] = () =>
        {
            var owner = new Form { Text = "AlertViewer", Width = 400, Height = 200 };
            var button = new Button { Text = "Show all", Dock = DockStyle.Top };
            button.Click += (s, e) => AlertViewer.Viewer.ShowAll();
            owner.Controls.Add(button);
            // The alert waits for Shown so that AlertViewer.Init gets a window that is already on
            // screen.
            owner.Shown += (s, e) =>
            {
                AlertViewer.Init(owner);
                var errors = new ErrorMessageList();
                errors.Add("Part 12 has no material.");
                AlertViewer.Viewer.ShowAlert("Import", "3 parts imported", DateTime.Now, errors);
            };
            owner.ShowDialog();
        },
        ["notify"] = () =>
        {
            // With no arguments one default message is shown; otherwise there is one notification
            // per argument.
            foreach (var message in Arguments.DefaultIfEmpty("The nesting is finished."))
                NotificationMessageBox.Display("BaseUIHost", "Solrozo.BaseUI", message);
        },
        ["print"] = () =>
        {
            // A PDF file goes to the PDF viewer's print; any other file is a document, exported to PDF and printed.
            string document = Arguments.FirstOrDefault() ?? Path.Combine(Path.GetTempPath(), "BaseUIHost.txt");
            // Only the generated sample is written; a file given on the command line is used as it
            // is.
            if (Arguments.Length == 0) File.WriteAllLines(document, Parts().Select(p => $"{p.Name}\t{p.Length}"));
            // Prints "none" when no default printer is returned.
            Console.WriteLine("default printer: " + (PrintHelper.GetDefaultPrinter()?.PrinterName ?? "none"));
            try
            {
                if (Path.GetExtension(document).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
                    Console.WriteLine(document + " printed: " + PrintHelper.PrintPdfFile(document, null));
                else
                {
                    // The PDF goes to the temp folder under the document's name, e.g. plan.prnx
                    // gives plan.pdf.
                    string pdf = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(document) + ".pdf");
                    PrintHelper.ExportPrnxToPdf(document, pdf, false);
                    Console.WriteLine(pdf);
                    Console.WriteLine(document + " printed: " + PrintHelper.PrintPrnxFile(document, null));
                }
            }
            catch (Exception e) { Console.WriteLine("Printing failed: " + e.Message); }
        },
        ["icon"] = () =>
        {
            // Asks for both sizes of the icon of the given file, part.txt by default.
            string file = Arguments.FirstOrDefault() ?? "part.txt";
            Console.WriteLine(file + ": " + IconReaderManager.GetFileIcon(file, IconReaderManager.IconSize.Small).Size + ", " + IconReaderManager.GetFileIcon(file, IconReaderManager.IconSize.Large).Size);
        },
    };

    [STAThread]
    static void Main(string[] args)
    {
        // Runs before any form is created.
        Application.EnableVisualStyles();
        if (args.Length > 0)
        {
            // Everything after the job name goes to Arguments; an unknown job name throws
            // KeyNotFoundException from the dictionary.
            Arguments = args.Skip(1).ToArray();
            Jobs[args[0]]();
            // Alerts and toasts stay open after their job: wait until they have closed.
            while (Application.OpenForms.Cast<Form>().Any(f => f.Visible)) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            return;
        }
        // Height grows by 32 per button; with the 23 jobs that is 60 + 736 = 796.
        var main = new Form { Text = "Solrozo.BaseUI", Width = 260, Height = 60 + 32 * Jobs.Count };
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
        foreach (var job in Jobs)
        {
            var button = new Button { Text = job.Key, Width = 220 };
            // Each iteration captures its own job, so every button runs its own entry. Arguments
            // stays empty in this mode, so print, icon and notify use their defaults.
            button.Click += (s, e) => job.Value();
            buttons.Controls.Add(button);
        }
        main.Controls.Add(buttons);
        // Runs the message loop until the main window closes; each job shows its dialogs from
        // inside a click.
        Application.Run(main);
    }
}

/*
 * Drives the CSV importer and its replacement wizard through their dialogs, using small temporary
 * files, and checks what comes back. Each test writes a semicolon-separated file and registers the
 * fields to read. It then opens the import through UiActions.Answer, whose callback sets editors
 * on the opened form and clicks its buttons. A nested dialog is answered by registering
 * UiActions.OnNextDialog before the click that opens it. Results are read from the grouped result
 * of Import or, for saved configurations, from an XmlDocument that the importer's handlers load
 * from and write to.
 */
using System.IO;
using System.Linq;
using System.Xml;
using DevExpress.XtraEditors;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.Import;
using Xunit;

public class CsvImportTests
{
    [Fact]
    public void CsvImporterMapsColumnsReplacesValuesAndGroupsRowsByKey()
    {
        string file = Path.GetTempFileName();
        // There are three data rows under a header. Name A appears twice, so its rows must group
        // under one key. Oval is not an allowed shape value, so it has to pass through the
        // replacement dialog.
        File.WriteAllLines(file, new[] { "name;shape;length", "A;Round;1", "B;Oval;2", "A;Square;3" });
        try
        {
            var importer = new CsvImporter(true, file);
            // Name is fixed to column 0. Shape gets no index here; it is mapped through the form's
            // shape lookup, which is set to 1 below and yields the second column's values.
            importer.AddField(new CsvImporterField("name", "Name") { ColumnIndex = 0 });
            var shape = new CsvImporterField("shape", "Shape");
            shape.AddAllowedValue("Round");
            shape.AddAllowedValue("Square");
            importer.AddField(shape);

            // The key selector passed to Import returns each row's name field, so the result is
            // grouped by the first column.
            var result = UiActions.Answer(() => importer.Import(row => { string name; row.GetField("name", out name); return name; }), form =>
            {
                var begin = UiActions.All<SpinEdit>(form).First(e => e.Name == "BeginLine");
                begin.EditValue = 2m;
                UiActions.All<LookUpEdit>(form).First(e => e.Name == "shape").EditValue = 1;
                // This is registered before Ok is clicked, because that click opens the
                // replacement dialog for the unknown value Oval.
                UiActions.OnNextDialog(replacementForm =>
                {
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)Ui.Find<DevExpress.XtraGrid.GridControl>(Ui.Find<GridListEditor>(replacementForm)).MainView;
                    Assert.Equal("Oval", view.GetRowCellValue(0, "UnknownValue"));
                    // Replacing Oval with Square is why B's shape comes out as Square in the
                    // assertions below.
                    view.SetRowCellValue(0, view.Columns["ReplacedValue"], "Square");
                    UiActions.Click(replacementForm, "Ok");
                });
                UiActions.Click(form, "Ok");
            });

            // The keys are sorted so the assertion does not depend on the order GetRowKeyList
            // returns.
            Assert.Equal(new[] { "A", "B" }, result.GetRowKeyList().OrderBy(k => k).ToArray());
            // A has two rows, so its shape list holds two values in file order.
            Assert.Equal(new[] { "Round", "Square" }, result.GetKeyedRowValueList("A", "shape").ToArray());
            Assert.Equal(new[] { "Square" }, result.GetKeyedRowValueList("B", "shape").ToArray());
        }
        finally
        {
            // The file is deleted in finally so a failing assertion does not leave it behind.
            File.Delete(file);
        }
    }

    /// <summary>
    /// Rebuilds a configuration list from the document's root element. It serves both as the
    /// importer's load handler and as the way to read back what was saved.
    /// </summary>
    static ICsvConfigurationList Load(XmlDocument document)
    {
        var list = new CsvConfigurationList();
        list.Load(document, document.DocumentElement);
        return list;
    }

    [Fact]
    public void CsvImporterSavesANamedConfigurationThroughTheHostsHandler()
    {
        string file = Path.GetTempFileName();
        File.WriteAllLines(file, new[] { "name", "A" });
        var stored = new XmlDocument();
        stored.AppendChild(stored.CreateElement("Host"));
        var importer = new CsvImporter(true, file);
        importer.AddField(new CsvImporterField("name", "Name") { ColumnIndex = 0 });
        // The importer asks this handler for the existing configurations and receives a list
        // rebuilt from the stored document.
        importer.ConfigurationListRequiredEventHandler = () => Load(stored);
        importer.ConfigurationListSaveEventHandler = list =>
        {
            // The root is cleared first, so the stored document holds only the latest saved list
            // and not every earlier save appended together.
            stored.DocumentElement.RemoveAll();
            list.Save(stored, stored.DocumentElement);
        };
        UiActions.Answer(() => importer.Import(row => ""), form =>
        {
            UiActions.All<SpinEdit>(form).First(e => e.Name == "BeginLine").EditValue = 2m;
            // This is registered before the save click, which opens the dialog asking for the
            // configuration's name.
            UiActions.OnNextDialog(nameForm =>
            {
                UiActions.All<TextEdit>(nameForm).First().Text = "Skip header";
                UiActions.Click(nameForm, "Ok");
            });
            UiActions.Click(form, "Sauver ...");
            // The import is cancelled after saving, which shows that the save button stores the
            // configuration without the import being completed.
            UiActions.Click(form, "Annuler");
        });
        File.Delete(file);

        // Single also checks that exactly one configuration was saved.
        var saved = Load(stored).Single();
        Assert.Equal("Skip header", saved.Name);
        Assert.Equal(2, saved.Description.BeginLine);
    }

    [Fact]
    public void CsvImporterPreviewsLinesWithMoreFieldsThanTheFirstLine()
    {
        string file = Path.GetTempFileName();
        // The data line has three fields while the header line has two, and the preview must still
        // show the data line.
        File.WriteAllLines(file, new[] { "name;shape", "A;Round;120" });
        try
        {
            var importer = new CsvImporter(true, file);
            importer.AddField(new CsvImporterField("name", "Name") { ColumnIndex = 0 });
            object preview = null;
            // Cancelling makes Import return null, which the outer Assert.Null checks.
            Assert.Null(UiActions.Answer(() => importer.Import(row => ""), form =>
            {
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Ui.Find<DevExpress.XtraGrid.GridControl>(form).MainView;
                // Row 1 is the second line of the file and Field_1 is its second field, Round.
                preview = view.GetRowCellValue(1, "Field_1");
                UiActions.Click(form, "Annuler");
            }));
            Assert.Equal("Round", preview);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void ReplacementWizardMovesToTheNextCategoryPage()
    {
        // Two categories, each with one unknown value, give the wizard two pages: shape first,
        // then grade.
        var list = new CsvImporterReplacementList();
        foreach (var key in new[] { "shape", "grade" })
        {
            var replacement = new CsvImporterReplacement(key, key);
            replacement.AddAllowedValue("known");
            replacement.AddItemToReplace(new CsvImporterItemReplacement { UnknownValue = "unknown" });
            list.AddReplacement(replacement);
        }
        string selected = null;
        UiActions.Answer(list.ShowDialog, form =>
        {
            // One Next moves from the first category page to the second, whose tab text is its
            // key, grade.
            UiActions.Click(form, "Next");
            selected = Ui.Find<DevExpress.XtraTab.XtraTabControl>(form).SelectedTabPage.Text;
            UiActions.Click(form, "Annuler");
        });
        Assert.Equal("grade", selected);
    }
}

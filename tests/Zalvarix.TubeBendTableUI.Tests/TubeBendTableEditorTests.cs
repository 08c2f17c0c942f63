/*
 * Drives the bend table editor form as a user would and checks what reaches disk. Start builds a
 * DataManager from the install folder's data, and Show opens the form on it. Show arms
 * Ui.OnNextDialog before ShowDialog blocks, so the test's action runs inside the form's modal
 * loop. Failures raised in that action are collected and thrown afterwards by Ui.Rethrow. After
 * OK, a second Start reads the saved tables back from disk and the test compares them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalvarix.BendFactorAlgorithm;
using Zalvarix.TubeBendTable;
using Zalvarix.TubeBendTableUI;

// The bend table editor as the host opens it: DataManager.Init on the resource server stand-in's data
// (round tubes RD 40x2 and RD 60x3, RECT 60x40x2; materials S235 and 304L), then ShowDialog.
public class TubeBendTableEditorTests : IDisposable
{
    /// <summary>
    /// xUnit creates one instance per test, so each test gets its own temporary install, with the
    /// environment variables pointing at it; Dispose removes the whole folder.
    /// </summary>
    private readonly string _Root = Ui.NewInstall();

    public void Dispose()
    {
        Directory.Delete(_Root, true);
    }

    /// <summary>
    /// Each call reads the current files anew, so a DataManager made after the editor closes sees
    /// only what OK wrote to disk.
    /// </summary>
    private static DataManager Start()
    {
        var dataManager = new DataManager();
        dataManager.Init(new ZalvarixResourceManager());
        return dataManager;
    }

    /// <summary>
    /// The dialog hook must be armed before ShowDialog, which blocks until the form closes. Rethrow
    /// comes after it, because assertion failures inside the action are caught by the timer, not
    /// passed up. A form the action leaves open is closed with Abort, which makes the result false.
    /// </summary>
    private static bool Show(IDataManager dataManager, Action<Form> action)
    {
        Ui.OnNextDialog(action);
        using (var form = new TubeBendTableEditorForm("Seven", dataManager))
        {
            bool ok = form.ShowDialog() == DialogResult.OK;
            Ui.Rethrow();
            return ok;
        }
    }

    /// <summary>
    /// Single throws if the instance name is missing or appears in more than one section; the
    /// material is S235 whatever the machine.
    /// </summary>
    private static IBendTableKey Key(IDataManager dataManager, string machine, string instance)
    {
        ISectionInstance sectionInstance = dataManager.GetSectionInstances().Values.SelectMany(i => i).Single(i => i.Name == instance);
        return dataManager.GetKey(machine, dataManager.GetMaterialList().Single(m => m.Name == "S235"), sectionInstance);
    }

    /// <summary>
    /// The tree has three levels: section, instance, material. Selecting the material node is what
    /// fills the grid.
    /// </summary>
    private static void Select(Form form, string section, string instance, string material)
    {
        TreeNode node = Ui.All<TreeView>(form).Single().Nodes.Cast<TreeNode>().Single(n => n.Text == section);
        node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == instance);
        Ui.All<TreeView>(form).Single().SelectedNode = node.Nodes.Cast<TreeNode>().Single(n => n.Text == material);
    }

    /// <summary>
    /// The first OK with an empty name must leave the dialog visible; only then is the name typed
    /// and, when asked, the copy option picked.
    /// </summary>
    private static void AddMachine(Form form, string name, bool copy = false)
    {
        Ui.ClickThrough(form, "BtnAddBendMachine", dialog =>
        {
            Ui.Click(dialog, "BtnOk");                       // empty name: the dialog stays
            Assert.True(dialog.Visible);
            Ui.Type(dialog, "NewBendMachine", name);
            if (copy) Ui.Pick(dialog, "CopyFromOtherMachine", true);
            Ui.Click(dialog, "BtnOk");
        });
    }

    /// <summary>
    /// Four values mean a section with a long-side field. The assert fails if the count does not
    /// match the dialog, so a rectangular section called with three values fails.
    /// </summary>
    private static void AddEntry(Form form, params string[] values)
    {
        Ui.ClickThrough(form, "BtnAddEntry", dialog =>
        {
            Assert.Equal(values.Length == 4, Ui.All<Control>(dialog).Any(c => c.Name == "BendValueLongSide"));
            Ui.Type(dialog, "Angle", values[0]);
            Ui.Type(dialog, "Radius", values[1]);
            Ui.Type(dialog, "BendValueShortSide", values[2]);
            if (values.Length == 4) Ui.Type(dialog, "BendValueLongSide", values[3]);
            Ui.Click(dialog, "BtnOk");
        });
    }

    [Fact]
    public void EditorEditsTheBendTablesAndOkSavesThem()
    {
        DataManager dataManager = Start();
        bool ok = Show(dataManager, form =>
        {
            Assert.Equal(new[] { "Round tube", "Rectangular tube", "Rectangular tube R1 R2" }, Ui.All<TreeView>(form).Single().Nodes.Cast<TreeNode>().Select(n => n.Text));
            Select(form, "Round tube", "RD 40x2", "S235");
            Assert.False(Ui.Named<Button>(form, "BtnAddEntry").Enabled);   // no machine yet
            AddMachine(form, "BM1");
            Assert.True(Ui.Named<Button>(form, "BtnAddEntry").Enabled);

            AddEntry(form, "90", "40", "0.4");
            AddEntry(form, "90", "40", "0.6");                                 // same angle and radius: refused
            Assert.Equal(1, Ui.Grid(form).RowCount);
            Assert.Equal(0.4, (double)Ui.Grid(form).GetRowCellValue(0, "BendFactor"));

            // Values are shown and edited in the chosen method; the tables keep K-ANSI.
            Ui.Pick(form, "ComputingMethod", BendFactorMethod.IntDim);
            // The grid value is the stored K-ANSI 0.4 converted to IntDim with the same arguments
            // the test passes to FromKAnsi.
            Assert.Equal(BendFactorConverter.FromKAnsi(90, 40, 0.4, 40, BendFactorMethod.IntDim), (double)Ui.Grid(form).GetRowCellValue(0, "BendFactor"), 9);
            // This 8.0 is in IntDim; after OK it must be stored as ToKAnsi of 8, as checked
            // further down.
            Ui.Grid(form).SetRowCellValue(0, "BendFactor", 8.0);

            Select(form, "Rectangular tube", "RECT 60x40x2", "S235");
            AddEntry(form, "45", "60", "3", "5");

            // BM2 is copied from BM1, so its grid shows the rectangular entry at once. Deleting it
            // in BM2 must leave BM1's table untouched, as the next checks show.
            AddMachine(form, "BM2", copy: true);
            Assert.Equal(1, Ui.Grid(form).RowCount);
            Ui.SelectRow(form, 0);
            Ui.Click(form, "BtnDeleteEntry");
            Assert.Equal(0, Ui.Grid(form).RowCount);
            Assert.NotEmpty(dataManager.GetEntryTable(Key(dataManager, "BM1", "RECT 60x40x2")));

            // Deleting the machine on show brings the other one.
            Ui.ClickThrough(form, "BtnDeleteBendMachine", dialog =>
            {
                Ui.Pick(dialog, "MachineToDelete", "BM2");
                Ui.Click(dialog, "BtnOk");
            });
            // After deleting the machine on show, the machine field falls back to BM1 and the grid
            // shows its single rectangular entry again.
            Assert.Equal("BM1", Ui.Named<DevExpress.XtraEditors.BaseEdit>(form, "BendMachine").EditValue);
            Assert.Equal(1, Ui.Grid(form).RowCount);
            Ui.Click(form, "BtnOk");
        });
        Assert.True(ok);

        // A fresh DataManager proves that only BM1 and its edited values were written.
        DataManager saved = Start();
        Assert.Equal(new[] { "BM1" }, saved.GetBendMachines().Keys);
        var round = (BendSimpleEntry)saved.GetEntryTable(Key(saved, "BM1", "RD 40x2")).Single();
        Assert.Equal(BendFactorConverter.ToKAnsi(90, 40, 8, 40, BendFactorMethod.IntDim), round.BendFactor, 9);
        IBendTableKey rectKey = Key(saved, "BM1", "RECT 60x40x2");
        var rect = (BendDoubleEntry)saved.GetEntryTable(rectKey).Single();
        // The long and short factors are converted with the instance's own long-side and
        // short-side thicknesses, not with one shared value.
        Assert.Equal(BendFactorConverter.ToKAnsi(45, 60, 5, rectKey.Instance.LongSideBendThickness, BendFactorMethod.IntDim), rect.BendFactorLong, 9);
        Assert.Equal(BendFactorConverter.ToKAnsi(45, 60, 3, rectKey.Instance.ShortSideBendThickness, BendFactorMethod.IntDim), rect.BendFactorShort, 9);
    }

    [Fact]
    public void CancelSavesNothing()
    {
        bool ok = Show(Start(), form =>
        {
            AddMachine(form, "BM1");
            Ui.Click(form, "BtnCancel");
        });
        Assert.False(ok);
        // Cancel must not create TubeBendTables.xml in Bin.
        Assert.False(File.Exists(Path.Combine(_Root, "Bin", "TubeBendTables.xml")));
    }

    [Fact]
    public void ImperialShowsLengthValuedMethodsInInches()
    {
        // The Imperial profile makes length-valued methods such as ExtDim show in inches, so the
        // expected grid value is the millimetre result divided by 25.4.
        File.WriteAllText(Path.Combine(_Root, "Aph.ini"), "[Common\\Converters]\nSystem=Imperial\n");
        DataManager dataManager = Start();
        dataManager.AddBendMachine("BM1");
        dataManager.AddEntry(Key(dataManager, "BM1", "RD 40x2"), new BendSimpleEntry(90, 40, 0.4));
        bool ok = Show(dataManager, form =>
        {
            Select(form, "Round tube", "RD 40x2", "S235");
            Ui.Pick(form, "ComputingMethod", BendFactorMethod.ExtDim);
            Assert.Equal(BendFactorConverter.FromKAnsi(90, 40, 0.4, 40, BendFactorMethod.ExtDim) / 25.4, (double)Ui.Grid(form).GetRowCellValue(0, "BendFactor"), 9);
            // A value of 0.5 in becomes 12.7 mm when saved. The dialog's radius 1 and value 0.2
            // become 25.4 and 5.08; the angle is not converted.
            Ui.Grid(form).SetRowCellValue(0, "BendFactor", 0.5);
            AddEntry(form, "45", "1", "0.2");                                   // inches in the dialog too
            Ui.Click(form, "BtnOk");
        });
        Assert.True(ok);
        var entries = Start().GetEntryTable(Key(dataManager, "BM1", "RD 40x2")).Cast<BendSimpleEntry>().ToList();
        Assert.Equal(BendFactorConverter.ToKAnsi(90, 40, 12.7, 40, BendFactorMethod.ExtDim), entries.Single(e => e.Angle == 90).BendFactor, 9);
        Assert.Equal(BendFactorConverter.ToKAnsi(45, 25.4, 5.08, 40, BendFactorMethod.ExtDim), entries.Single(e => e.Angle == 45).BendFactor, 9);
    }
}

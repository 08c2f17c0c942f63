/*
 * Drives the fold table editor as opened through TubeFoldTableEditor.ShowEditor, and checks what
 * it saves. Ui.OnNextDialog is armed before ShowEditor, so the action runs inside the editor's
 * modal loop, and Ui.Rethrow surfaces any failure afterwards. The tree lists qualities with
 * thickness nodes under them, and the grid has one row per angle and radius. Saved reads the
 * result back from disk through new managers.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Xunit;
using Zalvarix.BendFactorAlgorithm;
using Zalvarix.TubeFoldTable;
using Zalvarix.TubeFoldTableUI;

// The fold table editor as 012's program opens it (TubeFoldTableEditor.ShowEditor), on the resource
// server stand-in's data: S235 in 2 and 3 mm, 304L in 1.5 mm.
public class TubeFoldTableEditorTests : IDisposable
{
    /// <summary>
    /// Each test gets its own install folder, and Dispose deletes it.
    /// </summary>
    private readonly string _Root = Ui.NewInstall();

    public void Dispose()
    {
        Directory.Delete(_Root, true);
    }

    /// <summary>
    /// This matches the path pattern the library uses for saved tables.
    /// </summary>
    private string TableFile(string materialKey)
    {
        return Path.Combine(_Root, "rsc", "TUBE_LASER", "TubeFoldTable", "TFT_" + materialKey + ".dat");
    }

    /// <summary>
    /// New managers are built each time, so the table comes from disk and not from a cache.
    /// </summary>
    private static ITubeFoldMaterialTable Saved(string quality, double thickness)
    {
        return new TubeFoldTableManager().GetTubeFoldMaterialTable(new ZalvarixResourceManager().GetMaterial(quality, thickness));
    }

    /// <summary>
    /// With no thickness this returns the quality node itself.
    /// </summary>
    private static TreeNode Node(Form form, string quality, string thickness = null)
    {
        TreeNode node = Ui.All<TreeView>(form).Single().Nodes.Cast<TreeNode>().Single(n => n.Text == quality);
        return thickness == null ? node : node.Nodes.Cast<TreeNode>().Single(n => n.Text == thickness);
    }

    private static void Select(Form form, string quality, string thickness = null)
    {
        Ui.All<TreeView>(form).Single().SelectedNode = Node(form, quality, thickness);
    }

    /// <summary>
    /// Rows are found by angle and radius, because grid order is not relied on; Single throws if
    /// the pair is missing.
    /// </summary>
    private static int Row(Form form, double angle, double radius)
    {
        ColumnView grid = Ui.Grid(form);
        return Enumerable.Range(0, grid.RowCount).Single(i => (double)grid.GetRowCellValue(i, "Angle") == angle && (double)grid.GetRowCellValue(i, "Radius") == radius);
    }

    /// <summary>
    /// The material key is picked only when the dialog was opened at quality level, where it asks
    /// for the thickness.
    /// </summary>
    private static void AddValue(Form form, string angle, string radius, string value, string materialKey = null)
    {
        Ui.ClickThrough(form, "BtnAddFactorDataValue", dialog =>
        {
            if (materialKey != null) Ui.Pick(dialog, "MaterialKey", materialKey);
            Ui.Type(dialog, "Angle", angle);
            Ui.Type(dialog, "Radius", radius);
            Ui.Type(dialog, "FactorValue", value);
            Ui.Click(dialog, "BtnOk");
        });
    }

    /// <summary>
    /// This serves the add-angle and add-radius dialogs, which have one field each.
    /// </summary>
    private static void AddOne(Form form, string button, string field, string value)
    {
        Ui.ClickThrough(form, button, dialog =>
        {
            Ui.Type(dialog, field, value);
            Ui.Click(dialog, "BtnOk");
        });
    }

    [Fact]
    public void EditorEditsTheFoldTablesAndOkSavesThem()
    {
        Ui.OnNextDialog(form =>
        {
            Assert.Equal(new[] { "S235", "304L" }, Ui.All<TreeView>(form).Single().Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "2 mm", "3 mm" }, Node(form, "S235").Nodes.Cast<TreeNode>().Select(n => n.Text));
            Select(form, "S235", "2 mm");
            // Adding an angle is disabled while the table is empty.
            Assert.False(Ui.Named<Button>(form, "BtnAddAngle").Enabled);   // nothing to fill yet

            // The value dialog flags an angle outside 0..180 when the field is left.
            Ui.ClickThrough(form, "BtnAddFactorDataValue", dialog =>
            {
                Ui.Type(dialog, "Angle", "200");
                Ui.Leave(dialog, "Angle");
                // The error text is read through the dialog's private DxErrorProvider field, using
                // reflection, after Leave has raised Validating.
                var errors = Ui.All<Control>(dialog).Where(c => c.Name == "Angle").Select(c => ((DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider)dialog.GetType().GetField("DxErrorProvider", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog)).GetError(c));
                Assert.NotEqual("", errors.Single());
                Ui.Type(dialog, "Angle", "90");
                Ui.Type(dialog, "Radius", "10");
                Ui.Type(dialog, "FactorValue", "0.4");
                Ui.Click(dialog, "BtnOk");
            });
            Assert.Equal(1, Ui.Grid(form).RowCount);
            // A second value at 90/10 is refused, so the row keeps 0.4.
            AddValue(form, "90", "10", "0.7");                             // same angle and radius: refused
            Assert.Equal(0.4, (double)Ui.Grid(form).GetRowCellValue(0, "FactorValue"));
            Assert.Equal(1, Ui.Grid(form).RowCount);

            AddOne(form, "BtnAddAngle", "Angle", "45");
            AddOne(form, "BtnAddRadius", "Radius", "20");
            // One value at 90/10, plus angle 45 and radius 20, fills a 2×2 grid: 4 rows.
            Assert.Equal(4, Ui.Grid(form).RowCount);

            // Values are shown and edited in the chosen meaning; the table keeps K-ANSI.
            Ui.Pick(form, "FactorValueType", (long)BendFactorMethod.IntDim);
            Assert.Equal(BendFactorConverter.FromKAnsi(90, 10, 0.4, 2, BendFactorMethod.IntDim), (double)Ui.Grid(form).GetRowCellValue(Row(form, 90, 10), "FactorValue"), 9);
            // This 1.5 is in IntDim; it is saved as ToKAnsi with the 2 mm thickness.
            Ui.Grid(form).SetRowCellValue(Row(form, 90, 10), "FactorValue", 1.5);

            Ui.SelectRow(form, Row(form, 45, 20));
            Ui.Click(form, "BtnRemoveFactorData");
            // Removing 45/20 leaves 3 rows, the count checked on disk below.
            Assert.Equal(3, Ui.Grid(form).RowCount);

            // At quality level the dialog asks for the thickness the value goes to.
            Select(form, "S235");
            AddValue(form, "60", "15", "2", "S235_3");
            // At quality level the grid lists the values of every thickness: the 3 rows of 2 mm
            // plus the new 3 mm row.
            Assert.Equal(4, Ui.Grid(form).RowCount);
            Ui.Click(form, "BtnOk");
        });
        // Rethrow must follow, since assertion failures in the form are collected rather than
        // thrown.
        bool ok = new TubeFoldTableEditor().ShowEditor(true);
        Ui.Rethrow();
        Assert.True(ok);

        ITubeFoldMaterialTable thin = Saved("S235", 2);
        Assert.Equal(3, thin.FactorValueList.Count());
        Assert.False(thin.ExistFactorValue(45, 20));
        Assert.Equal(BendFactorConverter.ToKAnsi(90, 10, 1.5, 2, BendFactorMethod.IntDim), thin.GetFactorValue(90, 10), 9);
        Assert.Equal(BendFactorConverter.ToKAnsi(60, 15, 2, 3, BendFactorMethod.IntDim), Saved("S235", 3).GetFactorValue(60, 15), 9);
    }

    [Fact]
    public void OkWithAnAngleOutside0To180KeepsTheValueDialogOpen()
    {
        Ui.OnNextDialog(form =>
        {
            Select(form, "S235", "2 mm");
            Ui.ClickThrough(form, "BtnAddFactorDataValue", dialog =>
            {
                Ui.Type(dialog, "Angle", "200");
                Ui.Type(dialog, "Radius", "10");
                Ui.Type(dialog, "FactorValue", "0.4");
                Ui.Leave(dialog, "Angle");
                Ui.Click(dialog, "BtnOk");
                // OK is not accepted while the angle is invalid.
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
            });
            // No row was added by the refused dialog.
            Assert.Equal(0, Ui.Grid(form).RowCount);
            Ui.Click(form, "BtnCancel");
        });
        new TubeFoldTableEditor().ShowEditor();
        Ui.Rethrow();
    }

    [Fact]
    public void CancelSavesNothing()
    {
        Ui.OnNextDialog(form =>
        {
            Select(form, "304L", "1.5 mm");
            AddValue(form, "90", "10", "0.4");
            Assert.Equal(1, Ui.Grid(form).RowCount);
            Ui.Click(form, "BtnCancel");
        });
        bool ok = new TubeFoldTableEditor().ShowEditor();
        Ui.Rethrow();
        Assert.False(ok);
        // After Cancel, no file exists for 304L 1.5.
        Assert.False(File.Exists(TableFile("304L_1.5")));
    }

    [Fact]
    public void ImperialShowsLengthValuedMeaningsInInches()
    {
        File.WriteAllText(Path.Combine(_Root, "Aph.ini"), "[Common\\Converters]\nSystem=Imperial\n");
        // The table is saved before the editor opens, so the editor finds one row at 90/10.
        ITubeFoldMaterialTable table = Saved("S235", 2);
        table.SetFactorValue(90, 10, 0.4);
        table.Save();
        // MedDim is length-valued, so under Imperial the grid shows the millimetre value divided
        // by 25.4.
        double inches = BendFactorConverter.FromKAnsi(90, 10, 0.4, 2, BendFactorMethod.MedDim) / 25.4;
        Ui.OnNextDialog(form =>
        {
            // The first child node is taken because its label is in inches, not "2 mm".
            Ui.All<TreeView>(form).Single().SelectedNode = Node(form, "S235").Nodes[0];   // 2 mm, shown in inches
            Ui.Pick(form, "FactorValueType", (long)BendFactorMethod.MedDim);
            Assert.Equal(inches, (double)Ui.Grid(form).GetRowCellValue(0, "FactorValue"), 9);
            Ui.Grid(form).SetRowCellValue(0, "FactorValue", 0.1);
            Ui.Click(form, "BtnOk");
        });
        bool ok = new TubeFoldTableEditor().ShowEditor();
        Ui.Rethrow();
        Assert.True(ok);
        // 0.1 in is 2.54 mm, the value converted back to K-ANSI.
        Assert.Equal(BendFactorConverter.ToKAnsi(90, 10, 2.54, 2, BendFactorMethod.MedDim), Saved("S235", 2).GetFactorValue(90, 10), 9);
    }
}

/*
 * Checks the multi-dimensional parameter editor, the field and parameter description editors, the
 * list editor dialog, and the rules FieldDescription keeps. Dim and TableParameter are minimal
 * fakes: dimensions that carry only a caption and an all-values flag, and a parameter that stores
 * values by its first two dimensions in a public dictionary. This lets a test set a value before
 * the editor opens and read back what the editor wrote. Editors are read through their grid view
 * inside a Ui.Host block. Rows and cells are found by column field names such as D1, D2 and the
 * parameter key P.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Solrozo.BaseUI.BaseListEditor;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.DescriptionEditor;
using Solrozo.NetKernel.UnitConverters;
using Xunit;

public class Dim : IDimension
{
    public Dim(string caption) { Caption = caption; }
    public string Caption { get; }
    public string SubCaption => "";
    public bool AllValues { get; set; }
}

public class TableParameter : MultiDimensionalParameter<Dim, Dim, Dim, Dim>
{
    /// <summary>
    /// Values are keyed only by the first two dimensions. The third and fourth are ignored, so
    /// every combination of them shares one value.
    /// </summary>
    public readonly Dictionary<Tuple<Dim, Dim>, double> Values = new Dictionary<Tuple<Dim, Dim>, double>();
    public TableParameter(IUnitSystem unitSystem)
        : base("P", "Pressure", new MultiDimensionalDoubleParameterType(unitSystem.UnitManager, null)) { }
    /// <summary>
    /// A combination that was never set reads as 0.0 instead of failing.
    /// </summary>
    public override object GetValue(Dim d1, Dim d2, Dim d3, Dim d4) { double v; return Values.TryGetValue(Tuple.Create(d1, d2), out v) ? v : 0.0; }
    public override void SetValue(Dim d1, Dim d2, Dim d3, Dim d4, object v) { Values[Tuple.Create(d1, d2)] = Convert.ToDouble(v); }
}

public class TableEditor : MultiDimensionalParameterEditor<Dim, Dim, Dim, Dim> { }

public class EditorTests
{
    [Fact]
    public void MultiDimensionalParameterEditorShowsAndWritesEachCombination()
    {
        // Two row dimensions and two column dimensions make 2 × 2 = 4 combinations, which is the
        // row count asserted below.
        Dim a = new Dim("a"), b = new Dim("b"), x = new Dim("x"), y = new Dim("y"), all = new Dim("all") { AllValues = true };
        var parameter = new TableParameter(GridEditorTests.UnitSystem("METRIC"));
        parameter.Values[Tuple.Create(b, y)] = 4.5;
        var editor = new TableEditor();
        editor.Init("Row", false, null, new[] { a, b }, "Column", false, null, new[] { x, y }, null, false, null, null, null, false, null, null,
            new[] { parameter }, GraphicDimensionType.Line, GraphicDimensionType.ComboBox, GraphicDimensionType.Page, null, all, null, null);
        using (Ui.Host(editor))
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Ui.Find<DevExpress.XtraGrid.GridControl>(editor).MainView;
            // With the first dimension typed Line, all four row and column pairs are listed as
            // rows.
            Assert.Equal(4, view.DataRowCount);
            // Rows are found by their cell values rather than by a fixed handle, so the test does
            // not depend on the grid's row order.
            int handle = Enumerable.Range(0, 4).Select(view.GetVisibleRowHandle)
                .First(h => view.GetRowCellValue(h, "D1") == b && view.GetRowCellValue(h, "D2") == y);
            Assert.Equal(4.5, view.GetRowCellValue(handle, "P"));
            // Writing the cell reaches SetValue, so the fake's dictionary shows the new value.
            view.SetRowCellValue(handle, view.Columns["P"], 6.0);
            Assert.Equal(6.0, parameter.Values[Tuple.Create(b, y)]);
        }
    }

    [Fact]
    public void MultiDimensionalParameterEditorShowsALineDimensionAndPagesThroughAPageDimension()
    {
        Dim a = new Dim("a"), b = new Dim("b"), x = new Dim("x"), y = new Dim("y"), all = new Dim("all") { AllValues = true };
        var parameter = new TableParameter(GridEditorTests.UnitSystem("METRIC"));
        parameter.Values[Tuple.Create(b, y)] = 4.5;
        var lines = new TableEditor();
        lines.Init("Row", false, null, new[] { a, b }, "Column", false, null, new[] { x, y }, null, false, null, null, null, false, null, null,
            new[] { parameter }, GraphicDimensionType.Line, GraphicDimensionType.ComboBox, GraphicDimensionType.Page, null, all, null, null);
        using (Ui.Host(lines))
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Ui.Find<DevExpress.XtraGrid.GridControl>(lines).MainView;
            // With the first dimension typed Line, the CaptionD2 column is shown.
            Assert.True(view.Columns["CaptionD2"].Visible);
        }

        var pages = new TableEditor();
        // The setup is the same, but the first dimension is typed Page, so its values become tab
        // pages.
        pages.Init("Row", false, null, new[] { a, b }, "Column", false, null, new[] { x, y }, null, false, null, null, null, false, null, null,
            new[] { parameter }, GraphicDimensionType.Page, GraphicDimensionType.ComboBox, GraphicDimensionType.Page, null, all, null, null);
        using (Ui.Host(pages))
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Ui.Find<DevExpress.XtraGrid.GridControl>(pages).MainView;
            var tabs = Ui.Find<DevExpress.XtraTab.XtraTabControl>(pages);
            Assert.NotNull(tabs);
            // Tab 1 selects the second row value, b. Only its two column combinations remain as
            // rows, and b with y still reads 4.5.
            tabs.SelectedTabPageIndex = 1;
            Assert.Equal(2, view.DataRowCount);
            int handle = Enumerable.Range(0, 2).Select(view.GetVisibleRowHandle).First(h => view.GetRowCellValue(h, "D1") == b);
            Assert.Same(y, view.GetRowCellValue(handle, "D2"));
            Assert.Equal(4.5, view.GetRowCellValue(handle, "P"));
        }
    }

    [Fact]
    public void FieldDescriptionEditorAddsAndDeletesFields()
    {
        var unitSystem = GridEditorTests.UnitSystem("METRIC");
        var existing = new FieldDescription(unitSystem, false) { Name = "Width", Key = "WIDTH" };
        var editor = new FieldDescriptionEditor();
        editor.Init(unitSystem, new KeyValuePair<string, KeyValuePair<string, string>>[0], null, new[] { existing }, null, false);
        using (Ui.Host(editor))
        {
            // Ajouter appends a new field after the existing one and marks it ToCreate.
            UiActions.Click(editor, "Ajouter");
            Assert.Equal(2, editor.FieldDescriptionList.Count());
            Assert.True(editor.FieldDescriptionList.Last().ToCreate);

            var grid = Ui.Find<GridListEditor>(editor);
            // The existing field is selected before Supprimer, so it is the one recorded for
            // deletion.
            grid.SelectItem(existing);
            UiActions.Click(editor, "Supprimer");
            Assert.Equal(new IFieldDescription[] { existing }, editor.FieldDescriptionDeleteList.ToArray());
        }
    }

    [Fact]
    public void ParameterDescriptionEditorRejectsDuplicateKeys()
    {
        var unitSystem = GridEditorTests.UnitSystem("METRIC");
        var editor = new ParameterDescriptionEditor();
        editor.Init(unitSystem, new KeyValuePair<string, KeyValuePair<string, string>>[0], null,
            new[] { new ParameterDescription(unitSystem, false) { Name = "Speed", Key = "SPEED" } });
        using (Ui.Host(editor))
        {
            // The single starting entry is valid.
            Assert.True(editor.IsValid());
            UiActions.Click(editor, "Ajouter");
            var added = (ParameterDescription)editor.ParameterDescriptionList.Last();
            added.Name = "Speed 2";
            // Giving the new entry the existing key SPEED makes the editor invalid until the key
            // is changed to a unique one.
            added.Key = "SPEED";
            Assert.False(editor.IsValid());
            added.Key = "SPEED2";
            Assert.True(editor.IsValid());
        }
    }

    [Fact]
    public void ListEditorClosesWithOkOnlyWhenTheGridIsValid()
    {
        var editor = new ListEditor();
        editor.Init("Parts");
        editor.Grid.SetDataSource(GridEditorTests.Parts(), null);
        // With valid data, Ok closes the dialog and ShowDialog returns true.
        Assert.True(UiActions.Answer(editor.ShowDialog, form => UiActions.Click(form, "Ok")));

        editor = new ListEditor();
        editor.Init("Parts");
        editor.Grid.ShowErrorMessage = true;
        editor.Grid.SetDataSource(GridEditorTests.Parts(), null);
        editor.Grid.SetErrorMessage("Name missing");
        // Once an error message is set, Ok leaves the form visible. The dialog closes only through
        // Annuler and then returns false.
        Assert.False(UiActions.Answer(editor.ShowDialog, form => { UiActions.Click(form, "Ok"); Assert.True(form.Visible); UiActions.Click(form, "Annuler"); }));
    }

    [Fact]
    public void FieldDescriptionKeepsItsSettingsConsistentAndChecksThem()
    {
        var field = new FieldDescription(GridEditorTests.UnitSystem("METRIC"), true) { Name = "Width", Key = "WIDTH" };
        // A key starting with a digit and a blank name are both refused with ArgumentException,
        // and the previous key is kept.
        Assert.Throws<ArgumentException>(() => field.Key = "1WIDTH");
        Assert.Throws<ArgumentException>(() => field.Name = " ");
        Assert.Equal("WIDTH", field.Key);

        // Setting a unit converter key switches the field type to Double.
        field.UnitConverterKey = "LENGTH";
        Assert.Equal(FieldDescriptionType.Double, field.FieldDescriptionType);
        field.MinValue = 10.0;
        // A minimum above the maximum makes the field invalid. Raising the maximum to 20 makes it
        // valid again.
        field.MaxValue = 5.0;
        Assert.False(field.Valid);
        field.MaxValue = 20.0;
        // A default given as text is converted to the field's type, so "12" becomes 12.0.
        field.DefaultValue = "12";
        Assert.True(field.Valid);
        Assert.Equal(12.0, field.DefaultValue);

        // Switching to Int clears the unit converter key and resets the default to 0 as a long.
        field.FieldDescriptionType = FieldDescriptionType.Int;
        Assert.Null(field.UnitConverterKey);
        Assert.Equal(0L, field.DefaultValue);
    }
}

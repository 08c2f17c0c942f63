/*
 * Checks the grid-based editors that build their columns from GridEditor attributes on the item
 * type. The tests cover captions with display units, check and lookup editors, hidden and
 * read-only columns, selection, refusal of badly typed values, clipboard copy and paste in display
 * units, deletion through a caller's BindingSource, custom field columns and error messages. Part
 * and Cut are attributed item types. ThicknessField is a one-field host that serves as custom
 * field, manager, map and value source at once. UnitSystem and Parts are shared with the other
 * test classes. METRIC shows lengths in mm and IMPERIAL in inches, and Parts returns three fresh
 * parts whose lengths are 1, 2 and 3 inches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Solrozo.BaseUI.Component;
using Solrozo.NetKernel.CustomField;
using Solrozo.NetKernel.UnitConverters;
using Xunit;

public enum Shape : long { Round = 0, Square = 1 }

public class Part
{
    [GridEditor(null, "Test", "1", "Name", null)]
    public string Name { get; set; }

    [GridEditor(null, EditorFieldType.SelectBox, "Test", "2", "Use", null)]
    public bool Use { get; set; }

    /// <summary>
    /// LENGTH is the unit converter key, which gives the column caption its unit, such as (in) or
    /// (mm).
    /// </summary>
    [GridEditor("LENGTH", EditorFieldType.Textbox, "Test", "3", "Length", null)]
    public double Length { get; set; }

    [GridEditor(null, EditorFieldType.LongLookUp, "Test", "4", "Shape", null)]
    public Shape Shape { get; set; }

    /// <summary>
    /// The two flags after the caption make Code read-only here and hide Secret below, as the first
    /// grid test asserts.
    /// </summary>
    [GridEditor(null, "Test", "5", "Code", true, false, null)]
    public string Code { get; set; }

    [GridEditor(null, "Test", "6", "Secret", false, true, null)]
    public string Secret { get; set; }

    [GridEditor(null, EditorFieldType.RankBox, "Test", "7", "Rank", null)]
    public int Rank { get; set; }
}

public class Cut
{
    [GridEditor(null, "Test", "1", "Name", null)]
    public string Name { get; set; }

    [GridEditor("LENGTH", EditorFieldType.Textbox, "Test", "3", "Length", null)]
    public double Length { get; set; }
}

/// <summary>A host with one custom field, the length at double position 0, keeping the value of one row.</summary>
class ThicknessField : ICustomField, ICustomFieldManager, ICustomFieldMap, ICustomFieldSource
{
    /// <summary>
    /// Holds the one row's value. The grid writes it through SetCustomFieldValue and reads it back
    /// through GetCustomFieldValue.
    /// </summary>
    public object Value;
    public CustomFieldType CustomFieldType => CustomFieldType.Double;
    public string Key => "THICKNESS";
    public string Name => Key;
    public string Caption => "Thickness";
    public IUnitSystemConverter UnitSystemConverter => null;
    public string UnitSystemConverterKey => "LENGTH";
    public object DefaultValue => null;
    public int Position => 0;
    public int Width => 90;
    public ICustomFieldMap CustomFieldMap => this;
    public IEnumerable<Tuple<long, string>> GetLookupDisplayData(ICustomField field) => new Tuple<long, string>[0];
    public long CustomFieldCount => 1;
    public bool ExistCustomField => true;
    /// <summary>
    /// Only the data string DOUBLE|0 is visible, so every other custom column stays hidden.
    /// </summary>
    public bool IsVisible(string data) => data == "DOUBLE|0";
    public string GetCaption(string data, string caption) => IsVisible(data) ? Caption : caption;
    public string GetUnitSystemConverterKey(string data) => IsVisible(data) ? UnitSystemConverterKey : null;
    /// <summary>
    /// Double0 is the name of that slot's property on the row object.
    /// </summary>
    public ICustomField GetFieldByPropertyName(string name) => name == "Double0" ? this : null;
    public ICustomField GetFieldByKey(string key) => key == Key ? this : null;
    public ICustomField GetFieldByPosition(CustomFieldType type, int position) => type == CustomFieldType && position == 0 ? this : null;
    /// <summary>
    /// Value is returned whichever field is asked for, since the host has only one.
    /// </summary>
    public object GetCustomFieldValue(ICustomField field) => Value;
    public void SetCustomFieldValue(ICustomField field, object value) { Value = value; }
}

public class GridEditorTests
{
    /// <summary>
    /// Each call creates its own UnitManager to look the key up.
    /// </summary>
    internal static IUnitSystem UnitSystem(string key)
    {
        IUnitSystem unitSystem;
        new UnitManager().TryGetUnitSystem(key, out unitSystem);
        return unitSystem;
    }

    /// <summary>
    /// Returns a new list on each call, so a test may change the parts without affecting other
    /// tests.
    /// </summary>
    internal static BindingList<Part> Parts()
    {
        return new BindingList<Part>
        {
            new Part { Name = "a", Length = 25.4, Shape = Shape.Square, Code = "A1", Rank = 1 },
            new Part { Name = "b", Length = 50.8, Shape = Shape.Round, Code = "B1", Rank = 2 },
            new Part { Name = "c", Length = 76.2, Shape = Shape.Round, Code = "C1", Rank = 3 },
        };
    }

    [Fact]
    public void GridListEditorBuildsColumnsFromAttributes()
    {
        var lookups = 0;
        var editor = new GridListEditor { ShowAllSelectButton = true, ShowRankingButton = true };
        // The handler counts its calls. Part has one LongLookUp column, so it runs exactly once.
        editor.LongLookupDataRequired += (s, e) => { lookups++; e.DataList = new[] { new System.Collections.Generic.KeyValuePair<long, string>(0, "Round"), new System.Collections.Generic.KeyValuePair<long, string>(1, "Square") }.ToList(); };
        editor.AddItem += (s, e) => { };
        var parts = Parts();
        // IMPERIAL makes the Length caption read in inches.
        editor.SetDataSource(parts, UnitSystem("IMPERIAL"));

        Assert.Equal("Length (in)", editor.GetColumn("Length").Caption);
        Assert.Equal("Name", editor.GetColumn("Name").Caption);
        Assert.IsType<RepositoryItemCheckEdit>(editor.GetColumn("Use").ColumnEdit);
        Assert.IsType<RepositoryItemLookUpEdit>(editor.GetColumn("Shape").ColumnEdit);
        Assert.Equal(1, lookups);
        Assert.False(editor.GetColumn("Secret").Visible);
        Assert.True(editor.GetColumn("Code").OptionsColumn.ReadOnly);

        var selections = 0;
        // The handler is subscribed after SetDataSource, so only the explicit selection below is
        // counted.
        editor.SelectionChanged += (s, e) => selections++;
        editor.SelectItem(parts[1]);
        Assert.Equal(new[] { parts[1] }, editor.GetSelectedItemList<Part>().ToArray());
        Assert.True(selections > 0);
    }

    [Fact]
    public void GridListEditorRefusesATextInANumberCellAndLetsTheUserCorrectIt()
    {
        var parts = Parts();
        var editor = new GridListEditor();
        editor.SetDataSource(parts, UnitSystem("METRIC"));
        using (Ui.Host(editor))
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)editor.ImplementComponent.MainView;
            view.FocusedColumn = view.Columns["Length"];
            view.ShowEditor();
            // A non-number is refused: the part keeps 25.4 and the editor stays open with an error
            // text.
            view.ActiveEditor.Text = "abc";
            view.CloseEditor();
            Assert.Equal(25.4, parts[0].Length);
            Assert.NotEmpty(view.ActiveEditor.ErrorText);
            // A valid value closes the editor and is stored. METRIC displays mm, so 30 is stored
            // as 30.
            view.ActiveEditor.Text = "30";
            view.CloseEditor();
            Assert.Null(view.ActiveEditor);
            Assert.Equal(30, parts[0].Length, 6);
        }
    }

    [Fact]
    public void GridListEditorCopiesAndPastesRowsInDisplayUnits()
    {
        var cuts = new BindingList<Cut> { new Cut { Name = "a", Length = 25.4 }, new Cut { Name = "b", Length = 50.8 } };
        var editor = new GridListEditor { MultiSelect = true };
        editor.SetDataSource(cuts, UnitSystem("IMPERIAL"));
        var view = (DevExpress.XtraGrid.Views.Grid.GridView)editor.ImplementComponent.MainView;
        editor.SelectItem(cuts[0]);
        Assert.True(Solrozo.BaseUI.Utils.ClipboardHelper.CopyToClipboard(editor, view, false));
        // Copied cells are tab separated, and the length is shown in inches, so 25.4 mm appears as
        // 1.0000.
        Assert.Equal("a\t1.0000", Clipboard.GetText().TrimEnd('\r', '\n'));
        // Pasting 3 inches stores 76.2 mm into the selected second row.
        Clipboard.SetText("c\t3");
        editor.SelectItem(cuts[1]);
        Assert.True(Solrozo.BaseUI.Utils.ClipboardHelper.PasteFromClipboard(editor, view));
        Assert.Equal("c", cuts[1].Name);
        Assert.Equal(76.2, cuts[1].Length, 6);
    }

    [Fact]
    public void GridListEditorBoundToTheCallersBindingSourceSelectsAndDeletesRows()
    {
        var parts = Parts();
        var editor = new GridListEditor();
        editor.AddItem += (s, e) => { };
        using (var source = new BindingSource { DataSource = parts })
        {
            // The editor works on the caller's source, so deleting through it removes the part
            // from the caller's list.
            editor.SetBindingSource<Part>(source, UnitSystem("METRIC"));
            using (Ui.Host(editor))
            {
                editor.SelectItem(parts[1]);
                Assert.Equal(new[] { parts[1] }, editor.GetSelectedItemList<Part>().ToArray());
                UiActions.Click(editor, "Supprimer");
                Assert.Equal(new[] { "a", "c" }, parts.Select(p => p.Name).ToArray());
            }
        }
    }

    [Fact]
    public void GridListEditorPastesShortRowsAndRefusesAnEmptyClipboard()
    {
        var cuts = new BindingList<Cut> { new Cut { Name = "a", Length = 25.4 }, new Cut { Name = "b", Length = 50.8 } };
        var editor = new GridListEditor { MultiSelect = true };
        editor.SetDataSource(cuts, UnitSystem("IMPERIAL"));
        var view = (DevExpress.XtraGrid.Views.Grid.GridView)editor.ImplementComponent.MainView;
        editor.SelectItem(cuts[0]);
        // The true argument adds cuts[1] to the selection, and the assertions below show that both
        // rows receive a pasted line.
        editor.SelectItem(cuts[1], true);
        // The second line has only a name. The first row gets c and 3 inches (76.2 mm), while the
        // second row gets name d and keeps its length of 50.8.
        Clipboard.SetText("c\t3\r\nd");
        Assert.True(Solrozo.BaseUI.Utils.ClipboardHelper.PasteFromClipboard(editor, view));
        Assert.Equal(new[] { "c", "d" }, cuts.Select(c => c.Name).ToArray());
        Assert.Equal(76.2, cuts[0].Length, 6);
        Assert.Equal(50.8, cuts[1].Length, 6);
        // A clipboard holding only a line break pastes nothing, returns false and leaves the rows
        // untouched.
        Clipboard.SetText("\r\n");
        Assert.False(Solrozo.BaseUI.Utils.ClipboardHelper.PasteFromClipboard(editor, view));
        Assert.Equal(new[] { "c", "d" }, cuts.Select(c => c.Name).ToArray());
    }
}

public class CustomFieldTests
{
    [Fact]
    public void CustomFieldsBecomeColumnsWhoseValuesTheHostKeeps()
    {
        var host = new ThicknessField();
        var editor = new GridListEditor();
        // The setter object is not kept. The assertions below show that creating it is enough for
        // the editor to use the host's custom fields.
        new GridListEditorCustomFieldEventSetter<GridListEditorCustomizableFieldObject>(editor, host, true);
        editor.SetDataSource(new BindingList<GridListEditorCustomizableFieldObject> { new GridListEditorCustomizableFieldObject(host, host) }, GridEditorTests.UnitSystem("IMPERIAL"));

        // The host's caption gets the imperial unit through the LENGTH key it maps.
        Assert.Equal("Thickness (in)", editor.GetColumn("Double0").Caption);
        Assert.True(editor.GetColumn("Double0").Visible);
        // Only the slot the host maps is visible.
        Assert.False(editor.GetColumn("Double1").Visible);
        Assert.False(editor.GetColumn("String0").Visible);
        var view = (DevExpress.XtraGrid.Views.Grid.GridView)editor.ImplementComponent.MainView;
        // A value set in the grid lands in the host's Value.
        view.SetRowCellValue(0, view.Columns["Double0"], 25.4);
        Assert.Equal(25.4, host.Value);
    }

    [Fact]
    public void GridWithAutoColumnWidthWorksWithoutCustomFields()
    {
        var editor = new GridListEditor { ColumnAutoWidth = true };
        // A null host is accepted: the grid still builds its normal columns and keeps its auto
        // width.
        new GridListEditorCustomFieldEventSetter<GridListEditorCustomizableFieldObject>(editor, null, true);
        editor.SetDataSource(GridEditorTests.Parts(), GridEditorTests.UnitSystem("METRIC"));
        Assert.True(editor.ColumnAutoWidth);
        Assert.Equal("Length (mm)", editor.GetColumn("Length").Caption);
    }
}

public class CardAndLayoutEditorTests
{
    [Fact]
    public void CardAndLayoutEditorsShowTheAttributedList()
    {
        // The card and layout editors get the same checks. The two branches differ only in the
        // concrete type through which the same members are called.
        foreach (Control editor in new Control[] { new GridCardEditor(), new GridLayoutEditor() })
        {
            var parts = GridEditorTests.Parts();
            var lookups = 0;
            if (editor is GridCardEditor card)
            {
                card.LongLookupDataRequired += (s, e) => { lookups++; e.DataList = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<long, string>>(); };
                card.SetDataSource(parts, GridEditorTests.UnitSystem("METRIC"));
                card.SelectItem(parts[2]);
                Assert.Equal(new[] { parts[2] }, card.GetSelectedItemList<Part>().ToArray());
                Assert.Equal(parts, card.GetVisibleItemList<Part>().ToList());
            }
            else
            {
                var layout = (GridLayoutEditor)editor;
                layout.LongLookupDataRequired += (s, e) => { lookups++; e.DataList = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<long, string>>(); };
                layout.SetDataSource(parts, GridEditorTests.UnitSystem("METRIC"));
                layout.SelectItem(parts[2]);
                Assert.Equal(new[] { parts[2] }, layout.GetSelectedItemList<Part>().ToArray());
                Assert.Equal(parts, layout.GetVisibleItemList<Part>().ToList());
            }
            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)Ui.Find<DevExpress.XtraGrid.GridControl>(editor).MainView;
            // Both editors add the METRIC unit to the Length caption and use a check editor for
            // the bool column.
            Assert.Equal("Length (mm)", view.Columns["Length"].Caption);
            Assert.IsType<RepositoryItemCheckEdit>(view.Columns["Use"].ColumnEdit);
            // The lookup data is requested once per editor, for Part's single LongLookUp column.
            Assert.Equal(1, lookups);
        }
    }

    [Fact]
    public void AnErrorMessageShowsWithoutAnyButton()
    {
        foreach (Control editor in new Control[] { new GridListEditor(), new GridCardEditor(), new GridLayoutEditor() })
        {
            // Each editor type is set up the same way: error display on, the parts bound with a
            // null unit system, then the message set.
            if (editor is GridListEditor list) { list.ShowErrorMessage = true; list.SetDataSource(GridEditorTests.Parts(), null); list.SetErrorMessage("Name missing"); }
            else if (editor is GridCardEditor card) { card.ShowErrorMessage = true; card.SetDataSource(GridEditorTests.Parts(), null); card.SetErrorMessage("Name missing"); }
            else { var layout = (GridLayoutEditor)editor; layout.ShowErrorMessage = true; layout.SetDataSource(GridEditorTests.Parts(), null); layout.SetErrorMessage("Name missing"); }
            using (Ui.Host(editor))
            {
                // The message is found by its text among all the editor's child controls.
                var message = UiActions.All<Control>(editor).First(c => c.Text == "Name missing");
                Assert.True(message.Visible, editor.GetType().Name);
                // The container two levels above the message must have a height, so the message is
                // not laid out in an area of zero height.
                Assert.True(message.Parent.Parent.Height > 0, editor.GetType().Name);
            }
        }
    }
}

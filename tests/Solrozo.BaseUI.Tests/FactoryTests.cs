/*
 * Checks the editor-building helpers of FieldPanelEx and ControlFactory. They cover editors bound
 * to a plain object's properties, unit conversion between stored value and displayed text, refusal
 * of an emptied number, and chains of linked lookup selectors whose choices depend on the value
 * above. Bar, Choice and Cut4 are plain property holders that the editors write into, so each
 * assertion reads the bound object directly after an editor's value is set. Entry and Entries
 * build lookup entries as a key with a name and an empty second string. Rows counts a lookup's
 * choices through its DataTable source.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Solrozo.BaseUI.Factory;
using DevExpress.XtraEditors;
using Solrozo.BaseUI.Component;
using Solrozo.NetKernel.UnitConverters;
using Xunit;

public class Bar
{
    public double Length { get; set; }
    public bool Active { get; set; }
}

public class Choice
{
    public long Material { get; set; }
    public long Grade { get; set; }
}

public class Cut4
{
    public long Material { get; set; }
    public long Grade { get; set; }
    public long Thickness { get; set; }
    public long Gas { get; set; }
}

public class FactoryTests
{
    /// <summary>
    /// Pairs the key with its name and an empty second string.
    /// </summary>
    static KeyValuePair<long, KeyValuePair<string, string>> Entry(long key, string name) =>
        new KeyValuePair<long, KeyValuePair<string, string>>(key, new KeyValuePair<string, string>(name, ""));

    [Fact]
    public void LinkedEnumSelectorOffersTheChoicesOfTheMainValue()
    {
        var choice = new Choice();
        // Material 0 offers one grade and material 1 offers two. The assertions below show that
        // the first grade in a list is picked when the material changes.
        var grades = new Dictionary<long, IEnumerable<KeyValuePair<long, KeyValuePair<string, string>>>> { [0] = new[] { Entry(10, "S235") }, [1] = new[] { Entry(20, "Al5083"), Entry(21, "Al6082") } };
        var panel = new FieldPanelEx();
        panel.Init(choice, null, null);
        // Item1 is the material selector and Item2 the grade selector it drives.
        var items = panel.AddCustomLabeledLinkedEnumSelector(new[] { Entry(0, "Steel"), Entry(1, "Aluminium") }, false, grades, false, "m", "Material", "Material", "g", "Grade", "Grade");
        using (Ui.Host(panel))
        {
            ((LookUpEdit)items.Item1.Control).EditValue = 1L;
            Assert.Equal(1L, choice.Material);
            Assert.Equal(20L, choice.Grade);
            // The grade lookup now lists the two grades of material 1.
            Assert.Equal(2, ((System.Data.DataTable)((LookUpEdit)items.Item2.Control).Properties.DataSource).Rows.Count);
        }
    }

    [Fact]
    public void FieldPanelExBindsEditorsWithUnitConversion()
    {
        var bar = new Bar { Length = 25.4 };
        var panel = new FieldPanelEx();
        panel.Init(bar, null, null);
        // The imperial LENGTH converter shows stored millimetres as inches. A stored 25.4 displays
        // as 1.0000, and a typed 2 is stored as 50.8.
        var converter = UnitManager.GetUnitSystemConverter(GridEditorTests.UnitSystem("IMPERIAL"), "LENGTH");
        var lengthItem = panel.AddCustomLabeledTextBox("len", "Length", "Length", converter);
        var activeItem = panel.AddCustomLabeledCheckBox("act", "Active", "Active");
        using (Ui.Host(panel))
        {
            // The unit of the converter is appended to the caption.
            Assert.Equal("Length (in)", lengthItem.Text);
            var edit = (DevExpress.XtraEditors.TextEdit)lengthItem.Control;
            Assert.Equal("1.0000", edit.Text);
            edit.Text = "2";
            Assert.Equal(50.8, bar.Length, 6);
            ((DevExpress.XtraEditors.CheckEdit)activeItem.Control).Checked = true;
            Assert.True(bar.Active);
        }
    }

    [Fact]
    public void AnEmptiedNumberFieldIsRefusedInPlace()
    {
        var bar = new Bar { Length = 25.4 };
        var panel = new FieldPanelEx();
        panel.Init(bar, null, null);
        var edit = (TextEdit)panel.AddCustomLabeledTextBox("len", "Length", "Length", null).Control;
        using (Ui.Host(panel))
        {
            // Empty text is refused: the bound value stays 25.4 and the editor shows an error text
            // until a valid number is typed.
            edit.Text = "";
            Assert.Equal(25.4, bar.Length);
            Assert.NotEmpty(edit.ErrorText);
            edit.Text = "3";
            Assert.Equal(3, bar.Length);
            Assert.Empty(edit.ErrorText);
        }
    }

    /// <summary>
    /// Each key is also its own display name.
    /// </summary>
    static KeyValuePair<long, KeyValuePair<string, string>>[] Entries(params long[] keys) => keys.Select(k => Entry(k, k.ToString())).ToArray();

    static int Rows(Control edit) => ((System.Data.DataTable)((LookUpEdit)edit).Properties.DataSource).Rows.Count;

    [Fact]
    public void LinkedEnumSelectorsBuiltBeforeTheyAreShownFollowTheUsersChoice()
    {
        // Grades are listed per material, thicknesses per material and grade pair, and gases per
        // material with a grade and thickness pair. Each level is looked up by all the values
        // above it.
        var grades = new Dictionary<long, IEnumerable<KeyValuePair<long, KeyValuePair<string, string>>>> { [0] = Entries(10), [1] = Entries(20, 21) };
        var thicknesses = new Dictionary<KeyValuePair<long, long>, IEnumerable<KeyValuePair<long, KeyValuePair<string, string>>>>
        {
            [new KeyValuePair<long, long>(0, 10)] = Entries(100), [new KeyValuePair<long, long>(1, 20)] = Entries(200, 201), [new KeyValuePair<long, long>(1, 21)] = Entries(210),
        };
        var gases = new Dictionary<KeyValuePair<long, KeyValuePair<long, long>>, IEnumerable<KeyValuePair<long, KeyValuePair<string, string>>>>
        {
            [new KeyValuePair<long, KeyValuePair<long, long>>(0, new KeyValuePair<long, long>(10, 100))] = Entries(1000),
            [new KeyValuePair<long, KeyValuePair<long, long>>(1, new KeyValuePair<long, long>(20, 200))] = Entries(2000, 2001),
            [new KeyValuePair<long, KeyValuePair<long, long>>(1, new KeyValuePair<long, long>(20, 201))] = Entries(2010),
            [new KeyValuePair<long, KeyValuePair<long, long>>(1, new KeyValuePair<long, long>(21, 210))] = Entries(2100),
        };
        // The selectors are built in a form that is not shown yet, as in a form's constructor.
        var form = new Form { ShowInTaskbar = false };
        // Seven panels hold the three selectors of the first chain and the four of the second.
        var panels = Enumerable.Range(0, 7).Select(i => new Panel()).ToArray();
        form.Controls.AddRange(panels);
        var three = new Cut4();
        var threeLevels = ControlFactory.GetDoubleLinkedEnumSelector(Entries(0, 1), false, grades, false, thicknesses, false, three,
            "m3", panels[0], "Material", false, "g3", panels[1], "Grade", false, "t3", panels[2], "Thickness", false);
        var four = new Cut4();
        var fourLevels = ControlFactory.GetFullLinkedEnumSelector(Entries(0, 1), false, grades, false, thicknesses, false, gases, false, four,
            "m4", panels[3], "Material", false, "g4", panels[4], "Grade", false, "t4", panels[5], "Thickness", false, "x4", panels[6], "Gas", false);
        using (form)
        {
            form.Show();
            // Pending window messages are processed after the form is shown and before any value
            // is set.
            Application.DoEvents();
            ((LookUpEdit)threeLevels.Item1).EditValue = 1L;
            // Choosing material 1 cascades: the first grade, 20, is picked, and then that grade's
            // first thickness, 200.
            Assert.Equal(new[] { 20L, 200L }, new[] { three.Grade, three.Thickness });
            Assert.Equal(2, Rows(threeLevels.Item2));
            ((LookUpEdit)threeLevels.Item2).EditValue = 21L;
            // Changing only the grade to 21 re-picks the thickness from the list for (1, 21).
            Assert.Equal(210L, three.Thickness);

            ((LookUpEdit)fourLevels.Item1).EditValue = 1L;
            // The four-level chain cascades one level further, to the first gas, 2000.
            Assert.Equal(new[] { 20L, 200L, 2000L }, new[] { four.Grade, four.Thickness, four.Gas });
            Assert.Equal(2, Rows(fourLevels.Item2));
            ((LookUpEdit)fourLevels.Item3).EditValue = 201L;
            // Thickness 201 under material 1 and grade 20 selects gas 2010.
            Assert.Equal(2010L, four.Gas);
        }
    }

    [Fact]
    public void BoundTextBoxOverABindingSourceOfOneObjectShowsTheConvertedValue()
    {
        // The binding source wraps a single object rather than a list.
        var source = new BindingSource { DataSource = new Bar { Length = 25.4 } };
        var converter = UnitManager.GetUnitSystemConverter(GridEditorTests.UnitSystem("IMPERIAL"), "LENGTH");
        var edit = (TextEdit)ControlFactory.GetTextBox("len", new Panel(), source, "Length", converter);
        using (Ui.Host(edit.Parent))
            Assert.Equal("1.0000", edit.Text);
    }
}

using System.Collections.Generic;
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

public class FactoryTests
{
    static KeyValuePair<long, KeyValuePair<string, string>> Entry(long key, string name) =>
        new KeyValuePair<long, KeyValuePair<string, string>>(key, new KeyValuePair<string, string>(name, ""));

    [Fact]
    public void LinkedEnumSelectorOffersTheChoicesOfTheMainValue()
    {
        var choice = new Choice();
        var grades = new Dictionary<long, IEnumerable<KeyValuePair<long, KeyValuePair<string, string>>>> { [0] = new[] { Entry(10, "S235") }, [1] = new[] { Entry(20, "Al5083"), Entry(21, "Al6082") } };
        var panel = new FieldPanelEx();
        panel.Init(choice, null, null);
        var items = panel.AddCustomLabeledLinkedEnumSelector(new[] { Entry(0, "Steel"), Entry(1, "Aluminium") }, false, grades, false, "m", "Material", "Material", "g", "Grade", "Grade");
        using (Ui.Host(panel))
        {
            ((LookUpEdit)items.Item1.Control).EditValue = 1L;
            Assert.Equal(1L, choice.Material);
            Assert.Equal(20L, choice.Grade);
            Assert.Equal(2, ((System.Data.DataTable)((LookUpEdit)items.Item2.Control).Properties.DataSource).Rows.Count);
        }
    }

    [Fact]
    public void FieldPanelExBindsEditorsWithUnitConversion()
    {
        var bar = new Bar { Length = 25.4 };
        var panel = new FieldPanelEx();
        panel.Init(bar, null, null);
        var converter = UnitManager.GetUnitSystemConverter(GridEditorTests.UnitSystem("IMPERIAL"), "LENGTH");
        var lengthItem = panel.AddCustomLabeledTextBox("len", "Length", "Length", converter);
        var activeItem = panel.AddCustomLabeledCheckBox("act", "Active", "Active");
        using (Ui.Host(panel))
        {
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
            edit.Text = "";
            Assert.Equal(25.4, bar.Length);
            Assert.NotEmpty(edit.ErrorText);
            edit.Text = "3";
            Assert.Equal(3, bar.Length);
            Assert.Empty(edit.ErrorText);
        }
    }
}

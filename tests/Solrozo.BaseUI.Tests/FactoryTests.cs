using Solrozo.BaseUI.Component;
using Solrozo.NetKernel.UnitConverters;
using Xunit;

public class Bar
{
    public double Length { get; set; }
    public bool Active { get; set; }
}

public class FactoryTests
{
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
}

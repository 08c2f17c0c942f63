using System.IO;
using Xunit;
using Zalvarix.TopSolidAutomation;

public class SmiConverterTests
{
    [Fact]
    public void SmiFileIsConvertedToDprWithTheBendTexts()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string smi = Path.Combine(dir, "part.smi");
        File.WriteAllText(smi, "CONTOUR 0 0 100 0 100 0.001 100 50 0 50\nBEND 2.5 90\n");

        new SmiConverter().SMiToDpr(smi, dir, "part");

        string[] dpr = File.ReadAllLines(Path.Combine(dir, "part.dpr"));
        Assert.Equal("CONTOUR 0 0 100 0 100 50 0 50", dpr[3]);
        Assert.Equal("TEXT 90.0°/2.50mm", dpr[4]);
    }
}

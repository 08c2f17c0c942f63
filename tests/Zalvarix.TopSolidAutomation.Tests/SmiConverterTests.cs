/*
 * Converts a small SMI text part to DPR with SmiConverter, then checks that the 2D kernel accepts
 * the result: it must import cleanly, build a cut-part view and read an area of 4900. That figure
 * is the 100 by 50 outline less the 10 by 10 hole.
 */
using System.IO;
using Solrozo.NetWrappers2D;
using Xunit;
using Zalvarix.TopSolidAutomation;

public class SmiConverterTests
{
    [Fact]
    public void SmiFileIsConvertedToDprThatTheKernelReads()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string smi = Path.Combine(dir, "part.smi"), dpr = Path.Combine(dir, "part.dpr");
        // 100 x 50 outline (a point within the smoothing distance) with a 10 x 10 hole
        File.WriteAllText(smi, "CONTOUR 0 0 100 0 100 0.001 100 50 0 50\nCONTOUR 20 20 30 20 30 30 20 30\nBEND 2.5 90\n");

        new SmiConverter().SMiToDpr(smi, dir, "part");

        // The bend line is written as a variable holding the angle with one decimal and 2.5 with
        // two decimals.
        Assert.Contains("VAR BEND1 90.0°/2.50mm", File.ReadAllLines(dpr));
        CutPartFactory.DprImporterPtr importer = CutPartFactory.DprImporter_New(dpr);
        CutPartFactory.DprImporter_Import(importer);
        Assert.Equal(CutPartFactory.ImportStatus.ImportOk, CutPartFactory.DprImporter_GetStatus(importer));
        CutPartFactory.DprImporter_AddDefaultMachiningAssociations(importer);
        Assert.Equal(CutPartFactory.ViewStatus.ViewOk, CutPartFactory.GetCutPartViewStatus(CutPartFactory.DprImporter_NewPartFactory(importer)));
        Assert.Equal(4900, Topo2d.GetPartPtrArea(Topo2d.ReadPartPtrDpr(dpr)), 6);
        Directory.Delete(dir, true);
    }
}

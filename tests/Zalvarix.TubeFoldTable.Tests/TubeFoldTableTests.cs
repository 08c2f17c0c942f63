/*
 * Tests the fold table library without any form. ZalvarixResourceManager supplies the materials
 * from the copied data and the environment variables. TubeFoldTableManager hands out one table per
 * material and caches it. A table is edited, then saved as a .dat file under the techno folder,
 * and a new manager reloads that file. The constructor sets process-wide environment variables
 * before any resource manager is created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;
using Zalvarix.BendFactorAlgorithm;
using Zalvarix.TubeFoldTable;

// Each test runs in a fresh install folder: Aph stand-in root, Wpm.ini, profile and a copy of the
// resource server data, so that the fold tables are written under a temporary techno folder.
public class TubeFoldTableTests : IDisposable
{
    /// <summary>
    /// A GUID in the folder name keeps each test's files apart.
    /// </summary>
    private readonly string _Root = Path.Combine(Path.GetTempPath(), "tft-" + Guid.NewGuid().ToString("N"));

    public TubeFoldTableTests()
    {
        Directory.CreateDirectory(_Root);
        File.WriteAllText(Path.Combine(_Root, "Wpm.ini"), "");
        string data = Path.Combine(_Root, "ZalvarixRsc.xml");
        File.Copy(Path.Combine(Path.GetDirectoryName(typeof(TubeFoldTableTests).Assembly.Location), "ZalvarixRsc.xml"), data);
        // These variables are process-wide and are read when a ZalvarixResourceManager is created,
        // so they must be set first.
        Environment.SetEnvironmentVariable("APH_ROOT", _Root);
        Environment.SetEnvironmentVariable("ARSC34_DATA", data);
    }

    public void Dispose()
    {
        Directory.Delete(_Root, true);
    }

    private static IMaterial Find(ZalvarixResourceManager rsc, string name, double thickness)
    {
        return rsc.GetMaterial(name, thickness);
    }

    [Fact]
    public void TablesAreEditedSavedAndReloadedPerMaterial()
    {
        var rsc = new ZalvarixResourceManager();
        // S355 is "like" S235 in the active techno, so it brings no materials of its own.
        Assert.Equal(new[] { "S235 2", "S235 3", "304L 1.5" }, rsc.GetMaterialList().Select(m => m.Name + " " + m.Thickness));
        Assert.Equal(new[] { "S235", "304L" }, rsc.GetQualityList().Select(q => q.Name));
        // 2.8 is 0.2 from 3 and 0.8 from 2, so the 3 mm material is the nearest.
        Assert.Equal(3, rsc.FindNearestThicknessMaterial("S235", 2.8).Thickness);

        IMaterial s235 = Find(rsc, "S235", 2);
        var manager = new TubeFoldTableManager();
        ITubeFoldMaterialTable table = manager.GetTubeFoldMaterialTable(s235);
        Assert.Empty(table.FactorValueList);
        // The manager caches tables, so the same material gives back the same instance.
        Assert.Same(table, manager.GetTubeFoldMaterialTable(s235));

        table.SetFactorValue(90, 10, 0.4);
        table.SetFactorValue(90, 20, 0.6);
        table.SetFactorValue(45, 10, 0.3);
        table.RemoveFactorValue(45, 10);
        // After the removal the rows are 90 at radii 10 and 20. Adding angle 60 fills both of
        // those radii, and adding radius 15 fills angles 60 and 90.
        table.AddAngle(60);   // filled for each radius by interpolation
        table.AddRadius(15);  // filled for each angle
        Assert.True(table.ExistFactorValue(60, 20));
        Assert.True(table.ExistFactorValue(90, 15));
        Assert.False(table.ExistFactorValue(45, 10));
        double filled = table.GetFactorValue(90, 15);
        // At angle 90, radius 15 lies between 10 (0.4) and 20 (0.6), so the filled value must lie
        // between them.
        Assert.InRange(filled, 0.4, 0.6);
        // The radii are 10, 15 and 20, so 18 rounds to 20. The angles are 60 and 90, since 45 was
        // removed, so 50 rounds to 60.
        Assert.Equal(20, table.FindNearestRadius(18));
        Assert.Equal(60, table.FindNearestAngle(50));
        Assert.True(table.Save());
        // The file name is TFT_ followed by the quality and the thickness.
        Assert.True(File.Exists(Path.Combine(_Root, "rsc", "TUBE_LASER", "TubeFoldTable", "TFT_S235_2.dat")));

        ITubeFoldMaterialTable reloaded = new TubeFoldTableManager().GetTubeFoldMaterialTable(Find(new ZalvarixResourceManager(), "S235", 2));
        // Both lists are sorted before comparing, because their order is not part of the contract.
        Assert.Equal(table.FactorValueList.OrderBy(v => v.Item1).ThenBy(v => v.Item2), reloaded.FactorValueList.OrderBy(v => v.Item1).ThenBy(v => v.Item2));
        Assert.Equal(filled, reloaded.GetFactorValue(90, 15));
    }

    [Fact]
    public void FactorValueAcrossThicknesses()
    {
        var rsc = new ZalvarixResourceManager();
        var manager = new TubeFoldTableManager();
        IMaterial thin = Find(rsc, "S235", 2), thick = Find(rsc, "S235", 3);
        // With no table loaded the manager answers 0.5.
        Assert.Equal(0.5, manager.GetFactorValue(thin, 90, 10));   // no table loaded yet

        manager.GetTubeFoldMaterialTable(thin).SetFactorValue(90, 10, 0.4);
        manager.GetTubeFoldMaterialTable(thick).SetFactorValue(90, 10, 0.6);
        Assert.Equal(0.4, manager.GetFactorValue(thin, 90, 10));
        Assert.Equal(0.6, manager.GetFactorValue(thick, 90, 10));
        // A thickness without a table: inverse squared distance mean of the loaded ones.
        var between = new Material("S235_2.25", "S235", 2.25, thin.Quality, Path.Combine(_Root, "rsc"), rsc.GetUnitSystem());
        // 2.25 is 0.25 from 2 and 0.75 from 3. The weights are 1/0.0625 = 16 and 1/0.5625 ≈ 1.78,
        // which gives (6.4 + 1.07) / 17.78 ≈ 0.42.
        Assert.Equal((0.4 / 0.0625 + 0.6 / 0.5625) / (1 / 0.0625 + 1 / 0.5625), manager.GetFactorValue(between, 90, 10), 12);
        // Only the two S235 tables loaded above count; 304L has none.
        Assert.Equal(2, manager.GetMaterialTableList("S235").Count());
        Assert.Empty(manager.GetMaterialTableList("304L"));
    }

    [Fact]
    public void ConverterStoresKAnsiWithTheMaterialThickness()
    {
        IMaterial thick = Find(new ZalvarixResourceManager(), "S235", 3);
        ITubeFoldMaterialTable table = new TubeFoldTableManager().GetTubeFoldMaterialTable(thick);
        var converter = new TubeFoldTableConverter();
        converter.SetValue(table, BendFactorMethod.IntDim, 90, 10, 1.25);
        // SetValue stores K-ANSI, computed with the material's thickness of 3. GetValue turns it
        // back into 1.25, and the KAnsi method returns the stored value unchanged.
        Assert.Equal(BendFactorConverter.ToKAnsi(90, 10, 1.25, 3, BendFactorMethod.IntDim), table.GetFactorValue(90, 10), 12);
        Assert.Equal(1.25, converter.GetValue(table, BendFactorMethod.IntDim, 90, 10), 9);
        Assert.Equal(table.GetFactorValue(90, 10), converter.GetValue(table, BendFactorMethod.KAnsi, 90, 10), 12);
    }

    [Fact]
    public void AForeignFileGivesAnEmptyTable()
    {
        IMaterial s235 = Find(new ZalvarixResourceManager(), "S235", 2);
        Directory.CreateDirectory(Path.GetDirectoryName(s235.DumpFileName));
        using (var fs = File.Create(s235.DumpFileName))
            new BinaryFormatter().Serialize(fs, new List<string> { "not a table" });
        // A serialized list of strings is not a table: loading it gives an empty table, with no
        // exception.
        Assert.Empty(new TubeFoldTableManager().GetTubeFoldMaterialTable(s235).FactorValueList);
    }

    [Fact]
    public void UnitSystemComesFromTheProfile()
    {
        File.WriteAllText(Path.Combine(_Root, "Aph.ini"), "[Common\\Converters]\nSystem=Imperial\n");
        var rsc = new ZalvarixResourceManager();
        Assert.Equal("IMPERIAL", rsc.GetUnitSystem().Key);
        // 3 mm is shown as 3/25.4, formatted with G4 and followed by " in".
        Assert.Equal((3 / 25.4).ToString("G4") + " in", Find(rsc, "S235", 3).ThicknessString);
    }
}

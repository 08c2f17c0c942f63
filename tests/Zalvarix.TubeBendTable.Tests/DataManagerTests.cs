/*
 * Covers the bend table data manager from setup to save. Each test builds managers through Start,
 * which initialises a DataManager from a resource manager. A second Start therefore reads back
 * what SaveTables wrote into the temporary Bin folder. Tests cover editing, copying, deleting and
 * reloading tables per machine, empty results from a corrupt save file, interpolation of bend
 * factors between entries, and the index-based counters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using Zalvarix.BendFactorAlgorithm;
using Zalvarix.TubeBendTable;

// Each test runs in a fresh install folder: Aph stand-in root (Bin folder, Wpm.ini) and the
// resource server data, so that TubeBendTables.xml is written under a temporary Bin folder.
public class DataManagerTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own root folder, which
    /// Dispose removes.
    /// </summary>
    private readonly string _Root = Path.Combine(Path.GetTempPath(), "tbt-" + Guid.NewGuid().ToString("N"));

    public DataManagerTests()
    {
        Directory.CreateDirectory(Path.Combine(_Root, "Bin"));
        File.WriteAllText(Path.Combine(_Root, "Wpm.ini"), "");
        Environment.SetEnvironmentVariable("APH_ROOT", _Root);
        // ARSC34_DATA points at the resource file copied beside the test assembly, which supplies
        // the materials and sections the tests expect.
        Environment.SetEnvironmentVariable("ARSC34_DATA", Path.Combine(Path.GetDirectoryName(typeof(DataManagerTests).Assembly.Location), "ZalvarixRsc.xml"));
    }

    public void Dispose()
    {
        Directory.Delete(_Root, true);
    }

    private static DataManager Start()
    {
        var dataManager = new DataManager();
        dataManager.Init(new ZalvarixResourceManager());
        return dataManager;
    }

    private static ISectionInstance Instance(DataManager dataManager, string sectionKey, string name)
    {
        // Finds the section type by key, then the instance by name. First throws if either one is
        // missing.
        return dataManager.GetSectionInstances().First(s => s.Key.SectionKey == sectionKey).Value.First(i => i.Name == name);
    }

    [Fact]
    public void TablesAreEditedSavedAndReadBack()
    {
        DataManager dataManager = Start();
        Assert.Equal(new[] { "S235", "304L" }, dataManager.GetMaterialList().Select(m => m.Name));
        // Section types come back in this fixed order, which the First call in the counters test
        // relies on.
        Assert.Equal(new[] { "STD_ROUND_TUBE", "STD_RECTANGLE_TUBE", "STD_RECTANGLE_R1R2" }, dataManager.GetSectionInstances().Keys.Select(s => s.SectionKey));
        Assert.Equal(new[] { BendFactorMethod.KAnsi, BendFactorMethod.KDin, BendFactorMethod.IntDim, BendFactorMethod.MedDim, BendFactorMethod.ExtDim, BendFactorMethod.IntFib, BendFactorMethod.MedFib, BendFactorMethod.ExtFib },
            dataManager.GetComputingMethodList().Keys.ToArray());
        Assert.Equal("KAnsi", dataManager.GetComputingMethodList()[BendFactorMethod.KAnsi]);
        Assert.Empty(dataManager.GetBendMachines());

        IMaterial s235 = dataManager.GetMaterialList().First();
        ISectionInstance round = Instance(dataManager, "STD_ROUND_TUBE", "RD 40x2");
        ISectionInstance rect = Instance(dataManager, "STD_RECTANGLE_TUBE", "RECT 60x40x2");
        dataManager.AddBendMachine("BM1");
        IBendTableKey roundKey = dataManager.GetKey("BM1", s235, round);
        dataManager.AddEntry(roundKey, new BendSimpleEntry(90, 40, 0.4));
        dataManager.AddEntry(roundKey, new BendSimpleEntry(45, 40, 0.3));
        // This changes the existing entry at angle 90 and 40 from 0.4 to 0.45 rather than adding a
        // new one.
        dataManager.SetBendFactor(roundKey, 90, 40, 0.45);
        IBendTableKey rectKey = dataManager.GetKey("BM1", s235, rect);
        dataManager.AddEntry(rectKey, new BendDoubleEntry(90, 60, 0.4, 0.35));
        dataManager.SetBendFactor(rectKey, 90, 60, 0.42, 0.33);
        // Deleting the 45 degree entry leaves a single entry, the one the copy check reads after
        // the reload.
        dataManager.DeleteEntry(roundKey, dataManager.GetEntryTable(roundKey).First(e => e.Angle == 45));
        // The same machine, material and section give back the same key object, so entries stay
        // reachable through it.
        Assert.Same(roundKey, dataManager.GetKey("BM1", s235, round));

        dataManager.AddBendMachine("BM2");
        dataManager.CopyBendMachineEntries("BM1", "BM2");
        dataManager.AddBendMachine("BM3");
        dataManager.CopyBendMachineEntries("BM1", "BM3");
        // BM3 is copied and then deleted before the save, so only BM1 and BM2 are written, and BM3
        // has no table after the reload.
        dataManager.DeleteBendMachine("BM3");
        dataManager.SaveTables();
        Assert.True(File.Exists(Path.Combine(_Root, "Bin", "TubeBendTables.xml")));

        DataManager reloaded = Start();
        Assert.Equal(new[] { "BM1", "BM2" }, reloaded.GetBendMachines().Keys);
        IBendTableKey copiedKey = reloaded.GetKey("BM2", reloaded.GetMaterialList().First(), Instance(reloaded, "STD_ROUND_TUBE", "RD 40x2"));
        Assert.Equal(0.45, ((IBendSimpleEntry)reloaded.GetEntryTable(copiedKey).Single()).BendFactor);
        // Tables can also be fetched by machine, section key, material name and instance name
        // strings.
        IBendTable table = reloaded.GetBendTable("BM1", "STD_RECTANGLE_TUBE", "S235", "RECT 60x40x2");
        Assert.Equal(0.42, table.GetFactorValue(90, 60, BendSide.BendSideLong));
        Assert.Equal(0.33, table.GetFactorValue(90, 60, BendSide.BendSideShort));
        Assert.Null(reloaded.GetBendTable("BM3", "STD_ROUND_TUBE", "S235", "RD 40x2"));
    }

    [Fact]
    public void KeysWithoutTableAndACorruptSaveFileLeaveTheTablesEmpty()
    {
        // An unreadable save file starts the manager with no machines instead of throwing.
        File.WriteAllText(Path.Combine(_Root, "Bin", "TubeBendTables.xml"), "not a table file");
        DataManager dataManager = Start();
        Assert.Empty(dataManager.GetBendMachines());

        IBendTableKey key = dataManager.GetKey("BM1", dataManager.GetMaterialList().First(), Instance(dataManager, "STD_ROUND_TUBE", "RD 40x2"));
        dataManager.SetBendFactor(key, 90, 40, 0.45);
        // Setting a factor where no entry exists adds nothing, whether one value or two are given,
        // and deleting an absent entry is ignored.
        dataManager.SetBendFactor(key, 90, 40, 0.42, 0.33);
        dataManager.DeleteEntry(key, new BendSimpleEntry(90, 40, 0.4));
        Assert.Empty(dataManager.GetEntryTable(key));
    }

    [Fact]
    public void FactorBetweenEntriesIsTheInverseSquaredDistanceMean()
    {
        var table = new BendTable();
        // A table with no entries gives 0.
        Assert.Equal(0.0, table.GetFactorValue(90, 10, BendSide.BendSideIrrelevant));
        table.AddEntry(new BendSimpleEntry(90, 10, 0.4));
        table.AddEntry(new BendSimpleEntry(90, 20, 0.6));
        table.AddEntry(new BendSimpleEntry(45, 10, 0.2));
        // An exact match on angle and value returns that entry's factor.
        Assert.Equal(0.6, table.GetFactorValue(90, 20, BendSide.BendSideIrrelevant));
        // squared distances from (88, 10): 4, 104 and 1849
        double expected = (0.4 / 4 + 0.6 / 104 + 0.2 / 1849) / (1 / 4.0 + 1 / 104.0 + 1 / 1849.0);
        // Each factor is weighted by one over its squared distance, then divided by the sum of the
        // weights, so the entry at distance 4 dominates.
        Assert.Equal(expected, table.GetFactorValue(88, 10, BendSide.BendSideIrrelevant), 12);

        var doubleTable = new BendTable();
        doubleTable.AddEntry(new BendDoubleEntry(90, 10, 0.4, 0.2));
        doubleTable.AddEntry(new BendDoubleEntry(90, 30, 0.6, 0.4));
        // The point lies midway between the two entries, 100 from each, so both weights are equal
        // and each side takes the average: 0.5 for the long side and 0.3 for the short side.
        Assert.Equal(0.5, doubleTable.GetFactorValue(90, 20, BendSide.BendSideLong), 12);
        Assert.Equal(0.3, doubleTable.GetFactorValue(90, 20, BendSide.BendSideShort), 12);
    }

    [Fact]
    public void ScriptCountersAndBendThickness()
    {
        DataManager dataManager = Start();
        dataManager.AddBendMachine("BM1");
        Assert.Equal(1, dataManager.CountBendMachine());
        Assert.Equal("BM1", dataManager.GetBendMachineByIndex(0));
        Assert.Equal(2, dataManager.CountMaterial());
        Assert.Equal("304L", dataManager.GetMaterialKeyByIndex(1));
        // For this material the key and the name are the same text.
        Assert.Equal("304L", dataManager.GetMaterialNameByIndex(1));

        Assert.Equal(40, dataManager.GetBendThickness("STD_ROUND_TUBE", "RD 40x2", BendSide.BendSideLong));
        Assert.Equal(60, dataManager.GetBendThickness("STD_RECTANGLE_TUBE", "RECT 60x40x2", BendSide.BendSideShort));
        Assert.Equal(40, dataManager.GetBendThickness("STD_RECTANGLE_TUBE", "RECT 60x40x2", BendSide.BendSideLong));
        // The thickness is read from the section's dimensions for the side asked.
        Assert.Equal(80, dataManager.GetBendThickness("STD_RECTANGLE_R1R2", "R1R2 80x40x3", BendSide.BendSideIrrelevant));
        Assert.Equal(40, dataManager.GetBendThickness("STD_RECTANGLE_R1R2", "R1R2 80x40x3", BendSide.BendSideLong));
        // A section type that the resources do not hold gives 0.
        Assert.Equal(0.0, dataManager.GetBendThickness("STD_ANGLE", "L 40x40x4", BendSide.BendSideShort));
        // The first section type, the round tube, has sides of the same length.
        Assert.True(dataManager.SectionHasSameLengthSides(dataManager.GetSectionInstances().Keys.First()));
        Assert.Equal("METRIC", dataManager.GetUnitSystem().Key);
    }
}

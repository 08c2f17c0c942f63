/*
 * Tests TubeImportDataManager, which builds its lists and initial parameters from three places:
 * the active techno in the resource data, the order files in OF, and saved parameter XML files in
 * Rsc. A manager reads these when it is created, so each test writes its files first and makes a
 * new manager after changing them. Saved values that are missing or damaged fall back to defaults,
 * and a saved order name is checked against the files actually present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Xunit;
using Zalvarix.TubeImportData;

// Each test runs in a fresh install folder: Aph stand-in root (Rsc, OF and TUBES folders, Wpm.ini)
// and a copy of the resource server data.
public class TubeImportDataManagerTests : IDisposable
{
    private readonly string _Root = Path.Combine(Path.GetTempPath(), "tid-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// This path is kept so tests can delete or rewrite the resource data.
    /// </summary>
    private readonly string _Data;

    public TubeImportDataManagerTests()
    {
        Directory.CreateDirectory(Path.Combine(_Root, "Rsc"));
        Directory.CreateDirectory(Path.Combine(_Root, "OF"));
        File.WriteAllText(Path.Combine(_Root, "Wpm.ini"), "");
        _Data = Path.Combine(_Root, "ZalvarixRsc.xml");
        File.Copy(Path.Combine(Path.GetDirectoryName(typeof(TubeImportDataManagerTests).Assembly.Location), "ZalvarixRsc.xml"), _Data);
        Environment.SetEnvironmentVariable("APH_ROOT", _Root);
        Environment.SetEnvironmentVariable("ARSC34_DATA", _Data);
    }

    public void Dispose()
    {
        Directory.Delete(_Root, true);
    }

    /// <summary>
    /// The parameters are written with XmlSerializer into Rsc, where the manager looks for its
    /// saved defaults.
    /// </summary>
    private void WriteParameters<T>(string fileName, T parameters)
    {
        using (var writer = new StreamWriter(Path.Combine(_Root, "Rsc", fileName)))
            new XmlSerializer(typeof(T)).Serialize(writer, parameters);
    }

    [Fact]
    public void ListsAndDefaultsComeFromTheActiveTechnoAndFolders()
    {
        // Only .xml files count as orders, listed by name without the extension; notes.txt is
        // ignored.
        File.WriteAllText(Path.Combine(_Root, "OF", "ORDER_A.xml"), "<of/>");
        File.WriteAllText(Path.Combine(_Root, "OF", "notes.txt"), "");
        var manager = new TubeImportDataManager();

        Assert.Equal(new[] { "S235", "S355", "304L" }, manager.GetMaterialList().Select(m => m.Key));
        Assert.Equal(new[] { "ORDER_A" }, manager.GetOrderNameList().Select(o => o.Value));
        Assert.False(manager.IsOrderListEmpty());
        Assert.Equal("S235", manager.GetDefaultMaterial());
        // Machine type 4 also offers machining "as it is".
        Assert.Equal(new[] { MachiningType.ATG_NONE_CHAMFER_TYPE, MachiningType.ATG_MINIMUM_MATERIAL_CHAMFER_TYPE, MachiningType.ATG_MAXIMUM_MATERIAL_CHAMFER_TYPE,
            MachiningType.ATG_EXTERNAL_CHAMFER_TYPE, MachiningType.ATG_INTERNAL_CHAMFER_TYPE }, manager.GetMachiningTypeList().Select(m => m.Key).ToArray());
        Assert.Equal(MachiningType.ATG_MINIMUM_MATERIAL_CHAMFER_TYPE, manager.GetDefaultMachiningType());
        Assert.Equal(SystemUnit.METRIC, manager.GetSystemUnit());

        TubeImportParameters parameters = manager.InitTubeImportParameters();
        Assert.Equal("S235", parameters.Material);
        Assert.Equal(MachiningType.ATG_MINIMUM_MATERIAL_CHAMFER_TYPE, parameters.MachiningType);
        Assert.Equal(1, parameters.Multiplicity);
        Assert.Equal("batch", parameters.NewOrderName);
        Assert.Equal("ORDER_A", parameters.ExistingOrderName);
        // The default output folder is TUBES under the root with a trailing "/", and the work
        // document folder copies it.
        Assert.Equal(Path.Combine(_Root, "TUBES") + "/", parameters.OutputFolder);
        Assert.Equal(parameters.OutputFolder, parameters.WorkDocOutputFolder);

        AutoMarkingParameters marking = manager.InitAutoMarkingParameters();
        Assert.Equal(AutoMarkingFaceToMark.MARKING_FACE_BACK_Y, marking.FaceToMark);
        Assert.Equal(AutoMarkingMethod.PART_NAME, marking.MarkingMethod);
        Assert.Equal(10.0, marking.TextHeight);
        Assert.Equal(1000.0, marking.XMaxPosition);
    }

    [Fact]
    public void SavedParametersAreLoadedAndTheirOrderCheckedAgainstTheFolder()
    {
        File.WriteAllText(Path.Combine(_Root, "OF", "ORDER_B.xml"), "<of/>");
        // GONE has no file in OF, so it must be replaced by the order that exists.
        WriteParameters("TubeImportDefaultParameters.xml", new TubeImportParameters { Material = "304L", MachiningType = MachiningType.ATG_EXTERNAL_CHAMFER_TYPE, ExistingOrderName = "GONE", OutputFolder = "/out", Multiplicity = 3 });
        WriteParameters("AutoMarkingDefaultParameters.xml", new AutoMarkingParameters { FaceToMark = AutoMarkingFaceToMark.MARKING_FACE_TOP_Z, TextHeight = 4 });
        var manager = new TubeImportDataManager();

        TubeImportParameters parameters = manager.InitTubeImportParameters();
        Assert.Equal("304L", parameters.Material);
        Assert.Equal(MachiningType.ATG_EXTERNAL_CHAMFER_TYPE, parameters.MachiningType);
        Assert.Equal(3, parameters.Multiplicity);
        Assert.Equal("ORDER_B", parameters.ExistingOrderName);   // the saved order no longer exists
        // The saved OutputFolder "/out" also becomes the work document folder.
        Assert.Equal("/out", parameters.WorkDocOutputFolder);
        AutoMarkingParameters marking = manager.InitAutoMarkingParameters();
        Assert.Equal(AutoMarkingFaceToMark.MARKING_FACE_TOP_Z, marking.FaceToMark);
        Assert.Equal(4, marking.TextHeight);

        // Without any order the saved order name is cleared.
        File.Delete(Path.Combine(_Root, "OF", "ORDER_B.xml"));
        // With no order file left, the saved name is cleared to an empty string.
        Assert.Equal("", new TubeImportDataManager().InitTubeImportParameters().ExistingOrderName);
    }

    [Fact]
    public void DamagedSavedParametersFallBackToDefaults()
    {
        // The XML is truncated, so loading fails and the default text height of 10 is used.
        File.WriteAllText(Path.Combine(_Root, "Rsc", "AutoMarkingDefaultParameters.xml"), "<AutoMarkingParameters><TextHeight>x");
        Assert.Equal(10.0, new TubeImportDataManager().InitAutoMarkingParameters().TextHeight);
    }

    [Fact]
    public void ResourcesThatCannotBeLoadedAreReportedWhenTheManagerIsCreated()
    {
        File.Delete(_Data);
        // Assert.Throws matches the exact Exception type, not a subclass.
        Exception error = Assert.Throws<Exception>(() => new TubeImportDataManager());
        Assert.StartsWith("Impossible de charger les ressources", error.Message);
    }

    [Fact]
    public void OtherMachineTypeAndUnitSystem()
    {
        // Plain string replacement removes every Active="true" marker and marks the TUBE_PLASMA
        // techno active instead; it depends on the exact attribute text in the data.
        File.WriteAllText(_Data, File.ReadAllText(_Data).Replace("Active=\"true\" ", "").Replace("RscDirectory=\"rsc/TUBE_PLASMA\"", "RscDirectory=\"rsc/TUBE_PLASMA\" Active=\"true\""));
        File.WriteAllText(Path.Combine(_Root, "Aph.ini"), "[Common\\Converters]\nSystem=ImperialFull\n");
        var manager = new TubeImportDataManager();

        Assert.DoesNotContain(MachiningType.ATG_NONE_CHAMFER_TYPE, manager.GetMachiningTypeList().Select(m => m.Key));
        Assert.Equal(MachiningType.ATG_MAXIMUM_MATERIAL_CHAMFER_TYPE, manager.GetDefaultMachiningType());
        Assert.Equal(new[] { "S235" }, manager.GetMaterialList().Select(m => m.Key));
        // OF holds no order file in this test, so the order list is empty.
        Assert.True(manager.IsOrderListEmpty());
        Assert.Equal(SystemUnit.FULL_IMPERIAL, manager.GetSystemUnit());
    }
}

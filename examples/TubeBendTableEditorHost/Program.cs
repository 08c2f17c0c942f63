// The host's part for 006: it loads the bend tables from the resource server, opens the bend table
// editor and says whether it was closed with OK (which saves TubeBendTables.xml in the Bin folder).
// The host's scripts query the saved tables through 015's and 018's COM calls: "bend" reads the
// bend table that 006 saves, "fold" the fold table files that 013 saves.
// Usage: mono TubeBendTableEditorHost.exe
//        mono TubeBendTableEditorHost.exe bend <machine> <section> <material> <instance> <angle> <radius>
//        mono TubeBendTableEditorHost.exe fold <material> <thickness> <angle> <radius>
using System;
using System.Globalization;
using Zalvarix.TubeBendTable;
using Zalvarix.TubeBendTableUI;
using Fold = Zalvarix.TubeFoldTable;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        if (args.Length == 7 && args[0] == "bend")
        {
            Bend(args[1], args[2], args[3], args[4], Number(args[5]), Number(args[6]));
            return;
        }
        if (args.Length == 5 && args[0] == "fold")
        {
            FoldQuery(args[1], Number(args[2]), Number(args[3]), Number(args[4]));
            return;
        }
        IDataManager dataManager = new DataManager();
        dataManager.Init(new ZalvarixResourceManager());
        using (var form = new TubeBendTableEditorForm("Seven", dataManager))
        {
            form.SetShowInTaskbar(true);
            Console.WriteLine(form.ShowDialog() == System.Windows.Forms.DialogResult.OK ? "OK" : "Cancel");
        }
    }

    static double Number(string text)
    {
        return double.Parse(text, CultureInfo.InvariantCulture);
    }

    static void Bend(string machine, string section, string material, string instance, double angle, double radius)
    {
        IDataManager dataManager = new DataManager();
        dataManager.Init(new ZalvarixResourceManager());
        for (int i = 0; i < dataManager.CountBendMachine(); i++)
            Console.WriteLine("Machine: " + dataManager.GetBendMachineByIndex(i));
        for (int i = 0; i < dataManager.CountMaterial(); i++)
            Console.WriteLine("Material: " + dataManager.GetMaterialKeyByIndex(i) + " " + dataManager.GetMaterialNameByIndex(i));
        IBendTable table = dataManager.GetBendTable(machine, section, material, instance);
        Console.WriteLine(table == null ? "No bend table for " + machine + " " + section + " " + material + " " + instance
            : "Bend table " + machine + " " + section + " " + material + " " + instance);
        foreach (BendSide side in new[] { BendSide.BendSideShort, BendSide.BendSideLong })
            Console.WriteLine(side + ": factor " + (table == null ? "none" : table.GetFactorValue(angle, radius, side).ToString(CultureInfo.InvariantCulture))
                + ", bend thickness " + dataManager.GetBendThickness(section, instance, side).ToString(CultureInfo.InvariantCulture));
    }

    static void FoldQuery(string materialName, double thickness, double angle, double radius)
    {
        Fold.IResourceManager resourceManager = new Fold.ZalvarixResourceManager();
        Fold.IMaterial material = resourceManager.GetMaterial(materialName, thickness);
        Console.WriteLine(material == null ? "No material " + materialName + " of thickness " + thickness.ToString(CultureInfo.InvariantCulture) : "Material " + material.Key);
        material = resourceManager.FindNearestThicknessMaterial(materialName, thickness);
        if (material == null)
            return;
        // Tables of the other thicknesses are loaded too: a table interpolates over the loaded ones.
        Fold.ITubeFoldTableManager tableManager = new Fold.TubeFoldTableManager();
        foreach (Fold.IMaterial other in resourceManager.GetMaterialList())
            if (other.Name == materialName)
                tableManager.GetTubeFoldMaterialTable(other);
        Console.WriteLine("Tables of " + materialName + ": " + tableManager.GetTubeFoldMaterialTableList(materialName).Count);
        Fold.ITubeFoldMaterialTable table = tableManager.GetTubeFoldMaterialTable(material);
        Console.WriteLine("Nearest thickness table " + material.Key + " (" + material.ThicknessString + "): factor "
            + table.GetFactorValue(angle, radius).ToString(CultureInfo.InvariantCulture));
    }
}

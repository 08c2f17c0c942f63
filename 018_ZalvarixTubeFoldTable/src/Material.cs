/*
 * Immutable material record handed to COM clients: it keeps its key, name, thickness and quality,
 * formats the thickness for the active unit system, and derives the path where its factor table is
 * dumped.
 */
using Solrozo.NetKernel.UnitConverters;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeFoldTable
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("E7BCE0BC-34FA-439E-AD3C-01FE4193CFC7")]
    public class Material : IMaterial
    {
        private string RscDirectory { get; }
        private IUnitSystem _UnitSystem;

        public Material(string key, string name, double thickness, IQuality quality, string rscDirectory, IUnitSystem unitSystem)
        {
            Key = key;
            Name = name;
            Thickness = thickness;
            Quality = quality;
            RscDirectory = rscDirectory;
            _UnitSystem = unitSystem;
        }

        public string Key
		{
            get;
        }

        public string Name
        {
            get;
        }

        public double Thickness
        {
            get;
        }

        public string ThicknessString
        {
            get
            {
                // Only the exact key "METRIC" shows millimetres; any other unit system key gets
                // inches, e.g. 3.0 mm becomes 3 / 25.4 = 0.11811..., printed with G4 as "0.1181
                // in".
                if (_UnitSystem.Key == "METRIC")
                {
                    return Thickness.ToString() + " mm";
                }
                else
                {
                    return (Thickness / 25.4).ToString("G4") + " in";
                }
            }
        }

        public IQuality Quality
        {
            get;
        }

        public string DumpFileName
        {
            get
            {
                // A Key of K maps to <RscDirectory>/TubeFoldTable/TFT_K.dat.
                return Path.Combine(RscDirectory, "TubeFoldTable", "TFT_" + Key + ".dat");
            }
        }
    }
}

/*
 * Builds a resource manager that fills its quality and material lists from a resource object at
 * construction time. The constructor first calls LoadArsc to create and load that object into
 * _ZalvarixRsc, then LoadMaterial reads it, so this order is required. LoadMaterial keeps only the
 * entries of the active technology and asks GetUnitSystem, which reads a profile setting through a
 * native call, for each material it creates.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;

namespace Zalvarix.TubeFoldTable
{
    /// <summary>
    /// Exposes the class to COM under a fixed GUID without generating a class interface, so COM
    /// clients reach it through its implemented interfaces.
    /// </summary>
    [ComVisible(true),
     Guid("59F29FF4-F0D2-4ED5-A35A-B6817CE04EE8"),
     ClassInterface(ClassInterfaceType.None)]
    public class ZalvarixResourceManager : ResourceManager, IResourceManager
    {
        #region Fields (1)

        /// <summary>
        /// Late-bound resource object, null until LoadArsc succeeds and set back to null when
        /// loading fails.
        /// </summary>
        private object _ZalvarixRsc;

        #endregion Fields

        #region Constructors (1)

        public ZalvarixResourceManager()
        {
            string message;
            // The error message is discarded, so a failed load surfaces only when LoadMaterial
            // reads _ZalvarixRsc.
            LoadArsc(out message);
            LoadMaterial();
        }

        #endregion Constructors

        #region Methods (5)

        // Public methods (3) 

        public override void Save()
        {
        }

        [ComVisible(false)]
        public override IUnitSystem GetUnitSystem()
        {
            // Capacity 512 with a maximum of 511 leaves room for the terminating null.
            StringBuilder unitSystem = new StringBuilder(512);
            GetProfileString("Common\\Converters", "System", "Metric", unitSystem, 511);

            UnitManager unitManager = new UnitManager();
            IUnitSystem unitS;
            // Case-sensitive mapping: "Imperial" gives IMPERIAL and "ImperialFull" gives
            // FULL_IMPERIAL. Any other text, including "Metric", "imperial" or an empty string,
            // falls to METRIC.
            switch (unitSystem.ToString())
            {
                case "Imperial":
                    unitManager.TryGetUnitSystem("IMPERIAL", out unitS);
                    break;
                case "ImperialFull":
                    unitManager.TryGetUnitSystem("FULL_IMPERIAL", out unitS);
                    break;
                default: //Metric:
                    unitManager.TryGetUnitSystem("METRIC", out unitS);
                    break;
            }

            // The boolean from TryGetUnitSystem is ignored, so whatever the out parameter holds is
            // returned.
            return unitS;
        }

        // Private methods (2) 

        private object LoadArsc(out string errorMessage)
        {
            errorMessage = "";
            // Once loaded, the object is cached and later calls return it without reloading.
            if (_ZalvarixRsc == null)
            {
                try
                {
                    // The type is looked up by assembly-qualified name first, and by COM ProgID
                    // only when that lookup yields null.
                    Type progid = Type.GetType("ARsc34.ZalvarixRsc, ARsc34") ?? Type.GetTypeFromProgID("Arsc34.ZalvarixRsc");
                    _ZalvarixRsc = Activator.CreateInstance(progid);

                    ((dynamic)_ZalvarixRsc).Load();
                    // A non-null ContextList after Load counts as a successful load.
                    if (((dynamic)_ZalvarixRsc).ContextList != null)
                    {
                        return _ZalvarixRsc;
                    }
                    errorMessage = Translate.Format("Zalvarix.TubeFoldTable", "1", "Impossible de charger les ressources. Verifiez qu'act/cut est correctement installe.");
                }
                catch (COMException)
                {
                    errorMessage = Translate.Format("Zalvarix.TubeFoldTable", "2", "Impossible de charger  erifiez qu'act/cut est correctement installe.");
                }
                // Clearing the field means a later call tries again from scratch.
                _ZalvarixRsc = null;
            }

            return _ZalvarixRsc;
        }

        private void LoadMaterial()
        {
            dynamic activeTechno = ((dynamic)_ZalvarixRsc).TechnoList.GetTheActiveTechno();
            dynamic globalNuanceTechnoList = ((dynamic)_ZalvarixRsc).GlobalNuanceTechnoList;
            foreach (dynamic globalNuanceTechno in globalNuanceTechnoList)
            {
                // Entries are matched to the active technology by comparing keys.
                if (globalNuanceTechno.Techno.Key == activeTechno.Key)
                {
                    var globalNuanceTechnoLike = globalNuanceTechno.globalNuanceTechnoLike;
                    // Only entries whose like-link is null produce a quality and materials.
                    if (globalNuanceTechnoLike == null)
                    {
                        dynamic colorTechno = globalNuanceTechno.GlobalNuance;
                        string qualityName = colorTechno.Name;
                        IQuality qu = new Quality((string)colorTechno.Key, qualityName);
                        _QualityList.Add(qu);
                        dynamic globalNuanceTechnoThicknessList = globalNuanceTechno.GlobalNuanceTechnoThicknessList;
                        foreach (dynamic globalNuanceTechnoThickness in globalNuanceTechnoThicknessList)
                        {
                            string key = globalNuanceTechnoThickness.Key;
                            double thickness = globalNuanceTechnoThickness.Thickness;
                            // Creates one material per thickness, all sharing the same quality.
                            // GetUnitSystem runs once per thickness and reads the profile each
                            // time.
                            _MaterialList.Add((IMaterial)new Material(key, qualityName, thickness, qu, activeTechno.RscDirectory, GetUnitSystem()));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ANSI, StdCall import; its integer return value is not used by GetUnitSystem.
        /// </summary>
        [DllImport("Aph.dll",
        CharSet = CharSet.Ansi,
        EntryPoint = "APH_getProfileString",
        ExactSpelling = false, PreserveSig = true,
        CallingConvention = CallingConvention.StdCall)]
        public static extern int GetProfileString(
        string subSection, string entry, string defaultValue,
        StringBuilder value, int maxLength);
        #endregion Methods
    }
}

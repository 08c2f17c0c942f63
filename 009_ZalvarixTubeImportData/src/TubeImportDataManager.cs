/*
 * Supplies a tube-import client with choice lists and default parameters, taken from a late-bound
 * resource object and from files on disk. The constructor loads the resource object and its active
 * techno, and the list and default getters then read that techno through dynamic calls. The
 * material, order-name and machining-type lists are built on first request and kept in fields, so
 * later calls return the same list even if the techno or the folders change. Saved parameters are
 * read from XML files under the resource path. When a file is missing or unreadable, defaults are
 * built from the techno and the configured key paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using Solrozo.NetKernel.TranslationManager;

namespace Zalvarix.TubeImportData
{
    /// <summary>
    /// COM clients find this class through the fixed Guid, so changing it breaks existing
    /// registrations.
    /// </summary>
    [Guid("036DD45B-410C-4823-902D-E9318C46DD81")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class TubeImportDataManager
    {
        #region Members
        /// <summary>
        /// These three caches stay null until their getter first runs; after that the getter
        /// returns the stored list.
        /// </summary>
        private IList<KeyValuePair<MachiningType, string>> _MachiningTypeList = null;
        private IList<KeyValuePair<string, string>> _MaterialList = null;
        private IList<KeyValuePair<string, string>> _OrderNameList = null;

        /// <summary>
        /// Both fields are dynamic, so every member call on them is resolved at runtime, and a
        /// wrong member name fails only when that call runs.
        /// </summary>
        private dynamic _ZalvarixRsc = null;
        private dynamic _ActiveTechno = null;
        #endregion
        #region Ctor
        /// <summary>
        /// The constructor throws when loading fails, so any instance that exists has _ActiveTechno
        /// set by the success path.
        /// </summary>
        public TubeImportDataManager()
        {
            string errorMessage;
            LoadArsc(out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
                throw new Exception(errorMessage);
        }
        #endregion

        #region Methods
        /// <summary>
        /// The assembly-qualified type is tried first, then the ProgID. Only COMException is
        /// caught, so other failures (such as neither lookup finding a type) propagate to the
        /// constructor. On failure the method returns null and sets a translated message.
        /// </summary>
        private dynamic LoadArsc(out string errorMessage)
        {
            errorMessage = "";
            if (_ZalvarixRsc == null)
            {
                try
                {
                    Type zalvarixRsc = Type.GetType("ARsc34.ZalvarixRsc, ARsc34") ?? Type.GetTypeFromProgID("Arsc34.ZalvarixRsc"); // Late binding : no reference to Arsc34 is necessary
                    _ZalvarixRsc = Activator.CreateInstance(zalvarixRsc);
                    _ZalvarixRsc.Load();
                    if (_ZalvarixRsc.ContextList != null) // ctxt null si aph ok mais pas de techno charg chez arsc
                    {
                        _ActiveTechno = _ZalvarixRsc.TechnoList.GetTheActiveTechno();
                        _ActiveTechno.QuickLoad(); // Charge rapidement sans charger tout l arbre des resources (fonctions, surfaces, etc) : acclration
                        return _ZalvarixRsc;
                    }
                    else
                    {
                        errorMessage = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeImport", "1", "Impossible de charger les ressources. Verifiez qu'zalvarix est correctement installe.");
                    }
                }
                catch (COMException) 
                {
                    errorMessage = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeImport", "1", "Impossible de charger les ressources. Verifiez qu'zalvarix est correctement installe.");
                }
                _ZalvarixRsc = null; // assure qu'on recommence (necessaire dans le cas cela a chou)
                return null;
             }
            // This path runs only when the resource object is already loaded; it fetches and
            // quick-loads the active techno again without recreating the object.
            _ActiveTechno = _ZalvarixRsc.TechnoList.GetTheActiveTechno();
            _ActiveTechno.QuickLoad(); // Charge rapidement sans charger tout l arbre des resources (fonctions, surfaces, etc) : acclration
            return _ZalvarixRsc;
        }       

        /// <summary>
        /// Every nuance of every quality becomes a pair whose key and value are both the nuance
        /// name; a name found under two qualities appears twice.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetMaterialList()
        {
            if (_MaterialList != null)
                return _MaterialList;

            _MaterialList = new List<KeyValuePair<string, string>>();
            foreach (var quality in _ActiveTechno.QualityList)
            {
                foreach (var Nuance in quality.NuanceList)
                {
                    _MaterialList.Add(new KeyValuePair<string, string>(Nuance.Name, Nuance.Name));
                }
            }
            return _MaterialList;
        }

        /// <summary>
        /// Each file ending in ".xml" in the folder configured under key "OF" is an order, so
        /// ".../B12.xml" gives ("B12","B12"). The suffix check is case-sensitive, so ".XML" files
        /// are skipped.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetOrderNameList()
        {
            if (_OrderNameList != null)
                return _OrderNameList;

            _OrderNameList = new List<KeyValuePair<string, string>>();
            StringBuilder lValueOF = new StringBuilder(512);
            // The 512-character buffer is passed with a limit of 511, which leaves room for the
            // terminator.
            DefineAph.GetKeyPath("OF", lValueOF, 511);           
            // A missing folder leaves the list empty, and that empty list stays cached, so a
            // folder created later is not seen by this instance.
            if (Directory.Exists(lValueOF.ToString()))
            {
                foreach (string filePath in Directory.GetFiles(lValueOF.ToString()))
                {
                    if (filePath.EndsWith(".xml"))
                    {
                        string orderName = Path.GetFileNameWithoutExtension(filePath);
                        _OrderNameList.Add(new KeyValuePair<string, string>(orderName, orderName));
                    }
                }
            }
            return _OrderNameList;
        }

        public string GetDefaultMaterial()
        {
            return _ActiveTechno.QualityList.DefaultNuance.Name;
        }

        public IEnumerable<KeyValuePair<MachiningType, string>> GetMachiningTypeList()
        {
            if (_MachiningTypeList != null)
                return _MachiningTypeList;

            _MachiningTypeList = new List<KeyValuePair<MachiningType, string>>()
            {            
                new KeyValuePair<MachiningType, string>(MachiningType.ATG_MINIMUM_MATERIAL_CHAMFER_TYPE, Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeImport", "2", "Minimal material")),
                new KeyValuePair<MachiningType, string>(MachiningType.ATG_MAXIMUM_MATERIAL_CHAMFER_TYPE, Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeImport", "3", "Maximal material")),
                new KeyValuePair<MachiningType, string>(MachiningType.ATG_EXTERNAL_CHAMFER_TYPE, Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeImport", "4", "External")),
                new KeyValuePair<MachiningType, string>(MachiningType.ATG_INTERNAL_CHAMFER_TYPE, Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeImport", "5", "Internal"))
            };

            // Four chamfer types are always offered. A machine type of 4 or more adds "As it is"
            // at index 0, so a value of 3 gives four entries and 4 gives five, with "As it is"
            // first.
            long machineType = _ActiveTechno.GetParameter("Tube_MachineType").GetValue();
            if (machineType >= 4)
            {
                _MachiningTypeList.Insert(0, new KeyValuePair<MachiningType, string>(MachiningType.ATG_NONE_CHAMFER_TYPE, Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeImport", "6", "As it is")));
            }

             return _MachiningTypeList;
        }
       
        public MachiningType GetDefaultMachiningType()
        {
            // The parameter value is cast straight to the enum with no check that it names a
            // defined member.
            return (MachiningType)_ActiveTechno.GetParameter("Tube_DefaultMachiningType").GetValue();
        }

        /// <summary>
        /// A saved file takes priority. Otherwise fixed defaults are returned, and they are not
        /// written back to disk here.
        /// </summary>
        public AutoMarkingParameters InitAutoMarkingParameters()
        {
            AutoMarkingParameters param = (AutoMarkingParameters)LoadSavedParameters(typeof(AutoMarkingParameters));
            if (param != null)
                return param;

            param = new AutoMarkingParameters()
            {
                FaceToMark = AutoMarkingFaceToMark.MARKING_FACE_BACK_Y,
                MarkingMethod = AutoMarkingMethod.PART_NAME,
                TextHeight = 10.0,
                XPosCentered = false,
                XMinPosition = 0.0,
                XMaxPosition = 1000.0,
                YPosition = 0.0,
                ZPosition = 0.0,
                XRotation = 0.0
            };
            return param;
        }

        public TubeImportParameters InitTubeImportParameters()
        {
            TubeImportParameters param = (TubeImportParameters)LoadSavedParameters(typeof(TubeImportParameters));
            if (param != null)
            {
                // The saved order name is reconciled with the current folder: no order files
                // clears it, and a name no longer present is replaced by the first order. The
                // Contains check builds a pair with key and value both equal to the name, matching
                // how the list pairs are built.
                if (GetOrderNameList().Count() == 0)
                    param.ExistingOrderName = "";
                else if (!GetOrderNameList().Contains(new KeyValuePair<string, string>(param.ExistingOrderName, param.ExistingOrderName)))
                    param.ExistingOrderName = GetOrderNameList().ElementAt(0).Value;

                // An empty work-document folder falls back to the output folder.
                if (string.IsNullOrEmpty(param.WorkDocOutputFolder))
                    param.WorkDocOutputFolder = param.OutputFolder;

                return param;
            }
            else
            {
                // Defaults come from the techno. ExistingOrderName is left unset when there are no
                // order files.
                param = new TubeImportParameters()
                {
                    Material = GetDefaultMaterial(),
                    MachiningType = GetDefaultMachiningType(),
                    Multiplicity = 1,
                    NewOrderName = "batch"
                };
                if (GetOrderNameList().Count() > 0)
                    param.ExistingOrderName = GetOrderNameList().ElementAt(0).Value;

                StringBuilder lValuePath = new StringBuilder(512);
                // The output folder comes from the "TUBES" key path and is also used as the
                // work-document folder.
                DefineAph.GetKeyPath("TUBES", lValuePath, 511);
                param.OutputFolder = lValuePath.ToString();
                param.WorkDocOutputFolder = param.OutputFolder;
                return param;
            }
        }

        /// <summary>
        /// The file name is appended directly to the resource path, chosen by parameter type. A
        /// missing file returns null, and so does an XML format error, which surfaces as
        /// InvalidOperationException. The caller then builds defaults. The serializer is created
        /// outside the try, so errors building it propagate.
        /// </summary>
        private object LoadSavedParameters(Type parameterType)
        {
            StringBuilder path = new StringBuilder(512);
            DefineAph.GetRscPath(path, 511);
            if (parameterType.Equals(typeof(AutoMarkingParameters)))
                path.Append("AutoMarkingDefaultParameters.xml");
            else if (parameterType.Equals(typeof(TubeImportParameters)))
                path.Append("TubeImportDefaultParameters.xml");

            if (File.Exists(path.ToString()))
            {
                XmlSerializer serializer = new XmlSerializer(parameterType);
                using (StreamReader reader = new StreamReader(path.ToString()))
                {
                    try
                    {
                        return serializer.Deserialize(reader);
                    }
                    catch (InvalidOperationException)
                    {
                        return null;
                    }
                }
            }
            return null;
        }
        #endregion

        #region Hoser methods
        /// <summary>
        /// Calling GetOrderNameList first ensures _OrderNameList is built before its count is read.
        /// </summary>
        public bool IsOrderListEmpty()
        {
            if (_OrderNameList == null)
                GetOrderNameList();

            return _OrderNameList.Count == 0;
        }

        public SystemUnit GetSystemUnit()
        {
            StringBuilder unit = new StringBuilder(512);
            // The "System" entry under "Common\\Converters" is read, with "Metric" as the
            // fallback.
            DefineAph.GetProfileString("Common\\Converters", "System", "Metric", unit, 511);
            // Matching is case-sensitive, so "imperial" in lowercase falls to the default and
            // gives METRIC, as does any other unrecognised value.
            switch(unit.ToString())
            {
                case "Metric":
                    return SystemUnit.METRIC;
                case "Imperial":
                    return SystemUnit.IMPERIAL;
                case "ImperialFull":
                    return SystemUnit.FULL_IMPERIAL;
                default:
                    return SystemUnit.METRIC;
            }            
        }
        #endregion
    }
}

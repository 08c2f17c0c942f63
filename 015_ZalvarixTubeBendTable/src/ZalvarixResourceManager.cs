using TranslationManager = Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections;
using Zalvarix.BendFactorAlgorithm;
using System.Runtime.Serialization;
using System.IO;

namespace Zalvarix.TubeBendTable
{
    /// <summary>
    /// Class for the Tube bend tables resource manager
    /// The Zalvarix Tube bend tables get the resources from Zalvarix.BendFactorAlgorithm
    /// This is not a safe ressource manager and should not be used in other products
    /// too much fields are simply accessed without "TryGet"
    /// </summary>
    [ComVisible(true)]
    [Guid("359E1CAE-A325-4D41-8CCD-95139CC41949")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ZalvarixResourceManager : IResourceManager
    {
        /// <summary>
        /// The old resource manager
        /// </summary>
        private dynamic _ZalvarixRsc = null;

        /// <summary>
        /// Constructor of the ZalvaRix ressource manager
        /// </summary>
        public ZalvarixResourceManager()
        {
            string errorMessage;
            LoadArsc(out errorMessage);
        }

        /// <summary>
        /// Load the tube sections and create the associated sectiontype
        /// </summary>
        /// <returns>The dictionnary containing the tube sections and thir selection rules</returns>
        public IDictionary<ISectionType, IList<ISectionInstance>> LoadSections()
        {
            IDictionary<ISectionType, IList<ISectionInstance>> result = new Dictionary<ISectionType, IList<ISectionInstance>>();

                foreach (var tubeType in _ZalvarixRsc.TubeTypeList)
                {
                    SectionType section = null;
                    switch (tubeType.Key as string)
                {
                    case "STD_ROUND_TUBE":
                    case "STD_RECTANGLE_TUBE":
                    case "STD_RECTANGLE_R1R2":
                        section = new SectionType(tubeType.Key, tubeType.Name);
                        break;
                    default:
                        break;
                }
                    //Load all potential sections instances
                    if(section != null)
                    {
                        result.Add(section, LoadInstances(tubeType, section));
                    }
                }
            
            return result;
        }

        /// <summary>
        /// Load the materials list
        /// </summary>
        /// <returns>Return the materials</returns>
        public IList<IMaterial> LoadMaterials()
        {
            IList<IMaterial> materials = new List<IMaterial>();

                var activeTechno = _ZalvarixRsc.TechnoList.GetTheActiveTechno();
                var globalNuanceTechnoList = _ZalvarixRsc.GlobalNuanceTechnoList;
                foreach (var globalNuanceTechno in globalNuanceTechnoList)
                {
                    
                    if(globalNuanceTechno.Techno.Key == activeTechno.Key)
                    {
                        if (globalNuanceTechno.globalNuanceTechnoLike == null)
                        {
                            dynamic globalNuance = globalNuanceTechno.GlobalNuance;
                            string name = globalNuance.Name;
                            IMaterial material = new Material((string)globalNuance.Key, name);
                            materials.Add(material);
                        }
                    }
                    
                }
            
            return materials;
        }

        /// <summary>
        /// Check if the section type has sides with same length
        /// </summary>
        /// <param name="sectionType">The section type we want verify</param>
        /// <returns>If the section have sides with same length </returns>
        public bool SectionHasSameLengthSides(ISectionType sectionType)
        {
            return sectionType.SectionKey == "STD_ROUND_TUBE";
        }

        /// <summary>
        /// Save the tube bend tables in .xml
        /// </summary>
        /// <param name="save"></param>
        public void SaveTables(TubeBendTableSave save)
        {
            StringBuilder profileRsc = new StringBuilder(512);

            DefineAph.GetBinPath(profileRsc, 511);
            profileRsc.Append(@"TubeBendTables.xml");

            DataContractSerializer dcs = new DataContractSerializer(typeof(TubeBendTableSave));

            using (FileStream fs = new FileStream(profileRsc.ToString(), FileMode.Create))
            {
                dcs.WriteObject(fs, save);
            }
        }

        /// <summary>
        /// Load the previous save of the tube bend tables
        /// </summary>
        /// <returns></returns>
        public TubeBendTableSave LoadSavedTables()
        {
            StringBuilder stringBuilder = new StringBuilder(512);
            DefineAph.GetBinPath(stringBuilder, 511);
            stringBuilder.Append(@"TubeBendTables.xml");

            if (File.Exists(stringBuilder.ToString()))
            {
                DataContractSerializer dcs = new DataContractSerializer(typeof(TubeBendTableSave));
                using (FileStream fs = new FileStream(stringBuilder.ToString(), FileMode.Open))
                {
                    try
                    {
                        return (TubeBendTableSave)dcs.ReadObject(fs);
                    }
                    //Could not deserialize if there is a object with wrong type of value, case of the tolerance, wrong value with not the correct type
                    catch (InvalidOperationException)
                    {
                        return null;
                    }
                    catch (SerializationException)
                    {
                        return null;
                    }
                    catch (System.Xml.XmlException)
                    {
                        return null;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Vefiry the context to know if it's database edition for only one specific machine
        /// </summary>
        /// <returns></returns>
        public bool IsEditingOneSpecificMachine()
        {
            return false;
        }

        /// <summary>
        /// Load instance of given tube type
        /// </summary>
        /// <param name="tubeType">the given tube type</param>
        /// <param name="section">the corresponding section</param>
        /// <returns>A list of section instance</returns>
        private IList<ISectionInstance> LoadInstances(dynamic tubeType, ISectionType section)
        {
            IList<ISectionInstance> instances = new List<ISectionInstance>();
            foreach (dynamic tube in tubeType.TubeList)
            {
                string instancename = (string)tube.GetFieldValue("STD_NAME");

                if (SectionHasSameLengthSides(section))
                {
                    double diameter = 0;
                    if (section.SectionKey == "STD_ROUND_TUBE")
                    {
                        diameter = (double)tube.GetFieldValue("DIAMETER");
                    }

                    instances.Add(new SectionInstance(section, instancename, diameter));
                }
                else
                {
                    double length = 0;
                    double width = 0;
                    switch (section.SectionKey)
                    {
                        case "STD_RECTANGLE_TUBE":
                            {
                                length = (double)tube.GetFieldValue("LENGTH");
                                width = (double)tube.GetFieldValue("WIDTH");
                                break;
                            }
                        case "STD_RECTANGLE_R1R2":
                            {
                                if(tubeType.Key == "STD_RECTANGLE_R1R2")
                                {
                                    width = (double)tube.GetFieldValue("HEIGHT");
                                }
                                length = (double)tube.GetFieldValue("WIDTH");
                                break;
                            }
                        default:
                            break;
                    }
                    
                    instances.Add(new SectionInstance(section, instancename, length, width));
                }
            }

            return instances;
        }

        /// <summary>
        /// Loads the Zalvarix resources
        /// </summary>
        /// <param name="errorMessage">Error message if arsc could not be loaded</param>
        /// <returns>object newly loaded resources</returns>
        private object LoadArsc(out string errorMessage)
        {
            errorMessage = "";
            if (_ZalvarixRsc == null)
            {
                try
                {
                    Type RC = Type.GetType("ARsc34.ZalvarixRsc, ARsc34") ?? Type.GetTypeFromProgID("Arsc34.ZalvarixRsc");
                    _ZalvarixRsc = Activator.CreateInstance(RC);
                    _ZalvarixRsc.Load();
                    if (_ZalvarixRsc.ContextList != null)
                        return _ZalvarixRsc;
                    else
                        errorMessage = TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "1", "Impossible de charger les ressources. Verifiez qu'act/cut est correctement installe.");
                }
                catch (COMException)
                {
                    errorMessage = TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "1", "Impossible de charger les ressources. Verifiez qu'act/cut est correctement installe.");
                }
                _ZalvarixRsc = null;
            }
            return _ZalvarixRsc;
        }

        /// <summary>
        /// Returns the unit system
        /// </summary>
        /// <returns>the unit system</returns>
        public IUnitSystem GetUnitSystem()
        {
            StringBuilder profileRsc = new StringBuilder(512);

            // read system from the converters section of the profile
            DefineAph.GetProfileString("Common\\Converters", "System", "Metric", profileRsc, 511);

            IUnitManager unitManager = new UnitManager();
            IUnitSystem unitSystem;
            switch (profileRsc.ToString())
            {
                case "Imperial":
                    unitManager.TryGetUnitSystem("IMPERIAL", out unitSystem);
                    return unitSystem;
                                
                case "ImperialFull":
                    unitManager.TryGetUnitSystem("FULL_IMPERIAL", out unitSystem);
                    return unitSystem;

                case "Metric":
                default:
                    unitManager.TryGetUnitSystem("METRIC", out unitSystem);
                    return unitSystem;
            }
        }
    }
}

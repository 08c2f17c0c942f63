/*
 * Holds the editor's in-memory state: materials, section instances, bend machine names, and a
 * dictionary of bend tables keyed by machine, material and section instance. Init must run first.
 * It stores the resource manager, loads materials and sections, fills the computing method names,
 * then swaps in any saved machines and tables. Edits go through the per-key BendTable, and
 * SaveTables hands the current dictionary and machine list back to the resource manager.
 * String-based lookups scan the keys linearly instead of hashing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Zalvarix.BendFactorAlgorithm;
using Solrozo.NetKernel.UnitConverters;
using Solrozo.NetKernel.TranslationManager;

namespace Zalvarix.TubeBendTable
{
    [ComVisible(true)]
    [Guid("FAD6D466-A86C-41DF-A1E6-0C1F157D0C13")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataManager : IDataManager
    {
        /// <summary>
        /// Null until Init, so any member that delegates to it throws before Init.
        /// </summary>
        protected IResourceManager _ResourceManager;
		private IList<IMaterial> _MaterialList = new List<IMaterial>();
		private IDictionary<ISectionType, IList<ISectionInstance> > _SectionInstances = new Dictionary<ISectionType, IList<ISectionInstance> >();
		private IDictionary<IBendTableKey, IBendTable> _BendTables = new Dictionary<IBendTableKey, IBendTable>();
		private IDictionary<BendFactorMethod, string> _ComputingMethodList = new Dictionary<BendFactorMethod, string>();
        // List of created bend machine
        private IList<string> _BendMachines = new List<string>();

        public DataManager() { }

        #region IDataManager

        /// <summary>
        /// Calling Init twice throws, because LoadComputingMethods uses Dictionary.Add on keys that
        /// are already present.
        /// </summary>
        public void Init(IResourceManager resourceManager)
        {
            _ResourceManager = resourceManager;
            _MaterialList = _ResourceManager.LoadMaterials();
            _SectionInstances = _ResourceManager.LoadSections();
            LoadComputingMethods();
            LoadSavedTables();
        }

		public IEnumerable<IMaterial> GetMaterialList()
		{
			return _MaterialList;
		}

		public IDictionary<ISectionType, IList<ISectionInstance>> GetSectionInstances()
		{
			return _SectionInstances;
		}

		public IDictionary<BendFactorMethod, string> GetComputingMethodList()
		{
			return _ComputingMethodList;
		}

		/// <summary>
		/// Returns the table's live entry list rather than a copy. A null or unknown key gives a
		/// new empty list.
		/// </summary>
		public IEnumerable<IBendEntry> GetEntryTable(IBendTableKey key)
		{
            if (key != null)
            {
                if (_BendTables.Keys.Contains(key))
                {
                    return _BendTables[key].GetEntryList();
                }
            }
            return new List<IBendEntry>();
		}

        /// <summary>
        /// Returns the stored key instance if one matches the three parts, otherwise a new key. A
        /// new key is not stored until AddEntry creates its table.
        /// </summary>
        public IBendTableKey GetKey(string bendMachine, IMaterial material, ISectionInstance instance)
        {
            IBendTableKey key = _BendTables.Keys.FirstOrDefault(
                tableKey => tableKey.BendMachine.Equals(bendMachine) && tableKey.Material.Equals(material) && tableKey.Instance.Equals(instance));
            if (key == null) key = new BendTableKey(bendMachine, material, instance);
            return key;
        }

        /// <summary>
        /// Maps each machine name to itself. A repeated name in _BendMachines makes Add throw, so
        /// names must stay unique; AddBendMachine below does not check.
        /// </summary>
        public IDictionary<string, string> GetBendMachines()
        {
            IDictionary<string, string> bendMachines = new Dictionary<string, string>();
            foreach (string key in _BendMachines)
            {
                bendMachines.Add(key, key);
            }
            return bendMachines;
        }

        public void AddBendMachine(string machine)
        {
            _BendMachines.Add(machine);
        }

        /// <summary>
        /// The table for a key is created lazily, on the first entry added.
        /// </summary>
        public void AddEntry(IBendTableKey key, IBendEntry entry)
        {
            if (!_BendTables.Keys.Contains(key))
            {
                _BendTables.Add(key, new BendTable());
            }
          
            _BendTables[key].AddEntry(entry);
        }

        /// <summary>
        /// Removal goes through the table, which matches the first entry with exactly equal angle
        /// and radius.
        /// </summary>
        public void DeleteEntry(IBendTableKey key, IBendEntry entry)
        {
            if (key != null && _BendTables.TryGetValue(key, out IBendTable table))
                table?.RemoveEntry(entry);
        }


        /// <summary>
        /// ToList snapshots the matching keys before new keys are added, so the dictionary is not
        /// modified while its Keys are being enumerated. Entries are cloned, so later edits to the
        /// copy leave the source untouched. Add throws if the target machine already has a table
        /// for the same material and instance. The target name is not added to _BendMachines.
        /// </summary>
        public void CopyBendMachineEntries(string machineToCopy, string machineTarget)
        {
            foreach (var key in _BendTables.Keys.Where(key => key.BendMachine.Equals(machineToCopy)).ToList())
            {
                var newKey = new BendTableKey(machineTarget, key.Material, key.Instance);
                _BendTables.Add(newKey, new BendTable());
                foreach (var entry in _BendTables[key].GetEntryList())
                {
                    _BendTables[newKey].AddEntry(entry.Clone());
                }
            }
        }

        /// <summary>
        /// Removes the first occurrence of the name, then every table whose key uses that machine.
        /// The snapshot is needed for the same reason as in the copy method.
        /// </summary>
        public void DeleteBendMachine(string machineToDelete)
        {
            _BendMachines.Remove(machineToDelete);
            foreach (var key in _BendTables.Keys.Where(key => key.BendMachine.Equals(machineToDelete)).ToList())
            {
                _BendTables.Remove(key);
            }
        }

        
        /// <summary>
        /// A missing key does nothing. The table only updates an entry that is a BendSimpleEntry,
        /// so a BendDoubleEntry at that angle and radius stays unchanged.
        /// </summary>
        public void SetBendFactor(IBendTableKey key, double angle, double radius, double bendFactor)
        {
            if (_BendTables.TryGetValue(key, out IBendTable table))
                table?.SetBendFactor(angle, radius, bendFactor);
        }
        
        public void SetBendFactor(IBendTableKey key, double angle, double radius, double bendFactorLong, double bendFactorShort)
        {
            if (_BendTables.TryGetValue(key, out IBendTable table))
                table?.SetBendFactor(angle, radius, bendFactorLong, bendFactorShort);
        }

        public void SaveTables()
        {
            // The as casts give null if the fields are not a concrete Dictionary or List, and the
            // save constructor then skips that part.
            var saveObj = new TubeBendTableSave(_BendTables as Dictionary<IBendTableKey, IBendTable>, _BendMachines as List<string>);
            _ResourceManager.SaveTables(saveObj);
        }

        /// <summary>
        /// Matches on material Name, not Key, plus instance name and section key. Returns null when
        /// no key matches.
        /// </summary>
        public IBendTable GetBendTable(string bendMachine, string sectionKey, string material, string instance)
        {
            var key = _BendTables.Keys.FirstOrDefault(tableKey => tableKey.BendMachine.Equals(bendMachine) &&
                                                             tableKey.Material.Name.Equals(material) &&
                                                             tableKey.Instance.Name.Equals(instance) &&
                                                             tableKey.Instance.Section.SectionKey.Equals(sectionKey));
            if (key == null)
            {
                return null;
            }

            _BendTables.TryGetValue(key, out IBendTable table);
            return table;
        }
		public long CountBendMachine()
		{
            return _BendMachines.Count;
		}

		/// <summary>
		/// An out-of-range index throws ArgumentOutOfRangeException, as in the other ByIndex
		/// accessors.
		/// </summary>
		public string GetBendMachineByIndex(int index)
		{
			return _BendMachines[index];
		}
		public long CountMaterial()
		{
            return _MaterialList.Count;
		}
		public string GetMaterialKeyByIndex(int index)
		{
			return _MaterialList[index].Key;
		}
		public string GetMaterialNameByIndex(int index)
		{
			return _MaterialList[index].Name;
		}

        /// <summary>
        /// Finds the section type by SectionKey, then the instance by name, and returns 0.0 if
        /// either is missing.
        /// </summary>
        public double GetBendThickness(string sectionKey, string instanceName, BendSide bendSide)
        {
            var key = _SectionInstances.Keys.FirstOrDefault(sec => sec.SectionKey.Equals(sectionKey));
            var instances = key != null ? _SectionInstances[key] : null;
            var instance = instances?.FirstOrDefault(inst => inst.Name == instanceName);

            if (instance == null)
            {
                return 0.0;
            }

            // BendSideIrrelevant uses the short-side thickness, the same as a short-side bend.
            if (bendSide == BendSide.BendSideShort || bendSide == BendSide.BendSideIrrelevant)
            {
                return instance.ShortSideBendThickness;
            }
            if (bendSide == BendSide.BendSideLong)
            {
                return instance.LongSideBendThickness;
            }

            // Reached only for a value outside the three named BendSide members, which also falls
            // back to short side.
            return instance.ShortSideBendThickness;
        }

        #endregion

        #region Private methods


        public IUnitSystem GetUnitSystem()
        {
            return _ResourceManager.GetUnitSystem();
        }

        public bool SectionHasSameLengthSides(ISectionType sectionType)
        {
            return _ResourceManager.SectionHasSameLengthSides(sectionType);
        }

        public bool IsEditingOneSpecificMachine()
        {
            return _ResourceManager.IsEditingOneSpecificMachine();
        }

        /// <summary>
        /// Each field is replaced only when the save object and that part are non-null, so
        /// otherwise the defaults set at construction remain.
        /// </summary>
        private void LoadSavedTables()
        {
            TubeBendTableSave saveObj = _ResourceManager.LoadSavedTables();
            if (saveObj != null)
            {
                if (saveObj.GetBendMachines() != null)
                {
                    _BendMachines = saveObj.GetBendMachines();
                }
                if (saveObj.GetBendTables() != null)
                {
                    _BendTables = saveObj.GetBendTables();
                }
            }
        }

        /// <summary>
        /// Maps each BendFactorMethod to display text returned by Translate.Format.
        /// </summary>
        private void LoadComputingMethods()
        {
			_ComputingMethodList.Add(BendFactorMethod.KAnsi, Translate.Format("Zalvarix.TubeBendTable", "2", "KAnsi"));
			_ComputingMethodList.Add(BendFactorMethod.KDin, Translate.Format("Zalvarix.TubeBendTable", "3", "KDin"));
			_ComputingMethodList.Add(BendFactorMethod.IntDim, Translate.Format("Zalvarix.TubeBendTable", "4", "IntDim"));
			_ComputingMethodList.Add(BendFactorMethod.MedDim, Translate.Format("Zalvarix.TubeBendTable", "5", "MedDim"));
			_ComputingMethodList.Add(BendFactorMethod.ExtDim, Translate.Format("Zalvarix.TubeBendTable", "6", "ExtDim"));
			_ComputingMethodList.Add(BendFactorMethod.IntFib, Translate.Format("Zalvarix.TubeBendTable", "7", "IntFib"));
			_ComputingMethodList.Add(BendFactorMethod.MedFib, Translate.Format("Zalvarix.TubeBendTable", "8", "MedFib"));
			_ComputingMethodList.Add(BendFactorMethod.ExtFib, Translate.Format("Zalvarix.TubeBendTable", "9", "ExtFib"));
        }
        #endregion
    }
}

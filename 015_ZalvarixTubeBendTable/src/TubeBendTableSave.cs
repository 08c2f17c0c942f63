/*
 * Converts the key-to-table dictionary into a list of Entry pairs for data-contract serialization,
 * and rebuilds a dictionary from that list on load.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zalvarix.TubeBendTable
{
    public class Entry
    {
        public BendTableKey Key;
        public BendTable Table;

        public Entry() { }
        public Entry(BendTableKey key, BendTable table)
        {
            Key = key;
            Table = table;
        }
    }

    [DataContract]
    public class TubeBendTableSave
    {
        [DataMember]
        private List<Entry> _BendTableList { get; set; } = new List<Entry>();
        [DataMember]
        private List<string> _BendMachineList { get; set; } = new List<string>();

        public TubeBendTableSave() { }

        public TubeBendTableSave(Dictionary<IBendTableKey, IBendTable> bendTables, List<string> bendMachines)
        {
            if (bendTables != null)
            {
                foreach (var key in bendTables.Keys)
                {
                    // The direct cast throws InvalidCastException for any key that is not a
                    // BendTableKey. The as cast stores null for a table that is not a BendTable.
                    _BendTableList.Add(new Entry((BendTableKey)key, bendTables[key] as BendTable));
                }
            }

            if (bendMachines != null)
            {
                // Keeps the caller's list itself rather than a copy, so DataManager and this
                // object share it.
                _BendMachineList = bendMachines;
            }
        }

        public IDictionary<IBendTableKey, IBendTable> GetBendTables()
        {
            IDictionary<IBendTableKey, IBendTable> result = new Dictionary<IBendTableKey, IBendTable>();
            foreach (var entry in _BendTableList)
            {
               // Add throws if two stored entries have equal keys.
               result.Add(entry.Key, entry.Table);
            }

            return result;
        }

        public IList<string> GetBendMachines()
        {
            return _BendMachineList;
        }
    }
}

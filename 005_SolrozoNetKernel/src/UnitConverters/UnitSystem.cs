/*
 * Names a unit system within a unit manager and finds the converters that belong to it. Only its
 * Name is saved to and read from XML; the key comes from whoever creates the object.
 */
using Solrozo.NetKernel.XmlTools;
using System.Collections.Generic;
using System.Linq;

namespace Solrozo.NetKernel.UnitConverters
{
    public class UnitSystem : IUnitSystem
    {
        private UnitSystem() { }

        internal UnitSystem(IUnitManager unitManager, string key)
        {
            Key = key;

            this.UnitManager = unitManager;
            this.System = false;
        }

        public string Key { get; }
        public IUnitManager UnitManager { get; }

        public string Name { get; set; }

        public bool System { get; internal set; }

        /// <summary>
        /// Filters the manager's full converter list by key each time it is enumerated, so it
        /// always follows the manager's current list.
        /// </summary>
        public IEnumerable<IUnitSystemConverter> UnitSystemConverterList => UnitManager.UnitSystemConverterList.Where(p => p.UnitSystem.Key == Key);

        public bool TryGetUnitSystemConverter(IUnitConverter unitConverter, out IUnitSystemConverter unitSystemConverter)
        {
            // Delegates the lookup to the manager, passing this system as the first argument.
            return UnitManager.TryGetUnitSystemConverter(this, unitConverter, out unitSystemConverter);
        }

        internal bool Save(System.Xml.XmlDocument doc, System.Xml.XmlNode node)
        {
            SaveTools.SetAttributeIfNotNull(doc, node, nameof(Name), Name);

            return true;
        }

        internal bool Load(System.Xml.XmlDocument doc, System.Xml.XmlNode node)
        {
            // A missing attribute gives an empty name.
            Name = SaveTools.GetDecodedAttribute(node, nameof(Name), string.Empty);

            return true;
        }
    }
}

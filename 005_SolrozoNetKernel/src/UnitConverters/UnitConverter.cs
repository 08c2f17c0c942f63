using Solrozo.NetKernel.XmlTools;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;

namespace Solrozo.NetKernel.UnitConverters
{
    /// <summary>
    /// Defines an unit (such as millimeter, inch, celsius, fahrenheit)
    /// </summary>
    public class UnitConverter : IUnitConverter
    {
        /// <summary>
        /// Standard constructor for serialization. Private to disallow in-line call from scripts.
        /// </summary>
        private UnitConverter()
        {
        }

        /// <summary>
        /// Builds an <see cref="UnitConverter" />
        /// </summary>
        /// <param name="unitManager"></param>
        /// <param name="key">This is a rechnical internal key, used mainly for persistance/saving</param>
        internal UnitConverter(IUnitManager unitManager, string key)
        {
            UnitManager = unitManager;
            Key = key;
            System = false;
        }

        /// <summary>
        /// Gets the unit converter's key
        /// </summary>
        public string Key { get; }


        /// <summary>
        /// Gets the unit manager
        /// </summary>
        public IUnitManager UnitManager { get; }


        /// <summary>
        /// Gets the unit name
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// Gets or sets the underlying physical quantity
        /// </summary>
        public IPhysicalQuantity PhysicalQuantity { get; set; }


        /// <summary>
        /// Gets a value indicating if this unit converter is the default system unit converter for the specified physical quantity
        /// </summary>
        public bool System { get; internal set; }


        /// <summary>
        /// Gets the list of supported unit system
        /// </summary>
        public IEnumerable<IUnitSystemConverter> UnitSystemConverterList
        {
            get
            {
                return UnitManager.UnitSystemConverterList.Where(p => p.UnitConverter.Key == Key);
            }
        }


        /// <summary>
        /// Gets a specific unit system converter, or null if the unit is not supported.
        /// </summary>
        /// <param name="unitConverter">The unit converter</param>
        /// <param name="unitSystemConverter">The unit system converter</param>
        /// <returns><c>true</c> if the converter is supported, otherwise <c>false</c></returns>
        public bool TryGetUnitSystemConverter(IUnitSystem unitConverter, out IUnitSystemConverter unitSystemConverter)
        {
            return UnitManager.TryGetUnitSystemConverter(unitConverter, this, out unitSystemConverter);
        }

        #region Save

        /// <summary>
        /// Save unitConverter
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        internal bool Save(XmlDocument doc, XmlNode node)
        {
            SaveTools.SetAttributeIfNotNull(doc, node, "Name", Name);
            if (PhysicalQuantity != null)
                SaveTools.SetAttributeIfNotNull(doc, node, "PhysicalQuantityKey", PhysicalQuantity.Key);
            return true;
        }


        /// <summary>
        /// Load properties from the specified node
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        internal bool Load(XmlDocument doc, XmlNode node)
        {
            Name = SaveTools.GetDecodedAttribute(node, "Name", string.Empty);
            var physKey = SaveTools.GetDecodedAttribute(node, "PhysicalQuantityKey", null);
            if (physKey != null)
            {
                if (UnitManager.TryGetPhysicalQuantity(physKey, out var physicalQuantity))
                {
                    PhysicalQuantity = physicalQuantity;
                }
            }
            return true;
        }

        #endregion Save
    }
}

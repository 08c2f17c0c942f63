using Solrozo.NetKernel.XmlTools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace Solrozo.NetKernel.UnitConverters
{
    /// <summary>
    /// Defines a physical quantity (such as length, mass, temperature, ...)
    /// </summary>
    [ComVisible(true)]
    [Guid("4841C161-D098-4D6C-AD8E-09DB85A58FC4")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PhysicalQuantity : IPhysicalQuantity
    {
        /// <summary>
        /// Standard constructor for serialization. Private to disallow in-line call from scripts.
        /// </summary>
        private PhysicalQuantity()
        {
        }

        /// <summary>
        /// Creates a physical quantity.
        /// </summary>
        /// <param name="unitManager"></param>
        /// <param name="key"></param>
        internal PhysicalQuantity(IUnitManager unitManager, string key)
        {
            Key = key;
            UnitManager = unitManager;
            System = false;
            SIScale = 1.0;
        }

        /// <summary>
        /// Gets the physical quantity key
        /// </summary>
        public string Key { get; }


        /// <summary>
        /// Gets the unit manager
        /// </summary>
        public IUnitManager UnitManager { get; }


        /// <summary>
        /// Gets the physical quantity name
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// Gets a value indicating if this unit is a system unit
        /// </summary>
        public bool System { get; internal set; }


        /// <summary>
        /// Gets or sets the scaling factor from the SI unit
        /// </summary>
        public double SIScale { get; internal set; }


        /// <summary>
        /// Converts a value from the current unit to the SI system
        /// </summary>
        /// <param name="value">The value in current unit</param>
        /// <returns>The value converted in SI unit</returns>
        public double InternalToSI(double value)
        {
            return value / SIScale;
        }


        /// <summary>
        /// Converts a value from the SI unit to the current unit
        /// </summary>
        /// <param name="value">The value in default system unit</param>
        /// <returns>The value converted in current unit</returns>
        public double SIToInternal(double value)
        {
            return value * SIScale;
        }


        /// <summary>
        /// Internal unit name (translation)
        /// </summary>
        public string InternalUnitName { get; internal set; }


        /// <summary>
        /// Gets the list of unit converter for this physical quantity
        /// </summary>
        public IEnumerable<IUnitConverter> UnitConverterList
        {
            get
            {
                var unitConverterInThisPhysicalQuantity = UnitManager.UnitConverterList.Where(p => p.PhysicalQuantity != null);
                return unitConverterInThisPhysicalQuantity.Where(p => p.PhysicalQuantity.Key == Key);
            }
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
            SaveTools.SetAttribute(doc, node, "SIScale", SIScale);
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
            SIScale = SaveTools.GetDoubleAttribute(node, "SIScale", 1);
            return true;
        }

        #endregion Save
    }
}

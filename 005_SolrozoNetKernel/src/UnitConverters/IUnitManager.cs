/*
 * Declares a registry contract for physical quantities, unit converters, unit systems and the
 * entries that bind one unit system to one unit converter. Members are added and removed by key or
 * instance and looked up through Try-style methods. Values pass through a binding entry to move
 * between internal and display form, and the whole registry is saved to or loaded from an XML
 * node.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Solrozo.NetKernel.UnitConverters
{
    public interface IUnitManager
    {
        IEnumerable<IPhysicalQuantity> PhysicalQuantityList { get;}
        IEnumerable<IUnitSystem> UnitSystemList {get;}
        IEnumerable<IUnitSystemConverter> UnitSystemConverterList {get;}
        IEnumerable<IUnitConverter> UnitConverterList {get;}


        IPhysicalQuantity AddPhysicalQuantity(string Key, string Name);
        IUnitConverter AddUnitConverter(string Key, string Name);
        IUnitConverter AddUnitConverter(string Key, string Name, IPhysicalQuantity PhysicalQuantity);
        IUnitSystem AddUnitSystem(string Key, string Name);
        /// <summary>
        /// Pairs one unit system with one unit converter, and TryGetUnitSystemConverter takes the
        /// same two arguments to look such a pair up.
        /// </summary>
        IUnitSystemConverter AddUnitSystemConverter(IUnitSystem System, IUnitConverter Converter);
        bool RemovePhysicalQuantity(IPhysicalQuantity PhysicalQuantity);
        bool RemoveUnitConverter(IUnitConverter UnitConverter);
        bool RemoveUnitSystem(IUnitSystem UnitSystem);
        bool RemoveUnitSystemConverter(IUnitSystemConverter UnitSystemConverter);


        bool TryGetPhysicalQuantity(string Key, out IPhysicalQuantity PhysicalQuantity);
        bool TryGetUnitConverter(string Key, out IUnitConverter UnitConverter);
        IUnitConverter GetUnitConverter(string Key);

        bool TryGetUnitSystem(string Key, out IUnitSystem UnitSystem);
        bool TryGetUnitSystemConverter(IUnitSystem UnitSystem, IUnitConverter UnitConverter, out IUnitSystemConverter UnitSystemConverter);

        /// <summary>
        /// Conversions go through a binding entry, which carries the Scale, Digit and Format
        /// settings declared on IUnitSystemConverter.
        /// </summary>
        double InternalToDisplay(IUnitSystemConverter UnitSystemConverter, double Value);
        double DisplayToInternal(IUnitSystemConverter UnitSystemConverter, double Value);
        string InternalToDisplayFormat(IUnitSystemConverter UnitSystemConverter, double Value, bool DisplayUnit);

        bool Save(XmlDocument Doc, XmlNode Node);
        bool Load(XmlDocument Doc, XmlNode Node);
    }
}

using Solrozo.NetKernel.BaseObject;

using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Solrozo.NetKernel.UnitConverters
{
    // Physical quantity is one of length, mass, time, temperature, pressure, current, electric tension ... etc. The unit of physical quantity is unit. And the base quantity and derived quantity is defined as SI unit in general. But in case of length, temperature, quantity, current, We should select the metric, because it's origin is not zero.
    // Physical quantity has at lease two unit converters. Support with physical quantity conversion...
    [Guid("3E920B90-C3DB-4160-BA8D-7130D7EB4BFB"), ComVisible(true)]
    public interface IPhysicalQuantity
    {
        // Key will be a unique value of name of physical quantity into UnitConverter namespace
        [DispId(1)]
        string Key { get; }

        // Allows to retrieve the unitManager
        [ComVisible(false)]
        IUnitManager UnitManager { get; }

        // Unique name of physical system
        [ComVisible(false)]
        string Name { get; set; }

        // Identifies the system regardign
        [ComVisible(false)]
        bool System { get; }

        // It is the SI Scale, to convert value to SI.
        // Sample For speed, it's 1609.344
        [ComVisible(false)]
        double SIScale { get; }

        // It's the internal unit name. It's the unit that should used by the SolrozoCore.Durg any calcul. It's this unit name that show to the unser into dialog
        [ComVisible(false)]
        string InternalUnitName { get; }

        // It's the unit list owned by physical quantity.
        // Sample The length physical quantity, its unit converter list is { 'mm', 'cm', 'm', 'km', 'thou', 'inch'... etc }
        [ComVisible(false)]
        IEnumerable<IUnitConverter> UnitConverterList { get; }

        [ComVisible(false)]
        double InternalToSI(double Value);

        [ComVisible(false)]
        double SIToInternal(double Value);
    }
}

/*
 * A unit within a physical quantity that holds converters to unit systems;
 * TryGetUnitSystemConverter looks one up for a given system and reports whether it was found.
 */
using System.Collections.Generic;

namespace Solrozo.NetKernel.UnitConverters
{
    public interface IUnitConverter
    {
        string Key { get; }

        IUnitManager UnitManager { get; }

        string Name { get; set; }

        IPhysicalQuantity PhysicalQuantity { get; set; }

        bool System { get; }

        IEnumerable<IUnitSystemConverter> UnitSystemConverterList { get; }

        bool TryGetUnitSystemConverter(IUnitSystem UnitConverter, out IUnitSystemConverter UnitSystemConverter);
    }
}

/*
 * Describes a named unit system, identified by Key and owned by a unit manager, whose binding
 * entries can be found per unit converter.
 */
using System.Collections.Generic;

namespace Solrozo.NetKernel.UnitConverters
{
    public interface IUnitSystem
    {
        string Key { get; }
        IUnitManager UnitManager { get;}
        string Name {get; set;}
        bool System {get;}
        IEnumerable<IUnitSystemConverter> UnitSystemConverterList {get;}

        bool TryGetUnitSystemConverter(IUnitConverter UnitConverter, out IUnitSystemConverter UnitSystemConverter);
    }
}

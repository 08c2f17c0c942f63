/*
 * Describes one entry that joins a unit system to a unit converter and holds its scale, digit
 * count, caption and display formats, with and without the unit.
 */
using System;

namespace Solrozo.NetKernel.UnitConverters
{
    public interface IUnitSystemConverter
    {
        string Key { get; }
        IUnitManager UnitManager { get;}
        double Scale { get; set; }
        int Digit { get; set; }
        string Caption { get; set; }
        bool System { get; }
        string Format { get; set; }
        string FormatWithUnit { get; set;}
        bool TimeSpan { get; set; }
        IUnitSystem UnitSystem {get;set;}
        IUnitConverter UnitConverter {get;set;}
    }
}

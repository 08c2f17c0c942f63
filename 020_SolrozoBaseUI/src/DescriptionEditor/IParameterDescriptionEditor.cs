/*
 * Contract for an editor over a set of parameter descriptions. Init passes in a unit system, the
 * link and unit-converter choices and the starting descriptions; the current list, the list marked
 * for deletion and an overall validity check can then be read.
 */
using Solrozo.NetKernel.UnitConverters;
using System;
using System.Collections.Generic;

namespace Solrozo.BaseUI.DescriptionEditor
{
    public interface IParameterDescriptionEditor
    {
        IEnumerable<IParameterDescription> ParameterDescriptionList { get; }
        IEnumerable<IParameterDescription> ParameterDescriptionDeleteList { get; }
        Boolean IsValid();
        void Init(IUnitSystem unitSystem, IEnumerable<KeyValuePair<string, KeyValuePair<string, string>>> LinkList, IEnumerable<KeyValuePair<string, string>> UnitConverterList, IEnumerable<ParameterDescription> ParameterDescriptionList);
    }
}

/*
 * Declares the value kinds a described parameter can take and the contract for one parameter
 * description: name, key, value kind, optional unit-converter and link keys, and untyped minimum,
 * maximum and default. Each property carries a Solrozo.NetKernel.DllManager attribute; Valid and
 * ToCreate can only be read.
 */
using System;

namespace Solrozo.BaseUI.DescriptionEditor
{
    /// <summary>
    /// Members take the implicit values 0 to 4 in declaration order and are stored as Int64, so
    /// reordering them changes the stored numbers.
    /// </summary>
    [Solrozo.NetKernel.DllManager.API]
    public enum ParameterDescriptionType : Int64
    {
        String,
        Double,
        Int,
        Boolean,
        Date
    }

    public interface IParameterDescription
    {
        [Solrozo.NetKernel.DllManager.GET]
        Boolean Valid { get; }
        [Solrozo.NetKernel.DllManager.ALL]
        String Name { get; set; }
        [Solrozo.NetKernel.DllManager.ALL]
        String Key { get; set; }
        [Solrozo.NetKernel.DllManager.ALL]
        ParameterDescriptionType ParameterDescriptionType { get; set; }
        [Solrozo.NetKernel.DllManager.ALL]
        String UnitConverterKey { get; set; }
        [Solrozo.NetKernel.DllManager.ALL]
        String LinkKey { get; set; }
        [Solrozo.NetKernel.DllManager.ALL]
        Object MinValue { get; set; }
        [Solrozo.NetKernel.DllManager.ALL]
        Object MaxValue { get; set; }
        [Solrozo.NetKernel.DllManager.ALL]
        Object DefaultValue { get; set; }
        [Solrozo.NetKernel.DllManager.XXX]
        Boolean ToCreate { get; }
    }
}

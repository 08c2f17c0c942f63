/*
 * Describes a DLL by name, with dictionaries of its types and enums, plus a string-keyed
 * dictionary of DLLs.
 */
using Solrozo.NetKernel.BaseObject;

namespace Solrozo.NetKernel.DllManager
{
    public interface IBaseDll
    {
        string Name { get; }

        IBaseTypeList BaseTypeList { get; }

        void Add(IBaseType BaseType);

        IBaseEnumList BaseEnumList { get; }

        void Add(IBaseEnum BaseEnum);
    }

    public interface IBaseDllList : IBaseDictionary<string, IBaseDll>
    {
        void Add(IBaseDll BaseDll);
    }
}

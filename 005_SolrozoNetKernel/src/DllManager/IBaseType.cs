/*
 * A type inside a DLL that holds a function list, plus a string-keyed dictionary of types; both
 * declare an Add.
 */
using Solrozo.NetKernel.BaseObject;

namespace Solrozo.NetKernel.DllManager
{
    public interface IBaseType
    {
        IBaseDll BaseDll { get; }

        string Name { get; }

        string FullName { get; }

        IBaseFunctionList BaseFunctionList { get; }

        void Add(IBaseFunction BaseFunction);
    }

    public interface IBaseTypeList : IBaseDictionary<string, IBaseType>
    {
        void Add(IBaseType BaseType);
    }
}

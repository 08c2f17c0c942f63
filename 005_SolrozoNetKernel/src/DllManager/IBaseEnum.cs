/*
 * An enum belonging to a DLL, with short and full names, plus a string-keyed dictionary of such
 * enums.
 */
using Solrozo.NetKernel.BaseObject;

namespace Solrozo.NetKernel.DllManager
{
    public interface IBaseEnum
    {
        IBaseDll BaseDll { get; }

        string Name { get; }

        string FullName { get; }
    }

    public interface IBaseEnumList : IBaseDictionary<string, IBaseEnum>
    {
        void Add(IBaseEnum BaseEnum);
    }
}

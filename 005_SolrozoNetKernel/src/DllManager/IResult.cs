/*
 * Two result shapes, one grouped by DLL and one a flat function list; each can be dumped to a
 * file.
 */
namespace Solrozo.NetKernel.DllManager
{
    // Dll 2 Type
    // Type 2 Function
    public interface IResult
    {
        IBaseDllList BaseDllList { get; }

        void Dump(string FilePath);
    }

    public interface IFlatResult
    {
        IBaseFunctionList BaseFunctionList { get; }

        void Dump(string FilePath);
    }
}

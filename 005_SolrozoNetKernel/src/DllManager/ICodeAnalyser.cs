/*
 * A single-operation contract for checking public constructors, with no inputs and no result.
 */
namespace Solrozo.NetKernel.DllManager
{
    public interface ICodeAnalyser
    {
        void CheckPublicConstructor();
    }
}

/*
 * Operations that produce API and called-function results, check one against the other, and
 * compare two API results.
 */
namespace Solrozo.NetKernel.DllManager
{
    public enum PropertySignatureType
    {
        Comple, // get / set
        Get,    // only get
        Set,    // only set
        /// <summary>
        /// None reuses Comple's value 0, so the two names are equal, and ToString on that value may
        /// print either one.
        /// </summary>
        None = Comple
    }

    public interface IDllManager
    {
        IResult GetAPIList(string Path, bool PublicAPIOnly);

        IResult GetCalledFunctionList(string FilePath);

        IResult Check(IResult CalledFunction, IResult PublicAPI);

        ICompareResult Compare(IResult PublicAPI1, IResult PublicAPI2);
    }
}

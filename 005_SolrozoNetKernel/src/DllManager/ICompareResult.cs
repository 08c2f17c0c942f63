/*
 * Holds the compared DLL list and writes it to a file, optionally with details.
 */
using System.Collections.Generic;

namespace Solrozo.NetKernel.DllManager
{
    public interface ICompareResult
    {
        IEnumerable<ICompareDll> CompareDllList { get; }

        void Dump(string ResultFileName, bool ShowDetails);
    }
}

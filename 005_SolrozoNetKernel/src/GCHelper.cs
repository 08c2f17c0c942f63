/*
 * Forces a garbage collection of the given generation and mode, then by default blocks until
 * pending finalizers have run.
 */
using System;

namespace Solrozo.NetKernel
{
    public class GCHelper
    {
        public static void Collect(int generation, GCCollectionMode mode, bool doPending = true)
        {
            GC.Collect(generation, mode);
            if(doPending)
                GC.WaitForPendingFinalizers();
        }   
    }
}

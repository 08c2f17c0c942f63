/*
 * Builds processor affinity bit masks as IntPtr values, one bit per logical processor, with bit 0
 * standing for processor 1.
 */
using System;

namespace Solrozo.NetKernel.Tools
{
    public static class ProcessAffinityHelper
    {
        public static IntPtr GetProcessor(int processorNumber)
        {
            //Check processor number exit
            if (processorNumber > Environment.ProcessorCount)
                processorNumber = Environment.ProcessorCount;

            //Calculate the numeric value of the processor number
            if (Environment.Is64BitProcess)
            {
                // processorNumber is 1-based and capped at ProcessorCount; 3 gives 1 << 2 = 0x4.
                // In 32-bit processes it is also capped at 31.
                Int64 dwaffinityMask = 1L << (processorNumber - 1);
                return (IntPtr)dwaffinityMask;
            }
            else
            {
                if (processorNumber > 31)
                    processorNumber = 31;
                Int32 dwaffinityMask = (Int32)(1 << (processorNumber - 1));
                return (IntPtr)dwaffinityMask;
            }
        }

        public static IntPtr AllProcessor()
        {

            int numberOfProcessor = Environment.ProcessorCount;
            //Calculate the numeric value of the processor number
            if (Environment.Is64BitProcess)
            {
                // Sets the low ProcessorCount bits; 8 processors give 0xFF. With 64 or more, every
                // bit is set (-1).
                Int64 dwaffinityMask = numberOfProcessor >= 64 ? -1L : unchecked((1L << numberOfProcessor) - 1);
                return (IntPtr)dwaffinityMask;
            }
            else
            {
                if (numberOfProcessor > 31)
                    numberOfProcessor = 31;
                // Capping at 31 keeps 2^31 - 1 within Int32; 4 processors give 0xF.
                Int32 dwaffinityMask = (Int32)(Math.Pow(2, numberOfProcessor) - 1);
                return (IntPtr)dwaffinityMask;
            }
        }
    }
}

/*
 * COM-visible factory contract that initializes converters, optionally for a unit system key, and
 * returns an IConverter for a converter key.
 */
using System;
using System.Runtime.InteropServices;

namespace Solrozo.NetKernel.UnitConverters.ZalvarixApi
{
    [ComVisible(true)]
    [Guid("232B03B4-0628-4515-933C-441358368B11")]

    public interface IConverters
    {
        [DispId(100)]
        void Init();

        [DispId(105)]
        void Init(string UnitSystemKey);

        [DispId(110)]
        IConverter GetConverter(string ConverterKey);
    }
}

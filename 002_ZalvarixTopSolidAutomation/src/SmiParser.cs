/*
 * Declares two cdecl entry points of a native library: one fills an options structure with
 * defaults through ref, the other takes a source file, an output directory and a name as ANSI
 * strings, together with those options; each returns an int.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalvarix.TopSolidAutomation
{
    /// <summary>
    /// Wrapper of the native SMI parser (SMI to DPR conversion)
    /// </summary>
    public static class SmiParser
    {
        private const string DllName = "SmiParser.dll";

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "SmiConvertDefaultOptions")]
        public static extern int SmiConvertDefaultOptions(ref SmiConvertOptions options);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SmiConvertToDpr")]
        public static extern int SmiConvertToDpr(string smiFile, string dprDirectory, string dprName, ref SmiConvertOptions options);
    }
}

/*
 * Exposes a COM-visible converter that fills a native options struct with defaults, swaps in an
 * unmanaged ANSI bend-info format string, and passes both file paths and options to SmiParser's
 * DPR conversion.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalvarix.TopSolidAutomation
{
    /// <summary>
    /// Converts an SMI file to DPR
    /// </summary>
    [ComVisible(true)]
    [Guid("1E8D1B50-7183-4216-9080-E655839E68BC")]
    public interface ISmiConverter
    {
        [DispId(1)]
        void SMiToDpr(string SmiFile, 
            string DprDirectory, string DprName);
    }

    /// <summary>
    /// Sequential layout keeps the field order fixed, because the struct is passed by reference to
    /// native SmiParser calls.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SmiConvertOptions
    {
        public double smoothing_epsilon;
        public IntPtr font_name;
        public double font_height;
        public IntPtr bend_info_format;
    }

    [ComVisible(true)]
    [Guid("40A03B0C-8976-4482-9A16-06C1811366EA")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SmiConverter : ISmiConverter
    {
        public void SMiToDpr(string smiFile, 
            string dprDirectory, string dprName)
        {
            SmiConvertOptions options = new SmiConvertOptions();
            // Defaults are filled first, so the override below replaces only the bend-info format
            // field.
            SmiParser.SmiConvertDefaultOptions(ref options);
            IntPtr fmt = Marshal.StringToHGlobalAnsi("%2$-0.1f°/%1$0.2fmm");
            options.bend_info_format = fmt;
            try
            {
                SmiParser.SmiConvertToDpr(
                    smiFile, 
                    dprDirectory, 
                    dprName,
                    ref options);
            }
            finally
            {
                // The string is freed after the conversion returns, so the pointer stays valid
                // only for the duration of that call.
                Marshal.FreeHGlobal(fmt);
            }

        }
    }
}

/*
 * Declares stdcall entry points in Aph.dll that write the application, temporary and binary paths
 * as ANSI text into a StringBuilder that the caller supplies.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeImportUI
{
    public static class DefineAph
    {
        #region PathDLLImport
        /// <summary>
        /// The caller passes the StringBuilder together with maxLength, the number of characters it
        /// has room for; each of the three entry points takes the same pair of arguments.
        /// </summary>
        [DllImport("Aph.dll", EntryPoint="APH_getAppPath", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetAppPath(StringBuilder path, int maxLength);
        [DllImport("Aph.dll", EntryPoint="APH_getTempPath", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetTempPath(StringBuilder path, int maxLength);
        [DllImport("Aph.dll", EntryPoint="APH_getBinPath", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetBinPath(StringBuilder path, int maxLength);
        #endregion
    }
}

/*
 * P/Invoke bindings into Aph.dll; each fills a caller-supplied StringBuilder with an ANSI path of
 * at most maxLength characters, which the launcher uses to find its resource, key, bin and log
 * locations.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace Zalvarix.DstvTubeLauncher 
{
    public static class DefineAph 
    {
        #region PathDLLImport
        [DllImport("Aph.dll", EntryPoint="APH_getKeyPath", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetKeyPath(string key, StringBuilder filename, int maxLength);
        [DllImport("Aph.dll", EntryPoint="APH_getRscPath", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetRscPath(StringBuilder filename, int maxLength);
        /// <summary>
        /// Bound to the app-path entry point; RunDstvTube treats a result ending in a separator as
        /// a folder and adds a log file name to it.
        /// </summary>
        [DllImport("Aph.dll", EntryPoint="APH_getAppPath", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetDefaultLogFile(StringBuilder filename, int maxLength);
        [DllImport("Aph.dll", EntryPoint="APH_getBinPath", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetBinPath(StringBuilder filename, int maxLength);
        #endregion
    }
}

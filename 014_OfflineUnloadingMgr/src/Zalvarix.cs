/*
 * Wraps native calls in aph.dll that fill 512-character buffers with paths, and extends this
 * process's PATH with the folder of a registered COM server.
 */
using System;
using System.Timers;

using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace OfflineUnloadingMgr
{
    public class Zalvarix
    {
        [DllImport("aph.dll", EntryPoint = "APH_getContextPath", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetContextPath(StringBuilder path, int maxLength);

        [DllImport("aph.dll", EntryPoint = "APH_getDefaultLogFile", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetDefaultLogFile(StringBuilder path, int maxLength);

        public static string GetContextPath()
        {
            StringBuilder sb = new StringBuilder(512);
            // The native return code is ignored. A buffer the call leaves unfilled becomes an
            // empty string.
            GetContextPath(sb, sb.Capacity);
            return sb.ToString();
        }

        public static string GetZalvarixLogPath()
        {
            StringBuilder sb = new StringBuilder(512);
            GetDefaultLogFile(sb, sb.Capacity);
            // Only the folder of the default log file is returned, not the file name.
            return Path.GetDirectoryName(sb.ToString());
        }

        public static string UseZalvarixPath()
        {
            string dirs = System.Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            string path = Path.GetDirectoryName(COMUtils.GetCOMPath("Agi34.AgiRin"));
            dirs += ';' + path;
            // The folder goes after the existing entries, so it is searched last. The change
            // affects only this process and the child processes it starts.
            System.Environment.SetEnvironmentVariable("PATH", dirs);
            return path;
        }
    }
}

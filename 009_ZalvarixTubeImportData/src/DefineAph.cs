/*
 * Declares stdcall P/Invoke entry points in Aph.dll with ANSI string marshalling. Each entry point
 * writes its text into a caller-supplied StringBuilder and returns an int unchanged. The
 * StringBuilder's capacity should be at least the maxLength that is passed.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Zalvarix.TubeImportData
{
	public static class DefineAph
	{
        [DllImport("Aph.dll", EntryPoint="APH_getKeyPath", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetKeyPath(string key, StringBuilder path, int maxLength);
        [DllImport("Aph.dll", EntryPoint="APH_getRscPath", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetRscPath(StringBuilder path, int maxLength);
        [DllImport("Aph.dll", EntryPoint="APH_getProfileString", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetProfileString(string subSection, string entry, string defaultValue, StringBuilder value, int maxLength);
	}
}

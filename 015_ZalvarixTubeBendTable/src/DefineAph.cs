/*
 * Declares two native functions from Aph.dll using ANSI strings and stdcall. Each writes its
 * result into a caller-supplied StringBuilder whose capacity the caller passes as maxLength.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Zalvarix.TubeBendTable
{
	public static class DefineAph
	{
        [DllImport("Aph.dll", EntryPoint="APH_getBinPath", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetBinPath(StringBuilder filename, int maxLength);
        [DllImport("Aph.dll", EntryPoint="APH_getProfileString", CharSet=CharSet.Ansi, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetProfileString(string subSection, string entry, string defaultValue, StringBuilder value, int maxLength);
	}
}

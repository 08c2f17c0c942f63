using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Solrozo.NetKernel
{
    /// <summary>
    /// File information from the shell (shell32.dll SHGetFileInfo). On Windows the shell answers.
    /// Elsewhere (Mono) there is no shell: the icon handed back is the application icon that
    /// System.Drawing offers, at the small (16) or large (32) size asked by the flags (freed by
    /// User32.DestroyIcon, which stubs/User32 answers there).
    /// </summary>
    public class Shell32
    {
        private const uint SHGFI_SMALLICON = 0x1;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto, EntryPoint = "SHGetFileInfo")]
        private static extern IntPtr NativeSHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        public static IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                return NativeSHGetFileInfo(pszPath, dwFileAttributes, ref psfi, cbFileInfo, uFlags);

            int size = (uFlags & SHGFI_SMALLICON) != 0 ? 16 : 32;
            using (Bitmap bitmap = new Bitmap(SystemIcons.Application.ToBitmap(), size, size))
                psfi.hIcon = bitmap.GetHicon();
            return new IntPtr(1);
        }
    }
}

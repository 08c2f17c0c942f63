/*
 * Declares user32 window functions and constants used to reparent, reposition and restyle native
 * windows, plus icon cleanup. SetParent makes one window a child of another. GetWindowLong and
 * SetWindowLong with GWL_STYLE read and write the style bits that include WS_POPUP and WS_CHILD.
 * SetWindowPos takes an HWND insert-after handle and a combination of SWP flags.
 */
using System;
using System.Runtime.InteropServices;

namespace Solrozo.NetKernel
{
    #region HWND and Constants

    public class Winapi
    {
        [DllImport("User32", CharSet = CharSet.Auto, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr SetParent(IntPtr hWndChild, // Handle to the window to be set as the child
            IntPtr hWndParent);
        /// <summary>
        /// SetLastError lets callers read the Win32 error through Marshal.GetLastWin32Error after a
        /// false return.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool SetWindowPos(IntPtr hWnd,IntPtr hWndInsertAfter,
                                               int x, int y, int w, int h, uint uFlags);

        [DllImport("user32.dll", EntryPoint = "GetWindowLong", SetLastError = true)]
        public static extern uint GetWindowLong(IntPtr hWnd,
                                                int nIndex);

        /// <summary>
        /// Passed as nIndex to GetWindowLong and SetWindowLong to select the window style rather
        /// than another window value.
        /// </summary>
        public const int GWL_STYLE = (-16);
        public const uint WS_POPUP = 0x80000000;

        public const uint WS_CHILD = 0x40000000;

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd,
                                               int nIndex,
                                               uint dwNewLong);
    }

    //----------------------------------------------------------------------------
    // HWND

    public static class HWND
    {
        /// <summary>
        /// Special values for SetWindowPos's hWndInsertAfter: TOPMOST and NOTOPMOST move a window
        /// into or out of the topmost band, while TOP and BOTTOM place it at either end of the
        /// z-order.
        /// </summary>
        public static readonly IntPtr NOTOPMOST = new IntPtr(-2);
        public static readonly IntPtr BROADCAST = new IntPtr(0xffff);
        public static readonly IntPtr TOPMOST = new IntPtr(-1);
        public static readonly IntPtr TOP = new IntPtr(0);
        public static readonly IntPtr BOTTOM = new IntPtr(1);
    }
    //----------------------------------------------------------------------------
    // SWP

    public static class SWP
    {
        /// <summary>
        /// Flags combined with bitwise OR for SetWindowPos's uFlags; they are int while the
        /// parameter is uint, so callers cast, e.g. (uint)(SWP.NOSIZE | SWP.NOMOVE) to change only
        /// the z-order.
        /// </summary>
        public static readonly int NOSIZE = 0x0001;
        public static readonly int NOMOVE = 0x0002;
        public static readonly int NOZORDER = 0x0004;
        public static readonly int NOREDRAW = 0x0008;
        public static readonly int NOACTIVATE = 0x0010;
        public static readonly int DRAWFRAME = 0x0020;
        /// <summary>
        /// Shares its value with DRAWFRAME, as NOREPOSITION does with NOOWNERZORDER; each pair
        /// names the same Win32 flag.
        /// </summary>
        public static readonly int FRAMECHANGED = 0x0020;
        public static readonly int SHOWWINDOW = 0x0040;
        public static readonly int HIDEWINDOW = 0x0080;
        public static readonly int NOCOPYBITS = 0x0100;
        public static readonly int NOOWNERZORDER = 0x0200;
        public static readonly int NOREPOSITION = 0x0200;
        public static readonly int NOSENDCHANGING = 0x0400;
        public static readonly int DEFERERASE = 0x2000;
        public static readonly int ASYNCWINDOWPOS = 0x4000;
    }

    #endregion

    #region User32

    public class User32
    {
        #region destroy_icon
        /// <summary>
        /// Destroys an icon and frees any memory the icon occupied.
        /// </summary>
        /// <param name="hIcon">
        /// Handle to the icon to be destroyed. The icon must not be in use.
        /// </param>
        [DllImport("User32.dll")]
        public static extern int DestroyIcon(IntPtr hIcon);
        #endregion
    }
    #endregion
}

using System.Runtime.InteropServices;

namespace Solrozo.NetKernel
{
    public class FloatingPointReset
    {
        // Documentation can be found here:
        // http://msdn.microsoft.com/en-us/library/e9b52ceh.aspx
        [DllImport("msvcr110.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int _fpreset();

        /// <summary>
        /// Reinitializes the floating-point package.
        /// </summary>
        public static void Action()
        {
            _fpreset();
        }
    }
}

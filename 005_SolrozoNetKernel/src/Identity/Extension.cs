/*
 * Converts between plain strings and SecureString for the credential code. ToSecureString copies
 * each character and seals the result read-only; ToInsecureString copies the secret into unmanaged
 * memory, builds a managed string from it, and zeroes and frees that memory in finally, even if
 * reading fails.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Solrozo.NetKernel.Identity
{
    public static class Extension
    {
        public static SecureString ToSecureString(this string s)
        {
            SecureString secure = new SecureString();

            foreach (char c in s)
                secure.AppendChar(c);

            secure.MakeReadOnly();
            return secure;
        }

        public static string ToInsecureString(this SecureString secureString)
        {
            IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = Marshal.SecureStringToCoTaskMemUnicode(secureString);
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                if (ptr != IntPtr.Zero)
                    Marshal.ZeroFreeCoTaskMemUnicode(ptr);
            }
        }
    }
}

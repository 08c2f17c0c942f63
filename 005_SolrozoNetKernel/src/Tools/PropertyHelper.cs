using System.Runtime.CompilerServices;

namespace Solrozo.NetKernel.Tools
{
    public static class PropertyHelper
    {
        /// <summary>
        /// Tool function to obtain the name of the calling member (e.g. a property accessor)
        /// </summary>
        /// <param name="memberName">name of the calling member, filled in by the compiler</param>
        /// <returns>string MyProperty</returns>
        public static string GetPropertyName([CallerMemberName] string memberName = "")
        {
            return memberName;
        }
    }
}

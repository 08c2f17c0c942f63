/*
 * Maps a CompareStatus to the three-character marker used at the start of report lines, and falls
 * back to the enum name for any other value.
 */
using System;

namespace Solrozo.NetKernel.DllManager
{
    /// <summary>
    /// 差分拡張クラス
    /// </summary>
    public static class CompareStatusEx
    {
        public static string ToFriendlyString(this CompareStatus val)
        {
            switch(val)
            {
                case CompareStatus.Added:
                    return "[+]";
                case CompareStatus.Deleted:
                    return "[-]";
                case CompareStatus.Modified:
                    // Modified gets a blank marker, so a modified type header reads, for example,
                    // "[ ] Name".
                    return "[ ]";
                case CompareStatus.Obsolete:
                    return "[D]";
            }

            return val.ToString();
        }
    }
}

/*
 * Holds library version strings as compile-time constants and builds a System.Version from the
 * four numeric parts.
 */
using System;

namespace SolmeTia
{
    /// <summary>
    /// Library SolmeTia version.
    /// </summary>
	public class SolmeTiaing
	{
        /// <summary>
        /// SolmeTia version.
        /// </summary>        
        public const string BaseBranch = "zalvarix";
        /// <summary>
        /// Being const, these values are copied into each referencing assembly when it compiles, so
        /// changing them only takes effect in callers that are rebuilt.
        /// </summary>
        public const string Major = "3";
        public const string Minor = "10";
        public const string Build = "11";
        public const string Revision = "1893";
        public const string ShortRevision = "1893";
        public const string Copyright = "2024";
        public const string FullVersion = "3.10.11.1893";
        public const string AssemblyVersion = "3.10.11.1893";        
        public const string Branche = "3.10sp11";
        /// <summary>
        /// Each get parses the part strings with Convert.ToInt32 into a new Version, here
        /// 3.10.11.1893. FullVersion and AssemblyVersion are separate literals that are not derived
        /// from the parts.
        /// </summary>
        static public System.Version Version
        {
            get
            {
                return new Version(Convert.ToInt32(Major), Convert.ToInt32(Minor), Convert.ToInt32(Build), Convert.ToInt32(Revision));
            }
        }
	}
}

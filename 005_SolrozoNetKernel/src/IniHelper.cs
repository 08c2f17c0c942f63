/*
 * Locates the application ini file through a native call and converts between ini sections and
 * flat "Section.Key" configuration pairs, in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Solrozo.NetKernel.IniFile;

namespace Solrozo.NetKernel
{
    public static class IniHelper
    {
        [DllImport("Aph.dll", EntryPoint = "APH_getWpmIniPath", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int APH_GetWpmIniPath(StringBuilder iniPath, int maxLength);

        private static string GetWpmIniPath()
        {
            StringBuilder iniPath = new StringBuilder(512);
            // The buffer holds 512 characters while 511 is passed as the limit, leaving room for
            // the terminating null.
            APH_GetWpmIniPath(iniPath, 511);
            return iniPath.ToString();
        }

        private static string configurationIniFileLocation;
        public static string ConfigurationIniFileLocation
        {
            get
            {
                // Resolved once; later reads reuse the cached path without calling the native
                // library again.
                if (configurationIniFileLocation == null)
                    configurationIniFileLocation = System.IO.Path.Combine(GetWpmIniPath(), "Wpm.ini");

                return configurationIniFileLocation;
            }
        }

        /// <summary>
        /// Flattens every key of every section, in section order, into Section.Key pairs, the form
        /// Configuration expects.
        /// </summary>
        public static IEnumerable<(string key, string value)> IniToConfigurationValues(IniFile.IniFile input) =>
            from section in input.GetOrderedSections()
            from kvp in section.Values
            select (section.Name + "." + kvp.Key, kvp.Value);

        public static void ConfigurationValuesToIni(IEnumerable<KeyValuePair<string, string>> source, IniFile.IniFile target, string defaultIniSectionName = "Default")
        {
            foreach (var kvp in source)
            {
                var key = kvp.Key;
                var value = kvp.Value;

                // Splits at the first dot only: "Server.Name" goes to section Server and key Name,
                // "A.B.C" to section A and key B.C, and a key with no dot goes to
                // defaultIniSectionName.
                var dotIndex = key.IndexOf('.');
                var iniSection = dotIndex >= 0 ? key.Substring(0, dotIndex) : defaultIniSectionName;
                var iniKey = dotIndex >= 0 ? key.Substring(dotIndex + 1) : key;

                target.SetValue(iniSection, iniKey, value);
            }
        }
    }
}

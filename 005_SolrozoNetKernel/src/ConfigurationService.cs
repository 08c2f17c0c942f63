/*
 * Loads the configuration on first request and keeps it until Invalidate clears the cached
 * instance, so the next GetConfiguration builds a fresh one from the ini file.
 */
using System.Linq;
using Solrozo.NetKernel.TraceLogger;

namespace Solrozo.NetKernel
{
    public class ConfigurationService : IConfigurationService
    {
        private Configuration configuration = null;

        Configuration IConfigurationService.GetConfiguration()
        {
            if (configuration == null)
                configuration = LoadConfiguration();

            return configuration;
        }

        void IConfigurationService.Invalidate()
        {
            configuration = null;
        }

        private Configuration LoadConfiguration()
        {
            // The fixed data path entry is written before the ini values are read, so a non-empty
            // ini value under the same key replaces it.
            var target = new Configuration();

            // Add environment specific values
            target.ValuedParameters["Clipper6.DataPath"] = @"D:\ClipperDB\Solrozo";

            // Add from Wpm.ini file
            if (System.IO.File.Exists(IniHelper.ConfigurationIniFileLocation))
                AddFromIniFile(IniHelper.ConfigurationIniFileLocation, target);
            else
                TraceLogger.Logger.Create("SolrozoCam.log", isMultithreaded: false)
                                  .LogWarning("The application configuration file was not found at its expected location (" + IniHelper.ConfigurationIniFileLocation + ").");

            // When the ini file is missing, only the fixed entry is present and a warning is
            // logged instead of an exception being thrown.
            return target;
        }

        private void AddFromIniFile(string iniFileLocation, Configuration target)
        {
            var iniFile = new IniFile.IniFile(iniFileLocation, false);
            // Empty ini values are skipped, so they never clear an entry set earlier.
            foreach (var kvp in IniHelper.IniToConfigurationValues(iniFile))
                if (!string.IsNullOrEmpty(kvp.value))
                    target.ValuedParameters[kvp.key] = kvp.value;
        }
    }
}

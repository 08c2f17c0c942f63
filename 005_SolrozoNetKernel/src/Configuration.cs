/*
 * Holds flat configuration settings keyed as "Section.Key", matched without regard to case, and
 * exposes them through typed accessor groups. Each group is built with a reference back to this
 * object and a section name. Every group property prefixes its sub-key with that section and calls
 * one of the parent's typed getters. Those getters look the key up in the dictionary and fall back
 * to a default when the key is absent or its text cannot be parsed. Properties read the dictionary
 * on every access, so entries added to ValuedParameters after construction are seen by the groups,
 * and parse failures are logged as warnings rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Solrozo.NetKernel.TraceLogger;

namespace Solrozo.NetKernel
{
    public class Configuration
    {
        public ActStudioGroup ActStudio { get; private set; }

        public AlmacamGroup Almacam { get; private set; }

        public InterfaceGroup Interface { get; private set; }

        public ServerGroup Server { get; private set; }

        public DebugGroup Debug { get; private set; }

        /// <summary>
        /// Shared backing store for every group; callers may add or overwrite entries directly, and
        /// the case-insensitive comparer makes "server.port" and "Server.Port" name the same entry.
        /// </summary>
        public Dictionary<string, string> ValuedParameters { get; private set; }

        public Configuration()
            : this(null)
        {
        }

        public Configuration(IEnumerable<(string key, string value)> valuedParameters)
        {
            // ToDictionary throws ArgumentException if two pairs share a key once case is ignored,
            // so the input must not repeat a key; a null input gives an empty dictionary with the
            // same comparer.
            ValuedParameters = valuedParameters != null ?
                valuedParameters.ToDictionary(s => s.key, s => s.value, StringComparer.OrdinalIgnoreCase) :
                new Dictionary<string,string>(StringComparer.OrdinalIgnoreCase);

            // Groups are created after the dictionary exists because their properties read it
            // through this parent reference.
            ActStudio = new ActStudioGroup(this);
            Almacam = new AlmacamGroup(this);
            Interface = new InterfaceGroup(this);
            Server = new ServerGroup(this);
            Debug = new DebugGroup(this);
        }

        /// <summary>
        /// Returns the raw text, or defaultvalue (null unless given) when the key is absent; no
        /// parsing or trimming is done.
        /// </summary>
        public string GetParameterValue(string key, string defaultvalue = null)
        {
            string parameterValue;
            return (ValuedParameters.TryGetValue(key, out parameterValue)) ?
                parameterValue : defaultvalue;
        }

        /// <summary>
        /// An absent key returns defaultvalue silently; a present key whose text ValueToBoolean
        /// rejects logs a warning and also returns defaultvalue. For example "1" gives true, while
        /// "true" is rejected and falls back.
        /// </summary>
        public bool GetBooleanParameterValue(string key, bool defaultvalue)
        {
            if (ValuedParameters.TryGetValue(key, out string valueAsText))
            {
                if (ValueToBoolean(valueAsText, out bool valueAsBoolean))
                    return valueAsBoolean;
                else
                {
                    TraceLogger.Logger.Create("SolrozoCam.log", isMultithreaded: false)
                                      .LogWarning("Unable to parse the value of the boolean configuration element '" + key + "' (value: " + valueAsText + ")");
                    return defaultvalue;
                }
            }
            else
                return defaultvalue;
        }

        /// <summary>
        /// Same fallback pattern as the boolean getter, with Int32.TryParse doing the conversion:
        /// "90" gives 90, while "90d" or a number beyond the Int32 range logs a warning and returns
        /// defaultvalue.
        /// </summary>
        public int GetIntegerParameterValue(string key, int defaultvalue)
        {
            if (ValuedParameters.TryGetValue(key, out string valueAsText))
            {
                if (Int32.TryParse(valueAsText, out int valueAsInteger))
                    return valueAsInteger;
                else
                {
                    TraceLogger.Logger.Create("SolrozoCam.log", isMultithreaded: false)
                                      .LogWarning("Unable to parse the value of the integer configuration element '" + key + "' (value: " + valueAsText + ")");
                    return defaultvalue;
                }
            }
            else
                return defaultvalue;
        }

        /// <summary>
        /// Enum.TryParse is called here without ignoring case, so the text must match a member name
        /// exactly; a numeric string such as "2" also parses.
        /// </summary>
        public T GetEnumValue<T>(string key, T defaultvalue) where T : struct
        {
            if (ValuedParameters.TryGetValue(key, out string valueAsText))
            {
                if (Enum.TryParse(valueAsText, out T valueAsEnum))
                    return valueAsEnum;
                else
                {
                    TraceLogger.Logger.Create("SolrozoCam.log", isMultithreaded: false)
                                      .LogWarning("Unable to parse the value of the enumerated configuration element '" + key + "' (value: " + valueAsText + ")");
                    return defaultvalue;
                }
            }
            else
                return defaultvalue;
        }

        /// <summary>
        /// Only the exact strings "0" and "1" are accepted; null, empty and anything else return
        /// false with valueAsBoolean set to false, so the caller falls back to its default.
        /// </summary>
        private static bool ValueToBoolean(string value, out bool valueAsBoolean)
        {
            if (String.IsNullOrEmpty(value))
            {
                valueAsBoolean = false;
                return false;
            }
            else if (value == "0")
            {
                valueAsBoolean = false;
                return true;
            }
            else if (value == "1")
            {
                valueAsBoolean = true;
                return true;
            }
            else
            {
                valueAsBoolean = false;
                return false;
            }
        }

        /// <summary>
        /// Parsed from the Server group's EncryptionMode entry, either by member name such as
        /// "Required" or by its number.
        /// </summary>
        public enum DBEncryptionMode
        {
            Unencrypted = 0,
            Preferred = 1,
            Required = 2
        }

        public class ActStudioGroup : SubGroup
        {
            /// <summary>
            /// Reads key ActStudio.ModelRepositoryDatabaseName; the property name and the sub-key
            /// differ, so renaming one does not change the other.
            /// </summary>
            public string ModelsDBName => GetValue("ModelRepositoryDatabaseName", "ModelsRepository");

            public ActStudioGroup(Configuration parent) : base(parent, "ActStudio")
            {
            }
        }

        public class AlmacamGroup : SubGroup
        {
            public bool ShowOkForAllButton => GetBooleanValue("ShowOkForAllButton", false);

            public bool AllowZalvarix2D => GetBooleanValue("AllowZalvarix2D", false);

            /// <summary>
            /// Read afresh on each access; missing or unparsable text gives 90.
            /// </summary>
            public int LogLifetimeDays => GetIntegerValue("LogLifetimeDays", 90);

            public bool LogWebRequests => GetBooleanValue("LogWebRequests", false);

            public bool WorkerTimeout => GetBooleanValue("WorkerTimeout", true);

            public AlmacamGroup(Configuration parent) : base(parent, "SolrozoCAM")
            {
            }
        }

        public class InterfaceGroup : SubGroup
        {
            public string Language => GetValue("Language");

            public string UnitSystem => GetValue("UnitSystem", "METRIC");

            public string CurrencySymbol => GetValue("CurrencySymbol");

            public string Skin => GetValue("Skin", "Seven");

            public bool AutomaticUpdate => GetBooleanValue("AutomaticUpdate", true);

            public InterfaceGroup(Configuration parent) : base(parent, "Interface")
            {
            }
        }

        public class ServerGroup : SubGroup
        {
            /// <summary>
            /// The two values compared against DBCredentialsSource; ConfigurationCredentials is
            /// also its default.
            /// </summary>
            public const string ConfigurationCredentials = "Configuration";

            public const string WindowsCredentials = "WindowsStorage";
            public string DatabaseEngineType => GetValue("Engine", "Wpm.DataBaseEngine.PostgreDatabaseEngine14");

            public string HostName => GetValue("Name", "localhost");

            public string Port => GetValue("Port", "5432");

            public string Protocol => GetValue("Protocol", "3");

            /// <summary>
            /// Falls back to Unencrypted when the entry is absent or its text is neither an exact
            /// member name nor a number.
            /// </summary>
            public DBEncryptionMode EncryptionMode => GetEnumValue<DBEncryptionMode>("EncryptionMode", DBEncryptionMode.Unencrypted);

            public string DatabaseAdminUser => GetValue("User", "postgres");

            public string DatabaseAdminPassword => GetValue("Pwd", "DB_PASSWORD_PLACEHOLDER");

            public string DBCredentialsSource => GetValue("DBCredentialsSource", ConfigurationCredentials); // Supported values: WindowsStorage; Configuration

            public int RecordLimit => GetIntegerValue("RecordLimit", 1000);

            public bool DbMonitor => GetBooleanValue("DbMonitor", false);

            public bool UseImageDirectory => GetBooleanValue("UseImageDirectory", false);

            public string ImageDirectory => GetValue("ImageDirectory", String.Empty);

            public string DefaultDumpDirectory => GetValue("DefaultDumpDirectory", String.Empty);

            public int DumpMaxDelayWarning => GetIntegerValue("DumpMaxDelayWarning", 6);

            public ServerGroup(Configuration parent) : base(parent, "Server")
            {
            }
        }

        public class DebugGroup : SubGroup
        {
            public bool UpdateModelsInCurrentProcess => GetBooleanValue("UpdateModelsInCurrentProcess", false);

            public bool ForceNestingsInCurrentProcess => GetBooleanValue("ForceNestingsInCurrentProcess", false);

            public DebugGroup(Configuration parent) : base(parent, "Debug")
            {
            }
        }

        /// <summary>
        /// Base for the groups: holds the parent and the section name and builds full keys as
        /// section, dot, sub-key. For example the Debug group's UpdateModelsInCurrentProcess
        /// property reads Debug.UpdateModelsInCurrentProcess.
        /// </summary>
        public class SubGroup
        {
            protected readonly Configuration parent;

            private readonly string sectionKey;

            public SubGroup(Configuration parent, string sectionKey)
            {
                // A null parent or section name fails at construction, so every later lookup can
                // dereference both.
                this.parent = parent ?? throw new ArgumentNullException("parent");
                this.sectionKey = sectionKey ?? throw new ArgumentNullException("sectionKey");
            }

            public string GetValue(string subKey, string defaultvalue = null) =>
                parent.GetParameterValue(sectionKey + "." + subKey, defaultvalue);

            public bool GetBooleanValue(string subKey, bool defaultvalue) =>
                parent.GetBooleanParameterValue(sectionKey + "." + subKey, defaultvalue);

            public int GetIntegerValue(string subKey, int defaultvalue) =>
                parent.GetIntegerParameterValue(sectionKey + "." + subKey, defaultvalue);

            public T GetEnumValue<T>(string subKey, T defaultvalue) where T : struct =>
                parent.GetEnumValue(sectionKey + "." + subKey, defaultvalue);
        }
    }
}

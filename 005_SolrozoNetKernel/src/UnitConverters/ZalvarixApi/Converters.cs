/*
 * Exposes a COM-visible table of display converters keyed by external names. Each entry wraps the
 * unit system converter that the unit system chosen at Init provides for one kernel converter.
 * Init must be called before GetConverter; it rebuilds the table from the configured unit system
 * or, failing that, the METRIC one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Solrozo.NetKernel.UnitConverters.ZalvarixApi
{
    [ComVisible(true)]
    [Guid("E02063AE-73A9-43BD-903F-657B7F1AB9B8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Converters : IConverters
    {
        IUnitManager UnitManager { get; } = null;

        IDictionary<string, IConverter> ConverterList { get; } = new Dictionary<string, IConverter>();

        public Converters()
        {
            // Each instance creates its own UnitManager.
            UnitManager = new UnitManager();
        }

        public void Init()
        {
            // The configured UnitSystem value is used as a unit system key.
            var userConfigurationPath = ServiceProvider.Instance.GetService<IConfigurationService>().GetConfiguration().Interface.UnitSystem;

            Init(userConfigurationPath);
        }

        public void Init(string unitSystemKey)
        {
            if (UnitManager.TryGetUnitSystem(unitSystemKey, out IUnitSystem unitSystem))
            {
                Init(unitSystem);
                return;
            }

            // Falls back to METRIC when the requested key is unknown. If METRIC is missing too,
            // the table keeps its previous entries.
            if (UnitManager.TryGetUnitSystem("METRIC", out unitSystem))
            {
                Init(unitSystem);
            }
        }

        public IConverter GetConverter(string converterKey)
        {
            // Throws KeyNotFoundException for any key the last Init did not add, including one
            // skipped because the unit system lacked its converter.
            return ConverterList[converterKey];
        }

        private void Init(IUnitSystem unitSystem)
        {
            // Cleared first, so repeated Init calls do not raise duplicate-key errors in Add.
            ConverterList.Clear();
            // Several external keys can share one kernel converter; for example, LENGTH,
            // LENGTH_DIMENTION and SHORT_LENGTH all use LENGTH.
            AddConverter(unitSystem, "LENGTH", "LENGTH");
            AddConverter(unitSystem, "LENGTH_DIMENTION", "LENGTH");
            AddConverter(unitSystem, "LENGTH_M", "LENGTH_3D");
            AddConverter(unitSystem, "LONG_LENGTH", "LONG_LENGTH");
            AddConverter(unitSystem, "SHORT_LENGTH", "LENGTH");
            AddConverter(unitSystem, "SHORT_SURFACE", "SHORT_SURFACE");
            AddConverter(unitSystem, "SURFACE", "SURFACE");
            AddConverter(unitSystem, "LONG_SURFACE", "LONG_SURFACE");
            AddConverter(unitSystem, "WEIGHT", "WEIGHT");
            AddConverter(unitSystem, "ANGLE", "ANGLE_DEG");
            AddConverter(unitSystem, "ANGLE_RAD", "ANGLE_RAD");
            AddConverter(unitSystem, "TIME", "TIME");
            AddConverter(unitSystem, "SMALL_TIME", "SHORT_TIME");
            AddConverter(unitSystem, "VERY_SMALL_TIME", "SHORT_TIME");
            AddConverter(unitSystem, "SMALL_SPEED", "SHORT_SPEED_3D");
            AddConverter(unitSystem, "SPEED", "SPEED_3D");
            AddConverter(unitSystem, "MS-2", "ACCELERATION");
            AddConverter(unitSystem, "PERCENT", "PERCENT");
            AddConverter(unitSystem, "ROT_SPEED", "ROT_SPEED");
            AddConverter(unitSystem, "INTEGER", "NUMBER");
            AddConverter(unitSystem, "REAL", "NUMBER");
        }

        /// <summary>
        /// Zalvarix user can mark a column to use specific converter
        /// </summary>
        /// <param name="unitSystem">the SolrozoNetKernel.UnitConverters.UnitSystem to use</param>
        /// <param name="zalvarixKey">Zalvarix key</param>
        /// <param name="solrozoCamKey">SolrozoCam key</param>
        private void AddConverter(IUnitSystem unitSystem, string zalvarixKey, string solrozoCamKey)
        {
            IUnitConverter unitConverter = UnitManager.GetUnitConverter(solrozoCamKey);

            // An external key whose converter has no entry in this unit system is left out of the
            // table.
            if (UnitManager.TryGetUnitSystemConverter(unitSystem, unitConverter, out IUnitSystemConverter unitSystemConverter))
            {
                IConverter Converter = new Converter(UnitManager, unitSystemConverter);

                ConverterList.Add(zalvarixKey, Converter);
            }
        }
    }
}

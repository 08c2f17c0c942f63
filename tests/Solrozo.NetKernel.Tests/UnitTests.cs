/*
 * These tests cover the unit conversion layer. UnitManager holds unit systems, physical quantities
 * and per-system converters, and converts internal values to display values and back. A unit set
 * saved to XML must load into a fresh manager with the same keys and scales. Converters wraps a
 * manager for host code: after Init, GetConverter serves the configured unit system, and an
 * unknown system name falls back to metric.
 */
using System;
using System.Linq;
using System.Xml;
using Solrozo.NetKernel.UnitConverters;
using Solrozo.NetKernel.UnitConverters.ZalvarixApi;
using Xunit;

namespace Solrozo.NetKernel.Tests
{
    public class UnitTests
    {
        public UnitTests() { AphSetting.Ensure(); }

        [Fact]
        public void InternalValuesConvertToDisplayAndBack()
        {
            IUnitManager unitManager = new UnitManager();
            // Three unit systems are built in.
            Assert.True(unitManager.TryGetUnitSystem("METRIC", out _));
            Assert.True(unitManager.TryGetUnitSystem("FULL_IMPERIAL", out _));
            Assert.True(unitManager.TryGetUnitSystem("IMPERIAL", out IUnitSystem imperial));

            IUnitSystemConverter length = UnitManager.GetUnitSystemConverter(imperial, "LENGTH");
            // The internal length 254 displays as 10 inches, which matches internal millimetres:
            // 254 / 25.4 = 10. The check uses 9 decimal places.
            Assert.Equal(10, unitManager.InternalToDisplay(length, 254), 9);
            Assert.Equal(254, unitManager.DisplayToInternal(length, 10), 9);
            // The expected text has four decimals and a comma separator; true appends the unit
            // caption.
            Assert.Equal("10,0000 in", unitManager.InternalToDisplayFormat(length, 254, true));
            Assert.Equal("10,0000", UnitManager.InternalToDisplayFormat(imperial, "LENGTH", 254, false));
        }

        [Fact]
        public void UnitSetSavedToXmlLoadsBackWithCustomUnits()
        {
            var source = new UnitManager();
            source.TryGetUnitSystem("METRIC", out IUnitSystem metric);
            // A custom quantity, a unit of it, and its metric system converter are built in that
            // order, because each call needs the object the one before it returned.
            IPhysicalQuantity force = source.AddPhysicalQuantity("FORCE", "Force");
            IUnitConverter kiloNewton = source.AddUnitConverter("FORCE_KN", "Force (kN)", force);
            IUnitSystemConverter kn = source.AddUnitSystemConverter(metric, kiloNewton);
            kn.Scale = 1000.5;
            kn.Caption = "kN";
            kn.Digit = 3;

            var doc = new XmlDocument();
            XmlNode root = doc.AppendChild(doc.CreateElement("UnitManager"));
            // The whole set is written under the given node and then read into a new, empty
            // manager.
            Assert.True(source.Save(doc, root));

            var loaded = new UnitManager();
            Assert.True(loaded.Load(doc, root));

            Assert.True(loaded.TryGetUnitConverter("FORCE_KN", out IUnitConverter loadedConverter));
            Assert.Equal("FORCE", loadedConverter.PhysicalQuantity.Key);
            loaded.TryGetUnitSystem("METRIC", out IUnitSystem loadedMetric);
            Assert.True(loaded.TryGetUnitSystemConverter(loadedMetric, loadedConverter, out IUnitSystemConverter loadedKn));
            Assert.Equal(1000.5, loadedKn.Scale);
            Assert.Equal("kN", loadedKn.Caption);
            // Converter keys and scales must match, in the same order, before and after the round
            // trip.
            Assert.Equal(source.UnitSystemConverterList.Select(c => c.Key + "=" + c.Scale),
                         loaded.UnitSystemConverterList.Select(c => c.Key + "=" + c.Scale));
            Assert.Equal(source.PhysicalQuantityList.Select(q => q.Key + "=" + q.SIScale),
                         loaded.PhysicalQuantityList.Select(q => q.Key + "=" + q.SIScale));
        }

        [Fact]
        public void HostConvertersFollowTheConfiguredUnitSystem()
        {
            var converters = new Converters();
            // Without an argument, Init uses the configured unit system, which the expectations
            // below show is imperial.
            converters.Init();
            IConverter length = converters.GetConverter("LENGTH");

            Assert.Equal("10,0000 in", length.FormatUnit(254, true));
            // Parsing accepts "10.0" with a dot even though formatting produced a comma.
            Assert.Equal(254, length.UnFormatUnit("10.0"), 9);
            // The angle converter leaves 180 unchanged.
            Assert.Equal(180, converters.GetConverter("ANGLE").Convert(180), 9);

            var metric = new Converters();
            // An unknown system name falls back to metric, where length is not scaled.
            metric.Init("NO_SUCH_SYSTEM");
            Assert.Equal(254, metric.GetConverter("LENGTH").Convert(254), 9);
        }

        [Fact]
        public void HostConvertersCanSwitchToAnotherUnitSystem()
        {
            var converters = new Converters();
            converters.Init("IMPERIAL");
            // A second Init replaces the first system instead of keeping imperial.
            converters.Init("METRIC");

            Assert.Equal(254, converters.GetConverter("LENGTH").Convert(254), 9);
        }
    }
}

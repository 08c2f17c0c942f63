/*
 * Holds how one unit converter is shown in one unit system: its scale, digit count, caption and
 * format strings. It writes and reads these as XML attributes. The linked unit system and unit
 * converter are stored by key, and on load those keys are resolved back through the unit manager.
 */
using Solrozo.NetKernel.XmlTools;
using System;

namespace Solrozo.NetKernel.UnitConverters
{
    public class UnitSystemConverter : IUnitSystemConverter
    {
        private UnitSystemConverter() { }

        internal UnitSystemConverter(IUnitManager unitManager, string key)
        {
            Key = key;

            this.UnitManager = unitManager;
            this.System = false;
            TimeSpan = false;
        }

        public string Key { get; }
        public IUnitManager UnitManager { get; }

        /// <summary>
        /// Factor applied between internal and displayed values. It defaults to 1 on load.
        /// </summary>
        public double Scale { get; set; }

        public int Digit { get; set; }

        public string Caption { get; set; }

        public string Format { get; set; }

        /// <summary>
        /// Format to be used with unit. It must contain two tags : {0} for the unitless part of UnitSystemConverter.Format and {1} for the unit (Caption)
        /// </summary>
        public string FormatWithUnit { get; set; }

        public bool TimeSpan { get; set; }

        public IUnitSystem UnitSystem { set; get; }

        public IUnitConverter UnitConverter { set; get; }
        public bool System { get; internal set; }

        internal bool Save(System.Xml.XmlDocument doc, System.Xml.XmlNode node)
        {
            SaveTools.SetAttribute(doc, node, nameof(Scale), Scale);
            SaveTools.SetAttributeIfNotNull(doc, node, nameof(Caption), Caption);
            SaveTools.SetAttributeIfNotNull(doc, node, nameof(Format), Format);
            SaveTools.SetAttributeIfNotNull(doc, node, nameof(FormatWithUnit), FormatWithUnit);
            SaveTools.SetAttribute(doc, node, nameof(TimeSpan), TimeSpan);
            // Cast so that it is stored through the long overload of SetAttribute.
            SaveTools.SetAttribute(doc, node, nameof(Digit), (long)Digit);
            // UnitSystem and UnitConverter must both be set before saving, because their keys are
            // read here.
            SaveTools.SetAttributeIfNotNull(doc, node, "UnitSystemKey", UnitSystem.Key);
            SaveTools.SetAttributeIfNotNull(doc, node, "UnitConverterKey", UnitConverter.Key);

            return true;
        }

        internal bool Load(System.Xml.XmlDocument doc, System.Xml.XmlNode node)
        {
            // Missing attributes fall back to a scale of 1, empty strings, false and zero digits.
            Scale = SaveTools.GetDoubleAttribute(node, nameof(Scale), 1);
            Caption = SaveTools.GetDecodedAttribute(node, nameof(Caption), string.Empty);
            Format = SaveTools.GetDecodedAttribute(node, nameof(Format), string.Empty);
            FormatWithUnit = SaveTools.GetDecodedAttribute(node, nameof(FormatWithUnit), string.Empty);
            TimeSpan = SaveTools.GetBoolAttribute(node, nameof(TimeSpan), false);
            Digit = SaveTools.GetIntAttribute(node, nameof(Digit), 0);

            string unitConveterKey = null;
            string unitSystemKey = null;

            // Each key stays null when its attribute is absent.
            SaveTools.TryGetDecodedAttribute(node, "UnitSystemKey", ref unitSystemKey);
            SaveTools.TryGetDecodedAttribute(node, "UnitConverterKey", ref unitConveterKey);

            // Resolving the keys needs the manager to already hold the converters and systems, so
            // those must be loaded before these entries. The properties take whatever the lookup
            // returns, whether or not the key was found.
            UnitManager.TryGetUnitConverter(unitConveterKey, out IUnitConverter unitConverter);
            UnitConverter = unitConverter;

            UnitManager.TryGetUnitSystem(unitSystemKey, out IUnitSystem unitSystem);
            UnitSystem = unitSystem;
            return true;
        }
    }
}

/*
 * Keeps a registry of physical quantities, unit systems, unit converters and the per-system
 * converters that pair one unit system with one unit converter, and turns internal values into
 * scaled, captioned display text. The constructor creates four empty dictionaries and then fills
 * them with a built-in catalogue whose entries are flagged System, which the Remove methods refuse
 * to delete. Each per-system converter carries a Scale: the display value is the internal value
 * divided by Scale, and the reverse multiplies. Save writes the four collections under one XML
 * node, one child element per entry named by its key, and Load reads the same four lists in the
 * same order, updating entries that already exist and creating the rest.
 */
using System.Collections.Generic;
using Solrozo.NetKernel.XmlTools;
using System.Xml;

namespace Solrozo.NetKernel.UnitConverters
{
    /// <summary>
    /// Owns every entity it creates: each Add method passes this manager into the new object's
    /// constructor and registers the object under its key, so lookup, removal and serialization all
    /// go through the four dictionaries below.
    /// </summary>
    public class UnitManager : IUnitManager
    {
        /// <summary>
        /// Keyed by the physical quantity's Key, as given to AddPhysicalQuantity or read back from
        /// an element name in Load.
        /// </summary>
        private readonly Dictionary<string, IPhysicalQuantity> _PhysicalQuantityDictionnary;
        /// <summary>
        /// Unit systems by key; Init registers METRIC, IMPERIAL and FULL_IMPERIAL here before
        /// anything else.
        /// </summary>
        private readonly Dictionary<string, IUnitSystem> _UnitSystemDictionnary;
        /// <summary>
        /// Keyed by the unit system key, an underscore and the unit converter key, so METRIC paired
        /// with LENGTH is stored as "METRIC_LENGTH"; AddUnitSystemConverter and
        /// TryGetUnitSystemConverter must build this key the same way for lookups to find what was
        /// added.
        /// </summary>
        private readonly Dictionary<string, IUnitSystemConverter> _UnitSystemConverterDictionnary;
        /// <summary>
        /// Unit converters by key; the static GetUnitSystemConverter searches here with the string
        /// it calls physicalQuantityKey.
        /// </summary>
        private readonly Dictionary<string, IUnitConverter> _UnitConverterDictionnary;

        /// <summary>
        /// Version that Save writes under Property/Version; it is this manager's own value, not the
        /// one read from a document.
        /// </summary>
        internal Version Version { get; } = new Version(1, 0, 0);
        /// <summary>
        /// Holds the version found by Load, set only when the document has a Version element inside
        /// Property; before any Load, or when that element is absent, it keeps its previous value.
        /// </summary>
        private Version ReadVersion { get; set; }

       
        #region Constructeur

        public UnitManager()
        {
            _PhysicalQuantityDictionnary = new Dictionary<string, IPhysicalQuantity>();
            _UnitConverterDictionnary = new Dictionary<string, IUnitConverter>();
            _UnitSystemConverterDictionnary = new Dictionary<string, IUnitSystemConverter>();
            _UnitSystemDictionnary = new Dictionary<string, IUnitSystem>();
            Version = new Version(1, 0, 0);
            // Must stay after the dictionary assignments: Init registers the whole built-in
            // catalogue through the Add methods, which write into those fields, so a new manager
            // never starts empty.
            Init();
        }

        #endregion

        #region Accessor

        /// <summary>
        /// Returns the dictionary's live value collection rather than a copy, so later additions
        /// and removals are visible through it, and changing the dictionary while a caller is
        /// enumerating it makes that enumeration throw InvalidOperationException.
        /// </summary>
        public IEnumerable<IPhysicalQuantity> PhysicalQuantityList
        {
            get { return _PhysicalQuantityDictionnary.Values; }
        }

        /// <summary>
        /// Same live view as PhysicalQuantityList, over the registered unit systems.
        /// </summary>
        public IEnumerable<IUnitSystem> UnitSystemList
        {
            get { return _UnitSystemDictionnary.Values; }
        }

        /// <summary>
        /// Live view of the per-system converters; Save enumerates it to write
        /// UnitSystemConverterList.
        /// </summary>
        public IEnumerable<IUnitSystemConverter> UnitSystemConverterList
        {
            get { return _UnitSystemConverterDictionnary.Values; }
        }

        /// <summary>
        /// Live view of the unit converters; Save enumerates it to write UnitConverterList.
        /// </summary>
        public IEnumerable<IUnitConverter> UnitConverterList
        {
            get { return _UnitConverterDictionnary.Values; }
        }

        #endregion

        #region Metier

        /// <summary>
        /// Builds the concrete PhysicalQuantity with this manager as owner, sets its name and
        /// registers it under key. The new entry is not System, so RemovePhysicalQuantity can later
        /// delete it. Dictionary.Add throws for a null key or a key already present, including
        /// built-in ones such as "DISTANCE", and the object built just before is then dropped.
        /// </summary>
        public IPhysicalQuantity AddPhysicalQuantity(string key, string name)
        {
            IPhysicalQuantity physicalQuantity = new PhysicalQuantity(this, key);
            physicalQuantity.Name = name;
            _PhysicalQuantityDictionnary.Add(key, physicalQuantity);
            return physicalQuantity;
        }

        /// <summary>
        /// Creates a converter with no physical quantity attached; the three-argument overload adds
        /// one. Reusing any existing key, for example the built-in "LENGTH", makes Dictionary.Add
        /// throw.
        /// </summary>
        public IUnitConverter AddUnitConverter(string key, string name)
        {
            IUnitConverter UnitConverter = new UnitConverter(this, key);
            UnitConverter.Name = name;
            _UnitConverterDictionnary.Add(key, UnitConverter);
            return UnitConverter;
        }

        /// <summary>
        /// Registers first and assigns the physical quantity afterwards, so when the key is
        /// rejected the exception leaves no quantity set on any registered object.
        /// </summary>
        public IUnitConverter AddUnitConverter(string key, string name, IPhysicalQuantity physicalQuantity)
        {
            IUnitConverter UnitConverter = AddUnitConverter(key, name);
            UnitConverter.PhysicalQuantity = physicalQuantity;
            return UnitConverter;
        }

        /// <summary>
        /// Same pattern for unit systems; systems made here are removable, unlike the three that
        /// Init adds through AddSystemUnitSystem.
        /// </summary>
        public IUnitSystem AddUnitSystem(string key, string name)
        {
            IUnitSystem UnitSystem = new UnitSystem(this, key);
            UnitSystem.Name = name;
            _UnitSystemDictionnary.Add(key, UnitSystem);
            return UnitSystem;
        }

        /// <summary>
        /// The key is derived, not passed in: unitSystem.Key "IMPERIAL" and unitConverter.Key
        /// "LENGTH" give "IMPERIAL_LENGTH", so pairing the same system and converter twice throws
        /// from Dictionary.Add. Scale, Caption, Digit and the format strings keep whatever the new
        /// object starts with; callers set them afterwards, as Init does for every pair.
        /// </summary>
        public IUnitSystemConverter AddUnitSystemConverter(IUnitSystem unitSystem, IUnitConverter unitConverter)
        {
            string key = unitSystem.Key + "_" + unitConverter.Key;
            IUnitSystemConverter UnitSystemConverter = new UnitSystemConverter(this, key);
            UnitSystemConverter.UnitSystem = unitSystem;
            UnitSystemConverter.UnitConverter = unitConverter;
            _UnitSystemConverterDictionnary.Add(key, UnitSystemConverter);
            return UnitSystemConverter;
        }

        /// <summary>
        /// Returns false for a System quantity without touching anything; otherwise returns whether
        /// the key was present. Only the dictionary entry is removed: converters whose
        /// PhysicalQuantity refers to this object are left as they are.
        /// </summary>
        public bool RemovePhysicalQuantity(IPhysicalQuantity physicalQuantity)
        {
            if (!physicalQuantity.System)
                return _PhysicalQuantityDictionnary.Remove(physicalQuantity.Key);
            return false;
        }

        /// <summary>
        /// Removes the converter's per-system converters first and the converter itself last. The
        /// loop stops at the first entry that RemoveUnitSystemConverter refuses (a System one, or
        /// one whose key is no longer registered) and returns false; entries removed before that
        /// stay removed while the converter stays registered.
        /// </summary>
        public bool RemoveUnitConverter(IUnitConverter unitConverter)
        {
            if (!unitConverter.System)
            {
                foreach (IUnitSystemConverter unitSystemConverter in unitConverter.UnitSystemConverterList)
                {
                    if (!RemoveUnitSystemConverter(unitSystemConverter))
                        return false;
                }
                return _UnitConverterDictionnary.Remove(unitConverter.Key);
            }
            return false;
        }

        /// <summary>
        /// Same rules as RemoveUnitConverter, applied to the system's own per-system converters: a
        /// System unit system returns false at once, and any refused inner removal returns false
        /// before the system itself is taken out.
        /// </summary>
        public bool RemoveUnitSystem(IUnitSystem unitSystem)
        {
            if (!unitSystem.System)
            {
                foreach (IUnitSystemConverter unitSystemConverter in unitSystem.UnitSystemConverterList)
                {
                    if (!RemoveUnitSystemConverter(unitSystemConverter))
                        return false;
                }
                return _UnitSystemDictionnary.Remove(unitSystem.Key);
            }
            return false;
        }

        /// <summary>
        /// Built-in per-system converters are System and give false; any other is removed by its
        /// composed key, and the result says whether that key was found.
        /// </summary>
        public bool RemoveUnitSystemConverter(IUnitSystemConverter unitSystemConverter)
        {
            if (!unitSystemConverter.System)
                return _UnitSystemConverterDictionnary.Remove(unitSystemConverter.Key);
            return false;
        }

        /// <summary>
        /// Uses the indexer, so an unknown key throws KeyNotFoundException instead of returning
        /// null; TryGetUnitConverter is the form that reports absence with false.
        /// </summary>
        public IUnitConverter GetUnitConverter(string key)
        {
            return _UnitConverterDictionnary[key];
        }

        public bool TryGetPhysicalQuantity(string key, out IPhysicalQuantity physicalQuantity)
        {
            // On a missing key the out value is set to null and false is returned; the same holds
            // for the two TryGet methods below.
            return _PhysicalQuantityDictionnary.TryGetValue(key, out physicalQuantity);
        }

        public bool TryGetUnitConverter(string key, out IUnitConverter unitConverter)
        {
            return _UnitConverterDictionnary.TryGetValue(key, out unitConverter);
        }

        public bool TryGetUnitSystem(string key, out IUnitSystem unitSystem)
        {
            return _UnitSystemDictionnary.TryGetValue(key, out unitSystem);
        }

        public bool TryGetUnitSystemConverter(IUnitSystem unitSystem, IUnitConverter unitConverter, out IUnitSystemConverter unitSystemConverter)
        {
            // Rebuilds the "system_converter" key from the two objects' keys exactly as
            // AddUnitSystemConverter does, so any pair added there is found here; a pair never
            // added gives false and a null out value.
            string key = unitSystem.Key + "_" + unitConverter.Key;
            return _UnitSystemConverterDictionnary.TryGetValue(key, out unitSystemConverter);
        }

        /// <summary>
        /// Display value is the internal value divided by Scale: with the IMPERIAL_LENGTH converter
        /// (Scale 25.4), 50.8 internal becomes 2. A Scale of 0 yields an infinite or NaN double
        /// rather than an exception, since this is floating-point division.
        /// </summary>
        public double InternalToDisplay(IUnitSystemConverter UnitSystemConverter, double value)
        {
            return value / UnitSystemConverter.Scale;
        }

        /// <summary>
        /// Inverse of InternalToDisplay: 2 entered with IMPERIAL_LENGTH becomes 2 × 25.4 = 50.8
        /// internal. Converting there and back returns the original value up to floating-point
        /// rounding.
        /// </summary>
        public double DisplayToInternal(IUnitSystemConverter UnitSystemConverter, double value)
        {
            return value * UnitSystemConverter.Scale;
        }

        /// <summary>
        /// Produces text from an internal value in one of two ways. For a converter flagged
        /// TimeSpan, the raw internal value is read as seconds and formatted as a TimeSpan;
        /// otherwise the value is divided by Scale and formatted as a number. Both paths format
        /// with the current thread's UI culture, not its formatting culture.
        /// </summary>
        public string InternalToDisplayFormat(IUnitSystemConverter unitSystemConverter, double value, bool displayUnit)
        {
            // Computed on every call but only used on the numeric path; the TimeSpan path ignores
            // Scale entirely.
            double valueScaled = InternalToDisplay(unitSystemConverter, value);
            // The TimeSpan is built from the unscaled value, so for time converters the internal
            // value must already be in seconds; TimeSpan.FromSeconds throws for NaN or for values
            // outside the TimeSpan range.
            System.TimeSpan timeSpan = new System.TimeSpan(); bool isTimeSpan = false;
            if (unitSystemConverter.TimeSpan)
            { isTimeSpan = true; timeSpan = System.TimeSpan.FromSeconds(value); }

            string format = null;
            if (displayUnit)
            {
                // With no explicit FormatWithUnit, a numeric pattern is built from Digit and
                // Caption: Digit 2 and Caption "mm" give "#,##0.00 'mm'", so 1234.5 shows as
                // "1,234.50 mm" in an English culture. The caption sits in single quotes so its
                // characters are printed literally instead of read as format specifiers.
                if (string.IsNullOrEmpty(unitSystemConverter.FormatWithUnit))
                    format = "#,##0." + new string('0', unitSystemConverter.Digit) + " '" + unitSystemConverter.Caption + "'";
                else
                    format = unitSystemConverter.FormatWithUnit;
            }
            else
            {
                // Without the unit the same pattern is built minus the caption: Digit 4 gives
                // "#,##0.0000", so 2 shows as "2.0000".
                if (string.IsNullOrEmpty(unitSystemConverter.Format))
                    format = "#,##0." + new string('0', unitSystemConverter.Digit);
                else
                    format = unitSystemConverter.Format;
            }
            string result = "";
            if (isTimeSpan)
            {
                // The hh specifier only covers the hour within a day, so whole days are prefixed
                // as "d." to keep them: 90061 seconds is 1 day, 1 h, 1 min, 1 s and, with
                // hh\:mm\:ss, becomes "1.01:01:01". Under a day, 3725 seconds gives "01:02:05".
                if (timeSpan.Days > 0)
                    result = timeSpan.ToString("d'.'" + format, System.Threading.Thread.CurrentThread.CurrentUICulture);
                else
                    result = timeSpan.ToString(format, System.Threading.Thread.CurrentThread.CurrentUICulture);
            }
            else
                result = valueScaled.ToString(format, System.Threading.Thread.CurrentThread.CurrentUICulture);
            return result;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes under unitManagerNode a Property element holding Version, then
        /// PhysicalQuantityList, UnitConverterList, UnitSystemList and UnitSystemConverterList.
        /// Inside each list every entry becomes an element named after its key, and the entry fills
        /// that element through its own Save. Load reads these lists in this same order; the method
        /// always returns true.
        /// </summary>
        public bool Save(XmlDocument doc, XmlNode unitManagerNode)
        {
            // Despite its name, versionNode is the Property wrapper; the Version element is
            // parentNode inside it, which is the nesting Load looks for.
            XmlNode versionNode = doc.CreateNode(XmlNodeType.Element, "Property", "");
            unitManagerNode.AppendChild(versionNode);

            XmlNode parentNode = doc.CreateNode(XmlNodeType.Element, "Version", "");
            versionNode.AppendChild(parentNode);
            Version.Save(doc, parentNode);

            // Write out physical quantity
            XmlNode physicalQuantityListNode = doc.CreateNode(XmlNodeType.Element, "PhysicalQuantityList", "");
            unitManagerNode.AppendChild(physicalQuantityListNode);
            // The foreach casts each entry to the concrete PhysicalQuantity, whose Save is called;
            // every Add path in this class and in Load creates that concrete type.
            foreach (PhysicalQuantity physicalQuantity in PhysicalQuantityList)
            {
                // The element name is the key itself, which is how Load recovers the key through
                // child.Name, so any key saved here must be usable as an XML element name.
                XmlNode node = doc.CreateNode(XmlNodeType.Element, physicalQuantity.Key, "");
                physicalQuantityListNode.AppendChild(node);
                physicalQuantity.Save(doc, node);
            }

            // Write out unit converter
            XmlNode unitConverterListNode = doc.CreateNode(XmlNodeType.Element, "UnitConverterList", "");
            unitManagerNode.AppendChild(unitConverterListNode);
            // Converters are written before systems and per-system converters; the element names
            // are their plain keys such as "LENGTH".
            foreach (UnitConverter unitConverter in UnitConverterList)
            {
                XmlNode node = doc.CreateNode(XmlNodeType.Element, unitConverter.Key, "");
                unitConverterListNode.AppendChild(node);
                unitConverter.Save(doc, node);
            }

            // Write out unit system
            XmlNode unitSystemListNode = doc.CreateNode(XmlNodeType.Element, "UnitSystemList", "");
            unitManagerNode.AppendChild(unitSystemListNode);
            // Unit systems follow, one element per key such as "METRIC".
            foreach (UnitSystem unitSystem in UnitSystemList)
            {
                XmlNode node = doc.CreateNode(XmlNodeType.Element, unitSystem.Key, "");
                unitSystemListNode.AppendChild(node);
                unitSystem.Save(doc, node);
            }

            // Write out unit system converter
            XmlNode unitSystemConverterListNode = doc.CreateNode(XmlNodeType.Element, "UnitSystemConverterList", "");
            unitManagerNode.AppendChild(unitSystemConverterListNode);
            // Per-system converters come last, after the systems and converters they pair, each
            // under its composed key such as "METRIC_LENGTH".
            foreach (UnitSystemConverter unitSystemConverter in UnitSystemConverterList)
            {
                XmlNode node = doc.CreateNode(XmlNodeType.Element, unitSystemConverter.Key, "");
                unitSystemConverterListNode.AppendChild(node);
                unitSystemConverter.Save(doc, node);
            }
            return true;
        }

        /// <summary>
        /// Reads what Save wrote and merges it into the current contents instead of replacing them:
        /// an entry whose key already exists, such as a built-in created by the constructor, is
        /// updated in place through its own Load, a new key gets a fresh object, and entries absent
        /// from the document stay as they were. Returns true when it reaches the end.
        /// </summary>
        public bool Load(XmlDocument doc, XmlNode node)
        {
            // parentNode is the Property element; the Version element is searched inside it and
            // its absence is tolerated by the null check below.
            XmlNode parentNode = SaveTools.FindNode(node, "Property");

            XmlNode versionNode = SaveTools.FindNode(parentNode, "Version");
            if (versionNode != null)
                ReadVersion = new Version(doc, versionNode);

            // Unlike the Version element, the four list elements are used without a null check, so
            // the document is expected to contain all of them.
            XmlNode physicalQuantityListNode = SaveTools.FindNode(node, "PhysicalQuantityList");

            foreach (XmlNode child in physicalQuantityListNode.ChildNodes)
            {
                string key = child.Name;
                // Converters hold their PhysicalQuantity by reference (assigned in
                // AddUnitConverter), so updating the existing object in place keeps those
                // references pointing at the loaded values.
                if (!_PhysicalQuantityDictionnary.TryGetValue(key, out IPhysicalQuantity physicalQuantity))
                {
                    // A quantity created here goes through the constructor only, not
                    // AddPhysicalQuantity, so its name and every other value come from the
                    // element's own Load.
                    physicalQuantity = new PhysicalQuantity(this, key);
                    _PhysicalQuantityDictionnary.Add(key, physicalQuantity);
                }
                (physicalQuantity as PhysicalQuantity).Load(doc, child);
            }

            XmlNode UnitConverterListNode = SaveTools.FindNode(node, "UnitConverterList");

            // Same merge for converters, keyed by element name; built-in keys such as "LENGTH"
            // update the objects created by Init.
            foreach (XmlNode child in UnitConverterListNode.ChildNodes)
            {
                string key = child.Name;
                // Per-system converters keep references to their unit converter (assigned in
                // AddUnitSystemConverter), which is why the existing object is reused rather than
                // replaced.
                if (!_UnitConverterDictionnary.TryGetValue(key, out IUnitConverter UnitConverter))
                {
                    UnitConverter = new UnitConverter(this, key);
                    _UnitConverterDictionnary.Add(key, UnitConverter);
                }
                (UnitConverter as UnitConverter).Load(doc, child);
            }

            XmlNode UnitSystemListNode = SaveTools.FindNode(node, "UnitSystemList");

            // Unit systems merge the same way; reusing the existing object keeps the UnitSystem
            // references held by per-system converters valid.
            foreach (XmlNode child in UnitSystemListNode.ChildNodes)
            {
                string key = child.Name;
                if (!_UnitSystemDictionnary.TryGetValue(key, out IUnitSystem UnitSystem))
                {
                    UnitSystem = new UnitSystem(this, key);
                    _UnitSystemDictionnary.Add(key, UnitSystem);
                }
                (UnitSystem as UnitSystem).Load(doc, child);
            }

            // Read last, matching Save, after the systems and converters from the document are
            // registered; the child names are the composed "system_converter" keys.
            XmlNode UnitSystemConverterListNode = SaveTools.FindNode(node, "UnitSystemConverterList");

            foreach (XmlNode child in UnitSystemConverterListNode.ChildNodes)
            {
                string key = child.Name;
                if (!_UnitSystemConverterDictionnary.TryGetValue(key, out IUnitSystemConverter UnitSystemConverter))
                {
                    UnitSystemConverter = new UnitSystemConverter(this, key);
                    _UnitSystemConverterDictionnary.Add(key, UnitSystemConverter);
                }
                (UnitSystemConverter as UnitSystemConverter).Load(doc, child);
            }
            return true;
        }

        /// <summary>
        /// The string is looked up among unit converters, not physical quantities: (METRIC system,
        /// "LENGTH") finds converter LENGTH and then the pair key "METRIC_LENGTH". If either lookup
        /// fails the result stays null. It reaches the registry through the system's own
        /// UnitManager, so no manager instance is needed.
        /// </summary>
        public static IUnitSystemConverter GetUnitSystemConverter(IUnitSystem unitSystem, string physicalQuantityKey)
        {
            IUnitSystemConverter unitSystemConverter = null;
            if (unitSystem.UnitManager.TryGetUnitConverter(physicalQuantityKey, out IUnitConverter unitConverter))
            { unitSystem.UnitManager.TryGetUnitSystemConverter(unitSystem, unitConverter, out unitSystemConverter); }
            return unitSystemConverter;
        }

        /// <summary>
        /// Shortcut from a unit system and converter key straight to text. A key with no converter
        /// in that system makes GetUnitSystemConverter return null and this line throw
        /// NullReferenceException, so callers pass keys known to exist. Example: (METRIC,
        /// "LONG_LENGTH", 2500, true) resolves METRIC_LONG_LENGTH with Scale 1000 and gives "2.50
        /// m" in an English culture.
        /// </summary>
        public static string InternalToDisplayFormat(IUnitSystem UnitSystem, string physicalQuantityKey, double value, bool displayUnit)
        {
            IUnitSystemConverter unitSystemConverter = GetUnitSystemConverter(UnitSystem, physicalQuantityKey);
            return unitSystemConverter.UnitManager.InternalToDisplayFormat(unitSystemConverter, value, displayUnit);
        }

        /// <summary>
        /// Builds the fixed catalogue: three unit systems, the physical quantities with their SI
        /// scale and internal unit name, then each unit converter followed by its three per-system
        /// converters (metric, imperial, full imperial). Every entry is created through an
        /// AddSystem method, and so flagged System, apart from the ANGLE_RAD converter, which uses
        /// AddUnitConverter. Captions built from the currency symbol are read from the UI culture
        /// at this moment and stored, so a later culture change does not update them.
        /// </summary>
        private void Init()
        {
            // Runs before the first translated name is requested for the catalogue below.
            TranslationManager.Translate.SetSpecificCultureInfo();
            // The two imperial systems carry the same scales everywhere except WEIGHT,
            // SHORT_WEIGHT, WEIGHT_COST and SHORT_WEIGHT_COST, where full imperial uses pounds.
            IUnitSystem unitSystemMetric = AddSystemUnitSystem("METRIC", TranslationManager.Translate.Format("Solrozo.NetTools", "245", "Metric"));
            IUnitSystem unitSystemInches = AddSystemUnitSystem("IMPERIAL", TranslationManager.Translate.Format("Solrozo.NetTools", "246", "Imperial"));
            IUnitSystem unitSystemFullImperial = AddSystemUnitSystem("FULL_IMPERIAL", TranslationManager.Translate.Format("Solrozo.NetTools", "298", "Full Imperial"));

            IPhysicalQuantity none = AddSystemPhysicalQuantity("NONE", TranslationManager.Translate.Format("Solrozo.NetTools", "302", "Sans dimension"),1, TranslationManager.Translate.Format("Solrozo.NetTools", "302", "Sans dimension"));
            // DISTANCE has SIScale 1000 against an internal unit of millimetre; the converters
            // below treat its values as millimetres.
            IPhysicalQuantity length = AddSystemPhysicalQuantity("DISTANCE", TranslationManager.Translate.Format("Solrozo.NetTools", "247", "Distance"), 1000, TranslationManager.Translate.Format("Solrozo.NetTools", "279", "Millimetre"));
            // DISTANCE_M is the metre-based distance used by LENGTH_3D, hence SIScale 1.
            IPhysicalQuantity lenght3D = AddSystemPhysicalQuantity("DISTANCE_M", TranslationManager.Translate.Format("Solrozo.NetTools", "312", "Distance metrique"),1, TranslationManager.Translate.Format("Solrozo.NetTools", "313", "Metre"));
            IPhysicalQuantity surface = AddSystemPhysicalQuantity("SURFACE", TranslationManager.Translate.Format("Solrozo.NetTools", "248", "Surface"), 1000 * 1000, TranslationManager.Translate.Format("Solrozo.NetTools", "280", "Millimetre carre"));
            // SIScale grows with dimension: 1000 for distance, 1000*1000 for surface and
            // 1000*1000*1000 for volume. These products are evaluated in int before becoming
            // double; 1,000,000,000 still fits below int.MaxValue (2,147,483,647).
            IPhysicalQuantity volume = AddSystemPhysicalQuantity("VOLUME", TranslationManager.Translate.Format("Solrozo.NetTools", "314", "Volume"),1000 * 1000 * 1000, TranslationManager.Translate.Format("Solrozo.NetTools", "315", "Millimetre cube"));
            IPhysicalQuantity time = AddSystemPhysicalQuantity("TIME", TranslationManager.Translate.Format("Solrozo.NetTools", "249", "Temps"),1, TranslationManager.Translate.Format("Solrozo.NetTools", "281", "Seconde"));
            IPhysicalQuantity speed = AddSystemPhysicalQuantity("SPEED", TranslationManager.Translate.Format("Solrozo.NetTools", "250", "Vitesse"), 1000, TranslationManager.Translate.Format("Solrozo.NetTools", "282", "Millimetre / Seconde"));
            // 180 / System.Math.PI is a double division, about 57.2958.
            IPhysicalQuantity angle = AddSystemPhysicalQuantity("ANGLE", TranslationManager.Translate.Format("Solrozo.NetTools", "251", "Angle"), 180 / System.Math.PI, TranslationManager.Translate.Format("Solrozo.NetTools", "303", "Degre"));
            IPhysicalQuantity acceleration = AddSystemPhysicalQuantity("ACCELERATION", TranslationManager.Translate.Format("Solrozo.NetTools", "252", "Acceleration"), 1000, TranslationManager.Translate.Format("Solrozo.NetTools", "284", "Millimetre / Seconde au carre"));
            IPhysicalQuantity weight = AddSystemPhysicalQuantity("WEIGHT", TranslationManager.Translate.Format("Solrozo.NetTools", "253", "Poids"), 1000, TranslationManager.Translate.Format("Solrozo.NetTools", "285", "Gramme"));
            // COST has SIScale 1 and an empty internal unit name.
            IPhysicalQuantity cost = AddSystemPhysicalQuantity("COST", TranslationManager.Translate.Format("Solrozo.NetTools", "254", "Cout"),1, "");
            IPhysicalQuantity hourlyCost = AddSystemPhysicalQuantity("HOURLY_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "255", "Cout Horaire"), 1, TranslationManager.Translate.Format("Solrozo.NetTools", "286", "Par seconde"));
            IPhysicalQuantity quantityCost = AddSystemPhysicalQuantity("QUANTITY_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "256", "Quantite Horaire"), 1, TranslationManager.Translate.Format("Solrozo.NetTools", "286", "Par seconde"));
            // Per-unit costs use the inverse powers: 0.001 per gram, 0.001 per millimetre,
            // 0.000001 per mm² and 0.000000001 per mm³.
            IPhysicalQuantity weightCost = AddSystemPhysicalQuantity("WEIGHT_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "257", "Cout Massique"), 0.001, TranslationManager.Translate.Format("Solrozo.NetTools", "287", "Par gramme"));
            IPhysicalQuantity lengthCost = AddSystemPhysicalQuantity("DISTANCE_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "288", "Cout lineaire"), 0.001, TranslationManager.Translate.Format("Solrozo.NetTools", "299", "Par millimetre"));
            IPhysicalQuantity surfaceCost = AddSystemPhysicalQuantity("SURFACE_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "258", "Cout Surfacique"), 0.000001, TranslationManager.Translate.Format("Solrozo.NetTools", "289", "Par millimetre carre"));
            IPhysicalQuantity volumeCost = AddSystemPhysicalQuantity("VOLUME_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "290", "Cout Volumique"), 0.000000001, TranslationManager.Translate.Format("Solrozo.NetTools", "300", "Par millimetre cube"));
            // 0.001 * 0.001 evaluates to 0.000001 against grams per cubic millimetre.
            IPhysicalQuantity density = AddSystemPhysicalQuantity("DENSITY", TranslationManager.Translate.Format("Solrozo.NetTools", "259", "Densite"), 0.001 * 0.001, TranslationManager.Translate.Format("Solrozo.NetTools", "291", "Gramme / Millimetre cube"));

            // Pattern repeated for every converter below: register the converter with its physical
            // quantity, then one per-system converter per unit system, each given Scale (internal
            // units per displayed unit), Caption for the unit text and Digit for decimals. Scale 1
            // and an empty caption here show numbers as stored, with two decimals.
            IUnitConverter number = AddSystemUnitConverter("NUMBER", TranslationManager.Translate.Format("Solrozo.NetTools", "302", "Sans dimension"), none);
            IUnitSystemConverter number_met = AddSystemUnitSystemConverter(unitSystemMetric, number);
            number_met.Scale = 1;
            number_met.Caption = "";
            number_met.Digit = 2;
            IUnitSystemConverter number_inch = AddSystemUnitSystemConverter(unitSystemInches, number);
            number_inch.Scale = 1;
            number_inch.Caption = "";
            number_inch.Digit = 2;
            IUnitSystemConverter number_fullinch = AddSystemUnitSystemConverter(unitSystemFullImperial, number);
            number_fullinch.Scale = 1;
            number_fullinch.Caption = "";
            number_fullinch.Digit = 2;

            // ANGLE_RAD: Scale π/180 ≈ 0.01745, so an internal π/2 displays as "90.0 °" with one
            // decimal. It is made with AddUnitConverter, so unlike every other converter here it
            // is not flagged System, while its three per-system converters are.
            IUnitConverter radianAngle = AddUnitConverter("ANGLE_RAD", TranslationManager.Translate.Format("Solrozo.NetTools", "260", "Angle Radian"), angle);
            IUnitSystemConverter radianAngle_Met = AddSystemUnitSystemConverter(unitSystemMetric, radianAngle);
            radianAngle_Met.Scale = System.Math.PI / 180;
            radianAngle_Met.Caption = "°";
            radianAngle_Met.Digit = 1;
            IUnitSystemConverter radianAngle_Inches = AddSystemUnitSystemConverter(unitSystemInches, radianAngle);
            radianAngle_Inches.Scale = System.Math.PI / 180;
            radianAngle_Inches.Caption = "°";
            radianAngle_Inches.Digit = 1;
            IUnitSystemConverter radianAngle_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, radianAngle);
            radianAngle_FullImperial.Scale = System.Math.PI / 180;
            radianAngle_FullImperial.Caption = "°";
            radianAngle_FullImperial.Digit = 1;

            // ANGLE_DEG: Scale 1, so the stored number is shown unchanged with a degree caption
            // and two decimals.
            IUnitConverter degreeAngle = AddSystemUnitConverter("ANGLE_DEG", TranslationManager.Translate.Format("Solrozo.NetTools", "261", "Angle Degrees"), angle);
            IUnitSystemConverter degreeAngle_Met = AddSystemUnitSystemConverter(unitSystemMetric, degreeAngle);
            degreeAngle_Met.Scale = 1;
            degreeAngle_Met.Caption = "°";
            degreeAngle_Met.Digit = 2;
            IUnitSystemConverter degreeAngle_Inches = AddSystemUnitSystemConverter(unitSystemInches, degreeAngle);
            degreeAngle_Inches.Scale = 1;
            degreeAngle_Inches.Caption = "°";
            degreeAngle_Inches.Digit = 2;
            IUnitSystemConverter degreeAngle_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, degreeAngle);
            degreeAngle_FullImperial.Scale = 1;
            degreeAngle_FullImperial.Caption = "°";
            degreeAngle_FullImperial.Digit = 2;

            // ACCELERATION: metric divides by 1000 (2500 internal gives 2.50 m/s²); both imperial
            // systems divide by 12 * 25.4 = 304.8 (609.6 gives 2.00 ft/s²).
            IUnitConverter acceleration_ = AddSystemUnitConverter("ACCELERATION", TranslationManager.Translate.Format("Solrozo.NetTools", "252", "Acceleration"), acceleration);
            IUnitSystemConverter acceleration_Met = AddSystemUnitSystemConverter(unitSystemMetric, acceleration_);
            acceleration_Met.Scale = 1000;
            acceleration_Met.Caption = "m/s²";
            acceleration_Met.Digit = 2;
            IUnitSystemConverter acceleration_Inches = AddSystemUnitSystemConverter(unitSystemInches, acceleration_);
            acceleration_Inches.Scale = 12 * 25.4;
            acceleration_Inches.Caption = "ft/s²";
            acceleration_Inches.Digit = 2;
            IUnitSystemConverter acceleration_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, acceleration_);
            acceleration_FullImperial.Scale = 12 * 25.4;
            acceleration_FullImperial.Caption = "ft/s²";
            acceleration_FullImperial.Digit = 2;

            // PERCENT uses the two-argument overload, so it has no physical quantity. Scale 0.01
            // turns a fraction into a percentage: 0.25 gives 25.00 %.
            IUnitConverter percent_ = AddSystemUnitConverter("PERCENT", TranslationManager.Translate.Format("Solrozo.NetTools", "262", "Pourcentage"));
            IUnitSystemConverter percent_Met = AddSystemUnitSystemConverter(unitSystemMetric, percent_);
            percent_Met.Scale = 0.01;
            percent_Met.Caption = "%";
            percent_Met.Digit = 2;
            IUnitSystemConverter percent_Inches = AddSystemUnitSystemConverter(unitSystemInches, percent_);
            percent_Inches.Scale = 0.01;
            percent_Inches.Caption = "%";
            percent_Inches.Digit = 2;
            IUnitSystemConverter percent_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, percent_);
            percent_FullImperial.Scale = 0.01;
            percent_FullImperial.Caption = "%";
            percent_FullImperial.Digit = 2;

            // ROT_SPEED, also without a physical quantity: the π/180 scale shows an internal π as
            // 180.00 °/s.
            IUnitConverter radianSpeed_ = AddSystemUnitConverter("ROT_SPEED", TranslationManager.Translate.Format("Solrozo.NetTools", "263", "Vitesse rotation"));
            IUnitSystemConverter radianSpeed_Met = AddSystemUnitSystemConverter(unitSystemMetric, radianSpeed_);
            radianSpeed_Met.Scale = System.Math.PI / 180;
            radianSpeed_Met.Caption = "°/s";
            radianSpeed_Met.Digit = 2;
            IUnitSystemConverter radianSpeed_Inches = AddSystemUnitSystemConverter(unitSystemInches, radianSpeed_);
            radianSpeed_Inches.Scale = System.Math.PI / 180;
            radianSpeed_Inches.Caption = "°/s";
            radianSpeed_Inches.Digit = 2;
            IUnitSystemConverter radianSpeed_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, radianSpeed_);
            radianSpeed_FullImperial.Scale = System.Math.PI / 180;
            radianSpeed_FullImperial.Caption = "°/s";
            radianSpeed_FullImperial.Digit = 2;


            // WEIGHT: 2500 internal gives 2.50 kg in metric and imperial; full imperial divides by
            // 453, so 906 gives 2.00 lb.
            IUnitConverter weight_ = AddSystemUnitConverter("WEIGHT", TranslationManager.Translate.Format("Solrozo.NetTools", "253", "Poids"), weight);
            IUnitSystemConverter weight_Met = AddSystemUnitSystemConverter(unitSystemMetric, weight_);
            weight_Met.Scale = 1000;
            weight_Met.Caption = "kg";
            weight_Met.Digit = 2;
            IUnitSystemConverter weight_Inches = AddSystemUnitSystemConverter(unitSystemInches, weight_);
            weight_Inches.Scale = 1000;
            weight_Inches.Caption = "kg";
            weight_Inches.Digit = 2;
            IUnitSystemConverter weight_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, weight_);
            weight_FullImperial.Scale = 453;
            weight_FullImperial.Caption = "lb";
            weight_FullImperial.Digit = 2;


            // SHORT_WEIGHT keeps the stored grams (Scale 1) in metric and imperial, while full
            // imperial switches to lb with the same 453 divisor as WEIGHT.
            IUnitConverter weightCost_ = AddSystemUnitConverter("SHORT_WEIGHT", TranslationManager.Translate.Format("Solrozo.NetTools", "292", "Petit Poids"), weight);
            IUnitSystemConverter weightCost_Met = AddSystemUnitSystemConverter(unitSystemMetric, weightCost_);
            weightCost_Met.Scale = 1;
            weightCost_Met.Caption = "g";
            weightCost_Met.Digit = 2;
            IUnitSystemConverter weightCost_Inches = AddSystemUnitSystemConverter(unitSystemInches, weightCost_);
            weightCost_Inches.Scale = 1;
            weightCost_Inches.Caption = "g";
            weightCost_Inches.Digit = 2;
            IUnitSystemConverter weightCost_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, weightCost_);
            weightCost_FullImperial.Scale = 453;
            weightCost_FullImperial.Caption = "lb";
            weightCost_FullImperial.Digit = 2;

            // LENGTH: millimetres as stored in metric; inches divide by 25.4 with four decimals,
            // so 50.8 gives 2.0000 in.
            IUnitConverter length_ = AddSystemUnitConverter("LENGTH", TranslationManager.Translate.Format("Solrozo.NetTools", "264", "Longueur"), length);
            IUnitSystemConverter length_Met = AddSystemUnitSystemConverter(unitSystemMetric, length_);
            length_Met.Scale = 1;
            length_Met.Caption = "mm";
            length_Met.Digit = 2;
            IUnitSystemConverter length_Inches = AddSystemUnitSystemConverter(unitSystemInches, length_);
            length_Inches.Scale = 25.4;
            length_Inches.Caption = "in";
            length_Inches.Digit = 4;
            IUnitSystemConverter length_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, length_);
            length_FullImperial.Scale = 25.4;
            length_FullImperial.Caption = "in";
            length_FullImperial.Digit = 4;

            // LONG_LENGTH: 2500 gives 2.50 m; the feet scale 12 * 25.4 = 304.8 turns 609.6 into
            // 2.0000 ft.
            IUnitConverter length_long_ = AddSystemUnitConverter("LONG_LENGTH", TranslationManager.Translate.Format("Solrozo.NetTools", "265", "Grande longueur"), length);
            IUnitSystemConverter length_long_Met = AddSystemUnitSystemConverter(unitSystemMetric, length_long_);
            length_long_Met.Scale = 1000;
            length_long_Met.Caption = "m";
            length_long_Met.Digit = 2;
            IUnitSystemConverter length_long_Inch = AddSystemUnitSystemConverter(unitSystemInches, length_long_);
            length_long_Inch.Scale = 12 * 25.4;
            length_long_Inch.Caption = "ft";
            length_long_Inch.Digit = 4;
            IUnitSystemConverter length_long_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, length_long_);
            length_long_FullImperial.Scale = 12 * 25.4;
            length_long_FullImperial.Caption = "ft";
            length_long_FullImperial.Digit = 4;

            // LENGTH_3D belongs to DISTANCE_M, whose values are metres, hence the small scales:
            // 0.05 / 0.001 gives 50.00 mm and 0.0508 / 0.0254 gives 2.0000 in.
            IUnitConverter length3d = AddSystemUnitConverter("LENGTH_3D", TranslationManager.Translate.Format("Solrozo.NetTools", "264", "Longueur"), lenght3D);
            IUnitSystemConverter length3d_Met = AddSystemUnitSystemConverter(unitSystemMetric, length3d);
            length3d_Met.Scale = 0.001;
            length3d_Met.Caption = "mm";
            length3d_Met.Digit = 2;
            IUnitSystemConverter length3d_Inches = AddSystemUnitSystemConverter(unitSystemInches, length3d);
            length3d_Inches.Scale = 0.0254;
            length3d_Inches.Caption = "in";
            length3d_Inches.Digit = 4;
            IUnitSystemConverter length3d_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, length3d);
            length3d_FullImperial.Scale = 0.0254;
            length3d_FullImperial.Caption = "in";
            length3d_FullImperial.Digit = 4;

            // SHORT_SURFACE: mm² as stored; in² divides by 25.4 * 25.4 = 645.16.
            IUnitConverter surface_ = AddSystemUnitConverter("SHORT_SURFACE", TranslationManager.Translate.Format("Solrozo.NetTools", "267", "Petite surface"), surface);
            IUnitSystemConverter surface_Met = AddSystemUnitSystemConverter(unitSystemMetric, surface_);
            surface_Met.Scale = 1;
            surface_Met.Caption = "mm²";
            surface_Met.Digit = 2;
            IUnitSystemConverter surface_Inches = AddSystemUnitSystemConverter(unitSystemInches, surface_);
            surface_Inches.Scale = 25.4 * 25.4;
            surface_Inches.Caption = "in²";
            surface_Inches.Digit = 4;
            IUnitSystemConverter surface_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, surface_);
            surface_FullImperial.Scale = 25.4 * 25.4;
            surface_FullImperial.Caption = "in²";
            surface_FullImperial.Digit = 4;

            // SURFACE and LONG_SURFACE below carry identical scales: 1000 * 1000 gives m²
            // (2,000,000 internal shows as 2.00 m²) and 12 * 12 * 25.4 * 25.4 = 92,903.04 gives
            // ft².
            IUnitConverter surface_short_ = AddSystemUnitConverter("SURFACE", TranslationManager.Translate.Format("Solrozo.NetTools", "248", "Surface"), surface);
            IUnitSystemConverter surface_short_Met = AddSystemUnitSystemConverter(unitSystemMetric, surface_short_);
            surface_short_Met.Scale = 1000 * 1000;
            surface_short_Met.Caption = "m²";
            surface_short_Met.Digit = 2;
            IUnitSystemConverter surface_short_Inches = AddSystemUnitSystemConverter(unitSystemInches, surface_short_);
            surface_short_Inches.Scale = 12 * 12 * 25.4 * 25.4;
            surface_short_Inches.Caption = "ft²";
            surface_short_Inches.Digit = 4;
            IUnitSystemConverter surface_short_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, surface_short_);
            surface_short_FullImperial.Scale = 12 * 12 * 25.4 * 25.4;
            surface_short_FullImperial.Caption = "ft²";
            surface_short_FullImperial.Digit = 4;

            IUnitConverter surface_long_ = AddSystemUnitConverter("LONG_SURFACE", TranslationManager.Translate.Format("Solrozo.NetTools", "268", "Grande surface"), surface);
            IUnitSystemConverter surface_long_Met = AddSystemUnitSystemConverter(unitSystemMetric, surface_long_);
            surface_long_Met.Scale = 1000 * 1000;
            surface_long_Met.Caption = "m²";
            surface_long_Met.Digit = 2;
            IUnitSystemConverter surface_long_Inches = AddSystemUnitSystemConverter(unitSystemInches, surface_long_);
            surface_long_Inches.Scale = 12 * 12 * 25.4 * 25.4;
            surface_long_Inches.Caption = "ft²";
            surface_long_Inches.Digit = 4;
            IUnitSystemConverter surface_long_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, surface_long_);
            surface_long_FullImperial.Scale = 12 * 12 * 25.4 * 25.4;
            surface_long_FullImperial.Caption = "ft²";
            surface_long_FullImperial.Digit = 4;

            // SHORT_VOLUME: mm³ as stored; in³ divides by 25.4³ = 16,387.064.
            IUnitConverter volume_ = AddSystemUnitConverter("SHORT_VOLUME", TranslationManager.Translate.Format("Solrozo.NetTools", "316", "Petit volume"), volume);
            IUnitSystemConverter volume_Met = AddSystemUnitSystemConverter(unitSystemMetric, volume_);
            volume_Met.Scale = 1;
            volume_Met.Caption = "mm³";
            volume_Met.Digit = 2;
            IUnitSystemConverter volume_Inches = AddSystemUnitSystemConverter(unitSystemInches, volume_);
            volume_Inches.Scale = 25.4 * 25.4 * 25.4;
            volume_Inches.Caption = "in³";
            volume_Inches.Digit = 4;
            IUnitSystemConverter volume_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, volume_);
            volume_FullImperial.Scale = 25.4 * 25.4 * 25.4;
            volume_FullImperial.Caption = "in³";
            volume_FullImperial.Digit = 4;

            // VOLUME: m³ divides by 1,000,000,000, an int product that still fits; ft³ divides by
            // 1728 × 16,387.064 ≈ 28,316,846.6.
            IUnitConverter volume_long_ = AddSystemUnitConverter("VOLUME", TranslationManager.Translate.Format("Solrozo.NetTools", "314", "Volume"), volume);
            IUnitSystemConverter volume_long_Met = AddSystemUnitSystemConverter(unitSystemMetric, volume_long_);
            volume_long_Met.Scale = 1000 * 1000 * 1000;
            volume_long_Met.Caption = "m³";
            volume_long_Met.Digit = 2;
            IUnitSystemConverter volume_long_Inches = AddSystemUnitSystemConverter(unitSystemInches, volume_long_);
            volume_long_Inches.Scale = 12 * 12 * 12 * 25.4 * 25.4 * 25.4;
            volume_long_Inches.Caption = "ft³";
            volume_long_Inches.Digit = 4;
            IUnitSystemConverter volume_long_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, volume_long_);
            volume_long_FullImperial.Scale = 12 * 12 * 12 * 25.4 * 25.4 * 25.4;
            volume_long_FullImperial.Caption = "ft³";
            volume_long_FullImperial.Digit = 4;

            // SHORT_SPEED: internal values are mm per second, and dividing by 1/60 multiplies by
            // 60, so 10 gives 600.00 mm/min. The .0 keeps 1 / 60.0 a double division; in int, 1 /
            // 60 would be 0.
            IUnitConverter speed_ = AddSystemUnitConverter("SHORT_SPEED", TranslationManager.Translate.Format("Solrozo.NetTools", "269", "Petit vitesse"), speed);
            IUnitSystemConverter speed_Met = AddSystemUnitSystemConverter(unitSystemMetric, speed_);
            speed_Met.Scale = 1 / 60.0;
            speed_Met.Caption = "mm/min";
            speed_Met.Digit = 2;
            IUnitSystemConverter speed_Inches = AddSystemUnitSystemConverter(unitSystemInches, speed_);
            speed_Inches.Scale = 25.4 / 60.0;
            speed_Inches.Caption = "in/min";
            speed_Inches.Digit = 2;
            IUnitSystemConverter speed_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, speed_);
            speed_FullImperial.Scale = 25.4 / 60.0;
            speed_FullImperial.Caption = "in/min";
            speed_FullImperial.Digit = 2;

            // SHORT_SPEED_3D works on metres per second: 0.01 / (0.001 / 60) gives 600.00 mm/min.
            IUnitConverter speed3d_ = AddSystemUnitConverter("SHORT_SPEED_3D", TranslationManager.Translate.Format("Solrozo.NetTools", "269", "Petit vitesse"), speed);
            IUnitSystemConverter speed3d_Met = AddSystemUnitSystemConverter(unitSystemMetric, speed3d_);
            speed3d_Met.Scale = 0.001 / 60.0;
            speed3d_Met.Caption = "mm/min";
            speed3d_Met.Digit = 2;
            IUnitSystemConverter speed3d_Inches = AddSystemUnitSystemConverter(unitSystemInches, speed3d_);
            speed3d_Inches.Scale = 0.0254 / 60.0;
            speed3d_Inches.Caption = "in/min";
            speed3d_Inches.Digit = 2;
            IUnitSystemConverter speed3d_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, speed3d_);
            speed3d_FullImperial.Scale = 0.0254 / 60.0;
            speed3d_FullImperial.Caption = "in/min";
            speed3d_FullImperial.Digit = 2;

            // SPEED: 1500 internal gives 1.50 m/s; ft/s divides by 304.8.
            IUnitConverter speed_long_ = AddSystemUnitConverter("SPEED", TranslationManager.Translate.Format("Solrozo.NetTools", "250", "Vitesse"), speed);
            IUnitSystemConverter speed_long_Met = AddSystemUnitSystemConverter(unitSystemMetric, speed_long_);
            speed_long_Met.Scale = 1000;
            speed_long_Met.Caption = "m/s";
            speed_long_Met.Digit = 2;
            IUnitSystemConverter speed_long_Inches = AddSystemUnitSystemConverter(unitSystemInches, speed_long_);
            speed_long_Inches.Scale = 12 * 25.4;
            speed_long_Inches.Caption = "ft/s";
            speed_long_Inches.Digit = 2;
            IUnitSystemConverter speed_long_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, speed_long_);
            speed_long_FullImperial.Scale = 12 * 25.4;
            speed_long_FullImperial.Caption = "ft/s";
            speed_long_FullImperial.Digit = 2;

            // SPEED_3D values are already metres per second (Scale 1); ft/s uses 12 * 0.0254 =
            // 0.3048.
            IUnitConverter speed_long_3D = AddSystemUnitConverter("SPEED_3D", TranslationManager.Translate.Format("Solrozo.NetTools", "250", "Vitesse"), speed);
            IUnitSystemConverter speed_long_3D_Met = AddSystemUnitSystemConverter(unitSystemMetric, speed_long_3D);
            speed_long_3D_Met.Scale = 1;
            speed_long_3D_Met.Caption = "m/s";
            speed_long_3D_Met.Digit = 2;
            IUnitSystemConverter speed_long_3D_Inches = AddSystemUnitSystemConverter(unitSystemInches, speed_long_3D);
            speed_long_3D_Inches.Scale = 12 * 0.0254;
            speed_long_3D_Inches.Caption = "ft/s";
            speed_long_3D_Inches.Digit = 2;
            IUnitSystemConverter speed_long_3D_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, speed_long_3D);
            speed_long_3D_FullImperial.Scale = 12 * 0.0254;
            speed_long_3D_FullImperial.Caption = "ft/s";
            speed_long_3D_FullImperial.Digit = 2;

            // CUT_SPEED: 1000.0 / 60 ≈ 16.667 internal units per m/min, so 500 gives 30.00 m/min;
            // the imperial scale is 12 * 25.4 / 60 = 5.08.
            IUnitConverter speed_cut_ = AddSystemUnitConverter("CUT_SPEED", TranslationManager.Translate.Format("Solrozo.NetTools", "270", "Vitesse de coupe"), speed);
            IUnitSystemConverter speed_cut_Met = AddSystemUnitSystemConverter(unitSystemMetric, speed_cut_);
            speed_cut_Met.Scale = 1000.0 / 60;
            speed_cut_Met.Caption = "m/min";
            speed_cut_Met.Digit = 2;
            IUnitSystemConverter speed_cut_Inches = AddSystemUnitSystemConverter(unitSystemInches, speed_cut_);
            speed_cut_Inches.Scale = 12 * 25.4 / 60;
            speed_cut_Inches.Caption = "ft/mim";
            speed_cut_Inches.Digit = 2;
            IUnitSystemConverter speed_cut_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, speed_cut_);
            speed_cut_FullImperial.Scale = 12 * 25.4 / 60;
            speed_cut_FullImperial.Caption = "ft/mim";
            speed_cut_FullImperial.Digit = 2;

            // SHORT_TIME: seconds as stored, two decimals.
            IUnitConverter time_ = AddSystemUnitConverter("SHORT_TIME", TranslationManager.Translate.Format("Solrozo.NetTools", "271", "Petit temps"), time);
            IUnitSystemConverter time_Met = AddSystemUnitSystemConverter(unitSystemMetric, time_);
            time_Met.Scale = 1;
            time_Met.Caption = "s";
            time_Met.Digit = 2;
            IUnitSystemConverter time_Inches = AddSystemUnitSystemConverter(unitSystemInches, time_);
            time_Inches.Scale = 1;
            time_Inches.Caption = "s";
            time_Inches.Digit = 2;
            IUnitSystemConverter time_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, time_);
            time_FullImperial.Scale = 1;
            time_FullImperial.Caption = "s";
            time_FullImperial.Digit = 2;

            IUnitConverter time_HHMMSS ;
            // TIME_HHMMSS sets TimeSpan, so InternalToDisplayFormat reads the value as seconds and
            // uses Format or FormatWithUnit directly; Scale, Caption and Digit are not used on
            // that path. The C# literal "hh\\:mm\\:ss" yields hh\:mm\:ss, since colons must be
            // escaped in TimeSpan custom formats.
            time_HHMMSS = AddSystemUnitConverter("TIME_HHMMSS", TranslationManager.Translate.Format("Solrozo.NetTools", "301", "Temps hh:mm:ss"), time);
            IUnitSystemConverter time_HHMMSS_Met = AddSystemUnitSystemConverter(unitSystemMetric, time_HHMMSS);
            time_HHMMSS_Met.Scale = 1;
            time_HHMMSS_Met.Caption = "hh:mm:ss";
            time_HHMMSS_Met.Digit = 2;
            time_HHMMSS_Met.Format = "hh\\:mm\\:ss";
            time_HHMMSS_Met.FormatWithUnit = "hh\\:mm\\:ss";
            time_HHMMSS_Met.TimeSpan = true;
            IUnitSystemConverter time_HHMMSS_Inches = AddSystemUnitSystemConverter(unitSystemInches, time_HHMMSS);
            time_HHMMSS_Inches.Scale = 1;
            time_HHMMSS_Inches.Caption = "hh:mm:ss";
            time_HHMMSS_Inches.Digit = 2;
            time_HHMMSS_Inches.Format = "hh\\:mm\\:ss";
            time_HHMMSS_Inches.FormatWithUnit = "hh\\:mm\\:ss";
            time_HHMMSS_Inches.TimeSpan = true;
            IUnitSystemConverter time_HHMMSS_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, time_HHMMSS);
            time_HHMMSS_FullImperial.Scale = 1;
            time_HHMMSS_FullImperial.Caption = "hh:mm:ss";
            time_HHMMSS_FullImperial.Digit = 2;
            time_HHMMSS_FullImperial.Format = "hh\\:mm\\:ss";
            time_HHMMSS_FullImperial.FormatWithUnit = "hh\\:mm\\:ss";
            time_HHMMSS_FullImperial.TimeSpan = true;

            // TIME: minutes, so 150 s gives 2.50 min.
            IUnitConverter time_long_ = AddSystemUnitConverter("TIME", TranslationManager.Translate.Format("Solrozo.NetTools", "249", "Temps"), time);
            IUnitSystemConverter time_long_Met = AddSystemUnitSystemConverter(unitSystemMetric, time_long_);
            time_long_Met.Scale = 60;
            time_long_Met.Caption = "min";
            time_long_Met.Digit = 2;
            IUnitSystemConverter time_long_Inches = AddSystemUnitSystemConverter(unitSystemInches, time_long_);
            time_long_Inches.Scale = 60;
            time_long_Inches.Caption = "min";
            time_long_Inches.Digit = 2;
            IUnitSystemConverter time_long_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, time_long_);
            time_long_FullImperial.Scale = 60;
            time_long_FullImperial.Caption = "min";
            time_long_FullImperial.Digit = 2;

            // TIME_100HOUR: one hundredth of an hour is 36 s, so 3600 s gives 100.00.
            IUnitConverter time_hour100_ =  AddSystemUnitConverter("TIME_100HOUR", TranslationManager.Translate.Format("Solrozo.NetTools", "272", "Temps (1/100 h)"), time);
            IUnitSystemConverter time_hour100_Met = AddSystemUnitSystemConverter(unitSystemMetric, time_hour100_);
            time_hour100_Met.Scale = 36;
            time_hour100_Met.Caption = "1/100 h";
            time_hour100_Met.Digit = 2;
            IUnitSystemConverter time_hour100_Inches = AddSystemUnitSystemConverter(unitSystemInches, time_hour100_);
            time_hour100_Inches.Scale = 36;
            time_hour100_Inches.Caption = "1/100 h";
            time_hour100_Inches.Digit = 2;
            IUnitSystemConverter time_hour100_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, time_hour100_);
            time_hour100_FullImperial.Scale = 36;
            time_hour100_FullImperial.Caption = "1/100 h";
            time_hour100_FullImperial.Digit = 2;

            // TIME_HOUR10: decimal hours with three digits, so 5400 s gives 1.500 h.
            IUnitConverter time_hour10_ = AddSystemUnitConverter("TIME_HOUR10", TranslationManager.Translate.Format("Solrozo.NetTools", "273", "Temps (decimal)"), time);
            IUnitSystemConverter time_hour10_Met = AddSystemUnitSystemConverter(unitSystemMetric, time_hour10_);
            time_hour10_Met.Scale = 3600;
            time_hour10_Met.Caption = "h";
            time_hour10_Met.Digit = 3;
            IUnitSystemConverter time_hour10_Inches = AddSystemUnitSystemConverter(unitSystemInches, time_hour10_);
            time_hour10_Inches.Scale = 3600;
            time_hour10_Inches.Caption = "h";
            time_hour10_Inches.Digit = 3;
            IUnitSystemConverter time_hour10_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, time_hour10_);
            time_hour10_FullImperial.Scale = 3600;
            time_hour10_FullImperial.Caption = "h";
            time_hour10_FullImperial.Digit = 3;

            // COST: FormatWithUnit "C" is the standard currency format of the UI culture, so Digit
            // only shapes the output without unit ("#,##0.00"). Caption stores the currency symbol
            // captured now.
            IUnitConverter cost_ = AddSystemUnitConverter("COST", TranslationManager.Translate.Format("Solrozo.NetTools", "254", "Cout"), cost);
            IUnitSystemConverter cost_Met = AddSystemUnitSystemConverter(unitSystemMetric, cost_);
            cost_Met.Scale = 1;
            cost_Met.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol;
            cost_Met.Digit = 2;
            cost_Met.FormatWithUnit = "C";
            IUnitSystemConverter cost_Inches = AddSystemUnitSystemConverter(unitSystemInches, cost_);
            cost_Inches.Scale = 1;
            cost_Inches.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol;
            cost_Inches.Digit = 2;
            cost_Inches.FormatWithUnit = "C";
            IUnitSystemConverter cost_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, cost_);
            cost_FullImperial.Scale = 1;
            cost_FullImperial.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol;
            cost_FullImperial.Digit = 2;
            cost_FullImperial.FormatWithUnit = "C";


            // HOURLY_COST values are per second; dividing by 1/3600 multiplies by 3600, so 0.01
            // gives 36.00 per hour.
            IUnitConverter hourlyCost_ = AddSystemUnitConverter("HOURLY_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "255", "Cout Horaire"), hourlyCost);
            IUnitSystemConverter hourlyCost_Met = AddSystemUnitSystemConverter(unitSystemMetric, hourlyCost_);
            hourlyCost_Met.Scale = 1.0 / 3600;
            hourlyCost_Met.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/h";
            hourlyCost_Met.Digit = 2;
            IUnitSystemConverter hourlyCost_Inches = AddSystemUnitSystemConverter(unitSystemInches, hourlyCost_);
            hourlyCost_Inches.Scale = 1.0 / 3600;
            hourlyCost_Inches.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/h";
            hourlyCost_Inches.Digit = 2;
            IUnitSystemConverter hourlyCost_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, hourlyCost_);
            hourlyCost_FullImperial.Scale = 1.0 / 3600;
            hourlyCost_FullImperial.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/h";
            hourlyCost_FullImperial.Digit = 2;

            // SHORT_HOURLY_COST shows the same quantity per minute: 0.01 × 60 gives 0.60.
            IUnitConverter shortHourlyCost_ = AddSystemUnitConverter("SHORT_HOURLY_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "274", "Petit cout horaire"), hourlyCost);
            IUnitSystemConverter shortHourlyCost_Met = AddSystemUnitSystemConverter(unitSystemMetric, shortHourlyCost_);
            shortHourlyCost_Met.Scale = 1.0 / 60;
            shortHourlyCost_Met.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/min";
            shortHourlyCost_Met.Digit = 2;
            IUnitSystemConverter shortHourlyCost_Inches = AddSystemUnitSystemConverter(unitSystemInches, shortHourlyCost_);
            shortHourlyCost_Inches.Scale = 1.0 / 60;
            shortHourlyCost_Inches.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/min";
            shortHourlyCost_Inches.Digit = 2;
            IUnitSystemConverter shortHourlyCost_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, shortHourlyCost_);
            shortHourlyCost_FullImperial.Scale = 1.0 / 60;
            shortHourlyCost_FullImperial.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/min";
            shortHourlyCost_FullImperial.Digit = 2;


            // WEIGHT_COST values are per gram: 0.002 / (1/1000) gives 2.000 per kg, and full
            // imperial multiplies by 453, giving 0.906 per lb.
            IUnitConverter weightCost_Short_ = AddSystemUnitConverter("WEIGHT_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "257", "Cout Massique"), weightCost);
            IUnitSystemConverter weightCost_Short_Met = AddSystemUnitSystemConverter(unitSystemMetric, weightCost_Short_);
            weightCost_Short_Met.Scale = 1.0 / 1000;
            weightCost_Short_Met.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/kg";
            weightCost_Short_Met.Digit = 3;
            IUnitSystemConverter weightCost_Short_Inches = AddSystemUnitSystemConverter(unitSystemInches, weightCost_Short_);
            weightCost_Short_Inches.Scale = 1.0 / 1000;
            weightCost_Short_Inches.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/kg";
            weightCost_Short_Inches.Digit = 3;
            IUnitSystemConverter weightCost_Short_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, weightCost_Short_);
            weightCost_Short_FullImperial.Scale = 1.0 / 453;
            weightCost_Short_FullImperial.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/lb";
            weightCost_Short_FullImperial.Digit = 3;

            // SHORT_WEIGHT_COST keeps per gram (Scale 1) in metric and imperial; full imperial
            // uses the same per-lb scale as WEIGHT_COST.
            IUnitConverter shortWeightCost_ = AddSystemUnitConverter("SHORT_WEIGHT_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "293", "Petit cout Massique"), weightCost);
            IUnitSystemConverter shortWeightCost_Met = AddSystemUnitSystemConverter(unitSystemMetric, shortWeightCost_);
            shortWeightCost_Met.Scale = 1;
            shortWeightCost_Met.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/g";
            shortWeightCost_Met.Digit = 3;
            IUnitSystemConverter shortWeightCost_Inches = AddSystemUnitSystemConverter(unitSystemInches, shortWeightCost_);
            shortWeightCost_Inches.Scale = 1;
            shortWeightCost_Inches.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/g";
            shortWeightCost_Inches.Digit = 3;
            IUnitSystemConverter shortWeightCost_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, shortWeightCost_);
            shortWeightCost_FullImperial.Scale = 1.0 / 453;
            shortWeightCost_FullImperial.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/lb";
            shortWeightCost_FullImperial.Digit = 3;


            // LONG_WEIGHT_COST: 1/1,000,000 gives a per-tonne cost in all three systems, so
            // 0.000005 shows as 5.000; the suffix after the currency symbol is translated.
            IUnitConverter weightCost_long_ = AddSystemUnitConverter("LONG_WEIGHT_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "294", "Grand cout Massique"), weightCost);
            IUnitSystemConverter weightCost_long_Met = AddSystemUnitSystemConverter(unitSystemMetric, weightCost_long_);
            weightCost_long_Met.Scale = 1.0 / 1000000;
            weightCost_long_Met.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + TranslationManager.Translate.Format("Solrozo.NetTools", "297", "/tonne");
            weightCost_long_Met.Digit = 3;
            IUnitSystemConverter weightCost_long_Inches = AddSystemUnitSystemConverter(unitSystemInches, weightCost_long_);
            weightCost_long_Inches.Scale = 1.0 / 1000000;
            weightCost_long_Inches.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + TranslationManager.Translate.Format("Solrozo.NetTools", "297", "/tonne");
            weightCost_long_Inches.Digit = 3;
            IUnitSystemConverter weightCost_long_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, weightCost_long_);
            weightCost_long_FullImperial.Scale = 1.0 / 1000000;
            weightCost_long_FullImperial.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + TranslationManager.Translate.Format("Solrozo.NetTools", "297", "/tonne");
            weightCost_long_FullImperial.Digit = 3;


            // LENGTH_COST: 0.01 per mm gives 10.00 per m; imperial divides by 1/304.8, so 0.01
            // gives 3.05 per ft after rounding 3.048 to two digits.
            IUnitConverter lengthCost_ = AddSystemUnitConverter("LENGTH_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "288", "Cout lineaire"), lengthCost);
            IUnitSystemConverter lengthCost_Met = AddSystemUnitSystemConverter(unitSystemMetric, lengthCost_);
            lengthCost_Met.Scale = 1.0 / 1000;
            lengthCost_Met.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/m";
            lengthCost_Met.Digit = 2;
            IUnitSystemConverter lengthCost_Inches = AddSystemUnitSystemConverter(unitSystemInches, lengthCost_);
            lengthCost_Inches.Scale = 1.0 / 12 / 25.4;
            lengthCost_Inches.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/ft";
            lengthCost_Inches.Digit = 2;
            IUnitSystemConverter lengthCost_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, lengthCost_);
            lengthCost_FullImperial.Scale = 1.0 / 12 / 25.4;
            lengthCost_FullImperial.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/ft";
            lengthCost_FullImperial.Digit = 2;

            // SURFACE_COST: 1/1,000,000 gives per m² and 1/92,903.04 per ft²; LONG_SURFACE_COST
            // below repeats these scales.
            IUnitConverter surfaceCost_ = AddSystemUnitConverter("SURFACE_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "275", "Cout surfacique"), surfaceCost);
            IUnitSystemConverter surfaceCost_Met = AddSystemUnitSystemConverter(unitSystemMetric, surfaceCost_);
            surfaceCost_Met.Scale = 1.0 / 1000 / 1000;
            surfaceCost_Met.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/m²";
            surfaceCost_Met.Digit = 2;
            IUnitSystemConverter surfaceCost_Inches = AddSystemUnitSystemConverter(unitSystemInches, surfaceCost_);
            surfaceCost_Inches.Scale = 1.0 / 12 / 12 / 25.4 / 25.4;
            surfaceCost_Inches.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/ft²";
            surfaceCost_Inches.Digit = 2;
            IUnitSystemConverter surfaceCost_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, surfaceCost_);
            surfaceCost_FullImperial.Scale = 1.0 / 12 / 12 / 25.4 / 25.4;
            surfaceCost_FullImperial.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/ft²";
            surfaceCost_FullImperial.Digit = 2;

            // SHORT_SURFACE_COST: per mm² as stored, per in² via 1/645.16.
            IUnitConverter shortSurfaceCost_ = AddSystemUnitConverter("SHORT_SURFACE_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "276", "Petit cout surfacique"), surfaceCost);
            IUnitSystemConverter shortSurfaceCost_Met = AddSystemUnitSystemConverter(unitSystemMetric, shortSurfaceCost_);
            shortSurfaceCost_Met.Scale = 1;
            shortSurfaceCost_Met.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/mm²";
            shortSurfaceCost_Met.Digit = 2;
            IUnitSystemConverter shortSurfaceCost_Inches = AddSystemUnitSystemConverter(unitSystemInches, shortSurfaceCost_);
            shortSurfaceCost_Inches.Scale = 1.0 / 25.4 / 25.4;
            shortSurfaceCost_Inches.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/in²";
            shortSurfaceCost_Inches.Digit = 2;
            IUnitSystemConverter shortSurfaceCost_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, shortSurfaceCost_);
            shortSurfaceCost_FullImperial.Scale = 1.0 / 25.4 / 25.4;
            shortSurfaceCost_FullImperial.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/in²";
            shortSurfaceCost_FullImperial.Digit = 2;

            IUnitConverter surfaceCost_long_ = AddSystemUnitConverter("LONG_SURFACE_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "277", "Grand cout surfacique"), surfaceCost);
            IUnitSystemConverter surfaceCost_long_Met = AddSystemUnitSystemConverter(unitSystemMetric, surfaceCost_long_);
            surfaceCost_long_Met.Scale = 1.0 / 1000 / 1000;
            surfaceCost_long_Met.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/m²";
            surfaceCost_long_Met.Digit = 2;
            IUnitSystemConverter surfaceCost_long_Inches = AddSystemUnitSystemConverter(unitSystemInches, surfaceCost_long_);
            surfaceCost_long_Inches.Scale = 1.0 / 12 / 12 / 25.4 / 25.4;
            surfaceCost_long_Inches.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/ft²";
            surfaceCost_long_Inches.Digit = 2;
            IUnitSystemConverter surfaceCost_long_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, surfaceCost_long_);
            surfaceCost_long_FullImperial.Scale = 1.0 / 12 / 12 / 25.4 / 25.4;
            surfaceCost_long_FullImperial.Caption = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol + "/ft²";
            surfaceCost_long_FullImperial.Digit = 2;


            // QUANTITY_COST: per-hour scale 1/3600 as in HOURLY_COST, with a translated quantity
            // caption instead of a currency symbol.
            IUnitConverter quantityCost_ = AddSystemUnitConverter("QUANTITY_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "256", "Quantite Horaire"), quantityCost);
            IUnitSystemConverter quantityCost_Met = AddSystemUnitSystemConverter(unitSystemMetric, quantityCost_);
            quantityCost_Met.Scale = 1.0 / 3600;
            quantityCost_Met.Caption = TranslationManager.Translate.Format("Solrozo.NetTools", "278", "Quantite/h");
            quantityCost_Met.Digit = 2;
            IUnitSystemConverter quantityCost_Inches = AddSystemUnitSystemConverter(unitSystemInches, quantityCost_);
            quantityCost_Inches.Scale = 1.0 / 3600;
            quantityCost_Inches.Caption = TranslationManager.Translate.Format("Solrozo.NetTools", "278", "Quantite/h");
            quantityCost_Inches.Digit = 2;
            IUnitSystemConverter quantityCost_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, quantityCost_);
            quantityCost_FullImperial.Scale = 1.0 / 3600;
            quantityCost_FullImperial.Caption = TranslationManager.Translate.Format("Solrozo.NetTools", "278", "Quantite/h");
            quantityCost_FullImperial.Digit = 2;

            // SHORT_QUANTITY_COST: the same quantity per minute, scale 1/60.
            IUnitConverter shortQuantityCost_ = AddSystemUnitConverter("SHORT_QUANTITY_COST", TranslationManager.Translate.Format("Solrozo.NetTools", "295", "Petite Quantite Horaire"), quantityCost);
            IUnitSystemConverter shortQuantityCost_Met = AddSystemUnitSystemConverter(unitSystemMetric, shortQuantityCost_);
            shortQuantityCost_Met.Scale = 1.0 / 60;
            shortQuantityCost_Met.Caption = TranslationManager.Translate.Format("Solrozo.NetTools", "296", "Quantite/min");
            shortQuantityCost_Met.Digit = 2;
            IUnitSystemConverter shortQuantityCost_Inches = AddSystemUnitSystemConverter(unitSystemInches, shortQuantityCost_);
            shortQuantityCost_Inches.Scale = 1.0 / 60;
            shortQuantityCost_Inches.Caption = TranslationManager.Translate.Format("Solrozo.NetTools", "296", "Quantite/min");
            shortQuantityCost_Inches.Digit = 2;
            IUnitSystemConverter shortQuantityCost_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, shortQuantityCost_);
            shortQuantityCost_FullImperial.Scale = 1.0 / 60;
            shortQuantityCost_FullImperial.Caption = TranslationManager.Translate.Format("Solrozo.NetTools", "296", "Quantite/min");
            shortQuantityCost_FullImperial.Digit = 2;

            // DENSITY values are grams per mm³; metric divides by 0.001, so 0.00785 gives 7.85
            // kg/dm³.
            IUnitConverter density_ = AddSystemUnitConverter("DENSITY", TranslationManager.Translate.Format("Solrozo.NetTools", "259", "Densite"), density);
            IUnitSystemConverter density_Met = AddSystemUnitSystemConverter(unitSystemMetric, density_);
            density_Met.Scale = 0.001;
            density_Met.Caption = "kg/dm³";
            density_Met.Digit = 2;
            IUnitSystemConverter density_Inches = AddSystemUnitSystemConverter(unitSystemInches, density_);
            density_Inches.Scale = 0.027643756074913726;
            density_Inches.Caption = "lb/in³";
            density_Inches.Digit = 2;
            IUnitSystemConverter density_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, density_);
            density_FullImperial.Scale = 0.027643756074913726;
            density_FullImperial.Caption = "lb/in³";
            density_FullImperial.Digit = 2;

            // BIG_DENSITY: 0.00785 / 0.000001 gives 7850.00 kg/m³.
            IUnitConverter bigDensity_ = AddSystemUnitConverter("BIG_DENSITY", TranslationManager.Translate.Format("Solrozo.NetTools", "259", "Densite"), density);
            IUnitSystemConverter bigDensity_Met = AddSystemUnitSystemConverter(unitSystemMetric, bigDensity_);
            bigDensity_Met.Scale = 0.000001;
            bigDensity_Met.Caption = "kg/m³";
            bigDensity_Met.Digit = 2;
            IUnitSystemConverter bigDensity_Inches = AddSystemUnitSystemConverter(unitSystemInches, bigDensity_);
            bigDensity_Inches.Scale = 1.599754402483433e-05;
            bigDensity_Inches.Caption = "lb/ft³";
            bigDensity_Inches.Digit = 2;
            IUnitSystemConverter bigDensity_FullImperial = AddSystemUnitSystemConverter(unitSystemFullImperial, bigDensity_);
            bigDensity_FullImperial.Scale = 1.599754402483433e-05;
            bigDensity_FullImperial.Caption = "lb/ft³";
            bigDensity_FullImperial.Digit = 2;
        }

        /// <summary>
        /// Calls the public Add and casts to the concrete type, which always succeeds because
        /// AddPhysicalQuantity constructs a PhysicalQuantity. The cast gives access to System,
        /// SIScale and InternalUnitName, which AddPhysicalQuantity itself never sets.
        /// </summary>
        internal IPhysicalQuantity AddSystemPhysicalQuantity(string key, string name,double SIScale, string internalUnitName)
        {
            PhysicalQuantity physicalQuantity = AddPhysicalQuantity(key, name) as PhysicalQuantity;
            physicalQuantity.System = true;
            physicalQuantity.SIScale = SIScale;
            physicalQuantity.InternalUnitName = internalUnitName;
            return physicalQuantity;
        }
        /// <summary>
        /// Same as AddUnitSystem plus the System flag, which makes RemoveUnitSystem return false
        /// for it.
        /// </summary>
        internal IUnitSystem AddSystemUnitSystem(string key, string name)
        {
            UnitSystem UnitSystem = AddUnitSystem(key, name) as UnitSystem;
            UnitSystem.System = true;
            return UnitSystem;
        }

        /// <summary>
        /// The System flag set here makes RemoveUnitSystemConverter return false for this pair.
        /// </summary>
        internal IUnitSystemConverter AddSystemUnitSystemConverter(IUnitSystem unitSystem, IUnitConverter unitConverter)
        {
            UnitSystemConverter UnitSystemConverter = AddUnitSystemConverter(unitSystem, unitConverter) as UnitSystemConverter;
            UnitSystemConverter.System = true;
            return UnitSystemConverter;
        }

        /// <summary>
        /// Registers the converter with its physical quantity through the public overload, then
        /// flags it System so RemoveUnitConverter refuses it.
        /// </summary>
        internal IUnitConverter AddSystemUnitConverter( string key, string name,IPhysicalQuantity physicalQuantity)
        {
            UnitConverter UnitConverter = AddUnitConverter(key, name, physicalQuantity) as UnitConverter;
            UnitConverter.System = true;
            return UnitConverter;
        }
        /// <summary>
        /// Variant for converters without a physical quantity, as used for PERCENT and ROT_SPEED.
        /// </summary>
        internal IUnitConverter AddSystemUnitConverter(string key, string name)
        {
            UnitConverter UnitConverter = AddUnitConverter(key, name) as UnitConverter;
            UnitConverter.System = true;
            return UnitConverter;
        }
        #endregion 
    }
}

/*
 * Parameter describes one numeric parameter: a key, a caption, a default value, a min/max range
 * and a unit-converter key, and it can build a display label for a given unit system.
 * ParameterList creates these parameters with sequential ids and allows at most five of them. It
 * finds a parameter by key, and it writes or reads the whole set as "Parameter" elements under a
 * single "ParameterList" XML node. Loading clears the list and then adds one blank parameter per
 * child node. Each blank parameter is then filled from its node, so any values read from the XML
 * replace the sequential id and the placeholder values.
 */
using System.Linq;
using System.Xml;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.XmlTools;
using Solrozo.NetKernel.UnitConverters;
using System.ComponentModel;

namespace Zalvarix.RoboticComponentManager
{
    internal class Parameter : IParameter
    {
        /// <summary>
        /// Only the constructor and Load write this field, because the Id property has no setter.
        /// </summary>
        private long _Id;
        private string _Key;
        private string _Caption;
        private double _DefaultValue;
        private double _MinValue;
        private double _MaxValue;
        private string _UnitConverterKey;
        #region Construction and init

        public Parameter( long id, string key, string caption, double defaultValue, double minValue, double maxValue, string unitConverterKey)
        {
            _Id = id;
            _Key = key;
            _Caption = caption;
            _DefaultValue = defaultValue;
            _MinValue = minValue;
            _MaxValue = maxValue;
            _UnitConverterKey = unitConverterKey;
        }

        #endregion

        public long Id
        {
            get { return _Id; }
        }

        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        public double DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }
        public double MinValue
        {
            get { return _MinValue; }
            set { _MinValue = value; }
        }
        public double MaxValue
        {
            get { return _MaxValue; }
            set { _MaxValue = value; }
        }
        public string UnitConverterKey
        {
            get { return _UnitConverterKey; }
            set { _UnitConverterKey = value; }
        }
        /// <summary>
        /// Starts from "Caption [min, max]", for example "Length [0, 100]". The caption part is
        /// replaced only when the key is not "NUMBER", the unit manager knows the key and that
        /// converter has a converter for unitSystem. In that case the label becomes "Length (X) [0,
        /// 100]", where X is that converter's caption. The bounds are printed as stored and are not
        /// converted.
        /// </summary>
        public string GetFullCaption(IUnitSystem unitSystem)
        {
            string baseText = string.Format( "{0} [{1}, {2}]", Caption, _MinValue, _MaxValue );

            if( UnitConverterKey != "NUMBER" )
            {

                IUnitConverter unitConverter = null;
                // Lookup failure leaves unitConverter null, so the plain label is kept.
                unitSystem.UnitManager.TryGetUnitConverter( UnitConverterKey, out unitConverter );
                if( unitConverter != null )
                {
                    IUnitSystemConverter uniteSystemConverter = null;
                    unitConverter.TryGetUnitSystemConverter( unitSystem, out uniteSystemConverter );
                    if( uniteSystemConverter != null )
                    {
                        baseText = string.Format( "{0} ({1}) [{2}, {3}]", Caption, uniteSystemConverter.Caption, _MinValue, _MaxValue );
                    }
                }
            }


            return baseText;
        }

        #region Load/Save

        /// <summary>
        /// Each TryGet call writes through ref only when the attribute is found, so a missing
        /// attribute leaves the current field value unchanged. The method always returns true.
        /// </summary>
        internal bool Load( XmlNode node )
        {
            SaveTools.TryGetLongAttribute( node, "Id", ref _Id );
            SaveTools.TryGetDecodedAttribute( node, "Key", ref _Key );
            SaveTools.TryGetDecodedAttribute( node, "Caption", ref _Caption );
            SaveTools.TryGetDoubleAttribute( node, "DefaultValue", ref _DefaultValue );
            SaveTools.TryGetDoubleAttribute( node, "MinValue", ref _MinValue );
            SaveTools.TryGetDoubleAttribute( node, "MaxValue", ref _MaxValue );
            SaveTools.TryGetDecodedAttribute( node, "UnitConverterKey", ref _UnitConverterKey );
       
            return true;
        }

        /// <summary>
        /// Appends a new "Parameter" element under nodeParent. Key, Caption and UnitConverterKey
        /// are skipped when null, and the numeric values are always written.
        /// </summary>
        internal bool Save( XmlDocument document, XmlNode nodeParent )
        {
            XmlNode xmlBase = document.CreateNode( XmlNodeType.Element, "Parameter", "" );
            nodeParent.AppendChild( xmlBase );

            SaveTools.SetAttribute( document, xmlBase, "Id", Id );
            SaveTools.SetAttributeIfNotNull( document, xmlBase, "Key", Key );
            SaveTools.SetAttributeIfNotNull( document, xmlBase, "Caption", Caption );
            SaveTools.SetAttribute( document, xmlBase, "DefaultValue", DefaultValue );
            SaveTools.SetAttribute( document, xmlBase, "MinValue", MinValue );
            SaveTools.SetAttribute( document, xmlBase, "MaxValue", MaxValue );
            SaveTools.SetAttributeIfNotNull( document, xmlBase, "UnitConverterKey", UnitConverterKey );

            return true;
        }

        #endregion
    }

    internal class ParameterList : BaseList<IParameter>, IParameterList
    {
        #region Construction and init

        internal ParameterList()
        {
        }

        #endregion

        /// <summary>
        /// Returns null without adding anything once five parameters exist. The id is 1 + Count, so
        /// an empty list gives id 1 and the fifth parameter gets id 5.
        /// </summary>
        public IParameter Add(string key, string caption, double defaultValue, double minValue, double maxValue, string unitConverterKey)
        {
            if (Count >= 5)
            {
                return null;
            }
            IParameter parameter = new Parameter( 1 + Count, key, caption, defaultValue, minValue, maxValue, unitConverterKey );
            Add( parameter );

            return parameter;
        }

        /// <summary>
        /// Compares keys with ==, returns the first match when keys repeat, and returns null when
        /// none match.
        /// </summary>
        public IParameter TryGetValue( string key )
        {
            return this.Where( m => m.Key == key ).FirstOrDefault();
        }

        #region Load / Save

        /// <summary>
        /// Clears first, so loading replaces the list rather than merging into it. Every child of
        /// the "ParameterList" node is read, whatever its element name, and a missing
        /// "ParameterList" node leaves the list empty.
        /// </summary>
        internal bool Load( XmlNode parentNode )
        {
            Clear();
            XmlNode xmlList = SaveTools.FindNode( parentNode, "ParameterList" );

            if( xmlList != null )
            {
                foreach( XmlNode node in xmlList.ChildNodes )
                {
                    Parameter parameter = Add( "", "", 0.0, 0.0, 0.0, "" ) as Parameter;
                    parameter.Load( node );
                }
            }

            return true;
        }

        /// <summary>
        /// Always creates the "ParameterList" element, even when the list is empty, so Load later
        /// finds an empty node.
        /// </summary>
        internal bool Save( XmlDocument document, XmlNode parentNode )
        {
            XmlNode xmlList = document.CreateNode( XmlNodeType.Element, "ParameterList", "" );
            parentNode.AppendChild( xmlList );

            foreach( Parameter parameter in this )
            {
                parameter.Save( document, xmlList );
            }

            return true;
        }

        #endregion
    }
}

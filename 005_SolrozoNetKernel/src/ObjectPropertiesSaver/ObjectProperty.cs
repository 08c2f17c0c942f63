/*
 * Stores named values under one key and converts them to and from XML. An instance is built empty
 * from a key, or rebuilt from a node that Save wrote earlier. That node has a Key attribute and a
 * PropertyList child holding one Property element per entry, each with Key and Value attributes.
 * Values go through the SaveTools serialize and deserialize helpers, so Save and the XML
 * constructor must keep the same element and attribute names to round-trip.
 */
using System.Collections.Generic;
using System.Xml;
using Solrozo.NetKernel.XmlTools;

namespace Solrozo.NetKernel.ObjectPropertiesSaver
{
    public class ObjectProperty : IObjectProperty
    {
        private string _Key;

        /// <summary>
        /// Maps each property key to a boxed value. Keys are unique, and iteration order is
        /// whatever the dictionary yields.
        /// </summary>
        private Dictionary<string, object> _PropertyList;

        internal ObjectProperty(string key)
        {
            _Key = key;
            _PropertyList = new Dictionary<string, object>();
        }

        /// <summary>
        /// Expects the layout Save produces. A duplicate Key among the Property elements makes
        /// Dictionary.Add throw ArgumentException, and a key that stays null makes it throw
        /// ArgumentNullException.
        /// </summary>
        internal ObjectProperty(XmlDocument doc, XmlNode node)
        {
            SaveTools.TryGetDecodedAttribute(node, "Key", ref _Key);
            _PropertyList = new Dictionary<string, object>();

            var propertyListNode = SaveTools.FindNode(node, "PropertyList");

            foreach (XmlNode propertyNode in propertyListNode.ChildNodes)
            {
                string propertyKey = null;
                object propertyValue = null;
                SaveTools.TryGetDecodedAttribute(propertyNode, "Key", ref propertyKey);
                SaveTools.TryDeserializeAttribute(propertyNode, "Value", ref propertyValue);
                _PropertyList.Add(propertyKey, propertyValue);

            }

        }


        public string Key
        {
            get { return _Key; }
        }


        /// <summary>
        /// Insert-or-overwrite: setting the same key twice keeps only the last value.
        /// </summary>
        public void SetProperty(string propertyKey, object value)
        {
            if (!_PropertyList.ContainsKey(propertyKey))
                _PropertyList.Add(propertyKey, value);
            else
                _PropertyList[propertyKey] = value;
        }

        public bool TryGetProperty(string propertyKey, out object value)
        {
            return _PropertyList.TryGetValue(propertyKey, out value);
        }

        /// <summary>
        /// Yields keys lazily from the live dictionary. Calling SetProperty with a new key while
        /// enumerating makes the enumerator throw InvalidOperationException.
        /// </summary>
        public IEnumerable<string> PropertyKeyList
        {
            get
            {
                foreach (var prop in _PropertyList.Keys)
                {
                    yield return prop;
                }
            }
        }

        /// <summary>
        /// The cast unboxes, so it works only when the stored object is a boxed int. Stored 3
        /// returns 3, while a boxed long or double throws InvalidCastException. A missing key
        /// returns defaultValue.
        /// </summary>
        public int GetPropertyValueAsInteger(string propertyKey, int defaultValue)
        {
            object valueObject;
            if (TryGetProperty(propertyKey, out valueObject))
                return (int)valueObject;

            return defaultValue;
        }

        /// <summary>
        /// Same unboxing rule: a stored boxed int such as 3 throws here rather than converting to
        /// 3.0. Only a boxed double succeeds.
        /// </summary>
        public double GetPropertyValueAsDouble(string propertyKey, double defaultValue)
        {
            object valueObject;
            if (TryGetProperty(propertyKey, out valueObject))
                return (double)valueObject;

            return defaultValue;
        }

        /// <summary>
        /// Writes into a node the caller created and later appends. The PropertyList child is
        /// appended only after all Property entries are built.
        /// </summary>
        internal void Save(XmlDocument doc, XmlNode node)
        {
            SaveTools.SetAttributeIfNotNull(doc, node, "Key", _Key);

            var propertiesNode = doc.CreateNode(System.Xml.XmlNodeType.Element, "PropertyList", "");

            foreach (string propertyKey in _PropertyList.Keys)
            {
                var propertyValue = _PropertyList[propertyKey];

                var propertyNode = doc.CreateNode(System.Xml.XmlNodeType.Element, "Property", "");
                SaveTools.SetAttributeIfNotNull(doc, propertyNode, "Key", propertyKey);
                SaveTools.AddObjectProperty(doc, propertyNode, "Value", propertyValue);
                
                propertiesNode.AppendChild(propertyNode);
            }

            //...and append it
            node.AppendChild(propertiesNode);

        }

    }
}

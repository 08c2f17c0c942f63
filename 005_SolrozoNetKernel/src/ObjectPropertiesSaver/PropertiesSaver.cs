/*
 * Keeps one ObjectProperty per key and persists the whole set as an XML file. The file's root is
 * PropertiesSaver, with one ObjectPropertyList child holding an ObjectProperty element per entry,
 * each written by ObjectProperty.Save. Load reads a file back through ApplySerializedValues, which
 * merges entries into the current set. Save builds the document with ProduceXmlSerialization and
 * writes it to disk.
 */
using System.Collections.Generic;
using Solrozo.NetKernel.XmlTools;
using System.Xml;
using System.IO;

namespace Solrozo.NetKernel.ObjectPropertiesSaver
{
    public class PropertiesSaver : IPropertiesSaver
    {
        Dictionary<string, IObjectProperty> _ObjectPropertyList;

        public PropertiesSaver()
        {
            _ObjectPropertyList = new Dictionary<string, IObjectProperty>();
        }


        /// <summary>
        /// Get-or-create: if the key already exists, the new object is discarded and the stored one
        /// returned, so its earlier values are kept.
        /// </summary>
        public IObjectProperty AddObjectProperty(string key)
        {
            IObjectProperty toRet = new ObjectProperty(key);
            if (!_ObjectPropertyList.ContainsKey(key))
                _ObjectPropertyList.Add(key, toRet);
            else
                toRet = _ObjectPropertyList[key];

            return toRet;
        }

        /// <summary>
        /// Removes the entry only when present. An unknown key is a no-op.
        /// </summary>
        public void DeleteObjectProperty(string key)
        {
            if (_ObjectPropertyList.ContainsKey(key))
                _ObjectPropertyList.Remove(key);            
        }


        public bool TryGetObjectProperty(string key, out IObjectProperty objectProperty)
        {
            bool found = _ObjectPropertyList.TryGetValue(key, out objectProperty);
            return found;
        }



        /// <summary>
        /// Lazy view over the live dictionary. Adding or removing entries while it is being
        /// enumerated makes the enumerator throw InvalidOperationException.
        /// </summary>
        public IEnumerable<IObjectProperty> ObjectPropertyList
        {
            get
            {
                foreach (var obj in _ObjectPropertyList.Values)
                {
                    yield return obj;
                }
            }

        }


        /// <summary>
        /// Merges rather than replaces: entries read from the XML overwrite those with the same
        /// key, and other keys already held remain. The list node is searched for under the
        /// document's first child, which Save makes the PropertiesSaver root.
        /// </summary>
        public void ApplySerializedValues(XmlDocument values)
        {
            //Builds ObjectPropertyList
            var objectPropertiesNode = SaveTools.FindNode(values.FirstChild, "ObjectPropertyList");

            //For each ObjectPropertyList
            foreach (XmlNode objectNode in objectPropertiesNode.ChildNodes)
            {
                //Gets key
                IObjectProperty objectProperty = new ObjectProperty(values, objectNode);
                // Indexer assignment instead of Add, so a key repeated in the file ends with its
                // last occurrence rather than throwing.
                _ObjectPropertyList[objectProperty.Key] = objectProperty;
            }

        }


        /// <summary>
        /// A missing file is ignored silently and leaves the current entries as they are. A
        /// malformed file lets XmlDocument.Load throw.
        /// </summary>
        public void Load(string filename)
        {
            if (File.Exists(filename))
            {
                var doc = new XmlDocument();
                doc.Load(filename);
                ApplySerializedValues(doc);
            }
        }

        /// <summary>
        /// Builds the same element layout that ApplySerializedValues reads back.
        /// </summary>
        public XmlDocument ProduceXmlSerialization()
        {
            var xmlDocument = new XmlDocument();

            var psaverNode = xmlDocument.CreateNode(System.Xml.XmlNodeType.Element, "PropertiesSaver", "");
            xmlDocument.AppendChild(psaverNode);

            //Add propertyList
            var propertiesNode = xmlDocument.CreateNode(System.Xml.XmlNodeType.Element, "ObjectPropertyList", "");
            psaverNode.AppendChild(propertiesNode);

            //For each ObjectProperty
            foreach (ObjectProperty objectprop in _ObjectPropertyList.Values)
            {
                //Add ObjectProperty Node
                var propertyNode = xmlDocument.CreateNode(System.Xml.XmlNodeType.Element, "ObjectProperty", "");
                // The loop's cast to ObjectProperty holds because AddObjectProperty and
                // ApplySerializedValues, the only places entries are added, both create
                // ObjectProperty instances.
                objectprop.Save(xmlDocument, propertyNode);
                
                propertiesNode.AppendChild(propertyNode);

            }
            return xmlDocument;

        }

        public void Save(string filename)
        {
            XmlDocument xdoc = ProduceXmlSerialization();
            xdoc.Save(filename);
        }

    }
}

/*
 * Reads and writes typed values as XML attributes and looks up child nodes by name. Writers
 * convert with XmlConvert or Base64 and append an attribute. Readers come in pairs: a TryGet
 * method reports whether the attribute existed and parsed, and a Get method wraps it to return a
 * default otherwise. Parse failures are logged to a log file created on first use and are not
 * thrown. Objects are stored through binary serialization, compression and Base64, and are read
 * back by the same steps in reverse, with a binder limiting which types may be rebuilt.
 */
using Solrozo.NetKernel.Tools;
using Solrozo.NetKernel.TraceLogger;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Solrozo.NetKernel.XmlTools
{
    /// <summary>
    /// Index of a node's children by name, built once so repeated lookups avoid scanning
    /// ChildNodes; when names repeat, the first child wins.
    /// </summary>
    public class XmlKeydedNodeList
    {
        IDictionary<string,XmlNode> NodeList
        {
            get;
        } = new Dictionary<string ,XmlNode>();

        public void AddXmlNode( XmlNode xmlNode)
            {
                string name = xmlNode.Name;

                // Maps this spelling to the upper-case one so lookups under "_CUT3D_MACHINE" find
                // it; FindNode applies the same mapping, so both lookup paths agree.
                if (name == "_Cut3D_MACHINE") // the xmlschema specify this name is NOT allowed, but the CLR load it upper case
                    name = "_CUT3D_MACHINE";

                if (!NodeList.ContainsKey(name))
                    NodeList.Add(name, xmlNode);
            }

        public XmlNode GetXmlNode( string name)
            {
                XmlNode node;
                NodeList.TryGetValue(name, out node);
                return node;
            }         

    }

    public static class SaveTools
    {
        /// <summary>
        /// Created on first use by GetLogger and shared by all the parsing methods.
        /// </summary>
        private static ILogger _Logger;

        private static ILogger GetLogger()
        {
            if (_Logger == null)
                _Logger = Logger.Create("SolrozoCam - XML Loader.log", isMultithreaded: false);
            return _Logger;
        }

        /// <summary>
        /// One pass over the direct children only; grandchildren are not indexed.
        /// </summary>
        public static XmlKeydedNodeList BuildKeyedNodeList (XmlNode node)
        {
            XmlKeydedNodeList xmlKeydedNodeList = new XmlKeydedNodeList ();
                // We read the node list as rapidly as possible
            foreach (XmlNode nodeChild in node.ChildNodes)
            {
                xmlKeydedNodeList.AddXmlNode(nodeChild);
            }

            return xmlKeydedNodeList;
        }

        /// <summary>
        /// A null list falls back to a linear scan of the children; both paths return the first
        /// child with the name, so callers may pass an index or not.
        /// </summary>
        public static XmlNode FindKeyedNode(XmlNode node, string nodeName, XmlKeydedNodeList xmlKeydedNodeList)
        {
            if (xmlKeydedNodeList == null)
                return FindNode(node, nodeName);
            else
                return xmlKeydedNodeList.GetXmlNode (nodeName);
        }

        public static XmlNode FindNode(XmlNode node, string nodeName)
        {
            return node.ChildNodes.Cast<XmlNode>().FirstOrDefault(e=>(e.Name == "_Cut3D_MACHINE" ? "_CUT3D_MACHINE" : e.Name) == nodeName);
        }

        public static void SetAttribute(XmlDocument document, XmlNode node, string name, Int64 value)
        {
            // XmlConvert writes culture-independent text, e.g. 1.5 stays "1.5" whatever the thread
            // culture, matching the XmlConvert parsers used by the readers.
            SetAttribute(document, node, name, XmlConvert.ToString(value));
        }

        public static void SetAttribute(XmlDocument document, XmlNode node, string name, Double value)
        {
            SetAttribute(document, node, name, XmlConvert.ToString(value));
        }

        public static void SetAttribute(XmlDocument document, XmlNode node, string name, Boolean value)
        {
            SetAttribute(document, node, name, XmlConvert.ToString(value));
        }

        /// <summary>
        /// A null array becomes an empty attribute, which TryGetBinaryAttribute treats as absent,
        /// so the reader's default applies.
        /// </summary>
        public static void SetAttribute(XmlDocument doc, XmlNode node, string name, Byte[] value)
        {
            if (value == null) // On met la propriété à vide si la variable est null
                SetAttribute(doc, node, name, "");
            else
            {
                // On met la variable à la propriété xml
                string strSaveData = Convert.ToBase64String(value, 0, value.Length, Base64FormattingOptions.None);

                SetAttribute(doc, node, name, strSaveData);
            }
        }

        public static void SetAttributeIfNotNull(XmlDocument document, XmlNode node, string name, string value)
        {
            if (value != null)
                SetAttribute(document, node, name, value);
        }

        /// <summary>
        /// Skips writing when value equals defaultValue, and the reader must pass the same default
        /// to get the value back. For example, a flag with default false and value false leaves no
        /// attribute, and GetBoolAttribute(..., false) returns false.
        /// </summary>
        public static void SetAttributeIfNotDefault(XmlDocument document, XmlNode node, string name, Boolean value, Boolean defaultValue)
        {
            if (defaultValue != value)
                SetAttribute(document, node, name, XmlConvert.ToString(value));
        }

        public static void SetAttributeIfNotDefault(XmlDocument document, XmlNode node, string name, Int64 value, Int64 defaultValue)
        {
            if (defaultValue != value)
                SetAttribute(document, node, name, XmlConvert.ToString(value));
        }

        /// <summary>
        /// XmlAttributeCollection.Append replaces an existing attribute of the same name, so
        /// writing a name twice keeps the last value.
        /// </summary>
        private static void SetAttribute(XmlDocument document, XmlNode node, string name, string value)
        {
            XmlAttribute attribute = document.CreateAttribute(name);
            attribute.Value = value;
            node.Attributes.Append(attribute);
        }

        
        /// <summary>
        /// Returns the decoded text, or defaultValue when the attribute is missing or decoding
        /// fails.
        /// </summary>
        public static string GetDecodedAttribute(XmlNode node, string name, string defaultValue = null)
        {
            var value = defaultValue;
            return TryGetDecodedAttribute(node, name, ref value) ? value : defaultValue;
        }

        public static bool TryGetDecodedAttribute(XmlNode node, string name, ref string value)
        {
            // The null-conditional chain yields null for a null node or a missing attribute; both
            // are reported as false with value left untouched.
            var attributeText = node?.Attributes[name]?.Value;
            if (attributeText != null)
            {
                try
                {
                    // DecodeName turns escape sequences of the form _xHHHH_ back into characters,
                    // e.g. "a_x0020_b" becomes "a b"; text without escapes comes back unchanged.
                    value = XmlConvert.DecodeName(attributeText);
                }
                catch (Exception e)
                {
                    GetLogger().LogException(e);
                    return false;
                }
            }
            // True only when the attribute existed and decoding succeeded; a decoding failure has
            // already returned false above after logging.
            return attributeText != null;
        }

        /// <summary>
        /// value starts as defaultValue, so a false result returns the default; the Double, Int,
        /// Bool, Enum and binary getters follow the same pattern.
        /// </summary>
        public static Int64 GetLongAttribute(XmlNode node, string name, Int64 defaultValue = 0)
        {
            var value = defaultValue;
            return TryGetLongAttribute(node, name, ref value) ? value : defaultValue;
        }
        
        public static bool TryGetLongAttribute(XmlNode node, string propertyName, ref Int64 value)
        {
            var attribute = node?.Attributes[propertyName];
            if (attribute != null)
            {
                try
                {
                    // XmlConvert.ToInt64 throws on non-numeric or out-of-range text; the exception
                    // is logged and false is returned, leaving value as it was.
                    value = XmlConvert.ToInt64(attribute.Value);
                }
                catch (Exception e)
                {
                    GetLogger().LogException(e);
                    return false;
                }
            }
            return attribute != null;
        }

        
        public static Double GetDoubleAttribute(XmlNode node, string name, Double defaultValue = 0)
        {
            var value = defaultValue;
            return TryGetDoubleAttribute(node, name, ref value) ? value : defaultValue;
        }

        public static bool TryGetDoubleAttribute(XmlNode node, string propertyName, ref Double value)
        {
             var attribute = node?.Attributes[propertyName];
            if (attribute != null)
            {
                try
                {
                    value = XmlConvert.ToDouble(attribute.Value);
                }
                catch (Exception e)
                {
                    GetLogger().LogException(e);
                    return false;
                }
            }
            return attribute != null;
        }

        
        public static Int32 GetIntAttribute(XmlNode node, string name, Int32 defaultValue = 0)
        {
            var value = defaultValue;
            return TryGetIntAttribute(node, name, ref value) ? value : defaultValue;
        }
        
        public static bool TryGetIntAttribute(XmlNode node, string propertyName, ref Int32 value)
        {
             var attribute = node?.Attributes[propertyName];
            if (attribute != null)
            {
                try
                {
                    value = XmlConvert.ToInt32(attribute.Value);
                }
                catch (Exception e)
                {
                    GetLogger().LogException(e);
                    return false;
                }
            }
            return attribute != null;
        }

        
        public static bool GetBoolAttribute(XmlNode node, string name, Boolean defaultValue = false)
        {
            var value = defaultValue;
            return TryGetBoolAttribute(node, name, ref value) ? value : defaultValue;
        }
        
        public static bool TryGetBoolAttribute(XmlNode node, string propertyName, ref Boolean value)
        {
            var attribute = node?.Attributes[propertyName];
            if (attribute != null)
            {
                try
                {
                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with surrounding
                    // white space; anything else is logged and reported as false.
                    value = XmlConvert.ToBoolean(attribute.Value);
                }
                catch (Exception e)
                {
                    GetLogger().LogException(e);
                    return false;
                }
            }
            return attribute != null;
        }

        public static T GetEnumProperty<T>(XmlNode node, string name, T defaultValue) where T : struct, IConvertible
        {
            var value = defaultValue;
            return TryGetEnumProperty(node, name, ref value) ? value : defaultValue;
        }
        
        public static bool TryGetEnumProperty<T>(XmlNode node, string propertyName, ref T value) where T : struct, IConvertible
        {
            var attribute = node?.Attributes[propertyName];

            if (attribute != null )
            {
                try
                {
                    // Parses member names without regard to case, so "required" matches Required;
                    // Enum.Parse also accepts comma-separated names and numeric text.
                    value = (T)Enum.Parse(typeof(T), attribute.Value , true);    // ignore case
                }
                catch (Exception e)
                {
                    GetLogger().LogException(e);
                    return false;
                }
            }

            return attribute != null;
        }

        /// <summary>
        /// Serializes a object property to an xml document
        /// </summary>
        /// <param name="doc">Xml document</param>
        /// <param name="node">Node where to add the object</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="value"> object to share </param>
        // Méthode d'aiguilage des objets composite pour sauwegarde sous forme de tableau de byte
        public static bool AddObjectProperty(XmlDocument doc, XmlNode node, string propertyName, object value)
        {
            // A null object is written as an empty attribute and counted as success; reading it
            // back yields the caller's default.
            if (value == null)
            {
                // On met la propriété à vide si la variable est null
                SetAttributeIfNotNull(doc, node, propertyName, "");
                return true;
            }
            using (MemoryStream memStream = new MemoryStream())
            {
                // on met l'objet sous forme de tableau de byte

                BinaryFormatter binaryFmt = new BinaryFormatter();
                binaryFmt.Serialize(memStream, value);
                // Bytes are compressed before Base64 encoding, and TryDeserializeAttribute
                // decompresses before deserializing, so the two must keep the same order.
                byte[] objectAsBytes = memStream.GetBuffer();
                // on zippe avant de convertir en string
                byte [] objectAsZippedBytes = ZipHelper.Compress(objectAsBytes);
                string strSaveData = Convert.ToBase64String(objectAsZippedBytes, 0, objectAsZippedBytes.Length, Base64FormattingOptions.None);

                // On met la variable à la propriété xml
                SetAttributeIfNotNull(doc, node, propertyName, strSaveData);
                // Convert.ToBase64String does not return null, so any path that reaches here
                // returns true; failures surface as exceptions from serialization or compression.
                return (strSaveData != null);
            }
        }

        /// <summary>
        /// Return a binary attribute from an xml node
        /// </summary>
        /// <param name="node">Node where to read the attribute</param>
        /// <param name="name">Attribute name</param>
        public static byte [] GetBinaryAttribute(XmlNode node, string name, byte[] defaultValue = null)
        {
            var value = defaultValue;
            return TryGetBinaryAttribute(node, name, ref value) ? value : defaultValue;
        }

        public static bool TryGetBinaryAttribute(XmlNode node, string propertyName, ref byte[] value)
        {
            var cutTypeText="";
            // Reads through TryGetDecodedAttribute so escaped characters are decoded before Base64
            // conversion; an empty or missing attribute returns false and leaves value as it was.
            if (TryGetDecodedAttribute(node, propertyName, ref cutTypeText) && !String.IsNullOrEmpty(cutTypeText))
            {
              // Text that is not valid Base64 makes this throw FormatException out of the method
              // rather than being logged.
              value = Convert.FromBase64String(cutTypeText);
              return true;
            }
            
            return false;
        }

        /// <summary>
        /// Deserialize an object from a binary xml attribute
        /// </summary>
        /// <param name="node">Node where to read</param>
        /// <param name="name">name of the node attribute</param>
        /// <param name="defaultValue">defaultvalue</param>
        public static object DeserializeAttribute(XmlNode node, string name, object defaultValue = null)
        {
            object value = defaultValue;
            return TryDeserializeAttribute(node, name, ref value) ? value : defaultValue;
        }
        
        /// <summary>
        /// Lets through only the types that AddObjectProperty is given: primitive values, strings (and arrays of them) and pictures
        /// </summary>
        private static readonly AllowedTypesBinder ObjectPropertyBinder = new AllowedTypesBinder("an object attribute",
            typeof(Boolean), typeof(Byte), typeof(SByte), typeof(Char), typeof(Int16), typeof(UInt16), typeof(Int32), typeof(UInt32),
            typeof(Int64), typeof(UInt64), typeof(Single), typeof(Double), typeof(Decimal), typeof(String), typeof(System.Drawing.Bitmap));

        /// <summary>
        /// Returns true and replaces value only when the attribute holds data; the bytes are
        /// decompressed, then rebuilt by a BinaryFormatter restricted to ObjectPropertyBinder.
        /// </summary>
        public static bool TryDeserializeAttribute(XmlNode node, string name, ref object value)
        {
            byte[] objectBuffer = null;
            if (TryGetBinaryAttribute(node, name, ref objectBuffer))
            {
                if (objectBuffer != null)
                {
                    // unzip the buffer first
                    try
                    {
                        // If decompression throws, the bytes are passed to the formatter as they
                        // were read.
                        objectBuffer = ZipHelper.Decompress(objectBuffer);
                    }
                    catch
                    {
                        // do nothing
                    }

                    using (MemoryStream stream =new MemoryStream(objectBuffer))
                    {
                      BinaryFormatter binaryFmt = new BinaryFormatter();
                      // With the binder set, a type missing from the allowed list makes
                      // Deserialize throw SerializationException, which is not caught here.
                      binaryFmt.Binder = ObjectPropertyBinder;
                      value = binaryFmt.Deserialize(stream);
                    }
                }
                else
                    value = null;

                return true;
            }
            
            return false;
        }        
    }

    /// <summary>
    /// Lets a BinaryFormatter build only the listed types; any other type in the data is refused
    /// </summary>
    public sealed class AllowedTypesBinder : SerializationBinder
    {
        private readonly string _DataName;
        private readonly Type[] _AllowedTypes;

        public AllowedTypesBinder(string dataName, params Type[] allowedTypes)
        {
            _DataName = dataName;
            _AllowedTypes = allowedTypes;
        }

        /// <summary>
        /// Compares the full type name and the assembly's simple name, so the version, culture and
        /// key token in assemblyName are ignored; a full display name is reduced to a simple name
        /// such as mscorlib before matching.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            string simpleName = new AssemblyName(assemblyName).Name;
            Type type = _AllowedTypes.FirstOrDefault(t => t.FullName == typeName && t.Assembly.GetName().Name == simpleName);
            if (type == null)
                throw new SerializationException("Unexpected type in " + _DataName + ": " + typeName);
            return type;
        }
    }
}

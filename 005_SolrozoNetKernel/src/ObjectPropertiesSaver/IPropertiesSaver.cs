/*
 * Manages IObjectProperty entries by key and moves them to and from XML, either as an in-memory
 * XmlDocument or through a file with Save and Load.
 */
using System.Collections.Generic;
using System.Xml;

namespace Solrozo.NetKernel.ObjectPropertiesSaver
{
    public interface IPropertiesSaver
    {
        IObjectProperty AddObjectProperty(string Key);

        void DeleteObjectProperty(string Key);

        bool TryGetObjectProperty(string Key, out IObjectProperty ObjectProperty);

        IEnumerable<IObjectProperty> ObjectPropertyList { get;}

        XmlDocument ProduceXmlSerialization();

        void Save (string Filename);

        void ApplySerializedValues(XmlDocument values);

        void Load(string Filename);

    }
}

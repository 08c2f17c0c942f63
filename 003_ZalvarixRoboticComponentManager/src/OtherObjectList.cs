/*
 * Holds the library's other objects, building each as an OtherObject bound to the library
 * reference kept by the RoboticComponentList base. Keys are generated as GUID strings unless the
 * caller gives one. NewFrom makes a copy that is not attached to the list, and AddDefault appends
 * a blank non-built-in entry. Load merges the child nodes of an "OtherObjectList" element into
 * existing entries by Key and creates blank built-in entries for unknown keys. The two Save
 * overloads write that element, choosing children either by SaveMode or by a list of MarkKeys.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E58917C8-2848-449E-975C-BEC3F76CCEC9")]
    [ComVisible(true)]
    public class OtherObjectList : RoboticComponentList<IOtherObject>, IOtherObjectList
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="roboticComponentLibrary"></param>
        public OtherObjectList(IRoboticComponentLibrary roboticComponentLibrary) : base(roboticComponentLibrary)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="markKey"></param>
        /// <param name="builtIn"></param>
        /// <param name="comment"></param>
        /// <param name="image"></param>
        /// <param name="fileToImport"></param>
        /// <returns></returns>
        public IOtherObject Add(string name, string markKey, bool builtIn, string comment, Image image, string fileToImport)
        {
            // Delegates to the keyed overload with a new GUID string as the key.
            return Add(Guid.NewGuid().ToString(), name, markKey, builtIn, comment, image, fileToImport);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <param name="markKey"></param>
        /// <param name="builtIn"></param>
        /// <param name="comment"></param>
        /// <param name="image"></param>
        /// <param name="fileToImport"></param>
        /// <returns></returns>
        public IOtherObject Add(string key, string name, string markKey, bool builtIn, string comment, Image image, string fileToImport)
        {
            // Uses the library reference held by the base list, so the object belongs to the same
            // library as the list.
            IOtherObject otherObject = new OtherObject(key, name, markKey, builtIn, comment, image, fileToImport, _RoboticComponentLibrary);
            Add(otherObject);
            return otherObject;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="otherObject"></param>
        /// <returns></returns>
        public override IOtherObject NewFrom(IOtherObject otherObject)
        {
            // The copy gets an empty key and is not added to this list, so OtherObject.IsValid
            // reports it invalid until a key is assigned.
            return new OtherObject(otherObject);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal override IOtherObject AddDefault()
        {
            // The blank entry is not built-in and has an empty name, MarkKey and comment. It has a
            // generated key, so it passes IsValid.
            return Add("", "", false, "", null, "");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        internal bool Load(System.Xml.XmlDocument document, System.Xml.XmlNode parentNode)
        {
            System.Xml.XmlNode tempNode = SaveTools.FindNode(parentNode, "OtherObjectList");
            if (tempNode != null)
            {
                foreach (System.Xml.XmlNode node in tempNode.ChildNodes)
                {
                    // Reads the Key attribute, empty when the attribute is absent, and uses it for
                    // the lookup below.
                    string markKey = SaveTools.GetDecodedAttribute(node, "Key", string.Empty);
                    IOtherObject matter = TryGetValue(markKey);
                    if (matter == null)
                    {
                        // An unknown key becomes a blank built-in entry, and the following Load
                        // call fills it from the node. A known key is updated in place rather than
                        // added again.
                        matter = Add(markKey, "", "", true, "", null, "");
                    }
                    (matter as OtherObject).Load(node);
                }
            }
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="parentNode"></param>
        /// <param name="saveMode"></param>
        internal bool Save(System.Xml.XmlDocument document, System.Xml.XmlNode parentNode, SaveMode saveMode)
        {
            // The list element is always written, even when it has no children.
            System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "OtherObjectList", "");
            parentNode.AppendChild(node);
            // Each object applies the SaveMode filter itself.
            foreach (IOtherObject matter in this)
            {
                (matter as OtherObject).Save(document, node, saveMode);
            }
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="parentNode"></param>
        /// <param name="markKeyList"></param>
        internal bool Save(System.Xml.XmlDocument document, System.Xml.XmlNode parentNode, IEnumerable<string> markKeyList)
        {
            System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "OtherObjectList", "");
            parentNode.AppendChild(node);
            foreach (IOtherObject matter in this)
            {
                // SaveMode.Both bypasses the built-in filter, so only the MarkKey list decides. An
                // object with an empty MarkKey is written only if the list contains an empty
                // string.
                if (markKeyList.Contains(matter.MarkKey)) (matter as OtherObject).Save(document, node, SaveMode.Both);
            }
            return true;
        }
    }
}

/*
 * Keeps the controllers of a robotic component library in a keyed list and moves them to and from
 * a "ControllerList" XML element. It derives from BaseList directly, so it holds its own library
 * reference and does its own key lookup, and every controller it creates gets that reference. Load
 * merges XML into existing entries by Key and creates blank built-in entries for unknown keys. The
 * two Save overloads write the list element and let each controller, or a MarkKey filter, decide
 * which children appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("95CA613C-FA1F-47E9-AB28-A38A7EA22AF6")]
    [ComVisible(true)]
    public class ControllerList : BaseList<IController>, IControllerList
    {
        /// <summary>
        /// Set once in the constructor and passed to every Controller built by Add.
        /// </summary>
        private IRoboticComponentLibrary _RoboticComponentLibrary;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="roboticComponentLibrary"></param>
        public ControllerList(IRoboticComponentLibrary roboticComponentLibrary)
        {
            _RoboticComponentLibrary = roboticComponentLibrary;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="markKey"></param>
        /// <param name="builtIn"></param>
        /// <param name="image"></param>
        /// <param name="fileToImport"></param>
        /// <returns></returns>
        public string Add(string name, string markKey, bool builtIn, Image image, string fileToImport)
        {
            // A fresh GUID string gives each generated key its own value. This overload returns
            // the key rather than the controller, so the caller reaches the new item through
            // TryGetValue.
            string key = Guid.NewGuid().ToString();
            Add(key, name, markKey, builtIn, image, fileToImport);
            return key;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <param name="markKey"></param>
        /// <param name="builtIn"></param>
        /// <param name="image"></param>
        /// <param name="fileToImport"></param>
        /// <returns></returns>
        public IController Add(string key, string name, string markKey, bool builtIn, Image image, string fileToImport)
        {
            // The key is used exactly as the caller gives it; the generated-key overload passes a
            // GUID here.
            IController controller = new Controller(key, name, markKey, builtIn, image, fileToImport, _RoboticComponentLibrary);
            Add(controller);
            return controller;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ContainsKey(string key)
        {
            // Scans Values linearly and compares with ==, so the match is ordinal and
            // case-sensitive.
            return Values.Where(p => p.Key == key).FirstOrDefault() != null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public IController TryGetValue(string key)
        {
            // A null or empty key returns null at once, so an XML node without a Key attribute
            // never finds an existing controller.
            if (String.IsNullOrEmpty(key)) return null;

            return this.Where(c => c.Key == key).FirstOrDefault();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        internal bool Load(System.Xml.XmlDocument document, System.Xml.XmlNode parentNode)
        {
            // When there is no ControllerList element, the list is left unchanged and the method
            // still reports success.
            System.Xml.XmlNode tempNode = SaveTools.FindNode(parentNode, "ControllerList");
            if (tempNode != null)
            {
                // Every child node is read as a controller, whatever its element name.
                foreach (System.Xml.XmlNode node in tempNode.ChildNodes)
                {
                    string key = SaveTools.GetDecodedAttribute(node, "Key", string.Empty);
                    IController controller = TryGetValue(key);
                    if (controller == null)
                    {
                        // An unknown key gets a blank built-in entry, which the node's own Load
                        // then fills. A key already in the list is updated in place. Because an
                        // empty key never matches, a node with an empty key always adds a new
                        // entry.
                        controller = Add(key, "", "", true, null, "");
                    }
                    (controller as Controller).Load(node);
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
            // The list element is written even when no controller passes the filter, so a later
            // Load finds an empty list.
            System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "ControllerList", "");
            parentNode.AppendChild(node);
            // Filtering by SaveMode and MarkKey happens inside Controller.Save.
            foreach (IController controller in this)
            {
                (controller as Controller).Save(document, node, saveMode);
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
            // Writes only the controllers whose MarkKey appears in markKeyList.
            System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "ControllerList", "");
            parentNode.AppendChild(node);
            foreach (IController controller in this)
            {
                // SaveMode.Both switches off the built-in filter, so the MarkKey list alone
                // selects controllers. Controller.Save still skips a controller with an empty
                // MarkKey. Contains walks markKeyList once for each controller.
                if (markKeyList.Contains(controller.MarkKey)) (controller as Controller).Save(document, node, SaveMode.Both);
            }
            return true;
        }


    }
}

/*
 * Manages the library's tools, each built as a Tool with a tool type, a bend angle and a length,
 * and bound to the base list's library reference. Add generates a GUID key when none is given.
 * NewFrom copies through the Tool copy constructor, and AddDefault appends a non-built-in MIG tool
 * with zero angle and length. Load reads a "ToolList" element and either updates tools by Key or
 * adds blank built-in entries for Tool.Load to fill. The two Save overloads write that element,
 * choosing children by SaveMode or by a MarkKey list.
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
    [Guid("32B280C1-CB8E-4D76-82B3-D18B29019B79")]
    [ComVisible(true)]
    public class ToolList : RoboticComponentList<ITool>, IToolList
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="roboticComponentLibrary"></param>
        public ToolList(IRoboticComponentLibrary roboticComponentLibrary) : base(roboticComponentLibrary)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="markKey"></param>
        /// <param name="builtIn"></param>
        /// <param name="toolType"></param>
        /// <param name="bendAngle"></param>
        /// <param name="length"></param>
        /// <param name="image"></param>
        /// <param name="fileToImport"></param>
        /// <returns></returns>
        public ITool Add(string name, string markKey, bool builtIn, ToolType toolType, double bendAngle, double length, Image image, string fileToImport)
        {
            // Uses a generated GUID key; the remaining arguments pass through in their original
            // order.
            return Add(Guid.NewGuid().ToString(), name, markKey, builtIn, toolType, bendAngle, length, image, fileToImport);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <param name="markKey"></param>
        /// <param name="builtIn"></param>
        /// <param name="toolType"></param>
        /// <param name="bendAngle"></param>
        /// <param name="length"></param>
        /// <param name="image"></param>
        /// <param name="fileToImport"></param>
        /// <returns></returns>
        public ITool Add(string key, string name, string markKey, bool builtIn, ToolType toolType, double bendAngle, double length, Image image, string fileToImport)
        {
            // Argument order matters here: bendAngle comes before length, and both go straight to
            // the Tool constructor.
            ITool tool = new Tool(key, name, markKey, builtIn, toolType, bendAngle, length, image, fileToImport, _RoboticComponentLibrary);
            Add(tool);
            return tool;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tool"></param>
        /// <returns></returns>
        public override ITool NewFrom(ITool tool)
        {
            // Unlike Add, this returns the copy without placing it in the list.
            return new Tool(tool);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal override ITool AddDefault()
        {
            // Adds a blank user tool: not built-in, type MIG, zero bend angle and length, empty
            // strings and no image.
            return Add("", "", false, ToolType.MIG, 0, 0, null, "");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        internal bool Load(System.Xml.XmlDocument document, System.Xml.XmlNode parentNode)
        {
            // Without a ToolList element, nothing changes and the method still returns true.
            System.Xml.XmlNode tempNode = SaveTools.FindNode(parentNode, "ToolList");
            if (tempNode != null)
            {
                foreach (System.Xml.XmlNode node in tempNode.ChildNodes)
                {
                    string markKey = SaveTools.GetDecodedAttribute(node, "Key", string.Empty);
                    ITool tool = TryGetValue(markKey);
                    if (tool == null)
                    {
                        // An unknown key gets a built-in entry of type Other with zero angle and
                        // length, which Tool.Load then fills from the node.
                        tool = Add(markKey, "", "", true, ToolType.Other, 0, 0, null, "");
                    }
                    (tool as Tool).Load(node);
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
            System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "ToolList", "");
            parentNode.AppendChild(node);
            // Tool.Save applies the SaveMode filter to each tool.
            foreach (ITool tool in this)
            {
                (tool as Tool).Save(document, node, saveMode);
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
            System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "ToolList", "");
            parentNode.AppendChild(node);
            foreach (ITool tool in this)
            {
                // Tools are chosen by MarkKey and saved with SaveMode.Both, so listed tools are
                // written whether or not they are built-in.
                if (markKeyList.Contains(tool.MarkKey)) (tool as Tool).Save(document, node, SaveMode.Both);
            }
            return true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Positioners list.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [GuidAttribute("723924D6-7C3B-4EC6-BA85-F0E1494104EA")]
    public class PositionnerList : RoboticComponentList<IPositionner>, IPositionnerList
    {
        /// <summary>
        /// Constructors.
        /// </summary>
        /// <param name="roboticComponentLibrary">Robotic component library.</param>
        public PositionnerList(IRoboticComponentLibrary roboticComponentLibrary) : base(roboticComponentLibrary)
        {
        }

        /// <summary>
        /// Add a Positionner to the list.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="markKey">Brand mark key.</param>
        /// <param name="builtIn">Built-in.</param>
        /// <param name="axisNb">Number of axes.</param>
        /// <param name="stationNb">Number of stations.</param>
        /// <param name="payload">Payload.</param>
        /// <param name="interAxis">Inter-axis.</param>
        /// <param name="image">Image.</param>
        /// <param name="fileToImport">File name used if the image is to be imported.</param>
        /// <returns>Added Positionner.</returns>
        public IPositionner Add(string name, string markKey, bool builtIn,
            long axisNb, long stationNb, double payload, double interAxis,
            Image image, string fileToImport)
        {
            // Create key.
            string key = Guid.NewGuid().ToString();

            return Add(key, name, markKey, builtIn, axisNb, stationNb, payload, interAxis, image, fileToImport);
        }

        /// <summary>
        /// Add a Positionner to the list.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="name">Name.</param>
        /// <param name="markKey">Brand mark key.</param>
        /// <param name="builtIn">Built-in.</param>
        /// <param name="axisNb">Number of axes.</param>
        /// <param name="stationNb">Number of stations.</param>
        /// <param name="payload">Payload.</param>
        /// <param name="interAxis">Inter-axis.</param>
        /// <param name="image">Image.</param>
        /// <param name="fileToImport">File name used if the image is to be imported.</param>
        /// <returns>Added Positionner.</returns>
        public IPositionner Add(string key, string name, string markKey, bool builtIn,
            long axisNb, long stationNb, double payload, double interAxis,
            Image image, string fileToImport)
        {
            IPositionner positionner = new Positionner(key, name, markKey, builtIn,
                axisNb, stationNb, payload, interAxis, image, fileToImport, _RoboticComponentLibrary);

            Add(positionner);

            return positionner;
        }

        /// <summary>
        /// Create and add a Positioneer, initialized from another one.
        /// </summary>
        /// <param name="positionner">Positioneer.</param>
        /// <returns>Created Positioneer.</returns>
        public override IPositionner NewFrom(IPositionner positionner)
        {
            return new Positionner(positionner);
        }

        /// <summary>
        /// Add a default one.
        /// </summary>
        /// <returns>Added Positionner.</returns>
        internal override IPositionner AddDefault()
        {
            return Add("", "", false, 1, 1, 0, 0, null, "");
        }

        /// <summary>
        /// Load Positioners list from XML node.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="parentNode">Parent node.</param>
        /// <returns>True if the Positioners list was loaded, false otherwise.</returns>
        internal bool Load(XmlDocument document, XmlNode parentNode)
        {
            XmlNode positionnerListNode = SaveTools.FindNode(parentNode, "PositionnerList");

            if (positionnerListNode != null)
            {
                foreach (XmlNode node in positionnerListNode.ChildNodes)
                {
                    IPositionner positionner;
                    string key = "";
                    SaveTools.TryGetDecodedAttribute(node, "Key", ref key);

                    // If the element already exists, get it.
                    positionner = TryGetValue(key);

                    if (positionner == null)
                    {
                        // If it does not exist, create a default one.
                        positionner = Add(key, "", "", true, 0, 0, 0, 0, null, "");
                        // Indicate that the positioner was loaded, to be removed if the library does not
                        // proceed to its full loading.
                        (positionner as Positionner).Loaded = false;
                    }

                    (positionner as Positionner).Load(node);
                }
            }

            return true;
        }

        /// <summary>
        /// Save Positioners list into an XML node.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="parentNode">Parent node.</param>
        /// <param name="saveMode">Save mode.</param>
        /// <returns></returns>
        internal bool Save(XmlDocument document, XmlNode parentNode, SaveMode saveMode)
        {
            // Create the PositionnerList node.
            XmlNode node = document.CreateNode(XmlNodeType.Element, "PositionnerList", "");
            // Append it into the parent node.
            parentNode.AppendChild(node);

            foreach (IPositionner positionner in this)
            {
                (positionner as Positionner).Save(document, node, saveMode);
            }

            return true;
        }

        /// <summary>
        /// Save Positioners list into an XML node only if its markKey belongs to the list.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="parentNode">Parent node.</param>
        /// <param name="markKeyList">List of Mark Keys.</param>
        /// <returns>True if the Positioners list was correctly saved, false otherwise.</returns>
        internal bool Save(XmlDocument document, XmlNode parentNode, IEnumerable<string> markKeyList)
        {
            // Create the PositionnerList node.
            XmlNode node = document.CreateNode(XmlNodeType.Element, "PositionnerList", "");
            // Append it into the parent node.
            parentNode.AppendChild(node);

            foreach (IPositionner positionner in this)
            {
                if (markKeyList.Contains(positionner.MarkKey))
                {
                    (positionner as Positionner).Save(document, node, SaveMode.Both);
                }
            }

            return true;
        }
    }
}

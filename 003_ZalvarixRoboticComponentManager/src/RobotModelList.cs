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
    /// Robot model list.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [GuidAttribute("7FF9EB10-150D-4604-B2E3-D1EB0AE425E8")]
    public class RobotModelList : RoboticComponentList<IRobotModel>, IRobotModelList
    {
        /// <summary>
        /// Constructors.
        /// </summary>
        /// <param name="roboticComponentLibrary">Roboti component library.</param>
        public RobotModelList(IRoboticComponentLibrary roboticComponentLibrary) : base(roboticComponentLibrary)
        {
        }

        /// <summary>
        /// Add a Robot model to the list.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="markKey">Brand mark key.</param>
        /// <param name="builtIn">Built-in.</param>
        /// <param name="controllerKey">Controller key.</param>
        /// <param name="axisNb">Number of axes.</param>
        /// <param name="payload">Payload (kg).</param>
        /// <param name="diameter">Diameter (mm).</param>
        /// <param name="attachStatus">Attach status.</param>
        /// <param name="image">Image.</param>
        /// <param name="fileToImport">File name used if the image is to be imported.</param>
        /// <returns>Added Robot model.</returns>
        public IRobotModel Add(string name, string markKey, bool builtIn,
            string controllerKey, long axisNb, double payload, double diameter, AttachStatus attachStatus,
            Image image, string fileToImport)
        {
            // Create key.
            string key = Guid.NewGuid().ToString();

            return Add(key, name, markKey, builtIn, controllerKey, axisNb, payload, diameter, attachStatus, image, fileToImport);
        }

        /// <summary>
        /// Add a Robot model to the list.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="name">Name.</param>
        /// <param name="markKey">Brand mark key.</param>
        /// <param name="builtIn">Built-in.</param>
        /// <param name="controllerKey">Controller key.</param>
        /// <param name="axisNb">Number of axes.</param>
        /// <param name="payload">Payload (kg).</param>
        /// <param name="diameter">Diameter (mm).</param>
        /// <param name="attachStatus">Attach status.</param>
        /// <param name="image">Image.</param>
        /// <param name="fileToImport">File name used if the image is to be imported.</param>
        /// <returns>Added Robot model.</returns>
        public IRobotModel Add(string key, string name, string markKey, bool builtIn,
            string controllerKey, long axisNb, double payload, double diameter, AttachStatus attachStatus,
            Image image, string fileToImport)
        {
            IRobotModel robotModel = new RobotModel(key, name, markKey, builtIn,
                controllerKey, axisNb, payload, diameter, attachStatus, image, fileToImport, _RoboticComponentLibrary);

            Add(robotModel);

            return robotModel;
        }

        /// <summary>
        /// Create and add a Robot model, initialized from another one.
        /// </summary>
        /// <param name="robotModel">Robot model.</param>
        /// <returns>Created Robot model.</returns>
        public override IRobotModel NewFrom(IRobotModel robotModel)
        {
            return new RobotModel(robotModel);
        }

        /// <summary>
        /// Add a default one.
        /// </summary>
        /// <returns>Added Robot model.</returns>
        internal override IRobotModel AddDefault()
        {
            return Add("", "", false, "", 6, 0, 0, AttachStatus.Indifferent, null, "");
        }

        /// <summary>
        /// Load Robot model list from XML node.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="parentNode">Parent node.</param>
        /// <returns>True if the Robot model list was loaded, false otherwise.</returns>
        internal bool Load(XmlDocument document, XmlNode parentNode)
        {
            XmlNode robotModelListNode = SaveTools.FindNode(parentNode, "RobotModelList");
            
            if (robotModelListNode != null)
            {
                foreach (XmlNode node in robotModelListNode.ChildNodes)
                {
                    IRobotModel robotModel;
                    string key = "";
                    SaveTools.TryGetDecodedAttribute(node, "Key", ref key);

                    // If the element already exists, get it.
                    robotModel = TryGetValue(key);

                    if (robotModel == null)
                    {
                        // If it does not exist, create a default one.
                        robotModel = Add(key, "", "", true, "", 0, 0, 0, AttachStatus.Indifferent, null, "");
                        // Indicate that the Robot model was loaded, to be removed if the library does not
                        // proceed to its full loading.
                        (robotModel as RobotModel).Loaded = false;
                    }

                    (robotModel as RobotModel).Load(node);
                }
            }

            return true;
        }

        /// <summary>
        /// Save Robot model list into an XML node.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="parentNode">Parent node.</param>
        /// <param name="saveMode">Save mode.</param>
        /// <returns></returns>
        internal bool Save(XmlDocument document, XmlNode parentNode, SaveMode saveMode)
        {
            // Create the RobotModelList node.
            XmlNode node = document.CreateNode(XmlNodeType.Element, "RobotModelList", "");
            // Append it into the parent node.
            parentNode.AppendChild(node);

            foreach (IRobotModel robotModel in this)
            {
                (robotModel as RobotModel).Save(document, node, saveMode);
            }

            return true;
        }

        /// <summary>
        /// Save Robot model list into an XML node only if its markKey belongs to the list.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="parentNode">Parent node.</param>
        /// <param name="markKeyList"></param>
        /// <returns>True if the Robot model list was correctly saved, false otherwise.</returns>
        internal bool Save(XmlDocument document, XmlNode parentNode, IEnumerable<string> markKeyList)
        {
            // Create the RobotModelList node.
            XmlNode node = document.CreateNode(XmlNodeType.Element, "RobotModelList", "");
            // Append it into the parent node.
            parentNode.AppendChild(node);

            foreach (IRobotModel robotModel in this)
            {
                if (markKeyList.Contains(robotModel.MarkKey))
                {
                    (robotModel as RobotModel).Save(document, node, SaveMode.Both);
                }   
            }

            return true;
        }
    }
}

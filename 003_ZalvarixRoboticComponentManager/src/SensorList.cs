/*
 * Manages the library's sensors on top of RoboticComponentList, creating Sensor objects bound to
 * the base's library reference. Add generates a GUID key when none is given. NewFrom copies a
 * sensor without its key, and AddDefault appends a non-built-in sensor of type SensoringMeca. Load
 * reads a "SensorList" element and either updates sensors by Key or adds blank built-in entries.
 * The two Save overloads write that element, choosing children by SaveMode or by a MarkKey list.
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
    [Guid("C287BD71-9B0C-4370-B029-D43E329B5E6B")]
    [ComVisible(true)]
    public class SensorList : RoboticComponentList<ISensor>, ISensorList
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="roboticComponentLibrary"></param>
        public SensorList(IRoboticComponentLibrary roboticComponentLibrary) : base(roboticComponentLibrary)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="markKey"></param>
        /// <param name="builtIn"></param>
        /// <param name="functionType"></param>
        /// <param name="image"></param>
        /// <param name="fileToImport"></param>
        /// <returns></returns>
        public ISensor Add(string name, string markKey, bool builtIn, FunctionType functionType, Image image, string fileToImport)
        {
            // Uses a new GUID string as the key and returns the created sensor.
            return Add(Guid.NewGuid().ToString(), name, markKey, builtIn, functionType, image, fileToImport);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <param name="markKey"></param>
        /// <param name="builtIn"></param>
        /// <param name="functionType"></param>
        /// <param name="image"></param>
        /// <param name="fileToImport"></param>
        /// <returns></returns>
        public ISensor Add(string key, string name, string markKey, bool builtIn, FunctionType functionType, Image image, string fileToImport)
        {
            // Binds the sensor to the library reference held by the base list.
            ISensor sensor = new Sensor(key, name, markKey, builtIn, functionType, image, fileToImport, _RoboticComponentLibrary);
            Add(sensor);
            return sensor;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sensor"></param>
        /// <returns></returns>
        public override ISensor NewFrom(ISensor sensor)
        {
            // The copy has an empty key and is not added to the list.
            return new Sensor(sensor);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal override ISensor AddDefault()
        {
            // A blank sensor added here starts as SensoringMeca and not built-in, unlike the
            // built-in Other entries that Load creates.
            return Add("", "", false, FunctionType.SensoringMeca, null, "");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        internal bool Load(System.Xml.XmlDocument document, System.Xml.XmlNode parentNode)
        {
            System.Xml.XmlNode tempNode = SaveTools.FindNode(parentNode, "SensorList");
            if (tempNode != null)
            {
                foreach (System.Xml.XmlNode node in tempNode.ChildNodes)
                {
                    // Read from the Key attribute, or empty if the attribute is missing.
                    string markKey = SaveTools.GetDecodedAttribute(node, "Key", string.Empty);
                    ISensor matter = TryGetValue(markKey);
                    if (matter == null)
                    {
                        // Sensor.Load then overwrites the FunctionType.Other given here, setting 0
                        // when the node has no FunctionType attribute.
                        matter = Add(markKey, "", "", true, FunctionType.Other, null, "");
                    }
                    (matter as Sensor).Load(node);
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
            // Always written, even when no sensor qualifies.
            System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "SensorList", "");
            parentNode.AppendChild(node);
            // Filtering by SaveMode and MarkKey happens inside Sensor.Save.
            foreach (ISensor matter in this)
            {
                (matter as Sensor).Save(document, node, saveMode);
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
            System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "SensorList", "");
            parentNode.AppendChild(node);
            foreach (ISensor matter in this)
            {
                // SaveMode.Both lifts the built-in filter. A sensor that is listed but has an
                // empty MarkKey is still skipped by Sensor.Save.
                if (markKeyList.Contains(matter.MarkKey)) (matter as Sensor).Save(document, node, SaveMode.Both);
            }
            return true;
        }

    }
}

/*
 * Represents a sensor, a robotic component that adds a FunctionType to the shared base. Both
 * IsValid and IsValidValue check only that the FunctionType is not negative, and each runs the
 * base checks first. Load stores the attribute as a long cast back to the enum, and Save writes it
 * as a long after the shared attributes, so any numeric value survives a round trip. As in
 * Controller, Save skips sensors with an empty MarkKey.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("701500DD-A90A-43DA-AE73-0A4759727FB9")]
    [ComVisible(true)]
    public class Sensor : RoboticComponent, ISensor
    {
        /// <summary>
        /// May hold values outside the named members of FunctionType, because Load casts whatever
        /// long it reads.
        /// </summary>
        private FunctionType _FunctionType;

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
        /// <param name="roboticComponentLibrary"></param>
        public Sensor(string key, string name, string markKey, bool builtIn, FunctionType functionType, Image image, string fileToImport, IRoboticComponentLibrary roboticComponentLibrary) : base(key, name, markKey, builtIn, image, fileToImport, roboticComponentLibrary)
        {
            // Stored without a check; IsValid reports a negative value later.
            _FunctionType = functionType;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sensor"></param>
        public Sensor(ISensor sensor) : this("", sensor.Name, sensor.MarkKey, sensor.BuiltIn, sensor.FunctionType, sensor.Image, sensor.FileToImport, (sensor as Sensor).RoboticComponentLibrary)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        public FunctionType FunctionType
        {
            get
            {
                return _FunctionType;
            }
            set
            {
                _FunctionType = value;
                NotifyPropertyChanged("FunctionType");
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override bool IsValid()
        {
            if (!base.IsValid()) return false;
            // The cast to long exposes any negative underlying value. For example, a FunctionType
            // of -1 read from XML fails here.
            if ((long)FunctionType < 0) return false;
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="vRoboticComponent"></param>
        public override void SetValuesFrom(IRoboticComponent vRoboticComponent)
        {
            ISensor sensor = vRoboticComponent as ISensor;
            // Input that is not a sensor, or is null, is ignored entirely, and the base values are
            // not copied either.
            if (sensor == null) return;
            base.SetValuesFrom(sensor);
            // The field is written directly, so no FunctionType change notification is raised.
            _FunctionType = sensor.FunctionType;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        internal override bool IsValidValue(String propertyName)
        {
            if (!base.IsValidValue(propertyName)) return false;
            // Only the FunctionType property gets the extra check; every other name passes once
            // the base check succeeds.
            if (propertyName == "FunctionType" && (long)FunctionType < 0) return false;
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        protected override string ComponentType
        {
            get { return "Sensor"; }
        }

        /// <summary>
        /// 
        /// </summary>
        internal override ImportEventType ImportEventType
        {
            get { return Zalvarix.RoboticComponentManager.ImportEventType.Sensor; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        internal override bool Load(System.Xml.XmlNode node)
        {
            base.Load(node);
            // A missing attribute defaults to 0. There is no range check, so a stored 42 becomes
            // (FunctionType)42.
            long value = SaveTools.GetLongAttribute(node, "FunctionType", (long)0);
            _FunctionType = (FunctionType)value;
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="document"></param>
        /// <param name="nodeParent"></param>
        /// <param name="saveMode"></param>
        internal bool Save(System.Xml.XmlDocument document, System.Xml.XmlNode nodeParent, SaveMode saveMode)
        {
            // Uses the same SaveMode rule as the other components.
            if (saveMode == SaveMode.Both || BuiltIn == (saveMode == SaveMode.BuiltIn))
            {
                // A sensor without a MarkKey is never written.
                if (!String.IsNullOrEmpty(MarkKey))
                {
                    System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "OtherObject", "");
                    nodeParent.AppendChild(node);
                    Save(document, node);
                    // Written as its underlying long so that Load can read it back with
                    // GetLongAttribute.
                    SaveTools.SetAttribute(document, node, "FunctionType", (long)FunctionType);
                }
            }
            return true;
        }
    }
}

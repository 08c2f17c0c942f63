using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Robot model.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [GuidAttribute("73CC69A9-A09B-4C9B-AED0-A6DAFDDCEE96")]
    public class RobotModel : RoboticComponent, IRobotModel
    {
        /// <summary>
        /// Number of axes.
        /// </summary>
        private long _AxisNb;

        /// <summary>
        /// Payload (kg).
        /// </summary>
        private double _Payload;

        /// <summary>
        /// Diameter (mm).
        /// </summary>
        private double _Diameter;

        /// <summary>
        /// Controller key.
        /// </summary>
        private string _ControllerKey;

        /// <summary>
        /// Attach Status.
        /// </summary>
        private AttachStatus _AttachStatus;

        #region Constructors

        /// <summary>
        /// Constructor.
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
        /// <param name="roboticComponentLibrary">Robotic component library.</param>
        public RobotModel(string key, string name, string markKey, bool builtIn,
            string controllerKey, long axisNb, double payload, double diameter, AttachStatus attachStatus,
            Image image, string fileToImport, IRoboticComponentLibrary roboticComponentLibrary) :
            base(key, name, markKey, builtIn, image, fileToImport, roboticComponentLibrary)
        {
            _AxisNb = axisNb;
            _Payload = payload;
            _Diameter = diameter;
            _ControllerKey = controllerKey;
            _AttachStatus = attachStatus;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="robotModel">Robot model.</param>
        public RobotModel(IRobotModel robotModel) : this("",
            robotModel.Name, robotModel.MarkKey, robotModel.BuiltIn,
            robotModel.ControllerKey, robotModel.AxisNb, robotModel.Payload, robotModel.Diameter, 
            robotModel.AttachStatus,
            robotModel.Image, robotModel.FileToImport, (robotModel as RobotModel).RoboticComponentLibrary)
        {
        }

        #endregion Constructors

        #region Public properties

        /// <summary>
        /// Controller key.
        /// </summary>
        public string ControllerKey
        {
            get { return _ControllerKey; }
            set
            {
                _ControllerKey = value;
                NotifyPropertyChanged("ControllerKey");
            }
        }

        /// <summary>
        /// Number of axes.
        /// </summary>
        public long AxisNb
        {
            get { return _AxisNb; }
            set
            {
                _AxisNb = value;
                NotifyPropertyChanged("AxisNb");
            }
        }

        /// <summary>
        /// Payload (kg).
        /// </summary>
        public double Payload
        {
            get { return _Payload; }
            set
            {
                _Payload = value;
                NotifyPropertyChanged("Payload");
            }
        }

        /// <summary>
        /// Diameter (mm).
        /// </summary>
        public double Diameter
        {
            get { return _Diameter; }
            set
            {
                _Diameter = value;
                NotifyPropertyChanged("Diameter");
            }
        }

        /// <summary>
        /// Attach Status.
        /// </summary>
        public AttachStatus AttachStatus
        {
            get { return _AttachStatus; }
            set
            {
                _AttachStatus = value;
                NotifyPropertyChanged("AttachStatus");
            }
        }

        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Determine if the robot model is visible based on the controller visibility.
        /// </summary>
        /// <returns>True if the it is visible, false otherwise.</returns>
        public override bool IsVisible()
        {
            return base.IsVisible() && (_RoboticComponentLibrary as RoboticComponentLibrary).IsControllerVisible(_ControllerKey);
        }

        /// <summary>
        /// Determine if the robot model is full filled, so it can be kept in memory.
        /// </summary>
        /// <returns>True if the it is full filled, false otherwise.</returns>
        public override bool IsValid()
        {
            return base.IsValid() && !string.IsNullOrEmpty(_ControllerKey) &&
                AxisNb >= 0 && Payload >= 0 && Diameter >= 0 && (long)AttachStatus >= 0;
        }

        /// <summary>
        /// Setting the values of the current object from another similar one.
        /// </summary>
        /// <param name="vRoboticComponent">Another similar object.</param>
        public override void SetValuesFrom(IRoboticComponent vRoboticComponent)
        {
            IRobotModel robotModel = vRoboticComponent as IRobotModel;

            if (robotModel == null)
                return;

            base.SetValuesFrom(robotModel);

            _AxisNb = robotModel.AxisNb;
            _Payload = robotModel.Payload;
            _Diameter = robotModel.Diameter;
            _ControllerKey = robotModel.ControllerKey;
            _AttachStatus = robotModel.AttachStatus;
        }

        /// <summary>
        /// Determine if a value of a property is valid or not.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <returns>True if the value of the property is valid, false otherwise.</returns>
        internal override bool IsValidValue(string propertyName)
        {
            if (!base.IsValidValue(propertyName))
                return false;

            if (propertyName == "ControllerKey")
                return !string.IsNullOrEmpty(ControllerKey);

            if (propertyName == "AxisNb")
                return (AxisNb >= 0);

            if (propertyName == "Payload")
                return (Payload >= 0);

            if (propertyName == "Diameter")
                return (Diameter >= 0);

            if (propertyName == "AttachStatus")
                return ((long)AttachStatus >= 0);

            return true;
        }

        #endregion Public methods

        #region Internal methods

        /// <summary>
        /// Get component type.
        /// </summary>
        protected override string ComponentType
        {
            get { return "Robot"; }
        }

        /// <summary>
        /// Get import event type.
        /// </summary>
        internal override ImportEventType ImportEventType
        {
            get { return Zalvarix.RoboticComponentManager.ImportEventType.RobotModel; }
        }

        /// <summary>
        /// Load a Robot model from an XML node.
        /// </summary>
        /// <param name="node">XML node.</param>
        /// <returns>True if the Robot model was correctly loaded, false otherwise.</returns>
        internal override bool Load(XmlNode node)
        {
            long attachStatusLong = 0;

            base.Load(node);

            SaveTools.TryGetDecodedAttribute(node, "ControllerKey", ref _ControllerKey);
            SaveTools.TryGetLongAttribute(node, "AxisNb", ref _AxisNb);
            SaveTools.TryGetDoubleAttribute(node, "Payload", ref _Payload);
            SaveTools.TryGetDoubleAttribute(node, "Diameter", ref _Diameter);
            SaveTools.TryGetLongAttribute(node, "AttachStatus", ref attachStatusLong);
            _AttachStatus = (AttachStatus)attachStatusLong;

            return true;
        }

        /// <summary>
        /// Save the Robot model into an XML node.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="nodeParent">Parent node.</param>
        /// <param name="saveMode">Save mode.</param>
        /// <returns></returns>
        internal bool Save(XmlDocument document, XmlNode nodeParent, SaveMode saveMode)
        {
            if (saveMode == SaveMode.Both || BuiltIn == (saveMode == SaveMode.BuiltIn))
            {
                // Check if the Robot model is valid.
                if (!string.IsNullOrEmpty(MarkKey) && !string.IsNullOrEmpty(ControllerKey))
                {
                    // Create the RobotModel node.
                    XmlNode node = document.CreateNode(XmlNodeType.Element, "RobotModel", "");

                    // Append the node to the parent node.
                    nodeParent.AppendChild(node);

                    // Save the common data.
                    Save(document, node);

                    // Set the attributes.
                    SaveTools.SetAttributeIfNotNull(document, node, "ControllerKey", ControllerKey);
                    SaveTools.SetAttribute(document, node, "AxisNb", AxisNb);
                    SaveTools.SetAttribute(document, node, "Payload", Payload);
                    SaveTools.SetAttribute(document, node, "Diameter", Diameter);
                    SaveTools.SetAttribute(document, node, "AttachStatus", (long)AttachStatus);
                }
            }

            return true;
        }

        #endregion Internal methods
    }
}

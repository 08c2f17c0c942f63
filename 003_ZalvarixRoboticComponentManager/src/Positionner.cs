using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Positionner.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [GuidAttribute("A2A4E5FB-061F-4376-8050-CC13564A81BA")]
    public class Positionner : RoboticComponent, IPositionner
    {
        /// <summary>
        /// Number of axes.
        /// </summary>
        private long _AxisNb;

        /// <summary>
        /// Number of station.
        /// </summary>
        private long _StationNb;

        /// <summary>
        /// Payload (kg).
        /// </summary>
        private double _Payload;

        /// <summary>
        /// Inter-axis (mm).
        /// </summary>
        private double _InterAxis;

        #region Constructors

        /// <summary>
        /// Constructor.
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
        /// <param name="roboticComponentLibrary">Robotic component library.</param>
        public Positionner(string key, string name, string markKey, bool builtIn,
            long axisNb, long stationNb, double payload, double interAxis,
            Image image, string fileToImport, IRoboticComponentLibrary roboticComponentLibrary) :
            base(key, name, markKey, builtIn, image, fileToImport, roboticComponentLibrary)
        {
            _AxisNb = axisNb;
            _StationNb = stationNb;
            _Payload = payload;
            _InterAxis = interAxis;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="positionner">Positionner.</param>
        public Positionner(IPositionner positionner) :
            this("", positionner.Name, positionner.MarkKey, positionner.BuiltIn,
                positionner.AxisNb, positionner.StationNb, positionner.Payload, positionner.InterAxis,
                positionner.Image, positionner.FileToImport, (positionner as Positionner).RoboticComponentLibrary)
        {
        }

        #endregion Constructors

        #region Public properties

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
        /// Number of station.
        /// </summary>
        public long StationNb
        {
            get { return _StationNb; }
            set
            {
                _StationNb = value;
                NotifyPropertyChanged("StationNb");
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
        /// Inter-axis (mm).
        /// </summary>
        public double InterAxis
        {
            get { return _InterAxis; }
            set
            {
                _InterAxis = value;
                NotifyPropertyChanged("InterAxis");
            }
        }
        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Determine if the Positionner is full filled, so it can be kept in memory.
        /// </summary>
        /// <returns>True if the it is full filled, false otherwise.</returns>
        public override bool IsValid()
        {
            return base.IsValid() &&
                AxisNb >= 0 && StationNb >= 0 && Payload >= 0 && InterAxis >= 0;
        }

        /// <summary>
        /// Setting the values of the current object from another similar one.
        /// </summary>
        /// <param name="vRoboticComponent">Another similar object.</param>
        public override void SetValuesFrom(IRoboticComponent vRoboticComponent)
        {
            IPositionner positionner = vRoboticComponent as IPositionner;

            if (positionner == null)
                return;

            base.SetValuesFrom(positionner);

            _AxisNb = positionner.AxisNb;
            _StationNb = positionner.StationNb;
            _Payload = positionner.Payload;
            _InterAxis = positionner.InterAxis;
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

            if (propertyName == "AxisNb")
                return (AxisNb >= 0);

            if (propertyName == "StationNb")
                return (StationNb >= 0);

            if (propertyName == "Payload")
                return (Payload >= 0);

            if (propertyName == "InterAxis")
                return (InterAxis >= 0);

            return true;
        }

        #endregion Public methods

        #region Internal methods

        /// <summary>
        /// Get component type.
        /// </summary>
        protected override string ComponentType
        {
            get { return "Positionner"; }
        }

        /// <summary>
        /// Get import event type.
        /// </summary>
        internal override ImportEventType ImportEventType
        {
            get { return ImportEventType.Positionner; }
        }

        /// <summary>
        /// Load a Positionner from an XML node.
        /// </summary>
        /// <param name="node">XML node.</param>
        /// <returns>True if the Positionner was correctly loaded, false otherwise.</returns>
        internal override bool Load(XmlNode node)
        {
            base.Load(node);

            SaveTools.TryGetLongAttribute(node, "AxisNb", ref _AxisNb);
            SaveTools.TryGetLongAttribute(node, "StationNb", ref _StationNb);
            SaveTools.TryGetDoubleAttribute(node, "Payload", ref _Payload);
            SaveTools.TryGetDoubleAttribute(node, "InterAxis", ref _InterAxis);

            return true;
        }

        /// <summary>
        /// Save a Positionner into an XML node.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="nodeParent">Parent node.</param>
        /// <param name="saveMode">Save mode.</param>
        /// <returns></returns>
        internal bool Save(XmlDocument document, XmlNode nodeParent, SaveMode saveMode)
        {
            if (saveMode == SaveMode.Both || BuiltIn == (saveMode == SaveMode.BuiltIn))
            {
                // Check if the Positionner is valid.
                if (!string.IsNullOrEmpty(MarkKey))
                {
                    // Create the Positionner node.
                    XmlNode node = document.CreateNode(XmlNodeType.Element, "Positionner", "");

                    // Append the node to the parent node.
                    nodeParent.AppendChild(node);

                    // Save the common data.
                    Save(document, node);

                    // Set the attributes.
                    SaveTools.SetAttribute(document, node, "AxisNb", AxisNb);
                    SaveTools.SetAttribute(document, node, "StationNb", StationNb);
                    SaveTools.SetAttribute(document, node, "Payload", Payload);
                    SaveTools.SetAttribute(document, node, "InterAxis", InterAxis);
                }
            }

            return true;
        }

        #endregion Internal methods
    }
}

using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

using Solrozo.NetKernel.XmlTools;


namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Track.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [GuidAttribute("C9780222-BD8D-48B6-9A03-3D4A33535512")]
    public class Track : RoboticComponent, ITrack
    {
        /// <summary>
        /// Number of axes.
        /// </summary>
        private long _AxisNb;

        /// <summary>
        /// Axis type.
        /// </summary>
        private AxisType _AxisType;

        /// <summary>
        /// Maximum length (mm).
        /// </summary>
        private double _MaxLength;

        /// <summary>
        /// Maximum height (mm).
        /// </summary>
        private double _MaxHeight;

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="name">Name.</param>
        /// <param name="markKey">Brand mark key.</param>
        /// <param name="axisNb">Number of axes.</param>
        /// <param name="axisType">Axis type.</param>
        /// <param name="maxLength">Maximum length (mm).</param>
        /// <param name="maxHeight">Maximum height (mm).</param>
        /// <param name="image">Image.</param>
        /// <param name="fileToImport">File name used if the image is to be imported.</param>
        /// <param name="builtIn">Built-in.</param>
        /// <param name="roboticComponentLibrary">Robotic component library.</param>
        public Track(string key, string name, string markKey, bool builtIn,
            long axisNb, AxisType axisType, double maxLength, double maxHeight, Image image, string fileToImport, 
            IRoboticComponentLibrary roboticComponentLibrary) :
            base(key, name, markKey, builtIn, image, fileToImport, roboticComponentLibrary)
        {
            _AxisNb = axisNb;
            _AxisType = axisType;
            _MaxLength = maxLength;
            _MaxHeight = maxHeight;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="track">Track.</param>
        public Track(ITrack track) :
            this("", track.Name, track.MarkKey, track.BuiltIn, track.AxisNb, track.AxisType, track.MaxLength, track.MaxHeight,
                track.Image, track.FileToImport, (track as Track).RoboticComponentLibrary)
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
        /// Axis type.
        /// </summary>
        public AxisType AxisType
        {
            get { return _AxisType; }
            set
            {
                _AxisType = value;
                NotifyPropertyChanged("AxisType");
            }
        }

        /// <summary>
        /// Maximum length (mm).
        /// </summary>
        public double MaxLength
        {
            get { return _MaxLength; }
            set
            {
                _MaxLength = value;
                NotifyPropertyChanged("MaxLength");
            }
        }

        /// <summary>
        /// Maximum height (mm).
        /// </summary>
        public double MaxHeight
        {
            get { return _MaxHeight; }
            set
            {
                _MaxHeight = value;
                NotifyPropertyChanged("MaxHeight");
            }
        }

        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Determine if the Track is full filled, so it can be kept in memory.
        /// </summary>
        /// <returns>True if the it is full filled, false otherwise.</returns>
        public override bool IsValid()
        {
            return base.IsValid() &&
                AxisNb >= 0 && (long)AxisType >= 0 && MaxLength >= 0 && MaxHeight >= 0;
        }

        /// <summary>
        /// Setting the values of the current object from another similar one.
        /// </summary>
        /// <param name="vRoboticComponent">Another similar object.</param>
        public override void SetValuesFrom(IRoboticComponent vRoboticComponent)
        {
            ITrack track = vRoboticComponent as ITrack;

            if (track == null)
                return;

            base.SetValuesFrom(track);

            _AxisNb = track.AxisNb;
            _AxisType = track.AxisType;
            _MaxLength = track.MaxLength;
            _MaxHeight = track.MaxHeight;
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

            if (propertyName == "AxisType")
                return ((long)AxisType >= 0);

            if (propertyName == "MaxLength")
                return (MaxLength >= 0);

            if (propertyName == "MaxHeight")
                return (MaxHeight >= 0);

            return true;
        }

        #endregion Public methods

        #region Internal methods

        /// <summary>
        /// Get component type.
        /// </summary>
        protected override string ComponentType
        {
            get { return "Track"; }
        }

        /// <summary>
        /// Get import event type.
        /// </summary>
        internal override ImportEventType ImportEventType
        {
            get { return ImportEventType.Track; }
        }

        /// <summary>
        /// Load a Track from an XML node.
        /// </summary>
        /// <param name="node">XML node.</param>
        /// <returns>True if the Track was correctly loaded, false otherwise.</returns>
        internal override bool Load(XmlNode node)
        {
            long axisType = 0;

            base.Load(node);

            SaveTools.TryGetLongAttribute(node, "AxisNb", ref _AxisNb);
            SaveTools.TryGetLongAttribute(node, "AxisType", ref axisType);
            SaveTools.TryGetDoubleAttribute(node, "MaxLength", ref _MaxLength);
            SaveTools.TryGetDoubleAttribute(node, "MaxHeight", ref _MaxHeight);

            _AxisType = (AxisType)axisType;

            return true;
        }

        /// <summary>
        /// Save the Track into an XML node.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="nodeParent">Parent node.</param>
        /// <param name="saveMode">Save mode.</param>
        /// <returns></returns>
        internal bool Save(XmlDocument document, XmlNode nodeParent, SaveMode saveMode)
        {
            if (saveMode == SaveMode.Both || BuiltIn == (saveMode == SaveMode.BuiltIn))
            {
                // Check if the Track is valid.
                if (!string.IsNullOrEmpty(MarkKey))
                {
                    // Create the Track node.
                    XmlNode node = document.CreateNode(XmlNodeType.Element, "Track", "");

                    // Append the node to the parent node.
                    nodeParent.AppendChild(node);

                    // Save the common data.
                    Save(document, node);

                    // Set the attributes.
                    SaveTools.SetAttribute(document, node, "AxisNb", AxisNb);
                    SaveTools.SetAttribute(document, node, "AxisType", (long)AxisType);
                    SaveTools.SetAttribute(document, node, "MaxLength", MaxLength);
                    SaveTools.SetAttribute(document, node, "MaxHeight", MaxHeight);

                }        
            }

            return true;
        }

        #endregion Internal methods
    }
}

using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml;
using Solrozo.NetKernel.XmlTools;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Tools.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [GuidAttribute("EA726941-4F63-4CFF-9A1E-4CD9359C3F70")]
    public class Tool : RoboticComponent, ITool
    {
        /// <summary>
        /// Tool type.
        /// </summary>
        private ToolType _ToolType;

        /// <summary>
        /// Bending angle.
        /// </summary>
        private double _BendAngle;

        /// <summary>
        /// Length (mm).
        /// </summary>
        private double _Length;

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="name">Name.</param>
        /// <param name="markKey">Brand mark key.</param>
        /// <param name="builtIn">Built-in.</param>
        /// <param name="toolType">Tool type.</param>
        /// <param name="bendAngle">Bending angle.</param>
        /// <param name="length">Length (mm).</param>
        /// <param name="image">Image.</param>
        /// <param name="fileToImport">File name used if the image is to be imported.</param>
        /// <param name="roboticComponentLibrary">Robotic component library.</param>
        public Tool(string key, string name, string markKey, bool builtIn,
            ToolType toolType, double bendAngle, double length, Image image, string fileToImport,
            IRoboticComponentLibrary roboticComponentLibrary) :
            base(key, name, markKey, builtIn, image, fileToImport, roboticComponentLibrary)
        {
            _ToolType = toolType;
            _BendAngle = bendAngle;
            _Length = length;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="tool">Tool.</param>
        public Tool(ITool tool) :
            this("", tool.Name, tool.MarkKey, tool.BuiltIn, tool.ToolType, tool.BendAngle, tool.Length,
                tool.Image, tool.FileToImport, (tool as Tool).RoboticComponentLibrary)
        {
        }

        #endregion Constructors

        #region Public properties

        /// <summary>
        /// Tool type.
        /// </summary>
        public ToolType ToolType
        {
            get { return _ToolType; }
            set
            {
                _ToolType = value;
                NotifyPropertyChanged("ToolType");
            }
        }

        /// <summary>
        /// Bending angle.
        /// </summary>
        public double BendAngle
        {
            get { return _BendAngle; }
            set
            {
                _BendAngle = value;
                NotifyPropertyChanged("BendAngle");
            }
        }

        /// <summary>
        /// Length (mm).
        /// </summary>
        public double Length
        {
            get { return _Length; }
            set
            {
                _Length = value;
                NotifyPropertyChanged("Length");
            }
        }

        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Determine if the Tool is full filled, so it can be kept in memory.
        /// </summary>
        /// <returns>True if the it is full filled, false otherwise.</returns>
        public override bool IsValid()
        {
            return base.IsValid() &&
                (long)ToolType >= 0 && BendAngle >= 0 && Length >= 0;
        }

        /// <summary>
        /// Setting the values of the current object from another similar one.
        /// </summary>
        /// <param name="vRoboticComponent">Another similar object.</param>
        public override void SetValuesFrom(IRoboticComponent vRoboticComponent)
        {
            ITool tool = vRoboticComponent as ITool;

            if (tool == null)
                return;

            base.SetValuesFrom(tool);

            _ToolType = tool.ToolType;
            _BendAngle = tool.BendAngle;
            _Length = tool.Length;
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

            if (propertyName == "ToolType")
                return ((long)ToolType >= 0);

            if (propertyName == "BendAngle")
                return (BendAngle >= 0);

            if (propertyName == "Length")
                return (Length >= 0);

            return true;
        }

        #endregion Public methods

        #region Internal methods

        /// <summary>
        /// Get component type.
        /// </summary>
        protected override string ComponentType
        {
            get { return "Tool"; }
        }

        /// <summary>
        /// Get import event type.
        /// </summary>
        internal override ImportEventType ImportEventType
        {
            get { return ImportEventType.Tool; }
        }

        /// <summary>
        /// Load a Tool from an XML node.
        /// </summary>
        /// <param name="node">XML node.</param>
        /// <returns>True if the Tool was correctly loaded, false otherwise.</returns>
        internal override bool Load(XmlNode node)
        {
            base.Load(node);

            long toolTypeLong = SaveTools.GetLongAttribute(node, "ToolType", 0);
            SaveTools.TryGetDoubleAttribute(node, "BendAngle", ref _BendAngle);
            SaveTools.TryGetDoubleAttribute(node, "Length", ref _Length);

            _ToolType = (ToolType)toolTypeLong;

            return true;
        }

        /// <summary>
        /// Save the tool into an XML node.
        /// </summary>
        /// <param name="document">XML document.</param>
        /// <param name="nodeParent">Parent node.</param>
        /// <param name="saveMode">Save mode.</param>
        /// <returns></returns>
        internal bool Save(XmlDocument document, XmlNode nodeParent, SaveMode saveMode)
        {
            if (saveMode == SaveMode.Both || BuiltIn == (saveMode == SaveMode.BuiltIn))
            {
                // Check if the Tool is valid.
                if (!string.IsNullOrEmpty(MarkKey))
                {
                    // Create the Tool node.
                    XmlNode node = document.CreateNode(XmlNodeType.Element, "Tool", "");

                    // Append the node to the parent node.
                    nodeParent.AppendChild(node);

                    // Save the common data.
                    Save(document, node);

                    // Set the attributes.
                    SaveTools.SetAttribute(document, node, "ToolType", (long)ToolType);
                    SaveTools.SetAttribute(document, node, "BendAngle", BendAngle);
                    SaveTools.SetAttribute(document, node, "Length", Length);

                }
            }

            return true;
        }

        #endregion Internal methods
    }
}

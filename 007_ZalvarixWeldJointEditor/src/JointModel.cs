/*
 * Holds one weld joint: its name, key, bath angle, apothem, reference face, weld passes and an
 * optional cross-section geometry object, and raises PropertyChanged when most of these change.
 * The section geometry decides the joint's section type and BetaAngle, and both are pushed into
 * every weld pass whenever the reference face is set. Load and Save read and write the joint's
 * attributes on a single XML node. They then pass that same node to the weld pass list and to the
 * geometry, so all three share one element. Valid holds only when at least one pass exists and a
 * geometry is present and reports itself valid.
 */
using Solrozo.NetKernel.XmlTools;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace Zalvarix.WeldJointEditor
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the implemented interfaces, and the fixed
    /// Guid keeps the COM class identity stable across builds.
    /// </summary>
    [Guid("AD9F86D6-B733-4B4F-B6E1-8F63D4292851")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class JointModel : IJointModel, INotifyPropertyChanged
    {
        /// <summary>
        /// The pass list is given this joint as its owner. Geometry starts null, so
        /// JointSectionType reads Unknown and Valid is false until a geometry is assigned or
        /// loaded.
        /// </summary>
        public JointModel()
        {
            _WeldPassList = new WeldPassList(this);
            _SectionGeometry = null;
        }

        #region JointModel Specific

        public double Apothem
        {
            get { return _Apothem; }
            set
            {
                _Apothem = value;
                NotifyPropertyChanged("Apothem");
            }
        }

        /// <summary>
        /// The setter recomputes every pass's rotation before raising PropertyChanged, so listeners
        /// see passes that already match the new face.
        /// </summary>
        public JointReferenceType JointReferenceType
        {
            get { return _JointReferenceType; }
            set
            {
                _JointReferenceType = value;
                UpdateWeldPassCoordinates();
                NotifyPropertyChanged("JointReferenceType");
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Casts each item to the concrete WeldPass to reach SetRotationAngle. With no geometry, 90
        /// stands in for BetaAngle, which is also the base-class default.
        /// </summary>
        private void UpdateWeldPassCoordinates()
        {
            foreach (IWeldPass weldPass in _WeldPassList)
            {
                (weldPass as WeldPass).SetRotationAngle(JointSectionType, _JointReferenceType, SectionGeometry == null ? 90 : SectionGeometry.BetaAngle);
            }
        }
        #endregion

        #region Private variables
        //Informations générales
        private string _Name;
        private double _BathAngle;
        private string _Key;
        private IWeldPassList _WeldPassList;
        private ISectionGeometry _SectionGeometry;
        private double _Apothem = 10;
        private JointReferenceType _JointReferenceType = JointReferenceType.LeftFace;
        #endregion

        #region IJointModel Members
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                NotifyPropertyChanged("Name");
            }
        }

        public double BathAngle
        {
            get
            {
                return _BathAngle;
            }
            set
            {
                _BathAngle = value;
                NotifyPropertyChanged("BathAngle");
            }
        }

        public string Key
        {
            get
            {
                return _Key;
            }

            set
            {
                _Key = value;
                NotifyPropertyChanged("Key");
            }
        }

        /// <summary>
        /// Read-only and derived: the geometry subclass fixes the type, so changing the section
        /// type means replacing the geometry object.
        /// </summary>
        public JointSectionType JointSectionType
        {
            get
            {
                if (_SectionGeometry != null)
                {
                    return _SectionGeometry.JointSectionType;
                }
                else
                {
                    return JointSectionType.Unknown;
                }
            }
        }

        public IWeldPassList WeldPassList
        {
            get { return _WeldPassList; }
        }

        /// <summary>
        /// Assignment only stores the reference. Unlike the other setters, it raises no
        /// PropertyChanged and does not recompute weld pass rotations.
        /// </summary>
        public ISectionGeometry SectionGeometry
        {
            get { return _SectionGeometry; }
            set
            {
                _SectionGeometry = value;
            }
        }

        /// <summary>
        /// Example: one pass and a geometry whose sheet list is empty gives false, because
        /// SectionGeometry.Valid needs at least one sheet.
        /// </summary>
        public bool Valid
        {
            get
            {
                if (WeldPassList.Count == 0)
                {
                    return false;
                }
                if (SectionGeometry == null)
                {
                    return false;
                }
                else
                {
                    return SectionGeometry.Valid;
                }
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check covers the case with no subscribers, where the event field is null.
        /// </summary>
        protected void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        #region Save / Load
        /// <summary>
        /// Fills the joint from the node and its children. It always returns true, whatever
        /// attributes are missing.
        /// </summary>
        internal virtual bool Load(XmlDocument document, XmlNode itemNode)
        {
            // Each local is preset so it still holds a value when its attribute is not read. The
            // apothem of 10 matches the field's initial value, and a missing JointSectionType
            // yields a square butt geometry.
            string name = "";
            double bathAngle = 0.0;
            double apothem = 10.0;
            string key = "";
            long jointReferenceType = 1;
            long jointStyle = (long)JointSectionType.SquareButt;

            SaveTools.TryGetDecodedAttribute(itemNode, "Name", ref name);
            SaveTools.TryGetDoubleAttribute(itemNode, "Apothem", ref apothem);
            SaveTools.TryGetDoubleAttribute(itemNode, "BathAngle", ref bathAngle);
            SaveTools.TryGetDecodedAttribute(itemNode, "Key", ref key);
            SaveTools.TryGetLongAttribute(itemNode, "JointReferenceType", ref jointReferenceType);
            SaveTools.TryGetLongAttribute(itemNode, "JointSectionType", ref jointStyle);
            Name = name;
            Apothem = apothem;
            BathAngle = bathAngle;
            Key = key;
            // The stored long is cast straight to the enum. Because this goes through the property
            // setter, it also triggers UpdateWeldPassCoordinates on the passes held at that
            // moment.
            JointReferenceType = (JointReferenceType)jointReferenceType;
            (WeldPassList as WeldPassList).Load(document, itemNode);
            // Maps the stored section type to a new geometry subclass. Any other value, including
            // Unknown written when no geometry existed, leaves the joint with no geometry.
            if (jointStyle == (long)JointSectionType.SquareButt)
            {
                _SectionGeometry = new SquareButtGeometry();
            }
            else if (jointStyle == (long)JointSectionType.VGroove)
            {
                _SectionGeometry = new VGrooveGeometry();
            }
            else if (jointStyle == (long)JointSectionType.VGrooveInternal)
            {
                _SectionGeometry = new VGrooveInternalGeometry();
            }
            else if (jointStyle == (long)JointSectionType.Lap)
            {
                _SectionGeometry = new LapGeometry();
            }
            else if (jointStyle == (long)JointSectionType.T)
            {
                _SectionGeometry = new TGeometry();
            }
            else if (jointStyle == (long)JointSectionType.TubeOnFlat)
            {
                _SectionGeometry = new TubeOnFlatGeometry();
            }
            else
            {
                _SectionGeometry = null;
            }
            // The geometry reads its own parameters from the same node the joint's attributes came
            // from.
            if (_SectionGeometry != null)
            {
                (_SectionGeometry as SectionGeometry).Load(document, itemNode);
            }

            return true;
        }

        /// <summary>
        /// Writes attributes in the form Load expects. A null geometry is saved as Unknown, which
        /// Load turns back into no geometry.
        /// </summary>
        internal virtual bool Save(XmlDocument document, XmlNode itemNode)
        {
            SaveTools.SetAttribute(document, itemNode, "JointSectionType", (long)JointSectionType);
            SaveTools.SetAttributeIfNotNull(document, itemNode, "Name", Name);
            SaveTools.SetAttribute(document, itemNode, "Apothem", Apothem);
            SaveTools.SetAttribute(document, itemNode, "BathAngle", BathAngle);
            SaveTools.SetAttributeIfNotNull(document, itemNode, "Key", Key);
            SaveTools.SetAttribute(document, itemNode, "JointReferenceType", (long)JointReferenceType);
            (WeldPassList as WeldPassList).Save(document, itemNode);
            SaveTools.SetAttribute(document, itemNode, "JointSectionType", (long)JointSectionType);
            // Geometry parameters go onto the joint's node, so their attribute names must not
            // collide with the joint's own.
            if (SectionGeometry != null)
            {
                (SectionGeometry as SectionGeometry).Save(document, itemNode);
            }

            return true;
        }
        #endregion
    }
}

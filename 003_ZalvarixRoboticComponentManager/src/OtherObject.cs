/*
 * Models a robotic component that carries a free-text comment on top of the shared base, with
 * copy, validation, value transfer and an XML round trip. The copy constructor duplicates
 * everything except the key. IsValid and IsValidValue judge only the key and do not run the base
 * checks. Load reads the comment after base.Load. Save writes an "OtherObject" element holding the
 * shared attributes followed by the comment; it filters by SaveMode but not by MarkKey.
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
    [Guid("F923A7AA-60A5-4D50-85CA-B7CBC63712B5")]
    [ComVisible(true)]
    public class OtherObject : RoboticComponent, IOtherObject
    {
        /// <summary>
        /// Set by the constructor, Load and SetValuesFrom; only the Comment setter raises a change
        /// notification.
        /// </summary>
        private string _Comment;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <param name="markKey"></param>
        /// <param name="builtIn"></param>
        /// <param name="comment"></param>
        /// <param name="image"></param>
        /// <param name="fileToImport"></param>
        /// <param name="roboticComponentLibrary"></param>
        public OtherObject(string key, string name, string markKey, bool builtIn, string comment, Image image, string fileToImport, IRoboticComponentLibrary roboticComponentLibrary) : base(key, name, markKey, builtIn, image, fileToImport, roboticComponentLibrary)
        {
            _Comment = comment;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="otherObject"></param>
        public OtherObject(IOtherObject otherObject) : this("", otherObject.Name, otherObject.MarkKey, otherObject.BuiltIn, otherObject.Comment, otherObject.Image, otherObject.FileToImport, (otherObject as OtherObject).RoboticComponentLibrary)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override bool IsValid()
        {
            // A copy made by the copy constructor starts with an empty key and fails here until a
            // key is set. The base checks are not consulted.
            if (String.IsNullOrEmpty(this.Key)) return false;
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        public string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                _Comment = value;
                NotifyPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="vRoboticComponent"></param>
        public override void SetValuesFrom(IRoboticComponent vRoboticComponent)
        {
            // An argument that is not an IOtherObject, including null, is ignored and nothing is
            // copied.
            IOtherObject otherObject = vRoboticComponent as IOtherObject;
            if (otherObject == null) return;
            base.SetValuesFrom(otherObject);
            // The field is written directly rather than through the property, so no Comment change
            // notification is raised.
            _Comment = otherObject.Comment;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        internal override bool IsValidValue(String propertyName)
        {
            // Only the Key property can be invalid; every other property name, Comment included,
            // returns true.
            if (propertyName == "Key" && String.IsNullOrEmpty(this.Key)) return false;
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        protected override string ComponentType
        {
            get { return "OtherObject"; }
        }

        /// <summary>
        /// 
        /// </summary>
        internal override ImportEventType ImportEventType
        {
            get { return Zalvarix.RoboticComponentManager.ImportEventType.OtherObject; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        internal override bool Load(System.Xml.XmlNode node)
        {
            base.Load(node);
            // The comment is read after base.Load, straight into the field by reference, so no
            // change notification fires.
            SaveTools.TryGetDecodedAttribute(node, "Comment", ref _Comment);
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
            // Both writes every object, BuiltIn writes only built-in objects, and any other mode
            // writes only non-built-in ones. An empty MarkKey does not stop the write here, unlike
            // in Controller.
            if (saveMode == SaveMode.Both || BuiltIn == (saveMode == SaveMode.BuiltIn))
            {
                System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "OtherObject", "");
                nodeParent.AppendChild(node);
                Save(document, node);
                // The comment is written last, after the two-argument overload has written the
                // shared attributes.
                SaveTools.SetAttributeIfNotNull(document, node, "Comment", Comment);
            }
            return true;
        }
    }
}

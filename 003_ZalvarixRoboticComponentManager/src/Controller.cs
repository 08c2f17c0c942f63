/*
 * Defines the controller kind of robotic component, which adds only a visibility flag to the
 * shared base and relies on the base for the rest of its loading and saving. A controller's XML
 * form is a "Controller" element filled by the two-argument Save overload. Load adds nothing after
 * base.Load. Visibility combines the base check with the flag, and the flag matters only for
 * built-in controllers. Save filters by SaveMode and skips controllers with no MarkKey, so a
 * parent list can call it on every item.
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
    [Guid("68515B7D-306F-4939-A623-2711A3991BB3")]
    [ComVisible(true)]
    public class Controller : RoboticComponent, IController
    {
        /// <summary>
        /// Starts true in the constructor and is read by IsVisible, where it takes effect only for
        /// built-in controllers.
        /// </summary>
        private bool _Visible;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <param name="markKey"></param>
        /// <param name="builtIn"></param>
        /// <param name="image"></param>
        /// <param name="fileToImport"></param>
        /// <param name="roboticComponentLibrary"></param>
        public Controller(string key, string name, string markKey, bool builtIn, Image image, string fileToImport, IRoboticComponentLibrary roboticComponentLibrary) : base(key, name, markKey, builtIn, image, fileToImport, roboticComponentLibrary)
        {
            _Visible = true;
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Visible
        {
            get
            {
                return _Visible;
            }
            set
            {
                _Visible = value;
                // Raised after the field is set, so listeners that read Visible see the new value.
                // It fires even when the value did not change.
                NotifyPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected override string ComponentType
        {
            get { return "Controller"; }
        }

        /// <summary>
        /// 
        /// </summary>
        internal override ImportEventType ImportEventType
        {
            get { return Zalvarix.RoboticComponentManager.ImportEventType.Controller; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        internal override bool Load(System.Xml.XmlNode node)
        {
            base.Load(node);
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
            // Both writes every controller. Any other mode writes the controller only when its
            // BuiltIn flag equals whether the mode is BuiltIn: under BuiltIn a built-in controller
            // passes (true == true) and a non-built-in one fails (false == true).
            if (saveMode == SaveMode.Both || BuiltIn == (saveMode == SaveMode.BuiltIn))
            {
                // A controller without a MarkKey produces no element at all, even under
                // SaveMode.Both.
                if (!String.IsNullOrEmpty(MarkKey))
                {
                    System.Xml.XmlNode node = document.CreateNode(System.Xml.XmlNodeType.Element, "Controller", "");
                    nodeParent.AppendChild(node);
                    Save(document, node);
                }
            }
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override bool IsVisible()
        {
            // A non-built-in controller ignores the flag: with Visible false it stays visible
            // whenever base.IsVisible() is true, while a built-in controller is hidden.
            return base.IsVisible() && (_Visible || BuiltIn == false);
        }
    }
}

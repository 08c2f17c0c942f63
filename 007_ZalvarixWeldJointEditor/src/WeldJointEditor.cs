using Solrozo.NetKernel.ObjectPropertiesSaver;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using Solrozo.NetKernel.Tools;
using System.Xml;
using System.Windows.Forms;

namespace Zalvarix.WeldJointEditor
{
    /// <summary>
    /// Interface class for integration the weld joint editor.
    /// </summary>
    /// <seealso cref="Zalvarix.WeldJointEditor.IWeldJointEditor" />
    [ComVisible(true)]
    [Guid("B71D1573-EEAF-4E2E-AA39-CD738C9F4270")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WeldJointEditor : IWeldJointEditor
    {
        private IJointModelList _JointModelList;
        private IJointModel _JointModel;
        private ITorchList _TorchList;
        private IPropertiesSaver _PropertiesSaver;
        private string _WJEConfigFile;

        /// <summary>
        /// Create a new WeldJointEditor
        /// </summary>
        public WeldJointEditor()
        {
            _JointModelList = new JointModelList();
            _JointModel = _JointModelList.Add();
            _TorchList = new TorchList();

            _WJEConfigFile = Path.Combine(PathHelper.GetApplicationDataFolder(), "WJEConfig.xml");
            _PropertiesSaver = new PropertiesSaver();

            if (File.Exists(_WJEConfigFile))
            {
                _PropertiesSaver.Load(_WJEConfigFile);
            }
        }

        /// <summary>
        /// Show up the weld joint editor dialog.
        /// </summary>
        /// <returns>True ok selected; false otherwise canceled.</returns>
        public bool ShowDialog()
        {
            if (_JointModel == null || _TorchList.Count == 0)
            {
                return false;
            }

            WeldJointEditorForm weldJointEditorForm = null;

            try
            {
                weldJointEditorForm = new WeldJointEditorForm(_JointModel, _TorchList, null, _PropertiesSaver);

                return weldJointEditorForm.ShowDialog() == DialogResult.OK;
            }
            finally
            {
                _PropertiesSaver.Save(_WJEConfigFile);

                if (weldJointEditorForm != null)
                {
                    weldJointEditorForm.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets or sets the weld joint.
        /// </summary>
        /// <value>
        /// The weld joint.
        /// </value>
        public IJointModel JointModel
        {
            get { return _JointModel; }
            set
            {
                _JointModelList.Remove(_JointModel);
                _JointModelList.BindingList.Insert(0, value);
                _JointModel = value;
            }
        }

        /// <summary>
        /// Adds the torch.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="name">The name.</param>
        /// <param name="diameter">The diameter.</param>
        /// <param name="headDiameter">The head diameter.</param>
        /// <param name="height">The height.</param>
        /// <param name="headHeight">Height of the head.</param>
        /// <param name="defaultDistancePart">The default distance part.</param>
        public void AddTorch(long id, string name, double diameter, double headDiameter, double height, double headHeight, double defaultDistancePart)
        {
            ITorch torch = _TorchList.Add();
            
            torch.Id = id;
            torch.HeadDiameter = headDiameter;
            torch.Diameter = diameter;
            torch.HeadHeight = headHeight;
            torch.DefaultDistancePart = defaultDistancePart;
            torch.Height = height;
            torch.Name = name;
        }

        /// <summary>
        /// Gets the list of torch.
        /// </summary>
        /// <value>
        /// The torch list.
        /// </value>
        public ITorchList TorchList
        {
            get { return _TorchList; }
        }

        /// <summary>
        /// Loads the specified file name.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public void Load(string fileName)
        {
            _JointModel = null;
            _JointModelList.Clear();
            _TorchList.Clear();

            if (Path.GetExtension(fileName).ToUpper() != ".DAT")
            {
                var weldJointEditorConfigDocument = new XmlDocument();
                weldJointEditorConfigDocument.Load(fileName);
                var rootNode = weldJointEditorConfigDocument.GetElementsByTagName("Resources")[0];

                if (rootNode != null)
                {
                    (_TorchList as TorchList).Load(weldJointEditorConfigDocument, rootNode);
                    (_JointModelList as JointModelList).Load(weldJointEditorConfigDocument, rootNode);
                    _JointModel = _JointModelList.FirstOrDefault();

                    if (_JointModel != null && _JointModel.SectionGeometry != null && _TorchList != null && _TorchList.Count > 0)
                    {
                        (_JointModel.SectionGeometry as SectionGeometry).GenerateWSheetList(_TorchList.MaxSize);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the specified file name.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public void Save(string fileName)
        {
            var weldJointEditorConfigDocument = new XmlDocument();
            var rootNode = weldJointEditorConfigDocument.CreateNode(XmlNodeType.Element, "Resources", "");
            weldJointEditorConfigDocument.AppendChild(rootNode);

            if (_JointModel != null)
            {
                (_JointModelList as JointModelList).Save(weldJointEditorConfigDocument, rootNode);
                (_TorchList as TorchList).Save(weldJointEditorConfigDocument, rootNode);
            }

            weldJointEditorConfigDocument.Save(fileName);
        }

        /// <summary>
        /// Generates the EMF.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public void GenerateEmf(string fileName)
        {
            WeldJointEditorForm weldJointEditorForm = null;
            try
            {
                weldJointEditorForm = new WeldJointEditorForm(_JointModel, _TorchList, fileName, null);
            }
            finally
            {
                if (weldJointEditorForm != null)
                {
                    weldJointEditorForm.Dispose();
                }
            }
        }
    }
}

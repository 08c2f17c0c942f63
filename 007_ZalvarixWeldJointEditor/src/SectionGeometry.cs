/*
 * An abstract base for joint cross-section geometries. It owns the list of sheet outlines that
 * subclasses rebuild in GenerateWSheetList, and it provides the visitor entry point,
 * property-change notification and no-op persistence hooks. A geometry is valid only when that
 * list is non-empty and every sheet in it reports valid. Since the subclass shown leaves the list
 * empty when its parameters are out of range, invalid parameters also make the geometry invalid.
 */
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.XmlTools;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace Zalvarix.WeldJointEditor
{
    [Guid("90EF3EAC-F61F-4EF7-A70C-C4DEA5BBB4A0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public abstract class SectionGeometry : ISectionGeometry, INotifyPropertyChanged
    {
        #region Public properties
        /// <summary>
        /// Multiply degrees by this value to get radians.
        /// </summary>
        internal const double Deg2Rad = Math.PI / 180;
        public abstract JointSectionType JointSectionType { get; }
        #endregion

        #region Abstract methods
        public abstract void Accept(ISectionGeometryVisitor visitor);
        /// <summary>
        /// Subclasses are expected to rebuild WSheetList from their current parameters.
        /// minSheetWidth is a lower bound they may apply to sheet width.
        /// </summary>
        internal abstract void GenerateWSheetList(double minSheetWidth);
        #endregion

        #region Constructor

        internal SectionGeometry()
        {
            _WSheetList = new WSheetList();
        }
        #endregion

        #region ISectionGeometry Members
        public IWSheetList WSheetList
        {
            get { return _WSheetList; }
        }

        /// <summary>
        /// Returns false as soon as any sheet is invalid. Otherwise the result depends only on the
        /// list being non-empty.
        /// </summary>
        public bool Valid
        {
            get
            {
                foreach (IWSheet wSheet in _WSheetList)
                {
                    if (wSheet.Valid == false)
                    {
                        return false;
                    }
                }
                // An empty list is invalid. This covers a geometry whose sheets were never
                // generated or whose parameters were rejected.
                return (_WSheetList.Count > 0);
            }
        }

        /// <summary>
        /// 90 unless a subclass overrides it. JointModel passes this value to each weld pass as its
        /// rotation input.
        /// </summary>
        public virtual double BetaAngle
        {
            get { return 90; }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected internal void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        #region Private variables
        private IWSheetList _WSheetList;
        #endregion

        #region Load/Save
        /// <summary>
        /// Base hooks do nothing and report success. Subclasses call them first, then handle their
        /// own attributes on the same node.
        /// </summary>
        internal virtual bool Load(XmlDocument document, XmlNode itemNode)
        {
            return true;
        }

        internal virtual bool Save(XmlDocument document, XmlNode itemNode)
        {
            return true;
        }
        #endregion
    }

}

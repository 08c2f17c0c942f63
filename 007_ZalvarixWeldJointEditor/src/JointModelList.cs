/*
 * Holds a workspace's joint models in order and moves them to and from XML. Load clears the list
 * and rebuilds it from the children of a "JointModelList" node; Save writes that node back under a
 * parent. Each child is read and written by JointModel itself, so this class only handles the
 * container element and the item order.
 */
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.XmlTools;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace Zalvarix.WeldJointEditor
{
    /// <summary>
    /// COM-visible with ClassInterfaceType.None, so COM clients reach it only through
    /// IJointModelList and the other implemented interfaces.
    /// </summary>
    [ComVisible(true), Guid("38E17EC5-E6FD-4331-9693-8600253214A9"), ClassInterface(ClassInterfaceType.None)]
    public class JointModelList : BaseList<IJointModel>, IJointModelList
    {
        //

        internal JointModelList()
        {
        }

        public bool TryGetValue(string key, out IJointModel jointModel)
        {
            // Linear scan that returns the first item whose Key equals the argument; with
            // duplicate keys the later ones are never found, and with no match the out value is
            // null and the result false.
            jointModel = this.Where(item => item.Key == key).FirstOrDefault();
            //
            return (jointModel != null);

        }

        public IJointModel Add()
        {
            // Always creates a concrete JointModel, which is why Load can cast the result back to
            // JointModel.
            IJointModel jointModel = new JointModel();
            //
            base.Add(jointModel);
            //
            return jointModel;
        }
        //
        //
        #region Private methods

        internal bool Load(XmlDocument document, XmlNode parentNode)
        {
            //
            this.Clear();
            //
            XmlNode listNode = SaveTools.FindNode(parentNode, "JointModelList");
            // A missing list node leaves the list empty after the Clear above, and the method
            // still reports success.
            if (listNode != null)
            {
                //
                foreach (XmlNode itemNode in listNode.ChildNodes)
                {
                    //
                    JointModel jointModel = this.Add() as JointModel;
                    // Every child node becomes a model whatever its element name, in document
                    // order, so the list order matches the saved order.
                    jointModel.Load(document, itemNode);
                }
            }
            //
            return true;
        }

        /// <summary>
        /// Appends a new "JointModelList" element on each call, so calling Save twice on one parent
        /// gives two list elements.
        /// </summary>
        internal bool Save(XmlDocument document, XmlNode parentNode)
        {
            //
            XmlNode listNode = document.CreateNode(XmlNodeType.Element, "JointModelList", "");
            parentNode.AppendChild(listNode);
            //
            foreach (IJointModel jointModel in this)
            {
                // The XML writer lives on the concrete class, so each item is reached through
                // JointModel rather than the interface.
                JointModel jointModelImpl = jointModel as JointModel;
                //
                XmlNode node = document.CreateNode(XmlNodeType.Element, "JointModel", "");
                listNode.AppendChild(node);
                jointModelImpl.Save(document, node);
            }
            //
            return true;
        }

        #endregion
    }
}

/*
 * Event arguments for a tree list double-click, carrying the node in a get-only property.
 */
using System;
using DevExpress.XtraTreeList.Nodes;

namespace Solrozo.BaseUI.Component
{
    public class TreeListDoubleClickEventArgs : EventArgs
    {
        public TreeListDoubleClickEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }

    }


}

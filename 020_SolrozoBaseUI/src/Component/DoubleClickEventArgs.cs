/*
 * Event data carrying the grid row handle of a double-click, fixed at construction.
 */
using Solrozo.NetKernel.Architecture.Attributes;
using System;

namespace Solrozo.BaseUI.Component
{
    [ClassInfo("Core Server", "Solrozo.BaseUI", "Component")]

    public class DoubleClickEventArgs : EventArgs
    {
        public DoubleClickEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }
}

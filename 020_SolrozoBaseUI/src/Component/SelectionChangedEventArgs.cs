/*
 * Event data with no fields; it only signals that a selection changed.
 */
using Solrozo.NetKernel.Architecture.Attributes;
using System;

namespace Solrozo.BaseUI.Component
{
    [ClassInfo("Core Server", "Solrozo.BaseUI", "Component")]

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs()
        { }
    }
}

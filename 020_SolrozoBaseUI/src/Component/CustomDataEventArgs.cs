/*
 * Event data holding a string payload and a caption, plus a visibility flag and converter key that
 * handlers may set.
 */
using Solrozo.NetKernel.Architecture.Attributes;
using System;

namespace Solrozo.BaseUI.Component
{
    [ClassInfo("Core Server", "Solrozo.BaseUI", "Component")]

    public class CustomDataEventArgs : EventArgs
    {
        public CustomDataEventArgs(string data, string caption)
        {
            Data = data;
            // Starts visible, so a handler only has to act in order to hide it.
            Visible = true;
            Caption = caption;
        }

        public string Data { get; set; }

        public string UnitSystemConverterKey { get; set; }

        public bool Visible { get; set; }

        public string Caption { get; set; }
    }
}

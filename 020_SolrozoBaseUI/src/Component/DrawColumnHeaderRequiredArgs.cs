using Solrozo.NetKernel.Architecture.Attributes;
using System;

namespace Solrozo.BaseUI.Component
{
    [ClassInfo("Core Server", "Solrozo.BaseUI", "Component")]

    public class DrawColumnHeaderRequiredArgs : EventArgs
    {
        public DrawColumnHeaderRequiredArgs(string propertyName)
        {
            PropertyName = propertyName;
        }

        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        public string PropertyName { get; set; }
        /// <summary>
        /// Gets or sets if the text should be bold.
        /// </summary>
        /// <value>The bold.</value>
        public bool Bold { get; set; }
    }
}

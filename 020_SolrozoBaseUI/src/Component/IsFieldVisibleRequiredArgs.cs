using Solrozo.NetKernel.Architecture.Attributes;
using Solrozo.NetKernel.GridFieldInfo;
using System;

namespace Solrozo.BaseUI.Component
{
    [ClassInfo("Core Server", "Solrozo.BaseUI", "Component")]

    public class IsFieldVisibleRequiredArgs : EventArgs
    {
        public IsFieldVisibleRequiredArgs(string propertyName)
        {
            Visible = true;
            PropertyName = propertyName;
        }

        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        public string PropertyName { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [visible].
        /// </summary>
        /// <value><c>true</c> if [visible]; otherwise, <c>false</c>.</value>
        public bool Visible { get; set; }

        public bool UseVisibleEx { get; set; } = false;
        public GridFieldEditorVisibleType VisibleEx { get; set; }
        public int VisibleIndex { get; set; }

        public string CustomData { get; set; }
    }
}

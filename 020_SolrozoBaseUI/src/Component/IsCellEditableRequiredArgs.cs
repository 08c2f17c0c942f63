using Solrozo.NetKernel.Architecture.Attributes;
using System;

namespace Solrozo.BaseUI.Component
{
    [ClassInfo("Core Server", "Solrozo.BaseUI", "Component")]

    public class IsCellEditableRequiredArgs : EventArgs
    {
        public IsCellEditableRequiredArgs(string propertyName)
        {
            PropertyName = propertyName;
        }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        public object Data { get; set; }

        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        public string PropertyName { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [editable].
        /// </summary>
        /// <value><c>true</c> if [editable]; otherwise, <c>false</c>.</value>
        public bool Editable { get; set; }
    }
}

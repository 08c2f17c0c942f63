using Solrozo.NetKernel.Architecture.Attributes;
using System;
using System.Collections.Generic;

namespace Solrozo.BaseUI.Component
{
    [ClassInfo("Core Server", "Solrozo.BaseUI", "Component")]

    public class LookupExDataRequiredArgs : EventArgs
    {
        public LookupExDataRequiredArgs(string propertyName)
        {
            PropertyName = propertyName;
        }

        /// <summary>
        /// Gets or sets the current.
        /// </summary>
        /// <value>The current.</value>
        public object Current { get; set; }

        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>The name of the property.</value>
        public string PropertyName { get; set; }
        /// <summary>
        /// Gets or sets the data list.
        /// </summary>
        /// <value>The data list.</value>
        public IList<KeyValuePair<string, KeyValuePair<string, string>>> DataList { get; set; }
    }
}

/*
 * Event data naming an entity type and a field by key, both fixed after construction, while
 * handlers fill in captions, tooltip and converter key.
 */
using Solrozo.NetKernel.Architecture.Attributes;
using System;

namespace Solrozo.BaseUI.Component
{
    [ClassInfo("Core Server", "Solrozo.BaseUI", "Component")]
    public class CustomFieldInfoArgs : EventArgs
    {
        public CustomFieldInfoArgs(String entityTypeKey, String fieldKey)
        {
            EntityTypeKey = entityTypeKey;
            FieldKey = fieldKey;
        }

        public String EntityTypeKey { get; }

        public String FieldKey { get; }

        public String UnitSystemConverterKey { get; set; }

        /// <summary>
        /// Starts false; a handler sets it to mark that it supplied the values.
        /// </summary>
        public bool Handled { get; set; } = false;

        public String Caption { get; set; }
        public String CustomizationCaption { get; set; }
        public String ToolTip { get; set; }

    }
}

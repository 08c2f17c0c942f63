/*
 * Event data for editor validation carrying the property name, value, error text and validity
 * flag, all writable so a handler can change the outcome.
 */
using Solrozo.NetKernel.Architecture.Attributes;
using System;

namespace Solrozo.BaseUI.Component
{
    [ClassInfo("Core Server", "Solrozo.BaseUI", "Component")]
    public class ValidatingEditorEventArgs : EventArgs
    {
        public ValidatingEditorEventArgs(string propertyName, string errorText, bool valid, object value)
        {
            PropertyName = propertyName;
            ErrorText = errorText;
            // Taken from the caller as is; the constructor derives nothing from the error text.
            Valid = valid;
            Value = value;
        }
        public string PropertyName { get; set; }
        public string ErrorText { get; set; }
        public bool Valid { get; set; }
        public object Value { get; set; }
    }
}

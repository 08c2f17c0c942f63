/*
 * A keyed bag of named property values, set as objects and read back either raw through
 * TryGetProperty or as an int or double with a caller-supplied default.
 */
using System;
using System.Collections.Generic;

namespace Solrozo.NetKernel.ObjectPropertiesSaver
{
    public interface IObjectProperty
    {
        string Key { get; }

        void SetProperty(string PropertyKey, object Value);

        bool TryGetProperty(string PropertyKey, out object Value);

        Int32 GetPropertyValueAsInteger(string PropertyKey, Int32 DefaultValue);

        double GetPropertyValueAsDouble(string PropertyKey, double DefaultValue);

        IEnumerable<string> PropertyKeyList { get; }
    }
}

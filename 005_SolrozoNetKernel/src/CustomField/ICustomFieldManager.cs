/*
 * Gives access to the custom field map and to lookup rows for a field, as pairs of a long and a
 * string.
 */
using System;
using System.Collections.Generic;

namespace Solrozo.NetKernel.CustomField
{
    public interface ICustomFieldManager
    {
        ICustomFieldMap CustomFieldMap { get; }

        IEnumerable<Tuple<long, string>> GetLookupDisplayData(ICustomField customField);
    }
}

using System;

using Solrozo.NetKernel.UnitConverters;

/// Comment : Creating custom fields for all boxes tables.

namespace Solrozo.NetKernel.CustomField
{
    public enum CustomFieldType : long
    {
        Undefined = 0x0000,
        Long = 0x0001,
        Double = 0x0002,
        String = 0x0003,
        Link = 0x0004,
        DateTime = 0x0005,
        Boolean = 0x0006,
        Enum = 0x0007
    }
}

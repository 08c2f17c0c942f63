/*
 * Holds a software entry's name, location and version as public fields.
 */
using System;

namespace Solrozo.ProtectionManagerApi
{
    public class SoftwareData
    {
        public string Name;
        public string Location;
        public Version Version;
    }
}

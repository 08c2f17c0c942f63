/*
 * Plain immutable key and name pair for a material quality, exposed to COM only through IQuality,
 * since no class interface is generated.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeFoldTable
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("36478052-3460-430E-85E8-60A1B6779129")]
    public class Quality : IQuality
    {
        public Quality(string key, string name)
        {
            Key = key;
            Name = name;
        }

        public string Key
        {
            get;
        }

        public string Name
        {
            get;
        }
    }
}

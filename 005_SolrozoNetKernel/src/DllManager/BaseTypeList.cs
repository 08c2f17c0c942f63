/*
 * Types of a DLL keyed by FullName; Add keeps the first type stored under a name and ignores later
 * ones with the same name.
 */
using System;
using Solrozo.NetKernel.BaseObject;

namespace Solrozo.NetKernel.DllManager
{
    [Serializable]
    class BaseTypeList : BaseDictionary<string, IBaseType>, IBaseTypeList
    {
        public void Add(IBaseType baseType)
        {
            string key = baseType.FullName;
            if (this.ContainsKey(key) == false)
            {
                this.Add(key, baseType);
            }
        }
    }
}

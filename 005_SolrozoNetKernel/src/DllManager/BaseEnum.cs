/*
 * Wraps a reflected enum type with its owning library, a Name built by
 * DllManagerHelper.GetTypeSignature and the CLR FullName. BaseEnumList stores these entries, and
 * CompareEnum pairs an enum's Name with a CompareStatus.
 */
using System;
using System.Diagnostics;
using Solrozo.NetKernel.BaseObject;

namespace Solrozo.NetKernel.DllManager
{
    [Serializable]
    [DebuggerDisplay("{Name}")]
    class BaseEnum : IBaseEnum
    {
        public BaseEnum(System.Type type, IBaseDll baseDll)
        {
            this.BaseDll = baseDll;
            this.Name = DllManagerHelper.GetTypeSignature(type);
            this.FullName = type.FullName;
        }

        public IBaseDll BaseDll { get; }
        public string Name { get; }
        public string FullName { get; }
    }

    [Serializable]
    class BaseEnumList : BaseDictionary<string, IBaseEnum>, IBaseEnumList
    {
        /// <summary>
        /// The key is FullName rather than Name. An entry whose FullName is already present is
        /// skipped, so the first one stays.
        /// </summary>
        public void Add(IBaseEnum baseEnum)
        {
            string key = baseEnum.FullName;
            if (this.ContainsKey(key) == false)
            {
                this.Add(key, baseEnum);
            }
        }
    }

    [DebuggerDisplay("{Name}")]
    class CompareEnum : ICompareEnum
    {
        public CompareEnum(IBaseEnum baseEnum, CompareStatus status)
        {
            this.Name = baseEnum.Name;
            this.Status = status;
        }

        public string Name { get; }

        public CompareStatus Status { get; }
    }
}

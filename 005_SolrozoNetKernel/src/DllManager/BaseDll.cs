/*
 * Groups reflected types and enums under a named library. BaseDll creates one type list and one
 * enum list along with the object and fills them through its two Add overloads, while BaseDllList
 * indexes libraries by Name.
 */
using System;
using System.Diagnostics;
using Solrozo.NetKernel.BaseObject;

namespace Solrozo.NetKernel.DllManager
{
    [Serializable]
    [DebuggerDisplay("{Name}")]
    class BaseDll : IBaseDll
    {
        private IBaseTypeList _BaseTypeList = new BaseTypeList();
        private IBaseEnumList _BaseEnumList = new BaseEnumList();

        public BaseDll(string name)
        {
            this.Name = name;
        }

        public string Name { get; }
        public IBaseTypeList BaseTypeList { get { return this._BaseTypeList; } }
        public IBaseEnumList BaseEnumList { get { return this._BaseEnumList; } }

        public void Add(IBaseType baseType)
        {
            _BaseTypeList.Add(baseType);
        }

        public void Add(IBaseEnum baseEnum)
        {
            _BaseEnumList.Add(baseEnum);
        }
    }

    [Serializable]
    class BaseDllList : BaseDictionary<string, IBaseDll>, IBaseDllList
    {
        /// <summary>
        /// A second library with a Name already present is ignored, so the first one added stays in
        /// the list.
        /// </summary>
        public void Add(IBaseDll baseDll)
        {
            string key = baseDll.Name;
            if (this.ContainsKey(key) == false)
            {
                this.Add(key, baseDll);
            }
        }
    }
}

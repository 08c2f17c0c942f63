/*
 * Serializable node for one reflected type in a DLL, holding its members in a BaseFunctionList
 * created with the instance and grown only through Add. Name is the short form from
 * GetTypeSignature, such as Dictionary<string, int>, while FullName is Type.FullName and is what
 * BaseTypeList keys on.
 */
using System;
using System.Diagnostics;

namespace Solrozo.NetKernel.DllManager
{
    [Serializable]
    [DebuggerDisplay("{Name}")]
    class BaseType : IBaseType
    {
        private IBaseFunctionList _BaseFunctionList = new BaseFunctionList();

        public BaseType(System.Type type, IBaseDll baseDll)
        {
            this.BaseDll = baseDll;
            this.Name = DllManagerHelper.GetTypeSignature(type);
            this.FullName = type.FullName;
        }

        public BaseType(string name, string fullName, IBaseDll baseDll)
        {
            this.BaseDll = baseDll;
            this.Name = name;
            this.FullName = fullName;
        }

        public IBaseDll BaseDll { get; }
        public string Name { get; }
        public string FullName { get; }
        public IBaseFunctionList BaseFunctionList { get { return this._BaseFunctionList; } }

        public void Add(IBaseFunction baseFunction)
        {
            _BaseFunctionList.Add(baseFunction);
        }
    }
}

/*
 * Member dictionary keyed by declaring type name plus SignatureAsKey; Add keeps the first entry
 * per key and silently ignores later ones, such as a second method whose signature came back
 * empty.
 */
using System;
using Solrozo.NetKernel.BaseObject;

namespace Solrozo.NetKernel.DllManager
{
    [Serializable]
    class BaseFunctionList : BaseDictionary<IBaseFunctionKey, IBaseFunction>, IBaseFunctionList
    {
        public void Add(IBaseFunction baseFunction)
        {
            IBaseFunctionKey key = new BaseFunctionKey(baseFunction.FullName, baseFunction.SignatureAsKey);
            if (this.ContainsKey(key) == false)
            {
                this.Add(key, baseFunction);
            }
        }
    }
}

/*
 * A function of a type, with display and key signatures and its obsolete state. Function lists are
 * keyed by IBaseFunctionKey, so its Equals together with GetHashCode decide which entries a
 * dictionary treats as the same key.
 */
using System;

using Solrozo.NetKernel.BaseObject;

namespace Solrozo.NetKernel.DllManager
{
    public interface IBaseFunction
    {
        IBaseType BaseType { get; }

        string Name { get; }

        string FullName { get; }

        string SignatureAsKey { get; }

        string SignatureAsDisplay { get; }

        bool Obsolete { get; }

        string ObsoleteMessage { get; }
}

    public interface IBaseFunctionKey : IEquatable<IBaseFunctionKey>
    {
        string FullName { get; }

        string Signature { get; }
    }

    public interface IBaseFunctionList : IBaseDictionary<IBaseFunctionKey, IBaseFunction>
    {
        void Add(IBaseFunction BaseFunction);
    }
}

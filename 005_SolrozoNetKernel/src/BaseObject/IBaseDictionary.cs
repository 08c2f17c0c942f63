/*
 * Read-only contracts for keyed collections, one keyed by string and one by any key type, both
 * enumerable as key-value pairs. They declare no add or remove. BaseDictionary implements them and
 * keeps changes protected, while derived interfaces such as IBaseDllList declare their own Add.
 */
using Solrozo.NetKernel.BaseObject;

using System;
using System.Collections;
using System.Collections.Generic;

namespace Solrozo.NetKernel.BaseObject
{
    public interface IBaseDictionary<T>: IEnumerable<KeyValuePair<string, T>>
    {
        IEnumerable Items();

        T this[string Key] { get; }

        T ElementAt(int Index);

        int Count { get; }

        bool TryGetValue(string Key, out T Value);

        T TryGetValue(string Key);

        bool ContainsKey(string Key);

        IEnumerable<string> Keys { get; }

        IEnumerable<T> Values { get; }

        IBaseEnumerable GetKeys();

        IBaseEnumerable GetValues();
    }

    public interface IBaseDictionary<K, T>: IEnumerable<KeyValuePair<K, T>>
    {
        IEnumerable Items();

        T this[K Key] { get; }

        T ElementAt(int Index);

        int Count { get; }

        bool TryGetValue(K Key, out T Value);

        T TryGetValue(K Key);

        bool ContainsKey(K Key);

        IEnumerable<K> Keys { get; }

        IEnumerable<T> Values { get; }

        IBaseEnumerable GetKeys();

        IBaseEnumerable GetValues();
    }
}

/*
 * Identifies a member by declaring type name plus signature text, with value equality so it can
 * serve as the dictionary key in BaseFunctionList; both parts use ordinal string comparison and
 * are fixed at construction.
 */
using System;

namespace Solrozo.NetKernel.DllManager
{
    [Serializable]
    public class BaseFunctionKey : IBaseFunctionKey, IEquatable<IBaseFunctionKey>
    {
        public BaseFunctionKey(string fullName, string signature)
        {
            this.FullName = fullName;
            this.Signature = signature;
        }

        public string FullName { get; }
        public string Signature { get; }

        public bool Equals(IBaseFunctionKey other)
        {
            if (other == null)
            {
                return false;
            }

            // 比較処理
            return string.Equals(other.FullName, this.FullName) && string.Equals(other.Signature, this.Signature);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this == obj)
            {
                return true;
            }

            // 同じ型ではありません
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            // メンバ変数での比較
            return this.Equals(obj as IBaseFunctionKey);
        }

        /// <summary>
        /// Both strings must be non-null here, unlike in Equals. XOR is symmetric, so swapping
        /// FullName and Signature gives the same hash, which Equals still tells apart.
        /// </summary>
        public override int GetHashCode()
        {
            return this.FullName.GetHashCode() ^ this.Signature.GetHashCode();
        }
    }
}

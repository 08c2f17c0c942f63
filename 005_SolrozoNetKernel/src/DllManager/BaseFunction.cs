/*
 * Wraps one reflected method, property or constructor as an immutable, serializable record tied to
 * its owning type. Each public constructor picks the matching signature builder in
 * DllManagerHelper and passes its pair of strings to the private constructor, which also reads the
 * obsolete state. FullName holds the declaring type's full name, not the member's, so together
 * with SignatureAsKey it identifies the member in BaseFunctionList.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace Solrozo.NetKernel.DllManager
{
    [Serializable]
    [DebuggerDisplay("{SignatureAsDisplay}")]
    class BaseFunction : IBaseFunction
    {
        private BaseFunction(MemberInfo memberInfo, IBaseType baseType, Tuple<string, string> memberSignature)
        {
            this.BaseType = baseType;
            this.Name = memberInfo.Name;
            this.FullName = memberInfo.DeclaringType.FullName;
            // Item1 from the method and constructor builders is the type-only form and Item2 adds
            // parameter names, so the key ignores parameter renames while the display text keeps
            // them; property tuples carry the same text in both.
            this.SignatureAsKey = memberSignature.Item1;
            this.SignatureAsDisplay = memberSignature.Item2;
            string message;
            this.Obsolete = DllManagerHelper.IsObsolete(memberInfo, out message);
            this.ObsoleteMessage = message;
        }

        public BaseFunction(MethodInfo methodInfo, IBaseType baseType)
            : this(methodInfo, baseType, DllManagerHelper.GetMethodSignature(methodInfo))
        { }

        public BaseFunction(PropertyInfo propertyInfo, IBaseType baseType, PropertySignatureType propertySignatureType)
            : this(propertyInfo, baseType, DllManagerHelper.GetPropertySignatureAsTuple(propertyInfo, propertySignatureType))
        { }

        public BaseFunction(ConstructorInfo constructorInfo, IBaseType baseType)
            : this(constructorInfo, baseType, DllManagerHelper.GetConstructorSignature(constructorInfo))
        { }

        /// <summary>
        /// Copies every field from another implementation, keeping the same owning type reference.
        /// </summary>
        public BaseFunction(IBaseFunction baseFunction)
        {
            this.BaseType = baseFunction.BaseType;
            this.Name = baseFunction.Name;
            this.FullName = baseFunction.FullName;
            this.SignatureAsKey = baseFunction.SignatureAsKey;
            this.SignatureAsDisplay = baseFunction.SignatureAsDisplay;
            this.Obsolete = baseFunction.Obsolete;
            this.ObsoleteMessage = baseFunction.ObsoleteMessage;
        }

        public IBaseType BaseType { get; }
        public string Name { get; }
        public string FullName { get; }
        public string SignatureAsKey { get; }
        public string SignatureAsDisplay { get; }
        public bool Obsolete { get; }
        public string ObsoleteMessage { get; }
    }
}

/*
 * Turns reflection metadata into the signature strings that the base and compare classes store,
 * and offers filters for which DLLs and members to inspect. GetTypeSignature is the core that
 * every other signature builder calls for each type it prints. Method and constructor builders
 * return a type-only form and a form with parameter names; property builders return one string
 * twice. No state is shared between calls.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Solrozo.NetKernel.DllManager
{
    public static class DllManagerHelper
    {
        /// <summary>
        /// Produces a short C#-style name by recursing through element types and generic arguments,
        /// then mapping six CLR names to keywords; e.g. Dictionary&lt;String, Int32&gt; becomes
        /// Dictionary&lt;string, int&gt;.
        /// </summary>
        public static string GetTypeSignature(Type type)
        {
            var signature = "";

            // Arrays, by-ref and pointer types keep the element's signature plus the suffix the
            // runtime name adds: Int32[] gives int + [] = int[], and Int32& gives int&, which
            // GetParamSignature later strips.
            if (type.HasElementType)
                return GetTypeSignature(type.GetElementType()) + type.Name.Substring(type.GetElementType().Name.Length);

            String typeName = type.Name;
            // Generic parameters such as T have no FullName and keep Name; otherwise the namespace
            // prefix is removed and nested-type + becomes ., so Outer+Inner prints as Outer.Inner.
            if (type.FullName != null)
                typeName = type.FullName
                    .Replace(type.Namespace + ".", "")
                    .Replace("+", ".");

            var genericArgTypes = type.GetGenericArguments();
            if (genericArgTypes != null && genericArgTypes.Count() > 0)
            {
                // A closed generic's FullName puts the bracketed argument list after the backtick;
                // everything from the backtick on is dropped and the arguments are rebuilt
                // recursively.
                int nullableIndex = typeName.IndexOf("`");
                if (nullableIndex < 0)
                {
                    signature = typeName;
                }
                else
                {
                    signature = typeName.Substring(0, typeName.IndexOf("`")) + "<";

                    // Nullable<Int32> prints as int? rather than Nullable<int>.
                    if (signature == "Nullable<")
                    {
                        signature = GetTypeSignature(genericArgTypes[0]) + "?";
                    }
                    else
                    {
                        bool first = true;
                        foreach (var argType in genericArgTypes) // 実体アレイにループを回す
                        {
                            signature += (first ? "" : ", ") + GetTypeSignature(argType);
                            first = false;
                        }
                        signature += ">";
                    }
                }
            }
            else
            {
                signature = typeName;
            }

            // Only these six names are mapped, and \b stops partial hits, so StringBuilder stays
            // intact while Int16, Object and the like keep their CLR names.
            signature = Regex.Replace(signature, @"\bVoid\b", "void");
            signature = Regex.Replace(signature, @"\bString\b", "string");
            signature = Regex.Replace(signature, @"\bBoolean\b", "bool");
            signature = Regex.Replace(signature, @"\bInt32\b", "int");
            signature = Regex.Replace(signature, @"\bInt64\b", "long");
            signature = Regex.Replace(signature, @"\bDouble\b", "double");

            return signature;
        }

        /// <summary>
        /// Prints type, name and the accessors that propertySignatureType allows, with Comple
        /// allowing both; e.g. a getter-only Int32 Count under Comple gives int Count { get; }.
        /// </summary>
        public static string GetPropertySignature(PropertyInfo propertyInfo, PropertySignatureType propertySignatureType)
        {
            var anything = false;

            // A property named CreationDate yields only its type signature, with no name or
            // braces.
            if (propertyInfo.Name == "CreationDate")
                return GetTypeSignature(propertyInfo.PropertyType);

            var signature = GetTypeSignature(propertyInfo.PropertyType) + " " + propertyInfo.Name + " {";

            if (propertyInfo.GetMethod != null && (propertySignatureType == PropertySignatureType.Comple || propertySignatureType == PropertySignatureType.Get))
            {
                //get.IsPublicをセットしてもダメ
                signature += " get;";
                anything = true;
            }
            if (propertyInfo.SetMethod != null && (propertySignatureType == PropertySignatureType.Comple || propertySignatureType == PropertySignatureType.Set))
            {
                signature += " set;";
                anything = true;
            }
            signature += " }";

            //getもしくはsetがあること
            if (anything == false)
            {
                // A setter-only property under Get therefore returns an empty string.
                signature = "";
            }

            return signature;
        }

        /// <summary>
        /// Item1 is the type-only form and Item2 the named form, e.g. int Find(string, out int);
        /// and int Find(string key, out int index);.
        /// </summary>
        public static Tuple<string, string> GetMethodSignature(MethodInfo methodInfo)
        {
            string displaySignature = "";
            string keySignature = "";

            //プロパティから生成したメソッド("set_Hoge" or "get_Fuga"のように"set_", "get_"で始まり、メソッドの
            //シグネチャが空になる)は取得しない
            if (methodInfo.IsSpecialName == false)
            {
                var returnTypeSignature = GetTypeSignature(methodInfo.ReturnType);
                string methodName = GetMethodName(methodInfo);

                displaySignature = returnTypeSignature + " " + methodName + "(";
                keySignature = returnTypeSignature + " " + methodName + "(";

                bool first = true;
                foreach (var parameterInfo in methodInfo.GetParameters())
                {
                    var paramSignature = GetParamSignature(parameterInfo);

                    displaySignature += (first ? "" : ", ") + paramSignature.Item1;
                    keySignature += (first ? "" : ", ") + paramSignature.Item2;

                    first = false;
                }
                displaySignature += ");";
                keySignature += ");";
            }

            // Operators and event accessors are special-name too, so they also come back as two
            // empty strings.
            return new Tuple<string, string>(displaySignature, keySignature);
        }

        public static Tuple<string, string> GetConstructorSignature(ConstructorInfo constructorInfo)
        {
            string displaySignature = "";
            string keySignature = "";

            // Constructors print the declaring type's signature in place of a name and have no
            // return type, e.g. Foo(int, string);.
            var returnTypeSignature = GetTypeSignature(constructorInfo.DeclaringType);

            displaySignature = returnTypeSignature + "(";
            keySignature = returnTypeSignature + "(";

            bool first = true;
            foreach (var parameterInfo in constructorInfo.GetParameters())
            {
                var paramSignature = GetParamSignature(parameterInfo);

                displaySignature += (first ? "" : ", ") + paramSignature.Item1;
                keySignature += (first ? "" : ", ") + paramSignature.Item2;

                first = false;
            }
            displaySignature += ");";
            keySignature += ");";

            return new Tuple<string, string>(displaySignature, keySignature);
        }

        /// <summary>
        /// Trace for out Int32 index: the type prints as int&amp;, IsOut keeps isRefType false, the
        /// &amp; is removed, and the pair is out int and out int index.
        /// </summary>
        public static Tuple<string, string> GetParamSignature(ParameterInfo parameterInfo)
        {
            var isRefType = false;
            var typeSignature = GetTypeSignature(parameterInfo.ParameterType);

            // Every by-ref parameter has & in its signature; those not flagged out print as ref,
            // which includes in parameters.
            if (typeSignature.Contains("&") && parameterInfo.IsOut == false)
            {
                isRefType = true;
            }

            //refタイプは最後に"&"があるので消去
            typeSignature = typeSignature.Replace("&", "");

            var returnTypeSignature =
                (parameterInfo.IsOut ? "out " : "") +
                (isRefType ? "ref " : "") + typeSignature;
            var paramSignature = returnTypeSignature + " " + parameterInfo.Name;

            return new Tuple<string, string>(returnTypeSignature, paramSignature);
        }

        /// <summary>
        /// Properties have no parameter names to separate, so key and display text are the same
        /// string.
        /// </summary>
        public static Tuple<string, string> GetPropertySignatureAsTuple(PropertyInfo propertyInfo, PropertySignatureType propertySignatureType)
        {
            var get_set = GetPropertySignature(propertyInfo, propertySignatureType);
            return new Tuple<string, string>(get_set, get_set);
        }

        //Solrozo.NetKernel, Wpmはもちろん、今後の命名規則が不明なので、Solrozo.,Zalvarix.,Wpm.で始まるものをそれとする。
        public static bool IsSolrozoDLL(string dllName)
        {
            // Case-sensitive prefix test that needs the trailing dot; any name IsWpmDLL accepts is
            // accepted here too.
            if (dllName == null) return false;
            if (dllName.StartsWith("Zalvarix.")) return true;
            if (dllName.StartsWith("Solrozo.")) return true;
            if (dllName.StartsWith("Wpm.")) return true;
            return false;
        }

        public static bool IsWpmDLL(string dllName)
        {
            if (dllName == null) return false;
            if (dllName.StartsWith("Wpm.")) return true;
            return false;
        }

        /// <summary>
        /// Decides by the BaseAPI-derived attribute whether a member is public API and, for
        /// properties, which accessors to print; the out value stays Comple unless GET or SET
        /// narrows it.
        /// </summary>
        public static bool IsPublicAPI(MemberInfo memberInfo, out PropertySignatureType propertySignatureType)
        {
            propertySignatureType = PropertySignatureType.Comple;

            var propertyInfo = memberInfo as PropertyInfo;
            if (propertyInfo != null)
            {
                // Attribute.GetCustomAttribute returns null when no such attribute exists and
                // throws AmbiguousMatchException when more than one is found.
                var parentType = (BaseAPI)Attribute.GetCustomAttribute(memberInfo, typeof(BaseAPI));
                if (parentType == null)
                {
                    return false;
                }

                // A BaseAPI attribute that is none of GET, SET or ALL still counts as public, with
                // both accessors.
                if (parentType is GET)
                {
                    propertySignatureType = PropertySignatureType.Get;
                    return true;
                }
                else if (parentType is SET)
                {
                    propertySignatureType = PropertySignatureType.Set;
                    return true;
                }
                else if (parentType is ALL)
                {
                    propertySignatureType = PropertySignatureType.Comple;
                    return true;
                }


                //泣く泣く対応
                return true;
            }
            else
            {
                var parentType = (BaseAPI)Attribute.GetCustomAttribute(memberInfo, typeof(BaseAPI));
                if (parentType == null)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Returns the first ObsoleteAttribute's Message, which is null for [Obsolete] without
        /// text; members that are not obsolete return false with an empty message.
        /// </summary>
        public static bool IsObsolete(MemberInfo memberInfo, out string message)
        {
            message = "";

            // Inherited attributes are excluded, so an override is judged by its own attributes
            // only.
            var attributes = memberInfo.GetCustomAttributes(false).OfType<ObsoleteAttribute>();
            foreach (var attribute in attributes)
            {
                message = attribute.Message;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds type parameters to a generic method's name by reading MethodInfo.ToString(); e.g. T
        /// Convert[T](System.Object) matches Convert[T] and becomes Convert&lt;T&gt;.
        /// </summary>
        static string GetMethodName(MethodInfo methodInfo)
        {
            var methodName = methodInfo.Name;
            if (methodInfo.IsGenericMethod)
            {
                var regex = new Regex(methodInfo.Name + @"\[\w+(,\s*\w+)*\]");
                var match = regex.Match(methodInfo.ToString());

                // \w does not match dots, so a closed form such as Convert[System.Int32] fails the
                // match and keeps the bare name.
                if (match.Success)
                {
                    methodName = match.Groups[0].Value;
                    methodName = methodName.Replace("[", "<");
                    methodName = methodName.Replace("]", ">");
                }
            }

            return methodName;
        }
    }
}

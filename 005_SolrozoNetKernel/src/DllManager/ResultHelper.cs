/*
 * Converts between the nested result tree and a flat function list. ToFlat collects every function
 * under every type of every dll and drops enums. ToStructured rebuilds the dll and type containers
 * from each function's own BaseType and BaseDll references. A round trip therefore keeps the
 * functions but loses enums and any type or dll without functions.
 */
namespace Solrozo.NetKernel.DllManager
{
    using Solrozo.NetKernel.BaseObject;

    /// <summary>
    /// DLLチェック結果に対するヘルパー
    /// </summary>
    internal static class ResultHelper
    {
        /// <summary>
        /// 与えられたIResultをフラットにしたものを返す
        /// </summary>
        /// <param name="result">変換元</param>
        /// <returns>変換先</returns>
        public static IFlatResult ToFlat(IResult result)
        {
            FlatResult flatResult = new FlatResult();
            foreach(IBaseDll baseDll in result.BaseDllList.Values)
            {
                foreach(IBaseType baseType in baseDll.BaseTypeList.Values)
                {
                    foreach(IBaseFunction baseFunction in baseType.BaseFunctionList.Values)
                    {
                        flatResult.Add(baseFunction);
                    }
                }
            }

            return flatResult;
        }

        /// <summary>
        /// 与えられたIFlatResultを元に戻したものを返す
        /// </summary>
        /// <param name="flatResult">変換元</param>
        /// <returns>変換先</returns>
        public static IResult ToStructured(IFlatResult flatResult)
        {
            Result result = new Result();
            foreach (IBaseFunction baseFunction in flatResult.BaseFunctionList.Values)
            {
                IBaseDll baseDll;
                // Grouping by dll name first keeps two types with the same full name in different
                // dlls apart.
                string dllKey = baseFunction.BaseType.BaseDll.Name;

                // Structured
                if (!result.BaseDllList.TryGetValue(dllKey, out baseDll))
                {
                    baseDll = new BaseDll(dllKey);
                    result.Add(baseDll);
                }

                IBaseType baseType;
                string typeKey = baseFunction.BaseType.FullName;
                if (!baseDll.BaseTypeList.TryGetValue(typeKey, out baseType))
                {
                    // A fresh BaseType is built from only the name and full name of the function's
                    // original type, under the rebuilt dll.
                    baseType = new BaseType(baseFunction.BaseType.Name, typeKey, baseDll);
                    baseDll.Add(baseType);
                }
                baseType.Add(baseFunction);
            }

            return result;
        }
    }
}

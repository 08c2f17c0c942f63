/*
 * Root of the dll → type → function tree that DllManager and ResultHelper produce, holding dlls
 * looked up by name. Dump writes the tree as an indented listing, sorted by name at the dll, enum
 * and type levels.
 */
namespace Solrozo.NetKernel.DllManager
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// DLLチェック結果
    /// </summary>
    [Serializable]
    internal class Result : IResult
    {
        IBaseDllList _BaseDllList = new BaseDllList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Result()
        {
        }

        /// <summary>
        /// BaseDll格納
        /// </summary>
        /// <param name="baseDll">格納対象</param>
        public void Add(IBaseDll baseDll)
        {
            _BaseDllList.Add(baseDll);
        }

        /// <summary>
        /// BaseDllのリスト
        /// </summary>
        public IBaseDllList BaseDllList { get { return _BaseDllList; } }

        /// <summary>
        /// ダンプ
        /// </summary>
        /// <param name="resultFilePath">出力先ファイルパス</param>
        public void Dump(string resultFilePath)
        {
            StringBuilder sb = new StringBuilder();
            foreach (IBaseDll baseDll in this.BaseDllList.Values.OrderBy(p => p.Name))
            {
                sb.AppendLine(baseDll.Name);

                foreach(IBaseEnum baseEnum in baseDll.BaseEnumList.Values.OrderBy(p => p.Name))
                {
                    sb.AppendLine("\t" + baseEnum.Name + " [enum]");
                }

                foreach (IBaseType baseType in baseDll.BaseTypeList.Values.OrderBy(p => p.Name))
                {
                    sb.AppendLine("\t" + baseType.Name);

                    foreach (IBaseFunction baseFunction in baseType.BaseFunctionList.Values)
                    {
                        // Functions keep their stored order. An obsolete function gets a
                        // "[Deprecated : message]" line just above its signature, two tabs deep.
                        if(baseFunction.Obsolete)
                            sb.AppendLine("\t\t[Deprecated : " + baseFunction.ObsoleteMessage + "]");
                        sb.AppendLine("\t\t" + baseFunction.SignatureAsDisplay);
                    }
                }
            }
            // WriteAllText replaces any existing file at the path instead of appending.
            File.WriteAllText(resultFilePath, sb.ToString());
        }
    }
}

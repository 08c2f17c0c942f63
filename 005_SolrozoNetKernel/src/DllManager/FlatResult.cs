/*
 * Holds functions from many dlls and types in one list, so Check can look them up directly by full
 * name and signature key without walking the dll and type levels. ResultHelper.ToFlat fills it,
 * and ToStructured regroups it.
 */
namespace Solrozo.NetKernel.DllManager
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// フラットにしたDLLチェック結果
    /// </summary>
    [Serializable]
    internal class FlatResult : IFlatResult
    {
        IBaseFunctionList _BaseFunctionList = new BaseFunctionList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FlatResult()
        {
        }

        /// <summary>
        /// BaseFunction格納
        /// </summary>
        /// <param name="baseFunction">格納対象</param>
        public void Add(IBaseFunction baseFunction)
        {
            _BaseFunctionList.Add(baseFunction);
        }

        /// <summary>
        /// BaseFunctionのリスト
        /// </summary>
        public IBaseFunctionList BaseFunctionList { get { return _BaseFunctionList; } }

        /// <summary>
        /// ダンプ
        /// </summary>
        /// <param name="resultFilePath">出力先ファイルパス</param>
        public void Dump(string resultFilePath)
        {
            StringBuilder sb = new StringBuilder();
            foreach (IBaseFunction baseFunction in this.BaseFunctionList.Values)
            {
                sb.AppendLine(baseFunction.SignatureAsDisplay);
            }
            // WriteAllText replaces any existing file, unlike CompareResult's report, which
            // appends. Lines follow the list's stored order.
            File.WriteAllText(resultFilePath, sb.ToString());
        }
    }
}

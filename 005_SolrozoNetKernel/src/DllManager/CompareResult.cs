/*
 * Collects the per-dll comparison entries built by DllManager.Compare and writes them as a text
 * report. Dump appends three sections to one file in a fixed order: functions still marked
 * deprecated, deprecated functions that were deleted, and the full API diff. Each section reads
 * only the Obsolete, DeleteObsolete and Status flags the entries already carry. Nothing here
 * computes a difference.
 */
namespace Solrozo.NetKernel.DllManager
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// 差分チェック結果
    /// </summary>
    internal class CompareResult : ICompareResult
    {
        /// <summary>
        /// Entries are kept in insertion order. Each report section sorts dlls and types by Name
        /// itself, so callers may add entries in any order.
        /// </summary>
        IList<ICompareDll> _CompareDllList = new List<ICompareDll>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CompareResult()
        {
        }

        /// <summary>
        /// CompareDllのリスト
        /// </summary>
        public IEnumerable<ICompareDll> CompareDllList { get { return _CompareDllList; } }

        /// <summary>
        /// ダンプ
        /// </summary>
        /// <param name="resultFileName">出力先となるファイル名</param>
        /// <param name="showDetails">ダンプ出力時に細かく出力するかどうか</param> 
        public void Dump(string resultFileName, bool showDetails)
        {
            // The sections are written with File.AppendAllText, so text already in the file is
            // kept and calling Dump twice on the same path repeats the whole report. If a later
            // section throws, the earlier sections stay in the file.
            try
            {
                DumpObsolete(resultFileName);
                DumpDeletedObsolete(resultFileName);
                DumpDiff(resultFileName, showDetails);
            }
            catch
            {
                // 呼び出し元へ通知
                throw;
            }
        }

        /// <summary>
        /// 結果に格納する
        /// </summary>
        /// <param name="compareDll">格納対象</param>
        internal void Add(ICompareDll compareDll)
        {
            _CompareDllList.Add(compareDll);
        }

        /// <summary>
        /// 非推奨情報のみの出力
        /// </summary>
        /// <param name="resultFileName">出力先ファイル名</param>
        private void DumpObsolete(string resultFileName)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("======================================================");
            sb.AppendLine("==== Deprecated functions ");
            sb.AppendLine("======================================================");
            // Three filters nest here: a dll is listed only when its own Obsolete flag is set, and
            // a type only when its flag is set. Below that, only obsolete functions that are not
            // Deleted are listed, so deleted ones appear only in the next section.
            foreach (ICompareDll compareDll in CompareDllList.OrderBy(p => p.Name).Where(p => p.Obsolete))
            {
                sb.AppendLine(compareDll.Status.ToFriendlyString() + " " + compareDll.Name);
                foreach (ICompareType compareType in compareDll.CompareTypeList.OrderBy(p => p.Name).Where(p => p.Obsolete))
                {
                    sb.AppendLine("\t" + compareType.Status.ToFriendlyString() + " " + compareType.Name);

                    foreach (ICompareFunction compareFunction in compareType.CompareFunctionList
                        .Where(p => p.Obsolete && p.Status != CompareStatus.Deleted))
                    {
                        // For example, a Modified function with the message "use Foo" gives a
                        // two-tab line "[ ] [use Foo]" followed by its display signature one tab
                        // deeper.
                        sb.AppendLine("\t\t" + compareFunction.Status.ToFriendlyString() + " [" + compareFunction.ObsoleteMessage + "]");

                        sb.AppendLine("\t\t\t" + compareFunction.SignatureAsDisplay);
                    }
                }
            }
            // This blank line separates the section from the next header; the deleted section
            // below adds none, so the diff header follows it directly.
            sb.AppendLine();
            File.AppendAllText(resultFileName, sb.ToString());
        }

        /// <summary>
        /// 削除された非推奨情報のみの出力
        /// </summary>
        /// <param name="resultFileName">出力先ファイル名</param>
        private void DumpDeletedObsolete(string resultFileName)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("======================================================");
            sb.AppendLine("==== Deleted deprecated functions ");
            sb.AppendLine("======================================================");
            // Same three-level layout as the deprecated section, but filtered on the
            // DeleteObsolete flags at the dll, type and function levels.
            foreach (ICompareDll compareDll in CompareDllList.OrderBy(p => p.Name).Where(p => p.DeleteObsolete))
            {
                sb.AppendLine(compareDll.Status.ToFriendlyString() + " " + compareDll.Name);
                foreach (ICompareType compareType in compareDll.CompareTypeList.OrderBy(p => p.Name).Where(p => p.DeleteObsolete))
                {
                    sb.AppendLine("\t" + compareType.Status.ToFriendlyString() + " " + compareType.Name);

                    foreach (ICompareFunction compareFunction in compareType.CompareFunctionList
                        .Where(p => p.DeleteObsolete))
                    {
                        sb.AppendLine("\t\t" + compareFunction.Status.ToFriendlyString() + " [" + compareFunction.ObsoleteMessage + "]");

                        sb.AppendLine("\t\t\t" + compareFunction.SignatureAsDisplay);
                    }
                }
            }
            File.AppendAllText(resultFileName, sb.ToString());
        }

        /// <summary>
        /// 差分情報情報のみの出力
        /// </summary>
        /// <param name="resultFileName">出力先ファイル名</param>
        /// <param name="showDetails">ダンプ出力時に細かく出力するかどうか</param> 
        private void DumpDiff(string resultFileName, bool showDetails)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("======================================================");
            sb.AppendLine("==== Public API Diff ");
            sb.AppendLine("======================================================");

            // dllの差分はファイル名で比較するためソートする
            foreach (ICompareDll compareDll in CompareDllList.OrderBy(p => p.Name))
            {
                sb.AppendLine(compareDll.Status.ToFriendlyString() + " " + compareDll.Name);
                
                // enumの差分はnameで比較するのでソートする
                foreach (ICompareEnum compareEnum in compareDll.CompareEnumList.OrderBy(p => p.Name))
                {
                    sb.AppendLine("\t" + compareEnum.Status.ToFriendlyString() + " " + compareEnum.Name + " [enum]");
                }

                // classの差分はnameで比較するのでソートする
                foreach (ICompareType compareType in compareDll.CompareTypeList.OrderBy(p => p.Name))
                {
                    sb.AppendLine("\t" + compareType.Status.ToFriendlyString() + " " + compareType.Name);

                    // Functions are listed for Modified types, or for every type when showDetails
                    // is true. Otherwise an Added or Deleted type shows only its header line.
                    if (compareType.Status == CompareStatus.Modified || showDetails)
                    {
                        // Functions are printed in stored order, unsorted, unlike dlls, enums and
                        // types.
                        foreach (ICompareFunction compareFunction in compareType.CompareFunctionList)
                        {
                            sb.AppendLine("\t\t" + compareFunction.Status.ToFriendlyString() + " " + compareFunction.SignatureAsDisplay);
                        }
                    }
                }
            }

            File.AppendAllText(resultFileName, sb.ToString());
        }
    }
}

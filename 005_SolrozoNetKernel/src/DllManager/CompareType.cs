/*
 * Comparison result for one type, holding member results appended by the internal Add and deriving
 * two flags from them on each read. CompareDll in turn rolls these flags up across its types.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Solrozo.NetKernel.DllManager
{
    [DebuggerDisplay("{Name}")]
    class CompareType : ICompareType
    {
        private IList<ICompareFunction> _CompareFunctionList = new List<ICompareFunction>();

        public CompareType(IBaseType baseType, CompareStatus status)
        {
            this.Name = baseType.Name;
            this.Status = status;
        }

        public string Name { get; }

        public CompareStatus Status { get; }

        public IEnumerable<ICompareFunction> CompareFunctionList { get { return this._CompareFunctionList; } }

        public bool Obsolete
        {
            get
            {
                // Tests each member's Status for CompareStatus.Obsolete, not its Obsolete flag, so
                // a member carrying ObsoleteAttribute under another status does not count here.
                return CompareFunctionList.Where(p => p.Status == CompareStatus.Obsolete).Count() > 0;
            }
        }

        public bool DeleteObsolete
        {
            get
            {
                // True if any member is both Deleted and obsolete; an empty list gives false.
                return CompareFunctionList.Where(p => p.DeleteObsolete).Count() > 0;
            }
        }

        internal void Add(ICompareFunction compareFunction)
        {
            this._CompareFunctionList.Add(compareFunction);
        }
    }
}

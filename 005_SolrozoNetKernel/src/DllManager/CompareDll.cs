/*
 * Result node for one DLL in a comparison, collecting per-type and per-enum results that the
 * internal Add overloads append in arrival order. Status comes from the caller, while both flags
 * are recomputed on each read from the type results alone, so entries in CompareEnumList never
 * affect them.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Solrozo.NetKernel.DllManager
{
    [DebuggerDisplay("{Name}")]
    class CompareDll : ICompareDll
    {
        private IList<ICompareType> _CompareTypeList = new List<ICompareType>();
        private IList<ICompareEnum> _CompareEnumList = new List<ICompareEnum>();

        public CompareDll(IBaseDll baseDll, CompareStatus status)
        {
            this.Name = baseDll.Name;
            this.Status = status;
        }

        public string Name { get; }

        public CompareStatus Status { get; }

        public IEnumerable<ICompareType> CompareTypeList { get { return this._CompareTypeList; } }
        public IEnumerable<ICompareEnum> CompareEnumList { get { return this._CompareEnumList; } }

        public bool Obsolete
        {
            get
            {
                // True as soon as any type reports Obsolete; with no types it is false.
                return CompareTypeList.Where(p => p.Obsolete).Count() > 0;
            }
        }

        public bool DeleteObsolete
        {
            get
            {
                // Same rollup over DeleteObsolete, so one removed obsolete member anywhere in the
                // DLL sets it.
                return CompareTypeList.Where(p => p.DeleteObsolete).Count() > 0;
            }
        }

        internal void Add(ICompareType compareType)
        {
            this._CompareTypeList.Add(compareType);
        }

        internal void Add(ICompareEnum compareEnum)
        {
            this._CompareEnumList.Add(compareEnum);
        }
    }
}

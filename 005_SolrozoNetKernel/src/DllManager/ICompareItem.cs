/*
 * The result tree of comparing two API sets: each DLL lists its compared types and enums, each
 * type lists its compared functions, and every node carries a CompareStatus. DLLs, types and
 * functions also carry obsolete and delete-obsolete flags.
 */
using System;
using System.Collections.Generic;

namespace Solrozo.NetKernel.DllManager
{
    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, so inserting a member shifts the
    /// values of the members after it.
    /// </summary>
    public enum CompareStatus : long
    {
        Added,
        Deleted,
        Modified,
        Obsolete
    }

    public interface ICompareDll
    {
        string Name { get; }

        CompareStatus Status { get; }

        IEnumerable<ICompareType> CompareTypeList { get; }

        IEnumerable<ICompareEnum> CompareEnumList { get; }

        bool Obsolete { get; }

        bool DeleteObsolete { get; }

    }

    public interface ICompareType
    {
        string Name { get; }

        CompareStatus Status { get; }

        IEnumerable<ICompareFunction>CompareFunctionList { get; }

        bool Obsolete { get; }

        bool DeleteObsolete { get; }
    }

    public interface ICompareEnum
    {
        string Name { get; }

        CompareStatus Status { get; }
    }

    public interface ICompareFunction
    {
        string SignatureAsDisplay { get; }

        CompareStatus Status { get; }

        bool Obsolete { get; }

        string ObsoleteMessage { get; }

        bool DeleteObsolete { get; }
    }
}

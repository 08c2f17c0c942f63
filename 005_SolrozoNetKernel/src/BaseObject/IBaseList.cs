/*
 * COM-visible and generic read contracts for lists. IBaseEnumerable is the automation interface,
 * with fixed dispatch ids. IBaseList declares Add and re-declares the inherited members with new
 * ids. IBaseList<T> is the typed contract, adding data binding, Remove and Clear.
 */
using Solrozo.NetKernel.BaseObject;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Solrozo.NetKernel.BaseObject
{
    [Guid("29ADA24F-ADAD-4991-AC51-F6C44EE33E19"), ComVisible(true)]
    public interface IBaseEnumerable
    {    
        /// <summary>
        /// Dispatch id -4 is the standard DISPID_NEWENUM, which lets COM scripting clients loop
        /// over the result with For Each.
        /// </summary>
        [DispId(-4)]
        IEnumerable Items();

        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// The array is marshaled to COM as a SAFEARRAY.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.SafeArray)]
        object[] GetObjects();

        [DispId(3)]
        object ElementAt(int Index);
    }

    [Guid("CD4B2BFD-47A3-4A98-A26D-A9AE7FC8D2F9"), ComVisible(true)]
    public interface IBaseList: IBaseEnumerable
    {
        [DispId(1)]
        void Add(object Item);

        /// <summary>
        /// Re-declared with new so that calls through IBaseList use dispatch ids 10 to 13 instead
        /// of the inherited ones.
        /// </summary>
        [DispId(10)]
        new IEnumerable Items();

        [DispId(11)]
        new int Count { get; }

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.SafeArray)]
        new object[] GetObjects();

        [DispId(13)]
        new object ElementAt(int Index);
    }

    public interface IBaseList<T> : IEnumerable<T>
    {
        IEnumerable Items();

        T ElementAt(int Index);

        int Count { get; }

        BindingList<T> BindingList { get; }

        IEnumerable<T> Values { get; }

        IBaseEnumerable GetValues();

        bool Remove(T Item);

        void Clear();
    }
}

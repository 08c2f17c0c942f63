/*
 * Typed, COM-visible list of weld passes that adds sorting, copying from an existing pass and
 * reordering to the base list. DispId -4 is the standard COM enumerator id, which lets clients use
 * For Each.
 */
using System.Runtime.InteropServices;

using Solrozo.NetKernel.BaseObject;
using System.Collections.Generic;
using System.Collections;

namespace Zalvarix.WeldJointEditor {
    [Guid("22478EB3-1F1B-4D90-8A49-6E40C0956A2E")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWeldPassList: IBaseList<IWeldPass>, IEnumerable<IWeldPass> {
        [DispId(-4)]
        new IEnumerable Items();
        [DispId(101)] new IWeldPass ElementAt(int Index);
        [DispId(102)] new int Count { get; }
        [DispId(108)] new IBaseEnumerable GetValues();

        [DispId(201)] new IWeldPass Add();
        [DispId(204)] void Sort();
        [DispId(203)] IWeldPass     AddFrom(IWeldPass weldPassFrom);


        [DispId(220)] void Reorder();

    }
}

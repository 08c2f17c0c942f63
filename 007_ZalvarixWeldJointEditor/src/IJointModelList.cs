/*
 * Gives the shared base list a joint-model type and exposes it to COM. Each member uses new to
 * hide the base list member of the same name, so it can carry its own DispId. DispId -4 is the
 * standard COM enumerator id, which lets late-bound clients iterate with For Each.
 */
using System.Runtime.InteropServices;

using Solrozo.NetKernel.BaseObject;
using System.Collections.Generic;
using System.Collections;

namespace Zalvarix.WeldJointEditor {
    [Guid("C66D6352-B33A-438A-BDF7-83E994F545BF")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IJointModelList : IBaseList<IJointModel>, IEnumerable<IJointModel> {
        [DispId(-4)]
        new IEnumerable             Items();
        [DispId(101)] new IJointModel ElementAt(int Index);
        [DispId(102)] new int Count { get; }
        [DispId(108)] new IBaseEnumerable GetValues();
        
        [DispId(201)] new IJointModel Add();
        /// <summary>
        /// Looks up a joint model by its Key string, which is marshalled as a COM BSTR.
        /// </summary>
        [DispId(203)] new bool      TryGetValue([MarshalAs(UnmanagedType.BStr)] string Key, out IJointModel JointModel);
    }
}

/*
 * V-groove section geometry with paired values, E1/E2, T1/T2 and Alpha1/Alpha2, plus a Gap.
 * IVGrooveInternalGeometry reuses these same DispIds for its one-sided subset.
 */
using System.Runtime.InteropServices;


namespace Zalvarix.WeldJointEditor {
    [Guid("8155C3FF-228E-41D9-A5A2-341FE127D97C")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IVGrooveGeometry: ISectionGeometry {
        [DispId(100)] double E1 { get; set; }
        [DispId(101)] double E2 { get; set; }
        [DispId(102)] double T1 { get; set; }
        [DispId(103)] double T2 { get; set; }
        [DispId(104)] double Alpha1 { get; set; }
        [DispId(105)] double Alpha2 { get; set; }
        [DispId(106)] double Gap { get; set; }
    }
}

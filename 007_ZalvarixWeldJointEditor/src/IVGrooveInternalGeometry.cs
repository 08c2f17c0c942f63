/*
 * Internal V-groove section geometry that keeps only T1 and Alpha1 of the paired V-groove values.
 * Its DispIds match IVGrooveGeometry, so 103 and 105 are skipped.
 */
using System.Runtime.InteropServices;


namespace Zalvarix.WeldJointEditor {
    [Guid("BEAE6792-075F-498A-B1AA-18BC8A76C610")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IVGrooveInternalGeometry: ISectionGeometry {
        [DispId(100)] double E1 { get; set; }
        [DispId(101)] double E2 { get; set; }
        [DispId(102)] double T1 { get; set; }
        [DispId(104)] double Alpha1 { get; set; }
        [DispId(106)] double Gap { get; set; }
    }
}

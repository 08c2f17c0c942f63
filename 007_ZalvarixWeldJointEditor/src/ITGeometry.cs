/*
 * T-joint section geometry that exposes E1, E2 and Beta to COM; Beta is a different member from
 * the internal BetaAngle.
 */
using System.Runtime.InteropServices;


namespace Zalvarix.WeldJointEditor {
    [Guid("CC7DA5A0-8658-4548-88A9-AA33F8FDE74A")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITGeometry: ISectionGeometry {
        [DispId(100)] double E1 { get; set; }
        [DispId(101)] double E2 { get; set; }
        [DispId(102)] double Beta { get; set; }
    }
}

/*
 * Lap-joint section geometry that adds the two values E1 and E2, exposed to COM by DispId.
 */
using System.Runtime.InteropServices;


namespace Zalvarix.WeldJointEditor {
    [Guid("410D096A-5615-4001-A26B-F3DA5A3B0E95")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILapGeometry: ISectionGeometry {
        [DispId(100)] double E1 { get; set; }
        [DispId(101)] double E2 { get; set; }
    }
}

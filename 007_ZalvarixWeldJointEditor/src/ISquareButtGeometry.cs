/*
 * Square-butt section geometry that exposes the two values E1 and E2 and a Gap to COM, by fixed
 * DispIds.
 */
using System.Runtime.InteropServices;



namespace Zalvarix.WeldJointEditor {
    [Guid("3B1B5FFF-E054-4C35-B957-E3632BE0DAB8")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISquareButtGeometry: ISectionGeometry {

        [DispId(100)] double E1 { get; set; }
        [DispId(101)] double E2 { get; set; }
        [DispId(106)] double Gap { get; set; }
    }
}

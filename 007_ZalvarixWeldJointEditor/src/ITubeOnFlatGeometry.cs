/*
 * Tube-on-flat section geometry that exposes E1, E2 and R1 to COM; R1 takes DispId 109, so the ids
 * are not sequential.
 */
using System.Runtime.InteropServices;


namespace Zalvarix.WeldJointEditor {
    [Guid("F8D29E2F-1DC9-4116-8095-DB51C0C132A6")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]

    public interface ITubeOnFlatGeometry: ISectionGeometry{
        [DispId(100)]  double E1{get; set; } 
        [DispId(101)]  double E2{get; set; }
        [DispId(109)]  double R1{get; set; } 
    }  
}

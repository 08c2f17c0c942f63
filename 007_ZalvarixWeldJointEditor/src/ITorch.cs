/*
 * Describes a welding torch by its numeric Id, its name, its body and head diameters and heights,
 * and a default part distance, and raises property-change notifications. Valid is hidden from COM
 * and is available only to .NET callers.
 */
using System.Runtime.InteropServices;

using Solrozo.NetKernel.BaseObject;
using System.ComponentModel;

namespace Zalvarix.WeldJointEditor {
    [Guid("20B3241D-48D3-49C6-B1B3-26F0B2C72BBA")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITorch: INotifyPropertyChanged {
        [DispId(10)]  
        long   Id { get; set; }
        [DispId(11)]  
        string Name { get; set; }
        [DispId(12)]
        double Diameter { get; set; }
        [DispId(13)]
        double Height { get; set; }
        [DispId(14)]
        double HeadDiameter { get; set; }
        [DispId(15)]
        double HeadHeight { get; set; }
        [DispId(16)]
        double DefaultDistancePart { get; set; }

        [ComVisible(false)] bool Valid { get; }
    }
}

/*
 * Describes one weld joint as a dual COM interface, so clients reach its members through the
 * vtable or by DispId through IDispatch. It raises property-change notifications. The section type
 * and the weld pass list can only be read, but the section geometry can be replaced. The DispIds
 * and the Guid are what COM clients bind to, so changing them breaks those clients.
 */
using System;
using System.Runtime.InteropServices;

using Solrozo.NetKernel.BaseObject;
using System.ComponentModel;

namespace Zalvarix.WeldJointEditor {
    [Guid("E235CF26-20C2-4EE1-94AA-C689336C9E1C")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IJointModel: INotifyPropertyChanged {
        [DispId(10)]  string                    Name { get; set;}
        [DispId(11)]  double                    Apothem { get; set;}
        [DispId(20)]  double                    BathAngle { get; set; }
        [DispId(30)]  string                    Key { get; set; }
		[DispId(40)]  JointSectionType          JointSectionType { get; }

        [DispId(80)]  JointReferenceType        JointReferenceType { get; set; }
        [DispId(50)]  IWeldPassList             WeldPassList { get; }
        [DispId(60)]  ISectionGeometry          SectionGeometry { get; set; }

        [DispId(70)]  bool                      Valid { get; }
    }
}

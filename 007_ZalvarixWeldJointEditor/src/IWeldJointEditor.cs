/*
 * COM entry point to the weld joint editor. It loads and saves a joint model, shows it in a dialog
 * whose outcome ShowDialog returns as a bool, manages the torch list and writes an Enhanced
 * Metafile. File names are marshalled as COM BSTRs.
 */
using System.Runtime.InteropServices;


namespace Zalvarix.WeldJointEditor {

    [Guid("E91777ED-1E72-4FEC-92DC-881C89E8484B")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWeldJointEditor {
        [DispId(10)]
        bool        ShowDialog();

        [DispId(11)]
        void        Load([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(12)]
        IJointModel JointModel{get; set;}

        [DispId(13)]
        ITorchList      TorchList {get; }

        /// <summary>
        /// The parameter order differs from the order of ITorch's members: HeadDiameter comes
        /// before Height.
        /// </summary>
        [DispId(14)]
        void        AddTorch(long Id, string Name, double Diameter, double HeadDiameter, double Height, double HeadHeight, double DefaultDistancePart);

        [DispId(20)]
        void        Save([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(21)]
        void        GenerateEmf([MarshalAs(UnmanagedType.BStr)] string FileName);
    }
}

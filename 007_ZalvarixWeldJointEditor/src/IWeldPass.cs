/*
 * Describes one weld pass as a dual COM interface whose properties also carry Solrozo GridEditor
 * attributes. The DispIds follow neither the declaration order nor numeric order: AdvancedAngle is
 * 23 and sits between 17 and 18. COM clients bind by these numbers, so a new member needs an
 * unused id, and existing ids must not be renumbered. RotationAngle is hidden from COM.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using Solrozo.BaseUI.Component;

namespace Zalvarix.WeldJointEditor {
    
    [Guid("717E1749-707F-46D6-87A3-9F4D71D6CB6E")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWeldPass : INotifyPropertyChanged {
        /// <summary>
        /// Rank uses the rank-box editor kind with the caption Nu. and no category string.
        /// </summary>
        [DispId(10)] 
        [GridEditor(null, Solrozo.BaseUI.Component.EditorFieldType.RankBox, "Zalvarix.WeldJointEditor", "1", "Nu.", true, false)]
        long Rank { get; set; }

        [DispId(11)] 
        [GridEditor()] double Y { get; set; }
        [DispId(12)] 
        [GridEditor()] double Z { get; set; }
        /// <summary>
        /// Distances use the LENGTH category string, angles use ANGLE_DEG and the area uses
        /// SHORT_SURFACE; each caption is the fifth argument.
        /// </summary>
        [DispId(13)] 
        [GridEditor("LENGTH", Solrozo.BaseUI.Component.EditorFieldType.Textbox, "Zalvarix.WeldJointEditor", "2", "Dist/face droite", true, true)]
        double DistanceToRightFace { get; set; }
        [DispId(14)] 
        [GridEditor("LENGTH", Solrozo.BaseUI.Component.EditorFieldType.Textbox, "Zalvarix.WeldJointEditor", "3", "Dist/face gauche", true, true)]
        double DistanceToLeftFace { get; set; }
        [DispId(15)] 
        [GridEditor("LENGTH", Solrozo.BaseUI.Component.EditorFieldType.Textbox, "Zalvarix.WeldJointEditor", "4", "Dist. debut", true, true)]
        double StartDistance { get; set; }
        [DispId(16)] 
        [GridEditor("LENGTH", Solrozo.BaseUI.Component.EditorFieldType.Textbox, "Zalvarix.WeldJointEditor", "5", "Dist. fin", true, true)]
        double EndDistance { get; set; }
        /// <summary>
        /// Direction uses the LongLookUp editor kind, which fits DirectionStatus having long as its
        /// underlying type.
        /// </summary>
        [DispId(17)] 
        [GridEditor(null, Solrozo.BaseUI.Component.EditorFieldType.LongLookUp, "Zalvarix.WeldJointEditor", "6", "Direction", true, true)]
        DirectionStatus Direction { get; set; }
        [DispId(23)] 
        [GridEditor("ANGLE_DEG", Solrozo.BaseUI.Component.EditorFieldType.Textbox, "Zalvarix.WeldJointEditor", "48", "Angle d'avance", true, true)]        
        double AdvancedAngle { get; set; }
        [DispId(18)] 
        [GridEditor("ANGLE_DEG", Solrozo.BaseUI.Component.EditorFieldType.Textbox, "Zalvarix.WeldJointEditor", "7", "Angle face gauche", true, true)]
        double TiltToLeftFace { get; set; }
        [DispId(22)] 
        [GridEditor()] double TiltAngle { get; set; }
        [DispId(19)] 
        [GridEditor("LENGTH", Solrozo.BaseUI.Component.EditorFieldType.Textbox, "Zalvarix.WeldJointEditor", "8", "Dist. piece", true, true)]
        double DistancePart { get; set; }
        [DispId(20)] 
        [GridEditor("SHORT_SURFACE", Solrozo.BaseUI.Component.EditorFieldType.Textbox, "Zalvarix.WeldJointEditor", "9", "Section", true, true)]
        double AreaSection { get; set; }
        /// <summary>
        /// TorchId is a long, the same type as ITorch.Id and the key of ITorchList.TryGetValue.
        /// </summary>
        [DispId(21)] 
        [GridEditor(null, Solrozo.BaseUI.Component.EditorFieldType.LongLookUp, "Zalvarix.WeldJointEditor", "10", "Buse", true, true)]
        long TorchId { get; set; }

        [ComVisible(false)] 
        [GridEditor()]
        double RotationAngle { get; set; } // utilisation interne
    }
}

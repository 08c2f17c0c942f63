/*
 * Names the customisation variants and defines a COM-visible, read-only set of 29 integer colors
 * that UI code reads for module backgrounds, caption gradients, lines, buttons, help areas and
 * text.
 */
using System.Runtime.InteropServices;

namespace Solrozo.BaseUI.EOMCustomisation
{
    /// <summary>
    /// Explicit values pin each variant to a fixed number regardless of declaration order. Unknown
    /// sits at -1, below the named variants 0 to 5, and the enum is backed by long.
    /// </summary>
    public enum EomType : long
    {
        Unknown = -1,
        Solrozo = 0,
        Factory = 1,
        BrivaLix = 2,
        Telnevel = 3,
        ZalvarixPelvavel = 4,
        SolrozoCamPelvavel = 5
    };

    /// <summary>
    /// COM clients bind to the Guid and to each DispId number, so changing either, or reusing a
    /// number, breaks callers built against the old values.
    /// </summary>
    [ComVisible(true)]
    [Guid("8E1C0D63-3DB9-43AA-A239-A3A991FADC65")]
    public interface IEOMCustomisation
    {
        /// <summary>
        /// Each color is returned as a plain int so it crosses the COM boundary as an integer. How
        /// the channels are packed into that int is left to the implementation.
        /// </summary>
        [DispId(1)]
        int ModuleDefaultBackColor { get; }
        [DispId(2)]
        int ModuleEditorDefaultBackColor { get; }
        [DispId(3)]
        int ModuleCLRNormalCaptionLightColor { get; }
        [DispId(4)]
        int ModuleCLRNormalCaptionDarkColor { get; }
        [DispId(5)]
        int ModuleCLRActiveCaptionLightColor { get; }
        [DispId(6)]
        int ModuleCLRActiveCaptionDarkColor { get; }
        [DispId(7)]
        int ModuleCLRTrackingCaptionLightColor { get; }
        [DispId(8)]
        int ModuleCLRTrackingCaptionDarkColor { get; }
        [DispId(9)]
        int ModuleCLRNormalCaptionTextColor { get; }
        [DispId(10)]
        int ModuleCLRActiveCaptionTextColor { get; }
        [DispId(11)]
        int ModuleXPColor3DFaceColor { get; }
        [DispId(12)]
        int ModuleCLRLineStandardValueColor { get; }
        [DispId(13)]
        int ModuleCLRLineArrowStandardValueColor { get; }
        [DispId(14)]
        int ModuleCLRLineLightStandardValueColor { get; }
        [DispId(15)]
        int ModuleCLRLineDarkStandardValueColor { get; }
        [DispId(16)]
        int ModuleHighLightTextColor { get; }
        [DispId(17)]
        int ModuleHighLightColor { get; }
        [DispId(18)]
        int ModuleCLRVerbFaceColor { get; }
        [DispId(19)]
        int ModuleCLRFaceColor { get; }
        [DispId(20)]
        int ModuleHelpBackStandardValueColor { get; }
        [DispId(21)]
        int ModuleCLRTrackingBackgroundVerbDarkColor { get; }
        [DispId(22)]
        int ModuleCLRTrackingBackgroundVerbLightColor { get; }
        [DispId(23)]
        int ModuleCLRFrameBorderStandardValue { get; }
        [DispId(24)]
        int ModuleCLRHeaderFaceStandardValue { get; }
        [DispId(25)]
        int ModuleCLRButtonNormalColor { get; }
        [DispId(26)]
        int ModuleCLRButtonSelectedColor { get; }
        [DispId(27)]
        int ModuleCLRButtonHighLightedStandardValueColor { get; }
        [DispId(28)]
        int ModuleWindowTextColor { get; }
        [DispId(29)]
        int ModuleGrayTextColor { get; }
    }
}

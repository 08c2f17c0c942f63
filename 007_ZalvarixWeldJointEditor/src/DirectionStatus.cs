/*
 * Exposes to COM a 64-bit enumeration of weld pass direction, Direct or Indirect.
 */
namespace Zalvarix.WeldJointEditor {
    using System.Runtime.InteropServices;

    //
    // Direction
    //
    [Guid("702EDFE8-7CFE-46D5-A4AA-3F570C660EF8")]
    [ComVisible(true)]
    public enum DirectionStatus : long {
        Direct = 1,
        Indirect = 2,
    };
}

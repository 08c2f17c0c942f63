using System.Runtime.InteropServices;
//interface declaration file for Product structure.
namespace Zalvarix.TubeImportData
{
    #region Enumerations

    /// <summary>
    /// Defines the part system unit.
    /// </summary>
    [ComVisible(false)]
    public enum SystemUnit
    {
        /// <summary>
        /// The metric system in use (mm)
        /// </summary>
        METRIC,

        /// <summary>
        /// The imperial system in use (ft, inch, fractions)
        /// </summary>
        IMPERIAL,

        /// <summary>
        /// The full imperial system in use (ft, inch)
        /// </summary>
        FULL_IMPERIAL
    }
    #endregion
}

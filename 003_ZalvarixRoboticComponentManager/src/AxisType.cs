/* ***********************************************
 * Autoger[r (V1.0.18)
 * La modification de ce fichier peut entrainer une erreur!
 * *********************************************** */

namespace Zalvarix.RoboticComponentManager
{
	#region Using directives
	#endregion

	/// <summary>
	/// Déclaration de l'énumération AxisType
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("0DF9B16B-2F1B-4540-9AA0-1389CC793EFD")]
	public enum AxisType : long
	{
		/// <summary>
		/// Translation
		/// </summary>
		Translation=1,
		/// <summary>
		/// Rotation
		/// </summary>
		Rotation=2,
		/// <summary>
		/// Mixed
		/// </summary>
		Mixed=3,
		/// <summary>
		/// Unknown
		/// </summary>
		Unknown=-1,
	}
}

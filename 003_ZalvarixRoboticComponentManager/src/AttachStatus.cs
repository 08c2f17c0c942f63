/* ***********************************************
 * Autoger[r (V1.0.18)
 * La modification de ce fichier peut entrainer une erreur!
 * *********************************************** */

namespace Zalvarix.RoboticComponentManager
{
	#region Using directives
	#endregion

	/// <summary>
	/// Déclaration de l'énumération AttachStatus
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("ACFBCD8E-0016-4B46-A11A-5E1F10DCB6E4")]
	public enum AttachStatus : long
	{
		/// <summary>
		/// Floor
		/// </summary>
		Floor=1,
		/// <summary>
		/// Wall
		/// </summary>
		Wall=2,
		/// <summary>
		/// Ceil
		/// </summary>
		Ceil=3,
		Ceiling=Ceil,
		/// <summary>
		/// Indifferent
		/// </summary>
		Indifferent=9,
		/// <summary>
		/// Unknown
		/// </summary>
		Unknown=-1,
	}
}

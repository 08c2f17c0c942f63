using System.Runtime.InteropServices;

namespace Zalvarix.TubeBendTable
{
	/// <summary>
	/// Represents a bending material entry with its key and name.
	/// </summary>
	[ComVisible(true)]
	[Guid("E57273E3-2710-4BAC-ADA7-691D3464FF44")]
	public interface IMaterial
	{
		/// <summary>
		/// Gets the unique key of the material.
		/// </summary>
		[ComVisible(false)]
		string Key { get; }
		
		/// <summary>
		/// Gets the display name of the material.
		/// </summary>
		[ComVisible(false)]
		string Name { get; }
	}
}

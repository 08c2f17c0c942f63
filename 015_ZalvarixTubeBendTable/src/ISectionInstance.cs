using System.Runtime.InteropServices;

namespace Zalvarix.TubeBendTable
{
	/// <summary>
	/// Represents a specific instance of a tube profile (e.g., a round tube with 3mm wall thickness), containing the common name and bend thicknesses.
	/// </summary>
	[ComVisible(true)]
	[Guid("7A28AE19-FD04-4D99-96F7-F13FA5B3F680")]
	public interface ISectionInstance
	{
		/// <summary>
		/// Gets the section type this instance belongs to.
		/// </summary>
		[ComVisible(false)]
		ISectionType Section { get; }
		
		/// <summary>
		/// Gets the instance name.
		/// </summary>
		[ComVisible(false)]
		string Name { get; }
		
		/// <summary>
		/// Gets the bend thickness of the short side, this may be same as long side for most sections types.
		/// </summary>
		[ComVisible(false)]
		double ShortSideBendThickness { get; }

		/// <summary>
		/// Gets the bend thickness of the long side, this may be same as short side for most sections types.
		/// </summary>
		[ComVisible(false)]
		double LongSideBendThickness { get; }
	}
}

using System.Runtime.InteropServices;

namespace Zalvarix.TubeBendTable
{
	/// <summary>
	/// Represents a profile type with a unique key and display name.
	/// </summary>
	[ComVisible(true)]
	[Guid("15CA8D19-8F42-4E0B-9916-477D39378A96")]
	public interface ISectionType
	{
		/// <summary>
		/// Gets the unique identifier for the section type.
		/// </summary>
		[ComVisible(false)]
		string SectionKey { get; }
		
		/// <summary>
		/// Gets the display name of the section type.
		/// </summary>
		[ComVisible(false)]
		string Name { get; }
	}
}

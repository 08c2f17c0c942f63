using Solrozo.NetKernel.DllManager;

namespace Solrozo.BaseUI.DescriptionEditor
{
	/// <summary>
	/// Determines the field type.
	/// </summary>
	[API]
	public enum FieldDescriptionType : long
	{
		/// <summary>
		/// Set the field will be represented by a textbox.
		/// </summary>
		String = 0,
		/// <summary>
		/// Set the field will be represented by a textbox.
		/// </summary>
		Double,
		/// <summary>
		/// Set the field will be represented by a textbox.
		/// </summary>
		Int,
		/// <summary>
		/// Set the field will be represented by a checkbox.
		/// </summary>
		Boolean,
		/// <summary>
		/// Set the field will be represented by a date selector.
		/// </summary>
		Date,
		/// <summary>
		/// Set the field will be represented by a editor or a lookup.
		/// </summary>
		Link,
		/// <summary>
		/// Set the field will be represented by a lookup selector.
		/// </summary>
		Lookup,
		/// <summary>
		/// Set the field will be represented by a list.
		/// </summary>
		Enum,
		/// <summary>
		/// Set the field will be represented by an image.
		/// </summary>
		Image,
		/// <summary>
		/// Set the field will be represented by a hexa description.
		/// </summary>
		Binary,
		/// <summary>
		/// Set the field will be represented by a file to save.
		/// </summary>
		AttachedFile
	}
}

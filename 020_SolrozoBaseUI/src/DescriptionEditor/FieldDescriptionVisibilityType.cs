using Solrozo.NetKernel.DllManager;

namespace Solrozo.BaseUI.DescriptionEditor
{
	[API]
	public enum FieldDescriptionVisibilityType : long
	{
		/// <summary>
		/// Cannot be visible
		/// </summary>
		Invisible = 0,
		/// <summary>
		/// Visible on all the workspace
		/// </summary>
		AllSection,
		/// <summary>
		/// Viisble only on the current workspace section
		/// </summary>
		OnlyCurrentSection
	}
}

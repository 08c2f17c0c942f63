using Solrozo.NetKernel.DllManager;

namespace Solrozo.BaseUI.DescriptionEditor
{
	[API]
	public enum FieldDescriptionEditableType : long
	{
		/// <summary>
		/// Cannot be edited
		/// </summary>
		NoEditable = 0,
		/// <summary>
		/// Edisable on all the workspace
		/// </summary>
		AllSection,
		/// <summary>
		/// Editable only on the current workspace section
		/// </summary>
		OnlyCurrentSection,
		/// <summary>
		/// Editable only if it is a new element (workspace section creation)
		/// </summary>
		OnlyComplete,
        /// <summary>
        /// Editable only if it is element is not created (workspace section modification)
        /// </summary>
        OnlyNoComplete
	}
}

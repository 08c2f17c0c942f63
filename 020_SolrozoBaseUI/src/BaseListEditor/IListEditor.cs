using Solrozo.BaseUI.Component;
using System.Windows.Forms;

namespace Solrozo.BaseUI.BaseListEditor
{
	public interface IListEditor
	{
		/// <summary>
		/// Initialize.
		/// </summary>
		/// <param name="Caption">List editor title.</param>
		void Init(string Caption);
		/// <summary>
		/// Displays the dialog box.
		/// </summary>
		/// <returns>DialogResult.OK if user pressed ok button.</returns>
		bool ShowDialog();

		/// <summary>
		/// Gets the grid.
		/// </summary>
		GridListEditor Grid { get; }
	}
}

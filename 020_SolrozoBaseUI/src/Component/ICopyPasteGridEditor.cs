using DevExpress.XtraGrid.Columns;
using Solrozo.NetKernel.UnitConverters;

namespace Solrozo.BaseUI.Component
{
	/// <summary>
	/// Defines extra functionalities which provide to a GridControlEx Copy/Past.
	/// </summary>
	public interface ICopyPasteGridEditor
	{
		/// <summary>
		/// Verify if the column hold the addition of csv values
		/// </summary>
		/// <param name="Column">Column to verify</param>
		/// <returns>True if column is valid false otherwise</returns>
		bool IsValidColumn(GridColumn Column);
		/// <summary>
		/// Retrieve the unit system converter from the column
		/// </summary>
		/// <param name="Column">Columnt to convert</param>
		/// <returns>The unit system converter</returns>
		IUnitSystemConverter GetColumnUnitSystemConverter(GridColumn Column);
	}
}

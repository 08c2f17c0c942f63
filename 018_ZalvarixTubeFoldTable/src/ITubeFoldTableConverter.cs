/*
 * Contract for reading and writing a table value in a chosen bend factor method, converting
 * between that method and the form stored in the table.
 */
using Zalvarix.BendFactorAlgorithm;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeFoldTable
{
	[ComVisible(true), Guid("87D11867-D09E-4048-A171-0A22B6F65D2E")]
    public interface ITubeFoldTableConverter
	{
		[ComVisible(false)]
		double GetValue(ITubeFoldMaterialTable TubeFoldMaterialTable, BendFactorMethod FactorValueType, double Angle, double Radius);

		[ComVisible(false)]
		void SetValue(ITubeFoldMaterialTable TubeFoldMaterialTable, BendFactorMethod FactorValueType, double Angle, double Radius, double FactorValue);
	}
}

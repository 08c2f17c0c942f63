/*
 * Translates between a caller's chosen bend factor method and the form the tables store: GetValue
 * converts a stored or interpolated value out with FromKAnsi, and SetValue converts in with
 * ToKAnsi before storing. Both pass the angle, radius and material thickness.
 */
using Zalvarix.BendFactorAlgorithm;
using System;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeFoldTable
{
	[ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("FF46C4D1-90C9-45A9-8B88-1F628B00E13D")]
    public class TubeFoldTableConverter : ITubeFoldTableConverter
	{
		private BendFactorMethod _FactorValueType;

		private ITubeFoldMaterialTable _TubeFoldMaterialTable;

		public TubeFoldTableConverter()
		{
		}

		public double GetValue(ITubeFoldMaterialTable tubeFoldMaterialTable, BendFactorMethod factorValueType, double angle, double radius)
		{
			// These fields are overwritten on every call and hold only the latest table and
			// method.
			_TubeFoldMaterialTable = tubeFoldMaterialTable;
			_FactorValueType = factorValueType;

			// May be interpolated when the pair is not stored.
			double result = tubeFoldMaterialTable.GetFactorValue(angle, radius);
			result = BendFactorConverter.FromKAnsi(angle, radius, result, _TubeFoldMaterialTable.Material.Thickness, _FactorValueType);
			return result;
		}

		public void SetValue(ITubeFoldMaterialTable tubeFoldMaterialTable, BendFactorMethod factorValueType, double angle, double radius, double factorValue)
		{
			_TubeFoldMaterialTable = tubeFoldMaterialTable;
			_FactorValueType = factorValueType;

			var value = BendFactorConverter.ToKAnsi(angle, radius, factorValue, _TubeFoldMaterialTable.Material.Thickness, _FactorValueType);
			tubeFoldMaterialTable.SetFactorValue(angle, radius, value);
		}
	}
}

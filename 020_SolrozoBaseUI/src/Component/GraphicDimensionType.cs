/*
 * Lists graphic dimension kinds as long values, with Line and Page numbered 1 and 2.
 */
namespace Solrozo.BaseUI.Component
{
	public enum GraphicDimensionType : long
	{
		ComboBox = 0,
		Line,
		Page,
		/// <summary>
		/// None is set to 10, so 3 to 9 have no name.
		/// </summary>
		None = 10
	};
}

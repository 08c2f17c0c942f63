/*
 * Editor field kinds stored as long, numbered 0 (Textbox) through 15 (Memo) in declaration order.
 */
namespace Solrozo.BaseUI.Component
{
	public enum EditorFieldType : long
	{
		Textbox = 0,
		CheckBox,
		DateSelector,
		LookUp,
		LongLookUp,
		ColorSelector,
		LookUpEx,
		LongLookUpEx,
		Image,
		SelectBox,
		RankBox,
		DateTimeSelector,
		FileSelector,
		Password,
		Label,
		Memo,
	}
}

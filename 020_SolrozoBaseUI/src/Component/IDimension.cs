/*
 * Read-only dimension contract: caption, sub-caption and an all-values flag.
 */
namespace Solrozo.BaseUI.Component
{
	public interface IDimension
	{
		string Caption { get; }
		string SubCaption { get; }
		bool AllValues { get; }
	}
}

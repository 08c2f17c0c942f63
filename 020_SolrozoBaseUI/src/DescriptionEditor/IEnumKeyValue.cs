/*
 * A long key paired with a string value, raising property-change notifications.
 */
using System.ComponentModel;

namespace Solrozo.BaseUI.DescriptionEditor
{
	public interface IEnumKeyValue: INotifyPropertyChanged
	{
		long Key {get; set;}
		string Value {get; set;}
	}
}

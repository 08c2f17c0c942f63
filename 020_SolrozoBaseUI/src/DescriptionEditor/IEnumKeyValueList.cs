/*
 * Collection of key/value enum entries over IBaseList, adding index access, a count, TryGetValue
 * lookup by key, and an Add that returns an entry.
 */
using Solrozo.NetKernel.BaseObject;
using System.Collections.Generic;

namespace Solrozo.BaseUI.DescriptionEditor
{
	public interface IEnumKeyValueList: IBaseList<IEnumKeyValue>
	{
		System.Collections.IEnumerable Items();

		IEnumKeyValue ElementAt(int Index);
		int Count { get; }
		IBaseEnumerable GetValues();
		bool TryGetValue(long Key, out string Value);
		IEnumKeyValue Add(long Key, string Value);
	}
}

using Solrozo.NetKernel.UnitConverters;
using System.Collections.Generic;

namespace Solrozo.BaseUI.DescriptionEditor
{
	public interface IFieldDescriptionEditor
	{
		IEnumerable<IFieldDescription> FieldDescriptionList { get; }
		IEnumerable<IFieldDescription> FieldDescriptionDeleteList { get; }
		string DefaultDisplayKey { get; }


		/// <summary>
		/// Verify if iField description list is valid.
		/// </summary>
		/// <returns>Return true if valid otherwise false</returns>
		bool IsValid();
		/// <summary>
		/// Init with the Field descrition list.
		/// </summary>
		/// <param name="UnitSystem">Unit system to use by Editor.</param>
		/// <param name="LinkList">Key is Link key, value is &lt;DescriptionLinkKey, DescriptionLinkValueKey&gt;.</param>
		/// <param name="UnitConverterList">Key is unit converter key, value is unit converter display value.</param>
		/// <param name="FieldDescriptionList">The list of fields.</param>
		/// <param name="DefaultDisplayKey">The default key.</param>
		/// <param name="WithDefaultDisplay">If true show default display.</param>
		void Init(IUnitSystem UnitSystem
		, IEnumerable<KeyValuePair<string, KeyValuePair<string, string>>> LinkList
		, IEnumerable<KeyValuePair<string, string>> UnitConverterList
		, IEnumerable<IFieldDescription> FieldDescriptionList
		, string DefaultDisplayKey
		, bool WithDefaultDisplay);
	}
}

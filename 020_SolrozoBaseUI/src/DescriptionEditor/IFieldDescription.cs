/*
 * Describes one data field: its identity and type, editability and visibility rules, unit
 * converter and link keys, mandatory flag, and untyped min, max and default values. Members carry
 * GET, ALL or XXX attributes, and Valid, ToCreate and EnumKeyValueList are get-only.
 */
using Solrozo.NetKernel.DllManager;

namespace Solrozo.BaseUI.DescriptionEditor
{
	public interface IFieldDescription
	{
		[GET]
		bool Valid { get; }

		[ALL]
		string Name { get; set; }
		[ALL]
		string Key { get; set; }
		[ALL]
		FieldDescriptionType FieldDescriptionType { get; set; }
		[ALL]
		FieldDescriptionEditableType Editable {get; set; }
		[ALL]
		FieldDescriptionVisibilityType Visible { get; set; }
		[ALL]
		string UnitConverterKey { get; set; }
		[ALL]
		string LinkKey { get; set; }
		[ALL]
		bool Mandatory { get; set; }

		[ALL]
		object MinValue { get; set; }
		[ALL]
		object MaxValue { get; set; }
		[ALL]
		object DefaultValue { get; set; }

		[XXX]
		bool ToCreate {	get; }

		[XXX]
		IEnumKeyValueList EnumKeyValueList { get; }
	}
}

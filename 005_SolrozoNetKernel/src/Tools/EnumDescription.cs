/*
 * Attributes on enum members supply captions, which EnumHelper reads by reflection.
 * EnumDescription names a dictionary, key and default text that are passed to Translate.Format,
 * while EnumDescriptionNoTranslate gives fixed text. GetDescription and both GetDescriptionList
 * overloads send each member name through GetCaption, which falls back to the bare name when
 * neither attribute is present.
 */
using System;

namespace Solrozo.NetKernel.Tools
{
	// Permet de récupérer les textes de descriptions des items des enum dans la BDD de langue d'SolrozoCAM
	public class EnumDescription : Attribute
	{
		public EnumDescription(string dictionnaryName, string labelKey, string labelDefault)
		{
			this.LabelDefault = labelDefault;
			this.LabelKey     = labelKey;
			this.DictionnaryName = dictionnaryName;
		}

		public string DictionnaryName { get; set; }

		public string LabelKey { get; set; }

		public string LabelDefault { get; set; }
	}

	// Si pas besoin de traduction pour les énums
	public class EnumDescriptionNoTranslate : Attribute
	{
		public EnumDescriptionNoTranslate(string labelDefault)
		{
			this.LabelDefault = labelDefault;
		}

		public string LabelDefault { get; set; }
	}

	public static class EnumHelper
	{
		/// <summary>
		/// For a value that is not a single defined member, such as a flags combination or an
		/// undefined number, ToString gives "A, B" or "7". No member is found, so that text is
		/// returned as is.
		/// </summary>
		public static string GetDescription(Enum en)
		{
			Type type = en.GetType();

			return GetCaption(type, en.ToString());
		}

		public static System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<Int64, string>> GetDescriptionList(Type type)
		{
			System.Collections.Generic.IList<System.Collections.Generic.KeyValuePair<Int64, string>> list = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Int64, string>>();

			// Each value is unboxed to int, so this overload only works for enums whose underlying
			// type is int; other enums throw InvalidCastException.
			foreach (int val in Enum.GetValues(type))
			{
				string caption = Enum.GetName(type, val);
				caption = GetCaption(type, caption);

				list.Add(new System.Collections.Generic.KeyValuePair<Int64, string>(val, caption));
			}
			return list;
		}

		public static System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<D, string>> GetDescriptionList<D>()
		{
			System.Collections.Generic.IList<System.Collections.Generic.KeyValuePair<D, string>> list = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<D, string>>();

			foreach (D val in Enum.GetValues(typeof(D)))
			{
				string caption = Enum.GetName(typeof(D), val);
				caption = GetCaption(typeof(D), caption);

				list.Add(new System.Collections.Generic.KeyValuePair<D, string>(val, caption));
			}
			return list;
		}

		private static string GetCaption(Type type, string caption)
		{
			var attrInfo = type.GetMember(caption);
			
			// EnumDescription wins when a member carries both attributes.
			if (attrInfo != null && attrInfo.Length > 0)
			{
				var attrs = attrInfo[0].GetCustomAttributes(typeof(EnumDescription), false);
				if (attrs != null && attrs.Length > 0)
				{
					EnumDescription att = (EnumDescription)attrs[0];
					
					return TranslationManager.Translate.Format(att.DictionnaryName, att.LabelKey, att.LabelDefault);
				}
				else
				{
					attrs = attrInfo[0].GetCustomAttributes(typeof(EnumDescriptionNoTranslate), false);
					if (attrs != null && attrs.Length > 0)
					{
						return ((EnumDescriptionNoTranslate)attrs[0]).LabelDefault;
					}
				}
			}

			return caption;
		}
	}
}

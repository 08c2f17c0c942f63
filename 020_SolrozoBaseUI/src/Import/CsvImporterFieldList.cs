/*
 * Holds the ordered list of import fields and moves it to and from a FieldList XML element. Save
 * writes one Field child per field, with Key, Caption and ColumnIndex attributes. Load walks those
 * children back into new CsvImporterField objects and appends them through Add, so loading into a
 * list that already has fields keeps the old ones as well.
 */
using System.Collections.Generic;
using System.Xml;

namespace Solrozo.BaseUI.Import
{
    public class CsvImporterFieldList : ICsvImporterFieldList
    {
        public IEnumerable<ICsvImporterField> FieldList { get { return _FieldList; } }

        public void Add(ICsvImporterField field)
        {
            _FieldList.Add(field);
        }

        /// <summary>
        /// Always returns true, and adds nothing when parentNode has no FieldList child. A missing
        /// Key or Caption becomes an empty string, and a missing ColumnIndex becomes -1, the value
        /// Import treats as an unmapped column.
        /// </summary>
        internal bool Load(XmlDocument document, XmlNode parentNode)
        {
            XmlNode fieldsNode = Solrozo.NetKernel.XmlTools.SaveTools.FindNode(parentNode, "FieldList");
            if (fieldsNode != null)
            {
                foreach (XmlNode fieldNode in fieldsNode.ChildNodes)
                {
                    string fieldKey = Solrozo.NetKernel.XmlTools.SaveTools.GetDecodedAttribute(fieldNode, "Key", string.Empty);
                    string fieldCaption = Solrozo.NetKernel.XmlTools.SaveTools.GetDecodedAttribute(fieldNode, "Caption", string.Empty);
                    int fieldColumnIndex = Solrozo.NetKernel.XmlTools.SaveTools.GetIntAttribute(fieldNode, "ColumnIndex", -1);
                    CsvImporterField field = new CsvImporterField();
                    field.Key = fieldKey;
                    field.Caption = fieldCaption;
                    field.ColumnIndex = fieldColumnIndex;

                    Add(field);
                }
            }

            return true;
        }

        /// <summary>
        /// A null Key or Caption writes no attribute, so after a round trip through Load that value
        /// comes back as an empty string, not null.
        /// </summary>
        internal bool Save(XmlDocument document, XmlNode parentNode)
        {
            XmlNode fieldsNode = document.CreateNode(XmlNodeType.Element, "FieldList", "");
            parentNode.AppendChild(fieldsNode);

            foreach (ICsvImporterField field in _FieldList)
            {
                XmlNode fieldNode = document.CreateNode(XmlNodeType.Element, "Field", "");
                fieldsNode.AppendChild(fieldNode);

                Solrozo.NetKernel.XmlTools.SaveTools.SetAttributeIfNotNull(document, fieldNode, "Key", field.Key);
                Solrozo.NetKernel.XmlTools.SaveTools.SetAttributeIfNotNull(document, fieldNode, "Caption", field.Caption);
                Solrozo.NetKernel.XmlTools.SaveTools.SetAttribute(document, fieldNode, "ColumnIndex", (long)field.ColumnIndex);
            }

            return true;
        }

        private IList<ICsvImporterField> _FieldList = new List<ICsvImporterField>();
    }
}

/*
 * Holds the settings for reading a delimited text file and runs the import. Separator flags, start
 * line, decimal symbol, unit flag, encoding and the field-to-column mapping are properties that
 * raise PropertyChanged when they change, and ShowDialog hands this object to CsvImporterForm.
 * Import then reads the file with these settings and returns a CsvImporterResult with one
 * CsvImporterRow per line. Settings can be copied from another description with InitFrom, have
 * their column mapping refreshed from a saved configuration, or be written to XML attributes with
 * Save and read back with Load.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using System.ComponentModel;
using System.Linq;

namespace Solrozo.BaseUI.Import
{
    public class CsvImporterDescription : CsvImporterBaseDescription, ICsvImporterDescription, INotifyPropertyChanged
    {
        #region MEMBER

        private ICsvImporterFieldList _FieldList = new CsvImporterFieldList();
        /// <summary>
        /// The 1-based number of the first line that becomes a row; Import counts lines from 1, so
        /// a value of 2 skips one header line.
        /// </summary>
        private int _BeginLine = 1;
        /// <summary>
        /// Each true separator flag adds its character to Separator, and a line is split on every
        /// selected character.
        /// </summary>
        private bool _Tabulation = false;
        private bool _Semicolon = true;
        private bool _Comma = false;
        private bool _Espace = false;
        private bool _Custom = false;
        /// <summary>
        /// Every character of this string is a separate separator, so "|#" splits on '|' and on
        /// '#', not on the pair.
        /// </summary>
        private string _CustomSeparator = null;
        /// <summary>
        /// Passed to CsvImporterForm by ShowDialog; Save and Load do not store it.
        /// </summary>
        private bool _DisplayDecimalSymbol = true;
        private string _DecimalSymbol = ".";
        private bool _IsImperialUnit = false;
        /// <summary>
        /// Save stores only this encoding's CodePage number.
        /// </summary>
        private Encoding _Encoding = Encoding.Default;
        private string _ConfigurationKey = null;

        #endregion

        #region PUBLIC

        public CsvImporterDescription()
        {
        }

        public CsvImporterDescription(bool displayDecimalSymbol)
        {
            _DisplayDecimalSymbol = displayDecimalSymbol;
        }

        #region ICsvImporterDescription Members

        public int BeginLine
        {
            get { return _BeginLine; }
            set { if (_BeginLine != value) { _BeginLine = value; NotifyPropertyChanged("BeginLine"); } }
        }

        public bool Tabulation
        {
            get { return _Tabulation; }
            set { if (_Tabulation != value) { _Tabulation = value; NotifyPropertyChanged("Tabulation"); } }
        }

        public bool Semicolon
        {
            get { return _Semicolon; }
            set { if (_Semicolon != value) { _Semicolon = value; NotifyPropertyChanged("Semicolon"); } }
        }

        public bool Comma
        {
            get { return _Comma; }
            set { if (_Comma != value) { _Comma = value; NotifyPropertyChanged("Comma"); } }
        }

        public bool Espace
        {
            get { return _Espace; }
            set { if (_Espace != value) { _Espace = value; NotifyPropertyChanged("Espace"); } }
        }

        public bool Custom
        {
            get { return _Custom; }
            set { if (_Custom != value) { _Custom = value; NotifyPropertyChanged("Custom"); } }
        }

        public string CustomSeparator
        {
            get { return _CustomSeparator; }
            set { if (_CustomSeparator != value) { _CustomSeparator = value; NotifyPropertyChanged("CustomSeparator"); } }
        }

        public void AddField(ICsvImporterField field)
        {
            _FieldList.Add(field);
        }

        public IEnumerable<ICsvImporterField> FieldList
        {
            get { return _FieldList.FieldList; }
        }

        public string DecimalSymbol
        {
            get { return _DecimalSymbol; }
            set { if (_DecimalSymbol != value) { _DecimalSymbol = value; NotifyPropertyChanged("DecimalSymbol"); } }
        }

        public bool IsImperialUnit
        {
            get { return _IsImperialUnit; }
            set { if (_IsImperialUnit != value) { _IsImperialUnit = value; NotifyPropertyChanged("IsImperialUnit"); } }
        }

        public Encoding Encoding
        {
            get { return _Encoding; }
            // Unlike the other setters, this one raises PropertyChanged even when the same
            // encoding is assigned again.
            set { _Encoding = value; NotifyPropertyChanged("Encoding"); }
        }

        public string ConfigurationKey
        {
            get { return _ConfigurationKey; }
            set { if (_ConfigurationKey != value) { _ConfigurationKey = value; NotifyPropertyChanged("ConfigurationKey"); } }
        }

        #endregion

        /// <summary>
        /// Copies all settings from the configuration's description, then only refreshes the
        /// ColumnIndex of fields this description already has, matched by Key. Fields absent from
        /// the saved configuration become unmapped (-1), and extra saved fields are ignored. A null
        /// configuration changes nothing.
        /// </summary>
        public void InitFromCsvConfiguration(ICsvConfiguration csvConfiguration)
        {
            if (csvConfiguration != null)
            {
                BeginLine = csvConfiguration.Description.BeginLine;
                Tabulation = csvConfiguration.Description.Tabulation;
                Semicolon = csvConfiguration.Description.Semicolon;
                Comma = csvConfiguration.Description.Comma;
                Espace = csvConfiguration.Description.Espace;
                Custom = csvConfiguration.Description.Custom;
                CustomSeparator = csvConfiguration.Description.CustomSeparator;
                DecimalSymbol = csvConfiguration.Description.DecimalSymbol;
                IsImperialUnit = csvConfiguration.Description.IsImperialUnit;
                Encoding = csvConfiguration.Description.Encoding;

                // ToDictionary throws ArgumentException if the saved field list holds two fields
                // with the same Key.
                IDictionary<string, ICsvImporterField> importedFieldsDictionary = csvConfiguration.Description.FieldList.ToDictionary(p => p.Key, p => p);
                foreach (ICsvImporterField field in this.FieldList)
                {
                    ICsvImporterField importedField = null;

                    if (importedFieldsDictionary.TryGetValue(field.Key, out importedField))
                    {
                        field.ColumnIndex = importedField.ColumnIndex;
                    }
                    else
                    {
                        field.ColumnIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Lines before BeginLine are read and dropped so the line count stays right; from
        /// BeginLine on, each line becomes one row, even when no field is mapped. Example: with
        /// Semicolon only, BeginLine 2 and a field mapped to column 1, the lines "a;b" and "1;2"
        /// give one row with the value "2". The reader is disposed even if reading throws.
        /// </summary>
        public ICsvImporterResult Import(string fileName)
        {
            CsvImporterResult result = new CsvImporterResult();
            // Values stay as text; the result only carries the decimal symbol and unit flag for
            // whoever converts them later.
            result.DecimalSymbol = DecimalSymbol;
            result.IsImperialUnit = IsImperialUnit;

            int currentLine = 1;

            using (StreamReader fileStream = new StreamReader(fileName, Encoding))
            {
                char[] charLigneSeparator = Separator.ToCharArray();
                // String.Split with an empty separator array splits on white space, so when no
                // separator is selected the NUL character is used instead, and each line normally
                // stays whole in column 0.
                if (charLigneSeparator.Length == 0)
                {
                    charLigneSeparator = new char[1];
                    charLigneSeparator[0] = '\0';
                }

                while (!fileStream.EndOfStream)
                {
                    string ligne = fileStream.ReadLine();

                    if (currentLine >= BeginLine)
                    {
                        string[] values = ligne.Split(charLigneSeparator);
                        CsvImporterRow row = new CsvImporterRow();
                        foreach (ICsvImporterField field in this.FieldList)
                        {
                            if (field.ColumnIndex != -1)
                            {
                                // If a line has fewer parts than a mapped ColumnIndex, this index
                                // throws IndexOutOfRangeException and the import stops; an empty
                                // line yields a single empty part.
                                row.SetField(field.Key, values[field.ColumnIndex]);
                            }
                        }

                        result.AddRow(row);
                    }

                    currentLine++;
                }
            }

            return result;
        }

        /// <summary>
        /// Opens CsvImporterForm modally on this object and returns its DialogResult.
        /// </summary>
        public override DialogResult ShowDialog(IPropertiesSaver propertiesSaver)
        {
            using (CsvImporterForm form = new CsvImporterForm(this, propertiesSaver, _DisplayDecimalSymbol))
            {
                return form.ShowDialog();
            }
        }

        public CsvConfigurationListRequiredEventHandler ConfigurationListRequiredEventHandler
        {
            get;
            set;
        }

        public CsvConfigurationListSaveEventHandler ConfigurationListSaveEventHandler
        {
            get;
            set;
        }

        #endregion

        #region INTERNAL

        /// <summary>
        /// Joins the selected characters in a fixed order: tab, semicolon, comma, space, then the
        /// custom string. With Semicolon and Comma set the result is ";,", and with nothing
        /// selected it is empty.
        /// </summary>
        internal string Separator
        {
            get
            {
                string sep = "";
                if (Tabulation) sep += "\t";
                if (Semicolon) sep += ";";
                if (Comma) sep += ",";
                if (Espace) sep += " ";
                if (Custom)
                {
                    if (CustomSeparator != null)
                        sep += CustomSeparator;
                }

                return sep;
            }
        }

        /// <summary>
        /// Copies every setting through the property setters, so PropertyChanged fires for changed
        /// values. It then appends a new CsvImporterField for each source field, with its allowed
        /// values, so later mapping changes here do not touch the source's field objects. Fields
        /// already present are kept, so a second call duplicates them.
        /// </summary>
        internal void InitFrom(ICsvImporterDescription description)
        {
            BeginLine = description.BeginLine;
            Tabulation = description.Tabulation;
            Semicolon = description.Semicolon;
            Comma = description.Comma;
            Espace = description.Espace;
            Custom = description.Custom;
            CustomSeparator = description.CustomSeparator;
            DecimalSymbol = description.DecimalSymbol;
            IsImperialUnit = description.IsImperialUnit;
            Encoding = description.Encoding;

            foreach (ICsvImporterField currentField in description.FieldList)
            {
                CsvImporterField field = new CsvImporterField();
                field.Key = currentField.Key;
                field.Caption = currentField.Caption;
                field.ColumnIndex = currentField.ColumnIndex;

                if (currentField.AllowedValueList != null)
                {
                    foreach (string currentAllowedValue in currentField.AllowedValueList)
                        field.AddAllowedValue(currentAllowedValue);
                }

                AddField(field);
            }
        }

        /// <summary>
        /// Assigns the backing fields directly, so no PropertyChanged is raised. Missing attributes
        /// give BeginLine 0 and every separator and unit flag false. CustomSeparator and
        /// DecimalSymbol are passed by ref so the helper can write into the current value. Fields
        /// are appended as in CsvImporterFieldList.Load, and the method always returns true.
        /// </summary>
        internal bool Load(XmlDocument document, XmlNode parentNode)
        {
            _BeginLine = Solrozo.NetKernel.XmlTools.SaveTools.GetIntAttribute(parentNode, "BeginLine", 0);
            _Tabulation = Solrozo.NetKernel.XmlTools.SaveTools.GetBoolAttribute(parentNode, "Tabulation", false);
            _Semicolon = Solrozo.NetKernel.XmlTools.SaveTools.GetBoolAttribute(parentNode, "Semicolon", false);
            _Comma = Solrozo.NetKernel.XmlTools.SaveTools.GetBoolAttribute(parentNode, "Comma", false);
            _Espace = Solrozo.NetKernel.XmlTools.SaveTools.GetBoolAttribute(parentNode, "Espace", false);
            _Custom = Solrozo.NetKernel.XmlTools.SaveTools.GetBoolAttribute(parentNode, "Custom", false);
            Solrozo.NetKernel.XmlTools.SaveTools.TryGetDecodedAttribute(parentNode, "CustomSeparator", ref _CustomSeparator);
            Solrozo.NetKernel.XmlTools.SaveTools.TryGetDecodedAttribute(parentNode, "DecimalSymbol", ref _DecimalSymbol);
            _IsImperialUnit = Solrozo.NetKernel.XmlTools.SaveTools.GetBoolAttribute(parentNode, "IsImperialUnit", false);
            // The encoding is rebuilt from the stored code page. A missing attribute asks for code
            // page 0, which .NET Framework maps to the default ANSI encoding.
            int encodedPage = Solrozo.NetKernel.XmlTools.SaveTools.GetIntAttribute(parentNode, "Encoding", 0);
            _Encoding = Encoding.GetEncoding(encodedPage);

            (_FieldList as CsvImporterFieldList).Load(document, parentNode);

            return true;
        }

        /// <summary>
        /// Writes the settings as attributes on parentNode itself and the fields as a FieldList
        /// child, the layout Load expects. A null CustomSeparator or DecimalSymbol is left out, and
        /// the method always returns true.
        /// </summary>
        internal bool Save(XmlDocument document, XmlNode parentNode)
        {
            Solrozo.NetKernel.XmlTools.SaveTools.SetAttribute(document, parentNode, "BeginLine", (long)_BeginLine);
            Solrozo.NetKernel.XmlTools.SaveTools.SetAttribute(document, parentNode, "Tabulation", _Tabulation);
            Solrozo.NetKernel.XmlTools.SaveTools.SetAttribute(document, parentNode, "Semicolon", _Semicolon);
            Solrozo.NetKernel.XmlTools.SaveTools.SetAttribute(document, parentNode, "Comma", _Comma);
            Solrozo.NetKernel.XmlTools.SaveTools.SetAttribute(document, parentNode, "Espace", _Espace);
            Solrozo.NetKernel.XmlTools.SaveTools.SetAttribute(document, parentNode, "Custom", _Custom);
            Solrozo.NetKernel.XmlTools.SaveTools.SetAttributeIfNotNull(document, parentNode, "CustomSeparator", _CustomSeparator);
            Solrozo.NetKernel.XmlTools.SaveTools.SetAttributeIfNotNull(document, parentNode, "DecimalSymbol", _DecimalSymbol);
            Solrozo.NetKernel.XmlTools.SaveTools.SetAttribute(document, parentNode, "IsImperialUnit", _IsImperialUnit);
            Solrozo.NetKernel.XmlTools.SaveTools.SetAttribute(document, parentNode, "Encoding", (long)_Encoding.CodePage);

            (_FieldList as CsvImporterFieldList).Save(document, parentNode);

            return true;
        }

        #endregion
    }
}

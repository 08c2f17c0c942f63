/*
 * Full CSV import settings: the line to start reading at, the separator choices, the fields to
 * map, the decimal symbol, an imperial-unit flag, the text encoding and the key of a stored
 * configuration. The settings can be filled from a saved ICsvConfiguration and used to import a
 * file. They also carry the same configuration-list callbacks as ICsvImporter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvImporterDescription : ICsvImporterBaseDescription, INotifyPropertyChanged
    {
        Int32 BeginLine { get; set; }
        /// <summary>
        /// Each separator is its own flag, so several can be set at once. CustomSeparator holds the
        /// text that goes with Custom.
        /// </summary>
        Boolean Tabulation { get; set; }
        Boolean Semicolon { get; set; }
        Boolean Comma { get; set; }
        Boolean Espace { get; set; }
        Boolean Custom { get; set; }
        String CustomSeparator { get; set; }

        void AddField(ICsvImporterField Field);
        IEnumerable<ICsvImporterField> FieldList { get; }
        String DecimalSymbol { get; set; }
        Boolean IsImperialUnit { get; set; }
        Encoding Encoding { get; set; }
        String ConfigurationKey { get; set; }
        void InitFromCsvConfiguration(ICsvConfiguration CsvConfiguration);
        ICsvImporterResult Import(String FileName);
        CsvConfigurationListRequiredEventHandler ConfigurationListRequiredEventHandler { get; set; }
        CsvConfigurationListSaveEventHandler ConfigurationListSaveEventHandler { get; set; }
    }
}

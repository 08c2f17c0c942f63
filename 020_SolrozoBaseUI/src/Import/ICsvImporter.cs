/*
 * Contract for a CSV importer and its two host-supplied callbacks, one that fetches a
 * configuration list and one that stores it. Callers register fields with AddField and run Import,
 * passing a function that derives a key from each row, optionally with a properties saver.
 */
using Solrozo.NetKernel.ObjectPropertiesSaver;
using System;

namespace Solrozo.BaseUI.Import
{
    /// <summary>
    /// Returns the configuration list to offer; the importer holds it through
    /// ConfigurationListRequiredEventHandler.
    /// </summary>
    public delegate ICsvConfigurationList CsvConfigurationListRequiredEventHandler();
    public delegate void CsvConfigurationListSaveEventHandler(ICsvConfigurationList csvConfigurationList);

    public interface ICsvImporter
    {
        void AddField(ICsvImporterField Field);
        ICsvImporterResult Import(Func<ICsvImporterRow, String> BuildKeyFunc);
        ICsvImporterResult Import(Func<ICsvImporterRow, String> BuildKeyFunc, IPropertiesSaver PropertiesSaver);
        CsvConfigurationListRequiredEventHandler ConfigurationListRequiredEventHandler { get; set; }
        CsvConfigurationListSaveEventHandler ConfigurationListSaveEventHandler { get; set; }
    }
}

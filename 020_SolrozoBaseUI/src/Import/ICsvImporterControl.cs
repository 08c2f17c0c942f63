/*
 * Contract for a control that is initialised from an importer description, optionally showing the
 * decimal symbol, and saves the current settings under a name.
 */
using System;
namespace Solrozo.BaseUI.Import
{
    public interface ICsvImporterControl
    {
        void Init(ICsvImporterDescription Description, Boolean DisplayDecimalSymbol);
        void SaveConfiguration(string Name);
    }
}

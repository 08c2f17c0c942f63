/*
 * Runs an interactive CSV import. It shows the description dialog, parses the preview file, offers
 * a replacement dialog for values that are not allowed, then builds a key for each row. Import
 * copies the configuration-list handlers onto the description before the dialog opens.
 * InternalImport returns to the description dialog when the replacement step is cancelled. _Result
 * holds the outcome, which is null when the first dialog is cancelled or the parse returns
 * nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Solrozo.NetKernel.ObjectPropertiesSaver;

namespace Solrozo.BaseUI.Import
{
    public class CsvImporter : ICsvImporter
    {
        #region "Members"
        ICsvImporterDescription _Description = null;
        ICsvImporterResult _Result = null;
        Func<ICsvImporterRow, string> _BuildKeyFunc = null;
        #endregion

        #region "Constructeur"
        public CsvImporter()
            : base()
        {
            _Description = new CsvImporterDescription();
        }

        public CsvImporter(bool doubleConversion)
            : base()
        {
            _Description = new CsvImporterDescription(doubleConversion);
        }

        /// <summary>
        /// Sets PreviewFileName, which InternalImport later passes to the description's Import.
        /// </summary>
        public CsvImporter(bool doubleConversion, string previewFileName)
            : this(doubleConversion)
        {
            _Description.PreviewFileName = previewFileName; 
        }
        #endregion

        #region "ICsvImporter"
        public CsvConfigurationListRequiredEventHandler ConfigurationListRequiredEventHandler { get; set; } 
        public CsvConfigurationListSaveEventHandler ConfigurationListSaveEventHandler { get; set; } 

        public void AddField(ICsvImporterField field)
        {   
            _Description.AddField(field);
        }

        public ICsvImporterResult Import(Func<ICsvImporterRow, string> buildKeyFunc)
        {
            return Import(buildKeyFunc, null);
        }
        
        /// <summary>
        /// buildKeyFunc is kept in a field because keys are built only after the dialogs, possibly
        /// after several rounds of them. The handlers are copied on every call, so handlers changed
        /// between imports take effect.
        /// </summary>
        public ICsvImporterResult Import(Func<ICsvImporterRow, string> buildKeyFunc, IPropertiesSaver propertiesSaver)
        {
            _BuildKeyFunc = buildKeyFunc; 
            _Description.ConfigurationListRequiredEventHandler = ConfigurationListRequiredEventHandler;
            _Description.ConfigurationListSaveEventHandler = ConfigurationListSaveEventHandler;
            InternalImport(_Description, propertiesSaver);
            return _Result;
        }
        #endregion

        #region "Private"
        /// <summary>
        /// If the replacement dialog is cancelled, this method calls itself with the same
        /// description object and the first dialog reopens. The inner call sets _Result and the
        /// outer call returns at once. For example, OK, cancel replacements, OK, accept
        /// replacements gives two nested calls and the second parse's result.
        /// </summary>
        private void InternalImport(ICsvImporterDescription description, IPropertiesSaver propertiesSaver)
        {
            _Result = null;
            if (DialogResult.OK == description.ShowDialog(propertiesSaver))
            {
                ICsvImporterResult result = description.Import(description.PreviewFileName);
                if (result != null)
                {
                    ICsvImporterReplacementList replacementList = BuildReplacementList(description, result);
                    if (replacementList.ReplacementList.Count() > 0)
                    {
                        if (DialogResult.OK == replacementList.ShowDialog())
                        {
                            result.Replace(replacementList);
                        }
                        else
                        {
                            InternalImport(description, propertiesSaver);
                            return;
                        }
                    }
                    // Runs after Replace, so keys are built from the rows as replaced.
                    result.BuildKey(_BuildKeyFunc);
                    _Result = result;
                }
            }
        }

        /// <summary>
        /// Adds one replacement for each field that has an AllowedValueList and for which the
        /// result reports items to replace. Fields without allowed values are never checked. The
        /// fields come from _Description, the object Import passes to InternalImport. An empty list
        /// skips the replacement dialog.
        /// </summary>
        private ICsvImporterReplacementList BuildReplacementList(ICsvImporterDescription description, ICsvImporterResult result)
        {
            ICsvImporterReplacementList replacementList = new CsvImporterReplacementList();
            foreach (ICsvImporterField field in _Description.FieldList)
            {
                if (field.AllowedValueList != null)
                {
                    ICsvImporterReplacement replacement = result.GetReplacement(field.Key, field.Caption, field.AllowedValueList);
                    if (replacement.ItemToReplaceList.Count() > 0)
                        replacementList.AddReplacement(replacement);
                }
            }
            return replacementList;
        }
        #endregion
    }
}

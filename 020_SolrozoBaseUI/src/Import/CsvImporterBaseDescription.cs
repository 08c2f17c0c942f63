/*
 * Holds the preview file name with change notification and shows the CsvImporterFormulaForm that
 * edits this description. CsvImporter continues only when ShowDialog returns DialogResult.OK.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Solrozo.NetKernel.ObjectPropertiesSaver;

namespace Solrozo.BaseUI.Import
{
    /// <summary>
    /// Description de l'import pour la creation d'elements CSV
    /// </summary>
    public class CsvImporterBaseDescription : ICsvImporterBaseDescription, INotifyPropertyChanged
    {
        #region "Members"
        private string _PreviewFileName = null;
        #endregion

        #region "Interface"
        public string PreviewFileName 
        { 
            get { return _PreviewFileName; }
            set
            {
                // Notifies only on a real change, so assigning the same name again raises nothing.
                if (_PreviewFileName != value)
                {
                    _PreviewFileName = value;
                    NotifyPropertyChanged("PreviewFileName");
                }
            }
        }

        /// <summary>
        /// Virtual, so a derived description can show a different dialog. The form receives this
        /// object and the properties saver, and the modal result is returned unchanged.
        /// </summary>
        public virtual DialogResult ShowDialog(IPropertiesSaver propertiesSaver)
        {
            using (CsvImporterFormulaForm csvImporterForm = new CsvImporterFormulaForm(this, propertiesSaver))
            {
                return csvImporterForm.ShowDialog();
            }
        }
        #endregion

        #region "notification"
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
        #endregion
    }
}

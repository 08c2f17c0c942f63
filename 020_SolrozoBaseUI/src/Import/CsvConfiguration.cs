/*
 * Holds one named CSV import configuration: a key, a display name and an import description. Name
 * and Description raise PropertyChanged so that bound views update. The key is fixed at
 * construction and is either given or a new GUID string. Load and Save read and write attributes
 * on a single XML node, and the key is read by CsvConfigurationList, not here.
 */
using System;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel;
using System.Xml;
using System.ComponentModel;
using Solrozo.NetKernel.XmlTools;
using Solrozo.NetKernel.TranslationManager;

namespace Solrozo.BaseUI.Import
{
    public class CsvConfiguration : ICsvConfiguration, INotifyPropertyChanged
    {
        #region Private Members
        string _Key;
        string _Name;
        ICsvImporterDescription _Description = new CsvImporterDescription();

        #endregion
        #region constructeur / Desctructeur

        /// <summary>
        /// A new configuration gets a unique GUID key and the translated default name.
        /// </summary>
        internal CsvConfiguration()
            : this(Guid.NewGuid().ToString())
        {
        }

        internal CsvConfiguration(string key)
            : base()
        {
            _Key = key;
            _Name = Translate.Format("Solrozo.NetTools", "103","Nouvelle configuration");
        }

        #endregion

        #region "interface IConfiguration"
        public string Key
        {
            get { return _Key; }
        }
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                NotifyPropertyChanged("Name");
            }
        }

        public ICsvImporterDescription Description
        {
            get { return _Description; }
            // The stored description is always a new CsvImporterDescription initialised from
            // value, never the caller's object. It is stamped with this configuration's key.
            set 
            {
                _Description = new CsvImporterDescription();
                (_Description as CsvImporterDescription).InitFrom(value);
                (_Description as CsvImporterDescription).ConfigurationKey = Key;
                NotifyPropertyChanged("Description");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        protected void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        #region "load/save"
        /// <summary>
        /// Reads only the name and the description. The key was already set by the constructor.
        /// Always returns true.
        /// </summary>
        internal bool Load(XmlDocument document, XmlNode parentNode)
        {
            SaveTools.TryGetDecodedAttribute(parentNode, "Name", ref _Name);
            (_Description as CsvImporterDescription).Load(document, parentNode);
            return true;
        }

        /// <summary>
        /// Key, name and description all go onto the same node, which is the layout Load reads.
        /// </summary>
        internal bool Save(XmlDocument document, XmlNode parentNode)
        {
            SaveTools.SetAttributeIfNotNull(document, parentNode, "Key", _Key);
            SaveTools.SetAttributeIfNotNull(document, parentNode, "Name", _Name);
            (_Description as CsvImporterDescription).Save(document, parentNode);
            return true;
        }
        #endregion
    }
}

/*
 * Keyed collection of CSV import configurations, stored under a ConfigurationList XML element with
 * one Configuration child per entry. The public Add creates an entry with a new GUID key. Loading
 * uses the private Add(key), so the saved keys are kept.
 */
using System.Linq;
using System.Xml;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.XmlTools;

namespace Solrozo.BaseUI.Import
{
    /// <summary>
    /// Cette classe sert de container pour stocker les configurations d'import CSV sous forme d'un fichier XML
    /// </summary>
    public class CsvConfigurationList : BaseList<ICsvConfiguration>, ICsvConfigurationList
    {
        #region "Public"
        public ICsvConfiguration Add()
        {
            ICsvConfiguration configuration = new CsvConfiguration();
            Add(configuration);
            return configuration;
        }
        #endregion


        #region "load/save"
        /// <summary>
        /// Replaces the whole content: the list is cleared, then each child node's Key selects or
        /// creates an entry. Because entries are looked up by key, two nodes with key "A" fill one
        /// configuration, and the second node loads over the first. Returns true even when there is
        /// no ConfigurationList node, leaving the list empty.
        /// </summary>
        public bool Load(XmlDocument document, XmlNode parentNode)
        {
            Clear();
            XmlNode configurationListNode = SaveTools.FindNode(parentNode, "ConfigurationList");
            if (configurationListNode != null)
            {
                foreach (XmlNode configurationNode in configurationListNode.ChildNodes)
                {
                    string key = "";
                    SaveTools.TryGetDecodedAttribute(configurationNode, "Key", ref key);
                    ICsvConfiguration configuration = this.Where(c => c.Key == key).FirstOrDefault<ICsvConfiguration>();
                    if (configuration == null)
                        configuration = Add(key);
                    (configuration as CsvConfiguration).Load(document, configurationNode);
                }
            }
            return true;
        }

        /// <summary>
        /// Each call appends a new ConfigurationList element to parentNode and writes the entries
        /// in the order Values yields them.
        /// </summary>
        public bool Save(XmlDocument document, XmlNode parentNode)
        {
            XmlNode configurationListNode = document.CreateNode(XmlNodeType.Element, "ConfigurationList", "");
            parentNode.AppendChild(configurationListNode);

            foreach (ICsvConfiguration configuration in Values)
            {
                XmlNode node = document.CreateNode(XmlNodeType.Element, "Configuration", "");
                configurationListNode.AppendChild(node);
                (configuration as CsvConfiguration).Save(document, node);
            }
            return true;
        }
        #endregion

        #region "private"
        private ICsvConfiguration Add(string key)
        {
            ICsvConfiguration configuration = new CsvConfiguration(key);
            Add(configuration);
            return configuration;
        }
        #endregion
    }
}

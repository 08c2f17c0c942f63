/*
 * User control that turns replacement categories into a sequence of tab pages. Each page holds a
 * grid of unknown values whose replacement column offers allowed values as a lookup. The
 * constructor drops duplicate keys, then DoInterface builds one page per category that has items
 * and records it under its position in _PageList. Navigation moves _CurrentPageIndex and enables
 * only the page being shown, so the user moves through pages with the hosting form's buttons
 * rather than the tab headers. FirstTab and LastTab report the tab control's selected index back
 * to that form.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.BaseUI.Utils;

using EditorComponent = Solrozo.BaseUI.Component;
using Solrozo.BaseUI.EOMCustomisation;

namespace Solrozo.BaseUI.Import
{
    internal class CsvImporterReplacementControl : XtraUserControl
    {
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl TabControl;

        /// <summary>
        /// Categories by key, used both to build the pages and to find the allowed values for the
        /// lookup.
        /// </summary>
        private IDictionary<string, ICsvImporterReplacement> _ReplacementList = new Dictionary<string,ICsvImporterReplacement>();

        /// <summary>
        /// Set while building pages; afterwards it holds the key of the last category that received
        /// a page, and the lookup handler reads it.
        /// </summary>
        private string _CurrentKey = null;

        /// <summary>
        /// Position of the page being shown; only SelectNextTab and SelectPreviousTab change it.
        /// </summary>
        private int _CurrentPageIndex = 0;
        /// <summary>
        /// Maps page position to page, filled only for categories with items, so positions match
        /// tab order.
        /// </summary>
        private IDictionary<int,DevExpress.XtraTab.XtraTabPage> _PageList = new Dictionary<int, DevExpress.XtraTab.XtraTabPage>();

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Construceurs

        private CsvImporterReplacementControl()
        {
            // Requis pour la prise en charge du Concepteur
            InitializeComponent();
        }

        public CsvImporterReplacementControl(IEnumerable<ICsvImporterReplacement> replacementList)
            :this()
        {
           foreach(ICsvImporterReplacement replacement in replacementList)
           {
                // Keeps the first category seen for each key; a null key makes the dictionary
                // throw ArgumentNullException.
                if (!_ReplacementList.ContainsKey(replacement.Key))
                {
                    _ReplacementList.Add(replacement.Key, replacement);
                }
           }
           DoInterface();
        }
        #endregion

        /// <summary>
        /// Advances first and then checks the bound. With two pages, index 0 becomes 1 and that
        /// page is selected (true); then 1 becomes 2, equal to the page count, and it returns false
        /// without selecting anything.
        /// </summary>
        public bool SelectNextTab()
        {//si faux il n'y a pas d'element suivant
            _CurrentPageIndex++;
            if (_CurrentPageIndex == TabControl.TabPages.Count)
                return false;  //on arrive a la fin
            else
                SelectTab();
            return true;
        }

        public bool SelectPreviousTab()
        {//si faux il n'y a pas d'element precedent
            // Mirrors SelectNextTab: from index 0 the index becomes -1 and it returns false with
            // no page selected.
            _CurrentPageIndex--;
            if (_CurrentPageIndex == -1)
                return false;
            else
            {
                SelectTab();
            return true;
            }
        }

        public bool LastTab
        {
            get{
                return (TabControl.SelectedTabPageIndex == TabControl.TabPages.Count - 1);}
        }

        public bool FirstTab
        {
            get{
                return (TabControl.SelectedTabPageIndex == 0);}
        }

        private void DoInterface()
        {   
           TabControl.Dock = DockStyle.Fill;
           // Removes the designer's placeholder page so only category pages remain.
           TabControl.TabPages.Clear();
           int i =0;

           foreach (ICsvImporterReplacement replacement in _ReplacementList.Values)
           {
               // Categories with nothing to replace get no page and no _PageList entry, so i
               // counts only the pages actually added.
               if ( replacement.ItemToReplaceList.Count() > 0  )
               {
                _CurrentKey = replacement.Key;
                DevExpress.XtraTab.XtraTabPage tabPage = TabControl.TabPages.Add(replacement.Caption);
                tabPage.Padding = new Padding(8);

                EditorComponent.GridListEditor itemComponent = new EditorComponent.GridListEditor();
                itemComponent.Dock = DockStyle.Fill;
                itemComponent.DrawCellInfoRequired += new EventHandler<Solrozo.BaseUI.Component.DrawCellInfoRequiredArgs>(GridListEditor_DrawCellInfoRequired);
                itemComponent.LookupDataRequired += new EventHandler<Solrozo.BaseUI.Component.LookupDataRequiredArgs>(GridListEditor_LookupDataRequired);
                itemComponent.SetDataSource(replacement.ItemToReplaceList, null);
                tabPage.Controls.Add(itemComponent);
                // Only the first page starts enabled; SelectTab enables each later page as it is
                // reached.
                if (i != 0)
                    tabPage.PageEnabled = false;
                _PageList.Add(i, tabPage);
                ++i;
               }
           }
        }

        private void SelectTab()
        {
            // Disables the page being left before enabling the new one, so only one page is
            // enabled at a time.
            TabControl.SelectedTabPage.PageEnabled = false;
            DevExpress.XtraTab.XtraTabPage page;
            if (this._PageList.TryGetValue(this._CurrentPageIndex, out page))
            {
                    page.PageEnabled = true;
                    TabControl.SelectedTabPage = page;
            }
        }

        private void GridListEditor_LookupDataRequired(object sender, Solrozo.BaseUI.Component.LookupDataRequiredArgs e)
        {
            // Uses _CurrentKey rather than the sender, so the choices come from the category
            // stored under that key; if the lookup fails, the list stays empty.
            string key = _CurrentKey;
            // Only the ReplacedValue column gets a list; each allowed value is used as both key
            // and display text.
            if (e.PropertyName == "ReplacedValue")
            {
                e.DataList = new List<KeyValuePair<string, string>>();
                ICsvImporterReplacement dataItem;

                if (_ReplacementList.TryGetValue(key, out dataItem))
                {
                    if (dataItem != null)
                    {
                        foreach (string item in dataItem.AllowedValueList)
                            e.DataList.Add(new KeyValuePair<string, string>(item, item));
                    }
                }
            }
        }

        private void GridListEditor_DrawCellInfoRequired(object sender, Solrozo.BaseUI.Component.DrawCellInfoRequiredArgs e)
        {
            // Gives the UnknownValue column the read-only background colour, which sets the source
            // values apart from the editable replacements.
            if (e.PropertyName == "UnknownValue")
                e.BackColor = EOMCustomisation.EOMCustomisation.GridControlCellReadOnlyBackColor;
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(354, 219);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.Location = new System.Drawing.Point(8, 8);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.xtraTabPage1;
            this.TabControl.Size = new System.Drawing.Size(360, 248);
            this.TabControl.TabIndex = 0;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // CsvImporterReplacementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControl);
            this.Name = "CsvImporterReplacementControl";
            this.Size = new System.Drawing.Size(377, 265);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Shows a modal dialog that lists the configurations of an ICsvConfigurationList in a
 * single-selection grid and lets the user delete them. The constructor builds the designer
 * controls, applies the shared dialog style and binds the grid to the list's BindingList.
 * Deletions therefore go straight into the caller's list, which the CsvConfigurationList property
 * returns. The Ok button closes the dialog with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Solrozo.NetKernel.TranslationManager;
using System.Windows.Forms;
using Solrozo.BaseUI.Utils;
using Solrozo.BaseUI.Component;

namespace Solrozo.BaseUI.Import
{
    public class CsvConfigurationEditorForm : XtraForm
    {
        #region Private Members
        GridListEditor _CsvConfigurationGrid;
        private System.Windows.Forms.Panel panel1;
        private SimpleButton BtnRemove;
        private SimpleButton BtnOk;

        ICsvConfigurationList _CsvConfigurationList = null;
        #endregion

        #region constructeur/destructeur
        /// <summary>
        /// The list is stored before DoInterface because DoInterface binds the grid to it.
        /// ApplyDialogBoxStyle runs after InitializeComponent, so its border, position and icon
        /// replace the designer values.
        /// </summary>
        public CsvConfigurationEditorForm(ICsvConfigurationList configurationList)
        {
            InitializeComponent();
            _CsvConfigurationList = configurationList;
            GraphicStyleHelper.ApplyDialogBoxStyle(this);
            DoInterface();
        }
        #endregion

        public ICsvConfigurationList CsvConfigurationList
        {
            get { return _CsvConfigurationList; }
        }

        #region Interface
        /// <summary>
        /// The grid is built here rather than in the designer and fills panel1. A null list gives a
        /// grid with no data source.
        /// </summary>
        private void DoInterface()
        {
            Text = Translate.Format("Solrozo.NetTools", "104", "Gestion des configurations d'import CSV");
            BtnRemove.Text = Translate.Format("Solrozo.NetTools", "105", "Supprimer config");
            BtnOk.Text = Translate.Format("Solrozo.NetTools", "20","Ok");

            _CsvConfigurationGrid = new GridListEditor();
            _CsvConfigurationGrid.MultiSelect = false;
            _CsvConfigurationGrid.Dock = DockStyle.Fill;
            panel1.Controls.Add(_CsvConfigurationGrid);

            _CsvConfigurationGrid.SetDataSource<ICsvConfiguration>(_CsvConfigurationList == null? null: _CsvConfigurationList.BindingList, null);
        }
        #endregion

        #region Handle event
        /// <summary>
        /// Takes the first selected row, which is at most one because MultiSelect is off, and
        /// removes it from the list. With no selection nothing happens.
        /// </summary>
        private void BtnRemove_Click(object sender, EventArgs e)
        {
            ICsvConfiguration selectedConfiguration = _CsvConfigurationGrid.GetSelectedItemList<ICsvConfiguration>().FirstOrDefault<ICsvConfiguration>();
            if (selectedConfiguration != null)
            {
                _CsvConfigurationList.Remove(selectedConfiguration);
            }
        }
        #endregion

        #region Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(456, 112);
            this.panel1.TabIndex = 3;
            // 
            // BtnRemove
            // 
            this.BtnRemove.AllowDrop = true;
            this.BtnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnRemove.Location = new System.Drawing.Point(8, 128);
            this.BtnRemove.Name = "BtnRemove";
            this.BtnRemove.Size = new System.Drawing.Size(104, 24);
            this.BtnRemove.TabIndex = 6;
            this.BtnRemove.Text = "Remove";
            this.BtnRemove.Click += new System.EventHandler(this.BtnRemove_Click);
            // 
            // BtnOk
            // 
            this.BtnOk.AllowDrop = true;
            this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(360, 128);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(104, 24);
            this.BtnOk.TabIndex = 5;
            this.BtnOk.Text = "Ok";
            // 
            // CsvConfigurationEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 161);
            this.Controls.Add(this.BtnRemove);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.panel1);
            this.Name = "CsvConfigurationEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CsvConfigurationEditorForm";
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}

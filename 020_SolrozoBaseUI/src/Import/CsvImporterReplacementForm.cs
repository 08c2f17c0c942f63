/*
 * Wizard dialog that walks the user through one tab per category with values to replace, using
 * Previous and Next buttons around the tab control. The control owns the current position. The
 * form only moves that position and then reads FirstTab and LastTab to decide whether Previous is
 * visible and whether Next reads Next or Ok. Pressing Next on the last tab ends the dialog with
 * OK. Cancel closes it through its designer-set DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Solrozo.NetKernel.TranslationManager;
using Solrozo.BaseUI.Utils;



namespace Solrozo.BaseUI.Import
{
	/// <summary>
	/// Description résumée de CsvImporterReplacementForm.
	/// </summary>
	internal class CsvImporterReplacementForm : XtraForm
	{
		#region Composants concepteur
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

        private PanelControl PanelControl;
        private SimpleButton BtnCancel;
        private SimpleButton BtnNext;
        private SimpleButton BtnPrevious;

        /// <summary>
        /// Tab host built in DoInterface; all navigation goes through it.
        /// </summary>
        private CsvImporterReplacementControl _Control = null;

        #region Construceurs

        private CsvImporterReplacementForm()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
        }

        public CsvImporterReplacementForm(IEnumerable<ICsvImporterReplacement> replacementList)
            : this()
        {
            GraphicStyleHelper.ApplyDialogBoxStyle(this);
            DoInterface(replacementList);
        }

        #endregion

        #region Construction de l'interface

        private void DoInterface(IEnumerable<ICsvImporterReplacement> replacementList)
        {
            this.Text = Translate.Format("Solrozo.NetTools", "100", "Import CSV Remplacement");
            BtnPrevious.Text = Translate.Format("Solrozo.NetTools", "113", "Previous");
            BtnCancel.Text = Translate.Format("Solrozo.NetTools", "21", "Annuler");

            _Control = new CsvImporterReplacementControl(replacementList);
            _Control.Dock = DockStyle.Fill;
            PanelControl.Controls.Add(_Control);
            // Previous starts hidden because the wizard always opens on the first tab.
            BtnPrevious.Visible = false;

            // With a single tab the first page is also the last, so Next shows Ok from the start.
            if (_Control.LastTab)
                    BtnNext.Text = Translate.Format("Solrozo.NetTools", "20", "Ok");
                else
                    BtnNext.Text = Translate.Format("Solrozo.NetTools", "114", "Next");
        }

        #endregion

        /// <summary>
        /// With three tabs: the first click moves to tab 2 and shows Previous, the second reaches
        /// tab 3 and relabels Next as Ok, and the third finds no next tab and closes with OK.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            // Next has no designer DialogResult, so OK is set here, and only when SelectNextTab
            // reports that there is no further tab.
            if (!_Control.SelectNextTab() )
            {
               //on arrive à la fin
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {//on est pas encore arrivé à la fin
                BtnPrevious.Visible = true; 

                if (_Control.LastTab)//si on arrive à la fin
                    BtnNext.Text = Translate.Format("Solrozo.NetTools", "20", "Ok");
            }
        }

        private void BtnPrevious_Click(object sender, EventArgs e)
        {
            // A false result means there was no earlier tab, so the buttons are left as they are.
            if (!_Control.SelectPreviousTab())
            { 
                //c'est au début
                return;
            }

            if (_Control.FirstTab)//si on est arrivé au début
                BtnPrevious.Visible = false;

            // Restores the Next label after stepping back from the last tab, where it read Ok.
            if (!_Control.LastTab)
                BtnNext.Text = Translate.Format("Solrozo.NetTools", "114", "Next");    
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
        
		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.PanelControl = new DevExpress.XtraEditors.PanelControl();
			this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNext = new DevExpress.XtraEditors.SimpleButton();
			this.BtnPrevious = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelControl
			// 
			this.PanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PanelControl.Location = new System.Drawing.Point(8, 10);
			this.PanelControl.Name = "PanelControl";
			this.PanelControl.Size = new System.Drawing.Size(480, 319);
			this.PanelControl.TabIndex = 4;
			// 
			// BtnCancel
			// 
			this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnCancel.Location = new System.Drawing.Point(384, 336);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(104, 24);
			this.BtnCancel.TabIndex = 6;
			this.BtnCancel.Text = "Annuler";
			// 
			// BtnNext
			// 
			this.BtnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnNext.Location = new System.Drawing.Point(272, 336);
			this.BtnNext.Name = "BtnNext";
			this.BtnNext.Size = new System.Drawing.Size(104, 24);
			this.BtnNext.TabIndex = 7;
			this.BtnNext.Text = "Next";
			this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
			// 
			// BtnPrevious
			// 
			this.BtnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnPrevious.Location = new System.Drawing.Point(160, 336);
			this.BtnPrevious.Name = "BtnPrevious";
			this.BtnPrevious.Size = new System.Drawing.Size(104, 24);
			this.BtnPrevious.TabIndex = 8;
			this.BtnPrevious.Text = "Previous";
			this.BtnPrevious.Click += new System.EventHandler(this.BtnPrevious_Click);
			// 
			// CsvImporterReplacementForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(497, 369);
			this.Controls.Add(this.BtnPrevious);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.PanelControl);
			this.Controls.Add(this.BtnNext);
			this.Name = "CsvImporterReplacementForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CsvImporterReplacementForm";
			((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}

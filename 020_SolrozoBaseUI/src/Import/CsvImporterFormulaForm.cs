/*
 * Modal dialog that lets the user pick a .txt or .csv file for formula-based import. The public
 * constructor runs the designer setup and applies the fixed dialog style. It then builds the
 * translated title and a labelled file selector bound to the description's PreviewFileName
 * property, so the chosen path is held on the description and not on the form. The Ok and Cancel
 * buttons carry designer-set DialogResult values, so showing the form modally returns OK or Cancel
 * with no click handler.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.Tools;

using Solrozo.NetKernel.ObjectPropertiesSaver;
using Solrozo.BaseUI.Factory;

namespace Solrozo.BaseUI.Import
{
	/// <summary>
	/// Description résumée de CsvImporterFormulaForm.
	/// </summary>
	internal class CsvImporterFormulaForm : XtraForm
	{
		#region Membres privés

		private IPropertiesSaver _PropertiesSaver;

		private Panel panel2;
		private Panel panel1;
		private SimpleButton BtnCancel;
		private SimpleButton BtnOk;

		/// <summary>
		/// The file selector is bound to this object's PreviewFileName property; the form keeps no
		/// other record of the chosen path.
		/// </summary>
		private ICsvImporterBaseDescription _Description = null;

		#endregion

		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Construceurs

		private CsvImporterFormulaForm()
		{
			// Requis pour la prise en charge du Concepteur
			InitializeComponent();
		}

		/// <summary>
		/// Chains to the designer constructor first, so panel1 and panel2 exist before DoInterface
		/// places the selector in them.
		/// </summary>
		public CsvImporterFormulaForm(ICsvImporterBaseDescription description, IPropertiesSaver propertiesSaver)
			: this()
		{
			_PropertiesSaver = propertiesSaver;

			_Description = description;
			Utils.GraphicStyleHelper.ApplyFixeDialogBoxStyle(this);
			DoInterface();
		}

		#endregion

		#region Construction de la fenêtre

		private void DoInterface()
		{
			Text = Translate.Format("Solrozo.NetTools", "111", "Import CSV with formula");

			// The filter offers *.txt and *.csv under the translated text-files caption.
			string strFilter = PathHelper.GetFileFilter(true, Translate.Format("Solrozo.NetTools", "88", "Fichiers texte"), new string[] { "*.txt", "*.csv" });

            // The form keeps no reference to the returned selector.
            _ = ControlFactory.GetLabeledFileSelector("PreviewFileName", panel1, Translate.Format("Solrozo.NetTools", "112", "Fichier CSV"), panel2, _Description, "PreviewFileName", null, null, strFilter, false);
		}

		#endregion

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
			panel2 = new Panel();
			panel1 = new Panel();
			BtnCancel = new SimpleButton();
			BtnOk = new SimpleButton();
			SuspendLayout();
			// 
			// panel2
			// 
			panel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
						| AnchorStyles.Right)));
			panel2.Location = new Point(200, 16);
			panel2.Name = "panel2";
			panel2.Size = new Size(280, 24);
			panel2.TabIndex = 4;
			// 
			// panel1
			// 
			panel1.Location = new Point(8, 16);
			panel1.Name = "panel1";
			panel1.Size = new Size(184, 24);
			panel1.TabIndex = 3;
			// 
			// BtnCancel
			// 
			BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			BtnCancel.DialogResult = DialogResult.Cancel;
			BtnCancel.Location = new Point(376, 57);
			BtnCancel.Name = "BtnCancel";
			BtnCancel.Size = new Size(104, 24);
			BtnCancel.TabIndex = 6;
			BtnCancel.Text = "Annuler";
			// 
			// BtnOk
			// 
			BtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			BtnOk.DialogResult = DialogResult.OK;
			BtnOk.Location = new Point(264, 57);
			BtnOk.Name = "BtnOk";
			BtnOk.Size = new Size(104, 24);
			BtnOk.TabIndex = 7;
			BtnOk.Text = "Ok";
			// 
			// CsvImporterFormulaForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(489, 89);
			Controls.Add(BtnCancel);
			Controls.Add(BtnOk);
			Controls.Add(panel2);
			Controls.Add(panel1);
			Name = "CsvImporterFormulaForm";
			Text = "CsvImporterFormulaForm";
            ResumeLayout(false);
		}
		#endregion
	}
}

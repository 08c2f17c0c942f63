/*
 * Dialog that hosts the configurable CSV import control and remembers its size and chosen
 * configuration between uses. The constructor stores the properties saver and the decimal-symbol
 * flag, then DoInterface initialises the control with the description and restores saved state.
 * Closing the form by any means saves Width, Height and the control's ConfigurationKey under the
 * "CsvImporterForm" entry. With no saver, nothing is loaded or saved.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Solrozo.NetKernel.TranslationManager;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.ObjectPropertiesSaver;

namespace Solrozo.BaseUI.Import
{
	/// <summary>
	/// Description résumée de CsvImporterForm.
	/// </summary>
	internal class CsvImporterForm : XtraForm
	{
		#region Membres privés

		private CsvImporterControl _Control;

		private IPropertiesSaver _PropertiesSaver;

		/// <summary>
		/// Passed to the control's Init; the constructor stores it before DoInterface runs because
		/// DoInterface reads it.
		/// </summary>
		private bool _DisplayDecimalSymbol = true;
		#endregion		

        private PanelControl PanelControl;
        private SimpleButton BtnCancel;
        private SimpleButton BtnOk;

		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Construceurs

		private CsvImporterForm()
		{
            // Requis pour la prise en charge du Concepteur
			InitializeComponent();
		}

		public CsvImporterForm( ICsvImporterDescription description, IPropertiesSaver propertiesSaver, bool displayDecimalSymbol)
			: this()
		{
			_PropertiesSaver = propertiesSaver;
			_DisplayDecimalSymbol = displayDecimalSymbol;
			GraphicStyleHelper.ApplyDialogBoxStyle(this);
			DoInterface(description);
		}

		#endregion

		#region Construction de la fenêtre

		private void DoInterface(ICsvImporterDescription description)
		{
			Text = Translate.Format("Solrozo.NetTools", "99", "Import CSV");
			BtnOk.Text = Translate.Format("Solrozo.NetTools", "20", "Ok");
			BtnCancel.Text = Translate.Format("Solrozo.NetTools", "21", "Annuler");

			_Control = new CsvImporterControl();

			_Control.Init(description, _DisplayDecimalSymbol);

			_Control.Dock = DockStyle.Fill;
			PanelControl.Controls.Add(_Control);

			// Must follow creation and Init of the control, because restoring ConfigurationKey
			// writes to _Control.
			LoadState();
		}

		/// <summary>
		/// Runs on every close, OK or Cancel, so the last size and configuration are kept even when
		/// the import is abandoned.
		/// </summary>
		private void SaveState()
		{
			if (_PropertiesSaver == null) return;

			var objectProperty = _PropertiesSaver.AddObjectProperty("CsvImporterForm");

			objectProperty.SetProperty("Width", Width);
			objectProperty.SetProperty("Height", Height);
			objectProperty.SetProperty("ConfigurationKey", _Control.ConfigurationKey);

		}

		private void LoadState()
		{
			if (_PropertiesSaver == null) return;

			// Any failure is swallowed, such as a stored value of another type failing its cast;
			// values restored before the failure stay applied.
			try
			{
				var objectProperty = _PropertiesSaver.AddObjectProperty("CsvImporterForm");
															
				object objectValue;
				
				if (objectProperty.TryGetProperty("Width", out objectValue))
					Width = (int)objectValue;

				if (objectProperty.TryGetProperty("Height", out objectValue))
					Height = (int)objectValue;

				if (objectProperty.TryGetProperty("ConfigurationKey", out objectValue))
					_Control.ConfigurationKey = (string)objectValue;

			}
			catch { }
		}

		private void CsvImporterForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			SaveState();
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
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelControl
            // 
            this.PanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelControl.Location = new System.Drawing.Point(8, 8);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(800, 344);
            this.PanelControl.TabIndex = 3;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(704, 360);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(104, 24);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Text = "Annuler";
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Location = new System.Drawing.Point(592, 360);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(104, 24);
            this.BtnOk.TabIndex = 5;
            this.BtnOk.Text = "Ok";
            // 
            // CsvImporterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 393);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.BtnOk);
            this.Name = "CsvImporterForm";
            this.Text = "CsvImporterForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CsvImporterForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Dialog that shows the licence agreement with OK and Print buttons. The constructor applies the
 * dialog style and restores the saved size, the Shown handler builds the translated texts and
 * docks the licence control, and FormClosing saves the size again. With a null property saver, no
 * size is restored or saved.
 */
using System;
using System.Windows.Forms;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using Solrozo.NetKernel.TranslationManager;

namespace Solrozo.BaseUI.LicenceAgreement
{
	public class LicenceAgreementForm : DevExpress.XtraEditors.XtraForm
	{
		protected DevExpress.XtraEditors.SimpleButton BtnOk;
		private System.Windows.Forms.Panel Panel1;
		protected DevExpress.XtraEditors.SimpleButton BtnPrint;
		
		private LicenceAgreementControl LicenceAgreementControl { get; set; } 
		private IObjectProperty PropertySaver { get; set; } = null;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Designer-style constructor; only the public constructor chains to it.
		/// </summary>
		private LicenceAgreementForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// LoadState runs here, before the form is shown, so the restored Width and Height apply to
		/// the first display.
		/// </summary>
		public LicenceAgreementForm(IObjectProperty propertySaver):this()
		{
		    PropertySaver = propertySaver;
		    GraphicStyleHelper.ApplyDialogBoxStyle(this);
            LoadState();
		}

		/// <summary>
		/// Runs on Shown, so LicenceAgreementControl exists only after the form is displayed;
		/// BtnPrint_Click depends on it.
		/// </summary>
		private void DoInterface()
		{	
			this.Text = Translate.Format("Solrozo.NetTools", "321", "Contrat de licence");
			BtnOk.Text = Translate.Format("Solrozo.Wpm", "299", "OK");
            BtnPrint.Text = Translate.Format("Solrozo.NetTools", "322", "Imprimer");
            LicenceAgreementControl = new LicenceAgreementControl();
            LicenceAgreementControl.Init();
            LicenceAgreementControl.Dock = DockStyle.Fill;
            Panel1.Controls.Add(LicenceAgreementControl);
		}

/// <summary>
/// Uses the same "Width" and "Height" keys LoadState reads.
/// </summary>
private void SaveState()
{
    if (PropertySaver != null)
    {
        PropertySaver.SetProperty("Width", Width);
        PropertySaver.SetProperty("Height", Height);
    }				
}

/// <summary>
/// For example, a stored Width of 800 is applied. A value that is not an int throws on the cast and
/// is ignored, leaving the designer size.
/// </summary>
private void LoadState()
{
    if (PropertySaver != null)
    {
        try
        {
            if (PropertySaver.TryGetProperty("Width", out var width))
                Width = (int)width;
            if (PropertySaver.TryGetProperty("Height", out var height))
                Height = (int)height;
            
        }
        catch
        {
            // ignored
        }
    }
}

		private void BtnPrint_Click(object sender, EventArgs e)
		{
            LicenceAgreementControl.Print();
		}

		private void LicenceAgreementForm_Shown(object sender, EventArgs e)
		{
			DoInterface();
		}

		private void LicenceAgreementForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			SaveState();
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
        {
        	this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
        	this.Panel1 = new System.Windows.Forms.Panel();
        	this.BtnPrint = new DevExpress.XtraEditors.SimpleButton();
        	this.SuspendLayout();
        	// 
        	// BtnOk
        	// 
        	this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        	this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        	this.BtnOk.Location = new System.Drawing.Point(592, 472);
        	this.BtnOk.Name = "BtnOk";
        	this.BtnOk.Size = new System.Drawing.Size(104, 24);
        	this.BtnOk.TabIndex = 35;
        	this.BtnOk.Text = "Ok";
        	// 
        	// Panel1
        	// 
        	this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        	            | System.Windows.Forms.AnchorStyles.Left) 
        	            | System.Windows.Forms.AnchorStyles.Right));
        	this.Panel1.Location = new System.Drawing.Point(8, 8);
        	this.Panel1.Name = "Panel1";
        	this.Panel1.Size = new System.Drawing.Size(691, 457);
        	this.Panel1.TabIndex = 37;
        	// 
        	// BtnPrint
        	// 
        	this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        	this.BtnPrint.Location = new System.Drawing.Point(8, 472);
        	this.BtnPrint.Name = "BtnPrint";
        	this.BtnPrint.Size = new System.Drawing.Size(104, 24);
        	this.BtnPrint.TabIndex = 38;
        	this.BtnPrint.Text = "Imprimer";
        	this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
        	// 
        	// LicenceAgreementForm
        	// 
        	this.AcceptButton = this.BtnOk;
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(705, 505);
        	this.Controls.Add(this.BtnPrint);
        	this.Controls.Add(this.Panel1);
        	this.Controls.Add(this.BtnOk);
        	this.Name = "LicenceAgreementForm";
        	this.Text = "LicenceAgreementForm";
        	this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LicenceAgreementForm_FormClosing);
        	this.Shown += new System.EventHandler(this.LicenceAgreementForm_Shown);
        	this.ResumeLayout(false);
        }
	}
}

/*
 * Shows the licence agreement in a read-only rich edit panel. The host builds the control, then
 * must call Init, which docks and configures the editor, writes the agreement text chosen by
 * interface language and edition to a temporary file, and loads that file. After Init, each resize
 * of the editor sets the zoom so the first section's page fits the width, and the right-click menu
 * is emptied. Print opens the editor's print dialog on whatever document was loaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraPrinting;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraEditors;
using System.Globalization;
using Solrozo.BaseUI.EOMCustomisation;

namespace Solrozo.BaseUI.LicenceAgreement {
    /// <summary>
    /// UserControl displaying the licence agreement
    /// </summary>
    public partial class LicenceAgreementControl : UserControl {

        #region Init routine

        /// <summary>
        /// Initialise user interface objects
        /// </summary>
        public LicenceAgreementControl () {
            InitializeComponent();
        }

        #endregion


        #region Public routines

        /// <summary>
        /// Initialising after constructor
        /// </summary>
        public void Init () {
            // Call once after construction; a second call would attach the resize and menu
            // handlers twice and create another temporary file.
            doInterface();
        }

        /// <summary>
        /// Print licence agreement
        /// </summary>
        public void Print () {
            this.RichEditControl.ShowPrintDialog();
        }


        #endregion


        #region Private routines

        /// <summary>
        /// Initializing user interface
        /// </summary>
        private void doInterface() {
            this.RichEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichEditControl.ReadOnly = true;
            this.RichEditControl.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Hidden;
            this.RichEditControl.Options.VerticalRuler.Visibility = RichEditRulerVisibility.Hidden;
            this.RichEditControl.SizeChanged += RichEditControl_SizeChanged;
            this.RichEditControl.PopupMenuShowing += RichEditControl_PopupMenuShowing;
            // GetTempFileName creates an empty file on disk, which the writes below fill.
            string fileName = System.IO.Path.GetTempFileName(); 
            string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            // English is written first as the fallback, so any language other than fr, it, de, pt
            // or es keeps it; a matching language below overwrites the file with its translation.
            System.IO.File.WriteAllText(fileName, Properties.Resources.LicenceEN);

            // The SolrozoCamPelvavel edition has its own translations, but it shares the English
            // text with every other edition.
            if (EOMCustomisation.EOMCustomisation.Eom==EomType.SolrozoCamPelvavel) {
                if (language.ToLower() == "fr")
                    System.IO.File.WriteAllText(fileName, Properties.Resources.LicenceFR_Pelvavel);
                if (language.ToLower() == "it")
                    System.IO.File.WriteAllText(fileName, Properties.Resources.LicenceIT_Pelvavel);
                if (language.ToLower() == "de")
                    System.IO.File.WriteAllText(fileName, Properties.Resources.LicenceDE_Pelvavel);
                if (language.ToLower() == "pt")
                    System.IO.File.WriteAllText(fileName, Properties.Resources.LicencePT_Pelvavel);
                if (language.ToLower() == "es")
                    System.IO.File.WriteAllText(fileName, Properties.Resources.LicenceES_Pelvavel);
            }
            else {
                if (language.ToLower() == "fr")
                    System.IO.File.WriteAllText(fileName, Properties.Resources.LicenceFR);
                if (language.ToLower() == "it")
                    System.IO.File.WriteAllText(fileName, Properties.Resources.LicenceIT);
                if (language.ToLower() == "de")
                    System.IO.File.WriteAllText(fileName, Properties.Resources.LicenceDE);
                if (language.ToLower() == "pt")
                    System.IO.File.WriteAllText(fileName, Properties.Resources.LicencePT);
                if (language.ToLower() == "es")
                    System.IO.File.WriteAllText(fileName, Properties.Resources.LicenceES);
            }
            
            // Any load failure is swallowed, so the panel still opens without raising an error,
            // but it shows no agreement.
            try {
                this.RichEditControl.LoadDocument(fileName);

            }
            catch { }
        }

        #endregion


        #region Eventhandlers

        private void RichEditControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            // Emptying the items leaves the user no menu commands on the text.
            e.Menu.Items.Clear();
        }

        private void RichEditControl_SizeChanged(object sender, EventArgs e) {
            // 100 pixels are kept as margin, so the page fills the width minus that margin.
            var width = this.RichEditControl.Width - 100;
            // Converts the page width from document units to pixels at the editor's DPI, so both
            // sides of the ratio are in pixels. For example, an 816-pixel page in a 740-pixel
            // editor gives a zoom of 640 / 816, about 0.78.
            var pageWidth = Units.DocumentsToPixelsF(this.RichEditControl.Document.Sections[0].Page.Width, this.RichEditControl.DpiX);
            this.RichEditControl.Views.PrintLayoutView.ZoomFactor = width / pageWidth;
        }

        #endregion


    }
}

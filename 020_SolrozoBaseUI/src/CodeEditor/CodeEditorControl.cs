/*
 * Provides the code editing surface: a rich edit control set up as a monospaced C# editor with
 * line numbers, four-space tab stops and syntax colouring. Buttons load a template, restore
 * default code, export the code to a file and load it back. Init stores the code, template,
 * default code and read-only flag and applies them through DoInterface, so it must run after
 * construction for the text and button states to be set. CodeEditor.Text is the only store of the
 * current code: Code, the buttons and the highlighter all read or replace it.
 * MySyntaxHighlightService tokenizes the whole text as C# on each run and maps token lines and
 * columns to document positions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Solrozo.NetKernel.TranslationManager;
using DevExpress.CodeParser;
using DevExpress.XtraRichEdit.Services;
using System.Drawing;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Utils;
using DevExpress.Office.Utils;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.Tools;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using System.Linq;
using Solrozo.NetKernel.DynamicCode;
using Solrozo.BaseUI.EOMCustomisation;

namespace Solrozo.BaseUI.CodeEditor
{
    public class CodeEditorControl : DevExpress.XtraEditors.XtraUserControl, ICodeEditorControl
    {
        #region Variables
        protected DevExpress.XtraEditors.SimpleButton BtnCheckIn;
        protected DevExpress.XtraEditors.SimpleButton BtnCheckOut;
        private DevExpress.XtraRichEdit.RichEditControl CodeEditor;
        protected DevExpress.XtraEditors.SimpleButton BtnDefault;
        protected DevExpress.XtraEditors.SimpleButton BtnModel;

        /// <summary>
        /// These are the values passed to Init. They stay null or false until Init runs, and the
        /// template and default buttons read them at click time.
        /// </summary>
        private bool _ReadOnly = false;
        private string _Code = null;
        private string _Template = null;
        private string _DefaultCode = null;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructeur
        public CodeEditorControl()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates CodeEditor; it routes the
            // editor's syntax highlighting through MySyntaxHighlightService.
            CodeEditor.ReplaceService<DevExpress.XtraRichEdit.Services.ISyntaxHighlightService>(new MySyntaxHighlightService(CodeEditor));

            // Draft view with the ruler hidden shows the text without page layout. The highlighter
            // reads this background colour from the active view.
            CodeEditor.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Draft;
            CodeEditor.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Hidden;
            CodeEditor.ActiveView.BackColor = EOMCustomisation.EOMCustomisation.CodeEditorDefaultBackColor;
        }

        #endregion

        #region Interface ICodeEditorControl

        public void Init(string code, string template, string defaultCode, bool readOnly)
        {
            _Code = code;
            _Template = template;
            _DefaultCode = defaultCode;
            _ReadOnly = readOnly;

            DoInterface();
        }

        public string Code
        {
            // Reads and writes the editor text directly, so whatever the buttons or the user put
            // there is what the form returns.
            get { return CodeEditor.Text; }
            set { CodeEditor.Text = value; }
        }

        #endregion

        #region Boutons

        private void BtnModel_Click(object sender, EventArgs e)
        {
            // Replaces the whole text with the template and discards current edits; DoInterface
            // disables this button when the template is null or empty.
            CodeEditor.Text = _Template;
        }

        private void BtnDefault_Click(object sender, EventArgs e)
        {
            // Works like the template button but uses the default code, and is likewise disabled
            // when there is none.
            CodeEditor.Text = _DefaultCode;
        }

        private void BtnCheckOut_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = null;

            try
            {
                saveFileDialog = new SaveFileDialog();

                saveFileDialog.Title = Translate.Format("Solrozo.SolrozoCam", "3190", "Export des personnalisations");  // Export des personnalisations
                saveFileDialog.Filter = PathHelper.GetFileFilter(false, Translate.Format("Solrozo.SolrozoCam", "3191", "Fichiers C#"), "*.cs");     // Fichiers C#

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // File.CreateText creates the chosen file or overwrites it if it already
                    // exists, then the current text is written into it.
                    StreamWriter streamWriter = File.CreateText(saveFileDialog.FileName);
                    streamWriter.Write(CodeEditor.Text);
                    streamWriter.Close();

                    // After export the editor holds only a reference line, file= followed by the
                    // path, instead of the code. Code returns that line until the file is checked
                    // back in.
                    CodeEditor.Text = "file=" + saveFileDialog.FileName;
                }
            }
            finally
            {
                if (saveFileDialog != null)
                    saveFileDialog.Dispose();
            }
        }

        private void BtnCheckIn_Click(object sender, EventArgs e)
        {
            string fileName = null;

            // GetFormulaFile derives a file name from the current text, which after a check-out is
            // the file= reference line. If the named file exists, its contents replace the text;
            // otherwise an error naming the file is shown and the text is left unchanged.
            DynamicCodeHelper.GetFormulaFile(CodeEditor.Text, out fileName);

            if (File.Exists(fileName))
            {
                CodeEditor.Text = File.ReadAllText(fileName);
            }
            else
            {
                MessageBoxEx.ShowError(Translate.Format("Solrozo.SolrozoCam", "3192", "Le fichier {0} n'existe pas", fileName));  // Le fichier {0} n'existe pas
            }
        }

        #endregion

        #region Init Text

        // Pour facilement lire la formule :
        // - Desactiver le rtf
        // - Bordure de la page blanche

        private void FormulaCode_InitializeDocument(object sender, EventArgs e)
        {
            // All changes sit between BeginUpdate and EndUpdate so they apply as one update, and
            // EndUpdate is in finally so an exception cannot leave the update open.
            Document document = CodeEditor.Document;

            document.BeginUpdate();
            try
            {
                document.DefaultCharacterProperties.FontName = "Courier New";
                document.DefaultCharacterProperties.FontSize = 10;
                // A 100-inch page keeps code lines from wrapping at the page edge. CountBy 1
                // numbers every line, restarting in each new section.
                document.Sections[0].Page.Width = Units.InchesToDocumentsF(100);
                document.Sections[0].LineNumbering.CountBy = 1;
                document.Sections[0].LineNumbering.RestartType = LineNumberingRestart.NewSection;

                // This measures the width of four spaces in the default 10 pt Courier New font and
                // uses it as the tab step.
                SizeF charSize = CodeEditor.MeasureSingleLineString("    ", document.DefaultCharacterProperties);

                TabInfoCollection tabs = document.Paragraphs[0].BeginUpdateTabs(true);
                try
                {
                    // Adds 30 tab stops to the first paragraph, one every four character widths.
                    // For example, if four spaces measure 24 units, the stops fall at 24, 48, and
                    // so on up to 30 × 24 = 720.
                    for (int i = 1; i <= 30; i++)
                    {
                        TabInfo tab = new TabInfo();
                        tab.Position = i * charSize.Width;
                        tabs.Add(tab);
                    }
                }
                finally
                {
                    document.Paragraphs[0].EndUpdateTabs(tabs);
                }
            }
            finally
            {
                document.EndUpdate();
            }
        }

        #endregion
        #region do interface
        private void DoInterface()
        {
            Text = Translate.Format("Solrozo.SolrozoCam", "3184", "Editeur de formule");                 // "Editeur de formule"
            BtnModel.Text = Translate.Format("Solrozo.SolrozoCam", "3186", "Modele");                    // "Modele"
            BtnDefault.Text = Translate.Format("Solrozo.SolrozoCam", "3187", "Restaurer defaut");        // "Restaurer defaut"
            BtnCheckIn.Text = Translate.Format("Solrozo.SolrozoCam", "3188", "Formule check In");        // "Formule check In"
            BtnCheckOut.Text = Translate.Format("Solrozo.SolrozoCam", "3189", "Formule check Out");      // "Formule check Out"

            // Loads the code passed to Init into the editor.
            CodeEditor.Text = _Code;

            // 
            // Options
            // 
            DocumentCapabilitiesOptions sstDocumentCapabilities = CodeEditor.Options.DocumentCapabilities;
            // Hides rich-text features such as bookmarks, lists, styles, tables, pictures, headers
            // and sections, so the editor offers no formatting beyond plain text.
            sstDocumentCapabilities.Bookmarks = DocumentCapability.Hidden;
            sstDocumentCapabilities.Numbering.Bulleted = DocumentCapability.Hidden;
            sstDocumentCapabilities.Numbering.MultiLevel = DocumentCapability.Hidden;
            sstDocumentCapabilities.Numbering.Simple = DocumentCapability.Hidden;
            sstDocumentCapabilities.CharacterStyle = DocumentCapability.Hidden;
            sstDocumentCapabilities.FloatingObjects = DocumentCapability.Hidden;
            sstDocumentCapabilities.HeadersFooters = DocumentCapability.Hidden;
            sstDocumentCapabilities.Hyperlinks = DocumentCapability.Hidden;
            sstDocumentCapabilities.InlinePictures = DocumentCapability.Hidden;
            sstDocumentCapabilities.ParagraphFormatting = DocumentCapability.Hidden;
            sstDocumentCapabilities.ParagraphStyle = DocumentCapability.Hidden;
            sstDocumentCapabilities.Sections = DocumentCapability.Hidden;
            sstDocumentCapabilities.Tables = DocumentCapability.Hidden;
            sstDocumentCapabilities.TableStyle = DocumentCapability.Hidden;

            // Turns off the editor's own new, open, save and save-as commands, so in this control
            // files are read and written only through the check-in and check-out buttons.
            CodeEditor.Options.Behavior.CreateNew = DocumentCapability.Disabled;
            CodeEditor.Options.Behavior.Save = DocumentCapability.Disabled;
            CodeEditor.Options.Behavior.SaveAs = DocumentCapability.Disabled;
            CodeEditor.Options.Behavior.Open = DocumentCapability.Disabled;

            // The template and default buttons are disabled when there is nothing to load.
            // Read-only mode then disables all four buttons and the editor itself, whatever the
            // template and default values are.
            if (string.IsNullOrEmpty(_Template)) BtnModel.Enabled = false;
            if (string.IsNullOrEmpty(_DefaultCode)) BtnDefault.Enabled = false;

            if (_ReadOnly)
            {
                BtnCheckIn.Enabled = false;
                BtnCheckOut.Enabled = false;
                BtnDefault.Enabled = false;
                BtnModel.Enabled = false;

                CodeEditor.ReadOnly = true;
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the four button click handlers and hooks
        /// FormulaCode_InitializeDocument to the editor's InitializeDocument event, which is where
        /// the font, line numbering and tab stops are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnCheckIn = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCheckOut = new DevExpress.XtraEditors.SimpleButton();
            this.CodeEditor = new DevExpress.XtraRichEdit.RichEditControl();
            this.BtnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.BtnModel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // BtnCheckIn
            // 
            this.BtnCheckIn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BtnCheckIn.Location = new System.Drawing.Point(128, 520);
            this.BtnCheckIn.Name = "BtnCheckIn";
            this.BtnCheckIn.Size = new System.Drawing.Size(112, 24);
            this.BtnCheckIn.TabIndex = 47;
            this.BtnCheckIn.Text = "Formula Check In";
            this.BtnCheckIn.Click += new System.EventHandler(this.BtnCheckIn_Click);
            // 
            // BtnCheckOut
            // 
            this.BtnCheckOut.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BtnCheckOut.Location = new System.Drawing.Point(0, 520);
            this.BtnCheckOut.Name = "BtnCheckOut";
            this.BtnCheckOut.Size = new System.Drawing.Size(120, 24);
            this.BtnCheckOut.TabIndex = 46;
            this.BtnCheckOut.Text = "Formula Check Out";
            this.BtnCheckOut.Click += new System.EventHandler(this.BtnCheckOut_Click);
            // 
            // CodeEditor
            // 
            this.CodeEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.CodeEditor.Location = new System.Drawing.Point(0, 0);
            this.CodeEditor.Name = "CodeEditor";
            this.CodeEditor.Size = new System.Drawing.Size(672, 512);
            this.CodeEditor.TabIndex = 45;
            this.CodeEditor.InitializeDocument += new System.EventHandler(this.FormulaCode_InitializeDocument);
            // 
            // BtnDefault
            // 
            this.BtnDefault.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BtnDefault.Location = new System.Drawing.Point(248, 520);
            this.BtnDefault.Name = "BtnDefault";
            this.BtnDefault.Size = new System.Drawing.Size(112, 24);
            this.BtnDefault.TabIndex = 44;
            this.BtnDefault.Text = "Restaurer defaut";
            this.BtnDefault.Click += new System.EventHandler(this.BtnDefault_Click);
            // 
            // BtnModel
            // 
            this.BtnModel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BtnModel.Location = new System.Drawing.Point(368, 520);
            this.BtnModel.Name = "BtnModel";
            this.BtnModel.Size = new System.Drawing.Size(112, 24);
            this.BtnModel.TabIndex = 43;
            this.BtnModel.Text = "Modèle";
            this.BtnModel.Click += new System.EventHandler(this.BtnModel_Click);
            // 
            // CodeEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.BtnCheckIn);
            this.Controls.Add(this.BtnCheckOut);
            this.Controls.Add(this.CodeEditor);
            this.Controls.Add(this.BtnDefault);
            this.Controls.Add(this.BtnModel);
            this.Name = "CodeEditorControl";
            this.Size = new System.Drawing.Size(673, 545);
            this.ResumeLayout(false);
        }

        #endregion
    }
    #region MySyntaxHighlightService

    /// <summary>
    /// Colours C# syntax in the rich edit control it wraps: Execute tokenizes the whole text, and
    /// HighlightSyntax turns each token into a SyntaxHighlightToken and applies the list to the
    /// document.
    /// </summary>
    internal class MySyntaxHighlightService : ISyntaxHighlightService
    {
        private readonly RichEditControl _SyntaxEditor;
        SyntaxColors _SyntaxColors;

        public MySyntaxHighlightService(RichEditControl syntaxEditor)
        {
            this._SyntaxEditor = syntaxEditor;
            // The colours are read once from the default look and feel, when the service is built.
            _SyntaxColors = new SyntaxColors(DevExpress.LookAndFeel.UserLookAndFeel.Default);
        }

        #region ISyntaxHighlightService
        public virtual void Execute()
        {
            string text = this._SyntaxEditor.Text;
            ITokenCategoryHelper tokenCategoryHelper = TokenCategoryHelperFactory.CreateHelper(ParserLanguageID.CSharp);
            TokenCollection tokens = tokenCategoryHelper.GetTokens(text);
            HighlightSyntax(tokens);
        }
        public virtual void ForceExecute()
        {
            Execute();
        }
        #endregion

        SyntaxHighlightProperties commentProperties;
        SyntaxHighlightProperties keywordProperties;
        SyntaxHighlightProperties stringProperties;
        SyntaxHighlightProperties xmlCommentProperties;
        SyntaxHighlightProperties textProperties;
        void HighlightSyntax(TokenCollection tokens)
        {
            // The five property sets are rebuilt from _SyntaxColors on every call, each shared by
            // all tokens of its category. They are built before the empty check; with no tokens,
            // ApplySyntaxHighlight is not called.
            this.commentProperties = new SyntaxHighlightProperties();
            this.commentProperties.ForeColor = _SyntaxColors.CommentColor;

            this.keywordProperties = new SyntaxHighlightProperties();
            this.keywordProperties.ForeColor = _SyntaxColors.KeywordColor;

            this.stringProperties = new SyntaxHighlightProperties();
            this.stringProperties.ForeColor = _SyntaxColors.StringColor;

            this.xmlCommentProperties = new SyntaxHighlightProperties();
            this.xmlCommentProperties.ForeColor = _SyntaxColors.XmlCommentColor;

            this.textProperties = new SyntaxHighlightProperties();
            this.textProperties.ForeColor = _SyntaxColors.TextColor;

            if (tokens == null || tokens.Count == 0)
                return;
            Document document = _SyntaxEditor.Document;
            List<SyntaxHighlightToken> syntaxTokens = new List<SyntaxHighlightToken>(tokens.Count);
            foreach (Token token in tokens)
            {
                // Each token is cast to CategorizedToken, so the tokens from the helper are
                // expected to carry a category.
                HighlightCategorizedToken((CategorizedToken)token, syntaxTokens);
            }
            document.ApplySyntaxHighlight(syntaxTokens);
        }

        void HighlightCategorizedToken(CategorizedToken token, List<SyntaxHighlightToken> syntaxTokens)
        {
            Color backColor = _SyntaxEditor.ActiveView.BackColor;
            TokenCategory tokenCategory = token.Category;
            // Comments, keywords, strings and XML comments each get their own colour; every other
            // category uses the text colour.
            if (tokenCategory == TokenCategory.Comment)
                syntaxTokens.Add(SetTokenColor(token, this.commentProperties, backColor));
            else if (tokenCategory == TokenCategory.Keyword)
                syntaxTokens.Add(SetTokenColor(token, this.keywordProperties, backColor));
            else if (tokenCategory == TokenCategory.String)
                syntaxTokens.Add(SetTokenColor(token, this.stringProperties, backColor));
            else if (tokenCategory == TokenCategory.XmlComment)
                syntaxTokens.Add(SetTokenColor(token, this.xmlCommentProperties, backColor));
            else
                syntaxTokens.Add(SetTokenColor(token, this.textProperties, backColor));
        }

        SyntaxHighlightToken SetTokenColor(Token token, SyntaxHighlightProperties foreColor, Color backColor)
        {
            // Token lines and offsets are 1-based, hence the -1 adjustments. If the start line
            // lies beyond the last paragraph, this returns null for the token.
            int paragraphCount = _SyntaxEditor.Document.Paragraphs.Count;
            if (paragraphCount < token.Range.Start.Line)
                return null;

            int startParagraphOffset = DocumentHelper.GetParagraphStart(_SyntaxEditor.Document.Paragraphs[token.Range.Start.Line - 1]);
            int tokenStart = startParagraphOffset + token.Range.Start.Offset - 1;


            // For a token spanning lines, such as a block comment, the end offset is measured from
            // the start of the paragraph it ends in.
            if (token.Range.End.Line != token.Range.Start.Line)
                startParagraphOffset = DocumentHelper.GetParagraphStart(_SyntaxEditor.Document.Paragraphs[token.Range.End.Line - 1]);
            int tokenEnd = startParagraphOffset + token.Range.End.Offset - 1;
            return new SyntaxHighlightToken(tokenStart, tokenEnd - tokenStart, foreColor);
        }
    }


    #endregion



}

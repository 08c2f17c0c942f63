using System.Drawing;
using DevExpress.LookAndFeel;

namespace Solrozo.BaseUI.CodeEditor
{
    /// <summary>
    /// Colours of the code editor's syntax highlighting, taken from the edition's code editor
    /// defaults (EOMCustomisation) for the given look and feel.
    /// </summary>
    internal class SyntaxColors
    {
        private readonly UserLookAndFeel _LookAndFeel;

        public SyntaxColors(UserLookAndFeel lookAndFeel)
        {
            _LookAndFeel = lookAndFeel;
        }

        public Color CommentColor => EOMCustomisation.EOMCustomisation.CodeEditorCommentDefaultColor;
        public Color KeywordColor => EOMCustomisation.EOMCustomisation.CodeEditorKeywordDefaultColor;
        public Color StringColor => EOMCustomisation.EOMCustomisation.CodeEditorStringDefaultColor;
        public Color XmlCommentColor => EOMCustomisation.EOMCustomisation.CodeEditorXmlCommentDefaultColor;
        public Color TextColor => EOMCustomisation.EOMCustomisation.CodeEditorTextDefaultColor;
    }
}

/*
 * Embeddable code editor contract; Init supplies code, template, default code and read-only mode.
 */
namespace Solrozo.BaseUI.CodeEditor
{
	public interface ICodeEditorControl
	{
		string Code { get; set; }

		void Init(string Code, string Template, string DefaultCode, bool ReadOnly);
	}
}

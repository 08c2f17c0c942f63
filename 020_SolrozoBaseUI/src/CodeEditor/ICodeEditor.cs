/*
 * Contract for a code-editing dialog exposing code, default code and template text, an Init and a
 * modal ShowDialog.
 */
using Solrozo.NetKernel.DllManager;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using System.Windows.Forms;

namespace Solrozo.BaseUI.CodeEditor
{
	public interface ICodeEditor
	{
		string Code { get; set; }
		string DefaultCode { get; set; }
		string Template { get; set; }

		void Init(bool ReadOnly, IPropertiesSaver propertiesSaver);
		DialogResult ShowDialog();
	}
}

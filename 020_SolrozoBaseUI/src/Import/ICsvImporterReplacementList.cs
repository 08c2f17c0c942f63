/*
 * Groups several per-field replacements so they can be collected and shown together in one dialog.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvImporterReplacementList
    {
        IEnumerable<ICsvImporterReplacement> ReplacementList { get; }
        void AddReplacement(ICsvImporterReplacement Replacement);
        DialogResult ShowDialog();
    }
}

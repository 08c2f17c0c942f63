/*
 * Contract for a form that carries a help identifier and a help file.
 */
using System;

namespace Solrozo.BaseUI.Utils
{
    public interface IHelpableForm
    {
        String HelpId { get; set; }
        String HelpFile { get; set; }
    }
}

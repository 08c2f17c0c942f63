/*
 * Contract for a list of error messages that can be enumerated and also used to report them.
 * Messages are added one at a time or merged in from other lists. They can then be shown in a
 * dialog (plain, info, warning or with a question), written to a trace logger or rendered as
 * indented text. COM clients see only the list access members and the string Add; merging,
 * dialogs, logging and formatting are for .NET callers.
 */
using System;
using System.Runtime.InteropServices;
using Solrozo.NetKernel.DllManager;
using Solrozo.NetKernel.TraceLogger;
using Solrozo.NetKernel.BaseObject;

namespace Solrozo.BaseUI.ErrorMessage
{
    [ComVisible(true)]
    [Guid("FEC61A75-7F09-49D7-900E-C1F5B02AC696")]
    public interface IErrorMessageList : IBaseList<IErrorMessage>
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator id, so COM clients can iterate this list with
        /// For Each.
        /// </summary>
        [DispId(-4)]
        [API]
        System.Collections.IEnumerable Items();

        [DispId(101)]
        [XXX]
        IErrorMessage ElementAt(int Index);

        [DispId(102)]
        [GET]
        int Count { get; }

        [XXX]
        [DispId(108)]
        IBaseEnumerable GetValues();

        [DispId(201)]
        [XXX]
        IErrorMessage Add(string Message);
        
        /// <summary>
        /// Hidden from COM along with the params overload, so COM clients see only the string
        /// overload of Add.
        /// </summary>
        [ComVisible(false)]
        [XXX]
        void Add(IErrorMessageList ErrorMessageList);

        [ComVisible(false)]
        [XXX]
        void Add(params IErrorMessageList[] ErrorMessageList);

        [API]
        [ComVisible(false)]
        void ShowDialog();

        [ComVisible(false)]
        [XXX]
        void ShowDialogAsInfo();

        [ComVisible(false)]
        [XXX]
        void ShowDialogAsWarning();

        [API]
        [ComVisible(false)]
        void ShowDialog(string Message);

        [API]
        [ComVisible(false)]
        System.Windows.Forms.DialogResult ShowDialog(string Message, string MessageQuestion);

        [XXX]
        [ComVisible(false)]
        void Display(ITraceLogger TraceLogger);

        /// <summary>
        /// The defaults are indent "  - " and trailingNewline false, and callers that omit the
        /// arguments get these values compiled into the call site.
        /// </summary>
        [XXX]
        [ComVisible(false)]
        string ToIndentedTextBlock(string indent = "  - ", bool trailingNewline = false);
    }
}

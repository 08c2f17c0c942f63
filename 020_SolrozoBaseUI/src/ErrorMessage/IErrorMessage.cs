/*
 * COM-visible, read-only contract for the text of a single error message, exposed to COM clients
 * as dispatch member 1.
 */
using Solrozo.NetKernel.DllManager;
using System;
using System.Runtime.InteropServices;

namespace Solrozo.BaseUI.ErrorMessage
{
    [ComVisible(true)]
    [Guid("9908D079-3B37-48D2-9589-7F586F9D3437")]
    public interface IErrorMessage
    {
        [DispId(1)]
        [GET]
        String Message { get; }
    }
}

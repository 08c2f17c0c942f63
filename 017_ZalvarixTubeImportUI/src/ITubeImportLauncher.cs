/*
 * Declares the COM interface, with a fixed GUID, through which clients start a tube import.
 */
namespace Zalvarix.TubeImportUI
{
    using System;
    using System.Runtime.InteropServices;
    [Guid("9B9414CA-7CEE-4206-A42E-BF5D4C5FC71E")]
    [ComVisible(true)]
    public interface ITubeImportLauncher
    {
        bool StartTubeImport();
    }
}

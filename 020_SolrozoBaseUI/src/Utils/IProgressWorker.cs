/*
 * Contract for a worker that exposes a progress message text which can be read and set.
 */
using Solrozo.NetKernel.DllManager;
using System;

namespace Solrozo.BaseUI.Utils
{

    public interface IProgressWorker
    {
        [ALL]
        String Message { get; set; }
    }
}

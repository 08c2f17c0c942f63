using Solrozo.NetKernel.DllManager;
using System;

namespace Solrozo.BaseUI.Utils
{
    public enum ProgressWorkerType : Int64
    {
        ProgressBar = 0,
        NoProgressBarDifferentThread = 1,
        NoProgressBarSameThread = 2
    }

    public interface IProgressWorker
    {
        [ALL]
        String Message { get; set; }
    }
}

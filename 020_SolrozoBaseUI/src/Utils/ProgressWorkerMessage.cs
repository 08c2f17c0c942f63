/*
 * Declares a generic callback that receives a caller-chosen parameter together with a
 * ProgressWorkerMessage.
 */
namespace Solrozo.BaseUI.Utils
{
    public delegate void ProgressWorkerAction<TParameter>(TParameter Parameter, ProgressWorkerMessage ProgressWorkerMessage);
}

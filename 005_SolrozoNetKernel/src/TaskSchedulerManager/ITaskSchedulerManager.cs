/*
 * Checks rights and creates or deletes a named scheduled task; each call returns success and an
 * error text through an out parameter.
 */
namespace Solrozo.NetKernel.TaskSchedulerManager
{
    public interface ITaskSchedulerManager
    {
        bool CheckRight(out string ErrorMessage);

        bool DeleteTask(string TaskName, out string ErrorMessage);

        bool CreateTask(string TaskName, TaskData TaskData, string Exe, string Argument, string Comment, out string ErrorMessage);
    }
}

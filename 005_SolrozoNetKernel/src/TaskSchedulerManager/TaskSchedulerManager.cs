/*
 * Manages scheduled Windows tasks through the Microsoft.Win32.TaskScheduler wrapper. Instances
 * come only from Create. CheckRight tells whether the current Windows user is an administrator.
 * CreateTask registers a weekly task that runs one program, and DeleteTask removes a task by name.
 * All of them live under the FolderName folder in the scheduler's root. Failures come back as
 * false with a message in errorMessage, not as exceptions.
 */
using Solrozo.NetKernel.TranslationManager;
using Microsoft.Win32.TaskScheduler;
using System;
using System.Security.Principal;

namespace Solrozo.NetKernel.TaskSchedulerManager
{
    public class TaskSchedulerManager : ITaskSchedulerManager
    {


        #region Construction
        /// <summary>
        /// Private constructor, so instances come only from Create.
        /// </summary>
        private TaskSchedulerManager() { }
        #endregion

        #region Publiques
        public static ITaskSchedulerManager Create()
        {
            return new TaskSchedulerManager();
        }

        /// <summary>
        /// Only reports the role check. CreateTask and DeleteTask do not call it themselves, so
        /// callers must do so first when administrator rights are required.
        /// </summary>
        public bool CheckRight(out string errorMessage)
        {
            errorMessage = "";

            //user verification
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);

            if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                errorMessage = Translate.Format("Solrozo.NetTools", "318", "Vous devez disposer des droits administrateur windows pour cette fonction");
                return false;
            }

            return true;
        }


        public bool DeleteTask(string taskName, out string errorMessage)
        {
            errorMessage = "";
            try
            {
                // Passing false for the second argument makes deleting a task that does not exist
                // succeed instead of throwing.
                TaskService.Instance.RootFolder.DeleteTask(FolderName + "\\" + taskName, false);
                return true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }

        public bool CreateTask(string taskName, TaskData taskData, string exe, string argument, string comment, out string errorMessage)
        {
            errorMessage = "";
            try
            {
                TaskDefinition td = TaskService.Instance.NewTask();
                td.RegistrationInfo.Description = comment;
                // InteractiveToken runs the task in the logged-on user's session, only while that
                // user is logged on.
                td.Principal.LogonType = TaskLogonType.InteractiveToken;
                // Picks the first checked day in Monday-to-Sunday order to seed the trigger.
                // AllDays serves as the "nothing checked" result. For example, Wednesday and
                // Friday checked gives Wednesday.
                DaysOfTheWeek firstDaySelected = taskData.OnMonday ? DaysOfTheWeek.Monday :
                    taskData.OnTuesday ? DaysOfTheWeek.Tuesday :
                    taskData.OnWednesday ? DaysOfTheWeek.Wednesday :
                    taskData.OnThursday ? DaysOfTheWeek.Thursday :
                    taskData.OnFriday ? DaysOfTheWeek.Friday :
                    taskData.OnSaturday ? DaysOfTheWeek.Saturday :
                    taskData.OnSunday ? DaysOfTheWeek.Sunday : DaysOfTheWeek.AllDays;

                if (firstDaySelected == DaysOfTheWeek.AllDays)
                {
                    errorMessage = Translate.Format("Solrozo.NetTools", "319", "Vous devez au moins cocher un jour");
                    return false;
                }
                // The trigger starts with the first day, and the lines below OR in every checked
                // day. With Wednesday and Friday checked, DaysOfWeek ends as Wednesday | Friday.
                var trigger = td.Triggers.Add(new WeeklyTrigger(firstDaySelected));
                trigger.StartBoundary = taskData.StartHour;

                if (taskData.OnMonday) trigger.DaysOfWeek |= DaysOfTheWeek.Monday;
                if (taskData.OnTuesday) trigger.DaysOfWeek |= DaysOfTheWeek.Tuesday;
                if (taskData.OnWednesday) trigger.DaysOfWeek |= DaysOfTheWeek.Wednesday;
                if (taskData.OnThursday) trigger.DaysOfWeek |= DaysOfTheWeek.Thursday;
                if (taskData.OnFriday) trigger.DaysOfWeek |= DaysOfTheWeek.Friday;
                if (taskData.OnSaturday) trigger.DaysOfWeek |= DaysOfTheWeek.Saturday;
                if (taskData.OnSunday) trigger.DaysOfWeek |= DaysOfTheWeek.Sunday;

                // Adds a single action that runs the program with the given argument and no
                // working directory.
                td.Actions.Add(exe, argument, null);

                // With false as the last argument, an existing folder is reused instead of raising
                // an error, so repeated CreateTask calls share one folder.
                var folder = TaskService.Instance.RootFolder.CreateFolder(FolderName, null, false);
                folder.RegisterTaskDefinition(taskName, td);
                return true;

            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }


        #endregion

        #region Properties

        /// <summary>
        /// CreateTask registers tasks in this folder and DeleteTask builds the path
        /// "folder\taskName", so both must use this same name.
        /// </summary>
        private string FolderName { get { return "SolrozoCAM"; } }
        #endregion
    }
}

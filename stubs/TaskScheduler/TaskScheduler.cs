// Stand-in for the Windows Task Scheduler service as 005's TaskSchedulerManager reaches it (assembly
// Microsoft.Win32.TaskScheduler), written for this project from that caller: only the members it calls.
// Each registered task is a plain text file <task folder>/<folder>/<task name>, the task folder being the
// TASKSCHEDULER_PATH setting (default $HOME/TaskScheduler); nothing runs the tasks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    [Flags]
    public enum DaysOfTheWeek
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64,
        AllDays = 127
    }

    public enum TaskLogonType
    {
        InteractiveToken
    }

    public class TaskService
    {
        public static TaskService Instance { get; } = new TaskService();

        /// <summary>
        /// This stub builds a new TaskFolder on each read, from TASKSCHEDULER_PATH as it stands at
        /// that moment, so changing the variable redirects later calls. The library's RootFolder is
        /// the scheduler's own root folder instead.
        /// </summary>
        public TaskFolder RootFolder => new TaskFolder(Environment.GetEnvironmentVariable("TASKSCHEDULER_PATH")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "TaskScheduler"));

        public TaskDefinition NewTask() => new TaskDefinition();
    }

    public class TaskFolder
    {
        private readonly string folder;

        internal TaskFolder(string folder) { this.folder = folder; }

        // The service names folders and tasks by paths written with '\'.
        private string PathOf(string name) => Path.Combine(new[] { folder }.Concat(name.Split('\\')).ToArray());

        public TaskFolder CreateFolder(string name, string securityDescriptor, bool exceptionOnExists)
        {
            string path = PathOf(name);
            if (exceptionOnExists && Directory.Exists(path))
                throw new IOException("The folder " + name + " already exists.");
            Directory.CreateDirectory(path);
            return new TaskFolder(path);
        }

        /// <summary>Creates the task or replaces the one of that name.</summary>
        public void RegisterTaskDefinition(string name, TaskDefinition definition)
        {
            File.WriteAllLines(PathOf(name), definition.Lines());
        }

        /// <summary>A missing task is an error, as the service answers, whatever the flag says.</summary>
        public void DeleteTask(string name, bool flag)
        {
            string path = PathOf(name);
            // Unlike the library, whose DeleteTask ignores a missing task when the flag is false,
            // this stub throws here whatever the flag is.
            if (!File.Exists(path))
                throw new FileNotFoundException("The system cannot find the task specified: " + name, path);
            File.Delete(path);
        }
    }

    public class TaskDefinition
    {
        public RegistrationInfo RegistrationInfo { get; } = new RegistrationInfo();
        public TaskPrincipal Principal { get; } = new TaskPrincipal();
        public TriggerCollection Triggers { get; } = new TriggerCollection();
        public ActionCollection Actions { get; } = new ActionCollection();

        internal IEnumerable<string> Lines() =>
            new[] { "Description=" + RegistrationInfo.Description, "LogonType=" + Principal.LogonType }
            .Concat(Triggers.Items.SelectMany(t => t.Lines()))
            .Concat(Actions.Items.SelectMany(a => a.Lines()));
    }

    public class RegistrationInfo
    {
        public string Description { get; set; }
    }

    public class TaskPrincipal
    {
        public TaskLogonType LogonType { get; set; }
    }

    public abstract class Trigger
    {
        public DateTime StartBoundary { get; set; }

        internal virtual IEnumerable<string> Lines() => new[] { "StartBoundary=" + StartBoundary.ToString("s") };
    }

    public class WeeklyTrigger : Trigger
    {
        public WeeklyTrigger(DaysOfTheWeek daysOfWeek) { DaysOfWeek = daysOfWeek; }

        public DaysOfTheWeek DaysOfWeek { get; set; }

        internal override IEnumerable<string> Lines() => new[] { "WeeklyTrigger=" + DaysOfWeek }.Concat(base.Lines());
    }

    public class TriggerCollection
    {
        internal readonly List<Trigger> Items = new List<Trigger>();

        public T Add<T>(T trigger) where T : Trigger
        {
            Items.Add(trigger);
            return trigger;
        }
    }

    public class ExecAction
    {
        private readonly string path, arguments, workingDirectory;

        internal ExecAction(string path, string arguments, string workingDirectory)
        {
            this.path = path;
            this.arguments = arguments;
            this.workingDirectory = workingDirectory;
        }

        internal IEnumerable<string> Lines() => new[] { "Exec=" + path, "Arguments=" + arguments, "WorkingDirectory=" + workingDirectory };
    }

    public class ActionCollection
    {
        internal readonly List<ExecAction> Items = new List<ExecAction>();

        public ExecAction Add(string path, string arguments, string workingDirectory)
        {
            var action = new ExecAction(path, arguments, workingDirectory);
            Items.Add(action);
            return action;
        }
    }
}

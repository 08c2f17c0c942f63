/*
 * Plain input for TaskSchedulerManager.CreateTask: the first run time and which weekdays the
 * weekly trigger repeats on. At least one day flag must be set.
 */
using System;

namespace Solrozo.NetKernel.TaskSchedulerManager
{
    public class TaskData
    {
        /// <summary>
        /// Used as the trigger's StartBoundary, so both its date and its time of day matter.
        /// </summary>
        public DateTime StartHour { get; set; }
        public bool OnMonday { get; set; }
        public bool OnTuesday { get; set; }
        public bool OnWednesday { get; set; }
        public bool OnThursday { get; set; }
        public bool OnFriday { get; set; }
        public bool OnSaturday { get; set; }
        public bool OnSunday { get; set; }
    }
}

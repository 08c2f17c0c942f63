/*
 * Turns messages into Trace objects at information, warning, error or exception level and raises
 * NewTrace for each one; this is how the dumper receives them. When enabled, each message is
 * prefixed with the time since the previous trace and the time since the first trace. Only the
 * first and the latest traces are kept in memory, which is all the duration text needs.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Solrozo.NetKernel.Tools;

namespace Solrozo.NetKernel.TraceLogger
{

    /// <summary>
    ///  La classe qui traite principalement les logs
    /// </summary>
    public class TraceLogger : ITraceLogger
    {
        /// <summary>
        /// Holds at most two traces after each add: the first one ever logged and the latest.
        /// </summary>
        private LinkedList<ITrace> TraceList { get; } = new LinkedList<ITrace>();

        private bool DisplayDuration { get; set; } = false;

        public event EventHandler<TraceArgs> NewTrace;

        public static ITraceLogger Create()
        {
            return new TraceLogger(false);
        }

        public static ITraceLogger Create(bool displayDuration)
        {
            return new TraceLogger(displayDuration);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="displayDuration"></param>
        private TraceLogger(bool displayDuration)
        {
            DisplayDuration = displayDuration;
        }

        [ExcludeCallStack]
        public void TraceInformation(string message)
        {
            TraceInformation(message, false);
        }

        [ExcludeCallStack]
        public void TraceInformation(string message, bool showViewer)
        {
            ITrace trace = new Trace(message, TraceLevel.Information, showViewer);

            AddTrace(trace);
        }

        [ExcludeCallStack]
        public void TraceWarning(string message)
        {
            TraceWarning(message, false);
        }

        [ExcludeCallStack]
        public void TraceWarning(string message, bool showViewer)
        {
            ITrace trace = new Trace(message, TraceLevel.Warning, showViewer);

            AddTrace(trace);
        }

        [ExcludeCallStack]
        public void TraceError(string message)
        {
            TraceError(message, false);
        }

        [ExcludeCallStack]
        public void TraceError(string message, bool showViewer)
        {
            ITrace trace = new Trace(message, TraceLevel.Error, showViewer);

            AddTrace(trace);
        }

        [ExcludeCallStack]
        public void TraceException(Exception ex)
        {
            TraceException(ex, "");
        }

        [ExcludeCallStack]
        public void TraceException(Exception ex, string info)
        {
            // Dumps the exception through DebugHelper. The returned string goes into the message
            // along with the caller and the info text.
            string dumpFile = DebugHelper.DumpException(ex, info);

            string caller = DebugHelper.GetCaller();

            ITrace trace = new Trace($"{ex.Message} (Caller {caller}, Info : {info} DumpFile : {dumpFile})", TraceLevel.Exception, false);

            AddTrace(trace);
        }


        protected void OnNewTrace(TraceArgs e)
        {
            NewTrace?.Invoke(this, e);
        }

        private void AddTrace(ITrace trace)
        {
            if (DisplayDuration)
            {
                // The first trace has no earlier trace, so both of its durations stay at zero.
                var instanceDuration = TimeSpan.FromTicks(0);
                if (TraceList.Count > 0)
                {
                    // Last is still the previous trace at this point, because the new trace is
                    // only added further down.
                    instanceDuration = DateTime.Now - TraceList.Last<ITrace>().Time;
                }

                var totalDuration = TimeSpan.FromTicks(0);
                if (TraceList.Count > 0)
                {
                    totalDuration = DateTime.Now - TraceList.First<ITrace>().Time;
                }
                string InsertDuration = "";

                try
                {
                    // Formats with four integer digits, then replaces leading zeros with spaces.
                    // For example, 3.5 s gives 0003.50, and "[000" becomes "[   ", so the result
                    // is "[   3.50 s]"; 12.25 s gives "[  12.25 s]". The replacements run longest
                    // first, so values under one second keep one zero before the separator. The
                    // decimal separator follows the current culture.
                    InsertDuration = "[" + instanceDuration.TotalSeconds.ToString("0000.00") + " s]" + "[" + totalDuration.TotalSeconds.ToString("0000.00") + " s]" + " ";
                    InsertDuration = InsertDuration.Replace("[000", "[   ");
                    InsertDuration = InsertDuration.Replace("[00", "[  ");
                    InsertDuration = InsertDuration.Replace("[0", "[ ");
                }
                catch
                {
                }

                trace.Message = InsertDuration + trace.Message;
            }
            TraceList.AddLast(trace);
            // Removing the second node keeps the first trace for the total duration and the new
            // trace as the previous one for the next call.
            if (TraceList.Count > 2)
            {
                TraceList.Remove(TraceList.First.Next);
            }

            TraceArgs args = new TraceArgs(trace);

            // Handlers run synchronously, so an exception thrown by a handler would reach the
            // caller that logged the message.
            OnNewTrace(args);
        }
    }
}

/*
 * Holds one log entry: its message, its level, its creation time and a viewer flag. TraceArgs
 * carries the entry through the NewTrace event to subscribers such as the dumper.
 */
using System;

namespace Solrozo.NetKernel.TraceLogger
{
    public class TraceArgs : EventArgs
    {
        public TraceArgs(ITrace trace)
        {
            Trace = trace;
        }

        public ITrace Trace { get; set; }
    }

    /// <summary>
    /// Classe qui représente une trace, elle est constituée de :
    /// une heure
    /// un message
    /// le niveau de gravité
    /// </summary>
    public class Trace : ITrace
    {
        private Trace() { }


        internal Trace(string message, TraceLevel traceLevel)
        {
            this.Message = message;
            this.Level = traceLevel;
        }

        internal Trace(string message, TraceLevel traceLevel, bool showViewer)
        {
            this.Message = message;
            this.Level = traceLevel;
            this.ShowViewer = showViewer;
        }

        /// <summary>
        /// Settable because TraceLogger adds duration text to the message after construction.
        /// </summary>
        public string Message { get; set; } = "";

        /// <summary>
        /// Captured in local time when the trace is built. Durations and file timestamps both use
        /// this value.
        /// </summary>
        public DateTime Time { get; } = DateTime.Now;
        public TraceLevel Level { get; } = TraceLevel.Information;
        public bool ShowViewer { get; } = false;
    }
}

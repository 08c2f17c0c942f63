/*
 * A tracing contract with one method per severity, overloads that take a ShowViewer flag for
 * messages or extra info for exceptions, and a NewTrace event raised with TraceArgs.
 */
using System;

namespace Solrozo.NetKernel.TraceLogger
{
    public interface ITraceLogger
    {
        void TraceInformation(string Message);

        void TraceInformation(string Message, bool ShowViewer);

        void TraceWarning(string Message);

        void TraceWarning(string Message, bool ShowViewer);

        void TraceError(string Message);

        void TraceError(string Message, bool ShowViewer);

        void TraceException(Exception  Ex);

        void TraceException(Exception Ex, string Info);

        event EventHandler<TraceArgs> NewTrace;
    }
}

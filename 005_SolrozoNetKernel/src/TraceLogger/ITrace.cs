/*
 * A single trace entry with message, time, TraceLevel severity and a viewer flag; the levels run
 * from 0 to 3.
 */
using System;

namespace Solrozo.NetKernel.TraceLogger
{
    public enum TraceLevel : long
    {
        Information,

        Warning,

        Error,

        Exception
    }

    public interface ITrace
    {
        string Message { get; set; }

        DateTime Time { get; }

        TraceLevel Level { get; }

        bool ShowViewer { get; }
    }
}

/*
 * A logging contract that writes to LogFile at information, warning, error and exception levels,
 * plus AddLevel and RemoveLevel.
 */
using System;

namespace Solrozo.NetKernel.TraceLogger
{
    public interface ILogger
    {
        string LogFile { get; }

        void LogInformation(string Message);

        void LogWarning(string Message);

        void LogError(string Message);

        void LogException(Exception Ex);

        void LogException(Exception Ex, string Info);

        void LogTrace(ITrace Trace);

        void AddLevel();

        void RemoveLevel();
    }
}

/*
 * Writes indented trace messages to a log file chosen by name. The constructor prepares that file
 * on disk, then connects a TraceLogger, which builds each trace, to a TraceDumper, which appends
 * it to LogFile through the NewTrace event. Every public logging method takes Lock, so the
 * indentation Level and the trace logger are used by one caller at a time. AddLevel and
 * RemoveLevel change the indent that the message methods add in front of each message, two spaces
 * per level.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Solrozo.NetKernel.Tools;

namespace Solrozo.NetKernel.TraceLogger
{
    /// <summary>
    ///  La classe principale, elle permet de déclencher l'ensemble du processus de trace.
    ///  Elle contient un TraceLogger, et un TraceDumper.
    /// </summary>
    public class Logger : ILogger
    {
        private ITraceLogger TraceLogger { get; } = null;
        private ITraceDumper TraceDumper { get; } = null;
        private object Lock { get; } = new object();
        /// <summary>
        /// Nesting depth of the messages. Each level adds two spaces in front of a message, so
        /// level 2 gives four spaces.
        /// </summary>
        private int Level { get; set; } = 0;

        public static ILogger Create(string logName, bool displayDuration = false, bool isMultithreaded = true)
        {
            // Keeps one day of history and appends to an existing file.
            return new Logger(logName, 1, true, displayDuration);
        }

        public static ILogger Create(string logName, int remainingDay, bool displayDuration = false)
        {
            return new Logger(logName, remainingDay, true, displayDuration);
        }

        public static ILogger Create(string logName, int remainingDay, bool appendFile, bool displayDuration = false)
        {
            return new Logger(logName, remainingDay, appendFile, displayDuration);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logName"></param>
        /// <param name="displayDuration"></param>
        private Logger(string logName, int remainingDay, bool appendFile, bool displayDuration)
        {

            this.TraceLogger = Solrozo.NetKernel.TraceLogger.TraceLogger.Create(displayDuration);

            LogFile = PathHelper.GetLogPath(logName);

            // Creates the log directory when it is missing, so that the dumper's StreamWriter can
            // open the file.
            if (!Directory.Exists(Path.GetDirectoryName(LogFile)))
                Directory.CreateDirectory(Path.GetDirectoryName(LogFile));

            // In append mode an existing file is kept or deleted according to remainingDay and its
            // last write time.
            if (File.Exists(LogFile) & appendFile)
            {
                FileInfo inf = new FileInfo(LogFile);
                DateTime modificationDateTime = inf.LastWriteTime;

                // A remainingDay of 0 always starts a fresh file. A value of 1 keeps the file only
                // if it was last written today.
                if (remainingDay < 2)
                {
                    if (!modificationDateTime.Date.Equals(DateTime.Today) ||
                        remainingDay == 0)
                        File.Delete(LogFile);
                }
                else
                {
                    // Counts whole calendar days between today and the last write date. With
                    // remainingDay 7, a file last written 8 days ago is deleted and one written 7
                    // days ago is kept.
                    long days = (DateTime.Today - modificationDateTime.Date).Days;
                    if (days > remainingDay)
                        File.Delete(LogFile);
                }
            }
            else
                  if (File.Exists(LogFile))
            {
                FileInfo inf = new FileInfo(LogFile);
                DateTime modificationDateTime = inf.LastWriteTime;
                inf.CopyTo(Path.Combine(inf.Directory.FullName, (modificationDateTime).ToFileTime().ToString() + inf.Name));
                File.Delete(LogFile);

            }

            // Created only after any deletion above, so its first append creates the file again.
            this.TraceDumper = new TraceDumper(LogFile, this.TraceLogger);
        }

        public string LogFile { get; }

        /// <summary>
        /// Log an information message
        /// </summary>
        /// <param name="message"></param>
        [ExcludeCallStack]
        public void LogInformation(string message)
        {
            lock (Lock)
            {
                // Indentation is added here, before the trace logger can add its duration text, so
                // durations appear to the left of the indent.
                TraceLogger.TraceInformation(new string(' ', 2 * Level) + message);
            }
        }

        /// <summary>
        /// Log a warning message
        /// </summary>
        /// <param name="message"></param>
        [ExcludeCallStack]
        public void LogWarning(string message)
        {
            lock (Lock)
            {
                TraceLogger.TraceWarning(new string(' ', 2 * Level) + message);
            }
        }

        /// <summary>
        /// Log an error message
        /// </summary>
        /// <param name="message"></param>
        [ExcludeCallStack]
        public void LogError(string message)
        {
            lock (Lock)
            {
                TraceLogger.TraceError(new string(' ', 2 * Level) + message);
            }
        }

        /// <summary>
        /// Log an exception
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="info"></param>
        [ExcludeCallStack]
        public void LogException(Exception ex, string info)
        {
            lock (Lock)
            {
                // Exceptions are logged without the current indentation.
                this.TraceLogger.TraceException(ex, info);
            }
        }

        /// <summary>
        /// Log an exception
        /// </summary>
        /// <param name="ex"></param>
        [ExcludeCallStack]
        public void LogException(Exception ex)
        {
            lock (Lock)
            {
                this.TraceLogger.TraceException(ex);
            }
        }

        [ExcludeCallStack]
        public void LogTrace(ITrace trace)
        {
            lock (Lock)
            {
                // Levels other than Warning and Error, such as Exception, are written as
                // information.
                switch (trace.Level)
                {
                    case TraceLevel.Information:
                        TraceLogger.TraceInformation(new string(' ', 2 * Level) + trace.Message);
                        break;
                    case TraceLevel.Warning:
                        TraceLogger.TraceWarning(new string(' ', 2 * Level) + trace.Message);
                        break;
                    case TraceLevel.Error:
                        TraceLogger.TraceError(new string(' ', 2 * Level) + trace.Message);
                        break;
                    default:
                        TraceLogger.TraceInformation(new string(' ', 2 * Level) + trace.Message);
                        break;
                }
            }
        }

        public void AddLevel()
        {
            lock (Lock)
            {
                Level++;
            }
        }

        public void RemoveLevel()
        {
            lock (Lock)
            {
                Level--;
                // Clamped to zero because new string would throw on a negative count in the
                // logging methods.
                if (Level < 0)
                    Level = 0;
            }
        }
    }
}

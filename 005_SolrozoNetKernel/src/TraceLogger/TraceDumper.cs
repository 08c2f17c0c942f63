/*
 * Appends each trace raised by a trace logger to a file, one line per trace, by subscribing to
 * NewTrace in its constructor. When a write fails, the error and the intended line go to a
 * separate file with a unique name, so neither is lost.
 */
using System;
using System.IO;

namespace Solrozo.NetKernel.TraceLogger
{
    /// <summary>
    ///  La classe permettant d'écrire les traces dans un fichier associé.
    /// </summary>
    public class TraceDumper : ITraceDumper
    {
        private readonly object _Padlock = new object();
        private readonly string _FilePath = null;
        private ITraceLogger _TraceLogger = null;


        public TraceDumper(string filePath, ITraceLogger traceLogger)
        {
            _FilePath = filePath;
            _TraceLogger = traceLogger;
            // From here on, each trace the logger adds calls DumpTrace synchronously on the thread
            // that logged it.
            _TraceLogger.NewTrace += new EventHandler<TraceArgs>(DumpTrace);
        }

        private void DumpTrace(object sender, TraceArgs e)
        {
            if (_FilePath != null)
            {
                // Serialises the writes made by this dumper.
                lock (_Padlock)
                {
                    try
                    {
                        // The file is opened in append mode and closed again for each trace. It is
                        // created when missing, and each line is on disk once the call returns.
                        using (StreamWriter writer = new StreamWriter(_FilePath, true))
                        {
                            // The line takes the form [dd/MM/yyyy HH:mm:ss.fff][Level] Message,
                            // with the level written as its enum name, such as Warning.
                            writer.WriteLine(
                                string.Format("[{0}][{1}] {2}",
                                e.Trace.Time.ToString("dd/MM/yyyy HH:mm:ss.fff"),
                                e.Trace.Level,
                                e.Trace.Message)
                                );
                            writer.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Oops, exception during writing into log file in appending mode.
                        // Write the exception as well as the message in an "alternative log file".
                        try
                        {
                            // For a log file app.log this gives app-<new guid>.log in the same
                            // folder, so each failed write produces a new file.
                            var logFilePathAlternative = Path.Combine(Path.GetDirectoryName(_FilePath), Path.GetFileNameWithoutExtension(_FilePath) + "-" + Guid.NewGuid().ToString() + Path.GetExtension(_FilePath));
                            using (StreamWriter writer = new StreamWriter(logFilePathAlternative, true))
                            {
                                writer.WriteLine(string.Format("Exception when writing in \"{0}\": {1}\n", _FilePath, ex.ToString()));
                                writer.Flush();
                                writer.WriteLine(
                                    string.Format("Wanted to write: [{0}][{1}] {2}",
                                    e.Trace.Time.ToString("dd/MM/yyyy HH:mm:ss.fff"),
                                    e.Trace.Level,
                                    e.Trace.Message)
                                    );
                                writer.Close();
                            }
                        }
                        catch
                        {
                            // Nothing else to do
                        }
                    }
                }
            }
        }
    }

}

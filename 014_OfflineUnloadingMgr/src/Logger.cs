/*
 * Writes log lines to the console and, when a file path is set, appends them to a log file. The
 * file-based constructor first deletes any earlier log and its companion " Errors" folder so each
 * run starts empty.
 */
using System;
using System.IO;

namespace OfflineUnloadingMgr
{
    public class Logger
    {
        private string _FilePath = "";
        private string _FileErrorsPath = "";

        /// <summary>
        /// With no file path set, Add writes to the console only.
        /// </summary>
        public Logger()
        { }

        public Logger(string logFileName, string logFolder)
        {
            _FilePath = Path.Combine(logFolder, logFileName);

            // Delete old file if exists
            if (File.Exists(_FilePath))
            {
                try { File.Delete(_FilePath); }
                catch { }
            }

            // Delete old folder for holding files with errors if exists
            _FileErrorsPath = Path.Combine(logFolder, Path.GetFileNameWithoutExtension(_FilePath) + " Errors");
            // For "run.txt" in folder F, this is F\run Errors. GetErrorsPath exposes it, but
            // nothing here recreates it.
            if (Directory.Exists(_FileErrorsPath))
            {
                try { Directory.Delete(_FileErrorsPath, true); }
                catch { }
            }
        }

        public string GetFile()
        {
            return _FilePath;
        }

        public string GetErrorsPath()
        {
            return _FileErrorsPath;
        }

        public void Add(string line, bool logInFile = true)
        {
            Add(new string[] { line }, logInFile);
        }

        public void Add(string[] lines, bool logInFile = true)
        {
            StreamWriter wr = null;
            try
            {
                // The writer is opened in append mode on each call and closed afterwards, so the
                // file isn't held open between calls.
                wr = logInFile && !string.IsNullOrEmpty(GetFile()) ? new StreamWriter(GetFile(), true) : null;

                foreach (string line in lines)
                {
                    if (wr != null) wr.WriteLine(line);
                    Console.WriteLine(line);
                }

                // Nulling wr after closing keeps the finally block from closing it again. That
                // block acts only when an exception interrupted writing.
                if (wr != null) { wr.Close(); wr = null; }
            }
            catch { }
            finally
            {
                if (wr != null)
                {
                    try { wr.Close(); }
                    catch { }
                }
            }
        }
    }
}

using System;
using System.IO;

namespace EmployerSearch
{
    /// <summary>
    /// Appends time-stamped messages to the debug log file, the DebugFile that Tools > Options shows.
    /// </summary>
    static class Logger
    {
        private static readonly object _fileLock = new object();

        public static string FileName
        {
            get { return Path.Combine(Path.GetTempPath(), "EmployerSearch.log"); }
        }

        public static void Log(string message)
        {
            lock (_fileLock)
            {
                try
                {
                    File.AppendAllText(FileName, DateTime.Now.ToString() + " " + message + Environment.NewLine);
                }
                catch (IOException)
                {
                }
            }
        }
    }
}

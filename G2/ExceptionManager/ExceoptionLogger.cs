/*
 * Records an exception in the trace listeners and in an error log file, writing one timestamped
 * entry per call.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace G2.ExceptionManager
{
    /// <summary>Writes an error that a screen caught to Log\error.log under the program's folder.</summary>
    public static class ExceoptionLogger
    {
        public static void Log(Exception ex)
        {
            if (ex == null) return;
            // The exception is formatted with ToString, so after the local time the entry holds
            // its type, message and stack trace.
            string text = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, ex, Environment.NewLine);
            Trace.TraceError(text);
            // Tracing runs first, so the entry is not lost when the file cannot be written. Only
            // IO and access errors are swallowed here; any other exception reaches the caller.
            try
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, "error.log"), text);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}

using System;
using System.Diagnostics;
using Zalvodor.Core;

namespace Zalvodor.Utils
{
    /// <summary>
    /// Writes log lines, each with the time and the level, through System.Diagnostics.Trace.
    /// </summary>
    public static class LogHelper
    {
        public static void Log(LogLevel level, string message)
        {
            Trace.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{level}] {message}");
        }

        /// <summary>
        /// Writes the message at the Error level, followed by the exception.
        /// </summary>
        public static void Log(Exception exception, string message)
        {
            Log(LogLevel.Error, message + ": " + exception);
        }
    }
}

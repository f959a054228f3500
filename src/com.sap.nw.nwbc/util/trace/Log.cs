using System;
using System.Diagnostics;

namespace com.sap.nw.nwbc.util.trace
{
    /// <summary>
    /// Writes the library's log messages through System.Diagnostics.Trace, each at its own level.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Writes a message at information level, with its details written after it.
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="details">Values appended to the message</param>
        public static void Verbose(string message, params object[] details)
        {
            Trace.TraceInformation(message + string.Join("", details));
        }

        /// <summary>
        /// Writes a message at warning level.
        /// </summary>
        /// <param name="message">The message</param>
        public static void Warn(string message)
        {
            Trace.TraceWarning(message);
        }

        /// <summary>
        /// Writes the context and the exception at error level.
        /// </summary>
        /// <param name="ex">The exception</param>
        /// <param name="context">What was being done when it was thrown</param>
        public static void LogException(Exception ex, string context)
        {
            Trace.TraceError(context + ": " + ex);
        }
    }
}

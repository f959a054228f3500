using System;
using com.sap.nw.nwbc.util.trace;

namespace com.sap.nw.nwbc.util
{
    /// <summary>
    /// Helpers for exceptions that are deliberately swallowed.
    /// </summary>
    public static class DebugUtil
    {
        /// <summary>
        /// Writes an ignored exception with Log.Verbose instead of throwing it.
        /// </summary>
        /// <param name="ex">The ignored exception</param>
        /// <param name="context">What was being done when it was thrown</param>
        public static void IgnoreException(Exception ex, string context)
        {
            Log.Verbose("Ignored exception: ", context, " ", ex);
        }
    }
}

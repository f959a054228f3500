using System;
using System.Diagnostics;

namespace com.sap.nw.nwbc.util.trace
{
    /// <summary>
    /// Times the block it guards in a using statement and logs the elapsed time when disposed.
    /// </summary>
    public sealed class Footprint : IDisposable
    {
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();

        /// <summary>
        /// Writes the elapsed time with Log.Verbose.
        /// </summary>
        public void Dispose()
        {
            _stopwatch.Stop();
            Log.Verbose("Footprint: ", _stopwatch.ElapsedMilliseconds, " ms");
        }
    }
}

using System;
using System.Diagnostics;

namespace ElvoNex
{
    /// <summary>
    /// Writes exceptions to the trace; never throws, since it is called inside catch blocks.
    /// </summary>
    public static class LogSchreiber
    {
        public static void SchreibeException(Exception ex, string benutzer, string quelle)
        {
            try
            {
                Trace.TraceError("{0} ({1}): {2}", quelle, benutzer, ex);
            }
            catch
            {
            }
        }
    }
}

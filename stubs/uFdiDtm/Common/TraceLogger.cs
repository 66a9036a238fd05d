// Stand-in for the DTM framework's logger: writes to System.Diagnostics.Trace.
using System;
using System.Diagnostics;

namespace uDTM.Common
{
    /// <summary>
    /// ILogger writing to System.Diagnostics.Trace.
    /// </summary>
    public class TraceLogger : ILogger
    {
        public void Info(string message)
        {
            Trace.TraceInformation(message);
        }

        public void Error(string message)
        {
            Trace.TraceError(message);
        }

        public void Exception(string message, Exception exception)
        {
            Trace.TraceError("{0}: {1}", message, exception);
        }
    }
}

// Stand-in for the DTM framework's logger interface: only the calls the device UI makes.
using System;

namespace uDTM.Common
{
    /// <summary>
    /// Logger used by the device UI.
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// Logs an information message.
        /// </summary>
        void Info(string message);

        /// <summary>
        /// Logs an error message.
        /// </summary>
        void Error(string message);

        /// <summary>
        /// Logs a message with the exception that caused it.
        /// </summary>
        void Exception(string message, Exception exception);
    }
}

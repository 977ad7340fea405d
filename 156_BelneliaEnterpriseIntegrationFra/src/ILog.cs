using System;

namespace Belnelia.Enterprise.Integration.Framework.Utilities
{
    /// <summary>
    /// Framework logging interface, which keeps callers independent of log4net.
    /// </summary>
    public interface ILog
    {
        /// <summary>
        /// Returns a boolean value whether the logging level is enabled
        /// </summary>
        bool IsLevelEnabled(LoggingLevel level);

        /// <summary>
        /// Logging a single string to logfile
        /// </summary>
        void Log(string message, LoggingLevel level);

        /// <summary>
        /// Logging embedded exception
        /// </summary>
        void Log(string message, LoggingLevel level, Exception innerException);

        /// <summary>
        /// Get or set the logging level of an existing EIL class
        /// </summary>
        LoggingLevel LogLevel { get; set; }
    }
}

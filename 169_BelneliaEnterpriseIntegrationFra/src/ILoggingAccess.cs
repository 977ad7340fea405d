using Belnelia.Enterprise.Integration.Framework.Utilities;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// The ILoggingAccess interface defines the expected behaviors of a Logging Access object. This object
    /// is used to get instances of loggers that do not require configuration.
    /// </summary>
    public interface ILoggingAccess
    {
        /// <summary>
        /// This method will return an instance of a logger. Each logger instance
        /// can handle multiple concurrent events into the logging transaction
        /// </summary>
        /// <returns>An instance of a Logger class for logging data</returns>
        ILog GetLogger();
        /// <summary>
        /// This method will return an instance of a logger. Each logger instance
        /// can handle multiple concurrent events into the logging transaction
        /// </summary>
        /// <param name="category">Category of the transaction</param>
        /// <param name="activity">Activity of the transaction</param>
        /// <returns>An instance of a Logger class for logging data</returns>
        ILog GetLogger(string category, string activity);
    }
}

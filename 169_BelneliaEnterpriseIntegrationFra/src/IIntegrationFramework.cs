using Belnelia.Enterprise.Integration.Framework.Utilities;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// IMessageSendReceive completes the full uplink of the Dynamic Message Interface. The 
    /// integration objects will operate off the IMessageSendReceive interface.
    /// </summary>
    public interface IIntegrationFramework
    {
        #region Methods
        /// <summary>
        /// Gets an instance of a Message Queue accessor object.
        /// </summary>
        /// <returns>IMessageAccess</returns>
        IMessageAccess GetMessageAccessInstance();
        /// <summary>
        /// Gets the logging instance for logging various events and messages
        /// </summary>
        /// <returns>ILog</returns>
        ILog GetLoggingInstance();
        /// <summary>
        /// Gets an instance of a Repository Document accessor object.
        /// </summary>
        /// <returns></returns>
        IRepositoryAccess GetRepositoryAccessInstance();
        #endregion
    }
}

using System;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// Interface for view status messages
    /// </summary>
    public interface IViewStatusMessage
    {
        /// <summary>
        /// When the message was created
        /// </summary>
        DateTime MessageTime { get; }

        /// <summary>
        /// Status message
        /// </summary>
        string Message { get; }
    }

    /// <summary>
    /// Class for generating view status messages
    /// </summary>
    public class ViewStatusMessage : IViewStatusMessage
    {
        #region Private Member Variables

        private DateTime currentTime;
        private string message;

        #endregion

        #region Public Constructor
        /// <summary>
        /// Creates a View Delete/Create status
        /// </summary>
        public ViewStatusMessage(string message)
        {
            // Local time is recorded when the message is built, not when it is shown.
            currentTime = DateTime.Now;
            this.message = message;
        }

        #endregion

        #region Public Functions
        /// <summary>
        /// Date and Time the status message was created
        /// </summary>
        public DateTime MessageTime
        {
            get { return currentTime; }
        }

        /// <summary>
        /// Status message
        /// </summary>
        public string Message
        {
            get { return message; }
        }
        #endregion
    }
}

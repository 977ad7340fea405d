using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Message
{
    /// <summary>
    /// CA Exception of type Error.
    /// </summary>
    public class CAErrorException : Exception
    {
        /// <summary>
        /// Leaves CAMessageInfo null, so Message falls back to the base exception text.
        /// </summary>
        public CAErrorException()
        {
        }

        /// <summary>
        /// The text is wrapped as an input error, so handlers see MessageType.Error and
        /// MessageCatalog.Input.
        /// </summary>
        public CAErrorException(string message)
        {
            CAMessageInfo = new CAMessage();
            CAMessageInfo.SetMessage(message);
            CAMessageInfo.MessageType = MessageType.Error;
            CAMessageInfo.MessageCatalog = MessageCatalog.Input;
        }

        /// <summary>
        /// Gets or sets CA error message info.
        /// </summary>
        public CAMessage CAMessageInfo { get; set; }

        /// <summary>
        /// Gets the message.
        /// </summary>
        public override string Message
        {
            // Prefers the wrapped message detail; the base message is used only when no CAMessage
            // is attached.
            get { return CAMessageInfo != null ? CAMessageInfo.MessageDetail : base.Message; }
        }
    }
}

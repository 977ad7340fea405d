using System;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Exceptions
{
    /// <summary>
    /// Base of the exceptions raised by the integration framework.
    /// </summary>
    [Serializable]
    public class IntegrationException : Exception
    {
        public IntegrationException() { }
        public IntegrationException(string message) : base(message) { }
        public IntegrationException(string message, Exception innerException) : base(message, innerException) { }
        protected IntegrationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Raised when the framework or adapter configuration is missing or wrong.
    /// </summary>
    [Serializable]
    public class ConfigurationException : IntegrationException
    {
        public ConfigurationException() { }
        public ConfigurationException(string message) : base(message) { }
        public ConfigurationException(string message, Exception innerException) : base(message, innerException) { }
        protected ConfigurationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Raised when the framework cannot be reached or does not answer.
    /// </summary>
    [Serializable]
    public class NetworkException : IntegrationException
    {
        public NetworkException() { }
        public NetworkException(string message) : base(message) { }
        public NetworkException(string message, Exception innerException) : base(message, innerException) { }
        protected NetworkException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Raised when a message or request cannot be processed.
    /// </summary>
    [Serializable]
    public class ProcessingException : IntegrationException
    {
        public ProcessingException() { }
        public ProcessingException(string message) : base(message) { }
        public ProcessingException(string message, Exception innerException) : base(message, innerException) { }
        protected ProcessingException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Category of a fault sent by the framework services; it selects the exception type on the client.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Exceptions")]
    public enum ErrorType
    {
        [EnumMember] Unknown,
        [EnumMember] Configuration,
        [EnumMember] Network,
        [EnumMember] Processing,
        [EnumMember] ProcessingMessageData,
        [EnumMember] Framework_Configuration,
        [EnumMember] DocumentExchange
    }

    /// <summary>
    /// Fault detail sent with FaultException&lt;FaultIntegrationException&gt;.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Exceptions")]
    public class FaultIntegrationException
    {
        public FaultIntegrationException(string innerMessage, ErrorType errorType)
        {
            InnerMessage = innerMessage;
            ErrorType = errorType;
        }

        [DataMember]
        public string InnerMessage { get; set; }

        [DataMember]
        public ErrorType ErrorType { get; set; }
    }

    public static class ExceptionUtilities
    {
        /// <summary>
        /// Joins the messages of the exception and all its inner exceptions, outermost first.
        /// </summary>
        public static string ConvertInnerExceptionToString(Exception ex)
        {
            var text = new System.Text.StringBuilder();
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (text.Length > 0) text.Append(" ---> ");
                text.Append(e.Message);
            }
            return text.ToString();
        }
    }
}

namespace Belnelia.Enterprise.Integration.Framework.Exceptions
{
    /// <summary>
    /// Raised by a subscriber when a certified message cannot be confirmed; the delivery is released
    /// so the framework sends it again.
    /// </summary>
    [Serializable]
    public class WSCertifyException : IntegrationException
    {
        public WSCertifyException() { }
        public WSCertifyException(string message) : base(message) { }
        public WSCertifyException(string message, Exception innerException) : base(message, innerException) { }
        protected WSCertifyException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}

/*
 * Describes the JSON shapes received from the server and turns server errors into exceptions.
 * ServerChannel deserializes any response containing "AZError" into ErrorMessage and wraps it in
 * ServerErrorException, whose text is the nested AZError description. LogServerError logs that
 * text with a prefix. WorkspaceUpdate payloads become WorkspaceNotification, where Classes and
 * each item's OIDS pass through ScalarArrayConverter, so a lone value and an array both end up as
 * a list.
 */
using System;
using System.Windows;
using BelneLia.ABE.SafetyPlugin.Views;
using Microsoft.Practices.Composite.Logging;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// Error message from Safety Server
    /// </summary>
    public class ErrorMessage
    {
        /// <summary>
        /// Null when the message carries no Error object; the ServerErrorException constructor then
        /// uses no server description.
        /// </summary>
        public ErrorWrapper Error { get; set; }
        
        public class ErrorWrapper
        {
            public ErrorDetail AZError { get; set; }
            
            public class ErrorDetail
            {
                /// <summary>
                /// The server's key carries a leading "@", so it is mapped explicitly onto Desc.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("@Desc")]
                public string Desc { get; set; }
            }
        }
    }

    /// <summary>
    /// Workspace notification message from Safety Server
    /// </summary>
    public partial class WorkspaceNotification
    {
        public string Workspace { get; set; }
        
        /// <summary>
        /// The server may send one class object or an array of them; either way this property
        /// receives a list.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(ScalarArrayConverter<WorkspaceNotificationClassItem>))]
        public System.Collections.Generic.List<WorkspaceNotificationClassItem> Classes { get; set; }
    }
    
    public partial class WorkspaceNotificationClassItem
    {
        public string ClassName { get; set; }
        
        /// <summary>
        /// Same single-or-array handling, for the object IDs of one class.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(ScalarArrayConverter<string>))]
        public System.Collections.Generic.List<string> OIDS { get; set; }
    }
    
    public class ScalarArrayConverter<T> : Newtonsoft.Json.JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(T) || objectType == typeof(System.Collections.Generic.List<T>);
        }
        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            Newtonsoft.Json.Linq.JToken token = Newtonsoft.Json.Linq.JToken.Load(reader);
            // A non-array token is wrapped in a one-element list: "OIDS": "7" gives ["7"], while
            // ["7","8"] is read as is.
            return token.Type == Newtonsoft.Json.Linq.JTokenType.Array
                ? token.ToObject<System.Collections.Generic.List<T>>()
                : new System.Collections.Generic.List<T> {token.ToObject<T>()};
        }
        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            var asList = (System.Collections.Generic.List<T>)value;
            // Writing mirrors reading: a one-element list is written as its bare element, so ["7"]
            // goes out as "7"; empty and longer lists stay arrays.
            if (asList.Count == 1)
                value = asList[0];
            serializer.Serialize(writer, value);
        }
    }

    // Raised when an error message is received from the server
    public class ServerErrorException : ApplicationException
    {
        /// <summary>
        /// The exception text is the server's Desc; a null Error or AZError leaves the default
        /// exception text.
        /// </summary>
        public ServerErrorException(ErrorMessage message) : base(message.Error != null && message.Error.AZError != null ? message.Error.AZError.Desc : null)
        {
        }
    }
    
    internal static class ServerErrorExceptionExtensions
    {
        public static void LogServerError(this Microsoft.Practices.Composite.Logging.ILoggerFacade logger, ServerErrorException e, string message = null)
        {
            // Without a caller message the text reads "Server error: " followed by the server's
            // description.
            message = message ?? "Server error: ";
            logger.Log(message + e.Message, Category.Exception, Priority.High);
        }
    }
}

/*
 * Defines the data contracts for administration messages (start, stop, status, configuration,
 * request and acknowledge) and packs them in two layers. SerializeMessage writes the payload with
 * the serializer picked by the MessageType, then wraps those bytes and the type in an
 * AdministrationMessage envelope and serializes that. DeserializeMessage reverses the steps: it
 * reads the envelope first, then uses the envelope's MessageType to pick the payload serializer.
 * The seven serializers are static fields shared by both methods, one per contract class, so the
 * object passed for a type must be an instance of the matching class or WriteObject throws.
 */
using System;
using System.Runtime.Serialization;
using System.IO;

namespace Belnelia.Enterprise.Integration.Framework.SOAMessages.Administration
{
    /// <summary>
    /// Each of the six EnumMember values selects one payload class in SerializeMessage and
    /// DeserializeMessage. The aliases further down have the same underlying values, so passing one
    /// of them reaches the same switch case as its upper-case counterpart.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Administration", Name = "MessageType")]
    public enum MessageType
    {
        [EnumMember]
        START,

        [EnumMember]
        STOP,

        [EnumMember]
        STATUS,

        [EnumMember]
        CONFIGURATION,

        [EnumMember]
        REQUEST,

        [EnumMember]
        ACKNOWLEDGE,

        // Names the service administration uses for the same messages.
        Start = START,
        StopRequest = STOP,
        Status = STATUS,
        ConfigurationRequest = CONFIGURATION,
        Request = REQUEST,
        Acknowledge = ACKNOWLEDGE
    }

    /// <summary>
    /// This class defines a administration message.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Administration", Name = "AdministrationMessage")]
    public class AdministrationMessage
    {
        #region Private Placeholders

        /// <summary>
        /// This is the envelope serializer, used last when writing and first when reading; the
        /// other six handle only the inner payload.
        /// </summary>
        private static DataContractSerializer _adminMessageSerializer = new DataContractSerializer(typeof(AdministrationMessage));
        private static DataContractSerializer _requestMessageSerializer = new DataContractSerializer(typeof(RequestMessage));
        private static DataContractSerializer _startMessageSerializer = new DataContractSerializer(typeof(StartMessage));
        private static DataContractSerializer _stopMessageSerializer = new DataContractSerializer(typeof(StopMessage));
        private static DataContractSerializer _statusMessageSerializer = new DataContractSerializer(typeof(StatusMessage));
        private static DataContractSerializer _configMessageSerializer = new DataContractSerializer(typeof(ConfigurationMessage));
        private static DataContractSerializer _ackMessageSerializer = new DataContractSerializer(typeof(AcknowledgeMessage));

        #endregion

        #region Properties

        private MessageType _messageType;
        private byte[] _message;

        #endregion

        #region Constructor

        public AdministrationMessage()
        {
        }

        /// <summary>
        /// The byte array is stored by reference, not copied, and is expected to already hold the
        /// payload serialized for type.
        /// </summary>
        public AdministrationMessage(MessageType type, byte[] message)
        {
            _messageType = type;
            _message = message;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Because this member is required, ReadObject fails on an envelope that lacks this element
        /// instead of leaving the default START value.
        /// </summary>
        [DataMember(Name = "MessageType", IsRequired = true)]
        public MessageType MessageType
        {
            get { return this._messageType; }
            set { this._messageType = value; }
        }

        /// <summary>
        /// Holds the payload XML as raw bytes; DataContractSerializer writes a byte array as base64
        /// text inside the envelope XML.
        /// </summary>
        [DataMember(Name = "Message", IsRequired = true)]
        public byte[] Message
        {
            get { return this._message; }
            set { this._message = value; }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Example: a StopMessage passed with STOP is written by the StopMessage serializer into
        /// inner bytes, wrapped as AdministrationMessage(STOP, bytes) and serialized again. The
        /// result is XML that carries base64-encoded XML.
        /// </summary>
        public static byte[] SerializeMessage(object msg, MessageType type)
        {
            MemoryStream stream = new MemoryStream();
            // The switch has no default case, so a value outside the six members writes nothing
            // and still produces an envelope with an empty payload.
            switch (type)
            {
                case MessageType.ACKNOWLEDGE:
                    _ackMessageSerializer.WriteObject(stream, msg);
                    break;
                case MessageType.CONFIGURATION:
                    _configMessageSerializer.WriteObject(stream, msg);
                    break;
                case MessageType.REQUEST:
                    _requestMessageSerializer.WriteObject(stream, msg);
                    break;
                case MessageType.START:
                    _startMessageSerializer.WriteObject(stream, msg);
                    break;
                case MessageType.STATUS:
                    _statusMessageSerializer.WriteObject(stream, msg);
                    break;
                case MessageType.STOP:
                    _stopMessageSerializer.WriteObject(stream, msg);
                    break;
            }
            stream.Position = 0;

            // ToArray copies the written bytes into a new array before Close, so the array stays
            // usable after the stream is closed.
            byte[] innerMessage = stream.ToArray();
            stream.Close();

            // The envelope records type so that DeserializeMessage knows which serializer to apply
            // to the inner bytes.
            AdministrationMessage mess = new AdministrationMessage(type, innerMessage);
            stream = new MemoryStream();
            _adminMessageSerializer.WriteObject(stream, mess);
            stream.Position = 0;

            byte[] retMesage = stream.ToArray();
            stream.Close();

            return retMesage;
        }

        /// <summary>
        /// msg comes back typed as object, and callers cast it according to the returned type; for
        /// example, STATUS yields a StatusMessage. No exception is caught here, so serializer
        /// failures reach the caller.
        /// </summary>
        public static void DeserializeMessage(byte[] byteMsg, out MessageType type, out object msg)
        {
            MemoryStream stream = new MemoryStream(byteMsg);
            // A null byteMsg makes the MemoryStream constructor throw, and XML whose root is not
            // an AdministrationMessage makes ReadObject throw.
            AdministrationMessage mess = (AdministrationMessage)_adminMessageSerializer.ReadObject(stream);
            stream.Close();

            stream = new MemoryStream(mess.Message);
            // The MessageType stored in the envelope, not anything the caller supplies, decides
            // which payload class is read.
            switch (mess.MessageType)
            {
                case MessageType.ACKNOWLEDGE:
                    msg = _ackMessageSerializer.ReadObject(stream);
                    break;
                case MessageType.CONFIGURATION:
                    msg = _configMessageSerializer.ReadObject(stream);
                    break;
                case MessageType.REQUEST:
                    msg = _requestMessageSerializer.ReadObject(stream);
                    break;
                case MessageType.START:
                    msg = _startMessageSerializer.ReadObject(stream);
                    break;
                case MessageType.STATUS:
                    msg = _statusMessageSerializer.ReadObject(stream);
                    break;
                case MessageType.STOP:
                    msg = _stopMessageSerializer.ReadObject(stream);
                    break;

                // This case is reached only for values outside the six members. msg becomes null
                // while type still reports the unknown value, so callers must check msg for null.
                default:
                    msg = null;
                    break;
            }
            // type is assigned only after the payload has been read, so a failed payload read
            // surfaces as an exception rather than as a type with no message.
            type = mess.MessageType;
        }
        #endregion
    }

    #region StartMessage

    /// <summary>
    /// This class defines the Start message.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Administration", Name = "StartMessage")]
    public class StartMessage
    {
        #region Properties

        private string _filename;
        private string _topic;

        /// <summary>
        /// Both StartMessage members are required, so one read from XML must contain both a file
        /// name element and a topic element.
        /// </summary>
        [DataMember(Name = "FileName", IsRequired = true)]
        public string FileName
        {
            get { return this._filename; }
            set { this._filename = value; }
        }

        [DataMember(Name = "Topic", IsRequired = true)]
        public string Topic
        {
            get { return this._topic; }
            set { this._topic = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of StartMessage.
        /// </summary>
        public StartMessage()
        {
        }

        /// <summary>
        /// Constructor to create a specific instance of StartMessage.
        /// </summary>
        /// <param name="filename">Start filename.</param>
        /// <param name="topic">Current configuration topic.</param>
        public StartMessage(string filename, string topic)
        {
            _filename = filename;
            _topic = topic;
        }
        #endregion

    }

    #endregion

    #region StopMessage

    /// <summary>
    /// This class defines the Stop message.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Administration", Name = "StopMessage")]
    public class StopMessage
    {
        #region Properties

        private string _filename;

        [DataMember(Name = "FileName", IsRequired = true)]
        public string FileName
        {
            get { return this._filename; }
            set { this._filename = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of StopMessage.
        /// </summary>
        public StopMessage()
        {
        }

        /// <summary>
        /// Constructor to create a new instance of StopMessage.
        /// </summary>
        /// <param name="filename">Configuration filename.</param>
        public StopMessage(string filename)
        {
            _filename = filename;
        }

        #endregion

    }

    #endregion

    #region StatusMessage

    /// <summary>
    /// This class defines the Status message.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Administration", Name = "StatusMessage")]
    public class StatusMessage
    {
        #region Properties

        private string _message;
        private bool _isStarted;
        private string _name;
        
        /// <summary>
        /// Message is the only optional member of StatusMessage; IsStarted and Name must be present
        /// in the XML for ReadObject to succeed.
        /// </summary>
        [DataMember(Name = "Message", IsRequired = false)]
        public string Message
        {
            get { return this._message; }
            set { this._message = value; }
        }

        [DataMember(Name = "IsStarted", IsRequired = true)]
        public bool IsStarted
        {
            get { return this._isStarted; }
            set { this._isStarted = value; }
        }

        [DataMember(Name = "Name", IsRequired = true)]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }


        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of StatusMessage.
        /// </summary>
        public StatusMessage()
        {
        }

        /// <summary>
        /// Constructor to create a specific instance of StatusMessage.
        /// </summary>
        public StatusMessage(string message, bool isStarted, string name)
        {
            _message = message;
            _isStarted = isStarted;
            _name = name;
        }

        #endregion

    }

    #endregion

    #region ConfigurationMessage

    /// <summary>
    /// This class defines the Configuration message.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Administration", Name = "ConfigurationMessage")]
    public class ConfigurationMessage
    {
        #region Properties

        private bool _isSet;
        private byte[] _configuration;

        /// <summary>
        /// The flag and the configuration bytes are both required. The bytes travel as base64 like
        /// the envelope payload and are not parsed by this class.
        /// </summary>
        [DataMember(Name = "IsSet", IsRequired = true)]
        public bool IsSet
        {
            get { return this._isSet; }
            set { this._isSet = value; }
        }

        [DataMember(Name = "Configuration", IsRequired = true)]
        public byte[] Configuration
        {
            get { return this._configuration; }
            set { this._configuration = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of ConfigurationMessage.
        /// </summary>
        public ConfigurationMessage()
        {
        }

        /// <summary>
        /// Constructor to create a specific instance of ConfigurationMessage.
        /// </summary>
        /// <param name="isSet">Is it a set configuration.</param>
        /// <param name="configuration">Configuration xml information.</param>
        public ConfigurationMessage(bool isSet, byte[] configuration)
        {
            _isSet = isSet;
            _configuration = configuration;
        }

        #endregion

        
    }

    #endregion

    #region RequestMessage

    /// <summary>
    /// This class defines the Request message.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Administration", Name = "RequestMessage")]
    public class RequestMessage
    {
        #region Properties

        private string _request;
        private byte[] _startConfiguration;

        /// <summary>
        /// The request kind is a free-form string, serialized under the element name RequestType.
        /// StartConfiguration is optional and stays null when the one-argument constructor is used.
        /// </summary>
        [DataMember(Name = "RequestType", IsRequired = true)]
        public string RequestType
        {
            get { return this._request; }
            set { this._request = value; }
        }

        [DataMember(Name = "StartConfiguration", IsRequired = false)]
        public byte[] StartConfiguration
        {
            get { return this._startConfiguration; }
            set { this._startConfiguration = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of RequestMessage.
        /// </summary>
        public RequestMessage()
        {
        }

        /// <summary>
        /// Constructor to create a specific instance of RequestMessage.
        /// </summary>
        /// <param name="requestType">Type of request.</param>
        public RequestMessage(string requestType)
        {
            _request = requestType;
        }

        /// <summary>
        /// Constructor to create a specific instance of RequestMessage.
        /// </summary>
        /// <param name="requestType">Type of request.</param>
        /// <param name="startConfig">Configuration for start if supported.</param>
        public RequestMessage(string requestType, byte[] startConfig)
        {
            _request = requestType;
            _startConfiguration = startConfig;
        }
        #endregion

    }

    #endregion

    #region AcknowledgmessMessage

    /// <summary>
    /// This class defines the Acknowledge message.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Administration", Name = "AcknowledgeMessage")]
    public class AcknowledgeMessage
    {
        #region Properties

        private bool _completed;
        private string _exception;
        private string _innerException;
        private string _exceptionType;

        /// <summary>
        /// The property is named Successful in code but is written and read under the element name
        /// Completed.
        /// </summary>
        [DataMember(Name = "Completed", IsRequired = true)]
        public bool Successful
        {
            get { return this._completed; }
            set { this._completed = value; }
        }

        [DataMember(Name = "ExceptionType", IsRequired = false)]
        public string ExceptionType
        {
            get { return this._exceptionType; }
            set { this._exceptionType = value; }
        }

        [DataMember(Name = "ExceptionMessage", IsRequired = false)]
        public string ExceptionMessage
        {
            get { return this._exception; }
            set { this._exception = value; }
        }

        [DataMember(Name = "InnerExceptionMessage", IsRequired = false)]
        public string InnerExceptionMessage
        {
            get { return this._innerException; }
            set { this._innerException = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of AcknowledgeMessage.
        /// </summary>
        public AcknowledgeMessage()
        {
            // A default-constructed acknowledgement means success with no exception details.
            // DataContractSerializer does not run constructors when it reads, so a received
            // acknowledgement gets its values only from the XML, where Completed is required.
            _completed = true;
            _exception = null;
            _innerException = null;
            _exceptionType = null;
        }

        /// <summary>
        /// Constructor to create a specific instance of AcknowledgeMessage.
        /// </summary>
        /// <param name="exceptionMsg">Exception message.</param>
        /// <param name="innerExceptionMsg">Inner exception message.</param>
        /// <param name="exceptionType">Exception type.</param>
        public AcknowledgeMessage(string exceptionMsg, string innerExceptionMsg, string exceptionType)
        {
            // Any acknowledgement built with exception details is marked unsuccessful. Each of the
            // three strings may be null because their members are optional.
            _completed = false;
            _exception = exceptionMsg;
            _innerException = innerExceptionMsg;
            _exceptionType = exceptionType;
        }
        #endregion

    }

    #endregion
}

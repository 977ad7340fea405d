using System;
using System.Text;
using Belnelia.Enterprise.Integration.Framework.Utilities;
using System.Runtime.Serialization;
using System.IO;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
    /// <summary>
    /// Declares the class that is used to transport any communication data to a different location. 
    /// Used for encapsulating and de-encapsulating any messages 
    /// transported via communication endpoints.
    /// </summary>
    [DataContract(
        Name = "CommunicationData",
        Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Communication")]
    public class CommunicationData
    {
        #region Member Variables
        /// <summary>
        /// Private variables
        /// </summary>
        private string _messageID;
        private DateTime _publishTime;
        private byte[] _publicKey;
        private string _senderAddress;
        private DataEncodingType _encoding;
        private string _topic;
        private string _source;
        private string _replyString;
        private string[] _track;
        private byte[] _message;
        /// <summary>
        /// Indicates the serialization type to be used within serializing the object.  This 
        /// requires the use of the DataContractSerializer class.
        /// </summary>
        private static DataContractSerializer _dataSerializer =
            new DataContractSerializer(typeof(CommunicationData));
        #endregion

        #region Construction
        /// <summary>
        /// This constructor is the default constructor, declared for XML services only.
        /// </summary>
        public CommunicationData()
        {
        }

        /// <summary>
        /// This constructor is the standard construction method for a communication data object.
        /// </summary>
        /// <param name="id">string, Message ID.</param>
        /// <param name="publishTime">DateTime, Time message was published.</param>
        /// <param name="publicKey">byte[], Message Public Key (for signing).</param>
        /// <param name="senderAddress">string, Sender address (reply address).</param>
        /// <param name="encoding">DataEncodingType, type of encoding.</param>
        /// <param name="topic">string, message topic.</param>
        /// <param name="source">string, message source.</param>
        /// <param name="replyString">string, computation result (optional).</param>
        /// <param name="track">string[], tracking information (optional).</param>
        /// <param name="message">byte[], Message.</param>
        public CommunicationData(
            string id,
            DateTime publishTime,
            byte[] publicKey,
            string senderAddress,
            DataEncodingType encoding,
            string topic,
            string source,
            string replyString,
            string[] track,
            byte[] message)
        {
            // The arrays are stored by reference and not copied, so later changes by the caller to
            // publicKey, track or message are visible through this object.
            this._messageID = id;
            this._publishTime = publishTime;
            this._publicKey = publicKey;
            this._senderAddress = senderAddress;
            this._encoding = encoding;
            this._topic = topic;
            this._source = source;
            this._replyString = replyString;
            this._track = track;
            this._message = message;
        }
        #endregion

        #region Interface Properties
        /// <summary>
        /// This property returns the type of operation to perform based (success processing, request processing,
        /// etc.) based on the data in the object.
        /// </summary>
        public MessageOperation OperationType
        {
            get
            {
                // Messages default to None: a null topic, or a topic that is neither a system
                // response nor carries a reply string, needs no further action.
                MessageOperation result = MessageOperation.None;

                //Check reply topic
                if (this._topic != null)
                {
                    // The prefix is matched exactly and case-sensitively with the current culture.
                    // For example, "_EIF.RESPONSE.[abc]" is SuccessProcess even when ReplyString
                    // is set, because this check runs first.
                    if (this._topic.StartsWith("_EIF.RESPONSE.["))
                    {
                        //System response topic from either request or "success" post
                        result = MessageOperation.SuccessProcess;
                    }
                    else if (!string.IsNullOrEmpty(this._replyString))
                    {
                        //They left a request, so do it.
                        result = MessageOperation.PerformRequest;
                    }
                }

                return result;
            }
        }
        /// <summary>
        /// This read-only computed property has no DataMember attribute, so OperationType is never
        /// serialized; receivers derive it again from Topic and ReplyString.
        /// </summary>
        [DataMember(Name = "MessageID", IsRequired = true, Order = 0)]
        public string MessageID
        {
            get { return _messageID; }
            set { _messageID = value; }
        }

        /// <summary>
        /// DateTime is serialized together with its Kind. A Local or Unspecified time keeps no
        /// time-zone meaning across machines unless the sender supplies UTC.
        /// </summary>
        [DataMember(Name = "PublishDateTime", IsRequired = true, Order = 1)]
        public DateTime PublishDateTime
        {
            get { return _publishTime; }
            set { _publishTime = value; }
        }

        [DataMember(Name = "PublicKey", IsRequired = true, Order = 2)]
        public byte[] PublicKey
        {
            get { return _publicKey; }
            set { _publicKey = value; }
        }

        [DataMember(Name = "SenderAddress", IsRequired = true, Order = 3)]
        public string SenderAddress
        {
            get { return _senderAddress; }
            set { _senderAddress = value; }
        }

        [DataMember(Name = "Encoding", IsRequired = true, Order = 4)]
        public DataEncodingType Encoding
        {
            get { return _encoding; }
            set { _encoding = value; }
        }

        [DataMember(Name = "Topic", IsRequired = true, Order = 5)]
        public string Topic
        {
            get { return _topic; }
            set { _topic = value; }
        }

        [DataMember(Name = "Source", IsRequired = true, Order = 6)]
        public string Source
        {
            get { return _source; }
            set { _source = value; }
        }

        /// <summary>
        /// ReplyString and Track are the only optional members. Payloads from senders that omit
        /// them deserialize with null values, and OperationType then treats the message as None.
        /// </summary>
        [DataMember(Name = "ReplyString", IsRequired = false, Order = 7)]
        public string ReplyString
        {
            get { return _replyString; }
            set { _replyString = value; }
        }

        [DataMember(Name = "Track", IsRequired = false, Order = 8)]
        public string[] Track
        {
            get { return _track; }
            set { _track = value; }
        }

        /// <summary>
        /// The Message member is written last, at Order 9. Its bytes are in whatever encoding the
        /// Encoding member names; this class never interprets them.
        /// </summary>
        [DataMember(
            Name = "Message", 
            IsRequired = true, 
            Order = 9)]
        public byte[] Message
        {
            get { return _message; }
            set { _message = value; }
        }
        #endregion

        #region Interface Functions
        /// <summary>
        /// Declares a function to serialize the wrapper object into a series of bytes.
        /// </summary>
        /// <param name="data">Object to serialize.</param>
        /// <returns>byte array, serialized wrapper object.</returns>
        public static byte[] SerializeData(ref CommunicationData data)
        {
            // The ref on the parameter is not needed, since the object is only read. Callers still
            // have to pass a variable rather than an expression.
            MemoryStream stream = new MemoryStream();
            _dataSerializer.WriteObject(stream, data);
            stream.Position = 0;
            return stream.ToArray();
        }

        /// <summary>
        ///  Declares a function to deserialize the wrapper object from a series of bytes.
        /// </summary>
        /// <param name="data">Byte array wrapper object was serialized into.</param>
        /// <returns>CommunicationData, deserialized object.</returns>
        public static CommunicationData DeserializeData(ref byte[] data)
        {
            // IsRequired members missing from the XML make ReadObject throw. It does not return a
            // partly filled object.
            MemoryStream stream = new MemoryStream(data);
            stream.Position = 0;
            return (CommunicationData)_dataSerializer.ReadObject(stream);
        }
        #endregion
    }
}

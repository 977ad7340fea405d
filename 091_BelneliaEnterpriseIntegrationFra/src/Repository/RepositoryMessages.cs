using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.IO;

using Belnelia.Enterprise.Integration.Framework.SOAMessages.Generic;
using Belnelia.Enterprise.Integration.Framework.Exceptions;

namespace Belnelia.Enterprise.Integration.Framework.SOAMessages.Repository
{
    #region RetrieveLatestDocument

    /// <summary>
    /// Request for the newest document matching the given criteria. Every member is optional, so a
    /// null topic, source or query array is simply left out of the XML.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Repository", Name = "RetrieveLatestDocument")]
    public class RetrieveLatestDocument
    {
        #region Private Variables

        private string _topic;
        private string _source;
        private string[] _xQuery;

        #endregion

        #region Properties

        /// <summary>
        /// Order values fix the element sequence in the XML, so renumbering or reordering members
        /// changes the wire format that existing peers read.
        /// </summary>
        [DataMember(Name = "Topic", IsRequired = false, Order = 0)]
        public string Topic
        {
            get { return this._topic; }
            set { this._topic = value; }
        }

        [DataMember(Name = "Source", IsRequired = false, Order = 1)]
        public string Source
        {
            get { return this._source; }
            set { this._source = value; }
        }

        /// <summary>
        /// An array of query strings. A null array is omitted, while an empty array is written as
        /// an empty element, so a receiver can tell the two apart.
        /// </summary>
        [DataMember(Name = "XQuery", IsRequired = false, Order = 2)]
        public string[] XQuery
        {
            get { return this._xQuery; }
            set { this._xQuery = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of RetrieveLatestDocument.
        /// </summary>
        public RetrieveLatestDocument()
        {
        }

        /// <summary>
        /// Constructor to create a specific instance of RetrieveLatestDocument.
        /// </summary>
        /// <param name="topic">A message topic.</param>
        /// <param name="source">A message source.</param>
        /// <param name="xQuery">XQuery from a message.</param>
        public RetrieveLatestDocument(string topic, string source, string[] xQuery)
        {
            this.Topic = topic;
            this.Source = source;
            this.XQuery = xQuery;
        }

        #endregion

    }

    #endregion

    #region RetrieveDocumentInformation

    /// <summary>
    /// Request for a list of document details within an optional publish time window. Each bound is
    /// a Timing, which has its own empty marker besides being null.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Repository", Name = "RetrieveDocumentInformation")]
    public class RetrieveDocumentInformation
    {
        #region Private Variables

        private string _topic;
        private string _source;
        private string[] _xQuery;
        private Timing _pubStartTime;
        private Timing _pubEndTime;

        #endregion

        #region Properties

        [DataMember(Name = "Topic", IsRequired = false, Order = 0)]
        public string Topic
        {
            get { return this._topic; }
            set { this._topic = value; }
        }

        [DataMember(Name = "Source", IsRequired = false, Order = 1)]
        public string Source
        {
            get { return this._source; }
            set { this._source = value; }
        }

        [DataMember(Name = "XQuery", IsRequired = false, Order = 2)]
        public string[] XQuery
        {
            get { return this._xQuery; }
            set { this._xQuery = value; }
        }

        /// <summary>
        /// A Timing built with its default constructor still serializes with IsEmptyTime true.
        /// Leaving this property null instead drops the element entirely, so the two cases arrive
        /// differently.
        /// </summary>
        [DataMember(Name = "PublishStartTime", IsRequired = false, Order = 3)]
        public Timing PublishStartTime
        {
            get { return this._pubStartTime; }
            set { this._pubStartTime = value; }
        }

        [DataMember(Name = "PublishEndTime", IsRequired = false, Order = 4)]
        public Timing PublishEndTime
        {
            get { return this._pubEndTime; }
            set { this._pubEndTime = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of RetrieveDocumentInformation.
        /// </summary>
        public RetrieveDocumentInformation()
        {
        }

        /// <summary>
        /// Constructor to create a specific instance of RetrieveDocumentInformation.
        /// </summary>
        /// <param name="topic">A message topic.</param>
        /// <param name="source">A message source.</param>
        /// <param name="xQuery">XQuery from the message.</param>
        /// <param name="pubStarTime">Start publish time in UTC coordinated time format.</param>
        /// <param name="pubEndTime">End publish time in UTC coordinated time format.</param>
        public RetrieveDocumentInformation(string topic, string source, string[] xQuery, Timing pubStarTime, Timing pubEndTime)
        {
            this.Topic = topic;
            this.Source = source;
            this.XQuery = xQuery;
            this.PublishStartTime = pubStarTime;
            this.PublishEndTime = pubEndTime;
        }

        #endregion
    }

    #endregion

    #region Document

    /// <summary>
    /// Reply carrying one document as raw bytes together with the name of the encoding needed to
    /// interpret them.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Repository", Name = "Document")]
    public class Document
    {
        #region Private Variables

        private string _encoding;
        private byte[] _document;

        #endregion

        #region Properties

        /// <summary>
        /// Required, so reading a Document whose XML lacks this element fails. Writing a null value
        /// still emits the element, marked as nil.
        /// </summary>
        [DataMember(Name = "Encoding", IsRequired = true, Order = 0)]
        public string Encoding
        {
            get { return this._encoding; }
            set { this._encoding = value; }
        }

        /// <summary>
        /// The byte array is written as base64 text inside the XML. Its size therefore grows by
        /// about a third on the wire, for example 3000 bytes become 4000 characters.
        /// </summary>
        [DataMember(Name = "Data", IsRequired = true, Order = 1)]
        public byte[] Data
        {
            get { return this._document; }
            set { this._document = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of Document.
        /// </summary>
        public Document()
        {
        }

        /// <summary>
        /// Constructor to create a specific instance of Document.
        /// </summary>
        /// <param name="encoding">Encoding.</param>
        /// <param name="document">Document.</param>
        public Document(string encoding, byte[] document)
        {
            Encoding = encoding;
            Data = document;
        }

        #endregion

    }

    #endregion

    #region DocumentInformation

    /// <summary>
    /// Details of one stored document. Only the ID is required; all other fields may be absent.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Repository", Name = "DocumentInformation")]
    public class DocumentInformation
    {
        #region Private Variables

        private string _docID;
        private string _topic;
        private string _source;
        private Timing _pubTime;
        private Timing _expireTime;

        #endregion

        #region Properties

        [DataMember(Name = "DocumentID", IsRequired = true, Order = 0)]
        public string DocumentID
        {
            get { return this._docID; }
            set { this._docID = value; }
        }

        [DataMember(Name = "Topic", IsRequired = false, Order = 1)]
        public string Topic
        {
            get { return this._topic; }
            set { this._topic = value; }
        }

        [DataMember(Name = "Source", IsRequired = false, Order = 2)]
        public string Source
        {
            get { return this._source; }
            set { this._source = value; }
        }

        [DataMember(Name = "PublishTimeUTC", IsRequired = false, Order = 3)]
        public Timing PublishTimeUTC
        {
            get { return this._pubTime; }
            set { this._pubTime = value; }
        }

        [DataMember(Name = "ExpireTimeUTC", IsRequired = false, Order = 4)]
        public Timing ExpireTimeUTC
        {
            get { return this._expireTime; }
            set { this._expireTime = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of DocumentInformation.
        /// </summary>
        public DocumentInformation()
        {
        }

        /// <summary>
        /// Constructor to create a specific instance of DocumentInformation.
        /// </summary>
        /// <param name="docID">Document ID</param>
        /// <param name="topic">Topic</param>
        /// <param name="source">Source</param>
        /// <param name="publishTime">Publish time in UTC coordinated time format.</param>
        /// <param name="expireTime">Expire time in UTC coordinated time format.</param>
        public DocumentInformation(string docID, string topic, string source, Timing publishTime, Timing expireTime)
        {
            // Assigns the backing fields directly rather than going through the properties. For
            // this class the result is the same.
            this._docID = docID;
            this._topic = topic;
            this._source = source;
            this._pubTime = publishTime;
            this._expireTime = expireTime;
        }

        #endregion

    }

    #endregion

    #region DocumentInformationGroup

    /// <summary>
    /// Reply wrapper holding several DocumentInformation entries under a single root element.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Repository", Name = "DocumentInformationGroup")]
    public class DocumentInformationGroup
    {
        #region Private Variables

        private DocumentInformation[]   _docInfos;

        #endregion

        #region Properties

        /// <summary>
        /// Required, so the element must be present when reading. An empty array is still valid and
        /// means there were no matches.
        /// </summary>
        [DataMember(Name = "DocumentInformation", IsRequired = true, Order = 0)]
        public DocumentInformation[] DocumentInformation
        {
            get { return this._docInfos; }
            set { this._docInfos = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of DocumentInformationGroup.
        /// </summary>
        public DocumentInformationGroup()
        {
        }

        /// <summary>
        /// Constructor to create a specific instance of DocumentInformationGroup.
        /// </summary>
        /// <param name="docInfos">Document information entries.</param>
        public DocumentInformationGroup(DocumentInformation[] docInfos)
        {
            this.DocumentInformation = docInfos;
        }

        #endregion

    }

    #endregion 

    #region RepositoryMessages

    /// <summary>
    /// Selects which serializer handles the inner payload of a RepositoryMessage. It is written by
    /// member name, so renaming a member breaks peers already using the old name.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Repository", Name = "MessageType")]
    public enum MessageType
    {
        /// <summary>
        /// Request the latest document based on xquery criteria
        /// </summary>
        [EnumMember]
        RETRIEVE_LATEST_DOCUMENT,

        /// <summary>
        /// Get document based on broker assigned ID
        /// </summary>
        [EnumMember]
        RETRIEVE_DOCUMENT,

        /// <summary>
        /// Get list of document information based on criteria
        /// </summary>
        [EnumMember]
        RETRIEVE_DOCUMENT_INFO,

        /// <summary>
        /// List of document information
        /// </summary>
        [EnumMember]
        DOCUMENT_INFO,

        /// <summary>
        /// Exact document with encoding information
        /// </summary>
        [EnumMember]
        DOCUMENT,

        /// <summary>
        /// Payload is an Error from the Generic namespace.
        /// </summary>
        [EnumMember]
        ERROR,

        // Names the application access layer uses for the same messages.
        RetrieveLatestDocument = RETRIEVE_LATEST_DOCUMENT,
        RetrieveDocument = RETRIEVE_DOCUMENT,
        RetrieveDocumentInformation = RETRIEVE_DOCUMENT_INFO,
        DocumentInformation = DOCUMENT_INFO,
        Document = DOCUMENT,
        MessageError = ERROR
    }

    /// <summary>
    /// Defines a Repository message.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Repository", Name = "RepositoryMessage")]
    public class RepositoryMessage
    {
        #region Private Variables

        private MessageType _type;
        private byte[]      _message;

        #endregion

        #region Private Placeholders

        /// <summary>
        /// One serializer per contract type, created once when the class is first used and shared
        /// by every call. The WriteObject and ReadObject calls used here are safe to run
        /// concurrently.
        /// </summary>
        private static DataContractSerializer _repositorySerializer = new DataContractSerializer(typeof(RepositoryMessage));
        private static DataContractSerializer _documentSerializer = new DataContractSerializer(typeof(Document));
        private static DataContractSerializer _docInfoGroupSerializer = new DataContractSerializer(typeof(DocumentInformationGroup));
        private static DataContractSerializer _retDocumentInfoSerializer = new DataContractSerializer(typeof(RetrieveDocumentInformation));
        /// <summary>
        /// RetrieveDocument is the payload for RETRIEVE_DOCUMENT. Both serialize and deserialize
        /// depend on this entry.
        /// </summary>
        private static DataContractSerializer _retDocumentSerializer = new DataContractSerializer(typeof(RetrieveDocument));
        private static DataContractSerializer _retLatestDocumentSerializer = new DataContractSerializer(typeof(RetrieveLatestDocument));
        private static DataContractSerializer _errorMessageSerializer = new DataContractSerializer(typeof(Error));

        #endregion

        #region Properties

        /// <summary>
        /// Message type being contained by this message.
        /// </summary>
        [DataMember(Name = "MessageType", IsRequired = true, Order = 0)]
        public MessageType MessageType
        {
            get { return this._type; }
            set { this._type = value; }
        }

        /// <summary>
        /// XML serialized message to be encapsulated.
        /// </summary>
        [DataMember(Name = "Message", IsRequired = true, Order = 1)]
        public byte[] Message
        {
            get { return this._message; }
            set { this._message = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of RepositoryMessage.
        /// </summary>
        public RepositoryMessage()
        {
        }

        /// <summary>
        /// Constructor to create a specific instance of RepositoryMessage.
        /// </summary>
        /// <param name="type">Type of message encapsulated by the RepositoryMessage.</param>
        /// <param name="message">Serialized message to be encapsulated.</param>
        public RepositoryMessage(MessageType type, byte[] message)
        {
            this.MessageType = type;
            this.Message = message;
        }

        #endregion

        /// <summary>
        /// Serializes the message to byte array.
        /// </summary>
        /// <param name="msg">Message to be serialized.</param>
        /// <param name="type">Message type of the messahe.</param>
        /// <returns>
        /// Serialized message to byte array.
        /// </returns>
        /// <exception cref="ProcessingException">Thrown if error occurs during serialization.</exception>
        public static byte[] SerializeMessage(object msg, MessageType type)
        {
            try
            {
                MemoryStream stream = new MemoryStream();
                // A type value with no case here writes nothing, so the envelope carries an empty
                // Message array.
                switch (type)
                {
                    case MessageType.DOCUMENT:
                        _documentSerializer.WriteObject(stream, msg);
                        break;
                    case MessageType.DOCUMENT_INFO:
                        _docInfoGroupSerializer.WriteObject(stream, msg);
                        break;
                    case MessageType.RETRIEVE_DOCUMENT:
                        _retDocumentSerializer.WriteObject(stream, msg);
                        break;
                    case MessageType.RETRIEVE_DOCUMENT_INFO:
                        _retDocumentInfoSerializer.WriteObject(stream, msg);
                        break;
                    case MessageType.RETRIEVE_LATEST_DOCUMENT:
                        _retLatestDocumentSerializer.WriteObject(stream, msg);
                        break;
                    case MessageType.ERROR:
                        _errorMessageSerializer.WriteObject(stream, msg);
                        break;
                }
                // ToArray copies the whole buffer no matter where Position is, so this reset has
                // no effect on the result.
                stream.Position = 0;
                byte[] innerMessage = stream.ToArray();
                stream.Close();

                RepositoryMessage mess = new RepositoryMessage(type, innerMessage);
                stream = new MemoryStream();
                _repositorySerializer.WriteObject(stream, mess);
                stream.Position = 0;
                byte[] retMesage = stream.ToArray();
                stream.Close();

                return retMesage;
            }
            catch (Exception e)
            {
                // Every failure, including a type mismatch, is rethrown as a ProcessingException
                // with the original kept as the inner exception.
                throw new ProcessingException("Error occurred in serializing message.", e);
            }
        }

        /// <summary>
        /// Deserializes the message byte array into message type + message.
        /// </summary>
        /// <param name="byteMsg">Message in byte array.</param>
        /// <param name="type">Return message type.</param>
        /// <param name="msg">Deserialized message.</param>
        /// <exception cref="ProcessingException">Thrown if error occurs during deserialization.</exception>
        public static void DeserializeMessage(byte[] byteMsg, out MessageType type, out object msg)
        {
            try
            {
                MemoryStream stream = new MemoryStream(byteMsg);
                // Throws if the outer XML is not a RepositoryMessage or is missing a required
                // member. That error surfaces as a ProcessingException.
                RepositoryMessage mess = (RepositoryMessage)_repositorySerializer.ReadObject(stream);
                stream.Close();

                // A null Message would make this MemoryStream constructor throw. The envelope
                // marks Message as required, but it can still arrive as nil.
                stream = new MemoryStream(mess.Message);
                switch (mess.MessageType)
                {
                    case MessageType.DOCUMENT:
                        msg = _documentSerializer.ReadObject(stream);
                        break;
                    case MessageType.DOCUMENT_INFO:
                        msg = _docInfoGroupSerializer.ReadObject(stream);
                        break;
                    case MessageType.RETRIEVE_DOCUMENT:
                        msg = _retDocumentSerializer.ReadObject(stream);
                        break;
                    case MessageType.RETRIEVE_DOCUMENT_INFO:
                        msg = _retDocumentInfoSerializer.ReadObject(stream);
                        break;
                    case MessageType.RETRIEVE_LATEST_DOCUMENT:
                        msg = _retLatestDocumentSerializer.ReadObject(stream);
                        break;
                    case MessageType.ERROR:
                        msg = _errorMessageSerializer.ReadObject(stream);
                        break;
                    default:
                        msg = null;
                        break;
                }
                // type is assigned only after the payload has been read. If reading fails, the
                // exception leaves both out parameters unset for the caller.
                type = mess.MessageType;
            }
            catch (Exception ex)
            {
                throw new ProcessingException("Error occurred in deserializing message.", ex);
            }
        }
    }

    #endregion
}

/*
 * Defines the data-contract types sent about the bus: node status, application descriptions with
 * their ports, port topic updates, an applications-updated signal, and per-adapter lists of active
 * subscribe topics. Each type holds its own static DataContractSerializer. Each offers an instance
 * Serialize and a static pair that writes the object to a byte array or reads one back, so the
 * sender and the receiver use the same type. ApplicationInformation owns a list of PortInformation
 * and stamps its own name onto ports as they are added. PortInformation and PortTopicsUpdated both
 * extend BasePortInformation, which carries the application and port names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.IO;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication
{
    #region EifNode Information

    /// <summary>
    /// Name and Namespace fix the XML element identity the serializer writes, so bytes written
    /// under one pair cannot be read back after either is changed. All three members are required,
    /// and ReadObject rejects data that lacks any of them.
    /// </summary>
    [DataContract(Name = "EifNodeInformation", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/ApplicationAccess")]
    public class EifNodeInformation
    {

        private string _nodeName = null;
        private bool _active;
        private bool _supported;

        /// <summary>
        /// Built once for the type and reused by every Serialize and Deserialize call.
        /// </summary>
        private static DataContractSerializer _serializer = new DataContractSerializer(typeof(EifNodeInformation));

        /// <summary>
        /// For callers that fill in the properties afterwards; the serializer itself does not run
        /// constructors when reading.
        /// </summary>
        public EifNodeInformation()
        { }
        public EifNodeInformation(string nodeName, bool active, bool supported)
        {
            _nodeName = nodeName;
            _active = active;
            _supported = supported;
        }

        [DataMember(Name = "NodeName", IsRequired = true)]
        public string NodeName
        {
            get { return _nodeName; }
            set { _nodeName = value; }
        }

        [DataMember(Name = "IsActive", IsRequired = true)]
        public bool IsActive
        {
            get { return _active; }
            set { _active = value; }
        }

        [DataMember(Name = "IsSupported", IsRequired = true)]
        public bool IsSupported
        {
            get { return _supported; }
            set { _supported = value; }
        }

        /// <summary>
        /// Delegates to the static overload so both paths use the one shared serializer.
        /// </summary>
        public byte[] Serialize()
        {
            return EifNodeInformation.Serialize(this);
        }

        /// <summary>
        /// Writes the XML form into a growing MemoryStream; ToArray copies the whole buffer
        /// whatever the Position is, so resetting Position does not change the result.
        /// </summary>
        public static byte[] Serialize(EifNodeInformation obj)
        {
            MemoryStream stream = new MemoryStream();
            _serializer.WriteObject(stream, obj);

            stream.Position = 0;

            return stream.ToArray();
        }

        public static EifNodeInformation Deserialize(byte[] data)
        {
            // The stream reads the given array in place; input that is not this contract's XML
            // makes ReadObject throw.
            MemoryStream stream = new MemoryStream(data);
            stream.Position = 0;
            return (EifNodeInformation)_serializer.ReadObject(stream);
        }
    }

    public class EifNodeList
    {
        #region Members

        #endregion
    }

    #endregion

    #region ApplicationInformation and Lists

    public class ApplicationList
    {
        #region Members

        #endregion
    }

    /// <summary>
    /// This holds the meta-data about an individual Application.  It is designed to be
    /// both used and persisted so later it can be loaded and redeployed.
    /// </summary>
    [DataContract(Name = "ApplicationInformation", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/ApplicationAccess")]
    public class ApplicationInformation
    {

        #region Private Members

        private string _appname;
        private string _source;
        private string _description;
        private string _type;
        private string _version;
        private List<PortInformation> _portList;
        /// <summary>
        /// These initializers run only for constructed objects. A deserialized instance takes
        /// Editable and AllowEdit from the data, and gets false when the optional element is
        /// absent, because the serializer skips constructors and field initializers.
        /// </summary>
        private bool _editable = true;
        private bool _allowEdit = true;

        private static DataContractSerializer _serializer = new DataContractSerializer(typeof(ApplicationInformation));

        #endregion

        #region Constructors

        public ApplicationInformation()
        {
            // Only this constructor guarantees a list; the other stores whatever list it is given,
            // and ClearPortList and AddPort need it to be non-null.
            _portList = new List<PortInformation>();
        }

        public ApplicationInformation(string appname, string source, string description, string type, string version, List<PortInformation> portList)
        {
            _appname = appname;
            _source = source;
            _description = description;
            _type = type;
            _version = version;
            // The caller's list reference is kept, so later changes through either reference
            // affect the same list.
            _portList = portList;
        }

        #endregion

        #region Property Methods

        [DataMember(Name = "ApplicationName", IsRequired = true)]
        public string ApplicationName
        {
            get { return _appname; }
            set { _appname = value; }
        }

        [DataMember(Name = "ApplicationSource", IsRequired = true)]
        public string ApplicationSource
        {
            get { return _source; }
            set { _source = value; }
        }

        [DataMember(Name = "Description", IsRequired = false)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [DataMember(Name = "ApplicationType", IsRequired = false)]
        public string ApplicationType
        {
            get { return _type; }
            set { _type = value; }
        }

        [DataMember(Name = "Editable", IsRequired = false)]
        public bool Editable
        {
            get { return _editable; }
            set { _editable = value; }
        }

        [DataMember(Name = "AllowEdit", IsRequired = false)]
        public bool AllowEdit
        {
            get { return _allowEdit; }
            set { _allowEdit = value; }
        }

        [DataMember(Name = "Version", IsRequired = false)]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Required, so data without a PortList element fails to deserialize; an empty list is
        /// written as an empty element.
        /// </summary>
        [DataMember(Name = "PortList", IsRequired = true)]
        public List<PortInformation> PortList
        {
            get { return _portList; }
            set { _portList = value; }
        }

        #endregion

        #region Methods

        public byte[] Serialize()
        {
            return ApplicationInformation.Serialize(this);
        }

        /// <summary>
        /// Empties the same list object that PortList returns, so anyone holding that reference
        /// sees it cleared.
        /// </summary>
        public void ClearPortList()
        {
            _portList.Clear();
        }

        /// <summary>
        /// Stores a fresh copy carrying this application's name: adding a port labelled "Other" to
        /// an application named "Billing" stores a port whose ApplicationName is "Billing", and the
        /// argument is left unchanged. ApplicationName must be set first, and a null port throws.
        /// </summary>
        public void AddPort(PortInformation portInfo)
        {
            if (string.IsNullOrEmpty(_appname))
            {
                throw new InvalidOperationException("The Application Name must be set before Ports can be added.");
            }
            // The copy gets its topics through the Topics getter, so a null array in the argument
            // becomes an empty one; a non-null array is shared between the two.
            portInfo = new PortInformation(_appname, portInfo.PortName, portInfo.Description, portInfo.Type, portInfo.Content, portInfo.Certified, portInfo.Timeout, portInfo.Topics);
            _portList.Add(portInfo);
        }

        /// <summary>
        /// Same rule as the other overload: the new port always belongs to this application.
        /// </summary>
        public void AddPort(string portname, string description, string type, string content, bool certified, int timeout, string[] topics)
        {
            if (string.IsNullOrEmpty(_appname))
            {
                throw new InvalidOperationException("The Application Name must be set before Ports can be added.");
            }
            _portList.Add(new PortInformation(_appname, portname, description, type, content, certified, timeout, topics));
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Same write-to-bytes pattern as EifNodeInformation.Serialize, using this type's
        /// serializer.
        /// </summary>
        public static byte[] Serialize(ApplicationInformation obj)
        {
            MemoryStream stream = new MemoryStream();
            _serializer.WriteObject(stream, obj);

            stream.Position = 0;

            return stream.ToArray();
        }

        /// <summary>
        /// Returns an object whose Editable and AllowEdit come from the data, not from the field
        /// initializers.
        /// </summary>
        public static ApplicationInformation Deserialize(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            stream.Position = 0;
            return (ApplicationInformation)_serializer.ReadObject(stream);
        }

        #endregion

    }

    #endregion

    #region Port Information and Lists

    /// <summary>
    /// This holds the meta-data about an individual Port.
    /// </summary>
    [DataContract(Name = "BasePortInformation", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/ApplicationAccess")]
    public class BasePortInformation
    {

        #region Private Members

        /// <summary>
        /// Both names are required members, so every serialized port carries its application and
        /// port name.
        /// </summary>
        private string _appname;
        private string _portname;

        /// <summary>
        /// Knows only the BasePortInformation contract; each derived type keeps its own serializer.
        /// </summary>
        static DataContractSerializer _serializer = new DataContractSerializer(typeof(BasePortInformation));
        #endregion

        #region Constructors

        public BasePortInformation()
        {
        }

        public BasePortInformation(string appname, string portname)
        {
            _appname = appname;
            _portname = portname;
        }

        #endregion

        #region Property Methods

        [DataMember(Name = "ApplicationName", IsRequired = true)]
        public string ApplicationName
        {
            get
            {
                return _appname;
            }
            set
            {
                _appname = value;
            }
        }

        [DataMember(Name = "PortName", IsRequired = true)]
        public string PortName
        {
            get
            {
                return _portname;
            }
            set
            {
                _portname = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Virtual so that PortInformation can substitute its own serializer when called through a
        /// base reference.
        /// </summary>
        public virtual byte[] Serialize()
        {
            return BasePortInformation.Serialize(this);
        }
        #endregion

        #region Static Methods
        public static byte[] Serialize(BasePortInformation obj)
        {
            MemoryStream stream = new MemoryStream();
            _serializer.WriteObject(stream, obj);

            stream.Position = 0;

            return stream.ToArray();
        }

        /// <summary>
        /// Expects data written under the BasePortInformation contract name and returns only the
        /// base type.
        /// </summary>
        public static BasePortInformation Deserialize(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            stream.Position = 0;
            return (BasePortInformation)_serializer.ReadObject(stream);
        }

        #endregion
    }

    /// <summary>
    /// Carries a port's new topic list together with the inherited application and port names.
    /// </summary>
    [DataContract(Name = "PortTopicsUpdated", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/ApplicationAccess")]
    public class PortTopicsUpdated : BasePortInformation
    {

        #region Private Members

        /// <summary>
        /// Required member: ReadObject throws when the Topics element is missing.
        /// </summary>
        private string[] _topics;

        static DataContractSerializer _serializer = new DataContractSerializer(typeof(PortTopicsUpdated));
        #endregion

        #region Constructors

        public PortTopicsUpdated()
        {
        }

        public PortTopicsUpdated(string appname, string portname, string[] topics)
            : base(appname, portname)
        {
            _topics = topics;
        }
        #endregion

        #region Property Methods

        [DataMember(Name = "Topics", IsRequired=true)]
        public string[] Topics
        {
            get { return _topics; }
            set { _topics = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Declared with new, not override, so a call through a BasePortInformation reference runs
        /// the base version with the base-type serializer instead of this one.
        /// </summary>
        public new byte[] Serialize()
        {
            return PortTopicsUpdated.Serialize(this);
        }
        #endregion

        #region Static Methods

        public static byte[] Serialize(PortTopicsUpdated obj)
        {
            MemoryStream stream = new MemoryStream();
            _serializer.WriteObject(stream, obj);

            stream.Position = 0;

            return stream.ToArray();
        }

        /// <summary>
        /// Named apart from the inherited static Deserialize; PortTopicsUpdated.Deserialize would
        /// still resolve to the base method and return only a BasePortInformation.
        /// </summary>
        public static PortTopicsUpdated DeserializeTopicsUpdated(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            stream.Position = 0;
            return (PortTopicsUpdated)_serializer.ReadObject(stream);
        }

        #endregion

    }

    /// <summary>
    /// This holds the meta-data about an individual Port.  It contains a PortType 
    /// to identify what type of Access Object it is linked to.
    /// </summary>
    [DataContract(Name = "PortInformation", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/ApplicationAccess")]
    public class PortInformation : BasePortInformation
    {

        #region Private Members

        private string _description;
        private string _content;
        private bool _certified;
        private string _type;
        /// <summary>
        /// Stored as given; nothing in this type checks its range or unit.
        /// </summary>
        private int _timeout;
        private string[] _topics;

        static DataContractSerializer _serializer = new DataContractSerializer(typeof(PortInformation));

        #endregion

        #region Constructors

        public PortInformation()
        {
        }

        /// <summary>
        /// Application and port names go to the base; the rest is stored as passed, including the
        /// topics array reference.
        /// </summary>
        public PortInformation(string appname, string portname, string description, string type, string content, bool certified, int timeout,
                               string[] topics)
            : base(appname, portname)
        {
            _description = description;
            _type = type;
            _content = content;
            _certified = certified;
            _timeout = timeout;
            _topics = topics;
        }

        #endregion

        #region Property Methods

        [DataMember(Name = "Description", IsRequired = false)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Type and Content are required. Description, Certified, Timeout and Topics may be absent,
        /// and the deserialized object then holds null, false or zero in those fields.
        /// </summary>
        [DataMember(Name = "Type", IsRequired = true)]
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        [DataMember(Name = "Content", IsRequired = true)]
        public string Content
        {
            get
            {
                return _content;
            }
            set
            {
                _content = value;
            }
        }

        [DataMember(Name = "Certified", IsRequired = false)]
        public bool Certified
        {
            get
            {
                return _certified;
            }
            set
            {
                _certified = value;
            }
        }

        [DataMember(Name = "Timeout", IsRequired = false)]
        public int Timeout
        {
            get
            {
                return _timeout;
            }
            set
            {
                _timeout = value;
            }
        }

        [DataMember(Name = "Topics", IsRequired = false)]
        public string[] Topics
        {
            get
            {
                // Null is reported as an empty array. Callers, and the serializer that writes
                // through this getter, never see null, so a port built with null topics
                // round-trips with an empty array.
                if (_topics == null)
                {
                    return (new string[] { });
                }

                return _topics;
            }
            set
            {
                _topics = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Overrides the base method, so a PortInformation serialized through a BasePortInformation
        /// reference still uses this type's serializer and members.
        /// </summary>
        public override byte[] Serialize()
        {
            return PortInformation.Serialize(this);
        }

        #endregion

        #region Static Members

        public static byte[] Serialize(PortInformation obj)
        {
            MemoryStream stream = new MemoryStream();
            _serializer.WriteObject(stream, obj);

            stream.Position = 0;

            return stream.ToArray();
        }

        /// <summary>
        /// Named apart from the inherited static Deserialize, which PortInformation.Deserialize
        /// would otherwise resolve to.
        /// </summary>
        public static PortInformation DeserializePortInformation(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            stream.Position = 0;
            return (PortInformation)_serializer.ReadObject(stream);
        }

        #endregion
    }

    /// <summary>
    /// This is used so the Management application knows to update the lists
    /// of Applications and Ports when one is added or removed from the bus.
    /// </summary>
    [DataContract(Name = "ApplicationsUpdated", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/ApplicationAccess")]
    public class ApplicationsUpdated
    {

        #region Private Members

        /// <summary>
        /// The type has no data members, so its serialized form is only the empty contract element;
        /// receiving it is the whole message.
        /// </summary>
        static DataContractSerializer _serializer = new DataContractSerializer(typeof(ApplicationsUpdated));

        #endregion

        #region Constructors

        public ApplicationsUpdated()
        {
        }

        #endregion

        #region Methods

        public byte[] Serialize()
        {
            return ApplicationsUpdated.Serialize(this);
        }

        #endregion

        #region Static Members

        public static byte[] Serialize(ApplicationsUpdated obj)
        {
            MemoryStream stream = new MemoryStream();
            _serializer.WriteObject(stream, obj);

            stream.Position = 0;

            return stream.ToArray();
        }

        /// <summary>
        /// Input must be this contract's element; bytes of another type make ReadObject throw.
        /// </summary>
        public static ApplicationsUpdated DeserializeApplicationsUpdated(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            stream.Position = 0;
            return (ApplicationsUpdated)_serializer.ReadObject(stream);
        }

        #endregion

    }

    /// <summary>
    /// This holds the information about a topic being subscribed by an adapter.
    /// </summary>
    [DataContract(Name = "ActiveSubscribeTopic", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/ApplicationAccess")]
    public class ActiveSubscribeTopic
    {
        #region Private Members

        /// <summary>
        /// All six members are required, so each must appear in data being read, even when its
        /// value is null.
        /// </summary>
        private string _accessType;
        private string _topic;
        private bool _certified;
        private int _messageCount;
        private string[] _processedMessage;
        private DateTime[] _processedTime;

        private static DataContractSerializer _serializer = new DataContractSerializer(typeof(ActiveSubscribeTopic));

        #endregion

        #region Constructors

        public ActiveSubscribeTopic()
        {
        }

        /// <summary>
        /// The two arrays are stored by reference as passed, with no check that they are non-null
        /// or of any length.
        /// </summary>
        public ActiveSubscribeTopic(string accessType, string topic, bool certified, int messageCount,
                                    string[] processedMessage, DateTime[] processedTime)
        {
            _accessType = accessType;
            _topic = topic;
            _certified = certified;
            _messageCount = messageCount;
            _processedMessage = processedMessage;
            _processedTime = processedTime;
        }

        #endregion

        #region Property Methods

        [DataMember(Name = "AccessType", IsRequired = true)]
        public string AccessType
        {
            get
            {
                return _accessType;
            }
            set
            {
                _accessType = value;
            }
        }

        [DataMember(Name = "Topic", IsRequired = true)]
        public string Topic
        {
            get
            {
                return _topic;
            }
            set
            {
                _topic = value;
            }
        }

        [DataMember(Name = "Certified", IsRequired = true)]
        public bool Certified
        {
            get
            {
                return _certified;
            }
            set
            {
                _certified = value;
            }
        }

        [DataMember(Name = "MessageCount", IsRequired = true)]
        public int MessageCount
        {
            get
            {
                return _messageCount;
            }
            set
            {
                _messageCount = value;
            }
        }

        /// <summary>
        /// The serialized name ProcessedMessages is what the data uses, so renaming the field or
        /// property alone does not change the wire format.
        /// </summary>
        [DataMember(Name = "ProcessedMessages", IsRequired = true)]
        public string[] ProcessedMessages
        {
            get
            {
                return _processedMessage;
            }
            set
            {
                _processedMessage = value;
            }
        }

        [DataMember(Name = "ProcessedTimes", IsRequired = true)]
        public DateTime[] ProcessedTimes
        {
            get
            {
                return _processedTime;
            }
            set
            {
                _processedTime = value;
            }
        }

        #endregion

        #region Methods

        public byte[] Serialize()
        {
            return ActiveSubscribeTopic.Serialize(this);
        }

        #endregion

        #region Static Methods

        public static byte[] Serialize(ActiveSubscribeTopic obj)
        {
            MemoryStream stream = new MemoryStream();
            _serializer.WriteObject(stream, obj);

            stream.Position = 0;

            return stream.ToArray();
        }

        public static ActiveSubscribeTopic Deserialize(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            stream.Position = 0;
            return (ActiveSubscribeTopic)_serializer.ReadObject(stream);
        }

        #endregion
    }

    /// <summary>
    /// This holds the meta-data about all currently executing subscribe topics
    /// of an adapter.  It contains a list of ActiveSubscribeTopics.
    /// </summary>
    [DataContract(Name = "ActiveSubscribeTopics", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/ApplicationAccess")]
    public class ActiveSubscribeTopics
    {

        #region Private Members

        /// <summary>
        /// Non-null after the parameterless constructor; the list constructor and the setter store
        /// whatever they are given.
        /// </summary>
        private List<ActiveSubscribeTopic> _subscribeTopics;

        private static DataContractSerializer _serializer = new DataContractSerializer(typeof(ActiveSubscribeTopics));

        #endregion

        #region Constructors

        /// <summary>
        /// Not run on deserialization; the list then comes from the required SubscribeTopics
        /// element.
        /// </summary>
        public ActiveSubscribeTopics()
        {
            _subscribeTopics = new List<ActiveSubscribeTopic>();
        }

        public ActiveSubscribeTopics(List<ActiveSubscribeTopic> subscribeTopics)
        {
            // Keeps the caller's list reference; a null argument makes ClearSubscribeTopicList and
            // the AddSubscribeTopic overloads throw.
            _subscribeTopics = subscribeTopics;
        }

        #endregion

        #region Property Methods

        [DataMember(Name = "SubscribeTopics", IsRequired = true)]
        public List<ActiveSubscribeTopic> SubscribeTopics
        {
            get { return _subscribeTopics; }
            set { _subscribeTopics = value; }
        }

        #endregion

        #region Methods

        public void ClearSubscribeTopicList()
        {
            _subscribeTopics.Clear();
        }

        /// <summary>
        /// No duplicate check: adding the same topic twice gives two entries.
        /// </summary>
        public void AddSubscribeTopic(ActiveSubscribeTopic newTopic)
        {
            _subscribeTopics.Add(newTopic);
        }

        public void AddSubscribeTopic(string accessType, string topic, bool certified, int messageCount,
                                      string[] processedMessages, DateTime[] processedTimes)
        {
            // Builds the entry with the six-argument constructor, so the arrays are stored as
            // given.
            ActiveSubscribeTopic newTopic = new ActiveSubscribeTopic(accessType, topic, certified, messageCount, processedMessages, processedTimes);
            _subscribeTopics.Add(newTopic);
        }

        public byte[] Serialize()
        {
            return ActiveSubscribeTopics.Serialize(this);
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Each entry is written under the ActiveSubscribeTopic contract inside the list element.
        /// </summary>
        public static byte[] Serialize(ActiveSubscribeTopics obj)
        {
            MemoryStream stream = new MemoryStream();
            _serializer.WriteObject(stream, obj);

            stream.Position = 0;

            return stream.ToArray();
        }

        /// <summary>
        /// Reads the list and all its entries back in one call; a missing required member in any
        /// entry makes the whole call throw.
        /// </summary>
        public static ActiveSubscribeTopics Deserialize(byte[] data)
        {
            MemoryStream stream = new MemoryStream(data);
            stream.Position = 0;
            return (ActiveSubscribeTopics)_serializer.ReadObject(stream);
        }

        #endregion

    }

    #endregion
}

/*
 * Defines the payloads exchanged with a machine's application management service, and
 * ApplicationManager, a client that sends each management command as a request over an
 * IServiceAccess channel. Each command method encodes its argument into bytes and sends it on a
 * topic built from a machine name and the command's enum name. It then decodes the reply as an
 * ApplicationModificationAcknowledgement and throws when that reports an error. Where a result is
 * decoded, it comes from the acknowledgement's RequestResult bytes. Each payload class has its own
 * static DataContractSerializer and paired Serialize and Deserialize methods that convert between
 * the object and its XML bytes. The client starts its channel in the constructor and stops it in
 * Dispose, so requests belong between the two.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Belnelia.Enterprise.Integration.Framework.Utilities;
using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
//using Belnelia.EnterpriseIntegration.ApplicationAccess;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication
{
    /// <summary>
    /// Snapshot of a remote thread pool's sizes, load and queue wait samples, returned by
    /// ApplicationManager.GetDynamicThreadPoolInfo. Every member is IsRequired, so decoding bytes
    /// that lack any one of them throws a SerializationException instead of yielding a default.
    /// </summary>
    [DataContract(Name = "DynamicThreadPoolInformation", Namespace = "http://www.belnelia.example/Enterprise/Integration/Framework/ApplicationAccess")]
    public class DynamicThreadPoolInformation
    {
        private int _minPoolSize;
        private int _maxPoolSize;
        private int _liveThreads;
        private int _idleThreads;
        private int _pendingItems;
        private int _maxWaitQueueSize;
        /// <summary>
        /// Raw wait-time samples; may be null or empty, and AverageQueueWaitTime returns 0 in both
        /// cases.
        /// </summary>
        private int[] _waitTimes;

        /// <summary>
        /// Leaves every count at zero and WaitTimes null.
        /// </summary>
        public DynamicThreadPoolInformation()
        {
        }

        public DynamicThreadPoolInformation(int minPoolSize, int maxPoolSize
            , int liveThreads, int idleThreads, int pendingItems, int maxWaitQueueSize, int[] waitTimes)
        {
            _minPoolSize = minPoolSize;
            _maxPoolSize = maxPoolSize;
            _liveThreads = liveThreads;
            _idleThreads = idleThreads;
            _pendingItems = pendingItems;
            _maxWaitQueueSize = maxWaitQueueSize;
            // The caller's array is stored as the same reference, not copied, so later changes to
            // it show through WaitTimes.
            _waitTimes = waitTimes;
        }

        [DataMember(Name = "MinimumPoolSize", IsRequired = true)]
        public int MinimumPoolSize
        {
            get { return _minPoolSize; }
            set { _minPoolSize = value; }
        }

        [DataMember(Name = "MaximumPoolSize", IsRequired = true)]
        public int MaximumPoolSize
        {
            get { return _maxPoolSize; }
            set { _maxPoolSize = value; }
        }

        [DataMember(Name = "LiveThreads", IsRequired = true)]
        public int LiveThreads
        {
            get { return _liveThreads; }
            set { _liveThreads = value; }
        }

        [DataMember(Name = "IdleThreads", IsRequired = true)]
        public int IdleThreads
        {
            get { return _idleThreads; }
            set { _idleThreads = value; }
        }

        [DataMember(Name = "PendingItems", IsRequired = true)]
        public int PendingItems
        {
            get { return _pendingItems; }
            set { _pendingItems = value; }
        }

        [DataMember(Name = "MaxWaitQueueSize", IsRequired = true)]
        public int MaxWaitQueueSize
        {
            get { return _maxWaitQueueSize; }
            set { _maxWaitQueueSize = value; }
        }

        [DataMember(Name = "WaitTimes", IsRequired = true)]
        public int[] WaitTimes
        {
            get { return _waitTimes; }
            set { _waitTimes = value; }
        }

        /// <summary>
        /// Integer mean of the wait samples, truncated toward zero: for {10, 20, 31} the sum is 61
        /// and 61 / 3 gives 20.
        /// </summary>
        public int AverageQueueWaitTime()
        {
            int retVal = 0;
            int sum = 0;
            // The null and length checks keep the division below from ever dividing by zero.
            if (_waitTimes != null && _waitTimes.Length > 0)
            {
                foreach (int x in _waitTimes)
                {
                    sum += x;
                }

                // A total of zero or less skips the division and leaves the result at 0, so {0, 0}
                // yields 0 and the method never returns a negative value.
                if (sum > 0)
                {
                    retVal = sum / _waitTimes.Length;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Delegates to the static overload so instance and static callers produce the same bytes.
        /// </summary>
        public byte[] Serialize()
        {
            return Serialize(this);
        }

        /// <summary>
        /// Writes the object as XML through the shared serializer into a fresh in-memory stream and
        /// returns a copy of the written bytes.
        /// </summary>
        public static byte[] Serialize(DynamicThreadPoolInformation obj)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            _serializer.WriteObject(ms, obj);
            ms.Position = 0;

            return ms.ToArray();
        }

        /// <summary>
        /// Reverses Serialize; bytes that do not hold this contract make ReadObject throw a
        /// SerializationException. A null array makes the MemoryStream constructor throw
        /// ArgumentNullException before any decoding.
        /// </summary>
        public static DynamicThreadPoolInformation Deserialize(byte[] data)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
            ms.Position = 0;

            return (DynamicThreadPoolInformation)_serializer.ReadObject(ms);
        }

        /// <summary>
        /// One serializer per type, shared by all calls; static field initialisers run before the
        /// first static member is used, so Serialize and Deserialize can rely on it despite its
        /// position at the end of the class.
        /// </summary>
        private static DataContractSerializer _serializer = new DataContractSerializer(typeof(DynamicThreadPoolInformation));
    }

    /// <summary>
    /// One recorded error: when it happened, where, what kind, and its text; all four members are
    /// required when decoding.
    /// </summary>
    [DataContract(Name = "WcfError", Namespace = "http://www.belnelia.example/Enterprise/Integration/Framework/ApplicationAccess")]
    public class WcfError
    {
        private DateTime _time;
        private string _source;
        private string _type;
        private string _message;

        public WcfError()
        {
        }

        /// <summary>
        /// Holds the values as given, with no checks; null strings are allowed here.
        /// </summary>
        public WcfError(DateTime time, string source, string type, string message)
        {
            _time = time;
            _source = source;
            _type = type;
            _message = message;
        }

        [DataMember(Name = "Time", IsRequired = true)]
        public DateTime Time
        {
            get { return _time; }
            set { _time = value; }
        }

        [DataMember(Name = "Source", IsRequired = true)]
        public string Source
        {
            get { return _source; }
            set { _source = value; }
        }

        [DataMember(Name = "Type", IsRequired = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        [DataMember(Name = "Message", IsRequired = true)]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public byte[] Serialize()
        {
            return Serialize(this);
        }

        /// <summary>
        /// Same byte round trip as the pool snapshot, but bound to this type's own serializer,
        /// whose root element is WcfError.
        /// </summary>
        public static byte[] Serialize(WcfError obj)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            _serializer.WriteObject(ms, obj);
            ms.Position = 0;

            return ms.ToArray();
        }

        /// <summary>
        /// Bytes written for a different contract root fail here with a SerializationException.
        /// </summary>
        public static WcfError Deserialize(byte[] data)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
            ms.Position = 0;

            return (WcfError)_serializer.ReadObject(ms);
        }

        private static DataContractSerializer _serializer = new DataContractSerializer(typeof(WcfError));
    }

    /// <summary>
    /// Wraps a list of WcfError entries so the whole collection travels as one contract with a
    /// single root.
    /// </summary>
    [DataContract(Name = "WcfErrors", Namespace = "http://www.belnelia.example/Enterprise/Integration/Framework/ApplicationAccess")]
    public class WcfErrors
    {
        private List<WcfError> _wcfErrors;

        public WcfErrors()
        {
            // The parameterless constructor always starts with an empty list, so the add and clear
            // methods work at once.
            _wcfErrors = new List<WcfError>();
        }

        /// <summary>
        /// Keeps the caller's list by reference; passing null makes ClearErrors and both add
        /// methods throw NullReferenceException until Wcf_Errors is given a list.
        /// </summary>
        public WcfErrors(List<WcfError> subscribeTopics)
        {
            _wcfErrors = subscribeTopics;
        }

        [DataMember(Name = "Wcf_Errors", IsRequired = true)]
        public List<WcfError> Wcf_Errors
        {
            get { return _wcfErrors; }
            set { _wcfErrors = value; }
        }

        public void ClearErrors()
        {
            _wcfErrors.Clear();
        }

        /// <summary>
        /// Appends an already built entry; there is no duplicate check, so the same entry can
        /// appear more than once.
        /// </summary>
        public void AddSubscribeTopic(WcfError newError)
        {
            _wcfErrors.Add(newError);
        }

        /// <summary>
        /// Builds the WcfError from the four values and appends it, so callers need not construct
        /// one themselves.
        /// </summary>
        public void AddWcfError(DateTime time, string source, string type, string message)
        {
            _wcfErrors.Add(new WcfError(time, source, type, message));
        }

        public byte[] Serialize()
        {
            return Serialize(this);
        }

        public static byte[] Serialize(WcfErrors obj)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            _serializer.WriteObject(ms, obj);
            ms.Position = 0;

            return ms.ToArray();
        }

        public static WcfErrors Deserialize(byte[] data)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
            ms.Position = 0;

            // A decoded instance gets its list from the data, not from a constructor; since the
            // member is required, the list element must be present in the bytes.
            return (WcfErrors)_serializer.ReadObject(ms);
        }

        private static DataContractSerializer _serializer = new DataContractSerializer(typeof(WcfErrors));
    }

    /// <summary>
    /// Envelope for every reply the client decodes. ErrorOccurred tells success from failure, the
    /// two message members describe a failure, and RequestResult carries the command's own result
    /// as nested serialized bytes.
    /// </summary>
    [DataContract(Name = "ApplicationModificationAcknowledgement", Namespace = "http://www.belnelia.example/Enterprise/Integration/Framework/ApplicationAccess")]
    public class ApplicationModificationAcknowledgement
    {
        private bool _errorOccurred;
        private string _errorMsg;
        private string _errorInnerMsg;
        private byte[] _requestResult;

        /// <summary>
        /// A success reply; both messages and RequestResult stay null until set.
        /// </summary>
        public ApplicationModificationAcknowledgement()
        {
            _errorOccurred = false;
        }

        /// <summary>
        /// A failure reply with only an outer message; InnerErrorMessage stays null, so the client
        /// throws a single exception with no inner one.
        /// </summary>
        public ApplicationModificationAcknowledgement(string msg)
        {
            _errorOccurred = true;
            _errorMsg = msg;
        }

        /// <summary>
        /// A failure reply with both messages; the client wraps the inner text as an inner
        /// exception.
        /// </summary>
        public ApplicationModificationAcknowledgement(string msg, string innerMsg)
        {
            _errorOccurred = true;
            _errorMsg = msg;
            _errorInnerMsg = innerMsg;
        }

        /// <summary>
        /// Required, so a reply missing this flag cannot be decoded at all, rather than being read
        /// as success.
        /// </summary>
        [DataMember(Name = "ErrorOccurred", IsRequired = true)]
        public bool ErrorOccurred
        {
            get { return _errorOccurred; }
            set { _errorOccurred = value; }
        }

        /// <summary>
        /// Optional, so a reply without it decodes and leaves the property null.
        /// </summary>
        [DataMember(Name = "ErrorMessage", IsRequired = false)]
        public string ErrorMessage
        {
            get { return _errorMsg; }
            set { _errorMsg = value; }
        }

        [DataMember(Name = "InnerErrorMessage", IsRequired = false)]
        public string InnerErrorMessage
        {
            get { return _errorInnerMsg; }
            set { _errorInnerMsg = value; }
        }

        //used to return data from a query
        [DataMember(Name = "RequestResult", IsRequired = false)]
        public byte[] RequestResult
        {
            get { return _requestResult; }
            set { _requestResult = value; }
        }

        public byte[] Serialize()
        {
            return Serialize(this);
        }

        public static byte[] Serialize(ApplicationModificationAcknowledgement obj)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            _serializer.WriteObject(ms, obj);
            ms.Position = 0;

            return ms.ToArray();
        }

        public static ApplicationModificationAcknowledgement Deserialize(byte[] data)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
            ms.Position = 0;

            return (ApplicationModificationAcknowledgement)_serializer.ReadObject(ms);
        }

        private static DataContractSerializer _serializer = new DataContractSerializer(typeof(ApplicationModificationAcknowledgement));
    }

    /// <summary>
    /// Client bound to one target machine name; every command is a blocking request on the
    /// IServiceAccess channel it owns. Each call waits up to Timeout for the acknowledgement.
    /// </summary>
    public class ApplicationManager : IApplicationManager, IDisposable
    {
        /// <summary>
        /// Each member's ToString() becomes the last segment of the request topic, so renaming a
        /// member changes the topic string that is sent. AddUpdate and Remove are the commands sent
        /// by AddUpdatePort and RemovePort.
        /// </summary>
        public enum ApplicationChangeCommand
        {
            GetApplicationList,
            AddApplication,
            AddApplicationWithPorts,
            ReplaceApplication,
            DeleteApplication,
            GetApplicationPorts,
            UpdateTopics,
            AddUpdate,
            Remove,
            GetNodeInformation,
            GetNodeStatus,
            ClearSupportedNodeList,
            GetSupportedNodeList,
            AddNodeToSupportedList,
            RemoveNodeFromSupportedList,
            Ping,
            GetActiveSubscribeTopics,
            GetDynamicThreadPoolInfo,
            SetDynamicThreadPoolParameters,
            ResetDynamicThreadPoolStatistics,
            GetWcfErrors,
            ClearWcfErrors
        };

        /// <summary>
        /// Target machine name, set once in the constructor; most commands put it in their topic.
        /// </summary>
        private string _machine;
        /// <summary>
        /// Set only once the channel has been stopped and disposed, so repeated Dispose calls do
        /// nothing.
        /// </summary>
        private bool _disposed = false;
        private IServiceAccess _access;
        /// <summary>
        /// Passed unchanged to every Request call; a new Timeout value affects only calls made
        /// after it is set.
        /// </summary>
        private int _timeout = 20000;   // 20 seconds

        public ApplicationManager(string machinename)
        {
            _machine = machinename;
            // For machine "NODE1" this gives "AppManager_NODE1_" followed by a new GUID, so two
            // managers for the same machine get distinct service names.
            string uniqueServiceName = string.Format("AppManager_{0}_{1}", _machine, System.Guid.NewGuid().ToString());
            _access = ApplicationAccess.GetServiceInstance(uniqueServiceName, "AppManager");
            // The channel is started here, before any command method can send a request.
            _access.Start();
        }
        /// <summary>
        /// Routes finalisation through Dispose, which stops the channel if it has not been stopped
        /// yet.
        /// </summary>
        ~ApplicationManager()
        {
            Dispose();
        }
        public void Dispose()
        {
            // Does nothing when already disposed or when no channel exists; in the latter case
            // _disposed stays false.
            if (!_disposed && _access != null)
            {
                // Stops the channel before disposing it.
                _access.Stop();
                _access.Dispose();

                _disposed = true;
            }
        }
        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }
        /// <summary>
        /// Sends GetApplicationList to the target machine and decodes RequestResult as a list of
        /// ApplicationInformation. The command takes no argument, so a placeholder byte array built
        /// from a blank string is sent.
        /// </summary>
        public List<ApplicationInformation> GetApplicationList()
        {
            // No data is needed for this call
            string dummy = "";
            byte[] data = DataServices.ConvertStringToBytes(ref dummy, DataEncodingType.ASCII);

            // Make the request to the remote machine's ApplicationManager service
            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.GetApplicationList), _timeout, ref data));
            // The failure handling here is repeated in every command method. ErrorMessage becomes
            // the exception's message, and a non-empty InnerErrorMessage is attached as an inner
            // Exception, so remote failures always surface as plain Exception.
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }

            // A serializer for List<ApplicationInformation> is built on each call, since none of
            // the payload classes here provides one for that list type.
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<ApplicationInformation>));
            System.IO.MemoryStream ms = new System.IO.MemoryStream(ack.RequestResult);
            ms.Position = 0;
            return (List<ApplicationInformation>)serializer.ReadObject(ms);
        }

        /// <summary>
        /// Fetches the full list on every call, then scans it for the first entry whose name
        /// matches exactly, case-sensitively. Returns null when none matches, and lets request
        /// failures propagate from GetApplicationList.
        /// </summary>
        public ApplicationInformation GetApplication(string appName)
        {
            foreach (ApplicationInformation app in GetApplicationList())
            {
                if (app.ApplicationName == appName)
                {
                    return app;
                }
            }

            return null;
        }

        //passed information:  (5) options
        //String 1: Application name
        //String 2: Source Machine
        //String 3: Description
        //String 4: Type
        //String 5: Version
        public void AddApplication(string applicationName, string source, string description, string type, string version)
        {
            // The values carry no names on the wire, so their position in this list is all that
            // tells them apart; the order must stay as listed above.
            List<string> details = new List<string>();
            details.Add(applicationName);
            details.Add(source);
            details.Add(description);
            details.Add(type);
            details.Add(version);

            // The five strings are sent as one XML-serialized List<string> on the AddApplication
            // command.
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<string>));
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            serializer.WriteObject(ms, details);
            ms.Position = 0;
            byte[] data = ms.ToArray();

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.AddApplication), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        //passed information:  (N) options
        //ApplicationInformation (string & port streams)
        public void AddApplication(ApplicationInformation applicationInfo)
        {
            // Sends the whole object on AddApplicationWithPorts instead of AddApplication, so this
            // payload shape and the five-string list travel on different topics.
            byte[] data = applicationInfo.Serialize();

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.AddApplicationWithPorts), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        //passed information:  (N) options
        //ApplicationInformation (string & port streams)
        public void ReplaceApplication(ApplicationInformation applicationInfo)
        {
            // Same payload shape as the AddApplication overload that takes an
            // ApplicationInformation, sent on the ReplaceApplication command instead.
            byte[] data = applicationInfo.Serialize();

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.ReplaceApplication), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        //passed information:  (1) option
        //string (appname)
        public void DeleteApplication(string applicationName)
        {
            // The application name is sent as ASCII-encoded bytes, with no wrapper around it.
            byte[] data = DataServices.ConvertStringToBytes(ref applicationName, DataEncodingType.ASCII);

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.DeleteApplication), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        //passed information:  (1) option
        //string (appname)
        public ApplicationInformation GetApplicationPorts(string applicationName)
        {
            // Sends the name on GetApplicationPorts and decodes RequestResult as a single
            // ApplicationInformation.
            byte[] data = DataServices.ConvertStringToBytes(ref applicationName, DataEncodingType.ASCII);

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.GetApplicationPorts), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }

            // Convert from the byte array into our object
            return ApplicationInformation.Deserialize(ack.RequestResult);
        }

        //passed information:  (7) options
        //ApplicationPortInformation
        public void AddUpdatePort(PortInformation port)
        {
            // The serialized port goes out on the AddUpdate command; a successful acknowledgement
            // returns nothing to the caller.
            byte[] data = port.Serialize();

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.AddUpdate), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        public void RemovePort(BasePortInformation port)
        {
            // Takes the base port type and sends its serialized form on the Remove command.
            byte[] data = port.Serialize();

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.Remove), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        //passed information:  (N) options
        public void UpdateTopics(PortTopicsUpdated topics)
        {
            // Sends the serialized topic update on the UpdateTopics command, targeting the machine
            // this manager was built for.
            byte[] data = topics.Serialize();

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.UpdateTopics), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        public List<EifNodeInformation> GetNodeInformation()
        {
            // No data is needed for this call
            string dummy = "";
            // Unlike most commands, this one goes to the service on the machine running this code,
            // through buildLocalMachineTopicString, and not to the target machine.
            byte[] data = DataServices.ConvertStringToBytes(ref dummy, DataEncodingType.ASCII);

            // Make the request to the local machine's ApplicationManager service
            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildLocalMachineTopicString(ApplicationChangeCommand.GetNodeInformation), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }

            // RequestResult holds a list, decoded with a serializer built for
            // List<EifNodeInformation>.
            DataContractSerializer serializer = new DataContractSerializer(typeof(List<EifNodeInformation>));
            System.IO.MemoryStream ms = new System.IO.MemoryStream(ack.RequestResult);
            ms.Position = 0;
            return (List<EifNodeInformation>)serializer.ReadObject(ms);
        }

        /// <summary>
        /// Asks the local machine's service for the target machine's status and is true only when
        /// the returned node is both supported and active. Any exception, including an error
        /// acknowledgement or a failed request, yields false, so reading this property does not
        /// throw.
        /// </summary>
        public bool IsActive
        {
            get
            {
                try
                {
                    EifNodeInformation node = GetNodeStatus(_machine);
                    if (node != null)
                    {
                        if (node.IsSupported && node.IsActive)
                        {
                            return true;
                        }
                    }
                }
                catch (Exception) { }
                return false;
            }
        }

        public TimeSpan Ping(PingMessageSize messageSize)
        {
            string data = "";

            // Small sends a single character.
            if (messageSize == PingMessageSize.Small)
            {
                data = "a";
            }
            else if (messageSize == PingMessageSize.Medium)
            {
                // Medium sends 1024 * 100 = 102,400 characters.
                data = new string('a', 1024 * 100);
            }
            else
            {
                // Any other PingMessageSize value sends 1024 * 1000 = 1,024,000 characters.
                data = new string('a', 1024 * 1000);
            }

            // The start time is taken before the payload is encoded, so the measured span covers
            // encoding, the round trip and decoding the acknowledgement.
            long start = DateTime.UtcNow.Ticks;
            byte[] bdata = DataServices.ConvertStringToBytes(ref data, DataEncodingType.ASCII);

            // Make the request to the remote machine's ApplicationManager service
            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.Ping), _timeout, ref bdata));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }

            // Elapsed UtcNow ticks, each 100 nanoseconds, become the returned span; an error
            // acknowledgement throws before this point, so no timing is returned then.
            return new TimeSpan(DateTime.UtcNow.Ticks - start);
        }

        //passed information:  (1) option
        //string (node name)
        //returns:  EifNodeInformation
        public EifNodeInformation GetNodeStatus(string nodeName)
        {
            // The node name is sent to the local machine's service, not the target machine's, and
            // RequestResult is decoded as one EifNodeInformation.
            byte[] data = DataServices.ConvertStringToBytes(ref nodeName, DataEncodingType.ASCII);

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildLocalMachineTopicString(ApplicationChangeCommand.GetNodeStatus), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }

            return EifNodeInformation.Deserialize(ack.RequestResult);
        }

        public void ClearSupportedNodeList()
        {
            // No data is needed for this call
            string dummy = "";
            // Clears the supported node list on the target machine; the command takes no argument,
            // so a placeholder is sent.
            byte[] data = DataServices.ConvertStringToBytes(ref dummy, DataEncodingType.ASCII);

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.ClearSupportedNodeList), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        public List<EifNodeInformation> GetSupportedNodeList()
        {
            // No data is needed for this call
            string dummy = "";
            // Reads the target machine's supported node list and decodes it the same way
            // GetNodeInformation decodes its list.
            byte[] data = DataServices.ConvertStringToBytes(ref dummy, DataEncodingType.ASCII);

            // Make the request to the remote machine's ApplicationManager service
            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.GetSupportedNodeList), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }

            DataContractSerializer serializer = new DataContractSerializer(typeof(List<EifNodeInformation>));
            System.IO.MemoryStream ms = new System.IO.MemoryStream(ack.RequestResult);
            ms.Position = 0;
            return (List<EifNodeInformation>)serializer.ReadObject(ms);
        }

        public void AddNodeToSupportedList(string nodeName)
        {
            // The node name is sent as ASCII bytes on AddNodeToSupportedList to the target
            // machine.
            byte[] data = DataServices.ConvertStringToBytes(ref nodeName, DataEncodingType.ASCII);

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.AddNodeToSupportedList), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        public void RemoveNodeFromSupportedList(string nodeName)
        {
            // Mirrors AddNodeToSupportedList, sending the same ASCII name encoding on the removal
            // command.
            byte[] data = DataServices.ConvertStringToBytes(ref nodeName, DataEncodingType.ASCII);

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.RemoveNodeFromSupportedList), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        public ActiveSubscribeTopics GetActiveSubscribeTopics()
        {
            // No data is needed for this call
            string dummy = "";
            // Asks the target machine for its active subscribe topics and decodes RequestResult
            // with ActiveSubscribeTopics.Deserialize.
            byte[] data = DataServices.ConvertStringToBytes(ref dummy, DataEncodingType.ASCII);

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.GetActiveSubscribeTopics), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }

            return ActiveSubscribeTopics.Deserialize(ack.RequestResult);
        }

        public DynamicThreadPoolInformation GetDynamicThreadPoolInfo()
        {
            // No data is needed for this call
            string dummy = "";
            // The snapshot comes back inside RequestResult and is decoded with
            // DynamicThreadPoolInformation.Deserialize.
            byte[] data = DataServices.ConvertStringToBytes(ref dummy, DataEncodingType.ASCII);

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.GetDynamicThreadPoolInfo), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }

            return DynamicThreadPoolInformation.Deserialize(ack.RequestResult);
        }

        public void SetDynamicThreadPoolParameters(int minimumPoolSize, int maximumPoolSize)
        {
            // Sent as a two-item list, minimum first and maximum second; (2, 16) goes out as [2,
            // 16]. The values are not checked here, so any range check happens only on the
            // receiving side.
            List<int> details = new List<int>();
            details.Add(minimumPoolSize);
            details.Add(maximumPoolSize);

            DataContractSerializer serializer = new DataContractSerializer(typeof(List<int>));
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            serializer.WriteObject(ms, details);
            ms.Position = 0;
            byte[] data = ms.ToArray();

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.SetDynamicThreadPoolParameters), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        public void ResetDynamicThreadPoolStatistics()
        {
            // No data is needed for this call
            string dummy = "";
            // Sends the reset command with a placeholder payload; success returns nothing.
            byte[] data = DataServices.ConvertStringToBytes(ref dummy, DataEncodingType.ASCII);

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.ResetDynamicThreadPoolStatistics), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        public WcfErrors GetWcfErrors()
        {
            // No data is needed for this call
            string dummy = "";
            // Sends GetWcfErrors to the target machine and turns an error acknowledgement into an
            // exception.
            byte[] data = DataServices.ConvertStringToBytes(ref dummy, DataEncodingType.ASCII);

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.GetWcfErrors), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }

            return null;
        }

        public void ClearWcfErrors()
        {
            // No data is needed for this call
            string dummy = "";
            // Sends ClearWcfErrors to the target machine with a placeholder payload.
            byte[] data = DataServices.ConvertStringToBytes(ref dummy, DataEncodingType.ASCII);

            ApplicationModificationAcknowledgement ack = ApplicationModificationAcknowledgement.Deserialize(_access.Request(buildTopicString(ApplicationChangeCommand.ClearWcfErrors), _timeout, ref data));
            if (ack.ErrorOccurred)
            {
                if (string.IsNullOrEmpty(ack.InnerErrorMessage))
                {
                    throw new Exception(ack.ErrorMessage);
                }
                else
                {
                    throw new Exception(ack.ErrorMessage, new Exception(ack.InnerErrorMessage));
                }
            }
        }

        /// <summary>
        /// For machine "NODE1" and command Ping this gives
        /// "_EIF.ApplicationManagement.Source.NODE1.Ping".
        /// </summary>
        private string buildTopicString(ApplicationChangeCommand command)
        {
            return string.Format("_EIF.ApplicationManagement.Source.{0}.{1}", _machine, command.ToString());
        }

        /// <summary>
        /// Same format as buildTopicString, but uses Environment.MachineName, the machine running
        /// this code, in place of the target machine name.
        /// </summary>
        private string buildLocalMachineTopicString(ApplicationChangeCommand command)
        {
            return string.Format("_EIF.ApplicationManagement.Source.{0}.{1}", Environment.MachineName, command.ToString());
        }
    }
}

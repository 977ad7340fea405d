/*
 * Declares the contracts through which applications and adapters reach the integration framework.
 * IAppAccess is a sessionful WCF duplex contract. A client calls it to check connections, publish,
 * subscribe and log, and receives Subscribe and CheckConnection callbacks through
 * IAppAccessCallback on the same channel. The remaining interfaces are in-process facades that
 * share the Start/Stop lifecycle of IControlAccess or IBaseAccess, and the implementations in this
 * document refuse or fail messaging calls until Start has run. Port-based interfaces address
 * messages by port name, IMessageAccess addresses them by topic with timeouts and track lists, and
 * IApplicationManager covers administration of applications, ports, nodes, the thread pool and WCF
 * errors.
 */
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
    /// <summary>
    /// SessionMode.Required demands a binding that supports sessions, and CallbackContract makes
    /// the contract duplex, so only a duplex, sessionful binding can host it. The FaultContract
    /// attributes on most operations let FaultIntegrationException reach clients as a typed WCF
    /// fault.
    /// </summary>
    [System.ServiceModel.ServiceContract(SessionMode = System.ServiceModel.SessionMode.Required, Name = "IApplicationAccess", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/", CallbackContract = typeof(IAppAccessCallback))]
    public interface IAppAccess {
        /// <summary>
        /// With no initiating or terminating flag set, the WCF defaults apply: this call may open a
        /// session but never closes one.
        /// </summary>
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        void CheckConnection(string name, bool isConfigFile);
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        string GetSource(string configFile);
        /// <summary>
        /// Being both initiating and terminating, this call opens a session and closes it when it
        /// returns. If it is called inside an open session, it ends that session and the proxy
        /// can't be reused.
        /// </summary>
        [System.ServiceModel.OperationContract(IsInitiating = true, IsTerminating = true)]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        Belnelia.Enterprise.Integration.Framework.Communication.CommunicationSettings GetCommunicationSettings();
        /// <summary>
        /// IsInitiating = true matches the WCF default. Pair this call with EndSession, which
        /// closes the session once it returns.
        /// </summary>
        [System.ServiceModel.OperationContract(IsInitiating = true)]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        void StartSession(string name, bool isConfigFile);
        /// <summary>
        /// IsTerminating closes the session after this call completes, so any later call on the
        /// same proxy fails and a new channel is needed.
        /// </summary>
        [System.ServiceModel.OperationContract(IsTerminating = true)]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        void EndSession(string name, bool isConfigFile);
        /// <summary>
        /// Like GetCommunicationSettings, this both opens and closes a session, so a connection can
        /// be disposed in one call without a prior StartSession. It also ends any session already
        /// open on the channel.
        /// </summary>
        [System.ServiceModel.OperationContract(IsInitiating = true, IsTerminating = true)]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        void DisposeConnection(string name, bool isConfigFile);
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        ApplicationDescriptor[] GetListOfApplications();
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        PortDescriptor[] GetListOfPorts(string configFile, string type);
        /// <summary>
        /// CreateLogger and IsLogLevelEnabled declare no FaultContract, so a
        /// FaultIntegrationException raised in them does not reach the client as that typed fault.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void CreateLogger(string logName);
        [System.ServiceModel.OperationContract]
        bool IsLogLevelEnabled(string logName, StatusType type);
        /// <summary>
        /// One-way: the client gets no reply and no fault back from the service, and innerEx
        /// carries the inner exception as text.
        /// </summary>
        [System.ServiceModel.OperationContract(IsOneWay = true)]
        void LogMessage(string logName, string message, StatusType type, string innerEx);
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        int Publish(string @file, string svcName, Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData data);
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        void PublishDirect(string msgName, Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData data);
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        void Subscribe(string gmname, string topic, bool guaranteed);
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        void SubscribeRemove(string gmname, string topic);
    }
    /// <summary>
    /// Operations the service invokes on the client over the duplex session; the client object
    /// handed to the duplex channel has to implement them.
    /// </summary>
    [System.ServiceModel.ServiceContract(SessionMode = System.ServiceModel.SessionMode.Required, Name = "IApplicationAccessCallback", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/")]
    public interface IAppAccessCallback {
        /// <summary>
        /// svcName is an array, so a single delivery can name several service names for the same
        /// data.
        /// </summary>
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        void Subscribe(string[] svcName, Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData data);
        [System.ServiceModel.OperationContract]
        [System.ServiceModel.FaultContract(typeof(Exceptions.FaultIntegrationException))]
        void CheckConnection();
    }
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
    /// <summary>
    /// Port-addressed messaging on top of IBaseAccess, so the same object also carries logging,
    /// repository lookups and its own Start/Stop/IsStarted lifecycle.
    /// </summary>
    public interface IAdapterAccess : IBaseAccess {
        /// <summary>
        /// Messages pass by ref so an implementation may replace the caller's reference. The
        /// overload without an encoding leaves the encoding to the implementation.
        /// </summary>
        void Publish(string portname, ref byte[] message);
        void Publish(string portname, ref byte[] message, EncodingType encoding);
        void Publish(string portname, ref string message);
        byte[] Request(string portname, ref byte[] message);
        byte[] Request(string portname, ref byte[] message, EncodingType encoding);
        string Request(string portname, ref string message);
        string GetSource();
        PortDescriptor[] GetListOfPorts(PortDefType type);
        /// <summary>
        /// PublishReceived delivers incoming publishes and RequestReceived delivers incoming
        /// requests to the subscriber.
        /// </summary>
        event Subscribe PublishReceived;
        event Response RequestReceived;
    }
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
    /// <summary>
    /// Has the same port-based members as IAdapterAccess, but is built on IControlAccess and
    /// IDisposable instead of IBaseAccess, so it has no logging or repository members and reports
    /// its state through Status.
    /// </summary>
    public interface IAdapterMessageAccess : IControlAccess, System.IDisposable {
        void Publish(string portname, ref byte[] message);
        void Publish(string portname, ref byte[] message, EncodingType encoding);
        void Publish(string portname, ref string message);
        byte[] Request(string portname, ref byte[] message);
        byte[] Request(string portname, ref byte[] message, EncodingType encoding);
        string Request(string portname, ref string message);
        string GetSource();
        PortDescriptor[] GetListOfPorts(PortDefType type);
        event Subscribe PublishReceived;
        event Response RequestReceived;
    }
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
    /// <summary>
    /// Administrative surface over applications, their ports and topics, known and supported nodes,
    /// the dynamic thread pool and recorded WCF errors. IsActive gives the overall state.
    /// </summary>
    public interface IApplicationManager {
        System.Collections.Generic.List<Communication.ApplicationInformation> GetApplicationList();
        void AddApplication(string applicationName, string source, string description, string type, string version);
        void AddApplication(Communication.ApplicationInformation applicationInfo);
        void ReplaceApplication(Communication.ApplicationInformation applicationInfo);
        void DeleteApplication(string applicationName);
        Communication.ApplicationInformation GetApplicationPorts(string applicationName);
        void AddUpdatePort(Communication.PortInformation port);
        void RemovePort(Communication.BasePortInformation port);
        void UpdateTopics(Communication.PortTopicsUpdated topics);
        System.Collections.Generic.List<Communication.EifNodeInformation> GetNodeInformation();
        bool IsActive { get; }
        System.TimeSpan Ping(PingMessageSize messageSize);
        Communication.EifNodeInformation GetNodeStatus(string nodeName);
        void ClearSupportedNodeList();
        System.Collections.Generic.List<Communication.EifNodeInformation> GetSupportedNodeList();
        void AddNodeToSupportedList(string nodeName);
        void RemoveNodeFromSupportedList(string nodeName);
        Communication.ActiveSubscribeTopics GetActiveSubscribeTopics();
        Communication.DynamicThreadPoolInformation GetDynamicThreadPoolInfo();
        /// <summary>
        /// Takes a minimum and a maximum pool size; the interface itself sets no range or ordering
        /// between them.
        /// </summary>
        void SetDynamicThreadPoolParameters(int minimumPoolSize, int maximumPoolSize);
        void ResetDynamicThreadPoolStatistics();
        Communication.WcfErrors GetWcfErrors();
        void ClearWcfErrors();
    }
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
    /// <summary>
    /// Same as IAdapterMessageAccess minus GetListOfPorts, for callers that use ports but never
    /// list them.
    /// </summary>
    public interface IApplicationMessageAccess : IControlAccess, System.IDisposable {
        void Publish(string portname, ref byte[] message);
        void Publish(string portname, ref byte[] message, EncodingType encoding);
        void Publish(string portname, ref string message);
        byte[] Request(string portname, ref byte[] message);
        byte[] Request(string portname, ref byte[] message, EncodingType encoding);
        string Request(string portname, ref string message);
        string GetSource();
        event Subscribe PublishReceived;
        event Response RequestReceived;
    }
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
    /// <summary>
    /// Combines logging, repository retrieval and a Start/Stop/IsStarted lifecycle. ServiceAccess
    /// implements it and throws from LogMessage and IsLogLevelEnabled until a logger exists, so
    /// CreateLogger must be called first.
    /// </summary>
    public interface IBaseAccess {
        void CreateLogger(string filename);
        void LogMessage(string message, StatusType type);
        void LogMessage(string message, StatusType type, System.Exception innerException);
        bool IsLogLevelEnabled(StatusType type);
        /// <summary>
        /// Every repository member here is marked Obsolete, so calls compile with a warning, and
        /// ServiceAccess throws NotImplementedException for each of them.
        /// </summary>
        [System.Obsolete("Repository Access methods will be replaced and directed towards a fully message oriented approach in v7.1")]
        DataMessage RetrieveLatestDocument(string topic, string source, int timeout);
        [System.Obsolete("Repository Access methods will be replaced and directed towards a fully message oriented approach in v7.1")]
        DataMessage RetrieveLatestDocument(string topic, string source, string[] xQuery, int timeout);
        [System.Obsolete("Repository Access methods will be replaced and directed towards a fully message oriented approach in v7.1")]
        DataMessage RetrieveDocument(System.Guid docID, int timeout);
        [System.Obsolete("Repository Access methods will be replaced and directed towards a fully message oriented approach in v7.1")]
        RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, int timeout);
        [System.Obsolete("Repository Access methods will be replaced and directed towards a fully message oriented approach in v7.1")]
        RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, System.DateTime publishStartTime, System.DateTime publishEndTime, int timeout);
        [System.Obsolete("Repository Access methods will be replaced and directed towards a fully message oriented approach in v7.1")]
        RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, string[] xQuery, int timeout);
        [System.Obsolete("Repository Access methods will be replaced and directed towards a fully message oriented approach in v7.1")]
        RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, string[] xQuery, System.DateTime publishStartTime, System.DateTime publishEndTime, int timeout);
        void Start();
        void Stop();
        /// <summary>
        /// Here the running state is the IsStarted method, while IControlAccess exposes the same
        /// state as the Status property.
        /// </summary>
        bool IsStarted();
    }
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
    /// <summary>
    /// Base lifecycle for the access facades. MessageAccess treats repeated Start or Stop calls as
    /// no-ops and reports the running state through Status.
    /// </summary>
    public interface IControlAccess : System.IDisposable {
        void Start();
        void Stop();
        bool Status { get; }
    }
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
    public interface ILoggingAccess : IControlAccess, System.IDisposable {
        void LogMessage(string message, StatusType type);
        void LogMessage(string message, StatusType type, System.Exception innerException);
        bool IsLogLevelEnabled(StatusType type);
    }
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
    /// <summary>
    /// Topic-addressed messaging. Publish and Request take a topic name, track lists travel with
    /// the message, and Response registers this access to answer requests on a topic.
    /// </summary>
    public interface IMessageAccess : IControlAccess, System.IDisposable {
        void Publish(string topic, ref string message);
        void Publish(string topic, ref byte[] message);
        void Publish(string topic, ref byte[] message, EncodingType encoding);
        void Publish(string topic, ref string message, System.Collections.Generic.List<string> track);
        void Publish(string topic, ref byte[] message, System.Collections.Generic.List<string> track);
        void Publish(string topic, ref byte[] message, System.Collections.Generic.List<string> track, EncodingType encoding);
        /// <summary>
        /// Request overloads block until a reply arrives or the timeout expires. In MessageAccess
        /// the timeout is in milliseconds and must be positive.
        /// </summary>
        string Request(string topic, int timeout, ref string message);
        byte[] Request(string topic, int timeout, ref byte[] message);
        byte[] Request(string topic, int timeout, ref byte[] message, EncodingType encoding);
        string Request(string topic, int timeout, ref string message, System.Collections.Generic.List<string> track);
        byte[] Request(string topic, int timeout, ref byte[] message, System.Collections.Generic.List<string> track);
        byte[] Request(string topic, int timeout, ref byte[] message, System.Collections.Generic.List<string> track, EncodingType encoding);
        void Subscribe(string topic, bool guaranteed);
        void SubscribeRemove(string topic);
        /// <summary>
        /// Response and ResponseRemove let this access answer requests on a topic. The answer is
        /// returned through the out parameter of the RequestReceived handler.
        /// </summary>
        void Response(string topic);
        void ResponseRemove(string topic);
        string GetSource();
        /// <summary>
        /// These events use the Direct delegate forms, whose handlers also receive the topic and
        /// the AdvancedMessageProperties of the message.
        /// </summary>
        event SubscribeDirect PublishReceived;
        event ResponseDirect RequestReceived;
    }
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess {
    /// <summary>
    /// Standalone form of the repository lookups on IBaseAccess, without the Obsolete marking.
    /// Topic/source lookups can be narrowed by xQuery strings and by a publish time window.
    /// </summary>
    public interface IRepositoryAccess : IControlAccess, System.IDisposable {
        DataMessage RetrieveLatestDocument(string topic, string source, int timeout);
        DataMessage RetrieveLatestDocument(string topic, string source, string[] xQuery, int timeout);
        DataMessage RetrieveDocument(System.Guid docID, int timeout);
        RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, int timeout);
        RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, System.DateTime publishStartTime, System.DateTime publishEndTime, int timeout);
        RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, string[] xQuery, int timeout);
        RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, string[] xQuery, System.DateTime publishStartTime, System.DateTime publishEndTime, int timeout);
    }
}

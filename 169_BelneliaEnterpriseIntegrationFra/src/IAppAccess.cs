using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    #region Enumerations
    /// <summary>
    /// The client to server communication uses events to process callbacks from the server. 
    /// The string methods of this enum describe the event that the server should process.
    /// </summary>
    public enum EventObject
    {
        /// <summary>
        /// System Event indicates that the request is in regards to system definitions
        /// </summary>
        System,
        /// <summary>
        /// Adapter Event indicates that the request is in regards to an adapter communication instance
        /// </summary>
        Adapter,
        /// <summary>
        /// Service Event indicates that the request is in regards to a service communication instance
        /// </summary>
        Service,
        /// <summary>
        /// ApplicationMangager event indicates that the request is in regards to the application
        /// </summary>
        ApplicationManager,
        /// <summary>
        /// Generic event is a placeholder for undefined request types
        /// </summary>
        Generic

    }

    /// <summary>
    /// The client to server communication uses events to process callbacks from the server. 
    /// The string methods of this enum describe the action to take within the event
    /// </summary>
    public enum EventAction
    {
        #region Actions for System
        /// <summary>
        /// Version request event is a call to the server for a version number
        /// </summary>
        VersionRequest,
        #endregion

        #region Actions for Adapter
        /// <summary>
        /// Initialize request will create the instance of the backend instance of communication object on the server
        /// </summary>
        InitializeAdapter,
        /// <summary>
        /// Indicates that the EnablePublisher or EnablePublisherResponder should be initialized
        /// </summary>
        AdapterEnablePublisher,
        /// <summary>
        /// /// Indicates that the EnablePublisher or EnablePublisherResponder should be initialized
        /// </summary>
        AdapterEnablePublisherResponder,
        /// <summary>
        /// Indicates that we should remove the publisher or publisher responder for a certain topic
        /// </summary>
        AdapterRemovePublisher,
        /// <summary>
        /// Indicates that we are sending a publisher message.
        /// </summary>
        AdapterSendPublish,
        /// <summary>
        /// Indicates that we are sending a response message.
        /// </summary>
        AdapterSendResponse,
        /// <summary>
        /// Indicates that we are sending a push message.
        /// </summary>
        AdapterSendPush,
        /// <summary>
        /// Indicates that we are sending a pull request
        /// </summary>
        AdapterSendPullRequest,
        /// <summary>
        /// Indicates that we are sending a request
        /// </summary>
        AdapterSendRequest,
        /// <summary>
        /// Indicates that we are sending a request with a retained response filter
        /// </summary>
        AdapterSendRetainedResponseFilterRequest,
        /// <summary>
        /// Indicates that we should initialize a retained response filter instance using the specified filter information
        /// </summary>
        AdapterInitializeRetainedResponseFilter,
        /// <summary>
        /// Indicates that we are sending a fanout request
        /// </summary>
        AdapterSendRequestFanout,
        /// <summary>
        /// Indicates that the retainedResponseFilterManager should be initialized for the adapter
        /// </summary>
        AdapterInitializeRetainedResponseFilterManager,
        /// <summary>
        /// Indicates that the retained response should be enabled for this topic
        /// </summary>
        AdapterEnableRetainedResponse,
        /// <summary>
        /// Indicates that the retained response should no longer be used for this topic
        /// </summary>
        AdapterRemoveRetainedResponse,
        /// <summary>
        /// Indicates that we should unregister a retained response filter
        /// </summary>
        AdapterUnRegisterRetainedResponseFilter,
        /// <summary>
        /// Indicates that the receive should be enabled for this topic
        /// </summary>
        AdapterReceive,
        /// <summary>
        /// Indicates that the subscribe should be disabled for this topic
        /// </summary>
        AdapterSubscribeRemove,
        /// <summary>
        /// Indicates that the subscribe should be enabled for this topic with some of the information being passed down
        /// </summary>
        AdapterSubscribeInformed,
        /// <summary>
        /// Indicates that the receiver should not longer receive on that topic
        /// </summary>
        AdapterDontReceive,
        #endregion
        #region Actions for ApplicationManager
        /// <summary>
        /// This method allows for the server to get a list of applications directly
        /// </summary>
        ApplicationManagerGetApplications,
        #endregion
        #region Actions for Service
        /// <summary>
        /// Indicates that a service should be initialized
        /// </summary>
        InitializeService,
        /// <summary>
        /// Indicates that a service message is a start notification
        /// </summary>
        SendStart,
        /// <summary>
        /// Indicates that a service message is a stop notification
        /// </summary>
        SendStop,
        /// <summary>
        /// Indicates that a service message is a status notification
        /// </summary>
        SendStatus,
        #endregion
        #region Actions for Logging
        /// <summary>
        /// Indicates that a service message is a status notification
        /// </summary>
        LoggingSendLog,
        #endregion
        #region Actions for Generic (Utility and Non Defined)
        /// <summary>
        /// Provides basic preprocessed information for a service 
        /// </summary>
        GetServiceDetails,
        /// <summary>
        /// This is indicative of publishing an allocation event for a service - telling the server that a service is allocated
        /// This then prompts the server to send out information about this service for upstream monitors
        /// </summary>
        PublishServiceAllocated,
        #endregion
    }
    #endregion

    #region Interfaces
    /// <summary>
    /// The IApp access class is used to communicate with the ApplicationAccessAPI from another 
    /// machine. The methods denoted with a "Callback" are used to process events and make callbacks
    /// to the _callbackInstance parameter in the constructor call.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IAppAccessCallback), Name = "ApplicationAccessContract", Namespace = @"http://www.belnelia.com/Enterprise/Integration/Framework")]
    public interface IAppAccess
    {
        /// <summary>
        /// Subscribes to errors on an Event
        /// </summary>
        /// <param name="eventObj">The EventObject parameter containing the event owner to subscribe to for errors</param>
        [OperationContract]
        void SubscribeToErrors(EventObject eventObj, string componentName);

        /// <summary>
        /// Subscribes to the events for a certain ClassName
        /// </summary>
        /// <param name="eventObj">The object containing information about events to subscribe to</param>
        [OperationContract]
        void SubscribeToEvents(EventObject eventObj, string componentName);

        #region Request-Response Asynchronous Methods
        /// <summary>
        /// This method is used to trigger a version request from the server
        /// </summary>
        [OperationContract(Name = @"VersionRequest", IsOneWay = true)]
        void VersionRequest();
        #endregion

        #region Adapter Asynchronous Methods
        /// <summary>
        /// This method is used to trigger the initialize event
        /// </summary>
        /// <param name="name">The name of the adapter to passup</param>
        /// <param name="workspace">The workspace for the adapter</param>
        /// <param name="domain">The domain it belongs to</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"InitializeAdapter2", IsOneWay = true)]
        void InitializeAdapter(string name, string workspace, string domain, string componentName);

        /// <summary>
        /// Enable publisher
        /// </summary>
        /// <param name="topic">The topic the publisher is being enabled for</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"AdapterEnablePublisher", IsOneWay = true)]
        void AdapterEnablePublisher(string topic, string componentName);

        /// <summary>
        /// Enable publisher
        /// </summary>
        /// <param name="topic">The topic the publisher is being enabled for</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"AdapterEnablePublisherResponder", IsOneWay = true)]
        void AdapterEnablePublisherResponder(string topic, string componentName);

        /// <summary>
        /// Remove publisher
        /// </summary>
        /// <param name="topic">The topic to stop publishing</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"AdapterRemovePublisher", IsOneWay = true)]
        void AdapterRemovePublisher(string topic, string componentName);

        /// <summary>
        /// Sends a publish message
        /// </summary>
        /// <param name="topic">The topic of the message</param>
        /// <param name="message">The message to send</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SendPublishAsync", IsOneWay = true)]
        void AdapterSendPublish(string topic, DataMessage message, string componentName);

        /// <summary>
        /// Sends a response message
        /// </summary>
        /// <param name="topic">The topic of the message</param>
        /// <param name="message">The message to send</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SendResponseAsync", IsOneWay = true)]
        void AdapterSendResponse(string topic, DataMessage message, string componentName);

        /// <summary>
        /// Sends a push message
        /// </summary>
        /// <param name="topic">The topic of the message</param>
        /// <param name="message">The message to send</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SendPushAsync", IsOneWay = true)]
        void AdapterSendPush(string topic, DataMessage message, string componentName);

        /// <summary>
        /// Sends a pull request message
        /// </summary>
        /// <param name="topic">The topic of the message</param>
        /// <param name="message">The message to send</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SendPullRequestAsync", IsOneWay = true)]
        void AdapterSendPullRequest(string topic, DataMessage message, string componentName);

        /// <summary>
        /// Sends a request message
        /// </summary>
        /// <param name="topic">The topic of the message</param>
        /// <param name="timeout">The timeout for the response</param>
        /// <param name="message">The message to send</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SendRequestAsync", IsOneWay = true)]
        void AdapterSendRequest(string topic, int timeout, DataMessage message, string componentName);

        /// <summary>
        /// Sends a request message along with which retained response filter should be used.
        /// </summary>
        /// <param name="topic">The topic of the message</param>
        /// <param name="timeout">The timeout for the response</param>
        /// <param name="message">The message to send</param>
        /// <param name="retainedResponseFilter">Name of the retained response to be used.</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SendRequestWithResponseFilterAsync", IsOneWay = true)]
        void AdapterSendRetainedResponseFilterRequest(string topic, int timeout, DataMessage message, string retainedResponseFilter, string componentName);

        /// <summary>
        /// Creates an instance of the ResponseFilter manager. It will not be available. A call to this should proceede using the Retained Response Filter.
        /// </summary>
        /// <param name="filter">Resonse Filter to be enabled.</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"InitializeRetainedResponseFilter", IsOneWay = true)]
        void AdapterInitializeRetainedResponseFilter(string filter, string componentName);

        /// <summary>
        /// Sends a fanout request message
        /// </summary>
        /// <param name="topic">The topic of the message</param>
        /// <param name="delayBetweenRequests">This specifies the amount of time to wait between requests</param>
        /// <param name="overalltimeout">The overall timeout for the request to expire</param>
        /// <param name="minResponses">The minimum number of responses required to return to the application even if the overall timeout is not expired</param>
        /// <param name="maxResponses">The maximum amount of responses that this application will accept before stopping the request</param>
        /// <param name="message">The message to send</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SendRequestFanoutAsync", IsOneWay = true)]
        void AdapterSendRequestFanout(string topic, int delayBetweenRequests, int overalltimeout, int minResponses, int maxResponses, DataMessage message, string componentName);

        /// <summary>
        /// Instantiates the ResponseFilterManager for publication of ResponseFilters
        /// </summary>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"InitializeRetainedResponseFilterManager", IsOneWay = true)]
        void AdapterInitializeRetainedResponseFilterManager(string componentName);

        /// <summary>
        /// Enables the retained response for fanout for a topic
        /// </summary>
        /// <param name="topic"    >The topic for which the fane response no longer valid</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"EnableRetainedResponse", IsOneWay = true)]
        void AdapterEnableRetainedResponse(string topic, string componentName);

        /// <summary>
        /// Removes the retained response for fanout for a topic
        /// </summary>
        /// <param name="topic">The topic for which the fane response no longer valid</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"RemoveRetainedResponse", IsOneWay = true)]
        void AdapterRemoveRetainedResponse(string topic, string componentName);

        /// <summary>
        /// Unregister a Response Filter
        /// </summary>
        /// <param name="filterName">The topic for which the fane response no longer valid</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"UnRegisterRetainedResponseFilter", IsOneWay = true)]
        void AdapterUnRegisterRetainedResponseFilter(string filterName, string componentName);

        /// <summary>
        /// Enables the receiver for a topic
        /// </summary>
        /// <param name="topic">The topic to receive on</param>
        /// <param name="response">The response flag</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"Receive", IsOneWay = true)]
        void AdapterReceive(string topic, bool response, string componentName);

        /// <summary>
        /// Removes a subscribe or response topic
        /// </summary>
        /// <param name="topic">The topic to remove</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SubscribeRemove", IsOneWay = true)]
        void AdapterSubscribeRemove(string topic, string componentName);

        /// <summary>
        /// Enables the receiver for topic with limited information
        /// </summary>
        /// <param name="topic">The topic to receive on</param>
        /// <param name="response">The response flag</param>
        /// <param name="enableResponseFilter">The enable response filter release flag</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"Subscribe", IsOneWay = true)]
        void AdapterSubscribeInformed(string topic, bool response, bool enableResponseFilter, string componentName);

        /// <summary>
        /// Used to stop the receiver from getting the expected event
        /// </summary>
        /// <param name="topic">The topic to stop receiving on</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"DontReceive", IsOneWay = true)]
        void AdapterDontReceive(string topic, string componentName);
        #endregion

        #region AppIntegration
        /// <summary>
        /// This method allows for a query on another machine for the applications installed there
        /// </summary>
        /// <param name="machineName">The name of the machine to query</param>
        [OperationContract(Name = @"ApplicationManagerGetApplications", IsOneWay = true)]
        void ApplicationManagerGetApplications(string machineName);
        #endregion

        #region Service
        /// <summary>
        /// Indicates that a service should be initialized
        /// </summary>
        /// <param name="name">The name of the service</param>
        /// <param name="source">The source of the service</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"InitializeService", IsOneWay = true)]
        void InitializeService(string name, string source, string componentName);

        /// <summary>
        /// Sends a start message
        /// </summary>
        /// <param name="topic">The topic to send on</param>
        /// <param name="message">The start message</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SendStart", IsOneWay = true)]
        void SendStart(string topic, DataMessage message, string componentName);

        /// <summary>
        /// Sends a stop message
        /// </summary>
        /// <param name="topic">The topic to send on</param>
        /// <param name="message">The stop message</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SendStop", IsOneWay = true)]
        void SendStop(string topic, DataMessage message, string componentName);

        /// <summary>
        /// Sends a status response
        /// </summary>
        /// <param name="topic">The topic to send on</param>
        /// <param name="message">The status message</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SendStatusResponse", IsOneWay = true)]
        void SendStatus(string topic, DataMessage message, string componentName);
        #endregion

        #region Logging
        /// <summary>
        /// Sends a start message
        /// </summary>
        /// <param name="topic">The topic to send on</param>
        /// <param name="message">The start message</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"SendLog", IsOneWay = true)]
        void SendLog(string topic, DataMessage message, string componentName);
        #endregion

        #region Generic Notifications
        /// <summary>
        /// Indicates that a service has been allocated so that monitoring systems can publish
        /// data to the service when this notification is sent a subscribe to the servicehefore just saying start
        /// </summary>
        /// <param name="topic">The topic to send on</param>
        /// <param name="name">The name of the service that is allocated</param>
        /// <param name="source">The source of the service that is allocated</param>
        /// <param name="lifetime">The lifetime left of the service before its expires event</param>
        /// <param name="componentName">The component name of the instance</param>
        [OperationContract(Name = @"PublishServiceAllocated", IsOneWay = true)]
        void PublishServiceAllocated(string topic, string name, string source, int lifetime, string componentName);

        /// <summary>
        /// Gets the name of the original machine on which this component resides
        /// </summary>
        /// <param name="componentName">The component name of the instance</param>
        /// <returns></returns>
        [OperationContract(Name = @"GetServiceDetails", IsOneWay = true)]
        void GetServiceDetails(string componentName);
        #endregion

    }

    /// <summary>
    /// This interface is used by the ApplicationAccessAPI for calling back to the 
    /// client instance to notify the instance of an event
    /// </summary>
    [ServiceContract(Name = "ApplicationAccessCallbackContract", Namespace = @"http://www.belnelia.com/Enterprise/Integration/Framework")]
    public interface IAppAccessCallback
    {
        #region Framework Events
        /// <summary>
        /// Contains information about the event that occurred about an object
        /// </summary>
        /// <param name="component">The component that initiated this event - may not have been intialized yet by the time we have received this event</param>
        /// <param name="eventObj"></param>
        /// <param name="eventAction"></param>
        /// <param name="args"></param>
        [OperationContract(IsOneWay = true)]
        void EventReceivedCallback(ClientCommunication component, EventObject eventObj, EventAction eventAction, EventArgs args);

        /// <summary>
        /// Informs the client side of some information 
        /// </summary>
        /// <param name="component">The first component</param>
        /// <param name="info">The information</param>
        /// <param name="subscriber">The subscriber component</param>
        /// <param name="subscriberInfo">The subscriber information</param>
        /// <param name="evt">The event object</param>
        /// <param name="action">The event action</param>
        [OperationContract(IsOneWay = true)]
        void EventFanoutPublishCallback(ClientCommunication component, FanoutSubscriptionInfo info, ClientCommunication subscriber, FanoutSubscriptionInfo subscriberInfo, EventObject evt, EventAction action);

        /// <summary>
        /// Contains information about the error that occurred within an object
        /// </summary>
        /// <param name="eventObj">The type that generated the error</param>
        /// <param name="exceptionMessage">The name of the type that generated the error</param>
        /// <param name="innerExceptionMessage">The exception message</param>
        [OperationContract(IsOneWay = true)]
        void ErrorCallback(EventObject eventObj, string exceptionMessage, string innerExceptionMessage, string componentName);
        #endregion
    }
    #endregion

    #region EventArgument Classes
    /// <summary>
    /// SubscriptionInfo class is used by the relay backend to event which topics are to be relayed
    /// </summary>
    [DataContract(Name = "SubscriptionInfo", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/ApplicationAccess")]
    public class SubscriptionInfo
    {
        #region Variables
        /// <summary>
        /// Backing fields for the data members; only Prop1 and Prop2 may be missing on the wire.
        /// </summary>
        private string _topic;
        private string _workspace;
        private string _domain;
        private string _prop1;
        private string _prop2;
        /// <summary>
        /// The flags are independent, so a topic can be marked for publish, subscribe, respond and
        /// request at once.
        /// </summary>
        private bool _publish;
        private bool _subscribe;
        private bool _respond;
        private bool _request;
        /// <summary>
        /// Exclude sets this topic apart from the other rules, per the member's own summary.
        /// </summary>
        private bool _exclude;
        #endregion
        #region Properties
        /// <summary>
        /// Topic to operate on
        /// </summary>
        [DataMember(Order = 0, Name="Topic", IsRequired=true)]
        public string Topic { get { return _topic; } set { _topic = value; } }
        /// <summary>
        /// The workspace the address belongs to
        /// </summary>
        [DataMember(Order = 1, Name = "Workspace", IsRequired = true)]
        public string Workspace { get { return _workspace; } set { _workspace = value; } }
        /// <summary>
        /// The domain the address belongs to
        /// </summary>
        [DataMember(Order = 2, Name = "Domain", IsRequired = true)]
        public string Domain { get { return _domain; } set { _domain = value; } }
        /// <summary>
        /// An arbitrary property for this object
        /// </summary>
        [DataMember(Order = 3, Name = "Prop1", IsRequired = false)]
        public string Prop1 { get { return _prop1; } set { _prop1 = value; } }
        /// <summary>
        /// Another Arbitrary property for this object
        /// </summary>
        [DataMember(Order = 4, Name = "Prop2", IsRequired = false)]
        public string Prop2 { get { return _prop2; } set { _prop2 = value; } }
        /// <summary>
        /// Whether we should publish this topic
        /// </summary>
        [DataMember(Order = 5, Name = "Publish", IsRequired = true)]
        public bool Publish { get { return _publish; } set { _publish = value; } }
        /// <summary>
        /// Whether we should subscribe to the topic
        /// </summary>
        [DataMember(Order = 6, Name = "Subscribe", IsRequired = true)]
        public bool Subscribe { get { return _subscribe; } set { _subscribe = value; } }
        /// <summary>
        /// Whether we should response to the topic
        /// </summary>
        [DataMember(Order = 7, Name = "Respond", IsRequired = true)]
        public bool Respond { get { return _respond; } set { _respond = value; } }
        /// <summary>
        /// Whether we should request on this topic
        /// </summary>
        [DataMember(Order = 8, Name = "Request", IsRequired = true)]
        public bool Request { get { return _request; } set { _request = value; } }
        /// <summary>
        /// whether we should exclude this topic from any of the other rules
        /// </summary>
        [DataMember(Order = 9, Name = "Exclude", IsRequired = true)]
        public bool Exclude { get { return _exclude; } set { _exclude = value; } }
        #endregion
        #region Constructors
        /// <summary>
        /// Creates an instance of this class
        /// </summary>
        public SubscriptionInfo()
        {
        }
        #endregion
    }

    /// <summary>
    /// This is used to describe the event information about a component such as its address as well as other information
    /// owned by the component.
    /// </summary>
    [DataContract(Name = "ClientCommunication", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/ApplicationAccess")]
    public class ClientCommunication
    {
        #region Variables
        /// <summary>
        /// Backing fields; all but the subscriptions are required data members.
        /// </summary>
        private string _ws;
        private string _dom;
        private string _name;
        private string _addr;
        private string _componentname;
        /// <summary>
        /// Optional member, so a null array is allowed and may be left out of the message.
        /// </summary>
        private SubscriptionInfo[] _subscriptions;
        #endregion
        #region Properties
        /// <summary>
        /// The workspace the component belongs to
        /// </summary>
        [DataMember(Name="Workspace", IsRequired=true, Order=0)]
        public string Workspace { get { return _ws; } set { _ws = value; } }
        /// <summary>
        /// The domain the component belongs to
        /// </summary>
        [DataMember(Name = "Domain", IsRequired = true, Order = 1)]
        public string Domain { get { return _dom; } set { _dom = value; } }
        /// <summary>
        /// The name of the component
        /// </summary>
        [DataMember(Name = "Name", IsRequired = true, Order = 2)]
        public string Name { get { return _name; } set { _name = value; } }
        /// <summary>
        /// The address of the component
        /// </summary>
        [DataMember(Name= "Address", IsRequired=true, Order=3)]
        public string Address { get { return _addr; } set { _addr = value; } }
        /// <summary>
        /// The component name of the component
        /// </summary>
        [DataMember(Name = "ComponentName", IsRequired = true, Order = 4)]
        public string ComponentName { get { return _componentname; } set { _componentname = value; } }
        /// <summary>
        /// A array of subscriptions that associated with the publishers and responders of this component. This is communicated from the client to server to assist
        /// in event notifications to publishers and responders.
        /// </summary>
        [DataMember(Name = "Subscriptions", IsRequired = false, Order = 5)]
        public SubscriptionInfo[] Subscriptions { get { return _subscriptions; } set { _subscriptions = value; } }
        #endregion
        #region Constructors
        /// <summary>
        /// Empty constructor - for creating instances to be manually initialized
        /// </summary>
        public ClientCommunication()
        {
        }

        /// <summary>
        /// Non-empty constructor
        /// </summary>
        /// <param name="workspace">The workspace the component exists in</param>
        /// <param name="domain">The domain the component exists in</param>
        /// <param name="name">The name of the component</param>
        /// <param name="address">The address of the callback instance</param>
        /// <param name="componentname">The instance unique name of the object requesting an event</param>
        /// <param name="subscriptions">The instance unique name of the object requesting an event</param>
        public ClientCommunication(string workspace, string domain, string name, string address, string componentname, SubscriptionInfo[] subscriptions)
        {
            // The subscriptions array is stored as given, not copied.
            _ws = workspace;
            _dom = domain;
            _name = name;
            _addr = address;
            _subscriptions = subscriptions;
            _componentname = componentname;
        }
        #endregion
    }
    #endregion
}

using Belnelia.Enterprise.Integration.Framework.Communication;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// Alias for the FannoutResponseCallback delegate method.
    /// </summary>
    /// <param name="sourceTopic">Topic of the request</param>
    /// <param name="message">Response message</param>
    /// <param name="accept">Set true if the responder should continue receiving information on this request, set to false if the responder
    /// should stop receiving responses for this request</param>
    public delegate void Fanout(string sourceTopic, ref DataMessage message, out bool accept);

    /// <summary>
    /// The IMessageAccess interface defines the expected behaviors of a Message Access object. This object
    /// is used to communicate to the DMI or message access layer of the integration framework
    /// </summary>
    public interface IMessageAccess
    {
        /// <summary>
        /// Name of the Message access
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Source of the Message Access
        /// </summary>
        string Source { get; }

        /// <summary>
        /// This event is the for receiver-enabled topics such as Requests and Publishers. When they receive a message
        /// they place it in this event for processing.
        /// </summary>
        event ReceiveReceived MessageReceived;

        /// <summary>
        /// This method is used to enable a publish-publish responder asynchronous topic for
        /// publishing messages
        /// </summary>
        /// <param name="topic">Name of the topic</param>
        void EnablePublisher(string topic);

        /// <summary>
        /// This method is used to enable a publish-publish responder asynchronous topic for
        /// publishing messages that also expects a response
        /// </summary>
        /// <param name="topic">Name of the topic</param>
        void EnablePublisherResponder(string topic);

        /// <summary>
        /// This method is used to remove an asynchrous publish or publish responder topic
        /// from the Message Access object
        /// </summary>
        /// <param name="topic">Name of the topic to remove</param>
        void RemovePublisher(string topic);

        /// <summary>
        /// This method is used to send an asynchronous publish message
        /// </summary>
        /// <param name="topic">Name of the publish topic to send the message to</param>
        /// <param name="message">Data message to be sent</param>
        void SendPublish(string topic, DataMessage message);

        /// <summary>
        /// This method is used to send an asynchronous response message
        /// </summary>
        /// <param name="topic">Name of the response topic to send the message to</param>
        /// <param name="message">Data message to be sent</param>
        void SendResponse(string topic, DataMessage message);

        /// <summary>
        /// This method is used to send an asynchronous publish message
        /// </summary>
        /// <param name="topic">Name of the push topic to send the message to</param>
        /// <param name="message">Data message to be sent</param>
        void SendPush(string topic, DataMessage message);

        /// <summary>
        /// This method is used to send an asynchronous pull request
        /// </summary>
        /// <param name="topic">Name of the pull request topic to send the request to</param>
        /// <param name="message">Data request message to be sent</param>
        void SendPullRequest(string topic, DataMessage message);

        /// <summary>
        /// This method is used to send a synchronous request message
        /// </summary>
        /// <param name="topic">Name of the request topic to send the message to</param>
        /// <param name="timeout">The timeout in seconds for how long to wait for the request to be fullfilled by a responder</param>
        /// <param name="message">Data message to be sent</param>
        void SendRequest(string topic, int timeout, DataMessage message);

        /// <summary>
        /// This method is used to send a synchronous request with a response filter.
        /// </summary>
        /// <param name="topic">Name of the request topic to send the message to</param>
        /// <param name="timeout">The timeout in seconds for how long to wait for the request to be fullfilled by a responder</param>
        /// <param name="message">Data message to be sent</param>
        /// <param name="retainedFilterName">Name of the filter to use when sending the request.</param>
        void SendRetainedResponseFilterRequest(string topic, int timeout, DataMessage message, string retainedFilterName);

        /// <summary>
        /// This method is used to initialize a response filter that responsers can use to check for 
        /// cached responses from a fanout request.
        /// </summary>
        /// <param name="xmlRetainedResponseFilter">A XMLRetainedResponseFilter to be used by responders.</param>
        void SendInitializeRetainedResponseFilter(string xmlRetainedResponseFilter);

        /// <summary>
        /// This method is used to send a synchronous fanout request message
        /// </summary>
        /// <param name="topic">Name of the request topic to send the message to</param>
        /// <param name="delayBetweenRequests">The timespan (Milliseconds) that the fanout request instance will wait between request broadcasts</param>
        /// <param name="overallTimeout">The overall timeout (Milliseconds) that the fanout must wait for all results</param>
        /// <param name="minimumResponses">The minimum number of responses required to fullfil the request</param>
        /// <param name="maximumResponses">The maximum responses before the request is deemed as complete</param>
        /// <param name="message">Data message to be sent</param>
        void SendRequestFanout(string topic, int delayBetweenRequests, int overallTimeout, int minimumResponses, int maximumResponses, DataMessage message);

        /// <summary>
        /// This method is used in conjuction with the RetainedResponseFilter to publish a filter to a topic or start the topic if it does not exist.
        /// </summary>
        /// <param name="topic">Topic to map the filter to.</param>
        void SendInitializeRetainedResponseFilterManager(string topic);

        /// <summary>
        /// For a topic, sends a xml response filter that can be sent to responders.
        /// </summary>
        /// <param name="topic"></param>
        void SendEnableRetainedResponse(string topic);

        /// <summary>
        /// This method is used to unregister a retained response filter from the filter manager
        /// for the topic.
        /// </summary>
        /// <param name="topic">Topic used by the filter manager.</param>
        /// <param name="retainedFilterName">Retained Response Filter Name</param>
        void SendUnRegisterRetainedResponseFilter(string topic, string retainedFilterName);
        
        /// <summary>
        /// Indicates that a response to this fanout request for certain topics for a set amount of time can be 
        /// returned to subscribed components.
        /// </summary>
        /// <param name="topic">The topic for which the fane response no longer valid</param>
        void SendRemoveRetainedResponse(string topic);

        /// <summary>
        /// This method is used to enable a subscriber asynchronous topic for
        /// receiving events
        /// </summary>
        /// <param name="topic">Name of the topic</param>
        void EnableReceive(string topic);
        /// <summary>
        /// This method is used to enable a subscriber asynchronous topic for
        /// receiving events
        /// </summary>
        /// <param name="topic">Name of the topic</param>
        /// <param name="response">Whether this topic is a response topic</param>
        void Receive(string topic, bool response);

        /// <summary>
        /// This method is used to remove an asynchrous subscribe or response topic
        /// from the Message Access object
        /// </summary>
        /// <param name="topic">Name of the topic to remove</param>
        void SubscribeRemove(string topic);

        /// <summary>
        /// This method is used to enable a subscriber asynchronous topic for
        /// receiving events
        /// </summary>
        /// <param name="topic">Name of the topic</param>
        /// <param name="response">Whether this topic is a response topic</param>
        /// <param name="enableResponseFilter">Whether Retained Response should be enabled on the topic during creation.</param>
        void Subscribe(string topic, bool response, bool enableResponseFilter);

        /// <summary>
        /// This method is used to stop receiving any more events, 
        /// unlike the remove method the topic is still enabled
        /// </summary>
        /// <param name="topic">Name of the topic</param>
        void DontReceive(string topic);

        /// <summary>
        /// Referes to the pipename that points to the adapter access communication host. This pipename is OS unique and
        /// is used to service requests for the services without protocol/transport overhead of the OS.
        /// </summary>
        string AccessPipename { get; }
    }

    /// <summary>
    /// The IAdapterAccess interface defines the expected behaviors of an adapter 
    /// access object.
    /// </summary>
    public interface IAdapterAccess : IMessageAccess
    {
        /// <summary>
        /// This method is used to initialize the adapter access object for
        /// messaging and publishing services
        /// </summary>
        /// <param name="name">Name of the adapter</param>
        /// <param name="workspace">Workspace of the adapter</param>
        /// <param name="domain">Domain of the adapter</param>
        void Initialize(string name, string workspace, string domain);

        /// <summary>
        /// This method should be the last method called for the adapter access
        /// object to get it to a running state. The setting of all the received
        /// address tables should be set before calling this method.
        /// </summary>
        void Start();

        /// <summary>
        /// This method is used to stop the adapter from receiving
        /// any more incoming messages
        /// </summary>
        void Stop();
    }

    /// <summary>
    /// The IServiceAccess interface defines the expected behaviors of a service 
    /// access object.
    /// </summary>
    public interface IServiceAccess : IMessageAccess
    {
        /// <summary>
        /// This event is raised when a publish message is received on a subscribed topic
        /// </summary>
        event SubscribeDirect PublishReceived;

        /// <summary>
        /// This event is raised when a request is received on a response topic
        /// </summary>
        event ResponseDirect RequestReceived;

        /// <summary>
        /// This method is used to initialize the administration component
        /// for communicating with the service within the framework
        /// </summary>
        void Initialize();

        /// <summary>
        /// This method is used to start the service component for communication to 
        /// the administration tool with the framework
        /// </summary>
        void Start();

        /// <summary>
        /// This method is used to stop the service component for communication to 
        /// the administration tool with the framework
        /// </summary>
        void Stop();

        /// <summary>
        /// This method is used to subscribe to a topic
        /// </summary>
        /// <param name="topic">Name of the topic</param>
        /// <param name="response">Whether this topic is a response topic</param>
        void Subscribe(string topic, bool response);

        /// <summary>
        /// This method is used to enable responding to requests on a topic
        /// </summary>
        /// <param name="topic">Name of the topic</param>
        void Response(string topic);

        /// <summary>
        /// This method is used to stop responding to requests on a topic
        /// </summary>
        /// <param name="topic">Name of the topic</param>
        void ResponseRemove(string topic);

        /// <summary>
        /// This method is used to send a synchronous request and wait for its response
        /// </summary>
        /// <param name="topic">Name of the request topic to send the message to</param>
        /// <param name="timeout">The timeout for how long to wait for the request to be fullfilled by a responder</param>
        /// <param name="message">Serialized message to be sent</param>
        /// <returns>The serialized response</returns>
        byte[] Request(string topic, int timeout, ref byte[] message);
    }
}

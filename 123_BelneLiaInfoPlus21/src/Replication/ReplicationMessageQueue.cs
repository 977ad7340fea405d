/*
 * Runs both ends of an MSMQ-backed WCF replication link through static state. Start makes sure a
 * local transactional private queue exists, hosts this class on it, and routes each received
 * ByteArrayMessage to one process-wide callback. The sending side keeps one ChannelFactory per
 * remote host name. Send fans a message out to every registered host, while SendToHost and
 * SendMessagesToHost open a fresh channel per call, send inside a transaction and close it. Start
 * must run before any host is added or any send, because it creates the factory dictionary; Stop
 * closes the host and every factory.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Messaging;
using System.ServiceModel.Description;
using System.Security.Principal;
using System.Net;
using BelneLia.InfoPlus21.Replication.Contracts;
using System.Transactions;

namespace BelneLia.InfoPlus21.Replication
{
    /// <summary>
    /// Encapsultates a Microsoft Message Queue (MSMQ).  The queue is internally managed and the public functions allow
    /// the use to start or stop the queue.  Additionally, one can add hosts that will listen on the established queues.
    /// When a message is received a user defined callback function is called.
    /// </summary>
    /// <remarks>This class can only send/recieve messages on registered <see cref="BelneLia.InfoPlus21.Replication.Contracts.IReplicationMessageQueue">queues</see>.</remarks>
    [ServiceBehavior(ReleaseServiceInstanceOnTransactionComplete = false)]
    public class ReplicationMessageQueue : IReplicationMessageQueue
    {
        #region // IReplicationMessageQueue
        /// <summary>
        /// Notify sender of message reception
        /// </summary>
        /// <param name="message"><see cref="BelneLia.InfoPlus21.Replication.Contracts.ByteArrayMessage">Encapsulated</see> message recieved.</param>
        [OperationBehavior(TransactionScopeRequired = true, TransactionAutoComplete = true, Impersonation = ImpersonationOption.Allowed)]
        public void QueueMessage(ByteArrayMessage message)
        {
            // The delegate is static, so every service instance WCF creates reaches the same
            // callback. It runs inside the operation's transaction, so if it throws,
            // auto-completion does not happen, the transaction rolls back and the message stays
            // queued. With no delegate set, each message is accepted and dropped.
            if (gQueuedMessageDelegate != null)
                gQueuedMessageDelegate(message);
        }
        #endregion

        #region // Private methods
        /// <summary>
        /// Resolves the caller's remote address to a host name through DNS. It relies on
        /// OperationContext.Current, so it only works inside a service operation.
        /// </summary>
        private string GetSenderName()
        {
            RemoteEndpointMessageProperty endpoint = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;

            IPHostEntry hostEntry = Dns.GetHostEntry(endpoint.Address);

            return hostEntry.HostName;
        }
        #endregion

        #region // Public methods
        /// <summary>
        /// Starts the Microsoft Messaging Queue.
        /// </summary>
        /// <param name="queueName">Name of the private queue to create if it does not already exist</param>
        /// <param name="timeToLive">Scope in which to have messages timeout</param>
        /// <param name="clientDelegate">Delegate to call to process a message recieved</param>
        public static void Start(string queueName, TimeSpan timeToLive, ReceiveQueuedMessage clientDelegate)
        {
            //Stop any currently running service instance
            Stop();

            //Create a service host and lsiten on a NetMsmqBinding specific queue
            gQueueName = queueName;

            // The callback and time-to-live are stored before the queue and host are set up,
            // because GetDefaultBinding reads gTimeToLive while the endpoint is built.
            gQueuedMessageDelegate = clientDelegate;

            gTimeToLive = timeToLive;

            // Creates the queue before the host opens its endpoint on it.
            CreateMSMQ();

            // The factory dictionary is replaced only after the host opens, so hosts registered
            // before a restart must be added again. If Open throws, the dictionary keeps its
            // earlier value: cleared on a restart, or null on the first call.
            StartServiceHost(queueName);

            //Create a ChannelFactory for the message queue
            gMessageQueueChannelFactories = new Dictionary<string, ChannelFactory<IReplicationMessageQueue>>();
        }
        private static void StartServiceHost(string queueName)
        {
            // Shuts down any earlier host before replacing the field: closed if open, aborted if
            // faulted, left as is otherwise.
            if (gServiceHost != null)
            {
                CommunicationState state = gServiceHost.State;

                switch (state)
                {
                    case CommunicationState.Opened:
                        gServiceHost.Close();
                        break;
                    case CommunicationState.Faulted:
                         gServiceHost.Abort();
                         break;
                    default:
                         break;
                }
            }

            //Create a service host with the local endpoint implemented by this assembly  
            gServiceHost = new ServiceHost(typeof(ReplicationMessageQueue));

            string endPoint = string.Format(@"net.msmq://localhost/private/{0}", queueName);

            // The incoming endpoint always uses the unauthenticated binding.
            // TransactedBatchingBehavior(1) limits each batched receive transaction to one
            // message.
            gServiceHost.AddServiceEndpoint(typeof(IReplicationMessageQueue), GetDefaultBinding(), endPoint).Behaviors.Add(new TransactedBatchingBehavior(1));
            
            // Handlers are attached before Open so that Opening and Opened are reported for this
            // open.
            gServiceHost.Faulted += new EventHandler(Service_Faulted);
            
            gServiceHost.Opening += new EventHandler(Service_Opening);
            
            gServiceHost.Opened += new EventHandler(Service_Opened);
            
            gServiceHost.Closing += new EventHandler(Service_Closing);

            gServiceHost.Closed += new EventHandler(Service_Closed);
 
            // Open can throw, for example if the queue cannot be reached; the exception leaves
            // Start at this point.
            gServiceHost.Open();
        }
        /// <summary>
        /// Called when the ServiceHost has faulted.  Notifies callers of the event.
        /// </summary>
        /// <param name="sender">Send of event</param>
        /// <param name="e">Event arguments describing the event</param>
        private static void Service_Faulted(object sender, EventArgs e)
        {
            // Each lifecycle handler writes a timestamped console line with the queue name, then
            // forwards to the matching public field if a subscriber assigned one.
            Console.WriteLine("{0} {1} {2} service is faulted...", DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), gQueueName);

            if (Faulted != null)
                Faulted(sender, e);
        }
        /// <summary>
        /// Called when the ServiceHost is opening.  Notifies callers of the event.
        /// </summary>
        /// <param name="sender">Send of event</param>
        /// <param name="e">Event arguments describing the event</param>
        private static void Service_Opening(object sender, EventArgs e)
        {
            Console.WriteLine("{0} {1} {2} service is opening...", DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), gQueueName);

            if (Opening != null)
                Opening(sender, e);
        }
        /// <summary>
        /// Called when the ServiceHost was opened.  Notifies callers of the event.
        /// </summary>
        /// <param name="sender">Send of event</param>
        /// <param name="e">Event arguments describing the event</param>
        private static void Service_Opened(object sender, EventArgs e)
        {
            Console.WriteLine("{0} {1} {2} service is opened...", DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), gQueueName);

            if (Opened != null)
                Opened(sender, e);
        }
        /// <summary>
        /// Called when the ServiceHost is closing.  Notifies callers of the event.
        /// </summary>
        /// <param name="sender">Send of event</param>
        /// <param name="e">Event arguments describing the event</param>
        private static void Service_Closing(object sender, EventArgs e)
        {
            Console.WriteLine("{0} {1} {2} service is closing...", DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), gQueueName);

            if (Closing != null)
                Closing(sender, e);
        }
        /// <summary>
        /// Called when the ServiceHost closed.  Notifies callers of the event.
        /// </summary>
        /// <param name="sender">Send of event</param>
        /// <param name="e">Event arguments describing the event</param>
        private static void Service_Closed(object sender, EventArgs e)
        {
            Console.WriteLine("{0} {1} {2} service is closed...", DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), gQueueName);

            if (Closed != null)
                Closed(sender, e);
        }
        /// <summary>
        /// Create the private queue if it does not already exist, Administrators of this machine get full permissions
        /// and ANONYMOUS LOGON gets WriteMessage permissions.
        /// </summary>
        private static void CreateMSMQ()
        {
            // The ANONYMOUS LOGON part is required when no authentication is used in binding.
            string path = string.Format(@".\private$\{0}", gQueueName);

            // Created as transactional (second argument true), which NetMsmqBinding's default
            // exactly-once delivery requires. An existing queue is left untouched, including its
            // permissions and label.
            if (MessageQueue.Exists(path) == false)
            {
                // queue is 'local'
                MessageQueue newQueue = MessageQueue.Create(path, true);
                
                newQueue.SetPermissions(@"ANONYMOUS LOGON", MessageQueueAccessRights.WriteMessage);

                // Full control for the Administrators group, alongside write-only access for
                // anonymous senders.
                newQueue.SetPermissions(@"Administrators", MessageQueueAccessRights.FullControl);

                newQueue.Label = @"IP21 Replication";
            }
        }
        /// <summary>
        /// Stops any running MSMQ service instance and resets the local channels to enable attaching messages.
        /// </summary>
        public static void Stop()
        {
            // Does nothing to the host when none exists. A faulted host is aborted, because Close
            // on a faulted communication object throws.
            if (gServiceHost != null)
            {
                if (CommunicationState.Faulted == gServiceHost.State)
                    gServiceHost.Abort();
                else
                    gServiceHost.Close();
            }

            gServiceHost = null;
            
            //Stop sending to all hosts in host dictionary
            if (gMessageQueueChannelFactories != null)
            {
                // Closes every factory, then clears the dictionary but keeps it non-null. After a
                // Start, AddSubscribingHost therefore still works following Stop.
                foreach (string key in gMessageQueueChannelFactories.Keys)
                {
                    gMessageQueueChannelFactories[key].Close();
                }

                gMessageQueueChannelFactories.Clear();
            }
        }
        /// <summary>
        /// Returns a NetMsmqBinding with built-in regard to windows domains.
        /// </summary>
        /// <returns>A new instance of a NetMsmqBinding</returns>
        private static NetMsmqBinding GetWindosDomainBinding()
        {
            //Configure Binding for NetMsmqBinding
            NetMsmqBinding binding = new NetMsmqBinding(NetMsmqSecurityMode.Transport);

            // Senders are authenticated with Windows domain credentials, and messages are signed
            // but not encrypted.
            binding.Security.Transport.MsmqAuthenticationMode = MsmqAuthenticationMode.WindowsDomain;
            
            binding.Security.Transport.MsmqProtectionLevel = System.Net.Security.ProtectionLevel.Sign;
            
            // 4 MB cap; incoming messages larger than this are rejected.
            binding.MaxReceivedMessageSize = gMaxSize;
            
            // Uses the time-to-live given to Start, or three days if Start has not run;
            // undelivered messages expire after it.
            binding.TimeToLive = gTimeToLive;
            
            // Fresh reader quotas are created so the large byte arrays and strings below are
            // allowed. MaxReceivedMessageSize still caps the whole message.
            binding.ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas();
            
            //This mysteriously is the maximum message size
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            
            //These increase the number of characters this binding understands
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;

            return binding;
        }
        /// <summary>
        /// Returns a NetMsmqBinding configured with no authentication or protection requirements
        /// </summary>
        /// <returns>A NetMsmqBinding configured with no authentication or protection requirements</returns>
        private static NetMsmqBinding GetDefaultBinding()
        {
            //Configure Binding for NetMsmqBinding
            NetMsmqBinding binding = new NetMsmqBinding(NetMsmqSecurityMode.Transport);
 
            // No authentication and no signing, in line with the anonymous write permission that
            // CreateMSMQ grants.
            binding.Security.Transport.MsmqAuthenticationMode = MsmqAuthenticationMode.None;
            
            binding.Security.Transport.MsmqProtectionLevel = System.Net.Security.ProtectionLevel.None;
            
            binding.MaxReceivedMessageSize = gMaxSize;
            
            binding.TimeToLive = gTimeToLive;
            
            binding.ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas();
            //This mysteriously is the maximum message size
            
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            
            //These increase the number of characters this binding understands
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;

            return binding;
        }
        /// <summary>
        /// Close and remove a channel factory for a queue if it exists, add it as requested, and create it.
        /// </summary>
        /// <param name="host">Host to add</param>
        /// <param name="queueName">Private queue name hosted by the provided host</param>
        /// <param name="useDefaultBinding">True if a 'default' binding (no authentication) should be used; False if 'windows domain' binding is needed</param>
        public static void AddSubscribingHost(string host, string queueName, bool useDefaultBinding)
        {
            // Keyed by host name only, so each host can have just one queue; re-adding a host with
            // another queue replaces its factory. Throws if Start has never created the
            // dictionary.
            if (gMessageQueueChannelFactories.ContainsKey(host))
            {
                RemoveSubscribingHost(host);
            }

            string destination = string.Format(@"net.msmq://{0}/private/{1}", host, queueName);

            // Factories are stored unopened and open implicitly when the first channel is created
            // from them.
            gMessageQueueChannelFactories[host] = new ChannelFactory<IReplicationMessageQueue>((useDefaultBinding) ? GetDefaultBinding() : GetWindosDomainBinding(), destination);
        }
        /// <summary>
        /// Close and remove a channel factory for a queue if it exists, add it, and create it.
        /// </summary>
        /// <param name="host">Host to add</param>
        /// <param name="queueName">Private queue name hosted by host</param>
        public static void AddSubscribingHost(string host, string queueName)
        {
            // Defaults to the unauthenticated binding.
            AddSubscribingHost(host, queueName, true);
        }
        /// <summary>
        /// Closes and removes the channel factory for the provided host/queue name if it exists.
        /// </summary>
        /// <param name="host">Host to remvoe</param>
        public static void RemoveSubscribingHost(string host)
        {
            // Unknown host names are ignored.
            if (gMessageQueueChannelFactories.ContainsKey(host))
            {
                // A faulted factory is aborted because Close would throw on it.
                if (CommunicationState.Faulted == gMessageQueueChannelFactories[host].State)
                    gMessageQueueChannelFactories[host].Abort();
                else
                    gMessageQueueChannelFactories[host].Close();

                gMessageQueueChannelFactories.Remove(host);
            }
        }
        /// <summary>
        /// Send a message to all registered hosts.
        /// </summary>
        /// <param name="message"><see cref="BelneLia.InfoPlus21.Replication.Contracts.ByteArrayMessage">Encapsulated</see> message to send</param>
        /// <remarks><para>This method sends both the message and the host name of the sender.</para>
        /// <para>Currently this binding does not handle requeueing if a host is not available.</para></remarks>
        public static void Send(ByteArrayMessage message)
        {
            // Sends to each host in turn; with no hosts registered nothing is sent. The first
            // failure escapes the loop, so hosts after it in the dictionary do not get this
            // message.
            foreach (string host in gMessageQueueChannelFactories.Keys)
            {
                SendToHost(host, message);
            }
        }

        /// <summary>
        /// Send an <see cref="BelneLia.InfoPlus21.Replication.Contracts.ByteArrayMessage">encapsulated</see> message to a specific host and queue.  
        /// </summary>
        /// <param name="host">Host to send the message to</param>
        /// <param name="messages">List of <see cref="BelneLia.InfoPlus21.Replication.Contracts.ByteArrayMessage">Encapsulated</see>messages to send</param>
        /// <remarks><para>This method sends both the message and the host name of the sender.</para>
        /// <para>Currently this binding does not handle requeueing if a host is not available.</para></remarks>
        public static void SendMessagesToHost(string host, string queueName, List<ByteArrayMessage> messages)
        {
            // An unknown host is added with the default binding and stays registered afterwards.
            // For a host that is already registered, queueName is ignored.
            IReplicationMessageQueue messageQueueClient = null;

            //If NOT a currently registered host/queue then add it with default binding
            if (gMessageQueueChannelFactories.ContainsKey(host) == false)
            {
                AddSubscribingHost(host, queueName);
            }

            //Retrieve the channel for the queue hosted at host
            messageQueueClient = gMessageQueueChannelFactories[host].CreateChannel();

            // One channel carries all the messages, each in its own transaction. If one fails, the
            // messages before it are already committed and the rest are not sent.
            if (messageQueueClient != null)
            {
                // Send the message to the messageQueue client
                foreach(ByteArrayMessage message in messages)
                    SendMessage(messageQueueClient, message);

                // Close the messageQueue (only if non-null and still open)
                if (messageQueueClient is ICommunicationObject)
                {
                    ((ICommunicationObject)messageQueueClient).Close();
                }
            }
            else
            {
                throw new ApplicationException(string.Format("Failed to get channel for host {0}.", host));
            }
        }
        /// <summary>
        /// Send an <see cref="BelneLia.InfoPlus21.Replication.Contracts.ByteArrayMessage">encapsulated</see> message to a specific host and queue.  
        /// </summary>
        /// <param name="host">Host to send the message to</param>
        /// <param name="message"><see cref="BelneLia.InfoPlus21.Replication.Contracts.ByteArrayMessage">Encapsulated</see> message to send</param>
        /// <remarks><para>This method sends both the message and the host name of the sender.</para>
        /// <para>Currently this binding does not handle requeueing if a host is not available.</para></remarks>
        public static void SendToHost(string host, ByteArrayMessage message)
        {
            // Unlike SendMessagesToHost, an unknown host is an error here rather than being added.
            if (gMessageQueueChannelFactories.ContainsKey(host) == false)
            {
                throw new ApplicationException(string.Format("Host, {0}, is not defined", host));
            }

            IReplicationMessageQueue messageQueueClient = null;

            //Retrieve the channel for the queue hosted at host
            messageQueueClient = gMessageQueueChannelFactories[host].CreateChannel();

            // A new channel is made for every message, while the factory is reused.
            if (messageQueueClient != null)
            {
                // Send the message to the messageQueue client
                SendMessage(messageQueueClient, message);

                // Close the messageQueue (only if non-null and still open)
                if (messageQueueClient is ICommunicationObject)
                {
                    ((ICommunicationObject)messageQueueClient).Close();
                }
            }
            else
            {
                throw new ApplicationException(string.Format("Failed to get channel for host {0}.", host));
            }
        }
        /// <summary>
        /// Send a message to a specific host by creating a TransactionScope
        /// </summary> 
        /// <param name="replicationQueue">Local replication queue to send the message to</param>
        /// <param name="message"><see cref="BelneLia.InfoPlus21.Replication.Contracts.ByteArrayMessage">Encapsulated</see> message to send</param>
        /// <remarks><para>Currently this binding does not handle requeueing if a host is not available.</para></remarks>
        private static void SendMessage(IReplicationMessageQueue replicationQueue, ByteArrayMessage message)
        {
            try
            {
                //Create a transaction scope
                if (replicationQueue != null)
                {
                    // Required joins a transaction the caller already has, so the message then
                    // commits only with it. Otherwise a new transaction commits when Complete runs
                    // and the scope is disposed, and a failure before Complete leaves nothing
                    // queued.
                    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
                    {
                        replicationQueue.QueueMessage(message);

                        ts.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                //If necessary close the queue
                ICommunicationObject client = replicationQueue as ICommunicationObject;

                // On failure the channel is aborted if faulted, or closed if still open or
                // opening, before the exception goes back to the caller.
                if (client != null)
                {
                    // If the client is in a faulted state then abort the connection
                    if (CommunicationState.Faulted == client.State)
                    {
                        client.Abort();
                    }
                    else if (CommunicationState.Opened == client.State || CommunicationState.Opening == client.State)
                    {
                        client.Close();
                    }
                }

                throw ex;
            }
        }
        #endregion

        #region //Private members
        /// <summary>
        /// One host per process; Start and StartServiceHost replace it.
        /// </summary>
        private static ServiceHost gServiceHost = null;
        /// <summary>
        /// Shared by every service instance; null means received messages are dropped.
        /// </summary>
        private static ReceiveQueuedMessage gQueuedMessageDelegate = null;
        /// <summary>
        /// Used for the local queue path and the console lines; this default holds only until Start
        /// sets it.
        /// </summary>
        private static string gQueueName = @"ReplicationQueue";
        /// <summary>
        /// Null until Start runs; keys are host names.
        /// </summary>
        private static Dictionary<string, ChannelFactory<IReplicationMessageQueue>> gMessageQueueChannelFactories = null;
        /// <summary>
        /// 1024 * 1024 * 4 = 4,194,304 bytes, used by both bindings.
        /// </summary>
        private static int gMaxSize = 1024 * 1024 * 4; //4 MB
        /// <summary>
        /// Three days; Start overwrites it with its argument before any binding is built.
        /// </summary>
        private static TimeSpan gTimeToLive = new TimeSpan(3, 0, 0, 0);
        #endregion

        #region //Events
        /// <summary>
        /// Occurs when the ServiceHost has faulted.
        /// </summary>
        public static EventHandler Faulted = null;

        /// <summary>
        /// Occurs when the ServiceHost was opened.
        /// </summary>
        public static EventHandler Opened = null;

        /// <summary>
        /// Occurs when the ServiceHost is opening.
        /// </summary>
        public static EventHandler Opening = null;

        /// <summary>
        /// Occurs when the ServiceHost has closed.
        /// </summary>
        public static EventHandler Closed = null;

        /// <summary>
        /// Occurs when the ServiceHost is closing.
        /// </summary>
        public static EventHandler Closing = null;
        #endregion
    }
}

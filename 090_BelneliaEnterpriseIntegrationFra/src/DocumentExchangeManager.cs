using System;
using System.Collections.Generic;
using System.ServiceModel;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication;
using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Configuration;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using Belnelia.Enterprise.Integration.Framework.Utilities;
using System.ServiceModel.Description;


namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    /// <summary>
    /// Defines the document exchange manager as the actual server which
    /// passes the info from one to another.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single,
        UseSynchronizationContext = false,
        ConcurrencyMode = ConcurrencyMode.Multiple,
        IncludeExceptionDetailInFaults = false)]
    internal class DocumentExchangeManager : IDocumentExchange, IDelivery
    {
        #region logging
        string GetLogKey()
        {
            return "[DocumentExchange]: ";
        }
        #endregion

        /// <summary>
        /// Local Logger
        /// </summary>
        ILog _logger;

        /// <summary>
        /// Available list manager (only takes care of itself).
        /// </summary>
        AvailableListManager _availableManager;

        /// <summary>
        /// Defines the subscription change event.  Allows the server
        /// to send out information to those that are connecting here.
        /// </summary>
        internal event Subscription OnSubscriptionChange;

        /// <summary>
        /// Defines the stauts change event.  Allows the ability
        /// to know when others are shutting down.
        /// </summary>
        internal event Status OnStatusChange;

        /// <summary>
        /// The users for this communication hub.
        /// </summary>
        Dictionary<string, DXUser> _users;
        
        /// <summary>
        /// The users for this communication hub.
        /// </summary>
        Dictionary<string, DXUser> _usersByNodeName;

        /// <summary>
        /// The nodes for this communication hub.
        /// </summary>
        Dictionary<string, string> _eifNodes;

        /// <summary>
        /// Asynchronous object to allow the communication to the port
        /// to occur seperate from the thread that publishing happens within.
        /// </summary>
        ApplicationAccess _appAccess;

        /// <summary>
        /// Service host to handle the WCF environment.
        /// </summary>
        ServiceHost _host;

        /// <summary>
        /// The queue management for ensuring persistence is passed along.
        /// </summary>
        QueueManagement _qManager;

        /// <summary>
        /// The app manager to take care of applications start/shutdown.
        /// </summary>
        ApplicationMessageModifier _appManager;

        /// <summary>
        /// Current list of enabled EIF nodes.
        /// </summary>
        private EnabledEifNodeList _enabledEifNodeList;

        /// <summary>
        /// Keeps track of the current configuration for the document exchanger.
        /// </summary>
        static DocumentExchangeConfiguration _configuration;
        
        /// <summary>
        /// Keeps track of the threadpool we are using to process messages to the other applications in the system.
        /// </summary>
        internal static DynamicThreadPool threadPool;

        /// <summary>
        /// default mechanism by which to lock shared data.
        /// </summary>
        private object _lockObject = new object();

        /// <summary>
        /// Constructs a new document exchanger.
        /// </summary>
        public DocumentExchangeManager()
        {
            // lets create our thread pool to use with this instance.
            threadPool = new DynamicThreadPool(15, 100, true);

            _logger = LocalLogging.GetLogger("IntegrationFramework");
            
            OnSubscriptionChange += new Subscription(DocumentExchangeManager_OnSubscriptionChange);
            OnStatusChange += new Status(DocumentExchangeManager_OnStatusChange);

            _users = new Dictionary<string, DXUser>(StringComparer.InvariantCultureIgnoreCase);
            _usersByNodeName = new Dictionary<string, DXUser>(StringComparer.InvariantCultureIgnoreCase);
            _eifNodes = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
            _appAccess = ApplicationAccess.Instance;
            _appManager = ApplicationMessageModifier.GetInstance(this);
        }

        /// <summary>
        /// Starts the document exchanger service.
        /// Follows most of the sample code provided by
        /// Microsoft for doing this sort of thing.
        /// </summary>
        /// <param name="config">Configuration information for this exchanger.</param>
        /// <param name="enabledEifNodes">List of computers that should be supported on this integration instance.</param>
        public void Start(DocumentExchangeConfiguration config, EnabledEifNodeList enabledEifNodes)
        {
            _enabledEifNodeList = enabledEifNodes;
            _logger.Log(GetLogKey() + "Starting Document Exchange service...", LoggingLevel.Information);

            StartCustomConfiguration(config);

            StartDocumentServices();

            StartApplicationAccess();

            StartApplicationManager();

            _logger.Log(GetLogKey() + "Completed starting Document Exchange service.", LoggingLevel.Info);
        }

        /// <summary>
        /// Shuts down the application.  This will shutdown all opened/attached
        /// ports which are within the application.
        /// </summary>
        public void Shutdown()
        {
            ShutdownApplicationManager();

            ShutdownDocumentServices();

            ShutdownApplicationAccess();
        }

        /// <summary>
        /// Gets the current configuration for this document exchanger.
        /// </summary>
        public DocumentExchangeConfiguration CurrentConfiguration
        {
            get { return _configuration; }
        }

        /// <summary>
        /// Gets the current configuration for the document exchanger.
        /// </summary>
        public static DocumentExchangeConfiguration Configuration
        {
            get { return _configuration; }
        }

        /// <summary>
        /// Returns the configuration of all services.
        /// </summary>
        /// <returns></returns>
        public ConfigurationServiceInformation[] GetServiceList()
        {
            return _appAccess.GetAllServiceConfiguration();
        }

        /// <summary>
        /// Returns the configuration of the named service.
        /// </summary>
        /// <param name="name">Name of the service.</param>
        /// <returns></returns>
        public ConfigurationServiceInformation GetServiceConfiguration(string name)
        {
            return _appAccess.GetConfiguration(name);
        }

        /// <summary>
        /// Sets the configuration of the named service.
        /// </summary>
        /// <param name="name">Name of the service.</param>
        /// <param name="config">The configuration to apply.</param>
        public void SetConfiguredService(string name, ConfigurationServiceInformation config)
        {
            _appAccess.SetConfiguration(name, config);
        }

        /// <summary>
        /// Returns the status of the named service.
        /// </summary>
        /// <param name="name">Name of the service.</param>
        /// <returns></returns>
        public ServiceStatus GetServiceStatus(string name)
        {
            return _appAccess.GetServiceStatus(name);
        }

        /// <summary>
        /// Returns the status of all services.
        /// </summary>
        /// <returns></returns>
        public ServiceStatus[] GetAllServiceStatus()
        {
            return _appAccess.GetAllServiceStatus();
        }

        /// <summary>
        /// Returns the name of the node for the supplied queue name.
        /// </summary>
        /// <param name="queueName">Name of the queue.</param>
        /// <returns></returns>
        public string GetNodeNameFromQueueName(string queueName)
        {
            string results = null;

            // format is like: net.tcp://webnode1:200/*/DocumentExchange_MULTICAST_QUEUE
            int ptr = queueName.IndexOf("//");
            if (ptr > 0)
            {
                // we now want to search for the next color as that delimits the : and the appliction port.
                int ptr2 = queueName.IndexOf(":", ptr);
                if (ptr2 > 0)
                {
                    results = queueName.Substring(ptr + 2, ptr2 - ptr - 2);
                }
            }

            return results;
        }

        /// <summary>
        /// Returns whether or not the queue name is from an enabled EIF Node.
        /// </summary>
        /// <param name="queueName">The queue name to check.</param>
        /// <returns></returns>
        public bool IsQueueEnabled(string queueName)
        {
            if (_enabledEifNodeList != null)
            {
                string nodeName = GetNodeNameFromQueueName(queueName);
                if (!string.IsNullOrEmpty(nodeName))
                {
                    return _enabledEifNodeList.IsSupportedEifNode(nodeName);
                }
            }

            // we must be ok
            return true;
        }

        /// <summary>
        /// Returns whether or not the node name is from an enabled EIF Node.
        /// </summary>
        /// <param name="nodeName">The node to check.</param>
        /// <returns></returns>
        public bool IsEifNodeEnabled(string nodeName)
        {
            if (_enabledEifNodeList != null)
            {
                return _enabledEifNodeList.IsSupportedEifNode(nodeName);
            }

            // we must be ok
            return true;
        }


        /// <summary>
        /// Returns a list of enabled supported EIF Nodes.
        /// </summary>
        /// <returns></returns>
        public List<EifNodeInformation> GetSupportedNodeList()
        {
            var results = new List<EifNodeInformation>();
            if ((_enabledEifNodeList != null) && (_enabledEifNodeList.NodeList.Length > 0))
            {
                foreach (EnabledEifNode node in _enabledEifNodeList.NodeList)
                {
                    if (_eifNodes.ContainsKey(node.Name))
                    {
                        results.Add(GetEifNodeInformation(node.Name));
                    }
                }
            }
            else
            {
                foreach (string nodeName in _eifNodes.Keys)
                {
                    results.Add(GetEifNodeInformation(nodeName));
                }
            }

            return results;
        }

        /// <summary>
        /// Returns a list of EIF Nodes.
        /// </summary>
        /// <returns></returns>
        public List<EifNodeInformation> GetInformationForEifNodes()
        {
            var results = new List<EifNodeInformation>();
            foreach (string nodeName in _eifNodes.Keys)
            {
                results.Add(GetEifNodeInformation(nodeName));
            }

            return results;
        }

        /// <summary>
        /// Returns information about an EIF Node.
        /// </summary>
        /// <param name="nodeName">Name of the EIF Node to return information for.</param>
        /// <returns></returns>
        public EifNodeInformation GetEifNodeInformation(string nodeName)
        {
            var results = new EifNodeInformation();

            results.NodeName = nodeName;

            if (_eifNodes.ContainsKey(nodeName))
            {
                if (IsEifNodeEnabled(nodeName))
                {
                    // Node is present.
                    DXUser node = null;
                    _usersByNodeName.TryGetValue(nodeName, out node);
                    if (node != null)
                    {
                        results.IsSupported = true;
                        results.IsActive = node.Active;
                    }
                    else
                    {
                        // The EIF Node is not currently supported, so return false for any status.
                        results.IsActive = false;
                        results.IsSupported = false;
                    }
                }
                else
                {
                    // The EIF Node is not currently supported, so return false for any status.
                    results.IsActive = false;
                    results.IsSupported = false;
                }
            }
            else
            {
                throw new InvalidOperationException(String.Format("EIF Node '{0}' is not in the list of known EIF Nodes.", nodeName));
            }

            return results;
        }

        /// <summary>
        /// Returns the information about the dynamic thread pool 
        /// used for processing messages.
        /// </summary>
        /// <returns></returns>
        public DynamicThreadPoolInformation GetDynamicTheadPoolInfo()
        {
            DynamicThreadPoolInformation results;
            results = new DynamicThreadPoolInformation()
            {
                MinimumPoolSize = threadPool.MinimumPoolSize,
                MaximumPoolSize = threadPool.MaximumPoolSize,
                LiveThreads = threadPool.ActiveThreads,
                PendingItems = threadPool.WaitQueueSize,
                IdleThreads = threadPool.IdleThreads,
                WaitTimes = threadPool.WaitQueueTimes,
                MaxWaitQueueSize = threadPool.MaxWaitQueueSize,
            };
            return results;
        }

        /// <summary>
        /// Sets new thread pool sizes for the dynamic loader.
        /// </summary>
        /// <param name="minSize"></param>
        /// <param name="maxSize"></param>
        public void SetThreadPoolSizes(int minSize, int maxSize)
        {
            threadPool.MinimumPoolSize = minSize;
            threadPool.MaximumPoolSize = maxSize;
        }

        /// <summary>
        /// Resets the thread statistics to zero.
        /// </summary>
        public void ResetThreadPoolStatistics()
        {
            threadPool.ClearWaitQueueStatistics();
        }

        /// <summary>
        /// Return a collection of active subscribe topics, their participating orchestrations, and 
        /// work packages.
        /// </summary>
        /// <returns></returns>
        public ActiveSubscribeTopics GetActiveSubscribeTopics()
        {
            return new ActiveSubscribeTopics();
        }

        /// <summary>
        /// Get access to application access management.
        /// </summary>
        /// <returns></returns>
        public ApplicationAccess GetApplicationAccesMgr()
        {
            return _appAccess;
        }

        #region IDocumentExchange Members

        /// <summary>
        /// This is called by the WCF channel when a publish comes in.  We need to
        /// take the data publish it back into this applications environment.
        /// </summary>
        /// <param name="data"></param>
        public void Publish(Communication.CommunicationData data)
        {
            try
            {
                _logger.Log(GetLogKey() + "Publish call received on Document Exchange on topic: " + data.Topic, LoggingLevel.Trace);
                _appAccess.SendPublish(data);
            }
            catch (Exception ex)
            {
                _logger.Log(GetLogKey() + "Error occurred when processing publish request from another machine.", LoggingLevel.Error, ex);

                if (ex is FaultException<FaultIntegrationException>)
                    throw ex;
                else
                    throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.DocumentExchange), "Unknown error occurred in processing.");
            }
        }

        /// <summary>
        /// Registers a subscription.  This requires new connections to be made and for
        /// queues to be updated.
        /// </summary>
        /// <param name="address">The address of the user.</param>
        /// <param name="topics">The topics for the user.</param>
        /// <param name="guarantees">The guaranteed deliveries for the user.</param>
        public void RegisterSubscription(string address, string[] topics, bool[] guarantees)
        {
            try
            {
                _logger.Log(String.Format("{0}Received subscription information from {1}.", GetLogKey(), address), LoggingLevel.Trace);

                DXUser user;

                // start with a quick lock
                lock (_lockObject)
                {
                    if (!_users.TryGetValue(address, out user))
                    {
                        // keep track so we know who to tell about the participants.
                        // this has to be added regardless if we are configured to support
                        // the node.
                        string nodeName = GetNodeNameFromQueueName(address);
                        if (!string.IsNullOrEmpty(nodeName) && !_eifNodes.ContainsKey(nodeName))
                        {
                            _eifNodes.Add(nodeName, nodeName);
                        }

                        if (IsQueueEnabled(address))
                        {
                            user = new DXUser(address, true);
                            _users.Add(user.Address, user);

                            // keep a reference to the user based upon its node name.
                            if (!string.IsNullOrEmpty(nodeName))
                            {
                                _usersByNodeName[nodeName] = user;
                            }
                        }
                    }
                }

                if (user != null)
                {
                    if (!user.Active)
                        user.Active = true;

                    // update the users' subscription information
                    user.SetTopics(topics, guarantees);

                    _logger.Log(String.Format("{0}Completed applying subscription information for {1}.", GetLogKey(), address), LoggingLevel.Trace);
                }
                else
                {
                    _logger.Log(String.Format("{0}RegisterSubscription ignored notification from '{1}' because it is not an EIF node we have enabled.", GetLogKey(), address), LoggingLevel.Trace);
                }
            }
            catch (Exception ex)
            {
                if (ex is FaultException<FaultIntegrationException>)
                    throw ex;
                else
                    throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.DocumentExchange), "Unknown error occurred in processing.");
            }
        }

        /// <summary>
        /// Add an available list item to this node.  This node will need
        /// To reestablish the channels etc.
        /// </summary>
        /// <param name="address"></param>
        public void AddAvailability(string address)
        {
            try
            {
                OnStatusChange.BeginInvoke(address, null, null);
            }
            catch (Exception ex)
            {
                if (ex is FaultException<FaultIntegrationException>)
                    throw ex;
                else
                    throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.DocumentExchange), "Unknown error occurred in processing.");
            }
        }

        /// <summary>
        /// Used to check the connection.  Does absolutely nothing,
        /// but if the return type is correct this will be called and
        /// not throw an exception.
        /// </summary>
        public void CheckConnection()
        {

        }

        #endregion

        #region start methods

        /// <summary>
        /// Takes all of the provided configuration information from the application
        /// instance that requested this application service start up and applies it
        /// to the integration.
        /// </summary>
        /// <param name="config">Contains the configuration to be applied.</param>
        private void StartCustomConfiguration(DocumentExchangeConfiguration config)
        {
            // make sure that <LOCALHOST> is converted into the actual IP Address
            config.WebAddress = StringUtilities.ParseLocalHostInAddress(config.WebAddress);

            _configuration = config;

            _logger.Log(GetLogKey() + "DocumentExchange Multicast Address: " + _configuration.MulticastAddress, LoggingLevel.Trace);
            _logger.Log(GetLogKey() + "DocumentExchange Multicast Port: " + _configuration.MulticastPort, LoggingLevel.Trace);
            _logger.Log(GetLogKey() + "DocumentExchange Connection Point: " + _configuration.WebAddress, LoggingLevel.Trace);
            _logger.Log(GetLogKey() + "DocumentExchange Casting Interval: " + _configuration.MulticastInterval, LoggingLevel.Trace);
        }

        /// <summary>
        /// Startes/Starts up the document exchange services which are needed
        /// for integration applications to publish/subscribe
        /// </summary>
        private void StartDocumentServices()
        {
            _logger.Log(GetLogKey() + "Creating binding for Document Exchange...", LoggingLevel.Trace);


            _logger.Log(GetLogKey() + "Setting binding security for Document Exchange...", LoggingLevel.Trace);
            var binding = new NetTcpBinding();
            // specifically turn off security, as WCF may cause issues on some machines, and this
            // is not needed as we don't desire to support security over the network at this time.
            binding.Security.Mode = SecurityMode.None;
            binding.Security.Transport.ClientCredentialType = TcpClientCredentialType.None;
            binding.ReliableSession.Enabled = true;

            _logger.Log(GetLogKey() + "Setting binding options for Document Exchange...", LoggingLevel.Trace);
            binding.ReaderQuotas.MaxArrayLength = _configuration.MaxMessageSize;
            binding.MaxReceivedMessageSize = _configuration.MaxMessageSize;
            binding.OpenTimeout = new TimeSpan(0,0,_configuration.OpenTimeout);
            binding.CloseTimeout = new TimeSpan(0,0,_configuration.CloseTimeout);
            binding.ReceiveTimeout = new TimeSpan(0,0,_configuration.ReceiveTimeout);
            binding.SendTimeout = new TimeSpan(0, 0, _configuration.SendTimeout);



            // the channel definition
            Type channel = typeof(IDelivery);

            // the service host environment (let it handle memory management)
            _logger.Log(GetLogKey() + "Creating Document Exchange host enviornment...", LoggingLevel.Trace);
            _host = new ServiceHost(this, new Uri(_configuration.WebAddress));

            // set throttling to avoid wild publishers connecting too fast.
            ServiceThrottlingBehavior throttle = _host.Description.Behaviors.Find<ServiceThrottlingBehavior>();
            if (throttle == null)
            {
                throttle = new ServiceThrottlingBehavior();
                throttle.MaxConcurrentCalls = _configuration.MaxConnections;
                throttle.MaxConcurrentInstances = _configuration.MaxConnections;
                throttle.MaxConcurrentSessions = _configuration.MaxConnections;
                _host.Description.Behaviors.Add(throttle);
            }
            

            // add an endpoint
            _host.AddServiceEndpoint(channel, binding, _configuration.WebAddress);

            // open the document exchange
            _logger.Log(GetLogKey() + "Openning the WCF hosting environment for communication...", LoggingLevel.Trace);
            _host.Open();


            // now that the document services are online, run the process related to
            // taking care of network management and transmition with the other instances.
            _logger.Log(GetLogKey() + "Creating the availability manager...", LoggingLevel.Trace);
            _availableManager = new AvailableListManager(_configuration.WebAddress, _configuration.MulticastAddress, _configuration.MulticastPort, _configuration.MulticastInterval);

            // tell the instance to pickup those settings which it will need
            CommunicationSettings.Settings = new CommunicationSettings(
                _configuration.MaxMessageSize,
                _configuration.OpenTimeout,
                _configuration.CloseTimeout,
                _configuration.ReceiveTimeout,
                _configuration.SendTimeout,
                _configuration.MaxConnections
                );

            // get the queue manager and populate the users list based upon that listing
            _qManager = QueueManagement.GetInstance(StringUtilities.GetDXQueueIndexFile());
            var queuelist = _qManager.GetListOfQueueUsers();
            foreach (string queue in queuelist)
            {
                // keep track so we know who to tell about the participant.
                // this has to be added regardless if we are configured to support
                // the node.
                string nodeName = GetNodeNameFromQueueName(queue);
                if (!string.IsNullOrEmpty(nodeName) && !_eifNodes.ContainsKey(nodeName))
                {
                    _eifNodes.Add(nodeName, nodeName);
                }

                if (IsQueueEnabled(queue))
                {
                    var user = new DXUser(queue, false);
                    _users.Add(queue, user);

                    // keep a reference to the user based upon its node name.
                    if (!string.IsNullOrEmpty(nodeName))
                    {
                        _usersByNodeName[nodeName] = user;
                    }
                }
            }

            // finish off by attaching the available list
            _availableManager.ListingUpdated += new Listing(_availableManager_ListingUpdated);

            // startup the availability manager so that we can 
            // start communicating with other applications.
            _logger.Log(GetLogKey() + "Starting the availability manager...", LoggingLevel.Trace);
            _availableManager.Start();
        }

        /// <summary>
        /// Start the application access helper.
        /// </summary>
        private void StartApplicationAccess()
        {
            _appAccess.PublishReceived += new Publish(_appAccess_PublishReceived);
            _appAccess.SubscriptionChangeNotification += new SubscriptionChange(_appAccess_SubscriptionChangeNotification);
            _appAccess.Start();
        }

        /// <summary>
        /// Start the application manager.
        /// </summary>
        private void StartApplicationManager()
        {
            // Attach any extra events
            _appManager.OnPortAddUpdate += new EventHandler<PortInfo>(_appManager_OnPortAddUpdate);
            _appManager.OnPortRemove += new EventHandler<BasePortInfo>(_appManager_OnPortRemove);
            _appManager.OnTopicsUpdated += new EventHandler<TopicsUpdated>(_appManager_OnTopicsUpdated);

            _appManager.Start();
        }

        #endregion

        #region shutdown methods

        /// <summary>
        /// Shuts down any document exchange services.
        /// </summary>
        private void ShutdownDocumentServices()
        {
            // clear the available manager
            _availableManager.Shutdown();
            
            // close out the host (cleanup automatic)
            _host.Close();
            _host = null;

            // tell all users to disconnect
            foreach (DXUser d in _users.Values)
            {
                d.Dispose();
            }

            // have to remove all queues
            _qManager.CleanQueueIndex();
        }

        /// <summary>
        /// Shuts down the application access helper.
        /// </summary>
        private void ShutdownApplicationAccess()
        {
            _appAccess.Stop();
        }

        /// <summary>
        /// Shuts down the application manager.
        /// </summary>
        private void ShutdownApplicationManager()
        {
            _appManager.Stop();
        }

        #endregion

        #region internal events

        /// <summary>
        /// Called when the subscription has changed this will nofity
        /// all that we need to be nofified.
        /// </summary>
        void DocumentExchangeManager_OnSubscriptionChange()
        {
            try
            {
                lock (_lockObject)
                {
                    foreach (DXUser user in _users.Values)
                    {
                        string[] topics = null; bool[] guarantees = null;
                        _appAccess.GetTopics(out topics, out guarantees);

                        // create an objects to pass in, making sure its serialized if
                        // needed.
                        KeyValuePair<string[], bool[]> subinfo = new KeyValuePair<string[], bool[]>(topics, guarantees);

                        _logger.Log(String.Format("{0}Queuing subscription information message to {1}.", GetLogKey(), user.Address), LoggingLevel.Trace);
                        user.QueueMessage(new PublishQueueInfo(subinfo));
                        _logger.Log(String.Format("{0}Completed queuing subscription information message to {1}.", GetLogKey(), user.Address), LoggingLevel.Trace);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Log(GetLogKey() + "Error occurred when sending subscription information.", LoggingLevel.Error, ex);
            }
        }

        /// <summary>
        /// Called when an entry has updated we should run a sequence to make
        /// sure all changes are made, fix stuff up etc.
        /// </summary>
        /// <param name="address"></param>
        void DocumentExchangeManager_OnStatusChange(String address)
        {
           _availableManager_ListingUpdated(address);           
        }

        #endregion

        #region Local Events

        /// <summary>
        /// When a user has a new subcription, we should make sure to let
        /// all of the users know of this new change.
        /// </summary>
        void _appAccess_SubscriptionChangeNotification()
        {
            OnSubscriptionChange();
        }

        /// <summary>
        /// When a change is made to the application, we need to notify
        /// the available manager that the item has changed such that those
        /// follow on actions can happen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _appManager_OnTopicsUpdated(object sender, TopicsUpdated e)
        {
            _appAccess.ApplicationModification_UpdateTopics(e);
        }

        /// <summary>
        /// When a change is made to the application, we need to notify
        /// the available manager that the item has changed such that those
        /// follow on actions can happen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _appManager_OnPortRemove(object sender, BasePortInfo e)
        {
            _appAccess.ApplicationModification_RemovePort(e);
        }

        /// <summary>
        /// When a change is made to the application, we need to notify
        /// the available manager that the item has changed such that those
        /// follow on actions can happen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _appManager_OnPortAddUpdate(object sender, PortInfo e)
        {
            _appAccess.ApplicationModification_AddUpdatePort(e);
        }
        
        /// <summary>
        /// Any time that a new publish comes in from the application access
        /// we should make sure that it goes through the publish process so
        /// that it is wrapped in messages and sent to all appliations which
        /// subscribe to it.
        /// </summary>
        /// <param name="data">Data which needs sent out.</param>
        void _appAccess_PublishReceived(Communication.CommunicationData data)
        {

            if (data.ReplyString != null && data.ReplyString.StartsWith("Response"))
                data.ReplyString = null;

            if (data.ReplyString != null)
                data.ReplyString = _configuration.WebAddress + "[[]]" + data.ReplyString;

            // ensure that we know that this is really the actual message
            // on its way, so even if this somehow gets back, we would not
            // process it a second time.
            data.MessageID = Guid.NewGuid().ToString();

            // get the current date/time for the message to know when
            // it got sent
            data.PublishDateTime = DateTime.Now.ToUniversalTime();

            // specify the sender (because who knows if this could occur offsite
            // via some conduit etc.)
            data.SenderAddress = _configuration.WebAddress;

            // we need to review the messages and queue them for
            // user processing.    
            lock (_lockObject)
            {
                // split the topics off...(idl on this side)
                string[] topics = data.Topic.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                // we recurse through this as the topic.  This is kind of brute force and not efficient, but very thorough.
                foreach (string topic in topics)
                {
                    data.Topic = topic;
                    foreach (DXUser user in _users.Values)
                    {
                        // CheckTopic will determine if the Send Only or Send/Receive Topic Sub exists.
                        bool guaranteed = user.CheckTopic(new Topic(data.Topic, true), false);

                        // If the Send Only or Send/Receive Topic Sub does not exist then the Send/Broadcast will be checked
                        bool broadcast;
                        if (guaranteed)
                        {
                            broadcast = true;                           
                        }
                        else
                        {
                            broadcast = user.CheckTopic(new Topic(data.Topic, false), true);
                        }

                        try
                        {
                            // Either a Send Only or Send/Receive Topic subscription by another node will send a
                            // guaranteed message while a Broadcast Topic subscription will send a message that is not guaranteed.
                            if (broadcast)
                            {
                               // if the user is a paired user, they should
                               // always get the message, regardless whether or not the
                               // subscription is by a user willing to accept.
                               if (guaranteed || user.Active)
                                {
                                    _logger.Log(String.Format("{0}Queuing message for delivery to {1}.", GetLogKey(), user.Address), LoggingLevel.Trace);
                                    user.QueueMessage(new PublishQueueInfo(guaranteed, data));
                                    _logger.Log(String.Format("{0}Completed queuing of message for delivery to {1}.", GetLogKey(), user.Address), LoggingLevel.Trace);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            _logger.Log(GetLogKey() + "Error occurred in processing message for publishing.", LoggingLevel.Error, ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This will take the address sent as the updated listing, which will
        /// be the key into the _users list.  Once we know this is a  subscribed
        /// user we will send the relevant information to it.  This is a 1-to-1 
        /// mapping, subscription listing to the user..
        /// </summary>
        /// <param name="address"></param>
        void _availableManager_ListingUpdated(String address)
        {
            try
            {
                DXUser user = null;
                _logger.Log(String.Format("{0}Message received from availability manager for {1}.", GetLogKey(), address), LoggingLevel.Trace);

                // start with a lock to check for existance of the user
                lock (_lockObject)
                {
                    if (!_users.TryGetValue(address, out user))
                    {
                        // keep track so we know who to tell about the participant.
                        // this has to be added regardless if we are configured to support
                        // the node.
                        string nodeName = GetNodeNameFromQueueName(address);
                        if (!string.IsNullOrEmpty(nodeName) && !_eifNodes.ContainsKey(nodeName))
                        {
                            _eifNodes.Add(nodeName, nodeName);
                        }

                        if (IsQueueEnabled(address))
                        {
                            user = new DXUser(address, true);
                            _users.Add(user.Address, user);

                            // keep a reference to the user based upon its node name.
                            if (!string.IsNullOrEmpty(nodeName))
                            {
                                _usersByNodeName[nodeName] = user;
                            }
                        }
                    }
                }

                // we found a match and we probably arent activated yet, let us get set
                // and pass them the updates we need them to have.
                if (user != null)
                {
                    if (!user.Active)
                        user.Active = true;
                    SendSubscriptionInformation(user);
                }
            }
            catch (Exception ex)
            {
                // can be an exception from a DX side, returned to the port.
                _logger.Log(GetLogKey() + "Unknown exeption occurred when updated availability.", LoggingLevel.Error, ex);
            }
        }

        #endregion

        #region local events

        /// <summary>
        /// Sends the subscription information that has been seattled on by 
        /// the local application to the users to ensure they know what is need.  This
        /// enables the communcation between the hub and the node to take place.
        /// </summary>
        /// <param name="user">Receiving user of this information.</param>
        private void SendSubscriptionInformation(DXUser user)
        {
            CommunicationData data = new Communication.CommunicationData();

            string[] topics = null; bool[] guarantees = null;
            _appAccess.GetTopics(out topics, out guarantees);

            // create an objects to pass in, making sure its serialized if
            // needed.
            KeyValuePair<string[], bool[]> subinfo = new KeyValuePair<string[], bool[]>(topics, guarantees);

            // with this in mind, it is now necessary to send the message off.
            user.QueueMessage(new PublishQueueInfo(subinfo));
        }

        #endregion
    }
}

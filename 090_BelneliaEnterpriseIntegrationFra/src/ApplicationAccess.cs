/*
 * Hosts one in-process WCF service on a local named pipe. Adapters use it to connect, subscribe to
 * topics, publish messages and read or change configuration, and it passes messages coming from
 * the messaging side back to subscribed adapters. A single shared instance, reached through
 * Instance, holds a dictionary of AppAccessUser entries keyed by messaging name and guarded by
 * _userListLock. Start fills it from configuration and from persisted queues; session,
 * subscription and configuration-change calls then add, rename, activate or remove entries.
 * Outbound messages leave through the PublishReceived event, inbound ones enter through
 * SendPublish, and subscription changes are announced through SubscriptionChangeNotification.
 * Start must run before any service call and Stop after it, because only Start creates the host,
 * the queue manager and the link to configuration changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
using Belnelia.Enterprise.Integration.Framework.Configuration;
using System.Diagnostics;
using Belnelia.Enterprise.Integration.Framework.Utilities;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    /// <summary>
    /// This class is the entry point of the entire application. The responsibility
    /// of this class is to act as a middle man between initial connection and
    /// passing messages with other processes.
    /// 
    /// Because document exchange interacts with multiple threads, this class is
    /// set as a singleton.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single,
                                  IncludeExceptionDetailInFaults = true, UseSynchronizationContext = false, ConcurrencyMode = ConcurrencyMode.Multiple)]
    internal class ApplicationAccess : IAppAccess
    {
        #region - Data Members -
        // Keep a singleton instance.
        private static ApplicationAccess _appAccess;

        // Syncronize creation.
        private static object _instanceLock = new object();

        // This object locks the user list to make sure data stays
        // consistent at all times.
        private object _userListLock = new object();

        // List of registered Loggers.
        private Dictionary<string, ILog> _loggerList;

        // Logging object for the Framework.
        private ILog _logger;

        // Service host object: massage passing utility.
        private ServiceHost _host;

        // List of the Adapter proxies.
        private Dictionary<string, IAppAccessCallback> _subscriberProxies;

        // List of current subscribed users
        private Dictionary<string, AppAccessUser> _userList;

        // Configuration manager
        private AppAccessConfigManager _configManager;

        // Queue management utility.
        private QueueManagement _qMan;

        // Machine that the AppAccess is running on
        private string _machine;

        // Name of the pipe that will be used.
        private readonly string _pipeName = "AppAccess";
        #endregion
        #region - Constructor, Start, Stop-
        /// <summary>
        /// Default Constructor
        /// </summary>
        private ApplicationAccess()
        {
            // The constructor only builds empty collections, the configuration manager and the
            // framework logger. No host is created and no pipe is opened here; that waits for
            // Start, so getting Instance has no side effects on communication.
            _machine = System.Environment.MachineName;
            _loggerList = new Dictionary<string, ILog>();
            _subscriberProxies = new Dictionary<string, IAppAccessCallback>();

            _userList = new Dictionary<string, AppAccessUser>();
            _configManager = new AppAccessConfigManager();

            _logger = LocalLogging.GetLogger("IntegrationFramework");
            if (_logger.IsLevelEnabled(LoggingLevel.Information))
                _logger.Log(GetLogKey() + "Initializing. Starting set up of Named Pipe host.",LoggingLevel.Information);

            if (_logger.IsLevelEnabled(LoggingLevel.Information))
                _logger.Log(GetLogKey() + "Finished initializing.", LoggingLevel.Information);
        }

        /// <summary>
        /// Formats the string so all logging will look the same
        /// </summary>
        /// <returns></returns>
        private string GetLogKey()
        {
            // A fixed prefix put in front of most log lines written by this class, so its entries
            // can be found in the shared "IntegrationFramework" log.
            return "[ApplicationAccess]: ";
        }
                
        /// <summary>
        /// Event trigger: This function is here to watch as configuration is saved.
        /// The event is triggered in the Save() function in the AppAccessConfigManager.
        /// 
        /// The function is expected to scan if there are changes to the users within
        /// the configuration file.
        /// </summary>
        /// <param name="msgName"></param>
        /// <param name="oldMsgName"></param>
        /// <param name="remove"></param>
        /// <param name="subscriptions"></param>
        /// <param name="responses"></param>
        protected void _configManager_ConfigurationChange(string msgName, string oldMsgName, bool remove, Topic[] subscriptions, Topic[] responses)
        {
            // Add or update the new user.
            AppAccessUser user;
            // The whole lookup, rename, add or remove runs under _userListLock, so SendPublish and
            // the session calls never see a user half moved between two keys.
            bool exists;
            lock (_userListLock)
            {
                // A null oldMsgName means a plain add or update keyed by msgName. A non-null value
                // means the user's messaging name changed from oldMsgName to msgName.
                if (oldMsgName == null)
                    exists = _userList.TryGetValue(msgName, out user);
                else
                {
                    exists = _userList.TryGetValue(oldMsgName, out user);
                    if (exists)
                    {
                        // MessagingName must be set before the re-add, because Add uses
                        // user.MessagingName as the new key. For example, oldMsgName "A" and
                        // msgName "B" move the same user object from key "A" to key "B", keeping
                        // its proxy and state.
                        user.MessagingName = msgName;
                        _userList.Remove(oldMsgName);
                        _userList.Add(user.MessagingName, user);
                    }
                }

                // Four outcomes. Unknown and not removing gives a new user; known and removing
                // takes the user out and disposes it; known and not removing keeps it; unknown and
                // removing changes nothing.
                if (!exists && !remove)
                {   
                    // Built with false as the first argument, the same value StartAdaptersAndQueue
                    // uses for configured and queued users. CheckConnection, StartSession and
                    // Subscribe pass true instead.
                    user = new AppAccessUser(false, msgName);
                    _userList.Add(user.MessagingName, user);
                }
                else if (exists && remove)
                {
                    _userList.Remove(user.MessagingName);
                    user.Dispose();
                }
            }

            // Get the topics and add to subscriber.
            List<Topic> topics = new List<Topic>();
            // Subscriptions come first, then responses, in one list, and both arrays are walked,
            // so neither may be null. The combined set replaces the user's topics in one SetTopics
            // call.
            foreach (Topic topic in subscriptions)
                topics.Add(topic);
            foreach (Topic topic in responses)
                topics.Add(topic);

            // Topics are applied only when not removing. In the remove path the user has just been
            // disposed, or was never found, so it must not be touched.
            if (!remove)
                user.SetTopics(topics.ToArray());

            // Raised synchronously on the thread that saved the configuration, after the lock is
            // released. It fires on every change, even when no user entry was affected.
            SubscriptionChangeNotification.Invoke();
        }

        /// <summary>
        /// This function is expected to be called when a new AppAccess connects to this.
        /// The configuration file of the user is to be considered as the source of truth
        /// and therefore the ports defined in the config file are what should be returned here.
        /// 
        /// Also, the only reason this is called is to initialize the AppAccess of the fact that
        /// an AppAccess needs to be started. 
        /// </summary>
        public void Start()
        {
            if (_logger.IsLevelEnabled(LoggingLevel.Information))
                _logger.Log(GetLogKey() + "Starting...", LoggingLevel.Information);
            // The settings are read once here. Changing them later has no effect until the host is
            // built again. Every timeout is taken as whole seconds, so an OpenTimeout of 60 gives
            // a one-minute TimeSpan.
            CommunicationSettings communicationSettingsObj = CommunicationSettings.Settings;
            Uri baseAddress = new Uri("net.pipe://localhost/" + _pipeName);
            NetNamedPipeBinding binding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None);
            // The largest array and the largest received message share one MaxMessageSize, so a
            // message whose byte payload fills the whole limit is still accepted by the reader
            // quotas.
            binding.ReaderQuotas.MaxArrayLength = communicationSettingsObj.MaxMessageSize;
            binding.MaxReceivedMessageSize = communicationSettingsObj.MaxMessageSize;
            binding.OpenTimeout = new TimeSpan(0, 0, communicationSettingsObj.OpenTimeout);
            binding.CloseTimeout = new TimeSpan(0, 0, communicationSettingsObj.CloseTimeout);
            binding.ReceiveTimeout = new TimeSpan(0, 0, communicationSettingsObj.ReceiveTimeout);
            binding.SendTimeout = new TimeSpan(0, 0, communicationSettingsObj.SendTimeout);
            Type contractType = typeof(IAppAccess);
            // Passing this object, not a type, makes WCF serve every call with this one instance.
            // That works only because the ServiceBehavior attribute sets
            // InstanceContextMode.Single; with any other mode the host constructor throws.
            _host = new ServiceHost(this, baseAddress);

            // Set throttling
            System.ServiceModel.Description.ServiceThrottlingBehavior throttle;
            // A throttling behavior already supplied through configuration is kept as it is. Only
            // when none exists are concurrent calls, instances and sessions all capped at
            // MaxConnections.
            throttle = _host.Description.Behaviors.Find<System.ServiceModel.Description.ServiceThrottlingBehavior>();
            if (throttle == null)
            {
                throttle = new System.ServiceModel.Description.ServiceThrottlingBehavior();
                throttle.MaxConcurrentCalls = communicationSettingsObj.MaxConnections;
                throttle.MaxConcurrentInstances = communicationSettingsObj.MaxConnections;
                throttle.MaxConcurrentSessions = communicationSettingsObj.MaxConnections;
                _host.Description.Behaviors.Add(throttle);
            }

            _host.AddServiceEndpoint(contractType, binding, string.Format("net.pipe://localhost/{0}", _pipeName));

            // The handler is attached after the configuration manager starts, so only
            // ConfigurationChange events raised from this point on reach
            // _configManager_ConfigurationChange.
            _configManager.Start();
            _configManager.ConfigurationChange += new Configuration(_configManager_ConfigurationChange);
            
            // Users and persisted queues are loaded before _host.Open. The first adapter call
            // therefore already finds configured and queued users in the list, instead of creating
            // duplicate entries that Add would later reject.
            StartAdaptersAndQueue();
            _host.Open();
            if (_logger.IsLevelEnabled(LoggingLevel.Information))
                _logger.Log(GetLogKey() + "Finished starting. Openned named pipe host.", LoggingLevel.Information);
        }

        /// <summary>
        /// Initialize the adapters and the queue before starting to accept communication from
        /// the adapters.
        /// </summary>
        private void StartAdaptersAndQueue()
        {
            // Each configured user is added with Dictionary.Add. Messaging names must be unique
            // and the list must still be empty, otherwise Add throws and Start fails before the
            // host opens.
            foreach (AppAccessUser user in _configManager.GetListOfConfiguredUsers())
            {
                user.TopicList();
                // Adding user to list
                lock (_userListLock)
                {
                    _userList.Add(user.MessagingName, user);
                }
            }

            // The queue manager comes from the index file path and is kept in _qMan, which Stop
            // later uses to clean the queue index.
            _qMan = QueueManagement.GetInstance(StringUtilities.GetAppAccessQueueIndexFile());

            // A name with a persisted queue but no configuration still gets a user entry. Each
            // persisted topic is added as guaranteed, so SendPublish keeps queuing for that user
            // even while it is inactive.
            foreach (string gmName in _qMan.GetListOfQueueUsers())
            {
                AppAccessUser user;

                lock (_userListLock)
                {
                    if (!_userList.TryGetValue(gmName, out user))
                    {
                        user = new AppAccessUser(false, gmName);
                        _userList.Add(gmName, user);
                    }
                }

                foreach (string topic in _qMan.GetListOfTopics(gmName))
                {
                    user.AddTopic(new Topic(topic, true));
                }
            }

            // A single notification is raised after configuration and queues are fully loaded,
            // rather than one per user.
            SubscriptionChangeNotification.Invoke();
        }

        /// <summary>
        /// Called by the main form when user clicks exit button.
        /// This function will close open connections.
        /// </summary>
        public void Stop()
        {
            if (_logger.IsLevelEnabled(LoggingLevel.Information))
                _logger.Log(GetLogKey() + "Stopping...", LoggingLevel.Information);

            // For each user, non-guaranteed topics are dropped through SubscribeRemove, which
            // raises a subscription notification each time, and the user is then disposed. Entries
            // stay in the dictionary; only their resources are released.
            foreach (AppAccessUser user in _userList.Values)
            {
                foreach (Topic topic in user.TopicList())
                    if (!topic.IsGuaranteed)
                        SubscribeRemove(user.MessagingName, topic.Value);

                user.Dispose();
            }

            // The host is closed only after every user is disposed. _host and _qMan are assigned
            // only by Start, so Stop relies on Start having run first.
            _host.Close();
            _host = null;
            _configManager.Stop();
            _qMan.CleanQueueIndex();

            if (_logger.IsLevelEnabled(LoggingLevel.Information))
                _logger.Log(GetLogKey() + "Finished Stopping.", LoggingLevel.Information);
        }
        #endregion

        #region Web Admin Methods
        /// <summary>
        /// Called by the Web Admin.
        /// This fcuntion will query the current draft configuration file
        /// and request information that will be shown to the user.
        /// </summary>
        /// <param name="topics"></param>
        /// <param name="guarantees"></param>
        public void GetTopics(out String[] topics, out bool[] guarantees)
        {
            // The two out arrays are parallel: index i of guarantees belongs to index i of topics.
            // A topic of an inactive user is listed only when guaranteed, so an inactive user
            // holding X (guaranteed) and Y (not) adds only X with true. The same topic held by
            // several users appears once per user.
            lock (_userListLock)
            {
                // Load list of all topics and store whether or not this is guaranteeds.
                List<string> topicList = new List<string>();
                List<bool> guaranteedList = new List<bool>();
                foreach (AppAccessUser user in _userList.Values)
                    foreach (Topic topic in user.TopicList())
                        if (user.Active || topic.IsGuaranteed)
                        {
                            topicList.Add(topic.Value);
                            guaranteedList.Add(topic.IsGuaranteed);
                        }

                topics = topicList.ToArray();
                guarantees = guaranteedList.ToArray();
            }
        }

        /// <summary>
        /// Called by the web admin to get the configuration from an AppAccess. The configuration
        /// should be represented in the draft configuration in the AppAccess. The draft configuration
        /// is what the web admin uses. If the web admin agrees with the current draft configuration
        /// of the AppAccess it should merge and pass it up to the master.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation GetConfiguration(string name)
        {
            // Passed straight to the configuration manager. Any exception from it reaches the
            // caller without being wrapped in a FaultException.
            return _configManager.GetServiceConfiguration(name);
        }

        /// <summary>
        /// This function gets the draft configuration information from the master and sets it for
        /// the user.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="svcInfo"></param>
        public void SetConfiguration(string name, ConfigurationServiceInformation svcInfo)
        {
            // Only the stored configuration is changed here. The user list follows only if the
            // configuration manager later raises ConfigurationChange.
            _configManager.SetServiceConfiguration(name, svcInfo);
        }

        /// <summary>
        /// This function is called by the web admin to return information about the status of the
        /// AppAccess, whether its active or not.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public ServiceStatus GetServiceStatus(string name)
        {
            // A known name returns from inside the lock, so the status reflects one consistent
            // moment. An unknown name leaves the lock and raises a Framework_Configuration fault.
            lock (_userListLock)
            {
                AppAccessUser user;

                if (_userList.TryGetValue(name, out user))
                    return new ServiceStatus(user.Active, user.Active ? "Connected" : "Not Connected", name);
            }

            throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(null, ErrorType.Framework_Configuration), "Could not locate port name.");
        }

        /// <summary>
        /// This function is called by the web admin to return information about all of the ports
        /// that are connected to this AppAccess.
        /// </summary>
        /// <returns></returns>
        public ServiceStatus[] GetAllServiceStatus()
        {
            // The snapshot is built under the lock and holds one entry per user, including
            // inactive and queue-only users, with the status text fixed at "Connected" or "Not
            // Connected".
            List<ServiceStatus> status = new List<ServiceStatus>();

            lock (_userListLock)
            {
                foreach (AppAccessUser user in _userList.Values)
                    status.Add(new ServiceStatus(user.Active, user.Active ? "Connected" : "Not Connected", user.MessagingName));
                return status.ToArray();
            }
        }

        public Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation[] GetAllServiceConfiguration()
        {
            // Returned as produced by the configuration manager, with no wrapping of errors.
            return _configManager.GetAllServiceConfigurations();
        }
        #endregion

        #region - Singleton and other external calls -
        /// <summary>
        /// Gets the instance of this class.
        /// 
        /// The class is set as a singleton because it is the primary 
        /// communication mechanism when dispatching and recieving messages.
        /// It needs to be accessable by multiple threads.
        /// </summary>
        public static ApplicationAccess Instance
        {
            get
            {
                // Every access takes the lock, not just the first. The first caller builds the
                // instance, and all threads then share that one object, which the service host
                // also serves.
                lock (_instanceLock)
                {
                    if (_appAccess == null)
                        _appAccess = new ApplicationAccess();

                    return _appAccess;
                }
            }
        }

        public static void SignalSubscriptionChange()
        {
            // Going through Instance creates the singleton if no caller has yet. BeginInvoke
            // queues the handlers on a thread-pool thread and returns at once; the IAsyncResult is
            // never waited on or ended here.
            SubscriptionChange id = Instance.SubscriptionChangeNotification;
            IAsyncResult result = id.BeginInvoke(null, null);
        }

        /// <summary>
        /// Function is called by MessagingCommunication when a topic is receieved at port.
        /// 
        /// AppAccess will search its subscriber cache and dispatch message to adapters that qualify
        /// to the message topic.
        /// 
        /// Note that at current, there is no distinction between Application Read-Only, ReadWrite and
        /// WriteOnly: We assume we will always be write only.
        /// </summary>
        /// <param name="data"></param>
        public void SendPublish(CommunicationData data)
        {
            // Entry point for messages coming from the messaging side. This method only puts
            // messages on user queues; it does not call adapters directly.
            if (_logger.IsLevelEnabled(LoggingLevel.Information))
                _logger.Log(GetLogKey() + "Message was received from Document Exchange on topic " + data.Topic, LoggingLevel.Information);

            // Iterate through the subscriber list.
            lock (_userListLock)
            {
                // The lock is held for the whole loop, including each QueueMessage call. Users
                // cannot be added, renamed or removed while one message is being dispatched.
                foreach (AppAccessUser user in _userList.Values)
                {
                    // Matching uses a probe topic marked not guaranteed. A null result means no
                    // match; otherwise the array holds the user's topics that match data.Topic.
                    Topic[] recentTopics = user.CheckTopic(new Topic(data.Topic, false));
                    if (recentTopics != null)
                    {
                        // The message counts as guaranteed for this user if any matching topic is
                        // guaranteed. Matches [A not guaranteed, B guaranteed] give true.
                        bool guaranteed = false;
                        foreach (Topic t in recentTopics)
                            if (t.IsGuaranteed)
                            {
                                guaranteed = true;
                                break;
                            }

                        // The try sits inside the loop, so a failure to queue for one user is
                        // logged and dispatch continues with the remaining users.
                        try
                        {
                            // Delivery needs either a guaranteed match or an active user. An
                            // inactive user with only non-guaranteed matches loses the message,
                            // and the message is not kept for later.
                            if (guaranteed || user.Active)
                            {
                                if (_logger.IsLevelEnabled(LoggingLevel.Information))
                                    _logger.Log(String.Format("{0} Message with topic [{2}] was dispatched to adapter [{1}] ", GetLogKey(), user.MessagingName, data.Topic), LoggingLevel.Information);
                                user.QueueMessage(new PublishQueueInfo(guaranteed, data));
                            }
                            else
                                _logger.Log("The message is dropped as it is not certified and the adapter is not active.", LoggingLevel.Information);
                        }
                        catch (Exception ex)
                        {
                            _logger.Log("Failed to queue message.", LoggingLevel.Error, ex);
                        }
                    }
                }
            }
        }
        #endregion

        #region Application Modification Methods
        /// <summary>
        /// GM calls this function to remove a port name from the document exchange configuration file.
        /// </summary>
        /// <param name="baseInfo"></param>
        public void ApplicationModification_RemovePort(BasePortInfo baseInfo)
        {
            // remove from the list
            _configManager.RemovePort(baseInfo);
        }

        /// <summary>
        /// GM calls this function to pass an empty "port" (as an xml string probably).
        /// Implementation is to add it to the configuration file.
        /// </summary>
        /// <param name="portInfo"></param>
        public void ApplicationModification_AddUpdatePort(PortInfo portInfo)
        {
            // create new entry in the dictionary for the current port.
            _configManager.AddUpdatePort(portInfo);
        }

        /// <summary>
        /// GM calls this function to update the topics of a given port
        /// </summary>
        /// <param name="topics"></param>
        public void ApplicationModification_UpdateTopics(TopicsUpdated topics)
        {
            // Topic updates go only to the configuration manager. Running users change only when
            // it raises ConfigurationChange, which reaches _configManager_ConfigurationChange.
            _configManager.UpdateTopics(topics);
        }
        #endregion

        /// <summary>
        /// Called by an AppAccess to check whether an adapter is connected.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="isConfigFile"></param>
        public void CheckConnection(String name, bool isConfigFile)
        {
            // Unlike StartSession, this method never faults: every error, including a missing
            // callback channel, is caught and logged below.
            if (_logger.IsLevelEnabled(LoggingLevel.Information))
                _logger.Log(GetLogKey() + String.Format("Adapter [{0}] is checking connection status.", name), LoggingLevel.Information);
            try
            {
                AppAccessUser user;
                string gmName = name;

                // When isConfigFile is true, name is a configuration file name translated to a
                // messaging name. Otherwise it is already the messaging name.
                if (isConfigFile)
                {
                    gmName = _configManager.TranslateFileToMsgName(name);

                    // Note: if given xml cannot be found then just return without changes.
                    if (gmName == null)
                        return;
                }

                // update state of the user if pressent
                lock (_userListLock)
                {
                    // An unknown name is registered on the spot as a new user, so a checking
                    // adapter is known even without configuration.
                    if (!_userList.TryGetValue(gmName, out user))
                    {
                        user = new AppAccessUser(true, gmName);
                        _userList.Add(gmName, user);
                    }
                }

				// Active and Proxy are changed outside _userListLock, after the lookup has
				// released it.
				if (!user.Active)
				{
					user.Active = true;
					_logger.Log(GetLogKey() + "Setting User state to 'Active'.",LoggingLevel.Debug);
				}

				// The callback channel is captured only the first time. A later check on a new
				// channel keeps the old proxy; only StartSession replaces it unconditionally.
				if (user.Proxy == null)
				{
					// Get the user callback channel.
					user.Proxy = OperationContext.Current.GetCallbackChannel<IAppAccessCallback>();

					// The only way to notify the adapter that we found it is to send it something...
					_logger.Log(GetLogKey() + "Setting up the User Proxy.", LoggingLevel.Debug);
					user.QueueMessage(null);
				}
            }
            catch (Exception ex)
            {
                // All exceptions end here, so the calling adapter sees success even if
                // registration or the initial notification failed.
                _logger.Log(GetLogKey() + "Error occurred in processing check connection information.", LoggingLevel.Error, ex);
            }
        }

        /// <summary>
        /// Gets the communication settings for the framework.
        /// </summary>
        /// <returns>Communication settings for the framework.</returns>
        public CommunicationSettings GetCommunicationSettings()
        {
            try
            {
                // Returns the same settings object Start used to build the binding, so adapters
                // can set matching limits and timeouts.
                return CommunicationSettings.Settings;
            }
            catch (Exception ex)
            {
                throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.Unknown), "Unknown error occurred in processing.");
            }
        }

        /// <summary>
        /// Starts a new session: essentially, tell the AppAccess that a new session has started and make sure everything is ready for a new session.
        /// </summary>
        public void StartSession(String name, bool isConfigFile)
        {
            if (_logger.IsLevelEnabled(LoggingLevel.Information))
                _logger.Log(GetLogKey() + String.Format("Adapter [{0}] starts a new session.", name), LoggingLevel.Information);

            AppAccessUser user;

            string gmName = name;

            // An unknown configuration file is reported as a Framework_Configuration fault here,
            // where CheckConnection and EndSession simply return.
            if (isConfigFile)
            {
                gmName = _configManager.TranslateFileToMsgName(name);

                // Note: if given xml cannot be found then just return without changes.
                if (gmName == null)
                    throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(null, ErrorType.Framework_Configuration), new FaultReason("Application configuration file not found."));
            }

            // update state of the user if pressent
            lock (_userListLock)
            {

                // Creation under the lock uses the same rule as CheckConnection and Subscribe: an
                // unknown name becomes a new user marked with true.
                if (!_userList.TryGetValue(gmName, out user))
                {
                    user = new AppAccessUser(true, gmName);
                    _userList.Add(gmName, user);
                }
            }

            // Get the user callback channel.
            user.Proxy = OperationContext.Current.GetCallbackChannel<IAppAccessCallback>();
            // The proxy from this call's callback channel has already replaced any earlier one,
            // and the user is then marked active. OperationContext.Current is only set during a
            // service call, so this method works only when called through the host.
            user.Active = true;

            // Notify the ports that they can start working with Enterprise
            user.QueueMessage(null);
        }

        /// <summary>
        /// Called by an AppAccess to end the current session: essentially, tell the AppAccess that you want to end this session, if present.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="isConfigFile"></param>
        public void EndSession(String name, bool isConfigFile)
        {
            // Ending a session only marks the user inactive. Its proxy, topics and queue stay in
            // place, so guaranteed messages keep being queued while non-guaranteed ones are
            // dropped by SendPublish.
            if (_logger.IsLevelEnabled(LoggingLevel.Information))
                _logger.Log(GetLogKey() + String.Format("Adapter [{0}] ends current session.", name), LoggingLevel.Information);

            AppAccessUser user;
            string gmName = name;

            if (isConfigFile)
            {
                gmName = _configManager.TranslateFileToMsgName(name);

                // Note: if given xml cannot be found then just return without changes.
                if (gmName == null)
                    return;
            }

            // An unknown name, or an unknown configuration file, is ignored without any error.
            lock (_userListLock)
            {

                // Mark the user as inactive if present.
                if (_userList.TryGetValue(gmName, out user))
                    user.Active = false;
            }
        }

        /// <summary>
        /// Called by AppAccessLibrary to dispose of all AppAccessUser resources (released queue).
        /// </summary>
        /// <param name="name"></param>
        /// <param name="isConfigFile"></param>
        public void DisposeConnection(String name, bool isConfigFile)
        {
            // Removes a user's server-side state, except when that state must outlive the
            // connection.
            if (_logger.IsLevelEnabled(LoggingLevel.Information))
                _logger.Log(GetLogKey() + String.Format("Adapter [{0}] is requesting to release resources on the server side.", name), LoggingLevel.Information);

            AppAccessUser user;
            string gmName = name;

            // Users identified by configuration file are never released through this call. Their
            // entries stay until a configuration change or Stop.
            if (isConfigFile)
                // Connections identified by configuration file are not released here.
                return;

            lock (_userListLock)
            {
                // A user holding any guaranteed topic is kept, so its queue goes on collecting
                // guaranteed messages after the adapter leaves. A user with topics [X not
                // guaranteed] is disposed and removed; one with [X not guaranteed, Y guaranteed]
                // stays.
                if (_userList.TryGetValue(gmName, out user))
                {
                    // First pass: look for guaranteeds
                    bool guaranteedFound = false;
                    foreach (Topic topic in user.TopicList())
                        if (topic.IsGuaranteed)
                        {
                            guaranteedFound = true;
                            break;
                        }

                    // If no guarenteeds were found then dispose.
                    if (!guaranteedFound)
                    {
                        user.Dispose();
                        _userList.Remove(gmName);
                    }
                }
            }
        }
        
        #region Web Enterprise Plugin
        /// <summary>
        /// This function is called by the Web Enterprise plugin to properly shows all
        /// configured Applications
        /// </summary>
        /// <returns>List of all configured Applications</returns>
        public ApplicationDescriptor[] GetListOfApplications()
        {
            try
            {
                // Errors from the configuration manager are turned into a Framework_Configuration
                // fault whose detail holds the inner exception text.
                return _configManager.GetApplications();
            }
            catch(Exception ex)
            {
                throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.Framework_Configuration), new FaultReason("Error occurred in retrieving applications."));
            }
        }

        /// <summary>
        /// This function is called by Web Enterprise plugin for an Application Modification, Insert Application
        /// </summary>
        /// <param name="applicationInfo">Application Info containing all port and application configuration</param>
        public void AddApplication(ApplicationInformation applicationInfo)
        {
            // This and the following Web Enterprise pass-through calls do not wrap errors, so
            // configuration manager exceptions reach the caller as they are.
            _configManager.AddApplication(applicationInfo);
        }

        /// <summary>
        /// This function is called by Web Enterprise plugin for an Application Modification, Replace Application
        /// </summary>
        /// <param name="applicationInfo">Application Info containing all port and application configuration</param>
        public void ReplaceApplication(ApplicationInformation applicationInfo)
        {
            _configManager.ReplaceApplication(applicationInfo);
        }

        /// <summary>
        /// This function is called by Web Enterprise to be able to show the full information of a Contributing Application
        /// and by Web Enterprise plugin to properly populate a complete list of Application configured.
        /// </summary>
        /// <param name="applicationName">The name of the Contributing Application unique to application</param>
        /// <returns>All data including the ports configured</returns>
        public ApplicationInformation GetApplicationInformation(String applicationName)
        {
            return _configManager.GetApplicationInformation(applicationName);
        }

        /// <summary>
        /// This function is called by Web Enterprise to fill the entire Application Configuration Modification Grid
        /// </summary>
        /// <returns>A list of every Application configured</returns>
        public List<ApplicationInformation> GetConfiguredApplications()
        {
            return _configManager.GetConfiguredApplications();
        }

        /// <summary>
        /// This function is called by Web Enterprise plugin to delete an entire Application
        /// </summary>
        /// <param name="appName">The name of the Application to be deleted</param>
        public void DeleteApplication(string appName)
        {
            _configManager.DeleteApplication(appName);
        }

        /// <summary>
        /// This function is called by the Web Enterprise plugin to properly shows all information of a single
        /// Contributing Application
        /// </summary>
        /// <param name="name">The name of the Contributing Application as displayed in Web Enterprise</param>
        /// <returns>The descriptor of the Application in the configuration</returns>
        public ApplicationDescriptor GetApplicationDescriptor(String name)
        {
            // A linear scan with case-sensitive string equality; the first application whose Name
            // matches is returned.
            ApplicationDescriptor[] appList = _configManager.GetApplications();
            foreach (ApplicationDescriptor app in appList)
            {
                if (app.Name == name)
                    return app;
            }

            // A missing application raises ConfigurationException directly, not a FaultException
            // as GetListOfApplications does.
            throw new Exceptions.ConfigurationException("Application not found.");
        }

        /// <summary>
        /// This function is called by the Web Enterprise plugin to properly shows all ports information of a single
        /// Application.
        /// </summary>
        /// <param name="configFile">The configuration file name as displayed in Web Enterprise</param>
        /// <param name="type"></param>
        /// <returns>A list of ports under the configuration file</returns>
        public PortDescriptor[] GetListOfPorts(String configFile, String type)
        {
            try
            {
                // Port errors are wrapped the same way as application listing errors, as a
                // Framework_Configuration fault.
                return _configManager.GetPorts(configFile, type);
            }
            catch (Exception ex)
            {
                throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.Framework_Configuration), new FaultReason("Error occurred in retrieving ports."));
            }
        }
        #endregion

        #region IPC Logging
        /// <summary>
        /// Creates a log object to be used for logging
        /// </summary>
        /// <param name="logName"></param>
        public void CreateLogger(String logName)
        {
            try
            {
                ILog log;
                // Creating the same log name twice is a no-op. A new log is set up at the
                // framework logger's current level, so client logs follow the level configured for
                // this process.
                if (!_loggerList.TryGetValue(logName, out log))
                {
                    LocalLogging.Initialize(logName, _logger.LogLevel);
                    log = LocalLogging.GetLogger(logName);
                    _loggerList.Add(logName, log);
                }
            }
            catch (Exception ex)
            {
                throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.Unknown), new FaultReason("Error occurred when creating log."));
            }
        }

        /// <summary>
        /// Checks if a LoggingLevel has been enabled for the selected log
        /// </summary>
        /// <param name="logName"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsLogLevelEnabled(String logName, StatusType type)
        {
            try
            {
                ILog log;
                bool enabled = false;
                if (_loggerList.TryGetValue(logName, out log))
                {
                    // Each StatusType maps to the LoggingLevel of the same name. A log name never
                    // passed to CreateLogger, or any other StatusType value, gives false rather
                    // than a fault.
                    switch (type)
                    {
                        case (StatusType.Debug):
                            enabled = log.IsLevelEnabled(LoggingLevel.Debug);
                            break;
                        case (StatusType.Information):
                            enabled = log.IsLevelEnabled(LoggingLevel.Information);
                            break;
                        case (StatusType.Warning):
                            enabled = log.IsLevelEnabled(LoggingLevel.Warning);
                            break;
                        case (StatusType.Error):
                            enabled = log.IsLevelEnabled(LoggingLevel.Error);
                            break;
                    }
                    return enabled;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.Framework_Configuration), new FaultReason("Could not find log or error occurred. Did you create one?"));
            }
        }

        /// <summary>
        /// Logs a message in selected log with a specific status along with an inner exception if it exists
        /// </summary>
        /// <param name="logName"></param>
        /// <param name="message"></param>
        /// <param name="type"></param>
        /// <param name="innerEx"></param>
        public void LogMessage(String logName, String message, StatusType type, String innerEx)
        {
            try
            {
                ILog log;
                if (_loggerList.TryGetValue(logName, out log))
                {
                    // Debug is the default, so StatusType.Debug and any unmapped value are both
                    // written at Debug level.
                    LoggingLevel logLevel = LoggingLevel.Debug;
                    switch (type)
                    {
                        case (StatusType.Error):
                            logLevel = LoggingLevel.Error;
                            break;
                        case (StatusType.Information):
                            logLevel = LoggingLevel.Information;
                            break;
                        case (StatusType.Warning):
                            logLevel = LoggingLevel.Warning;
                            break;
                    }

                    // innerEx arrives as text. A non-empty value is wrapped in a new Exception
                    // carrying that text as its message, because ILog.Log takes an exception
                    // object. A log name never created is skipped silently.
                    if ((innerEx == null) || (innerEx == ""))
                        log.Log(message, logLevel);
                    else
                    {
                        Exception ex = new Exception(innerEx);
                        log.Log(message, logLevel, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is recorded in the framework log before the fault is raised, so it
                // is kept even if the client discards the fault.
                _logger.Log(GetLogKey() + "Problem occurred in logging message to " + logName, LoggingLevel.Warning, ex);
                throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.Unknown), new FaultReason("Error occurred when writing to log."));
            }
        }
        #endregion

        /// <summary>
        /// Takes data given by the adapter and processes it to send out
        /// </summary>
        /// <param name="file"></param>
        /// <param name="portname"></param>
        /// <param name="data"></param>
        public Int32 Publish(String file, String portname, CommunicationData data)
        {
            try
            {
                // 30000 is returned for a plain publish. A request, meaning ReplyString is set,
                // returns the timeout stored with its request port. For example, a request port
                // giving topic "T" and 5000 sets data.Topic to "T" and returns 5000.
                int timeout = 30000;

                string msgName = _configManager.TranslateFileToMsgName(file);
                if (data.ReplyString == null)
                    data.Topic = _configManager.GetPublishPort(msgName, portname);
                else
                {
                    var topic = _configManager.GetRequestPort(msgName, portname);
                    data.Topic = topic.Key;
                    timeout = topic.Value;
                }

                // Ensure that the topic is not null or empty.  This can happen if the XML configuration
                // file does not contain a Topic in its settings.
                if (string.IsNullOrEmpty(data.Topic))
                {
                    throw (new InvalidOperationException("The Publish Topic is required and was null or empty."));
                }

                // The source is taken from the configuration on every publish and overwrites any
                // value the adapter sent.
                data.Source = _configManager.GetSource(msgName);

                // The returned timeout is what the adapter uses for the publish. Any failure in
                // PublishDirect becomes a fault before this line returns.
                PublishDirect(msgName, data);

                return timeout;

            }
            catch (Exception ex)
            {
                // Faults raised further down pass through unchanged. Every other exception becomes
                // an Unknown fault carrying the inner exception text.
                if (ex is FaultException<FaultIntegrationException>)
                    throw ex;

                throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.Unknown), "Unknown error occurred in processing.");
            }
        }

        /// <summary>
        /// This method is called by the library to dispatch a message to the messaging
        /// framework.
        /// </summary>
        /// <param name="msgName"></param>
        /// <param name="data"></param>
        public void PublishDirect(String msgName, CommunicationData data)
        {
            try
            {
                if (_logger.IsLevelEnabled(LoggingLevel.Information))
                {
                    _logger.Log(GetLogKey() + "Publish called received from AppAccess library on topic: " + data.Topic, LoggingLevel.Information);
                }

                // With no handler on PublishReceived, the message is logged as received and then
                // goes nowhere; no error is raised.
                if (PublishReceived != null)
                {
                    if (_logger.IsLevelEnabled(LoggingLevel.Information))
                    {
                        _logger.Log(GetLogKey() + "Publish has application registered, sending event...", LoggingLevel.Information);
                    }
                    int size = 0;
                    // The size sent to message tracking is the length of data.Message, and 0 when
                    // there is no message.
                    if ((data != null) && (data.Message != null))
                    {
                        size = data.Message.Length;
                    }
                    // A missing MessageID gets a new GUID before tracking, so the tracking entry
                    // and the sent message share one identifier.
                    if (data.MessageID == null)
                    {
                        data.MessageID = Guid.NewGuid().ToString();
                    }
                    // A message with no ReplyString whose sender is not named "Response" is
                    // tracked and sent as is. All others take the second branch with a different
                    // final tracking value and a rewritten ReplyString.
                    if ((data.ReplyString == null) && (msgName != "Response"))
                    {
                        FrameworkEnterpriseLogger.EnterpriseLogger.LogMessageTracking(data.MessageID, data.Topic, data.OperationType, MessageTrackingOperation.Send, msgName, null, size, 1);
                        PublishReceived(data);
                    }
                    else
                    {
                        FrameworkEnterpriseLogger.EnterpriseLogger.LogMessageTracking(data.MessageID, data.Topic, data.OperationType, MessageTrackingOperation.Send, msgName, null, size, 2);
                        // The sender name is prefixed to the reply string with "[[]]" between
                        // them. msgName "Billing" and ReplyString "abc" give "Billing[[]]abc"; a
                        // "Response" sender with a null ReplyString gives "Response[[]]".
                        data.ReplyString = msgName + "[[]]" + data.ReplyString;
                        PublishReceived(data);
                    }
                    if (_logger.IsLevelEnabled(LoggingLevel.Information))
                    {
                        _logger.Log(GetLogKey() + "Publish completed sending event.", LoggingLevel.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is FaultException<FaultIntegrationException>)
                    throw ex;

                throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.Unknown), "Unknown error occurred in processing.");
            }
        }

        /// <summary>
        /// Called by an AppAccess to register to a subscription.
        /// 
        /// The file name will be in <messaging name>.xml. 
        /// 
        /// The topic as written here was already attached to this string and will not need
        /// parsing at this stage.
        /// </summary>
        /// <param name="gmname"></param>
        /// <param name="topic"></param>
        /// <param name="guaranteed"></param>
        public void Subscribe(String gmname, String topic, bool guaranteed)
        {
            try
            {
                if (_logger.IsLevelEnabled(LoggingLevel.Information))
                {
                    _logger.Log(GetLogKey() + "Received subscribe request from user " + gmname, LoggingLevel.Information);
                }

                // An unknown gmname is registered under the lock as a new user. Adding the topic
                // and setting Active happen after the lock is released.
                AppAccessUser user = null;
                lock (_userListLock)
                {
                    if (!_userList.TryGetValue(gmname, out user))
                    {
                        if (_logger.IsLevelEnabled(LoggingLevel.Information))
                        {
                            _logger.Log(GetLogKey() + "User does not exist, creating and adding topic.", LoggingLevel.Information);
                        }

                        user = new AppAccessUser(true, gmname);
                        _userList.Add(gmname, user);
                    }
                }
                user.AddTopic(new Topic(topic, guaranteed));
                // Subscribing also marks the user active, so non-guaranteed messages on the new
                // topic are delivered at once.
                user.Active = true;

                // Here the notification runs asynchronously through BeginInvoke. SubscribeRemove
                // instead raises it synchronously on the caller's thread.
                if (SubscriptionChangeNotification != null)
                    SubscriptionChangeNotification.BeginInvoke(null, null);
            }
            catch (Exception ex)
            {
                if (ex is FaultException<FaultIntegrationException>)
                    throw ex;

                throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.Unknown), "Unknown error occurred in processing.");
            }
        }

        /// <summary>
        /// Called by an AppAccess to remove subscription
        /// </summary>
        /// <param name="gmname"></param>
        /// <param name="topic"></param>
        public void SubscribeRemove(String gmname, string topic)
        {
            try
            {
                if (_logger.IsLevelEnabled(LoggingLevel.Information))
                {
                    _logger.Log(GetLogKey() + "Received subscribe remove request from user " + gmname, LoggingLevel.Information);
                }

                // Removal matches on a probe topic marked not guaranteed. An unknown user changes
                // nothing and raises no notification.
                if (_userList.ContainsKey(gmname))
                {
                    lock (_userListLock)
                    {
                        _userList[gmname].RemoveTopic(new Topic(topic, false));
                    }
                    if (SubscriptionChangeNotification != null)
                        SubscriptionChangeNotification.Invoke();
                }
            }
            catch (Exception ex)
            {
                if (ex is FaultException<FaultIntegrationException>)
                    throw ex;

                throw new FaultException<FaultIntegrationException>(new FaultIntegrationException(ExceptionUtilities.ConvertInnerExceptionToString(ex), ErrorType.Unknown), "Unknown error occurred in processing.");
            }
        }

        /// <summary>
        /// Gets the source value for a given configuration file name
        /// </summary>
        /// <param name="configFile">Determines what configuration (and thus default source).</param>
        /// <returns>Port source</returns>
        public string GetSource(String configFile)
        {
            // An unknown configuration file raises ConfigurationException rather than a
            // FaultException.
            string gmName = _configManager.TranslateFileToMsgName(configFile);

            if (gmName != null)
                return _configManager.GetSource(gmName);

            throw new ConfigurationException("File not found!");
        }

        #region - Debug -
        /// <summary>
        /// Because of the Conditional attribute, calls to Dump are removed at compile time unless
        /// DEBUG is defined. It writes one Debug line per user with its key and Active flag.
        /// </summary>
        [Conditional("DEBUG")]
        private void Dump()
        {
            _logger.Log(GetLogKey() + "Dumping user status...", LoggingLevel.Debug);
            foreach (KeyValuePair<string, AppAccessUser> user in _userList)
            {
                string message = String.Format("Adapter = [{0}]. IsActive = {1}.", user.Key, user.Value.Active);
                _logger.Log(GetLogKey() + message, LoggingLevel.Debug);
            }            
        }
        #endregion

        /// <summary>
        /// Event for notification of messages received by the port.
        /// </summary>
        internal event Publish PublishReceived;
        
        /// <summary>
        /// Event for notification of subscription messages.
        /// </summary>
        internal event SubscriptionChange SubscriptionChangeNotification;
    }
}

/*
 * Represents one subscriber endpoint: its address, active flag, subscribed topics and a lazily
 * built WCF delivery channel. The constructor restores the guaranteed topics stored in the queue
 * index for this address and creates a UserUtilities helper that handles queuing for it. While the
 * user is active, a timer periodically queues an empty message. SetTopics replaces the in-memory
 * topic list and brings the stored guaranteed topics into line with it, and CheckTopic matches
 * incoming topics against that list. The Proxy getter rebuilds the channel whenever it is missing
 * or not Opened, and Dispose stops the timer before disposing the helper.
 */
using System;
using System.Collections.Generic;
using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Utilities;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Timers;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    /// <summary>
    /// This is an internal class used to encompass all attributes of a subscriber.
    /// </summary>
    internal class DXUser : IDisposable
    {
        #region Data Members
        private bool _isLocalHost;
        private string _address;

        private IDelivery _proxy;
        /// <summary>
        /// Marked volatile because the Active getter reads it without taking the lock that the
        /// setter holds while writing it.
        /// </summary>
        private volatile bool _active;
        /// <summary>
        /// Guarded by locking on the list itself. It is re-sorted after every SetTopics call.
        /// </summary>
        private List<Topic> _subTopics;

        private ILog _logger;

        private System.Timers.Timer _callbackTimer;

        private UserUtilities _utilities;
        private QueueManagement _qMan;
        #endregion

        #region Constructors

        /// <summary>
        /// Creates a user whose DeliveryAddress is its real address.
        /// </summary>
        public DXUser(String address, bool active) : this(address, active, false) {}

        public DXUser(String address, bool active, bool isLocalHost)
        {
            _address = address;
            _active = active;
            _isLocalHost = isLocalHost;

            _subTopics = new List<Topic>();
            _proxy = null;
            _logger = LocalLogging.GetLogger("IntegrationFramework");
            
            // Topics already stored for this address are reloaded as guaranteed, and empty entries
            // are skipped. This lets guaranteed subscriptions survive a new DXUser instance before
            // SetTopics is ever called.
            _qMan = QueueManagement.GetInstance(StringUtilities.GetDXQueueIndexFile());
            foreach (string topic in _qMan.GetListOfTopics(_address))
            {
                if (!String.IsNullOrEmpty(topic)) 
                    AddTopicDirectly(new Topic(topic, true));
            }

            // Created only after the topics are loaded, and given this instance as its owner.
            _utilities = new UserUtilities(_qMan, _address, this);
            
            if (_logger.IsLevelEnabled(LoggingLevel.DEBUG))
                _logger.Log(GetLogKey() + "Finalizing initialization...", LoggingLevel.DEBUG);

            // the self ping runs at half the close timeout.
            _callbackTimer = new System.Timers.Timer(CommunicationSettings.Settings.CloseTimeout * 1000 / 2);
            // The interval is in milliseconds and uses integer arithmetic. For example, a
            // CloseTimeout of 60 seconds gives 30000 ms.
            _callbackTimer.Elapsed += new ElapsedEventHandler(_callbackTimer_Elapsed);
            // A user created inactive gets no timer ticks until Active is set to true.
            if (_active) _callbackTimer.Start();
        }
        #endregion

        public string Address { get { return _address; } }
        /// <summary>
        /// A local subscriber reports the literal "LocalHost" instead of its address.
        /// </summary>
        public string DeliveryAddress { get { return _isLocalHost ? "LocalHost" : _address; } }

        public void QueueMessage(PublishQueueInfo messageInfo)
        {
            _utilities.QueueMessage(messageInfo);
        }

        public bool Active
        {
            get { return _active; }
            set 
            {
                // The lock keeps the flag, the timer and the proxy reset consistent when several
                // threads set Active at once.
                lock (this)
                { 
                    if (value)
                    {
                        _active = true;
                        _callbackTimer.Start();
                    }
                    else
                    {
                        // Dropping the proxy makes the Proxy getter build a fresh channel after
                        // reactivation.
                        _proxy = null;
                        _callbackTimer.Stop();
                        _active = false; 
                    }
                }

                // Logged outside the lock, on every set, even when the value does not change.
                _logger.Log(String.Format("{0}State 'Set' called to [{1}].", GetLogKey(), value.ToString()), LoggingLevel.DEBUG);
            }
        }

        /// <summary>
        /// topics and guarantees are parallel arrays, so guarantees must be at least as long as
        /// topics.
        /// </summary>
        public void SetTopics(String[] topics, bool[] guarantees)
        {
            lock (_subTopics)
            {
                _subTopics.Clear();
                // Starts as the set of stored topics. Each guaranteed topic that is already stored
                // is removed from it, and new guaranteed topics are added to the store. Example:
                // stored {A,B}, with A and C guaranteed and B not. C is stored, A stays, and B is
                // left in the map and deleted from the store, but it remains in memory as
                // non-guaranteed.
                Dictionary<String, bool> existingMapping = new Dictionary<string, bool>();

                foreach (string s in _qMan.GetListOfTopics(_address))
                {
                    existingMapping.Add(s, true);
                }

                for (int i=0; i<topics.Length; i++)
                {
                    if (!String.IsNullOrEmpty(topics[i]))
                    {
                        _subTopics.Add(new Topic(topics[i], guarantees[i]));
                        if (guarantees[i])
                        {
                            if (!existingMapping.ContainsKey(topics[i])){
                                _qMan.AddTopic(_address, topics[i]);
                            }
                            else
                            {
                                existingMapping.Remove(topics[i]);
                            }
                        }
                    }
                }

                // Whatever is left is stored but no longer guaranteed.
                foreach (String key in existingMapping.Keys)
                {
                    _qMan.RemoveTopic(_address, key);
                }

                _subTopics.Sort();
            }
        }

        public bool CheckTopic(Topic topic, bool ignoreGuaranteed)
        {
            lock (_subTopics)
            {
                // A response topic carries its target address between the first '[' and the first
                // ']'. It matches only the user whose Address equals that text, and it is never
                // checked against _subTopics.
                if (topic.Value.StartsWith("_EIF.RESPONSE."))
                {
                    //Check address out.
                    int start = topic.Value.IndexOf("[");
                    int end = topic.Value.IndexOf("]");

                    if (topic.Value.Substring(start + 1, end - start - 1) == _address)
                    {
                        // A guaranteed response matches only when the caller passes
                        // ignoreGuaranteed.
                        if (ignoreGuaranteed || !topic.IsGuaranteed)
                            return true;
                    }

                    return false;
                }

                //Check subscriber's topics.
                for (int i = 0; i < _subTopics.Count; i++)
                {
                    // This is a linear scan. A match needs equal comparison and, unless guarantees
                    // are ignored, the same guaranteed flag.
                    if (_subTopics[i].CompareTo(topic) == 0)
                    {
                        if (ignoreGuaranteed)
                        {
                            return true;
                        }
                        else if (_subTopics[i].IsGuaranteed == topic.IsGuaranteed)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        public IDelivery Proxy
        {
            get
            {
                ProxyStatus status = _utilities.GetProxyStatus(_address);
                // Locks on the per-address ProxyStatus from the helper, so callers sharing that
                // status do not build two channels at once.
                lock (status)
                {
                   //Need to create a new proxy because the current one is somehow broken.
                   if (_proxy != null && _proxy is IChannel && ((IChannel)_proxy).State != CommunicationState.Opened) 
                   {
                        // Any state other than Opened, such as Faulted or Closed, discards the
                        // channel so a new one is built below.
                        _proxy = null;
                        _logger.Log(GetLogKey() + String.Format("The Proxy for '{0}' is no longer open. Try creating a new one.", _address), LoggingLevel.ERROR);
                   }

                    if (_proxy == null)
                    {
                        if(_logger.IsLevelEnabled(LoggingLevel.DEBUG)) _logger.Log(GetLogKey() + "Request for proxy was made when no proxy exists, creating...", LoggingLevel.DEBUG);
                        try
                        {
                            CommunicationSettings settings = CommunicationSettings.Settings;

                            // No security, a reliable session, and size limits from settings. The
                            // timeouts come from settings and are read as seconds.
                            NetTcpBinding tcpBinding = new NetTcpBinding()
                            {
                                Security = { Mode = SecurityMode.None, Transport = { ClientCredentialType = TcpClientCredentialType.None } },
                                ReliableSession = { Enabled = true },
                                ReaderQuotas = { MaxArrayLength = settings.MaxMessageSize },
                                MaxReceivedMessageSize = settings.MaxMessageSize,
                                OpenTimeout = new TimeSpan(0, 0, settings.OpenTimeout),
                                CloseTimeout = new TimeSpan(0, 0, settings.CloseTimeout),
                                ReceiveTimeout = new TimeSpan(0, 0, settings.ReceiveTimeout),
                                SendTimeout = new TimeSpan(0, 0, settings.SendTimeout),
                                MaxConnections = settings.MaxConnections
                            };

                            IChannelFactory<IDelivery> pFactory = new ChannelFactory<IDelivery>(tcpBinding);
                            _proxy = pFactory.CreateChannel(new EndpointAddress(_address));
                            // Only a channel that is an IChannel is opened explicitly. A
                            // successful open clears the recorded errors.
                            if (_proxy is IChannel)
                            {
                                ((IChannel)_proxy).Open();
                                status.LastError = null;
                                status.LastLoggedError = null;
                            }

                            _logger.Log(GetLogKey() + "Created new proxy.", LoggingLevel.ERROR);
                        }
                        catch (Exception ex)
                        {
                            _proxy = null;
                            // Only the first failure since the last successful open is logged,
                            // which suppresses repeated warnings. LastError and LastErrorTime are
                            // updated on every failure.
                            if (status.LastLoggedError == null)
                            {
                                status.LastLoggedError = ex;
                                _logger.Log(GetLogKey() + "Error creating new Proxy.", LoggingLevel.WARN, ex);
                            }
                            
                            status.LastError = ex;
                            status.LastErrorTime = DateTime.UtcNow;
                        }
                        
                    }
                }
                // Can be null when creation failed, so callers must handle null.
                return _proxy;
            }
        }

        private void AddTopicDirectly(Topic topic)
        {
            // Used by the constructor to load stored topics without touching the queue index.
            lock(_subTopics) _subTopics.Add(topic);
        }


        private String GetLogKey() { return "[DXUser][" + _address + "]: "; }

        /// <summary>
        /// At a timed interval, send a message to the proxy in order to check whether
        /// the remote proxy is still open/valid.  If not, create a new proxy.
        /// </summary>
        protected void _callbackTimer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            _logger.Log(String.Format("{0}Queuing check connection message...", GetLogKey()), LoggingLevel.DEBUG);
            // The empty message goes through the normal queue path, and that delivery attempt is
            // what checks the connection.
            QueueMessage(new PublishQueueInfo()); // queues an empty message, used to check connection
            _logger.Log(String.Format("{0}Completed queuing check connection message.", GetLogKey()), LoggingLevel.DEBUG);
        }

        public void Dispose()
        {
            _logger.Log(GetLogKey() + "Disposing...", LoggingLevel.DEBUG);
            // The timer is stopped before the helper is disposed, so new ticks stop queuing
            // messages into it.
            _callbackTimer.Stop();
            _callbackTimer.Dispose();
            _utilities.Dispose();
        }
    }
}

/*
 * Represents one client of the application-access messaging layer. It holds the client's topic
 * subscriptions, a unique named-pipe address and a callback proxy. The constructor restores
 * persisted topics for the messaging name from the shared QueueManagement instance. Afterwards,
 * adding, removing or replacing guaranteed topics is mirrored into that store. CheckTopic decides
 * which subscriptions an incoming topic matches, and while the user is active a timer periodically
 * queues a connection-check message through UserUtilities. The subscription list is guarded by
 * locking on _subTopics, and the Active setter locks on the instance.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Belnelia.Enterprise.Integration.Framework.Utilities;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using System.Timers;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    internal class AppAccessUser : IDisposable
    {
        private ILog _logger = LocalLogging.GetLogger("IntegrationFramework");
        private volatile IAppAccessCallback _proxy;
        private string _pipeName;
        private volatile bool _active;
        private List<Topic> _subTopics;
        private List<Topic> _respTopics;
        private string _gmname;
        private Timer _callbackTimer;
        private UserUtilities _utilities;
        private QueueManagement _qMan;

        public AppAccessUser(bool active,string msgName)
        {
            _active = active;
            _subTopics = new List<Topic>();
            _respTopics = new List<Topic>();
            _proxy = null;
            _gmname = msgName;

            // A fresh GUID in the pipe address gives each user its own endpoint; CreateNewPipeName
            // builds the address the same way.
            _pipeName = "net.pipe://localhost/AppAccess/" + Guid.NewGuid().ToString();

            _qMan = QueueManagement.GetInstance(StringUtilities.GetAppAccessQueueIndexFile()); 

            // Topic and service-name arrays are read as parallel by index, so topics[i] is paired
            // with serviceNames[i].
            string[] topics = _qMan.GetListOfTopics(_gmname);
            string[] serviceNames = _qMan.GetListOfServiceNames(_gmname);
            for (int i = 0; i < topics.Length; i++)
            {
                // Empty entries are skipped, and each restored topic is re-created as guaranteed.
                if (!String.IsNullOrEmpty(topics[i]))
                {
                    AddTopic(new Topic(topics[i], true, serviceNames[i]));
                }
            }

            _utilities = new UserUtilities(_qMan,_gmname,this);

            if (_logger.IsLevelEnabled(LoggingLevel.DEBUG))
            {
                _logger.Log(GetLogKey() + "Finalizing Initialization, setting timer." , LoggingLevel.DEBUG);
            }
            // The interval is in milliseconds and is half the close timeout, using integer
            // arithmetic; for example, CloseTimeout 60 gives 60000 / 2 = 30000 ms, a check every
            // 30 seconds.
            _callbackTimer = new Timer(((CommunicationSettings.Settings.CloseTimeout * 1000) / 2));
            _callbackTimer.Elapsed += new ElapsedEventHandler(_callbackTimer_Elapsed);
            // An inactive user gets a timer that does not run until Active is set to true.
            if (_active)
            {
                 _callbackTimer.Start();
            }
        }
        public void QueueMessage(PublishQueueInfo messageInfo)
        {
            _utilities.QueueMessage(messageInfo);
        }
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                // On deactivation the timer is stopped before the proxy is cleared, so a
                // connection check is not queued for a user being switched off.
                lock (this)
                {
                    if (value)
                    {
                        _active = true;
                        _callbackTimer.Start();
                    }
                    else
                    {
                        _callbackTimer.Stop();
                        _proxy = null;
                        _active = false;
                    }
                }
                // The change is signalled outside the lock on every set, even when the value is
                // unchanged.
                ApplicationAccess.SignalSubscriptionChange();
            } 
        }
        public void CreateNewPipeName()
        {
            // The proxy is dropped together with the old address so no callback object is kept
            // across the address change.
            _proxy = null;
            _pipeName = "net.pipe://localhost/AppAccess/" + Guid.NewGuid().ToString();
        }
        public string PipeName
        {
            get { return _pipeName; }
        }

        public string MessagingName
        {
            get { return _gmname; }
            set { _gmname = value; }
        }

        /// <summary>
        /// Replaces the whole subscription list and reconciles the persisted store. For example,
        /// stored {A,B} and new guaranteed topics {B,C} add C, keep B and leave A to be removed
        /// below. Non-guaranteed topics only enter the in-memory list.
        /// </summary>
        public void SetTopics(Topic[] topics)
        {
            lock (_subTopics)
            {
                _subTopics.Clear();
                Dictionary<string, bool> storedTopics = new Dictionary<string, bool>();
                foreach (string str in _qMan.GetListOfTopics(_gmname))
                {
                    storedTopics.Add(str, true);
                }

                for (int i = 0; i < topics.Length; i++)
                {
                    _subTopics.Add(topics[i]);
                    if (topics[i].IsGuaranteed)
                    {
                        if (!storedTopics.ContainsKey(topics[i].Value))
                        {
                            _qMan.AddTopic(_gmname, topics[i].Value, topics[i].ServiceName);
                        }
                        else
                        {
                            storedTopics.Remove(topics[i].Value);
                        }
                    }
                }

                // Whatever remains here was stored but not in the new set, so it is removed from
                // the queue manager.
                foreach (string str in storedTopics.Keys)
                {
                    _qMan.RemoveTopic(_gmname, str);
                }
                _subTopics.Sort();
            }
        }
        public void AddTopic(Topic topic)
        {
            if (_logger.IsLevelEnabled(LoggingLevel.DEBUG))
            {
                _logger.Log(GetLogKey() + "Adding topic to user " + topic.Value, LoggingLevel.DEBUG);
            }

            // Logging and persisting happen before the duplicate check, so they run on every call
            // even when the topic is already in the list.
            Utilities.FrameworkEnterpriseLogger.EnterpriseLogger.LogTopicSubscription(_gmname, topic.ServiceName, topic.Value, topic.IsGuaranteed);
            if (topic.IsGuaranteed)
            {
                _qMan.AddTopic(_gmname, topic.Value, topic.ServiceName);
            }
            lock (_subTopics)
            {
                bool found = false;
                foreach (Topic t in _subTopics)
                {
                    // A duplicate needs the same Value, compared case-sensitively, and the same
                    // guaranteed flag; the same value with a different flag is kept as a second
                    // entry.
                    if (t.Value == topic.Value && t.IsGuaranteed == topic.IsGuaranteed)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    _subTopics.Add(topic);
                    _subTopics.Sort();
                }
            }
        }
        public void RemoveTopic(Topic topic)
        {
            lock (_subTopics)
            {
                for (int i = 0; i < _subTopics.Count; i++)
                {
                    // Matching here is case-insensitive and ignores the guaranteed flag. Only the
                    // first match is removed, because of the break.
                    if (_subTopics[i].Value.ToLower() == topic.Value.ToLower())
                    {
                        if (_subTopics[i].IsGuaranteed)
                        {
                            _qMan.RemoveTopic(_gmname, topic.Value);
                        }
                        _subTopics.RemoveAt(i);
                        if (_logger.IsLevelEnabled(LoggingLevel.DEBUG))
                        {
                            _logger.Log(GetLogKey() + "Removing topic from user " + topic.Value, LoggingLevel.DEBUG);
                        }
                        break;
                    }
                }
            }
        }

        public Topic[] CheckTopic(Topic topic)
        {
            if (_logger.IsLevelEnabled(LoggingLevel.DEBUG))
            {
                _logger.Log(GetLogKey() + "Comparing user against topic " + topic.Value, LoggingLevel.DEBUG);
            }

            // To prevent non-destinated users receive the same response message, 
            // deliver a response topic directly only when its second bracketed part is _gmname.
            if (topic.Value.StartsWith("_EIF.RESPONSE."))
            {

                // For a response topic the name between the second '[' and the second ']' is
                // extracted. For example, "_EIF.RESPONSE.[x][abc]" yields "abc".
                int firstLQuoteIdx = topic.Value.IndexOf('[');
                int secondLQuoteIdx = topic.Value.IndexOf('[', firstLQuoteIdx + 1);

                int firstRQuoteIdx = topic.Value.IndexOf(']');
                int secondRQuoteIdx = topic.Value.IndexOf(']', firstRQuoteIdx + 1);

                if (topic.Value.Substring(secondLQuoteIdx + 1, secondRQuoteIdx - secondLQuoteIdx - 1) == _gmname)
                {
                    if (_logger.IsLevelEnabled(LoggingLevel.DEBUG))
                    {
                        _logger.Log(String.Format("{0} Delivering message for Topic: '{1}'.", GetLogKey(), topic.Value), LoggingLevel.DEBUG);
                    }

                    // A response addressed to this user is returned as a single non-guaranteed
                    // topic without consulting the subscriptions. Other responses fall through to
                    // normal matching.
                    return new Topic[] { new Topic(topic.Value, false) };
                }
            }

            lock (_subTopics)
            {
                List<Topic> matches = new List<Topic>();
                for (int i = 0; i < _subTopics.Count; i++)
                {
                   
                    // CompareTo returning 0 counts as a match, and every matching subscription is
                    // collected.
                    if (_subTopics[i].CompareTo(topic) == 0)
                    {
                        matches.Add(_subTopics[i]);
                    }
                }
                if (matches.Count > 0)
                {
                    if (_logger.IsLevelEnabled(LoggingLevel.DEBUG))
                    {
                        _logger.Log(String.Format("{0} Delivering message for Topic: '{1}'.", GetLogKey(), topic.Value), LoggingLevel.DEBUG);
                    }

                    return matches.ToArray();
                }
                // Null rather than an empty array means the user has no match.
                return null;
            }
        }

        /// <summary>
        /// Builds new Topic objects under the lock, so callers can iterate the result without
        /// holding _subTopics or seeing later changes.
        /// </summary>
        public List<Topic> TopicList()
        {
            List<Topic> topics = null;
            lock (_subTopics)
            {
                topics = new List<Topic>(_subTopics.Count);
                foreach (Topic topic in _subTopics)
                {
                    topics.Add(new Topic(topic.Value, topic.IsGuaranteed,topic.ServiceName));
                }
            }
            return topics;
        }

        public IAppAccessCallback Proxy
        {
            get { return _proxy; }
            set { _proxy = value; }
        }

        private string GetLogKey()
        {
            return "[AppAccessUser][" + _gmname + "]: ";
        }

        /// <summary>
        /// Runs on a System.Timers.Timer thread. An empty PublishQueueInfo is queued as the
        /// connection check.
        /// </summary>
        private  void _callbackTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this._logger.Log(this.GetLogKey() + "Check connection is queuing.", LoggingLevel.DEBUG);
            this.QueueMessage(new PublishQueueInfo()); 
        }

        /// <summary>
        /// The timer is stopped and disposed before the utilities, so an elapsed event cannot queue
        /// into disposed utilities afterwards.
        /// </summary>
        public void Dispose()
        {
            _logger.Log(GetLogKey() + "Disposing...", LoggingLevel.DEBUG);
            _callbackTimer.Stop();
            _callbackTimer.Dispose();
            _utilities.Dispose();

            string[] topics = _qMan.GetListOfTopics(_gmname);
            Array.ForEach<string>(topics, delegate(string t) { 
            });

            // The persistent queue for this messaging name is deleted only when no stored topics
            // remain for it.
            if (topics.Length == 0)
            {
                _qMan.DeleteQueue(_gmname);
            }
        }

    }
}

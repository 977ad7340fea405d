using System;
using System.Collections.Generic;
using System.Threading;
using System.ServiceModel;
using System.Security;

using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using Belnelia.Enterprise.Integration.Framework.Configuration;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;

using static Belnelia.Enterprise.Integration.Framework.Utilities.FrameworkEnterpriseLogger;
using Belnelia.Enterprise.Integration.Framework.Utilities;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    /// <summary>
    /// Class containing the user's reliable behavior and functionality.
    /// </summary>
    internal class UserUtilities : IDisposable
    {
        #region Private Variables

        private ILog _logger = LocalLogging.GetLogger("IntegrationFramework");

        /// <summary>
        /// Shared by every instance and keyed case-insensitively on the node part of an address, so
        /// every user on the same host reports into one ProxyStatus entry.
        /// </summary>
        private static Dictionary<string, ProxyStatus> proxyList = new Dictionary<string, ProxyStatus>(StringComparer.InvariantCultureIgnoreCase);
        private ReaderWriterLock _publishingLock;
        private Queue<PublishQueueInfo> _publishQueue;
        private Queue<PublishQueueInfo> _adminQueue;
        /// <summary>
        /// Keyed by the log key, so it holds at most one entry per user. Only the delivery worker
        /// touches it, and it takes no lock.
        /// </summary>
        private Dictionary<string, bool> haveLoggedError = new Dictionary<string, bool>();
        /// <summary>
        /// This counts only in-memory, non-certified message bytes. It rises in QueueMessage and
        /// falls after each in-memory delivery, and it is the figure the throttle checks.
        /// </summary>
        private long _publishQueueBytesWaiting;

        private QueueManagement _qMan;
        private string _queueName;

        private AppAccessUser _aUser;
        private DXUser _dxUser;

        private volatile bool _disposing;

        /// <summary>
        /// workerThreadActive and workerThreadRequestCount are read and written only under
        /// workerTheadLock. Together they make sure at most one delivery loop runs per user.
        /// </summary>
        private bool workerThreadActive;
        private int workerThreadRequestCount;
        private object workerTheadLock = new object();

        /// <summary>
        /// Nothing in the shown code reads this value.
        /// </summary>
        private const int _waitTimeout = 7000;

        #endregion Private Variables

        #region Constructors

        /// <summary>
        /// UserUtilities Constructor
        /// </summary>
        /// <param name="qMan">A reference to the reliable messaging handler.</param>
        /// <param name="queueName">The name of the reliable queue for the user.</param>
        /// <param name="user">The AppAccessUser object of the given user.</param>
        public UserUtilities(QueueManagement qMan, string queueName, AppAccessUser user)
        {
            _aUser = user;
            _dxUser = null;

            // This also queues the first delivery worker, so construction starts background
            // processing on the thread pool.
            InitializeValues(qMan, queueName);
        }

        /// <summary>
        /// UserUtilities Constructor
        /// </summary>
        /// <param name="qMan">A reference to the reliable messaging handler.</param>
        /// <param name="queueName">The name of the reliable queue for the user.</param>
        /// <param name="user">The DXUser object of the given user.</param>
        public UserUtilities(QueueManagement qMan, string queueName, DXUser user)
        {
            _aUser = null;
            _dxUser = user;
            
            InitializeValues(qMan, queueName);
        }

        /// <summary>
        /// Shared code between the constructors 
        /// </summary>
        /// <param name="qMan">A reference to the reliable messaging handler.</param>
        /// <param name="queueName">The name of the reliable queue for the user.</param>
        private void InitializeValues(QueueManagement qMan, string queueName)
        {
            // Readers and writers here are uneven. QueueMessage takes the writer lock to enqueue,
            // but CheckForMessages and CleanQueue take only the reader lock, and CleanQueue
            // dequeues under it.
            _publishingLock = new ReaderWriterLock();
            _publishQueue = new Queue<PublishQueueInfo>();
            _adminQueue = new Queue<PublishQueueInfo>();

            _qMan = qMan;
            _queueName = queueName;

            //Track the number of bytes currently on the (local) reliable queue
            _publishQueueBytesWaiting = 0;

            //Start the worker thread to continually monitor this user's queue
            QueueWorkerThread();
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Lets the UserUtilities class know what messaging key to prepend to the log messages.
        /// </summary>
        public string GetUserIdent
        {
            get
            {
                if (_aUser == null)
                {
                    // Exactly one of _aUser and _dxUser is set by the constructors, so a null
                    // _aUser means the DX user is present.
                    return "[DxUser][" + _dxUser.Address + "]: ";
                }
                else
                {
                    return "[AppUser][" + _aUser.MessagingName + "]: ";
                }
            }
        }

        /// <summary>
        /// Get the ProxyStatus object containing the status of the given user
        /// </summary>
        /// <param name="address">A binding address identification for the user.</param>
        /// <returns>A ProxyStatus object containing statistics on the delivery of messages for the given binding address.</returns>
        public ProxyStatus GetProxyStatus(string address)
        {
            ProxyStatus status = null;

            // The lookup and the add run under one lock, so two callers with the same node address
            // cannot both add an entry.
            lock (proxyList)
            {
                // GetNodeAddress can return null. With a null key, TryGetValue throws
                // ArgumentNullException.
                string sAddress = GetNodeAddress(address);

                proxyList.TryGetValue(sAddress, out status);
                if (status == null)
                {
                    status = new ProxyStatus(sAddress);
                    proxyList.Add(sAddress, status);
                }
            }
            return status;
        }

        /// <summary>
        /// Gets the node address based on the given address.
        /// </summary>
        /// <param name="address">The address to parse.</param>
        /// <returns>The node portion of the string.</returns>
        private string GetNodeAddress(string address)
        {
            string sString = null;
            int iPosStart = address.IndexOf("//");

            if (iPosStart > 0)
            {
                iPosStart = iPosStart + 2;
                int iPosEnd = address.IndexOf("/", iPosStart);
                if (iPosEnd > 0)
                {
                    sString = address.Substring(iPosStart, iPosEnd - iPosStart);
                }
            }

            return sString;
        }

        /// <summary>
        /// Handle the incoming message to put or deliver to the subscribing user.
        /// </summary>
        /// <param name="messageInfo">A wrapper containing the data, along with what subscription it represents, and whether it is certified or not.</param>
        public void QueueMessage(PublishQueueInfo messageInfo)
        {
            long totalMemory;

            //If no data was passed, then assume we just want to check after the throttle timeout
            if (messageInfo != null)
            {
                //Process the message immediately if it is a request/response message
                if (messageInfo.Message != null && !string.IsNullOrEmpty(messageInfo.Message.ReplyString))
                {
                    // Messages with a reply string skip both queues, the throttle and the worker
                    // flag. They are delivered at once on the framework thread pool by the object
                    // overload of ProcessMessage.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ProcessMessage), messageInfo);
                    return;
                }
                else
                {
                    try
                    {
                        _publishingLock.AcquireWriterLock(Timeout.Infinite);

                        // Topics beginning with "_EIF" go to the admin queue, which
                        // CheckForMessages always drains before the reliable and memory queues.
                        if (messageInfo.Message != null && messageInfo.Message.Topic.StartsWith("_EIF"))
                        {
                            messageInfo.IsAdminMessage = true;
                            _adminQueue.Enqueue(messageInfo);
                        }
                        else
                        {
                            MessageOperation operation = MessageOperation.Control;
                            // A subscription with a null key is tracked as a Control operation,
                            // and any other subscription as Data. This choice affects only the
                            // tracking log.
                            if (messageInfo.Subscription.Key != null)
                            {
                                operation = MessageOperation.Data;
                            }

                            //If certified, put message onto reliable (local) queue
                            if (messageInfo.IsCertified)
                            {
                                CommunicationData data = messageInfo.Message;
                                
                                // A certified message is serialized and stored in the durable
                                // queue straight away. It never enters _publishQueue and is not
                                // counted toward throttling.
                                byte[] buffer = CommunicationData.SerializeData(ref data);
                                _qMan.QueueMessage(_queueName, ref buffer);

                                if (messageInfo.Message != null)
                                {
                                    //Tracking message enqueued to the reliable queue
                                    EnterpriseLogger.LogMessageTracking(messageInfo.Message.MessageID, messageInfo.Message.Topic, operation, MessageTrackingOperation.EnqueuedToMsmq, null, 
                                                                        "Msmq: '" + _queueName + "'", messageInfo.Message.Message.Length, 4);
                                }
                            }
                            else
                            {
                                _publishQueue.Enqueue(messageInfo);
                                
                                //Tracking message enqueued to a disconnected user
                                if (messageInfo.Message != null)
                                {
                                    string temp = null;
                                    if (_dxUser != null)
                                    {
                                        temp = "EIF Node '" + _dxUser.DeliveryAddress + "'";
                                    }
                                    else
                                    {
                                        temp = "EIF Client '" + _aUser.MessagingName + "'";
                                    }

                                    EnterpriseLogger.LogMessageTracking(messageInfo.Message.MessageID, messageInfo.Message.Topic, operation, MessageTrackingOperation.EnqueuedToDisconnectedUser, messageInfo.Message.Source, temp,
                                                                        messageInfo.Message.Message.Length, 5);
                                }
                            }
                        }

                        //add to total bytes sent for throttling
                        if (messageInfo.Message != null && !messageInfo.IsCertified)
                        {
                            // Admin messages also count here when they are not certified. Their
                            // bytes are subtracted again when they are delivered.
                            _publishQueueBytesWaiting += messageInfo.Message.Message.Length;
                        }

                        // The total is copied while the writer lock is held, so the throttle works
                        // from a consistent value after the lock is released.
                        totalMemory = _publishQueueBytesWaiting;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        _publishingLock.ReleaseWriterLock();
                    }                    
                }
            }
            else
            {
                // A null messageInfo only rechecks the throttle against the current backlog and
                // wakes the worker.
                totalMemory = _publishQueueBytesWaiting;
            }

            //Slow down algorithm for time to not outpace the subscriber
            HandleThottleTime(ref totalMemory);

            //Check if the worker thread is processing, if not start it up.
            QueueWorkerThread();
        }

        /// <summary>
        /// If the thread is already processing, then increment the thread count. Otherwise, queue up a message to process this user.
        /// </summary>
        private void QueueWorkerThread()
        {
            lock (workerTheadLock)
            {
                //If the worker thread is already active, then just wait for it to complete the next time it checks
                if (!workerThreadActive)
                {
                    workerThreadActive = true;
                    // Uses the framework's own thread pool, not ThreadPool. The flag is set before
                    // queuing, so a concurrent caller counts a request instead of starting a
                    // second loop.
                    DocumentExchangeManager.threadPool.QueueUserWorkItem(new WaitCallback(DoMessageDeliveryProcessing), null);
                    _logger.Log(GetLogKey() + "Queuing Message Worker thread", LoggingLevel.ALL);
                }
                else
                {
                    // The running loop sees a nonzero count when it drains, resets the count to
                    // zero and polls again. This way a message queued during delivery is not
                    // stranded.
                    workerThreadRequestCount++;
                    _logger.Log(GetLogKey() + "Messages being processed. Increment the ThreadRequestCount. Current count: '" + workerThreadRequestCount + "'.", LoggingLevel.ALL);
                }
            }
        }

        /// <summary>
        /// Calculate memory and throttling parameters
        /// </summary>
        /// <param name="memoryWaiting">The total bytes queued for a given subscriber.</param>
        private void HandleThottleTime(ref long memoryWaiting)
        {
            int sleepValue = 0;
            
            // The thresholds are in bytes: 40, 50, 60 and 100 MiB, so 41943040 is 40 × 1048576.
            // For example, 55 MiB waiting falls in the third band and sleeps 500 ms on each
            // publish.
            if (memoryWaiting < 41943040L)  //less than 40MB's in memory... don't worry about slowing down
            {
                return;
            }
            else if (memoryWaiting < 52428800L) //between 40MB and 50MB's of data being transfered
            {
                sleepValue = 200;
            }
            else if (memoryWaiting < 62914560L) //between 50MB and 60MB data
            {
                _logger.Log(GetLogKey() + "Producing data very quickly. Increasing slowing algorithm time.", LoggingLevel.ALL);
                sleepValue = 500;                
            }
            else if (memoryWaiting < 104857600L) //between 60MB and 100MB data
            {
                _logger.Log(GetLogKey() + "Producing data extremely quick. Increasing slowing algorithm time.", LoggingLevel.NORMAL);
                sleepValue = 1000;
            }
            else //Greater than 100MB
            {
                _logger.Log(GetLogKey() + "PRODUCING DATA TOO QUICKLY (EXCEEDING 100MB IN MEMORY). DECEASE RATE OF PUBLISHING OR CHECK NETWORK LATENCY TO SUBSCRIBING APPLICATION.", LoggingLevel.IMPORTANT);
                sleepValue = 5000;
            }

            Thread.Sleep(sleepValue);
        }

        /// <summary>
        /// Main loop polling for messages to send on a particular subscription.
        /// </summary>
        /// <param name="arg">Not used.</param>
        private void DoMessageDeliveryProcessing(object arg)
        {
            _logger.Log(GetLogKey() + "DoMessageDeliveryProcessing Start.", LoggingLevel.ALL);
            
            try
            {
                //Continually loop checking for messages (until this user gets removed)
                bool completed = false;
                while (!completed)
                {
                    KeyValuePair<byte[], PublishQueueInfo> queuedMessage = new KeyValuePair<byte[], PublishQueueInfo>(null, null);
                    bool active = false;
                    try
                    {
                        queuedMessage = CheckForMessages(out active);
                        // The loop ends once both halves are null. That happens when the user is
                        // inactive or every queue is empty.
                        while (queuedMessage.Key != null || queuedMessage.Value != null)
                        {
                            // A message that fails is not dequeued, unless the application threw a
                            // processing error for it. The next poll peeks the same message again,
                            // unless CleanQueue emptied the queues or the user was deactivated.
                            Exception e = ProcessMessage(queuedMessage, active);
                            if (e != null)
                            {
                                _logger.Log(GetLogKey() + "ProcessMessage returned an error. Error: '" + e.Message + "'", LoggingLevel.ALL, e);
                            }

                            queuedMessage = CheckForMessages(out active);
                        }
                    }
                    catch (Exception e)
                    {
                        _logger.Log(GetLogKey() + "Caught exception while trying to check for messages. Error: " + e.Message, LoggingLevel.ALL, e);
                    }

                    //End thread logic: If the message count is zero, clean up this thread and end the processing
                    lock (workerTheadLock)
                    {
                        // The decision to stop is made under the same lock QueueWorkerThread uses.
                        // A request either lands before this check and keeps the loop running, or
                        // it lands after and starts a new worker.
                        if (workerThreadRequestCount == 0)
                        {
                            workerThreadActive = false;
                            completed = true;
                        }
                        else
                        {
                            //A message was queued up while processing the message.
                            //  Remain active, and start processing from the beginning
                            _logger.Log(GetLogKey() + "Messages received while processing -- Continue processing. Request Count: '" + workerThreadRequestCount + "'", LoggingLevel.ALL);
                            workerThreadRequestCount = 0;
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                _logger.Log(GetLogKey() + "DoMessageDeliveryProcessing caught an exception while processing message.", LoggingLevel.CRITICAL, ex);                
            }
            finally
            {
                _logger.Log(GetLogKey() + "DoMessageDeliveryProcessing Complete", LoggingLevel.ALL);
            }
        }

        /// <summary>
        /// Delivers one request/response message directly. It takes no user lock and has no queue
        /// or retry, so on failure the message is logged and dropped.
        /// </summary>
        private void ProcessMessage(Object message)
        {
            _logger.Log("Start to process a request/response message.", LoggingLevel.ALL);
            try
            {
                PublishQueueInfo messageInfo = message as PublishQueueInfo;

                //Get this users active status, and check that the binding and address are valid for sending.
                bool valid = true;
                bool active = true;
                if (_aUser == null)
                {
                    active = _dxUser.Active;
                }
                else
                {
                    active = _aUser.Active;
                }
                if (_dxUser != null)
                {
                    valid = (_dxUser.Proxy != null);
                }
                else
                {
                    valid = (_aUser.Proxy != null);
                }

                if (active && valid)
                {
                    if (messageInfo != null)
                    {
                        //Handle Publish/Subscribe
                        if (_aUser == null)
                        {
                            //Check if connection is alive
                            if (messageInfo.IsCheckConnection)
                            {
                                _dxUser.Proxy.CheckConnection();
                            }
                            //Handle registering a remote subscription
                            else if (messageInfo.Message == null)
                            {
                                _logger.Log(GetLogKey() + "Calling 'RegisterSubscription'", LoggingLevel.ALL);

                                _dxUser.Proxy.RegisterSubscription(DocumentExchangeManager.Configuration.WebAddress, messageInfo.Subscription.Key, messageInfo.Subscription.Value);
                            }
                            //Handle a delivered message
                            else
                            {
                                _logger.Log(GetLogKey() + "Calling Publish.", LoggingLevel.ALL);

                                _dxUser.Proxy.Publish(messageInfo.Message);
                            }
                        }
                        else //Subscriptions are determined internally at the application level
                        {
                            if (messageInfo.Message != null)
                            {
                                //For MSMQ or Http(Web Service) Clients
                                List<string> serviceList = new List<string>();
                                foreach (Topic temp in _aUser.CheckTopic(new Topic(messageInfo.Message.Topic, messageInfo.IsCertified)))
                                {
                                    if (temp.ServiceName != null)
                                    {
                                        serviceList.Add(temp.ServiceName);
                                    }
                                }

                                if (serviceList.Count > 0)
                                {
                                    _aUser.Proxy.Subscribe(serviceList.ToArray(), messageInfo.Message);
                                }
                                else
                                {
                                    _aUser.Proxy.Subscribe(null, messageInfo.Message);
                                }
                            }
                            else
                            {
                                //Check if connection is alive
                                _aUser.Proxy.CheckConnection();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Log("Error occured in deliver a request/response message. " + ex.Message + ex.StackTrace, LoggingLevel.CRITICAL);
            }
        }

        /// <summary>
        /// Perform the actually delivery of the message, unless an error has occurred.
        /// </summary>
        /// <param name="msgWaiting">The data to process</param>
        /// <param name="active">Whether the user is still currently active</param>
        /// <returns>An exception object if an error occurred, or null if the data was successfully delivered.</returns>
        private Exception ProcessMessage(KeyValuePair<byte[], PublishQueueInfo> msgWaiting, bool active)
        {
            bool firstExceptionOccurred = false;
            string setKey = GetLogKey();
            Exception ex = null;

            try
            {
                //Lock the user down (so can't destroy all of the user's proxies, and turn off the server)
                object lockObj = _dxUser;
                if (_dxUser == null)
                {
                    lockObj = _aUser;
                }

                // Locks on whichever user object is present, so delivery does not overlap other
                // code that locks the same user while it changes the proxy.
                lock (lockObj)
                {
                    //Get the user's active status, and make sure the binding and proxy are valid (on a remote server)
                    bool valid = true;
                    if (_dxUser != null)
                    {
                        valid = (_dxUser.Proxy != null);
                    }
                    else
                    {
                        valid = (_aUser.Proxy != null);
                    }

                    // The active flag was read during polling. The proxy is checked again here
                    // under the user lock, because it may have been removed in the meantime.
                    if (active && valid)
                    {
                        //Deliver certified messages
                        if (msgWaiting.Key != null)
                        {
                            //Extract the message
                            byte[] message = msgWaiting.Key;
                            int length = 0;
                            // If certData is null, the tracking call below throws, and that goes
                            // down the general-failure path.
                            CommunicationData certData = CommunicationData.DeserializeData(ref message);
                            if (certData != null && certData.Message != null)
                            {
                                length = certData.Message.Length;
                            }

                            //Determine if deleting the data or publishing the data
                            if (_aUser == null)
                            {
                                EnterpriseLogger.LogMessageTracking(certData.MessageID, certData.Topic, certData.OperationType, MessageTrackingOperation.DequeuedFromMsmq, "EIF Service",
                                                                    _dxUser.DeliveryAddress, length, 6);

                                _dxUser.Proxy.Publish(certData);
                            }
                            else
                            {
                                //For MSMQ or Http(Web Service) Clients
                                List<string> serviceList = new List<string>();
                                foreach (Topic temp in _aUser.CheckTopic(new Topic(certData.Topic, true)))
                                {
                                    if (temp.ServiceName != null && temp.IsGuaranteed)
                                    {
                                        serviceList.Add(temp.ServiceName);
                                    }
                                }

                                if (serviceList.Count > 0)
                                {
                                    _aUser.Proxy.Subscribe(serviceList.ToArray(), certData);
                                }
                                else
                                {
                                    _aUser.Proxy.Subscribe(null, certData);
                                }

                                EnterpriseLogger.LogMessageTracking(certData.MessageID, certData.Topic, certData.OperationType, MessageTrackingOperation.EnqueuedToConnectedUserAfterDequeueFromMsmq, "EIF Service",
                                                                    _aUser.MessagingName, length, 7);
                            }

                            //Dequeue this entry after the message has been published
                            _qMan.DequeueMessage(_queueName);
                        }

                        //Deliver regular messages, or server specific items
                        else if (msgWaiting.Value != null)
                        {
                            //Get the message so the message length can be extracted
                            CommunicationData data = msgWaiting.Value.Message;
                            int length = 0;
                            if (data != null && data.Message != null)
                            {
                                length = data.Message.Length;
                            }
                            if (_aUser == null)
                            {
                                //Check if connection is alive
                                if (msgWaiting.Value.IsCheckConnection)
                                {
                                    _dxUser.Proxy.CheckConnection();
                                }
                                //Handle registering a remote subscription
                                else if (msgWaiting.Value.Message == null)
                                {
                                    _logger.Log(GetLogKey() + "Calling 'RegisterSubscription'", LoggingLevel.ALL);

                                    _dxUser.Proxy.RegisterSubscription(DocumentExchangeManager.Configuration.WebAddress, msgWaiting.Value.Subscription.Key, msgWaiting.Value.Subscription.Value);
                                }
                                //Handle a delivered message
                                else
                                {
                                    _logger.Log(GetLogKey() + "Calling Publish.", LoggingLevel.ALL);

                                    EnterpriseLogger.LogMessageTracking(data.MessageID, data.Topic, data.OperationType, MessageTrackingOperation.DequeuedFromClientQueue, "EIF Service",
                                                                        _dxUser.DeliveryAddress, length, 8);

                                    _dxUser.Proxy.Publish(msgWaiting.Value.Message);
                                }
                            }
                            else //Subscriptions are determined internally at the application level
                            {
                                if (msgWaiting.Value.Message != null)
                                {
                                    //For MSMQ or Http(Web Service) Clients
                                    List<string> serviceList = new List<string>();
                                    foreach (Topic temp in _aUser.CheckTopic(new Topic(msgWaiting.Value.Message.Topic, msgWaiting.Value.IsCertified)))
                                    {
                                        if (temp.ServiceName != null)
                                        {
                                            serviceList.Add(temp.ServiceName);
                                        }
                                    }

                                    if (serviceList.Count > 0)
                                    {
                                        _aUser.Proxy.Subscribe(serviceList.ToArray(), msgWaiting.Value.Message);
                                    }
                                    else
                                    {
                                        _aUser.Proxy.Subscribe(null, msgWaiting.Value.Message);
                                    }

                                    EnterpriseLogger.LogMessageTracking(data.MessageID, data.Topic, data.OperationType, MessageTrackingOperation.EnqueuedToConnectedUserAfterDequeueFromClientQueue, "EIF Service",
                                                                        _aUser.MessagingName, length, 9);
                                }
                                else
                                {
                                    //Check if connection is alive
                                    _aUser.Proxy.CheckConnection();
                                }
                            }

                            //Remove the message from the respective queue
                            if (msgWaiting.Value.IsAdminMessage)
                            {
                                _adminQueue.Dequeue();
                            }
                            else
                            {
                                _publishQueue.Dequeue();
                            }

                            //subtract from total bytes sent for throttling
                            if (msgWaiting.Value.Message != null)
                            {
                                // Mirrors the increment in QueueMessage. CleanQueue resets the
                                // counter to zero instead.
                                _publishQueueBytesWaiting -= msgWaiting.Value.Message.Message.Length;
                            }
                        }
                    }
                    else
                    {
                        //Just consume the messages and accept some loss
                        if (!active)
                        {
                            _logger.Log(GetLogKey() + "User is no longer active. Clearing reliable messages.", LoggingLevel.ALL);
                        }
                        else
                        {
                            _logger.Log(GetLogKey() + "User's proxy is no longer available. Clearing reliable messages.", LoggingLevel.ALL);
                        }

                        // Passing msgWaiting.Value re-queues that peeked message durably if it is
                        // certified. A durable-queue head (Key) is left in place.
                        CleanQueue(msgWaiting.Value);
                    }
                }
            }
            catch (Exception messageEx)
            {
                //Gather the information for the error logging (or connection inactivity detection)
                ex = messageEx;
                firstExceptionOccurred = IsFirstException(setKey);

                //Computation intensive (or large data) is being processed by the subscribing application. The application will continue processing the message, ignore this error, and process the message again later.
                if (messageEx is FaultException<FaultIntegrationException> && ((FaultException<FaultIntegrationException>)messageEx).Detail.ErrorType == ErrorType.ProcessingMessageData)
                {
                    _logger.Log(GetLogKey() + "Application is still processing message.", LoggingLevel.ALL);
                }
                //Application threw a processing error during deliver: The message will be lost but the client will continue running, so log and sleep 'a bit'
                else if (messageEx is FaultException<FaultIntegrationException>)
                {
                    _logger.Log(GetLogKey() + "Application threw a processing error.", LoggingLevel.IMPORTANT, messageEx);

                    //Sleep to avoid the reliable queue cleaning out quickly (and avoid the ProcessMessage method from spinning).
                    Thread.Sleep(3500);

                    //Drop the message the application could not process
                    if (msgWaiting.Key != null)
                    {
                        _qMan.DequeueMessage(_queueName);
                    }
                    else if (msgWaiting.Value != null)
                    {
                        if (msgWaiting.Value.IsAdminMessage)
                        {
                            _adminQueue.Dequeue();
                        }
                        else
                        {
                            _publishQueue.Dequeue();
                        }

                        if (msgWaiting.Value.Message != null)
                        {
                            _publishQueueBytesWaiting -= msgWaiting.Value.Message.Message.Length;
                        }
                    }
                }
                //A more general system exception has occured -- Deactivate the user and clean the respective queue
                else
                {
                    // Only the first consecutive general failure for this user is logged at
                    // CRITICAL. The entry is cleared after the next successful delivery.
                    if (firstExceptionOccurred) //Only log first error for a given process type
                    {
                        _logger.Log(GetLogKey() + "Error occurred in processing message. Clearing reliable queue.", LoggingLevel.CRITICAL, messageEx);
                    }

                    // The queues are emptied before the user is deactivated, so later polls find
                    // the user inactive and the loop ends.
                    CleanQueue(msgWaiting.Value);

                    if (_aUser == null)
                    {
                        _dxUser.Active = false;
                    }
                    else
                    {
                        _aUser.Active = false;
                    }
                }
            }

            //Allow this error to continue to get logged (if the condition occurs again)
            //  Indicate 'useless' link. It will get lost, but at least this user is alive and the entire server is still running
            if (ex == null && haveLoggedError.ContainsKey(setKey))
            {
                haveLoggedError.Remove(setKey);
            }

            //EnterpriseLogging Use
            EnterpriseLogger.FlushLogMessages();

            return ex;
        }

        /// <summary>
        /// Determines if this is the first time an exception has been thrown while trying to process the 'key' data.
        /// </summary>
        /// <param name="key">The key to look for in identifying an error.</param>
        /// <returns>True if an error has been thrown for the current user.</returns>
        private bool IsFirstException(string key)
        {
            bool firstException = true;
            // Records the key on the first call, so every later call returns false until the key
            // is removed.
            if (haveLoggedError.ContainsKey(key))
            {
                firstException = false;
            }
            else
            {
                haveLoggedError.Add(key, true);
            }

            return firstException;
        }

        /// <summary>
        /// Thread safe poll for the next message to come in (for a given user).
        /// </summary>
        /// <param name="active">If the current user is allowed to be active.</param>
        /// <returns>The next PublishQueueInfo data (memory or reliable queue)</returns>
        private KeyValuePair<byte[], PublishQueueInfo> CheckForMessages(out bool active)
        {
            PublishQueueInfo publishInfo = null;
            byte[] waitingMessage = null;

            active = false;
            _publishingLock.AcquireReaderLock(Timeout.Infinite);

            try
            {
                //Check for active
                if (_aUser == null)
                {
                    active = _dxUser.Active;
                }
                else
                {
                    active = _aUser.Active;
                }
                if (active)
                {
                    //Prioritize any Framework administrator messages first
                    if (_adminQueue.Count > 0)
                    {
                        publishInfo = _adminQueue.Peek();
                    }
                    else
                    {
                        //Prioritize reliable messaging first
                        waitingMessage = _qMan.IsMessageWaiting(_queueName);
                        if (waitingMessage == null && _publishQueue.Count > 0)
                        {
                            publishInfo = _publishQueue.Peek();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Log(GetLogKey() + "Error occurred in checking messages.", LoggingLevel.CRITICAL, ex);
            }
            finally
            {
                _publishingLock.ReleaseReaderLock();
            }

            // At most one half is non-null, and ProcessMessage uses that to decide which queue to
            // dequeue from.
            return new KeyValuePair<byte[], PublishQueueInfo>(waitingMessage, publishInfo);
        }
        
        /// <summary>
        /// Removes all the messages from the in-memory (non reliable) queue, and moves them into the certified queue.
        /// </summary>
        private void CleanQueue(PublishQueueInfo currInfo)
        {
            // This method dequeues and changes the counter while holding only a reader lock.
            _publishingLock.AcquireReaderLock(Timeout.Infinite);

            try
            {
                //Having the current message from the memory queue be 'dropped' is by design as it resulted
                //  from a timeout. This algorithm is to move future messages to the MSMQ queue.

                //Put the current item (if any) onto the queue
                if (currInfo != null && currInfo.IsCertified)
                {
                    CommunicationData certData = currInfo.Message;
                    byte[] buffer = CommunicationData.SerializeData(ref certData);

                    _qMan.QueueMessage(_queueName, ref buffer);
                }

                //Move any admin messages
                while (_adminQueue.Count > 0)
                {
                    PublishQueueInfo msgInfo = _adminQueue.Dequeue();
                    if (msgInfo.IsCertified)
                    {
                        CommunicationData certData = msgInfo.Message;
                        byte[] buffer = CommunicationData.SerializeData(ref certData);

                        _qMan.QueueMessage(_queueName, ref buffer);
                    }
                }

                //Move the rest of the normal certified records into the MSMQ queue
                while (_publishQueue.Count > 0)
                {
                    PublishQueueInfo msgInfo = _publishQueue.Dequeue();
                    if (msgInfo.IsCertified)
                    {
                        CommunicationData certData = msgInfo.Message;
                        byte[] buffer = CommunicationData.SerializeData(ref certData);

                        _qMan.QueueMessage(_queueName, ref buffer);
                    }
                }

                // The counter is set to zero whether or not a move failed partway through.
                _publishQueueBytesWaiting = 0;
            }
            catch (Exception ex)
            {
                _logger.Log(GetLogKey() + "Error occurred in cleaning the queue.", LoggingLevel.CRITICAL, ex);
            }
            finally
            {
                _publishingLock.ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Get a log key for the current user.
        /// </summary>
        /// <returns>Sets the string for the "key".</returns>
        private string GetLogKey()
        {
            if (_aUser == null)
            {
                return "[UserUtilities][" + _dxUser.Address + "]: ";
            }
            else
            {
                return "[UserUtilities][" + _aUser.MessagingName + "]: ";
            }
        }

        #endregion Public Methods
        #region IDisposable Members

        /// <summary>
        /// Marks the current user as disposing (un-safe to use).
        /// </summary>
        public void Dispose()
        {
            // Only sets the flag. The worker and queues keep running, and nothing shown here reads
            // _disposing.
            _disposing = true;
        }

        #endregion
    }
}

/*
 * Wraps a WCF duplex proxy to the integration server, keeping one lazily created session per
 * object and answering the server's callbacks. Each outgoing operation gets the proxy, calls it,
 * and on failure converts the exception with HandleException, which drops the proxy for timeouts
 * and communication errors so the next try reconnects. After _numberRetries tries, the last
 * converted exception is thrown. Start loads the proxy and its settings, then runs a keep-alive
 * timer. Incoming Subscribe callbacks are de-duplicated by message ID, handled on a separate
 * thread and awaited with a timeout.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using Belnelia.Enterprise.Integration.Framework.Utilities;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication
{
    /// <summary>
    /// With ConcurrencyMode.Multiple and UseSynchronizationContext false, callbacks run on their
    /// own threads even while an outgoing proxy call is still in progress.
    /// </summary>
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true, UseSynchronizationContext = false)] // Callback and proxy call are not dead locked.
    internal class ServerCommunication : IAppAccessCallback, IDisposable
    {
        private string _svcMsgname; // Service Name
        private string _svcSource; // Service source
        private string _appConfig; // Application configuration;
        /// <summary>
        /// True for the (msgname, source) constructor: sessions and connection checks then use
        /// _svcMsgname with flag false; otherwise they use _appConfig with flag true.
        /// </summary>
        private bool _isRawType;
        /// <summary>
        /// Null means no open session; GetProxy builds one on demand, and ResetProxy clears it.
        /// </summary>
        private volatile IAppAccess _proxy; // Communication proxy
        private readonly object _proxyLock = new object();    // For lock
        private bool _disposed = false;

        private System.Timers.Timer _callbackTimer;
        /// <summary>
        /// Filled by GetProxy from the server and null until the first proxy is built, so Start and
        /// the Subscribe callback depend on GetProxy having run.
        /// </summary>
        CommunicationSettings _commSettings;

        ProcessingInformation _processingInfo = null;
        private bool _isSleeping = false;
        private readonly object _processingLock = new object();

        /// <summary>
        /// Each outgoing operation is attempted at most this many times.
        /// </summary>
        private int _numberRetries = 2;

        public ServerCommunication(string msgname, string source)
        {
            _svcMsgname = msgname;
            _svcSource = source;
            _isRawType = true;
            _isSleeping = false;

            // Each instance keeps its own message-state table, so de-duplication covers only
            // callbacks to this object.
            _processingInfo = new ProcessingInformation();
        }

        public ServerCommunication(string config)
        {
            _appConfig = config;
            _isRawType = false;
            _svcMsgname = config;

            _isSleeping = false;
            _processingInfo = new ProcessingInformation();
        }

        ~ServerCommunication()
        {
            // The finalizer reuses Dispose, which swallows every exception so finalization never
            // throws.
            Dispose();
        }

        #region Communication Related

        public void Start()
        {
            try
            {
                // GetProxy must run first, because it loads _commSettings, whose CloseTimeout sets
                // the timer interval below.
                GetProxy();
                // The interval is half the close timeout, in ms: a CloseTimeout of 60 gives 60 *
                // 1000 / 2 = 30000 ms, so the connection is checked twice within each timeout
                // window.
                _callbackTimer = new System.Timers.Timer(_commSettings.CloseTimeout * 1000 / 2);
                _callbackTimer.Elapsed += new System.Timers.ElapsedEventHandler(_callbackTimer_Elapsed);
                _callbackTimer.Start();
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }

        public void Stop()
        {
            try
            {
                if (_callbackTimer != null)
                    _callbackTimer.Stop();

                _callbackTimer = null;

                // EndSession goes through GetProxy, so if the proxy had been reset, a new session
                // is opened only to be ended. ResetProxy then closes the channel.
                if (_isRawType)
                    GetProxy().EndSession(_svcMsgname, false);
                else
                    GetProxy().EndSession(_appConfig, true);

                ResetProxy();
            }
            catch (Exception ex)
            {
                throw HandleException(ex);
            }
        }
        #endregion

        #region IAppAccess Members

        /// <summary>
        /// Message received event
        /// </summary>
        public event EventHandler<SubscriptionReceivedEventArgs> MessageReceived;

        public void Subscribe(String[] svcName, CommunicationData data)
        {
            // Keeps 3 seconds below the server's open timeout: an OpenTimeout of 30 gives (30 - 3)
            // * 1000 = 27000 ms to wait for the handler.
            int timeout = (_commSettings.OpenTimeout - 3) * 1000;
            Guid msgId = new Guid(data.MessageID);
            
            // A message already handled or still being handled is acknowledged at once, so while
            // its entry exists a redelivered message never reaches the handler twice.
            if (_processingInfo.IsProcessed(msgId) || _processingInfo.IsProcessing(msgId))
                return;

            MessageProcessingInfo info;

            // An errored message is run again with its existing entry; a new ID gets a fresh
            // entry.
            if (_processingInfo.IsError(msgId))
                info = _processingInfo.Reprocessing(msgId);
            else
                info = _processingInfo.NewProcessing(msgId);

            // The handler runs on its own thread so this call can stop waiting after the timeout
            // even if the handler keeps running.
            Thread processThread = new Thread(new ParameterizedThreadStart(ProcessSubscription));
            processThread.Start(new KeyValuePair<string[], CommunicationData>(svcName, data));

            // If signalled without an exception, the call returns normally. If signalled with one,
            // it rethrows the FaultException stored by ProcessSubscription. If not signalled in
            // time, it throws a processing fault; the entry stays in process, so later
            // redeliveries return at once until the thread finishes.
            bool waitResult = info.Handle.WaitOne(timeout, false);

            if (waitResult && info.Exception == null)
                return;
            else if (waitResult)
                throw info.Exception;
            else
                throw new FaultException<FaultIntegrationException>(
                                new FaultIntegrationException(null, ErrorType.Processing),
                                new FaultReason("Processing error occured."));
        }

        public void CheckConnection()
        {
            // This method does nothing.
            // Purpose : To check whether the application is up and running in one call.
        }

        public string GetSource()
        {
            string result = null;
            Exception exception = null;

            // On success, exception is cleared and the loop breaks. On failure, the converted
            // exception is kept and the next try fetches the proxy again. For example, a first try
            // that times out resets the proxy, and a second try opens a new session and succeeds,
            // so nothing is thrown.
            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    result = GetProxy().GetSource(_appConfig);
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = HandleException(ex);
                    continue;
                }
                break;
            }

            if (exception != null)
                throw exception;

            return result;
        }

        public ApplicationDescriptor[] GetListOfApplications()
        {
            ApplicationDescriptor[] result = null;
            Exception exception = null;

            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    result = GetProxy().GetListOfApplications();
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = HandleException(ex);
                    continue;
                }
                break;
            }

            if (exception != null)
                throw exception;

            return result;
        }

        public PortDescriptor[] GetListOfPorts(String type)
        {
            PortDescriptor[] result = null;
            Exception exception = null;

            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    result = GetProxy().GetListOfPorts(_appConfig, type);
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = HandleException(ex);
                    continue;
                }
                break;
            }

            if (exception != null)
                throw exception;

            return result;
        }

        public void CreateLogger(string logName)
        {
            Exception exception = null;

            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    GetProxy().CreateLogger(logName);
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = HandleException(ex);
                    continue;
                }
                break;
            }

            if (exception != null)
                throw exception;
        }

        public bool IsLogLevelEnabled(string logName, StatusType type)
        {
            bool result = false;
            Exception exception = null;

            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    result = GetProxy().IsLogLevelEnabled(logName, type);
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = HandleException(ex);
                    continue;
                }
                break;
            }

            if (exception != null)
                throw exception;

            return result;
        }

        public void LogMessage(string logName, string message, StatusType type, string innerEx)
        {
            Exception exception = null;

            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    GetProxy().LogMessage(logName, message, type, innerEx);
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = HandleException(ex);
                    continue;
                }
                break;
            }

            if (exception != null)
                throw exception;
        }

        public int Publish(String portName, CommunicationData data)
        {
            // With at least one try, every path that does not throw returns the server's value in
            // place of this initial 30.
            int result = 30;
            Exception exception = null;

            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    result = GetProxy().Publish(_appConfig, portName, data);
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = HandleException(ex);
                    continue;
                }
                break;
            }

            if (exception != null)
                throw exception;


            return result;
        }

        public void PublishDirect(CommunicationData data)
        {
            Exception exception = null;

            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    // The source is written onto the caller's own data object on every attempt,
                    // and the message is published under this object's _svcMsgname.
                    data.Source = _svcSource;
                    GetProxy().PublishDirect(_svcMsgname, data);
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = HandleException(ex);
                    continue;
                }
                break;
            }

            if (exception != null)
                throw exception;
        }

        public void PublishResponse(CommunicationData data)
        {
            Exception exception = null;

            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    // Responses are published through PublishDirect under the fixed name
                    // "Response", with the caller's data unchanged.
                    GetProxy().PublishDirect("Response", data);
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = HandleException(ex);
                    continue;
                }
                break;
            }

            if (exception != null)
                throw exception;
        }

        public void Subscribe(String topic, bool guaranteed)
        {
            Exception exception = null;

            // Null or empty topics are rejected before any server call, so they are never retried.
            if (String.IsNullOrEmpty(topic))
                throw new ArgumentException("The Topic can not be 'null' or empty.", "topic");

            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    GetProxy().Subscribe(_svcMsgname, topic, guaranteed);
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = HandleException(ex);
                    continue;
                }
                break;
            }

            if (exception != null)
                throw exception;
        }

        public void SubscribeRemove(String topic)
        {
            Exception exception = null;

            if (String.IsNullOrEmpty(topic))
                throw new ArgumentException("The Topic can not be 'null' or empty.", "topic");

            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    GetProxy().SubscribeRemove(_svcMsgname, topic);
                    exception = null;
                }
                catch (Exception ex)
                {
                    exception = HandleException(ex);
                    continue;
                }
                break;
            }

            if (exception != null)
                throw exception;
        }

        private void ProcessSubscription(object obj)
        {
            KeyValuePair<string[], CommunicationData> input = (KeyValuePair<string[], CommunicationData>)obj;

            Guid msgId = new Guid(input.Value.MessageID);

            // With no MessageReceived handler, the message is marked errored with a Configuration
            // fault, which wakes Subscribe and makes it rethrow that fault.
            if (MessageReceived == null)
            {
                _processingInfo.Processed(msgId, new FaultException<FaultIntegrationException>(
                                new FaultIntegrationException(null, ErrorType.Configuration),
                                new FaultReason("Not application callback is set to receive the message.")));
                return;
            }

            try
            {
                // A WSCertifyException from the handler only drops the in-process entry without
                // signalling, so the waiting Subscribe ends by timeout.
                MessageReceived(this, new SubscriptionReceivedEventArgs(input.Key, input.Value));
                _processingInfo.Processed(msgId);
            }
            catch (WSCertifyException)
            {
                // Do nothing, simply release the resource.
                _processingInfo.RemoveProcessing(msgId);
            }
            catch (Exception ex)
            {
                // Other handler exceptions become a Processing fault whose reason is the exception
                // message and whose detail holds only the inner exception's message, if there is
                // one.
                _processingInfo.Processed(msgId, new FaultException<FaultIntegrationException>(
                                new FaultIntegrationException(ex.InnerException == null ? null : ex.InnerException.Message, ErrorType.Processing),
                                new FaultReason(ex.Message)));
            }
        }
        #endregion

        private IAppAccess GetProxy()
        {
            return GetProxy(true);
        }

        private IAppAccess GetProxy(bool startSession)
        {
            lock (_proxyLock)
            {
                // After Dispose, no proxy is created and null is returned, so a caller's method
                // call on it fails inside that caller's own try block.
                if (_disposed)
                    return null;

                if (_proxy == null)
                {
                    // The first proxy is built with whatever _commSettings holds, used only to
                    // fetch the server's communication settings and then closed, ignoring any
                    // close error. The second proxy is built with those settings.
                    _proxy = AccessUtility.GetProxy(ref _commSettings, this);
                    _commSettings = _proxy.GetCommunicationSettings();

                    try
                    {
                        IClientChannel channel = _proxy as IClientChannel;
                        if (channel != null)
                            channel.Close();
                    }
                    catch (Exception)
                    {
                    }
                    _proxy = AccessUtility.GetProxy(ref _commSettings, this);

                    // Dispose passes false, so it can reach the server without starting a new
                    // session.
                    if (startSession)
                    {
                        if (_isRawType)
                            _proxy.StartSession(_svcMsgname, false);
                        else
                            _proxy.StartSession(_appConfig, true);
                    }
                }
                return _proxy;
            }
        }

        private void ResetProxy()
        {
            lock (_proxyLock)
            {
                if (_proxy != null)
                {
                    try
                    {
                        ((IClientChannel)_proxy).Close();
                    }
                    catch (Exception)
                    {
                    }
                }
                // Close errors are ignored because the proxy is discarded either way; the next
                // GetProxy builds a fresh one.
                _proxy = null;
            }
        }

        private void _callbackTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // A failed CheckConnection resets the proxy and tries once more, which opens a fresh
            // session. If both tries fail, the error is dropped and the next tick tries again.
            for (int i = 0; i < _numberRetries; i++)
            {
                try
                {
                    if (_isRawType)
                        GetProxy().CheckConnection(_svcMsgname, false);
                    else
                        GetProxy().CheckConnection(_appConfig, true);
                }
                catch (Exception)
                {
                    ResetProxy();
                    continue;
                }
                break;
            }
        }

        private Exception HandleException(Exception ex)
        {
            ExceptionUtilities.ConvertInnerExceptionToString(ex);

            // Order matters: FaultException<FaultIntegrationException> derives from
            // FaultException, which derives from CommunicationException, so the typed fault must
            // be tested first and the plain fault before CommunicationException.
            if (ex is TimeoutException)
            {
                // Timeouts, untyped faults and communication errors discard the proxy so the next
                // retry reconnects. The framework's own exception types pass through unchanged.
                ResetProxy();
                return ex;
            }
            else if (ex is FaultException<FaultIntegrationException>)
            {
                FaultException<FaultIntegrationException> fault = (FaultException<FaultIntegrationException>)ex;

                // A typed fault came back from a responding server, so the proxy is kept.
                // ErrorType alone picks the exception class, each built from the fault reason and
                // the detail's inner message.
                switch (fault.Detail.ErrorType)
                {
                    case ErrorType.Configuration:
                        return new ConfigurationException(
                                fault.Reason.ToString(),
                                new Exception(fault.Detail.InnerMessage));

                    case ErrorType.Network:
                        return new NetworkException(
                                fault.Reason.ToString(),
                                new Exception(fault.Detail.InnerMessage));

                    case ErrorType.Processing:
                        return new ProcessingException(
                                fault.Reason.ToString(),
                                new Exception(fault.Detail.InnerMessage));

                    default:
                        return new IntegrationException(
                                fault.Reason.ToString(),
                                new Exception(fault.Detail.InnerMessage));

                }
            }
            else if (ex is FaultException)
            {
                ResetProxy();
                return new ProcessingException("Fault occurred in processing.", ex);
            }
            else if (ex is CommunicationException)
            {
                ResetProxy();
                return new CommunicationException("Communication error occurred in processing.", ex);
            }
            else if (ex is NetworkException)
            {
                return ex; // Keep it as such
            }
            else if (ex is ConfigurationException)
            {
                return ex; // Keep it as such
            }
            else if (ex is ProcessingException)
            {
                return ex; // Keep it as such
            }
            else
            {
                return new IntegrationException("Unknown error occurred in processing.", ex);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            try
            {
                // The field is cleared before disposing, so a second Dispose, for example from the
                // finalizer, finds null and skips the timer.
                System.Timers.Timer timer = _callbackTimer;
                _callbackTimer = null;
                if (timer != null)
                    timer.Dispose();

                lock (_proxyLock)
                {
                    // DisposeConnection is sent only on the first call, and GetProxy(false) avoids
                    // starting a session just to close it.
                    if (!_disposed)
                    {
                        if (_isRawType)
                            GetProxy(false).DisposeConnection(_svcMsgname, false);
                        else
                            GetProxy(false).DisposeConnection(_appConfig, true);
                    }
                    // Set before ResetProxy, whose nested lock on _proxyLock is taken by the same
                    // thread, which Monitor allows.
                    _disposed = true;
                    ResetProxy();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}

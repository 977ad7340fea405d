/*
 * Implements topic-based publish, request/response and subscription on top of ServerCommunication,
 * plus a ServiceAccess facade that adds lifecycle and logging. ServiceAccess.Start builds a fresh
 * MessageAccess, hooks its events and starts it, then starts a Logger if CreateLogger has stored a
 * file name; Stop tears both down. MessageAccess sends publishes and requests with PublishDirect
 * and answers with PublishResponse, and it sorts every incoming message in _server_MessageReceived
 * into a reply to a pending Request, a plain publish, or a request to answer. Pending requests
 * live in a GUID-keyed table shared by the calling thread, which waits on a handle, and the
 * receive path, which fills in the reply and signals it.
 */
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication {
    /// <summary>
    /// Forwards messaging to a MessageAccess it owns and rebuilds on each Start. Until Start runs,
    /// _access is null, so messaging and GetSource calls have no object to forward to.
    /// </summary>
    internal class ServiceAccess : IServiceAccess, IBaseAccess, System.IDisposable {
        private IMessageAccess _access;
        private ILoggingAccess _logging;
        private IRepositoryAccess _repo;
        private string _msgname;
        private string _source;
        /// <summary>
        /// Remembered so that a logger requested before Start is created when Start runs, and
        /// created again after a Stop/Start cycle.
        /// </summary>
        private string _filename;
        /// <summary>
        /// When true, MessageAccess also republishes every answer it sends on a "_RELAY.RESPONSE."
        /// topic.
        /// </summary>
        private bool _requestResponseRelay;
        public ServiceAccess(string msgname, string source, bool requestResponseRelay) {
            _msgname = msgname;
            _source = source;
            _requestResponseRelay = requestResponseRelay;
        }
        public ServiceAccess(string msgname, string source) : this(msgname, source, false) {
        }
        /// <summary>
        /// Relays requests from MessageAccess to this object's subscribers. With no subscriber, the
        /// ConfigurationException is caught by MessageAccess's request handling and no answer is
        /// sent, so the requester times out.
        /// </summary>
        private void _access_RequestReceived(string topic, ref DataMessage message, out DataMessage response, AdvancedMessageProperties messageProperties) {
            if (RequestReceived != null) {
                RequestReceived.Invoke(topic, ref message, out response, messageProperties);
                return;
            }
            throw new Belnelia.Enterprise.Integration.Framework.Exceptions.ConfigurationException("No callback registered to receive this request.");
        }
        /// <summary>
        /// Relays publishes to this object's subscribers. With no subscriber, the
        /// ConfigurationException is not caught in MessageAccess and propagates out of its
        /// MessageReceived handler.
        /// </summary>
        private void _access_PublishReceived(string topic, ref DataMessage message, AdvancedMessageProperties messageProperties) {
            if (PublishReceived != null) {
                PublishReceived.Invoke(topic, ref message, messageProperties);
                return;
            }
            throw new Belnelia.Enterprise.Integration.Framework.Exceptions.ConfigurationException("No callback registered to receive this publish.");
        }
        /// <summary>
        /// If the access layer is already running, the logger is started at once. Otherwise only
        /// the file name is kept, Start creates the logger later, and logging calls throw until
        /// then.
        /// </summary>
        public void CreateLogger(string filename) {
            _filename = filename;
            if (_access != null && _access.Status) {
                _logging = new Logger(filename, _msgname);
                _logging.Start();
            }
        }
        /// <summary>
        /// Needs a logger built from CreateLogger plus Start, in either order. Without one it
        /// throws ProcessingException rather than dropping the message.
        /// </summary>
        public void LogMessage(string message, StatusType type) {
            if (_logging == null) {
                throw new Belnelia.Enterprise.Integration.Framework.Exceptions.ProcessingException("Log not found. Create first.");
            }
            _logging.LogMessage(message, type);
        }
        public void LogMessage(string message, StatusType type, System.Exception innerException) {
            if (_logging == null) {
                throw new Belnelia.Enterprise.Integration.Framework.Exceptions.ProcessingException("Log not found. Create first.");
            }
            _logging.LogMessage(message, type, innerException);
        }
        public bool IsLogLevelEnabled(StatusType type) {
            if (_logging == null) {
                throw new Belnelia.Enterprise.Integration.Framework.Exceptions.ProcessingException("Log not found. Create first.");
            }
            return _logging.IsLogLevelEnabled(type);
        }
        /// <summary>
        /// Each repository member throws NotImplementedException unconditionally.
        /// </summary>
        public DataMessage RetrieveLatestDocument(string topic, string source, int timeout) {
            throw new System.NotImplementedException("IRepositoryAccess is not implemented");
        }
        public DataMessage RetrieveLatestDocument(string topic, string source, string[] xQuery, int timeout) {
            throw new System.NotImplementedException("IRepositoryAccess is not implemented");
        }
        public DataMessage RetrieveDocument(System.Guid docID, int timeout) {
            throw new System.NotImplementedException("IRepositoryAccess is not implemented");
        }
        public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, int timeout) {
            throw new System.NotImplementedException("IRepositoryAccess is not implemented");
        }
        public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, System.DateTime publishStartTime, System.DateTime publishEndTime, int timeout) {
            throw new System.NotImplementedException("IRepositoryAccess is not implemented");
        }
        public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, string[] xQuery, int timeout) {
            throw new System.NotImplementedException("IRepositoryAccess is not implemented");
        }
        public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, string[] xQuery, System.DateTime publishStartTime, System.DateTime publishEndTime, int timeout) {
            throw new System.NotImplementedException("IRepositoryAccess is not implemented");
        }
        /// <summary>
        /// Publish, Request and the subscription calls forward unchanged to _access, so
        /// MessageAccess enforces the topic check, the running check and the timeout rules.
        /// </summary>
        public void Publish(string topic, ref string message) {
            _access.Publish(topic, ref message);
        }
        public void Publish(string topic, ref byte[] message) {
            _access.Publish(topic, ref message);
        }
        public void Publish(string topic, ref byte[] message, EncodingType encoding) {
            _access.Publish(topic, ref message, encoding);
        }
        public void Publish(string topic, ref string message, System.Collections.Generic.List<string> track) {
            _access.Publish(topic, ref message, track);
        }
        public void Publish(string topic, ref byte[] message, System.Collections.Generic.List<string> track) {
            _access.Publish(topic, ref message, track);
        }
        public void Publish(string topic, ref byte[] message, System.Collections.Generic.List<string> track, EncodingType encoding) {
            _access.Publish(topic, ref message, track, encoding);
        }
        public string Request(string topic, int timeout, ref string message) {
            return _access.Request(topic, timeout, ref message);
        }
        public byte[] Request(string topic, int timeout, ref byte[] message) {
            return _access.Request(topic, timeout, ref message);
        }
        public byte[] Request(string topic, int timeout, ref byte[] message, EncodingType encoding) {
            return _access.Request(topic, timeout, ref message, encoding);
        }
        public string Request(string topic, int timeout, ref string message, System.Collections.Generic.List<string> track) {
            return _access.Request(topic, timeout, ref message, track);
        }
        public byte[] Request(string topic, int timeout, ref byte[] message, System.Collections.Generic.List<string> track) {
            return _access.Request(topic, timeout, ref message, track);
        }
        public byte[] Request(string topic, int timeout, ref byte[] message, System.Collections.Generic.List<string> track, EncodingType encoding) {
            return _access.Request(topic, timeout, ref message, track, encoding);
        }
        public void Subscribe(string topic, bool guaranteed) {
            _access.Subscribe(topic, guaranteed);
        }
        public void SubscribeRemove(string topic) {
            _access.SubscribeRemove(topic);
        }
        public void Response(string topic) {
            _access.Response(topic);
        }
        public void ResponseRemove(string topic) {
            _access.ResponseRemove(topic);
        }
        public string GetSource() {
            return _access.GetSource();
        }
        public event SubscribeDirect PublishReceived;
        public event ResponseDirect RequestReceived;
        /// <summary>
        /// Each Start creates a new MessageAccess with the stored name, source and relay flag, and
        /// wires the events before starting it so early deliveries reach this object. The logger is
        /// then created only if CreateLogger has already stored a file name.
        /// </summary>
        public void Start() {
            _access = new MessageAccess(_msgname, _source, _requestResponseRelay);
            _access.PublishReceived += new SubscribeDirect(_access_PublishReceived);
            _access.RequestReceived += new ResponseDirect(_access_RequestReceived);
            _access.Start();
            if (_filename != null) {
                _logging = new Logger(_filename, _msgname);
                _logging.Start();
            }
        }
        /// <summary>
        /// Stops and disposes each part before nulling it, so a later Start rebuilds both. Thanks
        /// to the null checks, a second Stop does nothing.
        /// </summary>
        public void Stop() {
            if (_access != null) {
                _access.Stop();
                _access.Dispose();
                _access = null;
            }
            if (_logging != null) {
                _logging.Stop();
                _logging.Dispose();
                _logging = null;
            }
        }
        /// <summary>
        /// Returns false before the first Start and after Stop; otherwise it returns the inner
        /// access's Status.
        /// </summary>
        public bool IsStarted() {
            if (_access == null) {
                return false;
            }
            return _access.Status;
        }
        /// <summary>
        /// Disposal is the same as Stop. _filename stays set, so a later Start would create the
        /// logger again.
        /// </summary>
        public void Dispose() {
            Stop();
        }
    }
}
namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication {
    /// <summary>
    /// Argument of ServerCommunication.MessageReceived: the port names and the raw
    /// CommunicationData of one delivery.
    /// </summary>
    internal class SubscriptionReceivedEventArgs : System.EventArgs {
        private string[] _portnames;
        private Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData _data;
        public SubscriptionReceivedEventArgs(string[] portnames, Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData message) {
            _portnames = portnames;
            _data = message;
        }
        public string[] PortNames { get { return _portnames; } }
        public Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData Message { get { return _data; } }
    }
    /// <summary>
    /// Owns one ServerCommunication created in the constructor. The _isStarted flag gates every
    /// messaging and subscription call through checkRunning.
    /// </summary>
    internal class MessageAccess : IMessageAccess, IControlAccess, System.IDisposable {
        private ServerCommunication _server;
        private bool _isStarted;
        /// <summary>
        /// Maps each pending request GUID to the DataMessage that will receive the reply and the
        /// handle the requester waits on. It is guarded by lock(_requests) because Request runs on
        /// caller threads while replies arrive on the receive path.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.Guid, System.Collections.Generic.KeyValuePair<DataMessage, System.Threading.EventWaitHandle>> _requests;
        private bool _requestResponseRelay;
        public MessageAccess(string msgname, string source, bool requestResponseRelay) {
            _requests = new System.Collections.Generic.Dictionary<System.Guid, System.Collections.Generic.KeyValuePair<DataMessage, System.Threading.EventWaitHandle>>();
            _requestResponseRelay = requestResponseRelay;
            _server = new ServerCommunication(msgname, source);
            // The handler is attached in the constructor, before Start, so it is already in place
            // when the server begins delivering.
            _server.MessageReceived += new System.EventHandler<SubscriptionReceivedEventArgs>(_server_MessageReceived);
        }
        public MessageAccess(string msgname, string source) : this(msgname, source, false) {
        }
        /// <summary>
        /// The finalizer routes to Dispose, so the server is released even if the owner never
        /// disposed this instance.
        /// </summary>
        ~MessageAccess() {
            Dispose();
        }
        private void checkRunning() {
            if (!_isStarted) {
                throw new Belnelia.Enterprise.Integration.Framework.Exceptions.ProcessingException("Access layer has not been started.");
            }
        }
        /// <summary>
        /// Classifies each delivery. A topic carrying a request GUID completes a pending Request, a
        /// message with no ReplyString is a publish, and one with a ReplyString is a request to
        /// answer. A message whose branch has no subscriber, or whose GUID is not pending, is
        /// dropped.
        /// </summary>
        private void _server_MessageReceived(object sender, SubscriptionReceivedEventArgs e) {
            System.Guid guid = CheckIfMessageIsResponse(e);
            DataMessage message = new DataMessage(e.Message.Message, EncodingMethods.TranslateToAppAccessEncoding(e.Message.Encoding));
            AdvancedMessageProperties messageProperties = new AdvancedMessageProperties(new System.Guid(e.Message.MessageID), e.Message.PublishDateTime, e.Message.SenderAddress, e.Message.Source, e.Message.Track);
            if (guid != System.Guid.Empty) {
                lock (_requests) {
                    System.Collections.Generic.KeyValuePair<DataMessage, System.Threading.EventWaitHandle> val;
                    // Replies for GUIDs no longer pending, such as ones already timed out and
                    // removed, and replies with an empty payload are ignored. An ignored reply
                    // leaves its requester waiting until the timeout.
                    if (_requests.TryGetValue(guid, out val) && e.Message.Message.Length != 0) {
                        // The reply is copied into the DataMessage that Request holds before the
                        // handle is set, so Request reads the value only after it has been
                        // written.
                        val.Key.Encoding = message.Encoding;
                        val.Key.Value = message.Value;
                        val.Value.Set();
                    }
                }
            } else if (e.Message.ReplyString == null && PublishReceived != null) {
                PublishReceived.Invoke(e.Message.Topic, ref message, messageProperties);
            } else if (e.Message.ReplyString != null && RequestReceived != null) {
                try {
                    DataMessage response = null;
                    RequestReceived(e.Message.Topic, ref message, out response, messageProperties);
                    // A null or empty response sends nothing back.
                    if (response != null && response.Value.Length != 0) {
                        // The reply string is split on "[[]]" and its first three parts become the
                        // bracketed reply topic, e.g. "A[[]]B[[]]C" gives
                        // "_EIF.RESPONSE.[A].[B].[C]". Fewer than three parts throws inside the
                        // try, and no answer is sent. CheckIfMessageIsResponse reads the last
                        // bracketed part as the request GUID, so the third part must be one.
                        string[] array = e.Message.ReplyString.Split(new string[]{"[[]]"}, System.StringSplitOptions.None);
                        string topic = "_EIF.RESPONSE.[" + array[0] + "].[" + array[1] + "].[" + array[2] + "]";
                        Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData message2 = new Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData((string)null, System.DateTime.Now, (byte[])null, (string)null, EncodingMethods.TranslateEncodingType(response.Encoding), topic, e.Message.Source, (string)null, e.Message.Track, response.Value);
                        _server.PublishResponse(message2);
                        // With relay enabled, the same answer is also published on
                        // "_RELAY.RESPONSE." followed by the request topic.
                        if (_requestResponseRelay) {
                            Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData message3 = new Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData((string)null, System.DateTime.Now, (byte[])null, (string)null, EncodingMethods.TranslateEncodingType(response.Encoding), "_RELAY.RESPONSE." + e.Message.Topic, e.Message.Source, (string)null, e.Message.Track, response.Value);
                            _server.PublishDirect(message3);
                        }
                    }
                } catch (System.Exception) {
                }
            }
        }
        /// <summary>
        /// For a topic starting with "_EIF.RESPONSE.", returns the text between the final '[' and
        /// the final ']' parsed as a GUID, e.g. "_EIF.RESPONSE.[A].[B].[&lt;guid&gt;]" yields
        /// &lt;guid&gt;. Any other topic, or a segment that does not parse, returns Guid.Empty, and
        /// the message is then handled as a publish or a request.
        /// </summary>
        private System.Guid CheckIfMessageIsResponse(SubscriptionReceivedEventArgs e) {
            try {
                if (e.Message.Topic.StartsWith("_EIF.RESPONSE.")) {
                    int num = e.Message.Topic.LastIndexOf("[");
                    int num2 = e.Message.Topic.LastIndexOf("]");
                    string input = e.Message.Topic.Substring(num + 1, num2 - num - 1);
                    return new System.Guid(input);
                }
            } catch (System.Exception) {
            }
            return System.Guid.Empty;
        }
        /// <summary>
        /// String overloads encode the text as UTF-8 and tag it UTF_8, while byte overloads without
        /// an encoding tag the payload NONE. Every overload ends in the four-argument form.
        /// </summary>
        public void Publish(string topic, ref string message) {
            byte[] msg = Belnelia.Enterprise.Integration.Framework.Communication.DataServices.ConvertStringToBytes(ref message, Belnelia.Enterprise.Integration.Framework.Communication.DataEncodingType.UTF8);
            Publish(topic, ref msg, null, EncodingType.UTF_8);
        }
        public void Publish(string topic, ref byte[] message) {
            Publish(topic, ref message, null, EncodingType.NONE);
        }
        public void Publish(string topic, ref byte[] message, EncodingType encoding) {
            Publish(topic, ref message, null, encoding);
        }
        public void Publish(string topic, ref string message, System.Collections.Generic.List<string> track) {
            byte[] msg = Belnelia.Enterprise.Integration.Framework.Communication.DataServices.ConvertStringToBytes(ref message, Belnelia.Enterprise.Integration.Framework.Communication.DataEncodingType.UTF8);
            Publish(topic, ref msg, track, EncodingType.UTF_8);
        }
        public void Publish(string topic, ref byte[] message, System.Collections.Generic.List<string> track) {
            Publish(topic, ref message, track, EncodingType.NONE);
        }
        /// <summary>
        /// Checks the topic before the running state, so an empty topic raises ArgumentException
        /// even on a stopped instance. A null track is sent as null rather than as an empty array.
        /// </summary>
        public void Publish(string topic, ref byte[] message, System.Collections.Generic.List<string> track, EncodingType encoding) {
            if (string.IsNullOrEmpty(topic)) {
                throw new System.ArgumentException("The Topic can not be 'null' or empty.", "topic");
            }
            checkRunning();
            Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData message2 = new Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData((string)null, System.DateTime.Now, (byte[])null, (string)null, EncodingMethods.TranslateEncodingType(encoding), topic, (string)null, (string)null, (track == null) ? null : track.ToArray(), message);
            _server.PublishDirect(message2);
        }
        /// <summary>
        /// The answer is decoded as UTF-8 whatever encoding the responder tagged it with.
        /// </summary>
        public string Request(string topic, int timeout, ref string message) {
            byte[] message2 = Belnelia.Enterprise.Integration.Framework.Communication.DataServices.ConvertStringToBytes(ref message, Belnelia.Enterprise.Integration.Framework.Communication.DataEncodingType.UTF8);
            message2 = Request(topic, timeout, ref message2, null, EncodingType.UTF_8);
            return Belnelia.Enterprise.Integration.Framework.Communication.DataServices.ConvertBytesToString(ref message2, Belnelia.Enterprise.Integration.Framework.Communication.DataEncodingType.UTF8);
        }
        public byte[] Request(string topic, int timeout, ref byte[] message) {
            return Request(topic, timeout, ref message, null, EncodingType.NONE);
        }
        public byte[] Request(string topic, int timeout, ref byte[] message, EncodingType encoding) {
            return Request(topic, timeout, ref message, null, encoding);
        }
        public string Request(string topic, int timeout, ref string message, System.Collections.Generic.List<string> track) {
            byte[] message2 = Belnelia.Enterprise.Integration.Framework.Communication.DataServices.ConvertStringToBytes(ref message, Belnelia.Enterprise.Integration.Framework.Communication.DataEncodingType.UTF8);
            message2 = Request(topic, timeout, ref message2, track, EncodingType.UTF_8);
            return Belnelia.Enterprise.Integration.Framework.Communication.DataServices.ConvertBytesToString(ref message2, Belnelia.Enterprise.Integration.Framework.Communication.DataEncodingType.UTF8);
        }
        public byte[] Request(string topic, int timeout, ref byte[] message, System.Collections.Generic.List<string> track) {
            return Request(topic, timeout, ref message, track, EncodingType.NONE);
        }
        /// <summary>
        /// Validation checks the topic first, then the running state, then the timeout. The GUID is
        /// registered with a placeholder and an unsignalled manual-reset handle before the message
        /// is published, so a reply that arrives before WaitOne still sets the handle.
        /// guid.ToString() travels in the outgoing CommunicationData.
        /// </summary>
        public byte[] Request(string topic, int timeout, ref byte[] message, System.Collections.Generic.List<string> track, EncodingType encoding) {
            if (string.IsNullOrEmpty(topic)) {
                throw new System.ArgumentException("The Topic can not be 'null' or empty.", "topic");
            }
            checkRunning();
            if (timeout <= 0) {
                throw new Belnelia.Enterprise.Integration.Framework.Exceptions.ProcessingException("Timeout cannot be 0 or negative.");
            }
            System.Guid guid = System.Guid.NewGuid();
            System.Threading.EventWaitHandle eventWaitHandle = new System.Threading.EventWaitHandle(false, System.Threading.EventResetMode.ManualReset);
            DataMessage value = new DataMessage();
            lock (_requests) {
                _requests.Add(guid, new System.Collections.Generic.KeyValuePair<DataMessage, System.Threading.EventWaitHandle>(value, eventWaitHandle));
            }
            try {
                Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData message2 = new Belnelia.Enterprise.Integration.Framework.Communication.CommunicationData((string)null, System.DateTime.Now, (byte[])null, (string)null, EncodingMethods.TranslateEncodingType(encoding), topic, (string)null, guid.ToString(), (track == null) ? null : track.ToArray(), message);
                _server.PublishDirect(message2);
                // Waits up to timeout milliseconds. A signal with a non-empty value returns that
                // value, a signal with an empty value raises ProcessingException, and no signal
                // raises NetworkException.
                bool flag = eventWaitHandle.WaitOne(timeout, false);
                if (flag && value.Value != null && value.Value.Length != 0) {
                    return value.Value;
                } else {
                    if (flag) {
                        throw new Belnelia.Enterprise.Integration.Framework.Exceptions.ProcessingException("Empty response received.");
                    }
                    throw new Belnelia.Enterprise.Integration.Framework.Exceptions.NetworkException("Timeout occurred in waiting for response.");
                }
            } finally {
                lock (_requests) {
                    _requests.Remove(guid);
                }
            }
        }
        public void Subscribe(string topic, bool guaranteed) {
            checkRunning();
            _server.Subscribe(topic, guaranteed);
        }
        public void SubscribeRemove(string topic) {
            checkRunning();
            _server.SubscribeRemove(topic);
        }
        /// <summary>
        /// Answering requests uses an ordinary non-guaranteed subscription; requests are told apart
        /// from publishes only by their ReplyString on arrival. For the same reason, ResponseRemove
        /// removes the same subscription that SubscribeRemove would.
        /// </summary>
        public void Response(string topic) {
            checkRunning();
            _server.Subscribe(topic, false);
        }
        public void ResponseRemove(string topic) {
            checkRunning();
            _server.SubscribeRemove(topic);
        }
        public string GetSource() {
            checkRunning();
            return _server.GetSource();
        }
        public event SubscribeDirect PublishReceived;
        public event ResponseDirect RequestReceived;
        /// <summary>
        /// Start and Stop act only when the state changes, so repeated calls do nothing more.
        /// </summary>
        public void Start() {
            if (!_isStarted) {
                _server.Start();
                _isStarted = true;
            }
        }
        public void Stop() {
            if (_isStarted) {
                _server.Stop();
                _isStarted = false;
            }
        }
        public bool Status { get { return _isStarted; } }
        /// <summary>
        /// Disposes the server without calling Stop and without clearing _isStarted.
        /// </summary>
        public void Dispose() {
            _server.Dispose();
        }
    }
}

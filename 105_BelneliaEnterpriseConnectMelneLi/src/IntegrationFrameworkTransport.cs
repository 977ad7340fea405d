/*
 * Connects the adapter runtime's transport contract to an Enterprise Integration Framework service
 * access object, carrying publish, request/reply, subscribe and respond traffic.
 * OnInitializeService reads six settings from the "Transport" custom configuration XML and fills
 * in defaults, and OnSaveService writes them back out. Services register listeners by service name
 * into two Hashtables, and StartTransport obtains and starts an IServiceAccess from those settings
 * and activates every registered listener on it. StopTransport stops the access, deactivates and
 * clears all listeners, and drops the access. Initialization must precede registration and start,
 * and Send and SendRequest work only while the transport is started.
 */
namespace Belnelia.EnterpriseConnect.MelneLio.Transports.IntegrationFramework
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Xml;

    using log4net;

    using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
    using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
    using Belnelia.Enterprise.Integration.Framework.Communication;

    /// <summary>
    /// This transport acts as a bridge between the EnterpriseConnect Adapter runtime
    /// services and the Enterprise Integration Framework services.
    /// </summary>
    public class IntegrationFrameworkTransport : TransportService
    {
        #region Private Members

        /// <summary>
        /// Holds the "Transport" custom section. Its CustomData.RawValue is the XML parsed on
        /// initialize and replaced on save, and its Properties collection receives the six settings
        /// once defaults are applied.
        /// </summary>
        private CustomSection _transportCustomConfiguration;
        /// <summary>
        /// Each of the six setting fields stays null until OnInitializeService runs. After
        /// SetPropertyDefaultsIfNotInConfiguration has run, none of them is null.
        /// </summary>
        private StringProperty _messageSourceWorkspace = null;
        private StringProperty _messageSourceAliasingDomain = null;
        private BooleanProperty _isMessageSourceUseOther = null;
        private StringProperty _messageSourceOther = null;
        private StringProperty _globalMessagingId = null;
        private BooleanProperty _isTransportCertified = null;
        /// <summary>
        /// Assigned in StartTransport and set back to null in StopTransport. Send, SendRequest and
        /// StopTransport dereference it, so they rely on the transport having been started.
        /// </summary>
        private IServiceAccess _access = null;
        /// <summary>
        /// Maps a service name to its SubscriptionListener. RegisterSubscription rejects a second
        /// entry for the same name, so each service has at most one subscription listener.
        /// </summary>
        private Hashtable _subscriptions = null;
        /// <summary>
        /// Maps a service name to its RequestListener. A service name can appear at most once, as
        /// in the subscription table.
        /// </summary>
        private Hashtable _requests = null;

        #endregion

        #region Private Constants

        /// <summary>
        /// Looked up in the adapter's transport templates when the service is created from a
        /// template and has no template name yet.
        /// </summary>
        private const string _cThisTemplateName = "IntegrationFrameworkTransportTemplate";
        /// <summary>
        /// The values from here through _cIsCertifiedTransport serve two purposes. They are matched
        /// against element local names while reading the configuration, and they are passed as
        /// names to the property constructors.
        /// </summary>
        private const string _cMessageSourceWorkspace = "MessageSourceWorkspace";
        private const string _cMessageSourceAliasingDomain = "MessageSourceAliasingDomain";
        private const string _cIsMessageSourceUseOther = "MessageSourceUseOther";
        private const string _cMessageSourceOther = "MessageSourceOther";
        private const string _cGlobalMessagingId = "GlobalMessagingId";
        private const string _cIsCertifiedTransport = "CertifiedTransport";

        /// <summary>
        /// Used as the root element name when saving. While reading, its end tag ends the loop.
        /// </summary>
        private const string _cThisServiceName = "IntegrationFrameworkTransport";
        /// <summary>
        /// Written as a child element on save. The reading switch has no case for it, so it is
        /// skipped on load.
        /// </summary>
        private const string _cTransportName = "TransportName";

        // these are the initial values to be used
        // so long as a value was not found in the configuration file
        private const string _cMessageSourceWorkspaceDefault = "Unknown";
        private const string _cMessageSourceAliasingDomainDefault = "Unknown";
        private const bool _cIsMessageSourceUseOtherDefault = false;
        private const string _cMessageSourceOtherDefault = "Unknown";
        /// <summary>
        /// GlobalMessagingId has no constant default because
        /// SetPropertyDefaultsIfNotInConfiguration uses the adapter's name instead.
        /// </summary>
        private const bool _cIsCertifiedTransportDefault = false;

        #endregion

        #region Constructors
        /// <summary>
        /// Constructs a runtime instance of the service from a configuration.
        /// </summary>
        /// <param name="xmlReader">Deserialized configuration.</param>
        /// <param name="adapter">Adapter to contain this Adapter service.</param>
        public IntegrationFrameworkTransport(XmlReader xmlReader, Adapter adapter)
            : base(xmlReader, adapter)
        {
            // None of the constructors reads the transport's own settings. They only create the
            // two empty listener tables, and the settings are loaded later in OnInitializeService.
            _subscriptions = new Hashtable();
            _requests = new Hashtable();
        }

        /// <summary>
        /// Constructs a runtime instance of the service from a legacy configuration.
        /// </summary>
        /// <param name="xmlReader">Deserialized configuration.</param>
        /// <param name="adapter">Adapter to contain this Adapter service.</param>
        /// <param name="legacy">A non-null string indicates a legacy XML file. Upgrading.</param>
        public IntegrationFrameworkTransport(XmlReader xmlReader, Adapter adapter, string legacy)
            : base(xmlReader, adapter, legacy)
        {
            _subscriptions = new Hashtable();
            _requests = new Hashtable();
        }

        /// <summary>
        /// Constructs an runtime instance of the transport service from a template.
        /// </summary>
        /// <param name="template">Template of this transport service.</param>
        /// <param name="name">Name of this transport service.</param>
        /// <param name="adapter">Adapter to contain the transport service.</param>
        public IntegrationFrameworkTransport(TransportServiceTemplate template, string name, Adapter adapter)
            : base(template, name, adapter)
        {
            _subscriptions = new Hashtable();
            _requests = new Hashtable();
        }

        /// <summary>
        /// Constructs an instance of the transport.
        /// </summary>
        /// <param name="transportService">A transport to initialize from.</param>
        /// <param name="name">Name of the new transport.</param>
        /// <param name="adapter">Adapter to contain the transport.</param>
        public IntegrationFrameworkTransport(TransportService transportService, string name, Adapter adapter)
            : base(transportService, name, adapter)
        {
            _subscriptions = new Hashtable();
            _requests = new Hashtable();
        }
        #endregion

        #region MessageSourceWorkspace
        /// <summary>
        /// Exposes the workspace setting used by StartTransport when MessageSourceUseOther is
        /// false. OnSaveService calls WriteElement on this value, so it must be non-null at save
        /// time.
        /// </summary>
        public StringProperty MessageSourceWorkspace
        {
            get { return _messageSourceWorkspace; }
            set { _messageSourceWorkspace = value; }
        }
        #endregion

        #region MessageSourceAliasingDomain
        /// <summary>
        /// Exposes the aliasing domain setting. StartTransport passes it together with the
        /// workspace when MessageSourceUseOther is false.
        /// </summary>
        public StringProperty MessageSourceAliasingDomain
        {
            get { return _messageSourceAliasingDomain; }
            set { _messageSourceAliasingDomain = value; }
        }
        #endregion

        #region MessageSourceUseOther
        /// <summary>
        /// Selects which GetServiceInstance overload StartTransport calls. When it is true,
        /// MessageSourceOther is used in place of the workspace and aliasing domain pair.
        /// </summary>
        public BooleanProperty MessageSourceUseOther
        {
            get { return _isMessageSourceUseOther; }
            set { _isMessageSourceUseOther = value; }
        }
        #endregion

        #region MessageSourceOther
        /// <summary>
        /// Exposes the alternative message source. StartTransport uses it only when
        /// MessageSourceUseOther is true.
        /// </summary>
        public StringProperty MessageSourceOther
        {
            get { return _messageSourceOther; }
            set { _messageSourceOther = value; }
        }
        #endregion

        #region GlobalMessagingId
        /// <summary>
        /// Exposes the identifier passed first to GetServiceInstance. It defaults to the adapter
        /// name when the configuration leaves it out or empty.
        /// </summary>
        public StringProperty GlobalMessagingId
        {
            get { return _globalMessagingId; }
            set { _globalMessagingId = value; }
        }
        #endregion

        #region CertifiedTransport
        /// <summary>
        /// Exposes the certified flag. Register calls read it and copy its value into each new
        /// listener.
        /// </summary>
        public BooleanProperty CertifiedTransport
        {
            get { return _isTransportCertified; }
            set { _isTransportCertified = value; }
        }
        #endregion

        #region IntegrationFrameworkTransport Methods

        /// <summary>
        /// All four capability checks return true unconditionally, so the adapter may use this
        /// transport for publish, request, respond and subscribe.
        /// </summary>
        public override bool CanPublish()
        {
            return true;
        }

        public override bool CanRequest()
        {
            return true;
        }

        public override bool CanRespond()
        {
            return true;
        }

        public override bool CanSubscribe()
        {
            return true;
        }

        /// <summary>
        /// Register a subscription.
        /// </summary>
        public override void RegisterSubscription(string serviceName, string subject, SubscriptionEvent subscriptionEvent)
        {
            // is there a listener for a given service
            if (_subscriptions.ContainsKey(serviceName) == true)
            {
                // throw an exception (configuration error)
                throw new ApplicationException(
                    "Transport already contains a listener for specified service. " +
                    "Service = " + serviceName +
                    ", Service type = " + ServiceType.AdapterInbound.ToString() +
                    ", Subject = " + subject +
                    ", Transport = " + this.mName);
            }

            // _isTransportCertified.Value is read here, so OnInitializeService must have run
            // first. A later change to CertifiedTransport does not alter listeners that already
            // exist. The listener is only stored here and is not activated until StartTransport.
            SubscriptionListener sl = new SubscriptionListener(serviceName, subject, _isTransportCertified.Value, subscriptionEvent);
            // Duplicates never reach Hashtable.Add, because the check above already throws with a
            // descriptive message.
            _subscriptions.Add(serviceName, sl);
        }

        /// <summary>
        /// Unregister a subscription.
        /// </summary>
        public override void UnregisterSubscription(string serviceName)
        {
            // The Hashtable indexer returns null for an unknown name, so unregistering a name that
            // was never registered does nothing.
            SubscriptionListener sl = (SubscriptionListener)_subscriptions[serviceName];
            if (sl != null)
            {
                // Deactivate detaches the listener from the access only if the listener was
                // activated. A listener registered but never started is simply dropped from the
                // table.
                sl.Deactivate();
                _subscriptions.Remove(serviceName);
            }
        }

        /// <summary>
        /// Register a response.
        /// </summary>
        public override void RegisterResponse(string serviceName, string subject, RequestEvent requestEvent)
        {
            // is there a listener for a given service
            if (_requests.ContainsKey(serviceName))
            {
                // throw an exception (configuration error)
                throw new Exception(
                    "Transport already contains a listener for specified service. " +
                    "Service = " + serviceName +
                    ", Service type = " + ServiceType.AdapterOutbound.ToString() +
                    ", Subject = " + subject +
                    ", Transport = " + this.mName);
            }

            // As with subscriptions, the certified flag is copied at registration and the listener
            // stays inactive until StartTransport.
            RequestListener rl = new RequestListener(serviceName, subject, _isTransportCertified.Value, requestEvent);
            _requests.Add(serviceName, rl);
        }

        /// <summary>
        /// Unregister a response.
        /// </summary>
        public override void UnregisterResponse(string serviceName)
        {
            // A name that was never registered yields null from the Hashtable, and nothing
            // happens. The entry itself is removed from the table.
            RequestListener rl = (RequestListener)_requests[serviceName];
            if (rl != null)
            {
                // Withdraws the subject from the access directly rather than through the
                // listener's Deactivate.
                _access.ResponseRemove(rl.Subject);
                _requests.Remove(serviceName);
            }
        }

        /// <summary>
        /// Send a message.
        /// </summary>
        public override void Send(MemoryStream message, string subject, string binding)
        {
            // Publish failures are logged at debug level and then passed on to the caller.
            try
            {
                message.Position = 0;
                // MemoryStream.ToArray copies the whole stream contents regardless of Position, so
                // the full message is published.
                Byte[] bytes = message.ToArray();
                _access.Publish(subject, ref bytes);

            }
            catch (Exception ex)
            {
                if (mLog.IsDebugEnabled)
                {
                    mLog.Debug(this.GetLogKey() + "  " + "Exception occurred publishing a message. " +
                        "Exception message follows: " + ex.Message);
                }
                throw;
            }
        }

        /// <summary>
        /// Send a request.
        /// </summary>
        public override MemoryStream SendRequest(MemoryStream messageRequest, string subject, string responseSubject, string binding, double timeOut)
        {
            // Request failures are not caught here, so any exception from the access reaches the
            // caller.
            messageRequest.Position = 0;
            Byte[] requestBytes = messageRequest.ToArray();

            // format the time-out
            int to = Convert.ToInt32(timeOut);
            // timeOut is in seconds and Convert.ToInt32 rounds to the nearest integer, with
            // midpoints going to even. For example, 2.5 becomes 2 and then 2000 ms, while 0.4
            // becomes 0 and then takes the default below.
            to = to * 1000;

			// if no time-out is specified the request uses a default of
            // 30 seconds for the request to time-out
			if (to == 0) 
				to = 30000;

			// The reply bytes are wrapped in a new stream. The stream is positioned at 0 so the
			// caller can read it from the start.
			MemoryStream queue = new MemoryStream(_access.Request(subject, to, ref requestBytes));
            queue.Position = 0;

            return queue;
        }

        #endregion

        #region TransportService Overrides

        /// <summary>
        /// Loads the transport settings from the custom configuration XML. Elements that are
        /// missing, empty or unreadable all end up with defaults, and the resulting properties are
        /// then registered with the configuration section.
        /// </summary>
        protected override void OnInitializeService()
        {
            // this occurs when a new service is being added from a service provider ( template )
            if (mTmplName == "")
            {
                // set the template for this new service
                mTmpl = this.mAdapter.TransportServices.Templates[_cThisTemplateName];
                // An empty template name marks a service being added from a template, so the fixed
                // transport template is bound before its configuration is read.
                mTmplName = this.mTmpl.Name;
            }

            // recover the latest custom configuration for this service
            _transportCustomConfiguration = CustomConfiguration["Transport"];

            // get the latest configuration
            string currentConfiguration = _transportCustomConfiguration.CustomData.RawValue;
            // The raw configuration XML is logged in full at debug level.
            if (mLog.IsDebugEnabled)
            {
                mLog.Debug(this.GetLogKey() + "  " + "Custom configuration (" + currentConfiguration + ").");
            }

            // create a memory stream from the configuration string
            MemoryStream ms = XMLServices.GetStreamFromString(ref currentConfiguration);

            // load the document and create an XML reader to read the contents
            ms.Position = 0;
            // The whole configuration is read through this validating reader, which is closed
            // after the loop.
            XmlReader xmlReader = XMLServices.GetXmlValidatingReader(ms);

            // move through each node
            while (xmlReader.Read())
            {
                // only element nodes are of interest
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    // Only the six setting names are handled here. Any other element, including
                    // TransportName, passes through untouched.
                    switch (xmlReader.LocalName)
                    {
                        case _cMessageSourceWorkspace:
                            try
                            {
                                _messageSourceWorkspace = new StringProperty(this, _cMessageSourceWorkspace, xmlReader);
                                // An empty value counts as not specified. For example, an empty
                                // MessageSourceWorkspace element leaves the field null, and the
                                // defaults step later sets it to "Unknown".
                                if (_messageSourceWorkspace.Value.Length > 0)
                                {
                                    if (mLog.IsDebugEnabled)
                                    {
                                        mLog.Debug(this.GetLogKey() + "  " + "MessageSourceWorkspace was specified in the " +
                                            "custom configuration (" + _messageSourceWorkspace.Value + ").");
                                    }
                                }
                                else
                                {
                                    _messageSourceWorkspace = null;
                                    if (mLog.IsDebugEnabled)
                                    {
                                        mLog.Debug(this.GetLogKey() + "  " + "MessageSourceWorkspace was not specified in " +
                                            "the custom configuration.");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure while reading the element is swallowed apart from a
                                // debug log. The null left behind makes the default apply, so one
                                // bad element never aborts initialization.
                                _messageSourceWorkspace = null;
                                if (mLog.IsDebugEnabled)
                                {
                                    mLog.Debug(this.GetLogKey() + "  " + "An exception occured processing the " +
                                        "MessageSourceWorkspace in the custom configuration" +
                                        "(" + ex.Message + ").");
                                }
                            }

                            break;

                        case _cMessageSourceAliasingDomain:
                            try
                            {
                                _messageSourceAliasingDomain = new
                                    StringProperty(this, _cMessageSourceAliasingDomain,
                                                   xmlReader);
                                // The same empty-means-absent rule as the workspace applies,
                                // falling back to "Unknown".
                                if (_messageSourceAliasingDomain.Value.Length > 0)
                                {
                                    if (mLog.IsDebugEnabled)
                                    {
                                        mLog.Debug(this.GetLogKey() + "  " + "MessageSourceAliasingDomain was " +
                                            "specified in the custom configuration (" +
                                            _messageSourceAliasingDomain.Value + ").");
                                    }
                                }
                                else
                                {
                                    _messageSourceAliasingDomain = null;
                                    if (mLog.IsDebugEnabled)
                                    {
                                        mLog.Debug(this.GetLogKey() + "  " + "MessageSourceAliasingDomain was not " +
                                            "specified in the custom configuration.");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                _messageSourceAliasingDomain = null;
                                if (mLog.IsDebugEnabled)
                                {
                                    mLog.Debug(this.GetLogKey() + "  " + "An exception occured processing the " +
                                        "MessageSourceAliasingDomain in the custom configuration" +
                                        "(" + ex.Message + ").");
                                }
                            }
                            break;

                        case _cIsMessageSourceUseOther:

                            try
                            {
                                // Boolean settings have no emptiness check. Whatever
                                // BooleanProperty accepts is kept, and only a thrown exception
                                // leads to the default of false.
                                _isMessageSourceUseOther = new BooleanProperty(this, _cIsMessageSourceUseOther,
                                                                                     xmlReader);

                                if (mLog.IsDebugEnabled)
                                {
                                    mLog.Debug(this.GetLogKey() + "  " + "MessageSourceUseOther was specified in the " +
                                        "custom configuration (" + _isMessageSourceUseOther.ValueString + ").");
                                }
                            }
                            catch (Exception ex)
                            {
                                _isMessageSourceUseOther = null;
                                if (mLog.IsDebugEnabled)
                                {
                                    mLog.Debug(this.GetLogKey() + "  " + "An exception occured processing the " +
                                        "MessageSourceUseOther in the custom configuration" +
                                        "(" + ex.Message + ").");
                                }
                            }
                            break;

                        case _cMessageSourceOther:
                            try
                            {
                                _messageSourceOther = new StringProperty(this, _cMessageSourceOther, xmlReader);
                                // The same empty-means-absent rule applies, with "Unknown" as the
                                // fallback.
                                if (_messageSourceOther.Value.Length > 0)
                                {
                                    if (mLog.IsDebugEnabled)
                                    {
                                        mLog.Debug(this.GetLogKey() + "  " + "MessageSourceOther was specified in the " +
                                            "custom configuration (" + _messageSourceOther.Value + ").");
                                    }
                                }
                                else
                                {
                                    _messageSourceOther = null;
                                    if (mLog.IsDebugEnabled)
                                    {
                                        mLog.Debug(this.GetLogKey() + "  " + "MessageSourceOther was not specified in " +
                                            "the custom configuration.");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                _messageSourceOther = null;
                                if (mLog.IsDebugEnabled)
                                {
                                    mLog.Debug(this.GetLogKey() + "  " + "An exception occured processing the " +
                                        "MessageSourceOther in the custom configuration" +
                                        "(" + ex.Message + ").");
                                }
                            }
                            break;

                        case _cIsCertifiedTransport:
                            try
                            {
                                // The certified flag follows the same rule as
                                // MessageSourceUseOther: only a parse failure sends it to the
                                // default of false.
                                _isTransportCertified = new BooleanProperty(this, _cIsCertifiedTransport, xmlReader);

                                if (mLog.IsDebugEnabled)
                                {
                                    mLog.Debug(this.GetLogKey() + "  " + "CertifiedTransport was specified in the " +
                                        "custom configuration (" + _isTransportCertified.ValueString + ").");
                                }
                            }
                            catch (Exception ex)
                            {
                                _isTransportCertified = null;
                                if (mLog.IsDebugEnabled)
                                {
                                    mLog.Debug(this.GetLogKey() + "  " + "An exception occured processing the " +
                                        "CertifiedTransport in the custom configuration" +
                                        "(" + ex.Message + ").");
                                }
                            }
                            break;

                        case _cGlobalMessagingId:
                            try
                            {
                                _globalMessagingId = new StringProperty(this, _cGlobalMessagingId, xmlReader);
                                // An empty GlobalMessagingId is treated as absent and later
                                // replaced by the adapter name.
                                if (_globalMessagingId.Value.Length > 0)
                                {
                                    if (mLog.IsDebugEnabled)
                                    {
                                        mLog.Debug(this.GetLogKey() + "  " + "GlobalMessagingId was specified in the " +
                                            "custom configuration (" + _globalMessagingId.Value + ").");
                                    }
                                }
                                else
                                {
                                    _globalMessagingId = null;
                                    if (mLog.IsDebugEnabled)
                                    {
                                        mLog.Debug(this.GetLogKey() + "  " + "GlobalMessagingId was not specified in " +
                                            "the custom configuration.");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                _globalMessagingId = null;
                                if (mLog.IsDebugEnabled)
                                {
                                    mLog.Debug(this.GetLogKey() + "  " + "An exception occured processing the " +
                                        "GlobalMessagingId in the custom configuration" +
                                        "(" + ex.Message + ").");
                                }
                            }
                            break;
                    }
                }
                else if (xmlReader.NodeType == XmlNodeType.EndElement)
                {
                    // Reading stops at the closing tag of the root element, so content after it is
                    // ignored.
                    if (xmlReader.LocalName == _cThisServiceName)
                    {
                        break;
                    }
                }
            }

            xmlReader.Close();

            // Defaults must be applied before the next step, so that no null properties are added
            // to the configuration collection.
            SetPropertyDefaultsIfNotInConfiguration();

            // The six properties are added to the section's collection each time
            // OnInitializeService runs.
            AddPropertiesToConfigurationCollection();

        }

        /// <summary>
        /// Relies on OnInitializeService having run, because every setting's Value is read here
        /// without a null check.
        /// </summary>
        protected override void StartTransport()
        {
            try
            {
                // With default settings, MessageSourceUseOther is false. The three-argument
                // overload then receives the adapter name together with "Unknown" for both the
                // workspace and the aliasing domain.
                if (_isMessageSourceUseOther.Value)
                {
                    _access = ApplicationAccess.GetServiceInstance(_globalMessagingId.Value,
                                                                        _messageSourceOther.Value);
                }
                else
                {
                    _access = ApplicationAccess.GetServiceInstance(_globalMessagingId.Value,
                                                                        _messageSourceWorkspace.Value,
                                                                        _messageSourceAliasingDomain.Value);
                }

                // The access is started before any listener is activated, so subscriptions and
                // responses are registered on a running instance.
                _access.Start();

                // activate the subscription listeners
                foreach (SubscriptionListener s in _subscriptions.Values)
                {
                    // Each subscription listener attaches its own PublishReceived handler to the
                    // shared access and subscribes to its subject.
                    s.Activate(_access);
                }

                // activate the response listeners, behind one handler for all of them
                _access.RequestReceived += new ResponseDirect(_access_RequestReceived);
                foreach (RequestListener r in _requests.Values)
                {
                    // Each request listener registers its subject with the access through
                    // Response.
                    r.Activate(_access);
                }
            }
            catch (Exception ex)
            {
                if (mLog.IsDebugEnabled)
                {
                    mLog.Debug(this.GetLogKey() + "  " + "Exception occurred getting an Enterprise Integration " +
                        "Framework service instance. Exception message follows: " + ex.Message);
                }
                // Any failure here, whether getting the instance, starting it, or activating a
                // listener, is rethrown as MelneLioServiceException with the original as inner
                // exception, so the adapter sees the transport as failed to start. A debug log is
                // written first.
                throw new MelneLioServiceException("Exception occurred starting the transport. " +
                    "Exception details: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Serializes the six settings plus the transport name into XML and stores the result as
        /// the section's raw value, which OnInitializeService parses next time.
        /// </summary>
        protected override void OnSaveService()
        {
            // When editing is not allowed, nothing is written and RawValue keeps its previous
            // contents.
            if (_transportCustomConfiguration.CustomData.AllowEdit == true)
            {
                MemoryStream ms = new MemoryStream();
                // The writer targets an in-memory stream, and the finished XML is converted back
                // to a string after flushing.
                XmlTextWriter tableXml = XMLServices.GetXmlTextWriter(ms);

                try
                {
                    // configure the writer
                    tableXml.Formatting = Formatting.Indented;

                    // start the document
                    tableXml.WriteStartDocument();

                    // write out the transport configuration root element
                    tableXml.WriteStartElement(_cThisServiceName);

                    // write out the transport configuration name
                    tableXml.WriteElementString(_cTransportName, mName.ValueString);

                    // Element order here does not matter on load, because the reader dispatches on
                    // element names.
                    MessageSourceWorkspace.WriteElement(tableXml);
                    MessageSourceAliasingDomain.WriteElement(tableXml);
                    MessageSourceUseOther.WriteElement(tableXml);
                    MessageSourceOther.WriteElement(tableXml);
                    CertifiedTransport.WriteElement(tableXml);
                    GlobalMessagingId.WriteElement(tableXml);

                    // Closes the root element, whose end tag is what the reading loop stops on.
                    tableXml.WriteEndElement();

                    // flush the memory stream with the above contents
                    tableXml.Flush();

                    // The assignment is the last step in the try block, so a failure at any
                    // earlier write leaves RawValue unchanged.
                    _transportCustomConfiguration.CustomData.RawValue = XMLServices.GetXmlString(ms);
                }
                catch (Exception ex)
                {
                    // Write failures are wrapped with the transport name, and the original
                    // exception is kept as the inner exception.
                    throw new MelneLioServiceException("Failed to export configuration for " +
                        mName.ValueString, ex);
                }
            }
        }

        /// <summary>
        /// Expects a started transport, because _access is used without a null check.
        /// </summary>
        protected override void StopTransport()
        {
            // stop access
            _access.Stop();

            // deactivate the subscription listeners
            foreach (SubscriptionListener s in _subscriptions.Values)
            {
                // Each activated listener removes its subject or handler from the access that was
                // stopped just above.
                s.Deactivate();
            }
            // Clearing the tables means services must register again before a later StartTransport
            // has any listeners to activate.
            _subscriptions.Clear();

            // deactivate the response listeners
            foreach (RequestListener r in _requests.Values)
            {
                r.Deactivate();
            }
            // Request listeners are discarded in the same way as subscriptions.
            _requests.Clear();

            // release the access
            _access = null;
        }

        #endregion

        #region Helper Functions

        /// <summary>
        /// Passes a request to every response listener and keeps the reply of the one whose subject
        /// matches; a listener that does not match returns null and leaves that reply as it is.
        /// </summary>
        private void _access_RequestReceived(string topic,
                                       ref DataMessage message,
                                       out DataMessage response,
                                       AdvancedMessageProperties messageProperties)
        {
            // Starts from null, so a request that matches no listener produces a null response.
            response = null;
            // Hashtable enumeration order is unspecified. If two listeners matched the same topic,
            // the one enumerated last would supply the reply.
            foreach (RequestListener r in _requests.Values)
            {
                DataMessage reply;
                r._access_RequestReceived(topic, ref message, out reply, messageProperties);
                if (reply != null)
                {
                    response = reply;
                }
            }
        }

        /// <summary>
        /// Gives every setting still null after parsing a fallback value, so that StartTransport,
        /// OnSaveService and AddPropertiesToConfigurationCollection can use all six without checks.
        /// </summary>
        private void SetPropertyDefaultsIfNotInConfiguration()
        {
            // based on what was found in the configuration set default values if needed
            if (_messageSourceWorkspace == null)
            {
                if (mLog.IsDebugEnabled)
                {
                    mLog.Debug(this.GetLogKey() + "  " + "MessageSourceWorkspace set to default value " +
                        "(" + _cMessageSourceWorkspaceDefault + ").");
                }
                _messageSourceWorkspace = new StringProperty(this, _cMessageSourceWorkspace,
                                                                _cMessageSourceWorkspaceDefault);
            }

            if (_messageSourceAliasingDomain == null)
            {
                if (mLog.IsDebugEnabled)
                {
                    mLog.Debug(this.GetLogKey() + "  " + "MessageSourceAliasingDomain set to default value " +
                        "(" + _cMessageSourceAliasingDomainDefault + ").");
                }
                _messageSourceAliasingDomain = new StringProperty(this, _cMessageSourceAliasingDomain,
                                                                       _cMessageSourceAliasingDomainDefault);
            }

            if (_isMessageSourceUseOther == null)
            {
                if (mLog.IsDebugEnabled)
                {
                    mLog.Debug(this.GetLogKey() + "  " + "MessageSourceUseOther set to default value " +
                        "(" + _cIsMessageSourceUseOtherDefault.ToString() + ").");
                }
                _isMessageSourceUseOther = new BooleanProperty(this, _cIsMessageSourceUseOther,
                                                                     _cIsMessageSourceUseOtherDefault);
            }

            if (_messageSourceOther == null)
            {
                if (mLog.IsDebugEnabled)
                {
                    mLog.Debug(this.GetLogKey() + "  " + "MessageSourceOther set to default value " +
                        "(" + _cMessageSourceOtherDefault + ").");
                }
                _messageSourceOther = new StringProperty(this, _cMessageSourceOther,
                                                              _cMessageSourceOtherDefault);
            }

            if (_globalMessagingId == null)
            {
                // adapter name is the default in this case
                if (mLog.IsDebugEnabled)
                {
                    mLog.Debug(this.GetLogKey() + "  " + "GlobalMessagingId set to adapter name " +
                        "(" + this.mAdapter.Name + ").");
                }
                // If the adapter is named "Orders", the global messaging id becomes "Orders" when
                // the configuration omits it.
                _globalMessagingId = new StringProperty(this, _cGlobalMessagingId,
                                                             this.mAdapter.Name);
            }

            if (_isTransportCertified == null)
            {
                if (mLog.IsDebugEnabled)
                {
                    mLog.Debug(this.GetLogKey() + "  " + "TransportCertified set to default value " +
                        "(" + _cIsCertifiedTransportDefault.ToString() + ").");
                }
                _isTransportCertified = new BooleanProperty(this, _cIsCertifiedTransport,
                                                                  _cIsCertifiedTransportDefault);
            }
        }

        /// <summary>
        /// Assumes all six fields are non-null, which SetPropertyDefaultsIfNotInConfiguration has
        /// just ensured.
        /// </summary>
        private void AddPropertiesToConfigurationCollection()
        {
            this._transportCustomConfiguration.Properties.Add(this._messageSourceWorkspace);
            this._transportCustomConfiguration.Properties.Add(this._messageSourceAliasingDomain);
            this._transportCustomConfiguration.Properties.Add(this._isMessageSourceUseOther);
            this._transportCustomConfiguration.Properties.Add(this._messageSourceOther);
            this._transportCustomConfiguration.Properties.Add(this._globalMessagingId);
            this._transportCustomConfiguration.Properties.Add(this._isTransportCertified);
        }

        #endregion
    }

    /// <summary>
    /// Holds one service's response subject and callback. It turns requests whose topic matches
    /// that subject into a RequestEvent call and wraps the returned stream as the reply.
    /// </summary>
    internal class RequestListener
    {
        #region Private Members
        private string _serviceName;
        private string _subject;
        private bool _isTransportCertified;
        /// <summary>
        /// Built once from the subject, certified flag and service name. It is the left side of
        /// every topic comparison.
        /// </summary>
        private Topic _subjectTopic;

        private IServiceAccess _access;
        private ResponseDirect _responseDirect;
        private RequestEvent _requestEvent;

        #endregion

        #region Constructors

        internal RequestListener(string serviceName, string subject, bool isTransportCertified, RequestEvent requestEvent)
        {
            _serviceName = serviceName;
            _subject = subject;
            _isTransportCertified = isTransportCertified;
            // Only this topic includes the service name. Topics built from incoming messages do
            // not, and the matching rule belongs to Topic.CompareTo.
            _subjectTopic = new Topic(_subject, _isTransportCertified, _serviceName);
            _requestEvent = requestEvent;
        }

        #endregion

        #region Properties

        internal string ServiceName
        {
            get { return _serviceName; }
        }

        internal string Subject
        {
            get { return _subject; }
        }

        internal bool TransportCertified
        {
            get { return _isTransportCertified; }
        }

        internal RequestEvent Event
        {
            get { return _requestEvent; }
        }

        #endregion

        #region Methods

        internal void Activate(IServiceAccess access)
        {
            _access = access;
            // The delegate is created but not attached here. Its non-null value is what Deactivate
            // checks to know that Activate has run.
            _responseDirect = new ResponseDirect(_access_RequestReceived);
            // The transport's one handler on the shared access passes requests on any subject to
            // every listener, and each one filters by topic.
            _access.Response(_subject);
        }

        internal void Deactivate()
        {
            // Only acts after Activate. It also calls Stop on the access, which the transport and
            // every other listener share.
            if ((_access != null) && (_responseDirect != null))
            {
                _access.ResponseRemove(_subject);
                _access.Stop();
            }
        }

        internal void _access_RequestReceived(string topic,
                                       ref DataMessage message,
                                       out DataMessage response,
                                       AdvancedMessageProperties messageProperties)
        {
            // The incoming topic is built with this listener's certified flag, so the comparison
            // uses the same certification setting on both sides.
            Topic messageTopic = new Topic(topic, _isTransportCertified);
            int result = _subjectTopic.CompareTo(messageTopic);

            if (result == 0)
            {
                // send the message out for processing
                ResponseServiceEventArgs responseServiceEventArgs = new ResponseServiceEventArgs(message.StreamValue);
                // The RequestEvent handler runs synchronously, and the reply is whatever stream it
                // leaves in ResponseStream.
                _requestEvent(this, responseServiceEventArgs);

                // get the response and send it back
                System.IO.MemoryStream ms  = responseServiceEventArgs.ResponseStream;
                response = new DataMessage(ref ms);
            }
            else
            {
                // A null reply tells the transport's handler that this listener did not match, so
                // any earlier reply is kept.
                response = null;
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds one service's subscription subject and callback. It forwards published messages whose
    /// topic matches the subject to a SubscriptionEvent, and no reply is sent.
    /// </summary>
    internal class SubscriptionListener
    {
        #region Private Members
        private string _serviceName;
        private string _subject;
        private bool _isTransportCertified;
        private Topic _subjectTopic;

        private IServiceAccess _access;
        /// <summary>
        /// Set by Activate and kept so that Deactivate can detach exactly this handler from the
        /// shared access.
        /// </summary>
        private SubscribeDirect _subscribeDirect;
        private SubscriptionEvent _subscriptionEvent;

        #endregion

        #region Constructors
        internal SubscriptionListener(string serviceName, string subject, bool isTransportCertified, SubscriptionEvent subscriptionEvent)
        {
            _serviceName = serviceName;
            _subject = subject;
            _isTransportCertified = isTransportCertified;
            _subjectTopic = new Topic(_subject, _isTransportCertified, _serviceName);
            _subscriptionEvent = subscriptionEvent;
        }
        #endregion

        #region Properties

        internal string ServiceName
        {
            get { return _serviceName; }
        }

        internal string Subject
        {
            get { return _subject; }
        }

        internal bool TransportCertified
        {
            get { return _isTransportCertified; }
        }

        internal SubscriptionEvent Event
        {
            get { return _subscriptionEvent; }
        }
        #endregion

        #region Methods
        internal void Activate(IServiceAccess access)
        {
            _access = access;
            // Every activated listener adds its own handler to the shared PublishReceived event,
            // so each one sees every publish and filters by topic itself.
            _subscribeDirect = new SubscribeDirect(_access_PublishReceived);
            _access.PublishReceived += _subscribeDirect;
            // The certified flag is passed to the subscription, the same value used when building
            // both topics.
            _access.Subscribe(_subject, _isTransportCertified);
        }

        internal void Deactivate()
        {
            // A listener that was never activated has both fields null, so Deactivate does nothing
            // for it.
            if ((_access != null) && (_subscribeDirect != null))
            {
                // For certified subscriptions the subject is not removed. Only this listener's
                // handler is detached from the shared access.
                if (_isTransportCertified)
                {
                    _access.PublishReceived -= _subscribeDirect;
                }
                else
                {
                    // For non-certified subscriptions, the subject is removed from the access
                    // before the handler is detached.
                    _access.SubscribeRemove(_subject);
                    _access.PublishReceived -= _subscribeDirect;
                }
            }
        }

        private void _access_PublishReceived(string topic,
                                            ref DataMessage message,
                                            AdvancedMessageProperties messageProperties)
        {
            // The incoming topic is compared against this listener's topic, and CompareTo
            // returning zero counts as a match.
            Topic messageTopic = new Topic(topic, _isTransportCertified);
            int result = _subjectTopic.CompareTo(messageTopic);

            if (result == 0)
            {
                // send data off for processing
                SubscribeServiceEventArgs subscribeServiceEventArgs = new SubscribeServiceEventArgs(message.StreamValue);
                // The SubscriptionEvent handler runs synchronously on the access's callback.
                // Publishes that do not match are ignored without any log.
                _subscriptionEvent(this, subscribeServiceEventArgs);
            }
        }
        #endregion
    }
}

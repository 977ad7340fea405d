using System.Xml;
using System.IO;
using System;
using Belnelia.EnterpriseConnect.MelneLio;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
namespace Belnelia.EnterpriseConnect.MelneLio{
	/// <summary>
	/// Provides common functionality for Subscription Receive services.
	/// </summary>
	/// <remarks>SubscribeService Class, User Defined Service Collection</remarks>
	public class SubscribeService : MelneLio.ReceiveService
	{
		
		#region Private Variables
		
		
		private SubjectProperty mSubj;//  Subject name.
		private TransformProperty mSubXform;// Subscription Transform.
		private SchemaProperty mSubSchema;// Subscription Schema.
		private TransportProperty mTransName;// Transport Name.
		private MelneLio.Interfaces.MsgReceiver mMsgRcvr;//  Msg Receiver.
		private SubscriptionEvent mSubEvt;
		
		/// <summary>
		/// Initializes a new instance of SubscribeService object.
		/// </summary>
		/// <param name="reader">XmlReader object containing XML that defines service properties.</param>
		/// <param name="Adapter">The Adapter object the service is associated with.</param>
		/// <returns>An instance of the SubscribeService object.</returns>
		/// <remarks>When a new instance is created it will check for, and load associated service properties from a template.</remarks>
		protected internal SubscribeService(XmlReader reader, Adapter Adapter): base(reader, Adapter)
		{
			mSvcType = MelneLio.Interfaces.ServiceType.SUBSCRIBE;
			// Log calls are guarded by the level checks so the message strings are built only when
			// that level is on.
			if (mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + "creating instance.");
			// All constructors swallow setup failures after logging them, so a service can exist
			// with properties only partly filled; Validate is where that shows up.
			try
			{
				ProcessConfiguration(reader);

				// The subscription delegate is created once per instance, and Start and Stop
				// register and unregister this same delegate with the transport.
				mSubEvt = new MelneLio.SubscriptionEvent(ProcessSubscriptionEvent);
				
				OnInitializeService();

				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch (Exception ex)
			{
				if (mLog.IsErrorEnabled)
					mLog.Error(GetLogKey() + "Service created with errors.", ex);
			}
		}

		/// <summary>
		/// Initializes a new instance of SubscribeService object.
		/// </summary>
		/// <param name="Template">SubscribeServiceTemplate object that contains service properties.</param>
		/// <param name="Name">a unique name of the new service.</param>
		/// <param name="Adapter">The Adapter object the service is associated with.</param>
		/// <returns>An instance of the SubscribeService object.</returns>
		/// <remarks>A service instance should be created using a Service Template.</remarks>
		protected internal SubscribeService(SubscribeServiceTemplate Template, string Name, Adapter Adapter) : base(Template, Adapter) 
		{
			mSvcType = MelneLio.Interfaces.ServiceType.SUBSCRIBE;
			if (mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + "creating instance.");
			try
			{
				ProcessTemplate(Template, Name);

				mSubEvt = new MelneLio.SubscriptionEvent(ProcessSubscriptionEvent);
				
				OnInitializeService();

				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch (Exception ex)
			{
				if (mLog.IsErrorEnabled)
					mLog.Error(GetLogKey() + "Service created with errors.", ex);
			}
		}

		/// <summary>
		/// Initializes a new instance of SubscribeService object.
		/// </summary>
		/// <param name="Service">SubscribeService object that contains service properties.</param>
		/// <param name="Name">a unique name of the new service.</param>
		/// <param name="Adapter">The Adapter object the service is associated with.</param>
		/// <returns>An instance of the SubscribeService object.</returns>
		/// <remarks>A service instance should be created using a Service Template.</remarks>
		protected internal SubscribeService(SubscribeService Service, string Name, Adapter Adapter) : base(Adapter) 
		{
			mSvcType = MelneLio.Interfaces.ServiceType.SUBSCRIBE;
			if (mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + "creating instance.");
			try
			{
				ProcessCopy(Service, Name);

				mSubEvt = new MelneLio.SubscriptionEvent(ProcessSubscriptionEvent);
				
				OnInitializeService();

				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch (Exception ex)
			{
				if (mLog.IsErrorEnabled)
					mLog.Error(GetLogKey() + "Service created with errors.", ex);
			}
		}

		/// <summary>
		/// Disposes of any resources.
		/// </summary>
		internal void Dispose()
		{
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Populates all service properties from the adapter configuration file.
		/// </summary>
		/// <param name="reader">XmlReader object containing service XML.</param>
		internal void ProcessConfiguration(XmlReader reader)
		{
            //reference for Global Variable settings
			GlobalVariableCollection mGV = mAdapter.GlobalVariables;
			// When a template name is set, the template is looked up before the elements are read,
			// so the template is already there for later checks such as Validate.
			if (this.mTmplName != "")
				this.mTmpl = mAdapter.SubscribeServices.Templates[this.mTmplName];

			// Reading stops at the closing SubscribeService tag, leaving the reader where the
			// collection's import loop can go on. Unknown elements are skipped.
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
                        case "ServiceName":
                            mName = new NameProperty(this, "ServiceName", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "service name is: " + mName.ValueString);
							break;
						case "Description":
							mDesc = new StringProperty(this, "Description", reader);
							break;
						case "Subject":
							mSubj = new SubjectProperty(this, "Subject", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "subject is: " + mSubj.ValueString);
							break;
						case "SubTransform":
							mSubXform = new TransformProperty(this, "SubTransform", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "Xslt Transform is: " + mSubXform.ValueString);
							break;
						case "SubSchema":
							mSubSchema = new SchemaProperty(this, "SubSchema", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "schema is: " + mSubSchema.ValueString);
							break;
						case "TransportName":
							mTransName = new TransportProperty(this, "TransportName", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "transport name is: " + mTransName.ValueString);
							break;
						case "MessageReceiver":
							// This moves the reader from the element onto its text node, so that
							// Value holds the receiver name to be converted.
							reader.Read();
							mMsgRcvr = (MelneLio.Interfaces.MsgReceiver)System.ComponentModel.TypeDescriptor.GetConverter(typeof(MelneLio.Interfaces.MsgReceiver)).ConvertFrom(reader.Value);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "message receiver is: " + mMsgRcvr.ToString());
							break;
						case "CustomConfiguration":
							mCusts.ImportXml(reader);
							break;
						case "Aliasing":
							mAliasing = new Aliasing(mAdapter, reader, this);
							break;
					}
				}
				else if ((reader.NodeType == XmlNodeType.EndElement) && reader.Name == "SubscribeService")
					break;
			}
			// Defaults fill only the description, transform, schema and aliasing. Subject and
			// TransportName get no default, so a configuration without them leaves those fields
			// null.
			PopulateDefaults();
			// This must run after the defaults so that the collection holds the final property
			// objects.
			PopulatePropertiesCollection();
		}

		/// <summary>
		/// Populates all service properties from a Service Template.
		/// </summary>
		/// <param name="Template">SubscribeServiceTemplate object that contains service properties.</param>
		/// <param name="Name">a unique name of the new service.</param>
		internal void ProcessTemplate(SubscribeServiceTemplate Template, string Name)
		{
			// The name property takes its element name from the template, while the value is the
			// new service name passed in.
			mName = new NameProperty(this, Template.ServiceName.Name, Name);
			mDesc = new StringProperty(this, Template.Description);
			
			//Populate the Flags
			PopulateFlags(Template, Template);
			
			mSubj = new SubjectProperty(this, Template.Subject);
			mSubSchema = new SchemaProperty(this, Template.SubscribeSchema);
			mSubXform = new TransformProperty(this, Template.SubscribeTransform);
			mTransName = new TransportProperty(this, Template.TransportName);
			mAliasing = new Aliasing(Template.Aliasing, mAdapter, this);
			
			//Populate Services's custom configuration.
			foreach (MelneLio.CustomSection Cust in Template.CustomConfiguration.AllValues)
				mCusts.Add(new MelneLio.CustomSection(Cust, mAdapter, this));

			PopulateDefaults();
			PopulatePropertiesCollection();
		}
		
		/// <summary>
		/// Populates all service properties from a SubscribeService.
		/// </summary>
		/// <param name="Service">SubscribeService object containing service properties.</param>
		/// <param name="Name">a unique name of the new service.</param>
		internal void ProcessCopy(SubscribeService Service, string Name)
		{
			mName = new NameProperty(this, "ServiceName", Name);
			mDesc = new StringProperty(this, Service.Description);
			
			PopulateFlags(Service, Service.Template);
			
			mSubj = new SubjectProperty(this, Service.Subject);
			mSubSchema = new SchemaProperty(this, Service.SubscribeSchema);
			mSubXform = new TransformProperty(this, Service.SubscribeTransform);
			mTransName = new TransportProperty(this, Service.TransportName);
			mAliasing = new Aliasing(Service.Aliasing, mAdapter, this);
			// OnSaveService is called on the source service, not on the new copy.
			Service.OnSaveService();

			//  Copy the Custom Configuration.
			foreach (MelneLio.CustomSection Cust in Service.CustomConfiguration.AllValues)
				mCusts.Add(new MelneLio.CustomSection(Cust, mAdapter, this));

			// PopulateDefaults is not called here; every property comes from the source service.
			PopulatePropertiesCollection();
		}
	
		/// <summary>
		/// The order of adding sets the order in which the properties are listed.
		/// </summary>
		private void PopulatePropertiesCollection() 
		{
			mProps.Add(mName);
			mProps.Add(mDesc);
			mProps.Add(mTransName);
			mProps.Add(mSubj);
			mProps.Add(mSubSchema);
			mProps.Add(mSubXform);
		}
		
		private void PopulateDefaults() 
		{
			if (mDesc == null)
				mDesc = new StringProperty(this, "Description", "SubscribeServiceTemplate");
			if (mSubXform == null)
				mSubXform = new TransformProperty(this, "SubTransform");
			if (mSubSchema == null)
				mSubSchema = new SchemaProperty(this, "SubSchema");
			if (mAliasing == null)
				mAliasing = new Aliasing(mAdapter, this);
		}
		#endregion
	
		#region Public Methods
		
		/// <summary>
		/// Replace the internal values of a SubscribeService with values from another SubscribeService.
		/// </summary>
		/// <param name="IService">The SubscribeService used for Overwrite.</param>
		public override void Overwrite(MelneLio.IServiceBase IService)
		{
			SubscribeService Service = (SubscribeService)IService;

			// The list is cleared first; otherwise the old property objects would stay in it next
			// to the new ones.
			mProps.Clear();
			// The service keeps its own name; everything else is taken from the other service.
			mName = new NameProperty(this, "ServiceName", this.Name);
			mDesc = new StringProperty(this, Service.Description);

			PopulateFlags(Service, Service.Template);

			mSubj = new SubjectProperty(this, Service.Subject);
			mSubSchema = new SchemaProperty(this, Service.SubscribeSchema);
			mSubXform = new TransformProperty(this, Service.SubscribeTransform);
			mTransName = new TransportProperty(this, Service.TransportName);
			mAliasing = new Aliasing(Service.Aliasing, mAdapter, this);
			Service.OnSaveService();

			// Custom sections are replaced, not merged.
			mCusts.Clear();
			foreach (MelneLio.CustomSection Cust in Service.CustomConfiguration.AllValues)
				mCusts.Add(new MelneLio.CustomSection(Cust, mAdapter, this));


			this.PopulatePropertiesCollection();
			
			// Initialization is run again so it sees the newly copied properties.
			this.OnInitializeService();
		}
		
		#endregion
	
		#region Properties
		
		/// <summary>
		/// Gets the Subject associated with this service.
		/// </summary>
		public SubjectProperty Subject
		{
			get { return mSubj; }
		}
		
		/// <summary>
		/// Gets the SchemaProperty associated with this service.
		/// </summary>
		public SchemaProperty SubscribeSchema
		{
			get { return mSubSchema; }
		}
		
		/// <summary>
		/// Gets the TransformProperty associated with this service.
		/// </summary>
		public TransformProperty SubscribeTransform
		{
			get { return mSubXform; }
		}
		
		/// <summary>
		/// Gets the Transport Service associated with this service.
		/// </summary>
		public TransportProperty TransportName
		{
			get { return mTransName; }
		}
		#endregion
	
		#region Protected Methods
		/// <summary>
		/// Overridden. Starts a SubscribeService.
		/// </summary>
		protected internal override void Start() 
		{ 
			try 
			{
				// A disabled service does nothing on Start and never registers with the transport.
				if(mEnabled == true) 
				{ 
					BeforeStartService();

					//  Load Schema and Transform refs.
					mSubSchema.LoadSchema();
					mSubXform.LoadTransform();
					
					//  Create Subscription in Transport service
					mTransName.TransportService.RegisterSubscription(this.Name, mSubj.ValueString, mSubEvt);
					
					AfterStartService();

					if (mLog.IsInfoEnabled)
						mLog.Info(GetLogKey() + "Service Started");
				}
			} 
			catch (Exception ex) 
			{
				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Service failed to start", ex);
				
				// A start failure is logged and then rethrown wrapped, so the caller sees it.
				// Stop, by contrast, only logs.
				throw MelneLioServiceException.PopulateServiceException(mName.ValueString, this.mSvcType, "", "Service failed to start.", ex);
			}
		}
		
		/// <summary>
		/// Overridden. Stops a SubscribeService.
		/// </summary>
		protected internal override void Stop() 
		{ 
			try 
			{
				if(mEnabled == true)
				{
					BeforeStopService();

					//  Cancel subscription
					mTransName.TransportService.UnregisterSubscription(Name);
					
					AfterStopService();

					if (mLog.IsInfoEnabled)
						mLog.Info(GetLogKey() + "Service Stopped.");
				}
			} 
			catch (Exception ex) 
			{
				if (mLog.IsErrorEnabled)
					mLog.Error(GetLogKey() + "Service Failed to Stop.", ex);
			}
		}

        /// <summary>
        /// Allows a service to do something to the message.
        /// </summary>
        /// <param name="Ms">The message as a MemoryStream object.</param>
        /// <returns>A bool specifying whether or not an event should be raised.</returns>
        /// <remarks>The service will automatically wrapup the event.  If a custom service raises an event
        /// instead of the base service, it should override this private method.</remarks>
        protected internal virtual bool OnMessageReceived(MemoryStream Ms)
        {
			// Returning false means the message is passed on to the event handler or to the
			// application's receiver; returning true means it has already been handled.
			return false;
        }

		/// <summary>
		/// Called to validate this SubscribeService instance.
		/// </summary>
		/// <returns>A ValidationItemCollection that contains a list of ValidationItems that represent the items that need validating.</returns>
		public override ValidationItemCollection Validate()
		{
			base.Validate();

			//  If a request tmpl is associated with the service, ensure it's ServiceClass is correct.
			if (mTmpl != null) 
			{
				string ActClass = ((SubscribeServiceTemplate)mTmpl).ServiceClass.Class.ValueString;
				// The check is skipped when the template names no class.
				if (this.GetType().ToString().CompareTo(ActClass) != 0 && ActClass != "")
					mErr.Add(new ValidationItem(Name, ServiceType, "", MelneLio.ValidationItemType.Error, "Incorrect Service Class instantiated. Required = " + ActClass + ", Actual " + this.GetType().ToString()));
			}
			
			mErr.AddRange(this.Aliasing.Validate());
			
			return mErr;
		}
		
		/// <summary>
		/// Processes a subscription and calls back to application event.
		/// </summary>
		/// <param name="Sender">Service that raised the event.</param>
		/// <param name="e">MemoryStream containing the message being returned.</param>
		internal void ProcessSubscriptionEvent(object Sender, SubscribeServiceEventArgs e)
		{
			if (mLog.IsDebugEnabled)
				mLog.Info(this.ServiceType + ": begin processing a request for service: " + mName);

			string strSchemaErr = "";
			// The lock on this instance makes messages for one service run one at a time, which
			// matters because the aliasing state is set per message and reset in finally.
			lock(this)
			{
				try
				{
					//  Load message stream into MemoryStream object.
					MemoryStream Ms = e.MessageStream;
				
					//  Validate message against target schema.
					mSubSchema.SchemaValidate(Ms, true);
					
					//  Transform message using the target transform.
					mSubXform.Transform(ref Ms, true);

					//  Get Aliasing
                    Aliasing.SetAliasingFromMessage(Ms);

					//  Fire Receive event
					if (OnMessageReceived(Ms) == false)
					{
						// A subscribed event handler takes priority; the application's message
						// receiver is used only when no handler is attached.
						if (ReceivedSubscriptionEvent != null)
						{
							//  Create the event information.
							if (mLog.IsDebugEnabled)
							    mLog.Debug(GetLogKey() + "raising ReceivedSubscriptionEvent.");
							SubscribeServiceEventArgs args = new SubscribeServiceEventArgs(Ms);

							// Raise the event.
							ReceivedSubscriptionEvent(this, args);
						}
						else
						{
							//  Raise event to notify application to process data.
							MelneLio.Interfaces.IAtAppMsgReceive Rcvr = mAdapter.GetMsgReceiver(mMsgRcvr);
							// With neither a handler nor a receiver, the message is dropped
							// without an error.
							if (Rcvr != null)
							{
								// The stream is rewound because the earlier steps may have left
								// its position at the end.
								Ms.Position = 0;
								strSchemaErr = XMLServices.GetXmlString(Ms);
							    if (mLog.IsDebugEnabled)
							        mLog.Debug(GetLogKey() + "calling application to process Subscription.");
								// The message text is passed by reference in a variable reused for
								// this purpose.
								Rcvr.ProcessSubscription(mName.ValueString, mSubj.ValueString, ref strSchemaErr);
						    }
						}
					}	
					if (mLog.IsInfoEnabled)
						mLog.Info(GetLogKey() + "Processed Subscription");
				}
				catch (Exception ex)
				{
					if (mLog.IsErrorEnabled)
						mLog.Error(GetLogKey() + "Failed to process Subscription", ex);

					//Construct an error object and call the error receiver directly.
					MelneLioServiceException AEx = MelneLioServiceException.PopulateServiceException(mName.ValueString, MelneLio.Interfaces.ServiceType.SUBSCRIBE, mSubj.ValueString, "Failed to process Subscription.", ex);
					// Errors go to the error event when it has a handler, otherwise to the
					// application's receiver; in both cases the exception is then rethrown to the
					// transport.
					if (ServiceEventErrorEvent != null)
					{
						//  Create the event information.
						ServiceEventErrorEventArgs args = new ServiceEventErrorEventArgs(AEx);

						//  Raise the event.
						ServiceEventErrorEvent(this, args);
					}
					else
					{
						MelneLio.Interfaces.IAtAppMsgReceive Rcvr = mAdapter.GetMsgReceiver(mMsgRcvr);
						if (Rcvr != null)
							Rcvr.ProcessError(ref AEx);
					}
					// This rethrow happens only after the error has been reported above.
					throw( new ApplicationException(GetLogKey() + "error processing Subscription service: " + mName, ex ) );
				}
                finally
                {
                    //  Reset Aliasing
                    Aliasing.ResetAliasingFromMessage();
                }
			}
		}

		/// <summary>
		/// Raised when a message is received. 
		/// </summary>
		/// <remarks>Passes along an instance of SubscribeServiceEventArgs.</remarks>
		public event SubscriptionEvent ReceivedSubscriptionEvent;

        /// <summary>
        /// Raised when an error is received. 
        /// </summary>
        /// <remarks>Passes along an instance of ServiceEventErrorEventArgs.</remarks>
		public override event ServiceEventError ServiceEventErrorEvent;
		#endregion
		#region XML Import/Export
		/// <summary>
		/// Exports the service name, description, properties, aliasing and custom configuration in XML format.
		/// </summary>
		/// <param name="writer">XmlTextWriter object to write to.</param>
		/// <param name="ExportAll">boolean representing whether to export all or not</param>
		internal void ExportXml(System.Xml.XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				// A full export writes services marked for saving; otherwise only services marked
				// for export are written.
				if ((ExportAll && mSave) || (!ExportAll && mExport)) 
				{
                    //  SubscribeService open element.
                    writer.WriteStartElement("SubscribeService");

                    //  Attributes.
                    base.WriteAttributes(writer);

                    //  Elements.
                    mName.WriteElement(writer);
                    mDesc.WriteElement(writer);
                    mSubj.WriteElement(writer);
                    mTransName.WriteElement(writer);
                    mSubSchema.WriteElement(writer);
                    mSubXform.WriteElement(writer);
                    mAliasing.ExportXml(writer, ExportAll);
                    // OnSaveService runs between aliasing and custom configuration, so changes it
                    // makes to custom sections are included in the output.
                    OnSaveService();

                    mCusts.ExportXml(writer, ExportAll);

                    //  SubscribeService close element.
                    writer.WriteEndElement();
                }
			}
			catch (Exception ex)
			{
				throw MelneLioServiceException.PopulateServiceException(mName.Value, MelneLio.Interfaces.ServiceType.SUBSCRIBE, mSubj.Value, "Failed to export configuration for " + mName.ValueString, ex);
			}
		}
		#endregion

		#region IDependency Overrides
		
		/// <summary>
		/// Get the services that this service requires.
		/// </summary>
		/// <returns>Array of services.</returns>
		public override IServiceBase[] CheckServiceDependencies()
		{
			// The array lists only the services that are present: empty, one, or aliasing then
			// transport.
			if (mAliasing.AliasService == null)
			{
				if (mTransName.TransportService == null)
					return new IServiceBase[] {};
				else
					return new IServiceBase[] {mTransName.TransportService};
			}
			else
			{
				if (mTransName.TransportService == null)
					return new IServiceBase[] { mAliasing.AliasService};
				else
					return new IServiceBase[] { mAliasing.AliasService, mTransName.TransportService };
			}
		}
		#endregion 
	}
}

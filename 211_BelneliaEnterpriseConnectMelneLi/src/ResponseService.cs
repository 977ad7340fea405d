/*
 * Answers requests that arrive over a transport. An instance is built from a configuration XML
 * element, a template or an existing service, and every path fills the same property fields and
 * then lists them in the shared property collection. Start loads the request and response schemas
 * and transforms, then registers ProcessRequestEvent with the transport under the service name and
 * subject. Each request is validated, transformed and used to set aliasing. It is then answered by
 * the OnMessageReceived hook, else by ReceivedRequestEvent subscribers, else by the adapter's
 * application receiver, and the reply is transformed and validated on its way back. Stop
 * unregisters the service, and ExportXml writes its configuration back out.
 */
using System;
using System.IO;
using System.Xml;
using System.ComponentModel;
using System.Configuration;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class ResponseService : ReceiveService
	{
		private SubjectProperty mSubj;
		private TransformProperty mReqXform;
		private SchemaProperty mReqSchema;
		private TransformProperty mRespXform;
		private SchemaProperty mRespSchema;
		private TransportProperty mTransName;
		private MsgReceiver mMsgRcvr;
		/// <summary>
		/// Delegate that wraps ProcessRequestEvent; each constructor builds it once, so Start
		/// registers that same instance with the transport.
		/// </summary>
		private RequestEvent mReqEvt;

		//delegate/event for sendrequestevent
		public event RequestEvent ReceivedRequestEvent;
		//event for server error
		public override event ServiceEventError ServiceEventErrorEvent;
		#region Constructors

		//Config Constructor... configs this instance from the xml
		protected internal ResponseService(XmlReader reader, Adapter Adapter) : base(reader, Adapter)
		{
			mSvcType = ServiceType.Response;
			if (mLog.IsDebugEnabled) 
				mLog.Debug(GetLogKey() + "Creating Service Instance ");
			try
			{
				// Fields must be filled before the delegate and OnInitializeService run. An
				// exception anywhere here is only logged, so the caller still gets an instance
				// holding whatever fields were set before the failure.
				ProcessConfiguration(reader);
				mReqEvt = new RequestEvent(this.ProcessRequestEvent);
				OnInitializeService();
				if (mLog.IsInfoEnabled) 
					mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch(Exception e)
			{
				if (mLog.IsErrorEnabled) 
					mLog.Error(GetLogKey() + "Service created with errors.", e);
			}
		}

		//template construction
		protected internal ResponseService(ResponseServiceTemplate Template, string Name, Adapter Adapter) : base(Template, Adapter)
		{
			mSvcType = ServiceType.Response;
			if (mLog.IsDebugEnabled) 
				mLog.Debug(GetLogKey() + "creating instance.");

			try
			{
				ProcessTemplate(Template, Name);
				mReqEvt = new RequestEvent(this.ProcessRequestEvent);
				OnInitializeService();
				if (mLog.IsInfoEnabled) 
					mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch(Exception e)
			{
				if (mLog.IsErrorEnabled) 
					mLog.Error(GetLogKey() + "Service created with errors.", e);
			}
		}

		//New constructor for copying fron another service
		protected internal ResponseService(ResponseService Service, string Name, Adapter Adapter) : base(Adapter)
		{
			mSvcType = ServiceType.Response;
			if (mLog.IsDebugEnabled) 
				mLog.Debug(GetLogKey() + "creating instance.");

			try
			{
				ProcessCopy(Service, Name);
				mReqEvt = new RequestEvent(this.ProcessRequestEvent);
				OnInitializeService();
				if (mLog.IsInfoEnabled) 
					mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch(Exception e)
			{
				if (mLog.IsErrorEnabled) 
					mLog.Error(GetLogKey() + "Service created with errors.", e);
			}
		}

		#endregion

		#region IMelneLioService Members

		internal void Dispose()
		{

		}

		#endregion

		#region Configuration Imports
		/********************************************************
 * Methods to create an instance from various source configs
 *
 * Sources:  template, configuration file, existing service.
 * 
 *********************************************************/
		internal void ProcessConfiguration(XmlReader reader)
		{
			GlobalVariableCollection vars = mAdapter.GlobalVariables;
			// The template is looked up by name before the elements are read, so mTmpl is set when
			// later steps such as Validate check it.
			if (mTmplName != "")
				mTmpl = mAdapter.ResponseServices.Templates[mTmplName];		

			//process the configuration xml
			while(reader.Read())
			{
				//look for elements
				if (reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "ServiceName":
							mName = new NameProperty(this, "ServiceName", reader);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() + "service name is: " + mName.Value);
							break;
						case "Description":
							mDesc  = new StringProperty(this, "Description", reader);

							break;
						case "Subject":
							mSubj  = new SubjectProperty(this, "Subject", reader);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() + "subject is: " + mSubj.Value);

							break;
						case "ReqTransform":
							mReqXform = new TransformProperty(this, "ReqTransform", reader);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() + "Xslt Transform is: " + mReqXform.Value);
   
							break;
						case "ReqSchema":
							mReqSchema = new SchemaProperty(this, "ReqSchema", reader);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() + "request schema is: " + mReqSchema.Value);
			  
							break;
						case "RespTransform":
							mRespXform = new TransformProperty(this, "RespTransform", reader);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() + "Xslt Transform is: " + mRespXform.Value);
   
							break;
						case "RespSchema":
							mRespSchema = new SchemaProperty(this, "RespSchema", reader);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() + "response schema is: " + mRespSchema.Value);
			  
							break;
						case "TransportName":
							mTransName = new TransportProperty(this, "TransportName", reader);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() + "transport name is: " + mTransName.Value);
   
							break;
						case "MessageReceiver":
							// Steps onto the element's text node and converts that text with the
							// type converter registered for MsgReceiver.
							reader.Read();
							mMsgRcvr = (MsgReceiver)TypeDescriptor.GetConverter(typeof(MsgReceiver)).ConvertFrom(reader.Value);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() + "message receiver is: " + mMsgRcvr.ToString());
							break;
						case "CustomConfiguration":
							mCusts.ImportXml(reader);
							break;
                        case "Aliasing":
                            this.mAliasing = new Aliasing(mAdapter, reader, this);
                            break;
						default:
							break;
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "ResponseService")
				{
					break;
				}
			}

			// Only description, transforms, schemas and aliasing get defaults; name, subject and
			// transport stay null if the XML lacks them.
			PopulateDefaults();
			PopulatePropertiesCollection();;
		}

		internal void ProcessTemplate(ResponseServiceTemplate Template, string Name)
		{
			// The property takes its element name from the template's ServiceName property and its
			// value from the caller's Name.
			mName = new NameProperty(this, Template.ServiceName.Name, Name);
			mDesc = new StringProperty(this, Template.Description);
			PopulateFlags(Template, Template);
			mSubj = new SubjectProperty(this, Template.RequestSubject);
			mReqSchema = new SchemaProperty(this, Template.RequestSchema);
			mReqXform = new TransformProperty(this, Template.RequestTransform);
			mRespSchema = new SchemaProperty(this, Template.ResponseSchema);
			mRespXform = new TransformProperty(this, Template.ResponseTransform);
			mTransName = new TransportProperty(this, Template.TransportName);
            this.mAliasing = new Aliasing( Template.Aliasing, mAdapter, this);
			// Each custom section is rebuilt against this adapter and service rather than shared
			// with the template.
			foreach (CustomSection item in Template.CustomConfiguration.AllValues)
				mCusts.Add(new CustomSection(item, mAdapter, this));
			PopulatePropertiesCollection();
		}

		internal void ProcessCopy(ResponseService Service, string Name)
		{
			// Only the new name differs from the source; every other property is rebuilt from the
			// source service's values.
			mName = new NameProperty(this, "ServiceName", Name);
			mDesc = new StringProperty(this, Service.Description);
			PopulateFlags(Service, Service.Template);
			mSubj = new SubjectProperty(this, Service.RequestSubject);
			mReqSchema = new SchemaProperty(this, Service.RequestSchema);
			mReqXform = new TransformProperty(this, Service.RequestTransform);
			mRespSchema = new SchemaProperty(this, Service.ResponseSchema);
			mRespXform = new TransformProperty(this, Service.ResponseTransform);
			mTransName = new TransportProperty(this, Service.TransportName);
            this.mAliasing = new Aliasing(Service.Aliasing, this.mAdapter, (AliasingBase)this);
			// The source's OnSaveService runs before its custom sections are read and copied.
			Service.OnSaveService();
			foreach (CustomSection item in Service.CustomConfiguration.AllValues)
				mCusts.Add(new CustomSection(item, mAdapter, this));
			PopulatePropertiesCollection();
		}

		/// <summary>
		/// Adds without clearing, so each construction path calls it once; Overwrite clears mProps
		/// first to avoid duplicate entries.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			mProps.Add(mName);
			mProps.Add(mDesc);
			mProps.Add(mSubj);
			mProps.Add(mReqXform);
			mProps.Add(mReqSchema);
			mProps.Add(mRespXform);
			mProps.Add(mRespSchema);
			mProps.Add(mTransName);
		}
		private void PopulateDefaults()
		{
			if (mDesc == null) mDesc = new StringProperty(this, "Description", "RequestServiceTemplate");
			if (mReqXform == null) mReqXform = new TransformProperty(this, "ReqTransform");
			if (mReqSchema == null) mReqSchema = new SchemaProperty(this, "ReqSchema");
			if (mRespXform == null) mRespXform = new TransformProperty(this, "RespTransform");
			if (mRespSchema == null) mRespSchema = new SchemaProperty(this, "RespSchema");
            if (mAliasing == null) this.mAliasing = new Aliasing(this.mAdapter,this);
		}
		#endregion

		public override void Overwrite(IServiceBase IService)
		{
			// The cast throws InvalidCastException when the argument is not a ResponseService.
			ResponseService res = (ResponseService)IService;
			mProps.Clear();
			// Keeps this service's own Name and takes every other value from the other service.
			mName = new NameProperty(this, "ServiceName", Name);
			mDesc = new StringProperty(this, res.Description);
			PopulateFlags(res, res.Template);
			mSubj = new SubjectProperty(this, res.RequestSubject);
			mReqSchema = new SchemaProperty(this, res.RequestSchema);
			mReqXform = new TransformProperty(this, res.RequestTransform);
			mRespSchema = new SchemaProperty(this, res.ResponseSchema);
			mRespXform = new TransformProperty(this, res.ResponseTransform);
			mTransName = new TransportProperty(this, res.TransportName);
            this.mAliasing = new Aliasing(res.Aliasing, this.mAdapter, (AliasingBase)this);
			res.OnSaveService();
			mCusts.Clear();
			foreach (CustomSection item in res.CustomConfiguration.AllValues)
				mCusts.Add(new CustomSection(item, mAdapter, this));
			PopulatePropertiesCollection();
			// Re-runs initialisation because all property objects were replaced.
			OnInitializeService();
		}

		#region Service Properties

		public SubjectProperty RequestSubject
		{
			get
			{
				return mSubj;
			}
		}
		
		public SchemaProperty RequestSchema
		{
			get
			{
				return mReqSchema;
			}
		}

		public TransformProperty RequestTransform
		{
			get
			{
				return mReqXform;
			}
		}

		public SchemaProperty ResponseSchema
		{
			get
			{
				return mRespSchema;
			}
		}

		public TransformProperty ResponseTransform
		{
			get
			{
				return mRespXform;
			}
		}

		public TransportProperty TransportName
		{
			get
			{
				return mTransName;
			}
		}
		#endregion

		#region Service Operation

		protected internal override void Start()
		{
			try
			{
				// A disabled service neither loads its resources nor registers, and Start returns
				// without error.
				if (mEnabled == true)
				{
					BeforeStartService();
					// Schemas and transforms load before registration, so the first request
					// delivered by the transport already finds them ready.
					mReqSchema.LoadSchema();
					mReqXform.LoadTransform();
					mRespSchema.LoadSchema();
					mRespXform.LoadTransform();
					mTransName.TransportService.RegisterResponse(this.Name, mSubj.ValueString, mReqEvt);
					AfterStartService();
					if (mLog.IsInfoEnabled) 
						mLog.Info(GetLogKey() + "Service Started");
				}
			}
			catch(Exception e)
			{
				if (mLog.IsInfoEnabled) 
					mLog.Info(GetLogKey() + "Service failed to start",e);
				// Unlike Stop, a start failure is rethrown, wrapped with the service name and
				// type.
				throw MelneLioServiceException.PopulateServiceException(mName.ValueString, mSvcType, string.Empty, "Service failed to start.", e);
			}
		}

		protected internal override void Stop()
		{
			try
			{
				if (mEnabled == true)
				{
					BeforeStopService();
					mTransName.TransportService.UnregisterResponse(this.Name);
					AfterStopService();
					if (mLog.IsInfoEnabled) 
						mLog.Info(GetLogKey() + "Service Stopped.");
				}
			}
			catch(Exception e)
			{
				// Stop failures are only logged and never reach the caller.
				if (mLog.IsErrorEnabled) 
					mLog.Error(GetLogKey() + "Service Failed to Stop.", e);
			}
		}

		/// <summary>
		/// Hook for subclasses. Returning true with RespMs set answers the request directly and
		/// skips both the event and the application receiver; this base version returns false.
		/// </summary>
		protected internal virtual bool OnMessageReceived(MemoryStream ReqMs, out MemoryStream RespMs)
		{
			RespMs = null;
			return false;
		}

		#endregion

		#region File Output

		public override ValidationItemCollection Validate()
		{
			base.Validate();
			if (mTmpl != null)
			{
				string FullName = ((ResponseServiceTemplate)mTmpl).ServiceClass.Class.ValueString;
				// Runs the check only when the template names a class: the runtime type's full
				// name must equal that name exactly, or an error item is recorded.
				if ((this.GetType().ToString().CompareTo(FullName) != 0) && FullName != "")
					mErr.Add(new ValidationItem(Name, ServiceType, string.Empty, ValidationItemType.Error, "Incorrect Service Class instantiated. Required = " + FullName + ", Actual " + this.GetType().ToString()));
			}
            // Aliasing validation results are appended to the same list, which is what this method
            // returns.
            mErr.AddRange(this.Aliasing.Validate());
			return mErr;
		}
		#endregion
		#region RequestEvent


		/******************************************************
		 * RequestEvent
	 * 
		 * This is the function called by the transport service to send a request from the application
		 * This function is registered as a delegate with the transport service and called when a request
		 * is issued for the service.  The function processes the information and then passes it to
	 * the ReceivedRequestEvent handlers or the application message receiver.
		 * 
		 * Parameters:
	 *		Sender - the object that called this function
	 *		e - the transport event arguments.  The request xml is in the e.RequestStream variable.
	 *			The response xml is placed into the e.ResponseStream variable
		 */
		internal void ProcessRequestEvent(object Sender, ResponseServiceEventArgs e)
		{
			string strReq, strResp = null;
			// Locks on the instance, so requests for one service are handled one at a time.
			lock(this)
			{
				MemoryStream RespMs = null;
				if (mLog.IsDebugEnabled) 
					mLog.Debug(GetLogKey() + ": begin processing response to a request for service ");

				try
				{
					// get
                    MemoryStream ReqMs = e.RequestStream;
					
					// check
					mReqSchema.SchemaValidate(ReqMs, true);
					
					// transform
					mReqXform.Transform(ref ReqMs, true);

                    Aliasing.SetAliasingFromMessage(ReqMs);

					if (!OnMessageReceived(ReqMs, out RespMs))
					{
						if (ReceivedRequestEvent != null)
						{
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() + "raising ReceivedRequestEvent.");
							
							// create event args for this
							ResponseServiceEventArgs NewArgs = new ResponseServiceEventArgs(ReqMs);
							ReceivedRequestEvent(this, NewArgs);
							RespMs = NewArgs.ResponseStream;
						}
						else
						{
							// call
							ReqMs.Position = 0;
							strReq = XMLServices.GetXmlString(ReqMs);
							if (mLog.IsDebugEnabled) 
								mLog.Debug(GetLogKey() + "calling application to process request.");
							IAtAppMsgReceive Rcvr = mAdapter.GetMsgReceiver(mMsgRcvr);
							if (Rcvr != null)
							{
								Rcvr.ProcessRequest(mName.ValueString, mSubj.ValueString, ref strReq, out strResp);
								// The receiver's string reply is written into a new stream; Flush
								// pushes the writer's buffer into it before it is transformed.
								RespMs = new MemoryStream(1000);
								StreamWriter sw = new StreamWriter(RespMs);
								sw.Write(strResp);
								sw.Flush();
							}
						}
					}

					// transform
					mRespXform.Transform(ref RespMs, true);

					// check
					mRespSchema.SchemaValidate(RespMs, true);
					
					//return string    
					RespMs.Position = 0;
					e.ResponseStream = RespMs;
				}
				catch(Exception ex)
				{
					if (mLog.IsErrorEnabled) 
						mLog.Error(GetLogKey() + "Failed to process request",ex);

					MelneLioServiceException se = MelneLioServiceException.PopulateServiceException(mName.ValueString, ServiceType.Response, mSubj.ValueString, "Failed to process response.", ex);

					// The error goes to ServiceEventErrorEvent subscribers if there are any,
					// otherwise to the application receiver. Either way the exception is then
					// rethrown so the transport sees the failure.
					if (ServiceEventErrorEvent != null)
						ServiceEventErrorEvent(this, new ServiceEventErrorEventArgs(se));
					else
					{
						IAtAppMsgReceive Rcvr = mAdapter.GetMsgReceiver(mMsgRcvr);
						if (Rcvr != null)
							Rcvr.ProcessError(ref se);
					}
					throw new ApplicationException(GetLogKey() + "error processing response service: " + mName, ex);
				}
                finally
                {
                    // Runs on success and failure alike, so aliasing set from one message never
                    // carries over to the next.
                    Aliasing.ResetAliasingFromMessage();
                }
			}
		}
		#endregion

		#region IClassServices Members
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				// A full export writes services flagged for saving; a partial export writes those
				// flagged for export. A service matching neither writes nothing.
				if ((ExportAll == true && mSave == true) || (ExportAll == false && mExport == true))
				{
					writer.WriteStartElement("ResponseService");
					base.WriteAttributes(writer);
					mName.WriteElement(writer);
					mDesc.WriteElement(writer);
					mSubj.WriteElement(writer);
					mTransName.WriteElement(writer);
					mReqSchema.WriteElement(writer);
					mReqXform.WriteElement(writer);
					mRespSchema.WriteElement(writer);
					mRespXform.WriteElement(writer);
                    this.Aliasing.ExportXml(writer, ExportAll);
					// OnSaveService runs after aliasing is written and before the custom sections
					// are exported.
					OnSaveService();
					mCusts.ExportXml(writer, ExportAll);
					writer.WriteEndElement();
				}
			}
			catch(Exception e)
			{
				throw MelneLioServiceException.PopulateServiceException(mName.Value, ServiceType.Response, mSubj.Value, "Failed to export configuration for " + mName.ValueString, e);
			}
		}
		#endregion
        
        public override IServiceBase[] CheckServiceDependencies()
        {
            // Returns the aliasing service and the transport service, each only when it is not
            // null, so the array holds zero, one or two entries.
            if (this.mAliasing.AliasService == null)
            {
                if (this.mTransName.TransportService == null)
                    return new IServiceBase[0];
                else
                    return new IServiceBase[1] { this.mTransName.TransportService };
            }
            else
            {
                if (this.mTransName.TransportService == null)
                    return new IServiceBase[1] { this.mAliasing.AliasService };
                else
                    return new IServiceBase[2] { this.mAliasing.AliasService, this.mTransName.TransportService };
            }
        }    
	}
}

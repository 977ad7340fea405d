namespace Belnelia.EnterpriseConnect.MelneLio
{
	using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
	using System;
	using System.Xml;
	using System.IO;

	/// <summary>
	/// RequestService 
	/// </summary>
	public class RequestService : AliasingBase
	{
		private SubjectProperty mSubj;

		private TransformProperty mReqXform;
		private SchemaProperty mReqSchema;

		private TransformProperty mRespXform;
		private SchemaProperty mRespSchema;

		private TransportProperty mTransName;
		private DoubleProperty mTimeout;
		private TransportBindingProperty mTransBind;

		#region "Constructors"
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reader">XmlReader</param>
		/// <param name="Adapter">Adapter</param>
		protected internal RequestService(XmlReader reader, Adapter Adapter) : base (reader, Adapter)
		{
			mSvcType = ServiceType.RequestService ;

			if (mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "creating instance.");

			try 
			{	
				this.ProcessConfiguration(reader) ;

				OnInitializeService() ;
				if (mLog.IsInfoEnabled) mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch (Exception ex) 
			{
				if (mLog.IsErrorEnabled) mLog.Error(GetLogKey() + "Service created with errors." , ex);
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Template">Service Template</param>
		/// <param name="Name">Name of the new service</param>
		/// <param name="Adapter">Adapter</param>
		protected internal RequestService(RequestServiceTemplate Template, string Name, Adapter Adapter) : base(Template, Adapter)
		{
			mSvcType = ServiceType.RequestService ;

			if (mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "creating instance.");

			try 
			{	
				this.ProcessTemplate(Template, Name) ;

				OnInitializeService() ;
				if (mLog.IsInfoEnabled) mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch (Exception ex) 
			{
				if (mLog.IsErrorEnabled) mLog.Error(GetLogKey() + "Service created with errors." , ex);
			}

		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Service">Service to copy from.</param>
		/// <param name="Name">New name for service.</param>
		/// <param name="Adapter">Adapter</param>
		protected internal RequestService(RequestService Service, string Name, Adapter Adapter) : base(Adapter)
		{
			mSvcType = ServiceType.RequestService ;

			if (mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "creating instance.");

			try 
			{	
				this.ProcessCopy(Service, Name) ;
			
				OnInitializeService() ;
				if (mLog.IsInfoEnabled) mLog.Info(GetLogKey() + "Service Instance Created ");
			}
			catch (Exception ex) 
			{
				if (mLog.IsErrorEnabled) mLog.Error(GetLogKey() + "Service created with errors." , ex);
			}
		}
		#endregion

		#region "Process Configuration"
		/// <summary>
		/// Process XML configuration.
		/// </summary>
		/// <param name="reader">XmlReader</param>
		internal void ProcessConfiguration(XmlReader reader)
		{
			GlobalVariableCollection gv = mAdapter.GlobalVariables;

			// An empty template name skips the lookup. A name with no matching template leaves
			// mTmpl as whatever the indexer returns.
			if(mTmplName != "") mTmpl = this.mAdapter.RequestServices.Templates[mTmplName];

			// The reader is consumed until the closing RequestService element, so the caller's
			// reader ends up positioned after this service's configuration. Unknown elements are
			// ignored.
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element) 
				{
					switch(reader.Name)
					{
						case "ServiceName":
							this.mName = new NameProperty(this, "ServiceName", reader);
							this.mProps.Add(mName) ;
							if(mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "service name is: " + this.Name);
							break;

						case "Description":
							this.mDesc = new StringProperty(this, "Description", reader);
							this.mProps.Add(mDesc) ;
							break;

						case "Subject":
							this.mSubj = new SubjectProperty(this, "Subject", reader);
							this.mProps.Add(mSubj) ;
							if(mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "request subject is: " + this.mSubj.ValueString);
							break;

						case "ReqTransform":
							this.mReqXform = new TransformProperty(this, "ReqTransform", reader);
							this.mProps.Add(mReqXform) ;
							if(mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "request Xslt Transform is: " + this.mReqXform.ValueString);
							break ;

						case "ReqSchema":
							mReqSchema = new SchemaProperty(this, "ReqSchema", reader);
							this.mProps.Add(mReqSchema) ;
							if(mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "request schema is: " + this.mReqSchema.Value);
							break;

						case "RespTransform":
							this.mRespXform = new TransformProperty(this, "RespTransform", reader);
							this.mProps.Add(mRespXform) ;
							if(mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "response Xslt Transform is: " + this.mRespXform.ValueString);
							break;

						case "RespSchema":
							mRespSchema = new SchemaProperty(this, "RespSchema", reader);
							this.mProps.Add(mRespSchema) ;
							if(mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "response schema is: " + this.mRespSchema.ValueString);
							break;

						case "Timeout":
							mTimeout = new DoubleProperty(this, "Timeout", reader);
							mTimeout.SetDefaultQuantityTypeAndUnits("Time", "Seconds");
							this.mProps.Add(mTimeout);
							if(mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "timeout is: " + this.mTimeout.ValueString);
							break;

						case "TransportName":
							mTransName = new TransportProperty(this, "TransportName", reader);
							this.mProps.Add(mTransName) ;
							if(mLog.IsDebugEnabled) mLog.Debug(GetLogKey() + "transport name is: " + this.mTransName.ValueString);
							break;

						// The binding property receives mTransName as it stands at this point, so
						// a TransportBinding element that comes before TransportName in the XML
						// gets a null transport.
						case "TransportBinding":
							mTransBind = new TransportBindingProperty(this, "TransportBinding", mTransName, reader);
							this.mProps.Add(mTransBind) ;
							if(mLog.IsDebugEnabled) mLog.Debug(FormatMessage("transport binding is: " + this.mTransBind.ValueString));
							break;

						case "CustomConfiguration":
							this.mCusts.ImportXml(reader);
							break;

						case "Aliasing":
							mAliasing = new Aliasing(this.mAdapter, reader, this);
							break;

						default:
							break;
					}
				}
				else if(reader.NodeType == XmlNodeType.EndElement) 
				{
					if(reader.Name == "RequestService") 
					{
						break;
					}
				}
			}

			// Defaults run only for configuration input. Template and copy input supply every
			// property directly.
			this.PopulateDefaults() ;

			// Properties were already added while parsing, so the collection is cleared first and
			// each property appears in mProps once.
			this.mProps.Clear();
			this.PopulatePropertiesCollection() ;
		}

		/// <summary>
		/// Process Template
		/// </summary>
		/// <param name="Template">Service Template</param>
		/// <param name="Name">Service name</param>
		internal void ProcessTemplate(RequestServiceTemplate Template, string Name)
		{
			// The property name comes from the template's ServiceName property, while the value is
			// the new service name.
			mName = new NameProperty(this, Template.ServiceName.Name, Name);
			mDesc = new StringProperty(this, Template.Description);

			this.PopulateFlags(Template, Template);

			mSubj = new SubjectProperty(this, Template.RequestSubject);

			mReqSchema = new SchemaProperty(this, Template.RequestSchema);
			mReqXform = new TransformProperty(this, Template.RequestTransform);

			mRespSchema = new SchemaProperty(this, Template.ResponseSchema);
			mRespXform = new TransformProperty(this, Template.ResponseTransform);

			mTransName = new TransportProperty(this, Template.TransportName);
			mTransBind = new TransportBindingProperty(this, Template.TransportBinding);

			mTimeout = new DoubleProperty(this, Template.Timeout);
			mTimeout.SetDefaultQuantityTypeAndUnits("Time", "Seconds");

			mAliasing = new Aliasing(Template.Aliasing, mAdapter, this);

			foreach(CustomSection sect in Template.CustomConfiguration.AllValues)
			{
				this.mCusts.Add(new CustomSection(sect, this.mAdapter, this));
			}

			this.PopulatePropertiesCollection();

			return ;
		}

		/// <summary>
		/// Process Copy
		/// </summary>
		/// <param name="Service">Service to copy from.</param>
		/// <param name="Name">Service Name.</param>
		internal void ProcessCopy(RequestService Service, string Name)
		{
			// Unlike ProcessTemplate, the name property here is always called ServiceName.
			mName = new NameProperty(this, "ServiceName", Name);
			mDesc = new StringProperty(this, Service.Description);

			this.PopulateFlags(Service, Service.Template);

			mSubj = new SubjectProperty(this, Service.RequestSubject);

			mReqSchema = new SchemaProperty(this, Service.RequestSchema);
			mReqXform = new TransformProperty(this, Service.RequestTransform);

			mRespSchema = new SchemaProperty(this, Service.ResponseSchema);
			mRespXform = new TransformProperty(this, Service.ResponseTransform);

			mTransName = new TransportProperty(this, Service.TransportName);
			mTransBind = new TransportBindingProperty(this, Service.TransportBinding);

			mTimeout = new DoubleProperty(this, Service.Timeout);
			mTimeout.SetDefaultQuantityTypeAndUnits("Time", "Seconds");

			mAliasing = new Aliasing(Service.Aliasing, mAdapter, this);

			// The source service saves its pending custom configuration first, so the copied
			// sections reflect its current state.
			Service.OnSaveService();
			foreach(CustomSection sect in Service.CustomConfiguration.AllValues)
			{
				this.mCusts.Add(new CustomSection(sect, this.mAdapter, this));
			}

			this.PopulatePropertiesCollection() ;

			return ;
		}

		/// <summary>
		/// Populate the collection of properties.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			this.mProps.Add(mName) ;
			this.mProps.Add(mDesc) ;

			this.mProps.Add(mSubj) ;

			this.mProps.Add(mReqXform) ;
			this.mProps.Add(mReqSchema) ;

			this.mProps.Add(mRespXform) ;
			this.mProps.Add(mRespSchema) ;

			this.mProps.Add(mTimeout) ;

			this.mProps.Add(mTransName) ;
			this.mProps.Add(mTransBind) ;
		}

		/// <summary>
		/// Populate the default values.
		/// </summary>
		private void PopulateDefaults() 
		{
			if(mDesc == null) 
			{
				this.mDesc = new StringProperty(this, "Description", "RequestServiceTemplate");
			}

			if(mTransBind == null) 
			{
				// With no binding configured, the binding defaults to PublishService against
				// whatever transport was parsed, which may be null.
				this.mTransBind = new TransportBindingProperty(this, "TransportBinding", this.mTransName, "PublishService");
			}

			if(mReqXform == null) 
			{
				this.mReqXform = new TransformProperty(this, "ReqTransform");
			}

			if(mReqSchema == null) 
			{
				this.mReqSchema = new SchemaProperty(this, "ReqSchema");
			}

			if(mRespXform == null) 
			{
				this.mRespXform = new TransformProperty(this, "RespTransform");
			}

			if(mRespSchema == null) 
			{
				this.mRespSchema = new SchemaProperty(this, "RespSchema");
			}

			if(mTimeout == null) 
			{
				// The default timeout is 1 second.
				this.mTimeout = new DoubleProperty(this, "Timeout", 1d, "Time", "Seconds");
			}

			if(this.mAliasing == null) this.mAliasing = new Aliasing(this.mAdapter, this);
		}

		#endregion

		#region "Service Configuration"
		/// <summary>
		/// Overwrite
		/// </summary>
		/// <param name="IService">Service to overwrite current configuration using.</param>
		public override void Overwrite(IServiceBase IService) 
		{
			// The cast throws InvalidCastException when the argument is not a RequestService.
			RequestService Svc = (RequestService)IService;

			// Clearing first prevents the PopulatePropertiesCollection call below from appending a
			// second set of properties.
			this.mProps.Clear();

			// The current name is kept, and only the rest of the configuration is taken from Svc.
			this.mName = new NameProperty(this, "ServiceName", this.Name);
			this.mDesc = new StringProperty(this, Svc.Description);

			this.PopulateFlags(Svc, Svc.Template);

			this.mSubj = new SubjectProperty(this, Svc.RequestSubject);

			mReqSchema = new SchemaProperty(this, Svc.RequestSchema);
			mReqXform = new TransformProperty(this, Svc.RequestTransform);

			mRespSchema = new SchemaProperty(this, Svc.ResponseSchema);
			mRespXform = new TransformProperty(this, Svc.ResponseTransform);

			mTransName = new TransportProperty(this, Svc.TransportName);
			mTransBind = new TransportBindingProperty(this, Svc.TransportBinding);

			mTimeout = new DoubleProperty(this, Svc.Timeout);
			mTimeout.SetDefaultQuantityTypeAndUnits("Time", "Seconds");

			mAliasing = new Aliasing(Svc.Aliasing, mAdapter, this);

			Svc.OnSaveService();
			this.mCusts.Clear();
			foreach(CustomSection sect in Svc.CustomConfiguration.AllValues)
			{
				this.mCusts.Add(new CustomSection(sect, this.mAdapter, this));
			}

			this.PopulatePropertiesCollection();

			// The service is re-initialised because every property object has been replaced.
			OnInitializeService();

			return;
		}
		#endregion

		#region "Service Properties"
		/// <summary>
		/// Returns the RequestService RequestSubject.
		/// </summary>
		public SubjectProperty RequestSubject 
		{
			get { return mSubj;}
		}

		/// <summary>
		/// Returns the RequestService ReqSchema.
		/// </summary>
		public SchemaProperty RequestSchema 
		{
			get { return mReqSchema ; }
		}

		/// <summary>
		/// Returns the RequestService ReqTransform.
		/// </summary>
		public TransformProperty RequestTransform
		{
			get { return mReqXform ; }
		}

		/// <summary>
		/// Returns the RequestService RespSchema.
		/// </summary>
		public SchemaProperty ResponseSchema 
		{
			get { return mRespSchema ; }
		}

		/// <summary>
		/// Returns the RequestService RespTransform.
		/// </summary>
		public TransformProperty ResponseTransform
		{
			get 
			{ 
				return mRespXform;
			}
		}

		/// <summary>
		/// Returns the RequestService TransportName.
		/// </summary>
		public TransportProperty TransportName
		{
			get { return mTransName;}
		}

		/// <summary>
		/// Returns the RequestService TransportBinding.
		/// </summary>
		public TransportBindingProperty TransportBinding
		{
			get { return mTransBind;}
		}

		/// <summary>
		/// Returns the RequestService Timeout.
		/// </summary>
		public DoubleProperty Timeout
		{
			get { return mTimeout;}
		}

		#endregion

		#region "Event Handling"
		/// <summary>
		/// OnRequest
		/// </summary>
		/// <param name="ReqMsg">The request message.</param>
		/// <param name="RespMsg">The response message.</param>
		/// <example>
		/// This sample shows how to use the RequestService for a simple RequestResponse.
		/// <code>
		/// '
		/// ' VB
		/// '
		/// Public Overrides Sub OnRequest(ByRef ReqMsg As String, ByRef RespMsg As String)
		/// 
		///		RespMsg = "This is my response from OnRequest"
		/// 
		/// End Sub
		/// 
		/// //
		/// // C#
		/// //
		/// public override void OnRequest(ref string ReqMsg, out string RespMsg)
		/// {
		/// 
		///		RespMsg = "This is my response from OnRequest.";
		/// }
		/// </code>
		/// </example>
		public virtual void OnRequest(ref String ReqMsg, out String RespMsg) 
		{
			RespMsg = "";
		}

		/// <summary>
		/// OnRequest
		/// </summary>
		/// <param name="Subject">The subject of the request.</param>
		/// <param name="ReqMsg">The request message.</param>
		/// <param name="RespMsg">The response message.</param>
		/// <example>
		/// This sample shows how to use the RequestService for a simple RequestResponse.
		/// <code>
		/// '
		/// ' VB
		/// '
		/// Public Overrides Sub OnRequest(ByVal Subject As String, ByRef ReqMsg As String, ByRef RespMsg As String)
		/// 
		///		RespMsg = "This is my response from OnRequest."
		/// 
		/// End Sub
		/// 
		/// //
		/// // C#
		/// //
		/// public override void OnRequest(string Subject, ref string ReqMsg, out string RespMsg)
		/// {
		/// 
		///		RespMsg = "This is my response from OnRequest.";
		/// }
		/// </code>
		/// </example>
		public virtual void OnRequest(String Subject, ref String ReqMsg, out String RespMsg)
		{
			RespMsg = "";
		}

		/// <summary>
		/// OnRequest
		/// </summary>
		/// <param name="Subject">The subject of the request.</param>
		/// <param name="ReqMsg">The request message.</param>
		/// <param name="RespMsg">The response message.</param>
		/// <param name="Timeout">Timeout value for the request message. At or below zero (0) the service
		/// default value will be used. Above zero (0), the values passed in will be used.</param>
		/// <example>
		/// This sample shows how to use the RequestService for a RequestResponse and use the method
		/// signature that accepts the timeout value.
		/// <code>
		/// '
		/// ' VB
		/// '
		/// Public Overrides Sub OnRequest(ByVal Subject As String, ByRef ReqMsg As String, ByRef RespMsg As String, ByVal Timeout As Double)
		/// 
		///		RespMsg = "This is my response from OnRequest."
		/// 
		/// End Sub
		/// 
		/// //
		/// // C#
		/// //
		/// public override void OnRequest(string Subject, ref string ReqMsg, out string RespMsg, double Timeout)
		/// {
		/// 
		///		RespMsg = "This is my response from OnRequest.";
		/// }
		/// </code>
		/// </example>
		public virtual void OnRequest(String Subject, ref String ReqMsg, out String RespMsg, double Timeout)
		{
			RespMsg = "";
		}

		/// <summary>
		/// OnRequest
		/// </summary>
		/// <param name="ReqMsg">The request message.</param>
		/// <param name="RespMsg">The response message.</param>
		/// <example>
		/// This sample shows how to use the RequestService for a simple RequestResponse.
		/// <code>
		/// '
		/// ' VB
		/// '
		/// Public Overrides Sub OnRequest(ByVal ReqMsg As MemoryStream, ByRef RespMsg As MemoryStream)
		/// 
		///		'Get the message text
		///		Dim StreamReader As New StreamReader (ReqMsg)
		///		Dim strMsg As String = StreamReader.ReadToEnd
		///
		///		'Create the response stream and write the message to the end of it.
		///		RespMsg = New MemoryStream
		///		Dim StreamWriter As New StreamWriter (RespMsg)
		///		StreamWriter.Write("This is my response from OnRequest.")
		///		StreamWriter.Write(strMsg)
		/// 
		/// End Sub
		/// 
		/// //
		/// // C#
		/// //
		/// public override void OnRequest(MemoryStream ReqMsg, out MemoryStream RespMsg)
		/// {
		///		//Get the message text
		///		StreamReader StreamReader = new StreamReader (ReqMsg);
		///		string strMsg = StreamReader.ReadToEnd();
		///
		///		//Create the response stream and write the message to the end of it.
		///		RespMsg = new MemoryStream();
		///		StreamWriter StreamWriter = new StreamWriter (RespMsg);
		///		StreamWriter.Write("This is my response from OnRequest.");
		///		StreamWriter.Write(strMsg);
		/// }
		/// </code>
		/// </example>
		public virtual void OnRequest(System.IO.MemoryStream ReqMsg, out System.IO.MemoryStream RespMsg)
		{
			RespMsg = new System.IO.MemoryStream();
		}

		/// <summary>
		/// OnRequest
		/// </summary>
		/// <param name="Subject">The subject of the request.</param>
		/// <param name="ReqMsg">The request message.</param>
		/// <param name="RespMsg">The response message.</param>
		/// <example>
		/// This sample shows how to use the RequestService for a simple RequestResponse.
		/// <code>
		/// '
		/// ' VB
		/// '
		/// Public Overrides Sub OnRequest(ByVal Subject As String, ByVal ReqMsg As MemoryStream, ByRef RespMsg As MemoryStream)
		/// 
		///		'UpdatedStatus for My.Tag = 10
		///		Dim StreamReader As New StreamReader (ReqMsg)
		///		Dim strMsg As String = StreamReader.ReadToEnd()
		///		Dim tc As New TagCollection
		///		tc.Item("My.Tag").Value = System.Convert.ToDouble(strMsg)
		///		mAdapter.Tags.Write("My.Tag", System.Convert.ToSingle("10"))
		/// 
		///		RespMsg = New MemoryStream()
		///		Dim StreamWriter As New StreamWriter(RespMsg)
		///		StreamWriter.Write(mAdapter.Tags.Read("My.Tag").Value.ToString())
		/// 
		/// End Sub
		/// 
		/// //
		/// // C#
		/// //
		/// public override void OnRequest(string Subject, MemoryStream ReqMsg, out MemoryStream RespMsg)
		/// {
		///		//UpdatedStatus for My.Tag = 10
		///		StreamReader StreamReader = new StreamReader (ReqMsg);
		///		string strMsg = StreamReader.ReadToEnd();
		///		TagCollection tc = new TagCollection();
		///		tc["My.Tag"].Value = System.Convert.ToDouble(strMsg);
		///		mAdapter.Tags.Write("My.Tag", System.Convert.ToSingle("10"));
		///
		///		RespMsg = new MemoryStream();
		///		StreamWriter StreamWriter = new StreamWriter (RespMsg);
		///		StreamWriter.Write(mAdapter.Tags.Read("My.Tag").Value.ToString());
		///	}
		/// </code>
		/// </example>
		public virtual void OnRequest(String Subject, System.IO.MemoryStream ReqMsg, out System.IO.MemoryStream RespMsg)
		{
			RespMsg = new System.IO.MemoryStream();
		}

		/// <summary>
		/// OnRequest
		/// </summary>
		/// <param name="Subject">The subject of the request.</param>
		/// <param name="ReqMs">The request MemoryStream.</param>
		/// <param name="RespMs">The response message.</param>
		/// <param name="Timeout">Timeout value for the request message. At or below zero (0) the service
		/// default value will be used. Above zero (0), the values passed in will be used.</param>
		/// <example>
		/// This sample shows how to use the RequestService for a simple RequestResponse.
		/// <code>
		/// '
		/// ' VB
		/// '
		/// Public Overrides Sub OnRequest(ByVal Subject As String, ByVal ReqMs As MemoryStream, ByRef RespMs As MemoryStream, ByVal Timeout As Double)
		/// 
		///		'Get the message text
		///		Dim StreamReader As New StreamReader (ReqMs)
		///		Dim strMsg As String = StreamReader.ReadToEnd
		///
		///		'Create the response stream and write the message to the end of it.
		///		RespMs = New MemoryStream
		///		Dim StreamWriter As New StreamWriter (RespMs)
		///		StreamWriter.Write("Timeout = " + Timeout.ToString + " seconds.")
		///		StreamWriter.Write(strMsg)
		/// 
		/// End Sub
		/// 
		/// //
		/// // C#
		/// //
		/// public override void OnRequest(string Subject, MemoryStream ReqMs, out MemoryStream RespMs, double Timeout)
		/// {
		/// 	//Get the message text
		///		StreamReader StreamReader = new StreamReader (ReqMs);
		///		string strMsg = StreamReader.ReadToEnd();
		///
		///		//Create the response stream and write the message to the end of it.
		///		RespMs = new MemoryStream();
		///		StreamWriter StreamWriter = new StreamWriter (RespMs);
		///		StreamWriter.Write("Timeout = " + Timeout.ToString() + " seconds.");
		///		StreamWriter.Write(strMsg);
		/// }
		/// </code>
		/// </example>
		public virtual void OnRequest(String Subject, System.IO.MemoryStream ReqMs, out System.IO.MemoryStream RespMs, double Timeout)
		{
			RespMs = new System.IO.MemoryStream();
		}
		#endregion

		#region "Service Methods"		
		/// <summary>
		/// This triggers the OnRequest event in the derived layer.
		/// </summary>
		/// <param name="ReqMsg">Request Message.</param>
		/// <param name="RespMsg">Response Message.</param>
		public void Request(ref System.String ReqMsg, out System.String RespMsg) 
		{
			// The lock serialises requests on one service instance, so a slow transport call
			// blocks every other caller of this service. The derived OnRequest hook runs first,
			// and its response is then overwritten by DoRequest's out assignment.
			lock(this) 
			{
				//trigger event
				OnRequest(ref ReqMsg, out RespMsg);

				//trigger method
				DoRequest("", ref ReqMsg, out RespMsg, 0);
			}
		}

		/// <summary>
		/// This triggers the OnRequest event in the derived layer.
		/// </summary>
		/// <param name="Subject">Request Subject.</param>
		/// <param name="ReqMsg">Request Message.</param>
		/// <param name="RespMsg">Response Message.</param>
		public void Request(String Subject, ref System.String ReqMsg, out System.String RespMsg)
		{
			lock(this) 
			{
				//trigger event
				OnRequest(Subject, ref ReqMsg, out RespMsg);

				//trigger method
				DoRequest(Subject, ref ReqMsg, out RespMsg, 0);
			}
		}

		/// <summary>
		/// This triggers the OnRequest event in the derived layer.
		/// </summary>
		/// <param name="Subject">Request Subject.</param>
		/// <param name="ReqMsg">Request Message.</param>
		/// <param name="RespMsg">Response Message.</param>
		/// <param name="Timeout">Timeout value.</param>
		public void Request(String Subject, ref System.String ReqMsg, out System.String RespMsg, double Timeout)
		{
			lock(this) 
			{
				//trigger event
				OnRequest(Subject, ref ReqMsg, out RespMsg, Timeout);

				//trigger method
				DoRequest(Subject, ref ReqMsg, out RespMsg, Timeout);
			}
		}

		/// <summary>
		/// This triggers the OnRequest event in the derived layer.
		/// </summary>
		/// <param name="ReqMsg">Request Message.</param>
		/// <param name="RespMsg">Response Message.</param>
		public void Request(System.IO.MemoryStream ReqMsg, out System.IO.MemoryStream RespMsg) 
		{
			lock(this) 
			{
				//trigger event
				OnRequest(ReqMsg, out RespMsg);

				//trigger method
				DoRequest("", ReqMsg, out RespMsg, 0);
			}
		}

		/// <summary>
		/// This triggers the OnRequest event in the derived layer.
		/// </summary>
		/// <param name="Subject">Request Subject.</param>
		/// <param name="ReqMsg">Request Message.</param>
		/// <param name="RespMsg">Response Message.</param>
		public void Request(String Subject, System.IO.MemoryStream ReqMsg, out System.IO.MemoryStream RespMsg)
		{
			lock(this) 
			{
				//trigger event
				OnRequest(Subject, ReqMsg, out RespMsg);

				//trigger method
				DoRequest(Subject, ReqMsg, out RespMsg, 0);
			}
		}

		/// <summary>
		/// This triggers the OnRequest event in the derived layer.
		/// </summary>
		///  <param name="Subject">Request Subject.</param>
		/// <param name="ReqMs">Request Message.</param>
		/// <param name="RespMs">Response Message.</param>
		/// <param name="Timeout">Timeout value.</param>
		public void Request(String Subject, System.IO.MemoryStream ReqMs, out System.IO.MemoryStream RespMs, double Timeout)
		{
			lock(this) 
			{
				//trigger event
				OnRequest(Subject, ReqMs, out RespMs, Timeout);

				//trigger method
				DoRequest(Subject, ReqMs, out RespMs, Timeout);
			}
		}

		/// <summary>
		/// Request
		/// </summary>
		/// <param name="Subject">Request Subject.</param>
		/// <param name="ReqMs">The request MemoryStream.</param>
		/// <param name="RespMs">The response MemoryStream.</param>
		/// <param name="Timeout">Timeout value for the request message. At or below zero (0) the service
		/// default value will be used. Above zero (0), the values passed in will be used.</param>
		private void DoRequest(String Subject, System.IO.MemoryStream ReqMs, out System.IO.MemoryStream RespMs, double Timeout) 
		{
			// RespMs is assigned up front because an out parameter must be set before any throw
			// path can leave the method.
			RespMs = new System.IO.MemoryStream();
			System.DateTime BeforeRequest = DateTime.Now;

			// A timeout at or below zero falls back to the configured service timeout, which
			// defaults to 1 second when the configuration has no Timeout element. For example, a
			// caller passing 0 waits 1 second, and a caller passing 2.5 waits 2.5 seconds.
			if(Timeout <= 0) Timeout = this.mTimeout.Value;

			if(mLog.IsInfoEnabled) mLog.Info(GetLogKey() + "begin request");

			//There is no older wakeup to the adapter to start the services so the service
			//must only operate in the Adapter.Start() state.
			if (mAdapter.GetStatus() != AdapterStatus.Started) 
			{
				if (mLog.IsErrorEnabled) mLog.Error(GetLogKey() + "Failed to send request message. Adapter must be in the started state. Adapter State = " + mAdapter.GetStatus().ToString());
				throw new ApplicationException("Failed to send request message. Adapter must be in the started state. Adapter State = " + mAdapter.GetStatus().ToString());
			}
			if(!mEnabled) 
			{
				if (mLog.IsErrorEnabled) mLog.Error(GetLogKey() + "Failed to send request message. Service is not enabled");
				throw new ApplicationException("Failed to send request message. Service is not enabled");
			}

			// The order is fixed: validate the raw request, transform it, send it, then validate
			// and transform the response. Schemas therefore describe the untransformed request and
			// the untransformed response.
			try 
			{
				// Validate the Request Message.
				mReqSchema.SchemaValidate(ReqMs, true);
			
				// Transform the Request Message.
				mReqXform.Transform(ref ReqMs, true);

				//Send request
				RespMs = this.mTransName.TransportService.SendRequest(ReqMs, this.mSubj.GetSubject(Subject, true), "", TransportBinding.ValueString, Timeout);

				// Validate the Response Message.
				mRespSchema.SchemaValidate(RespMs, true);
			
				// Transform the Response Message.
				mRespXform.Transform(ref RespMs, true);

				// The elapsed time is only logged on success, and it covers validation and
				// transformation as well as the transport round trip.
				System.TimeSpan TimeSpan = new TimeSpan(System.DateTime.Now.Ticks - BeforeRequest.Ticks);
				if(mLog.IsInfoEnabled) mLog.Info(GetLogKey() + "end request. Timespan = " + TimeSpan.ToString());
			} 
			catch (Exception ex) 
			{
				if (mLog.IsErrorEnabled) mLog.Error(GetLogKey() + "Failed to process the request." , ex);
				// ReqMs may already be closed or replaced by the transform, so it is only dumped
				// when it can still be read.
				if (ReqMs.CanRead && mLog.IsDebugEnabled)
					mLog.Debug(FormatMessage("Failed to process the message: \r\n" + XMLServices.GetXmlString(ReqMs)));

				// Every failure inside the pipeline, including schema, transform and transport
				// errors, reaches the caller as one service exception carrying this service's name
				// and subject.
				throw MelneLioServiceException.PopulateServiceException(Name, ServiceType.RequestService, mSubj.ValueString, 
					"Failed to send the request.", ex);
			}
			finally 
			{
				//Desposition of ReqMs
				ReqMs.Close();
			}			
		}

		/// <summary>
		/// Request
		/// </summary>
		/// <param name="Subject">Request Subject.</param>
		/// <param name="ReqMsg">The request string.</param>
		/// <param name="RespMsg">The request response string.</param>
		/// <param name="Timeout">Timeout value for the request message. At or below zero (0) the service
		/// default value will be used. Above zero (0), the values passed in will be used.</param>
		private void DoRequest(String Subject, ref System.String ReqMsg, out System.String RespMsg, double Timeout) 
		{
			MemoryStream RespMs ;
			// The string overload converts the request to a stream and delegates to the stream
			// overload, so string and stream callers share the same validation, transport and
			// disposal rules.
			MemoryStream ReqMs = XMLServices.GetStreamFromString(ref ReqMsg);

			DoRequest(Subject, ReqMs, out RespMs, Timeout);

			RespMsg = XMLServices.GetXmlString(RespMs);
		}
		#endregion

		/// <summary>
		/// This is an exact, case-sensitive match. An empty array returns false.
		/// </summary>
		protected bool IsBindingValid(string[] Bindings, string Binding)
		{
			foreach(string b in Bindings)
			{
				if(b.Equals(Binding)) return true;
			}

			return false;
		}
		#region "System Methods"
		/// <summary>
		/// Validate the service configuration.
		/// </summary>
		public override ValidationItemCollection Validate()
		{
			//Validate the common base items.
			base.Validate(); 

			// The class check applies only to template-based services, and an empty ServiceClass
			// value accepts any class.
			if(mTmpl != null)
			{ 
				string ServiceClass = ((RequestServiceTemplate)mTmpl).ServiceClass.Class.ValueString;
				if(this.GetType().ToString().CompareTo(ServiceClass) != 0 && ServiceClass != "")
				{
					this.mErr.Add(new ValidationItem(this.Name, this.ServiceType, "", ValidationItemType.Error, "Incorrect Service Class instantiated. Required = " + ServiceClass + ", Actual " + this.GetType().ToString()));
				}
			}

			TransportService aXport = mAdapter.TransportServices[mTransName.Value];
			// An unknown transport name yields no warning here, and only enabled services are
			// compared against a disabled transport.
			if(aXport != null && this.Enabled && !aXport.Enabled)
			{
				this.mErr.Add(new ValidationItem(this.Name, this.ServiceType, "", ValidationItemType.Warning, "RequestService is Enabled and the Trasport Service is Disabled"));
			}

			//PROPERTY: Aliasing
			mErr.AddRange(this.Aliasing.Validate());

			return mErr;
		}

		/// <summary>
		/// Start.
		/// </summary>
		internal protected override void Start()
		{
			try
			{
				// A disabled service loads nothing and still counts as started, without throwing.
				if (mEnabled) 
				{
                    // Schemas and transforms are loaded at start, so configuration errors in them
                    // surface here rather than on the first request.
                    this.BeforeStartService();
                    this.mReqSchema.LoadSchema();
					this.mReqXform.LoadTransform();
					this.mRespSchema.LoadSchema();
					this.mRespXform.LoadTransform();
						
					this.AfterStartService();
					if(mLog.IsInfoEnabled) mLog.Info(this.GetLogKey() + "Service Started");
				}
			}
			catch(Exception ex) 
			{
				// A start failure is logged at Info level and then rethrown wrapped, with the
				// service name and type but no subject.
				if(mLog.IsInfoEnabled) mLog.Info(this.GetLogKey() + "Service failed to start", ex);
				throw MelneLioServiceException.PopulateServiceException(this.mName.ValueString, this.mSvcType, "", "Service failed to start.", ex); 
			}
		}

		/// <summary>
		/// Export the configuration as XML.
		/// </summary>
		/// <param name="writer">The XmlTextWriter.</param>
		/// <param name="ExportAll">True to export all services regardless of
		/// the ExportWithConfiguration flag.</param>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try 
			{
				// Services are skipped unless ExportAll is set or the service is flagged for
				// export with the configuration.
				if(ExportAll || this.mExport) 
				{ 
					writer.WriteStartElement("RequestService") ;

					this.WriteAttributes(writer);
					this.mName.WriteElement(writer);
					this.mDesc.WriteElement(writer);

					this.mSubj.WriteElement(writer);
					this.mTransName.WriteElement(writer);
					this.mTransBind.WriteElement(writer);
	
					this.mReqSchema.WriteElement(writer);
					this.mReqXform.WriteElement(writer);

					this.mRespSchema.WriteElement(writer);
					this.mRespXform.WriteElement(writer);

					this.mTimeout.WriteElement(writer);
					this.mAliasing.ExportXml(writer, ExportAll) ;
                    // The service saves its custom configuration before the custom sections are
                    // written, so the export reflects the latest state.
                    this.OnSaveService();
                    this.mCusts.ExportXml(writer, ExportAll);

					writer.WriteEndElement();
				}
			}
			catch(Exception ex) 
			{
				throw MelneLioServiceException.PopulateServiceException(this.mName.Value, ServiceType.RequestService, this.mSubj.Value, 
					"Failed to export configuration for " + this.mName.ValueString, ex);
			}
		}

        /// <summary>
        /// CheckServiceDependencies
        /// </summary>
        /// <returns></returns>
        public override IServiceBase[] CheckServiceDependencies()
        {
            // The dependency list holds the alias service first, then the transport service, with
            // null entries left out. The result can be empty.
            if (this.Aliasing.AliasService == null)
            {
                if (this.mTransName.TransportService == null)
                {
                    return new IServiceBase[] { };
                }
                else
                {
                    return new IServiceBase[] { this.mTransName.TransportService };
                }
                
            } 
            else
            {
                if (this.mTransName.TransportService == null)
                {
                    return new IServiceBase[] { this.Aliasing.AliasService };
                }
                else
                {
                    return new IServiceBase[] { this.Aliasing.AliasService, this.mTransName.TransportService };
                }
            }

        }
		#endregion
	}
}

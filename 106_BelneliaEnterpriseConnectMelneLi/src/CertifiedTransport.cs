/*
 * Runs a TIBCO Rendezvous certified-messaging transport configured from XML held in two custom
 * configuration sections. OnInitializeService parses the transport section, and the pre-registered
 * listener section when it is non-empty, into property objects and fills defaults for absent ones.
 * StartTransport builds the network transport and the CMTransport from those properties and
 * activates every listener in the response and subscription tables. StopTransport destroys both
 * transports and empties the tables. Send and SendRequest lock the transport while they package
 * and send, and OnSaveService writes the properties back as XML.
 */
using System;
using System.IO;
using System.Xml;

using TIBCO.Rendezvous;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.Transports.Rv
{
	public class CertifiedTransport : ReliableTransport
	{
		/// <summary>
		/// Both are created in StartTransport and destroyed and nulled in StopTransport; the CM
		/// transport is layered on the network transport.
		/// </summary>
		private   NetTransport					mTibTp	= null;
		private   CMTransport					mTibCmTp = null;
		private   MessageService				mMsgSvc	= new MessageService();
		/// <summary>
		/// Filled by ImportTransportCfg, or by PopulateDefaults when absent, so after
		/// initialisation none of these properties is null.
		/// </summary>
		protected StringProperty				mCmName;
		protected StringProperty				mLedger;
		protected StringProperty				mRelayAgent;
		protected BooleanProperty				mSynchWrite;
		private   DoubleProperty				mTimeout;
		private	  BooleanProperty				mOldMsgs;
		private   CustomSection					TransportCfg;
		private   CustomSection					PreRegCfg;
		/// <summary>
		/// Each entry is passed to CMTransport.AddListener whenever StartTransport creates a new CM
		/// transport.
		/// </summary>
		private	  RvPreRegListenerCollection	mPreRegLstnrs;

		public CertifiedTransport(XmlReader reader, Adapter Adapter):
			base(reader, Adapter)
		{
		}

		public CertifiedTransport(XmlReader reader, Adapter Adapter, 
			string Legacy):base(reader, Adapter, Legacy)
		{
		}

		public CertifiedTransport(TransportServiceTemplate Template, 
			string Name, Adapter Adapter):	base(Template,Name,Adapter)
		{
		}

		public CertifiedTransport(TransportService Transport,
			string Name, Adapter Adapter): base(Transport,Name,Adapter)
		{
		}

		public StringProperty RelayAgent
		{ get { return mRelayAgent; } }
		public StringProperty Ledger
		{ get { return mLedger; } }
		public StringProperty CertifiedMessagingName
		{ get { return mCmName; } }
		public BooleanProperty OldMessages
		{ get { return mOldMsgs; } }
		public BooleanProperty SynchronizedWrite
		{ get { return mSynchWrite; } }
		public DoubleProperty Timeout
		{ get { return mTimeout; } }
		public RvPreRegListenerCollection PreregisteredListeners
		{ get { return mPreRegLstnrs; } }

		/// <summary>
		/// CertifiedListener uses this to create its CMListener and to send replies; it is null
		/// while the transport is stopped.
		/// </summary>
		internal CMTransport CmTransport 
		{
			get {return mTibCmTp; }
		}

		// Manage transport service - Virutal member functions signal generic transport requests
		// Certified transport implementations
		protected override void StartTransport()
		{
			try
			{
				StartRendezvous();
				// Existing transports are reused, so a second start only re-runs the listener
				// activation.
				if(mTibTp==null)
				{
					mTibTp =	new NetTransport(mService.ValueString,
						mNetwork.ValueString, mDaemon.ValueString,
						CfgConsts.LICENSETICKETSTR);
				}
				if(mTibCmTp==null)
				{
					// The ledger and relay agent pick the constructor. An empty ledger gives just
					// name and old-message flag. A ledger with an empty relay agent adds the
					// ledger and synchronous-write flag. Both set also adds the relay agent. For
					// example, Ledger "" with RelayAgent set takes the first branch, and the relay
					// agent is not used.
					if(mLedger.Value=="")
						mTibCmTp = new CMTransport(mTibTp,
							mCmName.Value,mOldMsgs.Value);
					else
						if(mRelayAgent.Value=="")
						mTibCmTp = new CMTransport(mTibTp,
							mCmName.Value, mOldMsgs.Value,
							mLedger.Value,mSynchWrite.Value);
					else
						mTibCmTp = new CMTransport(mTibTp,
							mCmName.Value, mOldMsgs.Value,
							mLedger.Value,mSynchWrite.Value, mRelayAgent.Value);
					// Sets the CM transport's default time limit from the Timeout property.
					mTibCmTp.DefaultTimeLimit = mTimeout.Value;
					foreach(RvPreRegListener rvpr in mPreRegLstnrs.AllValues)
					{
						mTibCmTp.AddListener(rvpr.CertifiedMessagingName.Value,
							rvpr.Subject.Value);
					}
				}

				// Activates listeners registered before the start; Activate ignores a listener
				// that already has a CMListener.
				foreach(Listener rl in mRespLstnr.Values)
				{
					rl.Activate();
				}
				foreach(Listener sl in mSubLstnr.Values)
				{
					sl.Activate();
				}
			}
			catch(Exception e)
			{
				if(mLog.IsErrorEnabled)
					mLog.Error(GetLogKey() + "Failed to create Transport.",e);
				throw new ApplicationException("Failed to create Transport.",e);
			}
		}
		/// <summary>
		/// Destroys the CM transport before the network transport it sits on, then deactivates and
		/// clears both tables, so services must register again after a stop.
		/// </summary>
		protected override void StopTransport()
		{
			if(mTibCmTp!=null)
				mTibCmTp.Destroy();
			mTibCmTp = null;
			if(mTibTp!=null)
				mTibTp.Destroy();
			mTibTp = null;

			foreach(Listener rl in mRespLstnr.Values)
			{
				rl.Deactivate();
			}
			mRespLstnr.Clear();
			foreach(Listener sl in mSubLstnr.Values)
			{
				sl.Deactivate();
			}
			mSubLstnr.Clear();
			StopRendezvous();
		}

		// call to register for Response events for Subscibe messages
		public override void RegisterSubscription(string ServiceName, 
			string Subject, SubscriptionEvent Event)
		{
			// The listener is built before the duplicate check, so a repeated service name throws
			// and the new listener is left unused. Registration does not activate it;
			// StartTransport does.
			CertifiedListener l = new CertifiedListener(this,Subject,Event);
			if(mSubLstnr.Contains(ServiceName))
			{
				throw new Exception("Transport already contains a listener for specified service. Service = " + ServiceName + ", Service type " + ServiceType.Subscribe.ToString() + ", Subject " + Subject + ", Transport = " + mName);
			}
			mSubLstnr.Add(ServiceName,l);
		}

		// call to un-register for Response events for Subscirbe messages
		public override void UnregisterSubscription(string ServiceName)
		{
			CertifiedListener l = (CertifiedListener)mSubLstnr[ServiceName];
			// A null lookup means no listener is registered under that service name.
			if(l==null)
			{
				throw new SystemException("Transport does not manage a listener for specified service. Service = " + ServiceName + ", Service type " + ServiceType.Subscribe.ToString() + ", Transport = " + mName);
			}
			// Deactivating first stops message delivery before the entry is removed from the
			// table.
			l.Deactivate();
			l = null;
			mSubLstnr.Remove(ServiceName);
		}

		// call to register for SendRequest messages. Value of request event is
		//	called after receipt of a request. 
		public override void RegisterResponse(string ServiceName, 
			string Subject, RequestEvent Event)
		{
			// Same order as RegisterSubscription: build the listener, reject a duplicate service
			// name, then store it without activating it.
			CertifiedListener l = new CertifiedListener(this, Subject, Event);
			if(mRespLstnr.Contains(ServiceName))
			{
				throw new SystemException("Transport already contains a listener for specified service. Service = " + ServiceName + ", Service type " + ServiceType.Subscribe.ToString() + ", Subject " + Subject + ", Transport = " + mName);
			}
			mRespLstnr.Add(ServiceName,l);
		}

		// call to un-register for SendRequest reply messages
		public override void UnregisterResponse(string ServiceName)
		{
			CertifiedListener l = (CertifiedListener)mRespLstnr[ServiceName];
			if(l==null)
			{
				throw new SystemException("Transport does not manage a listener for specified service. Service = " + ServiceName + ", Service type " + ServiceType.Response.ToString() + ", Transport = " + mName);
			}
			l.Deactivate();
			l = null;
			mRespLstnr.Remove(ServiceName);
		}

		// single transport handling as well as transport templates
		public override void Send(System.IO.MemoryStream Ms, string Subject ,
			string Binding)
		{
			Message m = null;
			// Locks on the transport object, the same lock SendRequest takes, so sends and
			// requests from several threads go out one at a time.
			lock(this)
			{
				try
				{
					m = mMsgSvc.InitMsg(Ms);
					m.SendSubject = Subject;
				}
				catch(Exception e)
				{
					throw new SystemException("Failed to package the publish message",e);
				}
				// This is outside the try, so send errors reach the caller without the packaging
				// wrapper.
				mTibCmTp.Send(m);
			}
		}

		public override MemoryStream SendRequest(System.IO.MemoryStream Ms, 
			string Subject, string ResponseSubject, string Binding,
			double TimeOut)
		{
			lock(this)
			{
				Message m = null;
				try
				{
					m = mMsgSvc.InitMsg(Ms);
					m.SendSubject = Subject;
					// An empty ResponseSubject leaves ReplySubject unset on the request.
					if(ResponseSubject!="")
						m.ReplySubject = ResponseSubject;
				}
				catch(Exception e)
				{
					throw new SystemException("Failed to package the request message",e);
				}
				// Blocks for up to TimeOut while holding the lock, so concurrent Send calls wait.
				// A null result means no reply arrived in time and becomes an exception.
				Message rm= mTibCmTp.SendRequest(m,TimeOut);
				if(rm==null)
					throw new SystemException("Received Empty response message");
				// UnpackMsg returns null when the reply has neither a single payload field nor a
				// JMSText field.
				MemoryStream ms = mMsgSvc.UnpackMsg(rm);
				if(ms==null)
					throw new SystemException
						("Failed to unpack message. Invalid Message Format. Xml field not present. ");
				return ms;
			}
		}

		protected override void OnInitializeService()
		{
			// The collection must exist before ImportPreRegCfg fills it, and StartTransport
			// iterates it even when the section is empty.
			mPreRegLstnrs = new RvPreRegListenerCollection(mAdapter);
			mColls.Add(mPreRegLstnrs);
			TransportCfg = (CustomSection)CustomConfiguration[CfgConsts.RVTRANSCS];
			string Cfg = TransportCfg.CustomData.RawValue;
			if(mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + " Custom section data is: " + Cfg);
			ImportTransportCfg(Cfg);

			PreRegCfg = (CustomSection)CustomConfiguration[CfgConsts.RVPREREGCS];
			Cfg = PreRegCfg.CustomData.RawValue;
			// The transport section is always parsed, but the pre-registered section only when its
			// raw text is non-empty.
			if(Cfg!="")
			{
				if(mLog.IsDebugEnabled)
					mLog.Debug(GetLogKey() + " Custom section data is: " + Cfg);
				ImportPreRegCfg(Cfg);
			}
		}

		private void ImportTransportCfg(string Cfg)
		{
			MemoryStream ms = XMLServices.GetStreamFromString(ref Cfg);
			ms.Position = 0;
			XmlReader xr = XMLServices.GetXmlValidatingReader(ms);
			// When there is no template name, the default certified template is looked up and its
			// name adopted.
			if(mTmplName=="")
			{
				this.mTmpl = mAdapter.TransportServices.Templates[CfgConsts.DEFCMTRANTMPL];
				mTmplName = mTmpl.Name;
			}
			// Each recognised element creates its property from the reader and unknown elements
			// are passed over. Reading stops at the closing CertifiedTransport element or the end
			// of input.
			while(xr.Read())
			{
				if(xr.NodeType==XmlNodeType.Element)
				{
					switch(xr.LocalName)
					{
						case CfgConsts.SERVICE:
							mService = new StringProperty(this,CfgConsts.SERVICE,
								xr);
							if(mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "service is: " + mService.ValueString);
							break;
						case CfgConsts.NETWK:
							mNetwork = new StringProperty(this,CfgConsts.NETWK,
								xr);
							if(mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "RV network is: " + mNetwork.ValueString);
							break;
						case CfgConsts.DAEMON:
							mDaemon = new StringProperty(this,CfgConsts.DAEMON,
								xr);
							if(mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "RV daemon is: " + mDaemon.ValueString);
							break;
						case CfgConsts.RLYAGENT:
							mRelayAgent = new StringProperty(this,CfgConsts.RLYAGENT,
								xr);
							if(mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "RV relay agent is: " + mRelayAgent.ValueString);
							break;
						case CfgConsts.CMNAME:
							mCmName = new StringProperty(this,CfgConsts.CMNAME,
								xr);
							if(mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "RV CM name is: " + mCmName.ValueString);
							break;
						case CfgConsts.LEDGER:
							mLedger = new StringProperty(this,CfgConsts.LEDGER,
								xr);
							if(mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "RV ledger path is: " + mLedger.ValueString);
							break;
						case CfgConsts.SYNCHWRITE:
							mSynchWrite = new BooleanProperty(this,
								CfgConsts.SYNCHWRITE,xr);
							if(mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "RV  synch-write is: " + mSynchWrite.ValueString);
							break;
						case CfgConsts.TMOUT:
							mTimeout = new DoubleProperty(this,
								CfgConsts.TMOUT,xr);
							if(mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "RV message timeout is: " + mTimeout.ValueString);
							break;
						case CfgConsts.OLDMSG:
							mOldMsgs= new BooleanProperty(this,
								CfgConsts.OLDMSG, xr);
							if(mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "RV require old messages is: " + mOldMsgs.ValueString);
							break;
					}
				}
				else
				{
					if(xr.NodeType == XmlNodeType.EndElement 
						&& xr.LocalName==CfgConsts.CMTRAN)
						break;
				}
			}
			xr.Close();
			// Defaults must be filled before PopulatePropertiesCollection, which adds every field
			// and would otherwise add nulls for missing elements.
			PopulateDefaults();
			PopulatePropertiesCollection();
		}

		// manages import for the preregistered listeners.
		private void ImportPreRegCfg(string Cfg)
		{
			MemoryStream ms = XMLServices.GetStreamFromString(ref Cfg);
			ms.Position = 0;
			XmlReader xr = XMLServices.GetXmlValidatingReader(ms);
			mPreRegLstnrs.ImportXml(xr);
		}

		/// <summary>
		/// Adds all nine transport properties to the custom section's property collection.
		/// </summary>
		private void PopulatePropertiesCollection()
		{
			TransportCfg.Properties.Add(mService);
			TransportCfg.Properties.Add(mNetwork);
			TransportCfg.Properties.Add(mDaemon);
			TransportCfg.Properties.Add(mRelayAgent);
			TransportCfg.Properties.Add(mCmName);
			TransportCfg.Properties.Add(mLedger);
			TransportCfg.Properties.Add(mSynchWrite);
			TransportCfg.Properties.Add(mTimeout);
			TransportCfg.Properties.Add(mOldMsgs);
		}

		/// <summary>
		/// Every property gets a default here when it is absent from the configuration, since
		/// StartTransport and save depend on them.
		/// </summary>
		private void PopulateDefaults()
		{
			if(mService==null)		mService = new StringProperty(this,
										CfgConsts.SERVICE);
			if(mNetwork==null)		mNetwork = new StringProperty(this,
										CfgConsts.NETWK);
			if(mDaemon==null)		mDaemon = new StringProperty(this,
										CfgConsts.DAEMON);
			if(mRelayAgent==null)	mRelayAgent = new StringProperty(this,
										CfgConsts.RLYAGENT);
			if(mCmName==null)		mCmName = new StringProperty(this,
										CfgConsts.CMNAME);
			if(mTimeout==null)		mTimeout = new DoubleProperty(this,
										CfgConsts.TMOUT);
			if(mLedger==null)		mLedger = new StringProperty(this,
										CfgConsts.LEDGER);
			// The two boolean properties get an explicit false, while the others take their type's
			// own default.
			if(mSynchWrite==null)	mSynchWrite = new BooleanProperty(this,
										CfgConsts.SYNCHWRITE, false);
			if(mOldMsgs==null)		mOldMsgs = new BooleanProperty(this,
										CfgConsts.OLDMSG,false);
		}

		/// <summary>
		/// Each section is rewritten only when its custom data allows editing, otherwise its stored
		/// XML is left unchanged.
		/// </summary>
		protected override void OnSaveService()
		{
			TransportCfg = (CustomSection)CustomConfiguration[CfgConsts.RVTRANSCS];
			if(TransportCfg.CustomData.AllowEdit) 
				TransportCfg.CustomData.RawValue= SaveTransportCfg();
			PreRegCfg = (CustomSection)CustomConfiguration[CfgConsts.RVPREREGCS];
			if(PreRegCfg.CustomData.AllowEdit)
				PreRegCfg.CustomData.RawValue= SavePreRegCfg();
		}

		private string SaveTransportCfg()
		{
			MemoryStream ms = new MemoryStream();
			XmlTextWriter xw = XMLServices.GetXmlTextWriter( ms );
			try
			{
				xw.Formatting = Formatting.Indented;
				xw.WriteStartDocument();
				// The root element is the one ImportTransportCfg stops at. TransportName is
				// written first but has no case in the import switch, so it is skipped when read
				// back.
				xw.WriteStartElement(CfgConsts.CMTRAN);
				xw.WriteElementString(CfgConsts.TRANSNAME, mName.ValueString);
				mService.WriteElement(xw);
				mNetwork.WriteElement(xw);
				mDaemon.WriteElement(xw);
				mCmName.WriteElement(xw);
				mLedger.WriteElement(xw);
				mRelayAgent.WriteElement(xw);
				mSynchWrite.WriteElement(xw);
				mTimeout.WriteElement(xw);
				mOldMsgs.WriteElement(xw);
				xw.WriteEndElement();
				
				// Flush before reading the stream so that buffered output is included in the
				// returned string.
				xw.Flush();
				return XMLServices.GetXmlString(ms);
			}
			catch(Exception e)
			{
				throw new SystemException("Failed to export configuration for " +
					mName.ValueString, e);
			} 
		}

		private string SavePreRegCfg()
		{
			MemoryStream ms = new MemoryStream();
			XmlTextWriter xw = XMLServices.GetXmlTextWriter( ms );
			try
			{
				xw.Formatting = Formatting.Indented;
				xw.WriteStartDocument();
				// No wrapping element is written here; the collection writes its own content after
				// the XML declaration.
				mPreRegLstnrs.ExportXml(xw);
				xw.Flush();
				return XMLServices.GetXmlString(ms);
			}
			catch(Exception e)
			{
				throw new SystemException("Failed to export configuration for " +
					mName.ValueString, e);
			} 
		}
	
	}
}

using System;
using System.ComponentModel;
using System.IO;
using System.Collections;
using System.Xml;
using System.Diagnostics;
using System.Threading;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio.Transports.Rv
{
	/// <summary>
	/// Summary description for Rv Sessions
	/// </summary>

	public class ReliableTransport : TransportService
	{
		#region private fields
			
			private CustomSection TransportCfg;
		private TIBCO.Rendezvous.NetTransport mTibTp;
			
			protected StringProperty mService;
			protected StringProperty mNetwork;
			protected StringProperty mDaemon;
		#endregion
        protected Hashtable mRespLstnr = new Hashtable();
        protected Hashtable mSubLstnr = new Hashtable();
        MessageService mMsgSvc = new MessageService();
        /// <summary>
        /// Counts started transports across the process; the Rendezvous environment and dispatcher
        /// are shared by all of them.
        /// </summary>
        static int RefCounter = 0;
        static TIBCO.Rendezvous.Dispatcher dispatcher = null;
        /// <summary>
        /// Background thread, so that it never keeps the process alive.
        /// </summary>
        static Thread ListenerThread = null;

        #region constructors

		public ReliableTransport(XmlReader reader, Adapter Adapter  ): base( reader, Adapter ) 
		{					 
		}
		public ReliableTransport(XmlReader reader, Adapter Adapter, string Legacy ): base( reader, Adapter, Legacy ) 
		{					 
		}
		public ReliableTransport(TransportServiceTemplate Template, string Name, Adapter Adapter ): base( Template, Name, Adapter ) 
		{					 
		}
        public ReliableTransport(TransportService Transport, string Name, Adapter Adapter)
            : base(Transport, Name, Adapter)
		{					 
		} 
		#endregion
		#region public properties
			
			public StringProperty Service
			{
				get {return mService ; }
			}
			public StringProperty Network
			{
				get {return mNetwork ; }
			}
			public StringProperty Daemon
			{
				get {return mDaemon ; }
			}
			
			internal TIBCO.Rendezvous.NetTransport RvTransport
			{
				get {return mTibTp;}
			}
		#endregion
		#region Item Management
		/// <summary>
		/// Restart the transport layer, with the current values
		/// </summary>
		protected override void StartTransport()
		{
			try
			{
				// we are starting
                StartRendezvous();
				// The net transport is created once and reused on restart. StopTransport nulls it
				// so that the next start creates a fresh one.
				if( mTibTp == null )
				{
					// First time we have been started, create the session
                    mTibTp = new TIBCO.Rendezvous.NetTransport(mService.ValueString, mNetwork.ValueString, mDaemon.ValueString,
						@"<RV_LICENSE_TICKETS>"
					);
				}
                // Listeners registered before start are activated here; those already active are
                // left as they are.
                foreach (Listener l in mRespLstnr.Values)
				{
					l.Activate();
				}
                foreach (Listener l in mSubLstnr.Values)
				{
					l.Activate();
				}
			}
			catch( Exception e )
			{
                if (mLog.IsErrorEnabled)
				{
                    mLog.Error(GetLogKey() + "failed to create transport: " + mName, e);
				}
				// Throw an ApplicationException containing both.
				throw new ApplicationException( "Failed to create Session Transport "+mName, e );
				
			}
		}
		/// <summary>
		/// Stop the transport layer, with the current values
		/// </summary>
		protected override void StopTransport()
		{
			// Close our session
			if( mTibTp != null)
			{
                // The session is destroyed before the listeners, and both maps are cleared, so
                // every service must register again after a stop.
                mTibTp.Destroy();
				mTibTp = null;
			}
			// Remove all our listeners
			foreach (Listener l in mRespLstnr.Values)
			{
				l.Deactivate();
			}
            mRespLstnr.Clear();
            foreach (Listener l in mSubLstnr.Values)
			{
				l.Deactivate();
			}
            mSubLstnr.Clear();
            // Must balance exactly one StartRendezvous call; an extra stop makes the count
            // negative and the environment is never closed again.
            StopRendezvous();
		}
        internal static void StartRendezvous()
        {
            try
            {
                // Only a caller that finds no dispatcher opens the environment and starts the
                // dispatcher thread; later callers just add to the count.
                if (dispatcher == null)
                {
                    TIBCO.Rendezvous.Environment.Open();
                    dispatcher = new TIBCO.Rendezvous.Dispatcher(TIBCO.Rendezvous.Environment.DefaultQueue);
                    ListenerThread = new Thread(new ThreadStart(dispatcher.Join));
                    ListenerThread.IsBackground = true;
                    ListenerThread.Start();
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException("Failed to initialize transport layer.", e);
            }
            finally
            {
                // Counted even when opening fails, so the matching StopRendezvous call still keeps
                // the count balanced.
                RefCounter++;
            }


        }
        internal static void StopRendezvous()
        {
            RefCounter--;
            // A dispatcher is only there if opening succeeded.
            if (RefCounter == 0 && dispatcher != null)
            {
                // Destroy the dispatcher before stopping its thread and closing the environment,
                // because Join blocks on the dispatcher.
                dispatcher.Destroy();
                ListenerThread.Abort();
                ListenerThread.Join();
                TIBCO.Rendezvous.Environment.Close();
                dispatcher = null;
            }
        }
      /// <summary>
		/// Register a listener for a subscription / broadcast service
		/// </summary>
		/// <param name="ServiceName"></param>
		/// <param name="Subject"></param>
		/// <param name="Event"></param>
		public override void RegisterSubscription( string ServiceName, string Subject, SubscriptionEvent Event )
		{
			// The listener is created before the duplicate check and simply dropped if the name is
			// taken. It is not activated here; StartTransport activates it.
			ReliableListener lstnr = new ReliableListener( this, Subject, Event );
            if (mSubLstnr.Contains(ServiceName))
            {
                // Keys are service names, so one subject may serve several services but one
                // service has at most one subscription.
                throw new Exception("Transport already contains a listener for specified service. Service = " + ServiceName + ", Service type " + ServiceType.ReliableBroadcast.ToString() + ", Subject " + Subject + ", Transport = " + mName);
            }
			mSubLstnr.Add( ServiceName, lstnr );
		}
		/// <summary>
		/// Unregister a listener for a subscription or broadcast service
		/// </summary>
		/// <param name="ServiceName"></param>
		public override void UnregisterSubscription( string ServiceName )
		{
			Listener lstnr = (Listener)mSubLstnr[ServiceName];
			if( lstnr == null)
			{
				throw new SystemException("Transport does not manage a listener for specified service. Service = " + ServiceName + ", Service type " + ServiceType.ReliableBroadcast.ToString() + ", Transport = " + mName );
			}
			// Only this entry is deactivated; the shared Rendezvous environment stays open.
			lstnr.Deactivate();
			lstnr = null;
            mSubLstnr.Remove(ServiceName);

		}
		/// <summary>
		/// Register a listener for a request / response service
		/// </summary>
		/// <param name="ServiceName"></param>
		/// <param name="Subject"></param>
		/// <param name="Event"></param>
		public override void RegisterResponse( string ServiceName, string Subject, RequestEvent Event )
		{
			// Same rules as RegisterSubscription, but kept in the separate request map, so one
			// service name may appear in both maps.
			ReliableListener lstnr = new ReliableListener( this, Subject, Event );
            if (mRespLstnr.Contains(ServiceName))
			{
				throw new SystemException("Transport already contains a listener for specified service. Service = " + ServiceName + ", Service type " + ServiceType.ReliableBroadcast.ToString() + ", Subject " + Subject + ", Transport = " + mName );
			}
            mRespLstnr.Add(ServiceName, lstnr);

		}

		/// <summary>
		/// Unregister a listener for a request or response service
		/// </summary>
		/// <param name="ServiceName"></param>
		public override void UnregisterResponse( string ServiceName )
		{
            Listener lstnr = (Listener)mRespLstnr[ServiceName];
			if( lstnr == null)
			{
				throw new SystemException("Transport does not manage a listener for specified service. Service = " + ServiceName + ", Service type " + ServiceType.ReliableRequest.ToString() + ", Transport = " + mName );
			}
			lstnr.Deactivate();
			lstnr = null;
            mRespLstnr.Remove(ServiceName);
		}
		/// <summary>
		/// Send a publish message directly - just hands the message down the transport layer
		/// </summary>
		/// <param name="Ms"></param>
		/// <param name="Subject"></param>
		/// <param name="Binding"></param>
		public override void Send( MemoryStream Ms, string Subject, string Binding )
		{
            // Serialises sends on this transport. It requires a started transport, because mTibTp
            // is null before StartTransport and after StopTransport.
            lock (this)
            {
                TIBCO.Rendezvous.Message msg = null;
                try
                {
                    msg = mMsgSvc.InitMsg(Ms);
                    msg.SendSubject = Subject;
                }
                catch (Exception e)
                {
                    throw new SystemException("Failed to package the publish message", e);

                }
                mTibTp.Send(msg);
            }
		}
		/// <summary>
		/// Send a request message and return the response - just hands the request down the transport layer
		/// </summary>
		/// <param name="Ms"></param>
		/// <param name="Subject"></param>
		/// <returns></returns>
        public override MemoryStream SendRequest(MemoryStream Ms, string Subject, string ResponseSubject, string Binding, double TimeOut)
        {
            lock (this)
            {
                TIBCO.Rendezvous.Message requestMessage = null;
                try
                {
                    requestMessage = mMsgSvc.InitMsg(Ms);
                    requestMessage.SendSubject = Subject;
                    // An empty ResponseSubject keeps the library's own reply subject; a non-empty
                    // one redirects the reply.
                    if (ResponseSubject != "")
                    {
                        requestMessage.ReplySubject = ResponseSubject;
                    }
                }
                catch (Exception e)
                {
                    throw new SystemException("Failed to package the request message", e);

                }
                // Blocks while holding the lock, for up to TimeOut seconds, so concurrent sends on
                // this transport wait behind it. A null result means the timeout elapsed.
                TIBCO.Rendezvous.Message responseMessage = mTibTp.SendRequest(requestMessage, TimeOut);
                if (responseMessage == null)
                {
                    throw new SystemException("Received Empty response message");
                }
                MemoryStream ms = mMsgSvc.UnpackMsg(responseMessage);
                if ( ms == null )
                {
                    throw new SystemException("Failed to unpack Response message. Invalid Message Format. Xml field not present. ");
                }
                return ms;
            }
        }
		#endregion

		#region Service Property Interface
		/// <summary>
		/// Initialize this 
		/// </summary>
		protected override void OnInitializeService()
		{
			// Get the custom configuration section
			TransportCfg = CustomConfiguration[ "Transport" ];
			string xmlstr =  TransportCfg.CustomData.RawValue;

			if( mLog.IsDebugEnabled )
			{
				mLog.Debug(base.GetLogKey() + " Custom section data is: " + xmlstr );
			}
			MemoryStream ms = XMLServices.GetStreamFromString( ref xmlstr );
            ms.Position = 0;
			XmlReader reader = XMLServices.GetXmlValidatingReader( ms );
			DoubleConverter d = new DoubleConverter();
			GlobalVariableCollection ht = mAdapter.GlobalVariables;
			// Custom transports can use a different template, so only pick up the class template if none specified
			if( mTmplName == "" )
			{
				mTmpl = mAdapter.TransportServices.Templates[ "Reliable Rv Transport" ];
				mTmplName = mTmpl.Name;
			}
			// Iterate over the stream until we find the transport config
			while( reader.Read() )
			{
				if( reader.NodeType == XmlNodeType.Element )
				{
					switch( reader.LocalName )
					{
						case ("Service"):
                            {
                                mService = new StringProperty(this, "Service", reader);
                                if (mLog.IsDebugEnabled)
                                {
                                    mLog.Debug(GetLogKey() + "service is: " + mService.ValueString);
                                }
                                break;
                            }
						case ("Network"):
						{
							mNetwork = new StringProperty( this, "Network", reader );
							if( mLog.IsDebugEnabled )
							{
								mLog.Debug(GetLogKey() + "RV network is: " + mNetwork.ValueString );
							}
							break;
						}
						case ("Daemon"):
						{
							mDaemon = new StringProperty( this, "Daemon", reader);
							if( mLog.IsDebugEnabled )
							{
								mLog.Debug(GetLogKey() + "RV daemon is: " + mDaemon.ValueString );
							}
							break;

						}
						default:
						{
							break;
						}					
					}
				}
				// Exit from our loop
				else if( reader.NodeType == XmlNodeType.EndElement)
				{
                    if (reader.LocalName == "ReliableTransport")
                    {
                        break;
                    }
				}
			}
			reader.Close();
			// Make sure we have the defaults for each property
			PopulateDefaults();
			// Populate the properties collection in case anyone wants it
			PopulatePropertiesCollection();
		}
		/// <summary>
		/// Add the properties to the Properties collection
		/// </summary>
		void PopulatePropertiesCollection()
		{
			// Adds to the collection again on each initialise; whether that duplicates entries
			// depends on the Properties collection.
			TransportCfg.Properties.Add( mService );
			TransportCfg.Properties.Add( mNetwork );
			TransportCfg.Properties.Add( mDaemon );

		}
		/// <summary>
		/// populate the default property values for required fields
		/// </summary>
		private void PopulateDefaults()
		{
            if (mService == null)
            {
                mService = new StringProperty(this, "Service");
            }
			if(mNetwork == null )
			{
                mNetwork = new StringProperty(this, "Network");
			}
			if(mDaemon == null )
			{
                mDaemon = new StringProperty(this, "Daemon");
			}
		}
		/// <summary>
		/// Save the data to the custom data section
		/// </summary>
		protected override void OnSaveService()
		{
			// When the section is read-only nothing is written, and the stored XML stays as it
			// was.
			if( TransportCfg.CustomData.AllowEdit )
			{
			
				MemoryStream documentms = new MemoryStream();
				XmlTextWriter writer = XMLServices.GetXmlTextWriter( documentms );
				try
				{
					writer.Formatting = Formatting.Indented;
					writer.WriteStartDocument();
					writer.WriteStartElement("ReliableTransport");
					// Element names match those OnInitializeService reads, so saved data loads
					// back unchanged.
					writer.WriteElementString("TransportName", mName.ValueString );
					mService.WriteElement( writer );
					mNetwork.WriteElement( writer );
					mDaemon.WriteElement( writer );
					// close the inner configuration
					writer.WriteEndElement();
					writer.Flush();
					// Get the XML buffer back as a string using the implicit conversion
					string xmldata = XMLServices.GetXmlString(documentms);
					TransportCfg.CustomData.RawValue = xmldata;
				}
				catch(Exception e)
				{
					throw new SystemException("Failed to export configuration for " + mName.ValueString, e );
				}
			}

		}
		#endregion
	}
}

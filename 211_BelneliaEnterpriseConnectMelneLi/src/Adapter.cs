using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Text;
using System.Reflection;
using log4net;
using System.Security.Policy;
using System.ServiceProcess;
using ServiceType = Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// This is the main class managing the LWA.  
	/// At CreationTime the Initialization properties passed in will kick off the build of the object 
	/// described by those properties.  Future changes to the content of the 
	/// object are done on the object, not (initially) on the property file(s).
	/// </summary>
	public class Adapter : MarshalByRefObject, IMelneLioMsgSend, IMelneLioControl, IAtCentralLogging, IAtBPDHeader, IServiceBase, IValidate, IMelneLioRemoting, IMelneLioName
	{
		static private AdapterMgr mAdapMgr = new AdapterMgr();
		private IAtMonitorApp mAppConn = null;
		private Hashtable mMsgRcvrs;
		private CentralLogMgr mCLogMgr;
		private LocalLogMgr mLLogMgr;
		private AdapterStatus mStatus;
		private StringProperty mAdapInst;
		protected StringProperty mDesc;
		private ILog mLog;
		private ValidationEventHandler ValidationHandler;
		protected bool mExport = false;

		private CustomServiceGroupsCollection mCusts;
		private TransportServiceCollection mTrans;
		private PublishServiceCollection mPubs;
		private SubscribeServiceCollection mSubs;
		private RequestServiceCollection mReqs;
		private ResponseServiceCollection mResps;
		private TimerServiceCollection mTmrs;
		private XsltExtensionObjectCollection mXsltExtns;
		private AliasServiceCollection mAliasing;
		private LogMgrServiceCollection mLogMgrs;
		protected PropertyCollection mProps;
		private CustomSectionCollection mCustCfgs;
		private ServiceCollectionsCollection mColls;
		private ServiceCollectionsCollection mAllColls;
		private BPDHeader mBPDHdr = null;
		private GlobalVariableCollection mGvm;
		private XMLServices mXmlSvc;

		public event StatusChanged AdapterStatusChanged;
		public event ServiceStatusChanged ServiceStatusChanged;
		public event ServiceAdded ServiceAdded;
		public event ServiceDeleted ServiceDeleted;

		internal static Assembly LoadAssembly(string AssemblyFile)
		{
			 // A path that exists is loaded by file. Otherwise the string is treated as an
			 // assembly name and resolved from the load context or GAC.
			 if (File.Exists(AssemblyFile))
			 {
				  return Assembly.LoadFile(AssemblyFile);
			 }
			 else
			 {
				  return Assembly.LoadWithPartialName(AssemblyFile);
			 }
		}

		/// <summary>
		/// This static method gets the Adapter from an assembly and a class name.
		/// </summary>
		/// <param name="AssemblyFile"></param>
		/// <param name="Class"></param>
		/// <returns>Adapter</returns>
		public static Adapter GetAdapter(String AssemblyFile, String Class)
		{
			 Adapter adapter;

			 // Unfortunately LoadWithPartialName is deprecated..., but we still have two choices, create a new method that takes a full path to the file, or test it here.   
			 Assembly assem = null;
			 assem = LoadAssembly(AssemblyFile);

			 if (assem != null)
			 {
				  Type type = assem.GetType(Class);

				  // Assembly.GetType returns null for an unknown class name, and CreateInstance
				  // then throws ArgumentNullException instead of the message below.
				  adapter = (Adapter)Activator.CreateInstance(type);
                  if (adapter == null)
                       throw new SystemException("Invalid Library or Class reference supplied: Library = " + AssemblyFile + ",  Class = " + Class);

				  return adapter;
			 }
			 else
                  throw new SystemException("Invalid Library or Class reference supplied: Library = " + AssemblyFile + ",  Class = " + Class);
		}

		/// <summary>
		/// Adapter Manager that maintains a list of adapters currenly managed by this process.
		/// </summary>
		public static AdapterMgr AdapterManager
		{
			 get { return mAdapMgr; }
		}
		
		/// <summary>
		/// This static method gets the Adapter from a property file.
		/// </summary>
		/// <param name="PropertyFile"></param>
		/// <returns>IMelneLio</returns>
		public static Adapter GetAdapter(String PropertyFile)
		{
			string Library = "";
			string Class = "";
			Adapter adapter = null;

			// Find the Adapter's library and class type from the xml configuration file directly
			XmlReader reader = XMLServices.GetGlobalCacheValidatingReader(PropertyFile);
			reader.MoveToContent();
			Hashtable AttributeHash = XMLServices.GetAttributes(reader);
			if (AttributeHash.ContainsKey("Library"))
				 Library = (string)AttributeHash["Library"];

			if (AttributeHash.ContainsKey("Class"))
				 Class = (string)AttributeHash["Class"];
			reader.Close();

			// Both Library and Class must be set. If either is missing, the base Adapter is built
			// directly from the file.
			if (Library != "" && Class != "")
			{
				 Assembly assem = null;
				 assem = LoadAssembly(Library);

				 if (assem != null)
				 {
					  Type type = assem.GetType(Class);

					  // The type must have a public constructor taking a string. Otherwise
					  // MissingMethodException is thrown.
					  adapter = (Adapter)Activator.CreateInstance(type, new object[] { PropertyFile });

					  if (adapter == null)
						   throw new SystemException("Invalid Adapter reference found in configuration file " + PropertyFile + ", " + Library + ", " + Class);
				 }
			}
			else
				 adapter = new Adapter(PropertyFile);
			return adapter;
		}

		/// <summary>
		/// This static method gets the Adapter from a property file.
		/// </summary>
		/// <param name="PropertyFile"></param>
		/// <returns>IMelneLio</returns>
		public static Adapter GetAdapter(IAtAppMsgReceive AppRcvr, String PropertyFile)
		{
			string Library = "";
			string Class = "";
			Adapter adapter = null;

			// Find the Adapter's library and class type from the xml configuration file directly
			XmlReader reader = XMLServices.GetGlobalCacheValidatingReader(PropertyFile);
			reader.MoveToContent();
			Hashtable AttributeHash = XMLServices.GetAttributes(reader);
			if (AttributeHash.ContainsKey("Library"))
				 Library = (string)AttributeHash["Library"];

			if (AttributeHash.ContainsKey("Class"))
				 Class = (string)AttributeHash["Class"];
			reader.Close();

			if (Library != "" && Class != "")
			{
				 Assembly assem = null;
				 assem = LoadAssembly(Library);

				 if (assem != null)
				 {
					  Type type = assem.GetType(Class);

					  // The type needs an (IAtAppMsgReceive, string) constructor.
					  adapter = (Adapter)Activator.CreateInstance(type, new object[] { AppRcvr, PropertyFile });

					  if (adapter == null)
						   throw new SystemException("Invalid Adapter reference found in configuration file " + PropertyFile + ", " + Library + ", " + Class);
				 }
			}
			else
				 adapter = new Adapter(AppRcvr, PropertyFile);
			return adapter;
		}

        public static ServiceBase GetService(String AssemblyFile, String Class, XmlReader reader, Adapter Adap)
        {
			 Assembly assem = null;
			 assem = LoadAssembly(AssemblyFile);

			 if (assem != null)
			 {
				  Type type = assem.GetType(Class);

				  // Services created here need a constructor taking (XmlReader, Adapter). This
				  // returns null only when the assembly did not load.
				  return (ServiceBase)Activator.CreateInstance(type, new object[] { reader, Adap });
			 }
			 return null;
        }

		private bool mStateEnabled = true;
		private string mLib = "";
		private bool mEdit = true;
		protected bool mSave = true;
		protected bool mVisible = true;

		private ValidationItemCollection mErr = new ValidationItemCollection();
		private ValidationItemCollection mSchemaErr = new ValidationItemCollection();


		private string mFile = "";

		/// <summary>
		/// Constructor for the LWA object when in not Initilized state.
		/// Use initialize to kick off the construction of this object.
		/// </summary>
		public Adapter()
		{
			 InitializeServices();
          StateChange(AdapterStatus.Invalid);
        }

		/// <summary>
		/// This constructor will create the LWA using a file as a source.
		/// </summary>
		/// <param name="PropertiesFile"></param>
		public Adapter(string PropertiesFile)
		{
			 InitializeServices();
			 Initialize(null, PropertiesFile);
		}

		/// <summary>
		///  This constructor will create the LWA using a stream as the source.
		/// </summary>
		/// <param name="PropertiesStream"></param>
		public Adapter(MemoryStream PropertiesStream)
		{
			 InitializeServices();
			 Initialize(null, PropertiesStream);
		}

		/// <summary>
		/// This constructor will create the LWA using a file as the source.
		/// AppRcvr will be set to the Application Receiver Object reference.
		/// </summary>
		/// <param name="AppRcvr"></param>
		/// <param name="PropertiesFile"></param>
		public Adapter(IAtAppMsgReceive pAppRcvr, string PropertiesFile)
		{
			 InitializeServices();
			 Initialize(pAppRcvr, PropertiesFile);
		}

		/// <summary>
		/// This constructor will create the LWA using a stream as the source.
		/// AppRcvr will be set to the Application Receiver Object reference.
		/// </summary>
		/// <param name="AppRcvr"></param>
		/// <param name="PropertiesStream"></param>
		public Adapter(IAtAppMsgReceive pAppRcvr, MemoryStream PropertiesStream)
		{
			 InitializeServices();
			 Initialize(pAppRcvr, PropertiesStream);
		}

		/// <summary>
		/// This constructor is used to register the Application Receiver Object.
		/// AppRcvr will be set to the Application Receiver Object reference.
		/// Use initialize to kick off the construction of the object.
		/// </summary>
		/// <param name="AppRcvr"></param>
		public Adapter(IAtAppMsgReceive pAppRcvr)
		{
			 InitializeServices();
			 InitializeConnector(pAppRcvr);
		}

		~Adapter()
		{

		}

		/// <summary>
		/// Adapter Instance
		/// </summary>
		public StringProperty AdapterInstance
		{
			 get { return mAdapInst; }
		}

		/// <summary>
		/// Parent for the adapter is the adapter itself
		/// </summary>
		public IServiceBase Parent
		{
			 get { return this; }
		}

		/// <summary>
		/// Name of the new Service.
		/// </summary>
		public string Name
		{
			 get { return AdapterInstance.ValueString; }
		}

		/// <summary>
		/// Description asscoiated with the Service.
		/// </summary>
		public StringProperty Description
		{
			 get { return mDesc; }
		}

		/// <summary>
		/// Returns the Template for this service 
		/// </summary>
		public string TemplateName
		{
			 get { return ""; }
		}

		/// <summary>
		/// Returns the Template for this service 
		/// </summary>
		public IServiceBase Template
		{
			 get { return null; }
		}

		/// <summary>
		/// Returns the type of service this object is
		/// </summary>
		public ServiceType ServiceType
		{
			 get { return ServiceType.Adapter; }
		}

		/// <summary>
		/// True if this service can be Copied
		/// </summary>
		public bool AllowCopy
		{
			 get { return false; }
		}


		/// <summary>
		/// True if this service can be edited
		/// </summary>
		public bool AllowEdit
		{
			 // AllowEdit and AllowSave are false while Running. They are evaluated on each read,
			 // so their values follow the state.
			 get { return CheckEditConfiguration(false); }
		}

		/// <summary>
		/// True if this service can be deleted
		/// </summary>
		public bool AllowDelete
		{
			 get { return false; }
		}

		/// <summary>
		/// True if this service can be saved
		/// </summary>
		public bool AllowSave
		{
			 get { return CheckSaveConfiguration(false); }
		}

		/// <summary>
		/// True if this service is exportable to a configuration file
		/// </summary>
		public bool ExportService
		{
			 get { return mExport; }
			 set
			 {
                  mExport = value;
                  // Export visibility is passed on to every custom section so that fragment
                  // exports stay consistent.
                  foreach (CustomSection customSec in this.CustomConfiguration.AllValues)
                  {
                       customSec.ExportService = value;
                  }
			 }
		}

		/// <summary>
		/// not used
		/// </summary>
		public bool Visible
		{
			 get { return true; }
		}

		/// <summary>
		/// Always true, only the adapter can control operation.
		/// </summary>
		public bool Enabled
		{
			 get { return true; }
			 set { throw new SystemException("Property is read-only"); }
		}

		/// <summary>
		/// XML Parser
		/// </summary>
		protected internal XMLServices XML
		{
			 get { return mXmlSvc; }
		}

		/// <summary>
		/// Log4Net reference
		/// </summary>
		public ILog Log
		{
			 get { return mLog; }
		}

		/// <summary>
		/// Security Header.
		/// </summary>
		internal BPDHeader BPDHeader
		{
			 get { return mBPDHdr; }
		}

		/// <summary>
		/// Filename reference for this Adapter object
		/// </summary>
		public string ConfigurationFile
		{
			 get { return mFile; }
		}

		/// <summary>
		/// Collection of Publish Service. 
		/// </summary>
		public PublishServiceCollection PublishServices
		{
			 get { return mPubs; }
		}

		/// <summary>
		/// Collecton of all subscription services
		/// </summary>
		public SubscribeServiceCollection SubscribeServices
		{
			 get { return mSubs; }
		}

		/// <summary>
		/// Collection of all request services
		/// </summary>
		public RequestServiceCollection RequestServices
		{
			 get { return mReqs; }
		}

		/// <summary>
		/// Collection of all resposne services
		/// </summary>
		public ResponseServiceCollection ResponseServices
		{
			 get { return mResps; }
		}

		/// <summary>
		/// Collection of all timers
		/// </summary>
		public TimerServiceCollection TimerServices
		{
			 get { return mTmrs; }
		}

		/// <summary>
		/// Collection of all custom services
		/// </summary>
		public CustomServiceGroupsCollection CustomServices
		{
			 get { return mCusts; }
		}

		/// <summary>
		/// Collection of all aliasing services.
		/// </summary>
		public AliasServiceCollection AliasServices
		{
			 get { return mAliasing; }
		}

		/// <summary>
		/// Collection of all transports
		/// </summary>
		public TransportServiceCollection TransportServices
		{
			 get { return mTrans; }
		}

		/// <summary>
		/// Collection of all log managers
		/// </summary>
		public LogMgrServiceCollection LogManagerServices
		{
			 get { return mLogMgrs; }
		}

		/// <summary>
		/// Collection of global variables
		/// </summary>
		public GlobalVariableCollection GlobalVariables
		{
			 get { return mGvm; }
		}

		/// <summary>
		/// Collection of cusotm sections sidecar to the LAX configuration.
		/// </summary>
		public CustomSectionCollection CustomConfiguration
		{
			 get { return mCustCfgs; }
		}

		public PropertyCollection Properties
		{
			 get { return mProps; }
		}

		/// <summary>
		/// Collection of Xslt Extension Objects.
		/// </summary>
		public XsltExtensionObjectCollection XsltExtensionObjects
		{
			 get { return mXsltExtns; }	

		}

		/// <summary>
		/// Central Log Manager Reference
		/// </summary>
		public CentralLogMgr CentralLogManager
		{
			 get { return mCLogMgr; }
		}

		/// <summary>
		/// Local Log Manager Reference
		/// </summary>
		public LocalLogMgr LocalLogManager
		{
			 get { return mLLogMgr; }
		}

		/// <summary>
		/// Adapter's Local Log Manager Logger Collection
		/// </summary>
		public LoggerServiceCollection LoggerServices
		{
			 get { return mLLogMgr.LoggerServices; }
		}

		/// <summary>
		/// Adapter's Local Log Manager Appender Collection
		/// </summary>
		public AppenderServiceCollection AppenderServices
		{
			 get { return mLLogMgr.AppenderServices; }
		}

		/// <summary>
		/// Current service collections for this adapter.
		/// </summary>
		public ServiceCollectionsCollection Collections
		{
			 get { return mColls; }
		}

		/// <summary>
		/// current service collections for all adapters
		/// </summary>
		public ServiceCollectionsCollection AllCollections
		{
			 get { return mAllColls; }
		}

		/// <summary>
		/// Current Adapter status
		/// </summary>
		public AdapterStatus Status
		{
			 get { return mStatus; }
		}

		/// <summary>
		/// Base Initialize Method, do not call from derived class.
		/// </summary>
		/// <param name="PropertiesFile"></param>
		public virtual void Initialize(string PropertiesFile)
		{
			mFile = PropertiesFile;
			InitializeAdapter(null, XMLServices.GetGlobalCacheValidatingReader(mFile, ValidationHandler));
		}

		/// <summary>
		/// Base Initialize Method, do not call from derived class.
		/// </summary>
		/// <param name="PropertiesStream"></param>
		public virtual void Initialize(MemoryStream PropertiesStream)
		{
			mFile = "";
			InitializeAdapter(null, XMLServices.GetGlobalCacheValidatingReader(PropertiesStream, ValidationHandler));
		}

		/// <summary>
		/// Base Initialize Method, do not call from derived class.
		/// </summary>
		/// <param name="AppRcvr"></param>
		/// <param name="PropertiesFile"></param>
		public virtual void Initialize(IAtAppMsgReceive pAppRcvr, string PropertiesFile)
		{
			mFile = PropertiesFile;
			InitializeAdapter(pAppRcvr, XMLServices.GetGlobalCacheValidatingReader(mFile, ValidationHandler));
		}

		/// <summary>
		/// Base Initialize Method, do not call from derived class.
		/// </summary>
		/// <param name="AppRcvr"></param>
		/// <param name="PropertiesStream"></param>
		public virtual void Initialize(IAtAppMsgReceive pAppRcvr, MemoryStream PropertiesStream)
		{
			mFile = "";
			InitializeAdapter(pAppRcvr, XMLServices.GetGlobalCacheValidatingReader(PropertiesStream, ValidationHandler));
		}

		/// <summary>
		/// Method to Reinitialize property and configuration files.  mFile must be defined.
		/// </summary>
		public virtual void Initialize()
		{
			InitializeAdapter(null, XMLServices.GetGlobalCacheValidatingReader(mFile, ValidationHandler));
		}


		/// <summary>
		/// Method that starts the service.
		/// </summary>
		public virtual void Start()
		{
			if (CanTryToStart())
			{
				try
				{
					mLog.Info(GetLogKey() + "Begin Start Adapter");

					// Validation runs at every start, not only after load, so configuration edited
					// since Initialize is checked again.
					Validate();

					if (mErr.ErrorCount == 0)
					{
						BeforeStartService();

						// The start order is reverse-dependency: aliasing, XSLT extensions and
						// custom services come up before subscribers and responders start
						// receiving, and before publishers, requesters and timers start sending.
						mAliasing.Start();
						mXsltExtns.Start();
						mCusts.Start();
						mSubs.Start();
						mResps.Start();
						mTrans.Start();
						mPubs.Start();
						mReqs.Start();
						mTmrs.Start();


						AfterStartService();

						if (mErr.WarningCount > 0)
							mLog.Info(GetLogKey() + "Adapter Started with warnings. Warning count = " + mErr.WarningCount);
						else
							mLog.Info(GetLogKey() + "Adapter Started.");
						StateChange(AdapterStatus.Running);

					}
					else
					{
						string ErrText = "Failed to Start Adapter, validation errors detected. Error count = " + mErr.ErrorCount + ", Warning count = " + mErr.WarningCount;
						mLog.Info(GetLogKey() + ErrText);
						StateChange(AdapterStatus.Failed);
						// This exception is caught just below and wrapped, so callers always see
						// an ApplicationException whose inner exception holds the validation
						// message.
						throw new SystemException(ErrText);
					}
				}
				catch (Exception e)
				{
					StateChange(AdapterStatus.Failed);
					mLog.Error(GetLogKey() + "Failed to start adapter.", e);
					throw new ApplicationException("Failed to start adapter.", e);
				}
			}
			else
				mLog.Warn(GetLogKey() + "Request to start adapter ignored. Current adapter state = " + Status.ToString());
		}

		/// <summary>
		/// Method that stops the service.
		/// </summary>
		public virtual void Stop()
		{
			if (CanTryToStop())
			{
				try
				{
					mLog.Info(GetLogKey() + "Begin Stop Adapter");

					BeforeStopService();

					// Stop runs roughly opposite to Start. Timers and senders stop first, so no
					// new work is produced while receivers and transports are still active.
					mTmrs.Stop();
					mPubs.Stop();
					mReqs.Stop();
					mSubs.Stop();
					mResps.Stop();
					mCusts.Stop();
					mTrans.Stop();
					mAliasing.Stop();
					mXsltExtns.Stop();

					AfterStopService();
					mLog.Info(GetLogKey() + "Adapter Stopped.");
					StateChange(AdapterStatus.Stopped);
				}
				catch (Exception e)
				{
					StateChange(AdapterStatus.StopFailed);
					mLog.Error(GetLogKey() + "Failed to stop adapter.", e);
					throw new ApplicationException("Failed to stop adapter.", e);
				}
			}
			else
				mLog.Warn(GetLogKey() + "Request to stop adapter ignored. Current adapter state = " + Status.ToString());
		}

		/// <summary>
		/// Method that shuts down the service.
		/// </summary>
		public virtual void Shutdown()
		{
			Shutdown(true);
		}

		/// <summary>
		/// Method that shuts down the service.
		/// </summary>
		public virtual void Shutdown(bool RemoveFromManager)
		{
			if (CanTryToShutdown())
			{
				try
				{
					mLog.Info(GetLogKey() + "Begin Shutdown Adapter");
					// A running adapter is stopped first. If Stop throws, its ApplicationException
					// is caught below and the state ends as ShutdownFailed, not StopFailed.
					if (mStatus == AdapterStatus.Running)
						Stop();

					OnShutdownService();

					mXsltExtns.Shutdown();
					mSubs.Shutdown();
					mResps.Shutdown();
					mTmrs.Shutdown();
					mPubs.Shutdown();
					mReqs.Shutdown();
					mTrans.Shutdown();
					mCusts.Shutdown();

					// Cleanup clears every collection and the header. Until Initialize runs again,
					// the header and publish calls have nothing to work on.
					Cleanup();

					mLog.Info(GetLogKey() + "Adapter has Shutdown.");
					StateChange(AdapterStatus.Invalid);
					return;
				}
				catch (ApplicationException e)
				{
					StateChange(AdapterStatus.ShutdownFailed);
					mLog.Fatal(GetLogKey() + "Failed to shutdown adapter.", e);
					throw new ApplicationException("Failed to shutdown adapter.", e);
				}
				finally
				{
					// The manager entry is removed even when shutdown failed. A caller
					// re-initializing passes false so the entry is not dropped midway.
					if (RemoveFromManager)
					{
						AdapterManager.Remove(Name);
					}

				}
			}
			else
			{
				mLog.Warn(GetLogKey() + "Request to shutdown adapter ignored. Current adapter state = " + Status.ToString());
				return;
			}
		}

		/// <summary>
		/// Gets the current status of the service
		/// </summary>
		/// <returns>current status of the servcie</returns>
		public AdapterStatus GetStatus()
		{
			return mStatus;
		}


		/// <summary>
		/// Method to publish a messge.
		/// </summary>
		/// <param name="ServiceName">Publish service to use.</param>
		/// <param name="Subject">Subject the message is published on.</param>
		/// <param name="PubMsg">Message to be published. Must be propely formatted as an XML message.</param>
		public void Publish(string ServiceName, string Subject, ref string PubMsg)
		{
			// All message operations lock on the adapter instance, so publishes and requests on
			// one adapter run one at a time. A slow request blocks the others.
			lock (this)
			{
				MemoryStream PubStream = XMLServices.GetStreamFromString(ref PubMsg);
				DoPublish(ServiceName, Subject, PubStream);
			}
		}

		public void Publish(string ServiceName, string Subject, MemoryStream PubMsg)
		{
			lock (this)
			{
				DoPublish(ServiceName, Subject, PubMsg);
			}
		}

		private void DoPublish(string ServiceName, string Subject, MemoryStream PubMsg)
		{
			PublishService Service = mPubs[ServiceName];
			
			if (Service == null)
			{
				mLog.Error(GetLogKey() + "Failed to find invoked Publish Service - " + ServiceName);
				throw new ApplicationException("Invalid Service Name - " + ServiceName);
			}

			Service.Publish(Subject, PubMsg);
		}

		/// <summary>
		/// Method to default request with out a timeout. 
		/// </summary>
		/// <param name="ReqMsg">Message to be passed to the Request Sub-System</param>
		/// <param name="RespMsg">Out parameter containing the respose to the request.</param>
		public void Request(String ServiceName, string Subject, ref string ReqMsg, out string RespMsg)
		{
			lock (this)
			{
				// A timeout of 0 is passed for the overloads without a timeout. What 0 means is
				// decided by the request service.
				DoRequest(ServiceName, Subject, ref ReqMsg, out RespMsg, 0);
			}
		}

		public void Request(String ServiceName, string Subject, ref string ReqMsg, out string RespMsg, double Timeout)
		{
			lock (this)
			{
				DoRequest(ServiceName, Subject, ref ReqMsg, out RespMsg, Timeout);
			}
		}

		public void Request(String ServiceName, string Subject, string RespSubject, ref string ReqMsg, out string RespMsg, double Timeout)
		{
			// RespSubject is accepted but not passed on, so this behaves like the overload without
			// it.
			lock (this)
			{
				DoRequest(ServiceName, Subject, ref ReqMsg, out RespMsg, Timeout);
			}
		}

		public void Request(String ServiceName, string Subject, MemoryStream ReqMsg, out MemoryStream RespMsg)
		{
			lock (this)
			{
				DoRequest(ServiceName, Subject, ReqMsg, out RespMsg, 0);
			}
		}

		public void Request(String ServiceName, string Subject, MemoryStream ReqMsg, out MemoryStream RespMsg, double Timeout)
		{
			lock (this)
			{
				DoRequest(ServiceName, Subject, ReqMsg, out RespMsg, Timeout);
			}
		}

		public void Request(String ServiceName, string Subject, string RespSubject, MemoryStream ReqMsg, out MemoryStream RespMsg, double Timeout)
		{
			lock (this)
			{
				DoRequest(ServiceName, Subject, ReqMsg, out RespMsg, Timeout);
			}
		}

		private void DoRequest(String ServiceName, string Subject, MemoryStream ReqMsg, out MemoryStream RespMsg, double Timeout)
		{
			RequestService reqService = mReqs[ServiceName];

			if (reqService == null)
			{
				mLog.Error(GetLogKey() + "Failed to find invoked Request Service - " + ServiceName);
				throw new ApplicationException("Invalid Service Name - " + ServiceName);
			}

			// return any exception to the caller for proper handling.
			try
			{
				reqService.Request(Subject, ReqMsg, out RespMsg, Timeout);
			}
			catch (System.Exception e)
			{
				throw e;
			}
		}

		private void DoRequest(String ServiceName, string Subject, ref string ReqMsg, out string RespMsg, double Timeout)
		{
			MemoryStream ReqStream = XMLServices.GetStreamFromString(ref ReqMsg);
			MemoryStream RespStream;
			// This goes back through the public Request overload and takes the lock again. The
			// lock in C# is re-entrant, so the thread holding it does not deadlock.
			Request(ServiceName, Subject, ReqStream, out RespStream, Timeout);
			RespMsg = XMLServices.GetXmlString(RespStream);
		}

		/// <summary>
		/// Create a LogEntryInput Object.
		/// </summary>
		/// <param name="Severity">Severity of the log entry.</param>
		/// <param name="Category">Error category (see LogCategory enumeration)</param>
		/// <param name="e">Exception to log</param>
		/// <returns>LogEntryInput Object</returns>
		public IAtCentralLogEntry CreateLogEntryInput(LogSeverity Severity, int Category, Exception e)
		{
			lock (this)
			{
				return new LogEntryInput(Severity, Category, e);
			}
		}

		/// <summary>
		/// Create a LogEntryInput Object.
		/// </summary>
		/// <param name="MsgCode">Message Code for this log entry</param>
		/// <param name="MsgText">Message Text for this log entry</param>
		/// <param name="Severity">Severity for this log entry</param>
		/// <param name="Category">Category for this log entry</param>
		/// <param name="Module">Module for this log entry</param>
		/// <param name="Function">Function for this log entry</param>
		/// <param name="ParamName">Array of parameter names  (max 5, starting with index 0)</param>
		/// <param name="ParamVal">Array of parameter values  (max 5, starting with index 0)</param>
		/// <param name="ErrorDet">LogErrorDetails</param>
		/// <returns>LogEntryInput Object</returns>
		public IAtCentralLogEntry CreateLogEntryInput(string MsgCode, string MsgText, LogSeverity Severity, int Category, string Module, string Function, string[] ParamName, string[] ParamVal, IAtCentralLogError ErrorDet)
		{
			lock (this)
			{
				return new LogEntryInput(MsgCode, MsgText, Severity, Category, Module, Function, ParamName, ParamVal, (LogErrorDetails)ErrorDet);
			}
		}

		/// <summary>
		/// Creates an LogErrorDetails Object.
		/// </summary>
		/// <param name="Stack">Stack trace of exception</param>
		/// <param name="Msg">Message value in exception</param>
		/// <param name="Class">Class in exception</param>
		/// <param name="FullClass">Fully qualified class name in exception</param>
		/// <param name="Data">Data in Exception</param>
		/// <returns>LogErrorDetails Object</returns>
		public IAtCentralLogError CreateLogErrorDetails(string Stack, string Msg, string Class, string FullClass, string Data)
		{
			lock (this)
			{
				return new LogErrorDetails(Stack, Msg, Class, FullClass, Data);
			}
		}

		/// <summary>
		/// Creates an LogErrorDetails Object.
		/// </summary>
		/// <param name="e">Exception</param>
		/// <returns>LogErrorDetails Object</returns>
		public IAtCentralLogError CreateLogErrorDetails(Exception e)
		{
			lock (this)
			{
				return new LogErrorDetails(e);
			}
		}

		/// <summary>
		/// Publish a LogEntryInput Event.
		/// </summary>
		/// <param name="LogEntry">LogEntry to publish</param>
		public void PublishLogEntryEvent(IAtCentralLogEntry LogEntry)
		{
			lock (this)
			{
				mCLogMgr.PublishLogEntryEvent((LogEntryInput)LogEntry);
			}
		}

		/// <summary>
		/// Builds and Publishes a LogEntryInput Event
		/// </summary>
		/// <param name="Severity">Severity of the log entry.</param>
		/// <param name="Category">Error category (see LogCategory enumeration)</param>
		/// <param name="e">Exception to be published</param>
		public void PublishLogEntryEvent(LogSeverity Severity, int Category, Exception e)
		{
			lock (this)
			{
				mCLogMgr.PublishLogEntryEvent(Severity, Category, e);
			}
		}

		/// <summary>
		/// Builds and publishes a LogEntryInput Event.
		/// </summary>
		/// <param name="MsgCode">Message Code for log entry.</param>
		/// <param name="MsgText">Message Text for this log entry.</param>
		/// <param name="Severity">Severity of log entry.</param>
		/// <param name="Category"></param>
		/// <param name="Module"></param>
		/// <param name="Function"></param>
		/// <param name="ParamName"></param>
		/// <param name="ParamVal"></param>
		/// <param name="Stack"></param>
		/// <param name="Msg"></param>
		/// <param name="Class"></param>
		/// <param name="FullClass"></param>
		/// <param name="Data"></param>
		public void PublishLogEntryEvent(string MsgCode, string MsgText, LogSeverity Severity, int Category, string Module, string Function, string[] ParamName, string[] ParamVal, string Stack, string Msg, string Class, string FullClass, string Data)
		{
			lock (this)
			{
				mCLogMgr.PublishLogEntryEvent(MsgCode, MsgText, Severity, Category, Module, Function, ParamName, ParamVal, Stack, Msg, Class, FullClass, Data);
			}
		}

		/// <summary>
		/// Returns true if severity specified is set to be published based on the configuration settings.
		/// </summary>
		/// <param name="Severity">Severity to evaluate.</param>
		/// <returns>true if severity is to be published, false otherwise</returns>
		public bool IsSeverityEnabled(LogSeverity Severity)
		{
			return mCLogMgr.IsSeverityEnabled(Severity);
		}

		/// <summary>
		/// Returns true if central loggin is enabled.
		/// </summary>
		/// <returns>true if central logging is enabled, false otherwise</returns>
		public bool IsCentralLoggingEnabled()
		{
			return mCLogMgr.Enabled;
		}

		/// <summary>
		/// Set security context for outgoing messages.
		/// </summary>
		/// <param name="SecurityContext">valid security string formed by domain/user.</param>
		public void SetSecurityContext(string SecurityContext)
		{
			mBPDHdr.SetSecurityContext(SecurityContext);
		}

		/// <summary>
		/// Set Aliasing context for outgoing messages.
		/// </summary>
		/// <param name="AliasNamespace">Aliasing Namespace for outgoing mseages.</param>
		/// <param name="AliasConfigVersion">Aliasing configuration version for outgoing messages.</param>
		/// <param name="AliasIDType">ID type for outgoing aliases.</param>
		public void SetAliasContext(string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType)
		{
			mBPDHdr.SetAliasContext(AliasNamespace, AliasConfigVersion, AliasIDType);
		}

		/// <summary>
		/// Generate a BPD Header with no special settings.
		/// </summary>
		/// <param name="Header">Header output string</param>
		public void PopulateHeader(out string Header)
		{
			mBPDHdr.PopulateHeader(out Header);
		}

		/// <summary>
		/// Generate a BPD Header with Security Header.
		/// </summary>
		/// <param name="SecurityContext">Security String to include in the header</param>
		/// <param name="Header">Header output string</param>
		public void PopulateHeader(string SecurityContext, out string Header)
		{
			mBPDHdr.PopulateHeader(SecurityContext, out Header);
		}

		/// <summary>
		/// Generate a BPD Header with Alias Header.
		/// </summary>
		/// <param name="AliasNamespace">Aliasing Namespace for outgoing mseages.</param>
		/// <param name="AliasConfigVersion">Aliasing configuration version for outgoing messages.</param>
		/// <param name="AliasIDType">ID type for outgoing aliases.</param>
		/// <param name="Header">Header output string</param>
		public void PopulateHeader(string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType, out string Header)
		{
			mBPDHdr.PopulateHeader(AliasNamespace, AliasConfigVersion, AliasIDType, out Header);
		}

		/// <summary>
		/// Generate a BPD Header with Alias and Security Header
		/// </summary>
		/// <param name="AliasNamespace">Aliasing Namespace for outgoing mseages.</param>
		/// <param name="AliasConfigVersion">Aliasing configuration version for outgoing messages.</param>
		/// <param name="AliasIDType">ID type for outgoing aliases.</param>
		/// <param name="SecurityContext">Security String to include in the header</param>
		/// <param name="Header">Header output string</param>
		public void PopulateHeader(string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType, string SecurityContext, out string Header)
		{
			mBPDHdr.PopulateHeader(AliasNamespace, AliasConfigVersion, AliasIDType, SecurityContext, out Header);
		}

		/// <summary>
		/// Appends a BPD Header with no special settings to an existing MemoryStream
		/// </summary>
		/// <param name="Ms">Memory Stream to append to</param>
		public void PopulateHeader(MemoryStream Ms)
		{
			mBPDHdr.PopulateHeader(Ms);
		}

		/// <summary>
		/// Appends a BPD Header with Security Header to an existing MemoryStream
		/// </summary>
		/// <param name="Ms">Memory Stream to append to.</param>
		/// <param name="SecurityContext">Security String to include in the header.</param>
		public void PopulateHeader(MemoryStream Ms, string SecurityContext)
		{
			mBPDHdr.PopulateHeader(Ms, SecurityContext);
		}

		/// <summary>
		/// Appends a BPD Header with Alias Header to an existing MemoryStream
		/// </summary>
		/// <param name="Ms">Memory Stream to append to.</param>
		/// <param name="AliasNamespace">Aliasing Namespace for outgoing mseages.</param>
		/// <param name="AliasConfigVersion">Aliasing configuration version for outgoing messages.</param>
		/// <param name="AliasIDType">ID type for outgoing aliases.</param>
		public void PopulateHeader(MemoryStream Ms, string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType)
		{
			mBPDHdr.PopulateHeader(Ms, AliasNamespace, AliasConfigVersion, AliasIDType);
		}

		/// <summary>
		/// Appends a BPD Header with Alias Header and Security Header to an existing MemoryStream
		/// </summary>
		/// <param name="Ms">Memory Stream to append to.</param>
		/// <param name="AliasNamespace">Aliasing Namespace for outgoing mseages.</param>
		/// <param name="AliasConfigVersion">Aliasing configuration version for outgoing messages.</param>
		/// <param name="AliasIDType">ID type for outgoing aliases.</param>
		/// <param name="SecurityContext">Security String to include in the header</param>
		public void PopulateHeader(MemoryStream Ms, string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType, string SecurityContext)
		{
			mBPDHdr.PopulateHeader(Ms, AliasNamespace, AliasConfigVersion, AliasIDType, SecurityContext);
		}

		/// <summary>
		/// Appends a BPD Header with no special settings to an existing XmlWriter
		/// </summary>
		/// <param name="writer">Xml Writer</param>
		public void PopulateHeader(XmlTextWriter writer)
		{
			mBPDHdr.PopulateHeader(writer);
		}

		/// <summary>
		/// Appends a BPD Header with Security Header to an existing XmlWriter
		/// </summary>
		/// <param name="writer">Xml Writer</param>
		/// <param name="SecurityContext">Security String to include in the header.</param>
		public void PopulateHeader(XmlTextWriter writer, string SecurityContext)
		{
			mBPDHdr.PopulateHeader(writer, SecurityContext);
		}

		/// <summary>
		/// Appends a BPD Header with Alias Header to an existing XmlWriter
		/// </summary>
		/// <param name="writer">Xml Writer</param>
		/// <param name="AliasNamespace">Aliasing Namespace for outgoing mseages.</param>
		/// <param name="AliasConfigVersion">Aliasing configuration version for outgoing messages.</param>
		/// <param name="AliasIDType">ID type for outgoing aliases.</param>
		public void PopulateHeader(XmlTextWriter writer, string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType)
		{
			mBPDHdr.PopulateHeader(writer, AliasNamespace, AliasConfigVersion, AliasIDType);
		}

		/// <summary>
		/// Appends a BPD Header with Alias Header and Security Header to an existing XmlWriter
		/// </summary>
		/// <param name="writer">Xml Writer</param>
		/// <param name="AliasNamespace">Aliasing Namespace for outgoing mseages.</param>
		/// <param name="AliasConfigVersion">Aliasing configuration version for outgoing messages.</param>
		/// <param name="AliasIDType">ID type for outgoing aliases.</param>
		/// <param name="SecurityContext">Security String to include in the header</param>
		public void PopulateHeader(XmlTextWriter writer, string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType, string SecurityContext)
		{
			mBPDHdr.PopulateHeader(writer, AliasNamespace, AliasConfigVersion, AliasIDType, SecurityContext);
		}

		public void Save()
		{
			 Export(mFile, true);
		}

		public void Save(out MemoryStream Stream)
		{
			 Stream = new MemoryStream(1000);
			 Export(Stream, true);
		}

		public void SaveAs(string FileName)
		{
			 Export(FileName, true);
		}

		public virtual void InvokeRemotingAdapterAction(string Action, ref string[] args, out string[] results)
		{
			 bool bFound = true;
			 results = null;

			 switch (Action)
			 {
				  case "Initialize":
						// Initialize only succeeds from Invalid or InitializeFailed. In any other
						// state the call is logged and ignored, not thrown.
						if (args != null && args.Length > 0)
							 Initialize((string)args[0]);
						else
							 Initialize();
						break;
				  case "Start":
						Start();
						break;
				  case "Stop":
						Stop();
						break;
				  case "Shutdown":
						if (args != null && args.Length > 0)
							 Shutdown(Convert.ToBoolean(args[0]));
						else
							 Shutdown();
						break;
				  default:
						bFound = false;
						break;
			 }

			 if (!bFound)
			 {
				  string errText = "Remoting adapter Action not supported in the base Adapter " + this.Name;
				  if (mLog.IsErrorEnabled)
					  mLog.Error(errText);
				  throw new SystemException(errText);
			 }
		}

		public void InvokeRemotingCustomAction(string Action, string GroupName, string ServiceName, ref string[] args, out string[] results)
		{
			 string errText = "";

			 // Verify the params
			 if (GroupName == "")
			 {
				  errText = ("Custom Service Group is blank");
				  if (mLog.IsErrorEnabled)
						mLog.Error(errText);
				  throw new SystemException(errText);
			 }

			 if (ServiceName == "")
			 {
				  errText = ("Custom Service is blank");
				  if (mLog.IsErrorEnabled)
						mLog.Error(errText);
				  throw new SystemException(errText);
			 }

			 // find the service instance
			 CustomServiceCollection group = this.CustomServices[GroupName];
			 if (group == null)
			 {
				  errText = "No such Custom Service Group: " + GroupName;
				  if (mLog.IsErrorEnabled)
						mLog.Error(errText);
				  throw new SystemException(errText);
			 }

			 CustomService service = group[ServiceName];
			 if (service == null)
			 {
				  if (mLog.IsErrorEnabled)
						mLog.Error("No such Custom service: " + ServiceName);
				  throw new SystemException("No such Custom service: " + ServiceName);
			 }

			 // let the caller know what to do
			 service.InvokeRemotingAction(Action, ref args, out results);
		}

		public void InvokeRemotingPublication(string ServiceName, string Subject, ref string Message)
		{
			 string errText = "";
			 // Verify the params
			 if (ServiceName == "")
			 {
				  errText = ("Publish service is blank");
				  if (mLog.IsErrorEnabled)
						mLog.Error(errText);
				  throw new SystemException(errText);
			 }

			 // Blank strings are rejected here, but a null message or name is passed on to the
			 // service.
			 if (Message == "")
			 {
				  errText = ("Message is blank for service: " + ServiceName);
				  if (mLog.IsErrorEnabled)
						mLog.Error(errText);
				  throw new SystemException(errText);
			 }

			 // find the service instance
			 PublishService pub = this.PublishServices[ServiceName];
			 if (pub == null)
			 {
				  if (mLog.IsErrorEnabled)
						mLog.Error("No such Publish service: " + ServiceName);
				  throw new SystemException("No such Publish service: " + ServiceName);
			 }
			 
			 pub.Publish(Subject, ref Message);

			 return;
		}



		public void InvokeRemotingRequest(string ServiceName, string Subject, ref string Message, out string ResponseMessage)
		{
			 string errText = "";
			 // Verify the params
			 if (ServiceName == "")
			 {
				  errText = "Request service is blank";
				  if (mLog.IsErrorEnabled)
						mLog.Error(errText);
				  throw new SystemException(errText);
			 }

			 if (Message == "")
			 {
				  errText = "Message is blank for service: " + ServiceName;
				  if (mLog.IsErrorEnabled)
						mLog.Error(errText);
				  throw new SystemException(errText);
			 }

			 // find the service instance
			 RequestService req = this.RequestServices[ServiceName];
			 if (req == null)
			 {
				  if (mLog.IsErrorEnabled)
						mLog.Error("No such Request service: " + ServiceName);
				  throw new SystemException("No such Request service: " + ServiceName);
			 }

			 req.Request(Subject, ref Message, out ResponseMessage);

			 return;
		}

		/// <summary>
		/// Gets the name of the MelneLio instantiation
		/// </summary>
		/// <returns>Name of the adapter instantiation</returns>
		public string GetName()
		{
			return Name;
		}

		/// <summary>
		/// Gets the description text.  Method is separate due to remote calling restrictions,
		/// objects returned from a remote call that are not able to remote are copied via
		/// pass by value.
		/// </summary>
		/// <returns>Description String</returns>
		public string GetDescription()
		{
			return Description.ValueString;
		}

		/// <summary>
		/// Base method to validate adapter. Do not use from child.
		/// </summary>
		/// <returns>ValidationItemCollection object with all error and warnings encountered</returns>
		public ValidationItemCollection Validate()
		{
			try
			{
				mLog.Debug(GetLogKey() + "Begin Validate Configuration Step");
				mErr.Clear();

				// add errors or warnings inside schema processing
				mErr.AddRange(mSchemaErr);

				mErr.AddRange(mGvm.Validate());
				foreach (Property pProp in mProps.AllValues)
				{
					mErr.AddRange(pProp.Validate());
				}

				mErr.AddRange(mCustCfgs.Validate());
				OnValidateService(mErr);

				mErr.AddRange(mCLogMgr.Validate());
				mErr.AddRange(mLLogMgr.Validate());

				mErr.AddRange(mTrans.Validate());
				mErr.AddRange(mCusts.Validate());
				mErr.AddRange(mPubs.Validate());
				mErr.AddRange(mSubs.Validate());
				mErr.AddRange(mReqs.Validate());
				mErr.AddRange(mResps.Validate());
				mErr.AddRange(mTmrs.Validate());

				// The state is moved only from these resting states. A Running or failed-stop
				// adapter keeps its state whatever the validation result.
				if (Status == AdapterStatus.Initialized || Status == AdapterStatus.InitializeFailed || Status == AdapterStatus.Failed || Status == AdapterStatus.Stopped)
				{
					if (Valid)
					{
						// An Initialized adapter is never changed here, even when errors now
						// exist. Start still refuses because it checks the error count itself.
						if (Status != AdapterStatus.Initialized)
							StateChange(AdapterStatus.Initialized);
					}
					else
					{
						if (Status != AdapterStatus.Initialized)
							StateChange(AdapterStatus.InitializeFailed);
					}
				}
				return mErr;
			}
			finally
			{
				// Every item is logged on each call, so repeated Validate calls log the same
				// warnings again.
				foreach (ValidationItem valItem in mErr)
				{
					if (valItem.ValidationType == ValidationItemType.Error)
					{
						mLog.Error(GetLogKey() + valItem.FormattedText);
					}
					else
					{
						mLog.Warn(GetLogKey() + valItem.FormattedText);
					}
				}
				mLog.Debug(GetLogKey() + "End Validate Configuration Step");
			}
		}

		/// <summary>
		/// Returns true of validation is succesful
		/// </summary>
		public bool Valid
		{
			get
			{
				if (mErr.ErrorCount == 0)
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// Gets the validation errors, empty if no validation errors.
		/// </summary>
		public ValidationItemCollection ValidationErrors
		{
			get { return mErr; }
		}

		/// <summary>
		/// Hashtable returns null for a missing key, so an unknown receiver returns null and is not
		/// thrown. The catch applies only if the lookup itself fails.
		/// </summary>
		internal IAtAppMsgReceive GetMsgReceiver(MsgReceiver Rcvr)
		{
			try
			{
				return (IAtAppMsgReceive)mMsgRcvrs[Rcvr];
			}
			catch
			{
				throw new ApplicationException("Invalid reference to a Message Receiver - " + Rcvr.ToString());
			}
		}

		public string GetLogKey()
		{
			if (mAdapInst == null)
				return "[" + ServiceType.ToString() + "] : ";
			else
				return "[" + ServiceType.ToString() + "]" + Name + " : ";
		}

		private void InitializeAdapter(IAtAppMsgReceive pAppRcvr, XmlReader PropertiesXml)
		{
			// These are reset because InitializeAdapter is a full load, never a fragment.
			// ImportXml adds AdapterInstance and Description to mProps only during a fragment
			// import.
			FragmentImport = false;
			OverwriteFragment = false;

			if (CanTryToInitialize())
			{
				try
				{
					mLog.Info(GetLogKey() + "Begin Initialize Adapter");

					// Re-initializing from InitializeFailed calls Shutdown first, which clears all
					// collections and removes this adapter from the manager before the new
					// configuration is read.
					if (Status != AdapterStatus.Invalid)
						Shutdown();

					InitializeConnector(pAppRcvr);
					InitializeConfiguration(PropertiesXml);
					InitializeCentralLogger();

					Validate();
					if (mErr.ErrorCount > 0)
					{
						mLog.Info(GetLogKey() + "Adapter Initialized with errors. Error count = " + mErr.ErrorCount + ", Warning count = " + mErr.WarningCount);
						StateChange(AdapterStatus.InitializeFailed);
					}
					else
					{
						if (mErr.WarningCount > 0)
							mLog.Info(GetLogKey() + "Adapter Initialized with warnings. Warning count = " + mErr.WarningCount);
						else
							mLog.Info(GetLogKey() + "Adapter Initialized.");
						StateChange(AdapterStatus.Initialized);
					}

					// Registration happens even when validation failed, so an adapter in
					// InitializeFailed is still reachable by Name through AdapterManager.
					if (AdapterManager.Contains(Name))
					{
						 Adapter a = (Adapter)AdapterManager[Name];

						 // no sense in trying to add something that exists to the list
						 if ((object)this != (object)a)
							 AdapterManager.Add(Name, this);

					}
					else
					{
						 AdapterManager.Add(Name, this);
					}

				}
				catch (Exception e)
				{
					// If the failure came before the AdapterInstance element was read, a
					// placeholder name is created so the schema error below can be recorded and
					// GetLogKey has a Name.
					if (mAdapInst == null)
						mAdapInst = new StringProperty(this, "AdapterInstance", "ErrorAdapterInstance");
					mSchemaErr.Add(new ValidationItem(mAdapInst.ValueString, ServiceType.Adapter, "Xml", ValidationItemType.Error, e.Message));
					mLog.Fatal(GetLogKey() + "Failed to initialized adapter.", e);
					StateChange(AdapterStatus.InitializeFailed);
					// Rethrowing with "throw e" resets the stack trace of the original exception.
					throw e;
				}
			}
			else
				mLog.Warn(GetLogKey() + "Request to initialize adapter ignored. Current adapter state = " + Status.ToString());
		}

		private void InitializeConfiguration(XmlReader reader)
		{
			if (mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + "Begin Processing InitializeConfiguration.");

			InitializeValidation();

			try
			{
				string name;
				while (reader.Read())
				{
					switch (reader.NodeType)
					{
						case XmlNodeType.Element:
							name = reader.Name;
							if (name == "Adapter")
							{
								ReadAttributes(reader);
								ImportXml(reader);
							}
							break;
						default:
							break;
					}
				}

				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Configuration file processed.");
				return;
			}
			catch (Exception e)
			{
				if (mLog.IsFatalEnabled)
					mLog.Fatal(GetLogKey() + "Configuration file processing failed");
				throw e;
			}
			finally
			{
				if (reader != null)
					reader.Close();

				if (mLog.IsDebugEnabled)
					mLog.Debug(GetLogKey() + "End Processing InitializeConfiguration.");
			}
		}

		private void InitializeValidation()
		{
			mSchemaErr.Clear();
		}

		public void ValidationCallback(object sender, ValidationEventArgs args)
		{
			string validationMsg = "Validation: " + args.Severity.ToString() + " " + args.Exception.Message;
			string instName = (mAdapInst == null) ? "ErrorAdapterInstance" : mAdapInst.ValueString;
			if (args.Severity == System.Xml.Schema.XmlSeverityType.Warning)
			{
				// all schema warnings are at the Adapter level
				mLog.Warn(GetLogKey() + validationMsg);
				// mAdapInst can still be null if a schema warning arrives before AdapterInstance
				// is read, so a placeholder name is used then.
				mSchemaErr.Add(new ValidationItem(instName, ServiceType.Adapter, "Xml", ValidationItemType.Warning, args.Exception.Message));
			}
			else
			{
				// all schema errors are at the Adapter level
				mLog.Error(GetLogKey() + validationMsg);
				mSchemaErr.Add(new ValidationItem(instName, ServiceType.Adapter, "Xml", ValidationItemType.Error, args.Exception.Message));
			}
		}

		private void InitializeCentralLogger()
		{
			// A central logger that is enabled needs a publish service named CLOG_LOGEVT_PUB.
			// Without it, initialization fails.
			if (mCLogMgr.Enabled)
			{
				PublishService pub = mPubs["CLOG_LOGEVT_PUB"];
				if (pub == null)
				{
					if (mLog.IsFatalEnabled)
						mLog.Fatal(GetLogKey() + "Centralized Logging enabled and corresponding publication: CLOG_LOGEVT_PUB not found in configuration.");
					throw new ApplicationException("Centralized Logging enabled and corresponding publication: CLOG_LOGEVT_PUB not found in configuration.");
				}
				mCLogMgr.PublishService = pub;
			}
			if (mLog.IsInfoEnabled)
				mLog.Info(GetLogKey() + "Central Log Manager Initialized.");
		}

		/// <summary>
		/// A null receiver keeps any existing one. Remove before Add is needed because
		/// Hashtable.Add throws on a duplicate key.
		/// </summary>
		private void InitializeConnector(IAtAppMsgReceive pAppRcvr)
		{
			if (pAppRcvr != null)
			{
				mMsgRcvrs.Remove(MsgReceiver.App);
				mMsgRcvrs.Add(MsgReceiver.App, pAppRcvr);
				// The receiver must also implement IAtMonitorApp, otherwise this cast throws an
				// InvalidCastException.
				mAppConn = (IAtMonitorApp)pAppRcvr;

				mLog.Info(GetLogKey() + "Connector Object initialized.");
			}
		}

		/// <summary>
		/// This must run before any Initialize call because the logger, the collections and the
		/// validation handler it creates are used throughout loading.
		/// </summary>
		private void InitializeServices()
		{
			ValidationHandler = new ValidationEventHandler(this.ValidationCallback);

			//////////
			// Important: Observe dependency! 
			// Collections should be created first, then pass to constructor as the parameter.   

			mColls = new ServiceCollectionsCollection();
			mAllColls = new ServiceCollectionsCollection();

			// this is the logger
			mLog = LogManager.GetLogger(this.GetType().ToString());

			// Create collections first
			mCustCfgs = new CustomSectionCollection(this, this);
			mProps = new PropertyCollection();

			mXmlSvc = new XMLServices(this);

			//Global Variables
			mGvm = new GlobalVariableCollection(this);

			//////////
			// Publish Services Collection
			mPubs = new PublishServiceCollection(this);
			mColls.Add(mPubs);

			//////////
			// Subscribe Services Collection
			mSubs = new SubscribeServiceCollection(this);
			mColls.Add(mSubs);

			//////////
			// Request/Response Services Collections
			mReqs = new RequestServiceCollection(this);
			mColls.Add(mReqs);

			mResps = new ResponseServiceCollection(this);
			mColls.Add(mResps);

			//////////
			// Timer Services Collection
			mTmrs = new TimerServiceCollection(this);
			mColls.Add(mTmrs);

			//////////
			// Alias Service Manager
			mAliasing = new AliasServiceCollection(this);
			mColls.Add(mAliasing);

			//////////
			// Transports, Backends services
			mTrans = new TransportServiceCollection(this);
			mColls.Add(mTrans);

			//////////
			// Xslt Extensions
			mXsltExtns = new XsltExtensionObjectCollection(this);
			mColls.Add(mXsltExtns);

			//////////
			// Custom Service Groups Collection
			mCusts = new CustomServiceGroupsCollection(this);
			// do not add the custom groups collection

			//////////
			// Log Managers
			mCLogMgr = new CentralLogMgr(this);
			mLLogMgr = new LocalLogMgr(this);
			mLogMgrs = new LogMgrServiceCollection(this);
			mColls.Add(mLogMgrs);
			mLogMgrs.Add(mCLogMgr);
			mLogMgrs.Add(mLLogMgr);

			//////////
			// Message Router / Receivers
			mMsgRcvrs = new Hashtable();
			// Only the central log manager is registered here. The App receiver is added later by
			// InitializeConnector.
			mMsgRcvrs.Add(MsgReceiver.CentralLogMgr, mCLogMgr);
		}

		public bool CanTryToInitialize()
		{
			switch (mStatus)
			{
				case AdapterStatus.Invalid:
				case AdapterStatus.InitializeFailed:
					return true;

				case AdapterStatus.Initialized:
				case AdapterStatus.Stopped:
				case AdapterStatus.Running:
				case AdapterStatus.StopFailed:
				case AdapterStatus.ShutdownFailed:
					return false;

				default:
					return false;
			}
		}

		public bool CanTryToStart()
		{
			switch (mStatus)
			{
				case AdapterStatus.Initialized:
				case AdapterStatus.Failed:
				case AdapterStatus.Stopped:
					return true;

				case AdapterStatus.Running:
					return false;

				case AdapterStatus.Invalid:
				case AdapterStatus.ShutdownFailed:
				default:
					return false;
			}
		}

		public bool CanTryToStop()
		{
			switch (mStatus)
			{
				case AdapterStatus.Running:
				case AdapterStatus.Failed:
					return true;

				case AdapterStatus.Initialized:
				case AdapterStatus.Stopped:
					return false;

				case AdapterStatus.Invalid:
				case AdapterStatus.ShutdownFailed:
				default:
					return false;
			}
		}

		public bool CanTryToShutdown()
		{
			switch (mStatus)
			{
				case AdapterStatus.Invalid:
					return false;

				case AdapterStatus.Initialized:
				case AdapterStatus.Stopped:
				case AdapterStatus.Running:
				case AdapterStatus.Failed:
				case AdapterStatus.InitializeFailed:
				case AdapterStatus.StopFailed:
				case AdapterStatus.ShutdownFailed:
					return true;

				default:
					return false;
			}
		}

		internal bool CheckEditConfiguration(bool ThrowException)
		{
			if (mStatus == AdapterStatus.Running)
			{
				if (ThrowException)
					throw new SystemException("Cannot edit Configuration when Adapter is in a Started State");

				return false;
			}

			if (mEdit == false)
			{
				if (ThrowException)
					throw new SystemException("Adapter Configuration is ReadOnly");
				return false;
			}
			return true;
		}

		internal bool CheckSaveConfiguration(bool ThrowException)
		{
			if (mStatus == AdapterStatus.Running)
			{
				if (ThrowException)
					throw new SystemException("Cannot save Configuration when Adapter is in a Started State");

				return false;
			}

			if (mEdit == false)
			{
				if (ThrowException)
					throw new SystemException("Adapter Configuration is ReadOnly");
				return false;
			}

			if (mSave == false)
			{
				if (ThrowException)
					throw new SystemException("Adapter Configuration is cannot be saved");
				return false;
			}
			return true;
		}

		internal void ImportXml(XmlReader reader)
		{
			if (mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + "Begin ImportXml.");

			
			// The reader is already positioned on the Adapter or AdapterFragment start element.
			// Reading continues until the matching end element, and each known section consumes
			// its own subtree.
			while (reader.Read())
			{
				// process each element with content that follows the current (already processed) element
				if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					switch (reader.Name)
					{
						case "AdapterInstance":
							mAdapInst = new StringProperty(this, "AdapterInstance", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "Adapter Instance is: " + mAdapInst.ValueString);

							// The header and the implicit "No Aliasing" service are created each
							// time AdapterInstance is seen. Importing it again, for example in a
							// fragment, adds a second alias entry to AliasServices.
							mBPDHdr = new BPDHeader(mAdapInst.ValueString);

							// create implicit aliasing - NO ALIASING
							AliasService alias = new AliasService("No Aliasing", this);
							this.AliasServices.Add(alias);

							break;

						case "GlobalVariables":
							mGvm.ImportXml(reader);
							break;

						case "Description":
							mDesc = new StringProperty(this, "Description", reader);
							if (mLog.IsDebugEnabled)
								mLog.Debug(GetLogKey() + "Description is: " + mDesc.ValueString);
							break;

						case "LoggingConfiguration":
							// turns out the <all> section maps directly to CustomDataProperty, have to
							//  test for the comtent and treat it different to get the old functionality.
							CustomDataProperty cProp = new CustomDataProperty(this, "LoggingConfiguration", reader);
							// Content that contains "log4net" is applied to log4net at once.
							// Anything else is stored unapplied on the local log manager as Log4X.
							if (cProp.RawValue.IndexOf("log4net") >= 0)
							{
								mLLogMgr.ImportLog4NetConfigXml(new XmlTextReader(cProp.RawValue, XmlNodeType.Document, null));
								string logConfig = cProp.ValueString;
								MemoryStream LogStream = XMLServices.GetStreamFromString(ref logConfig);
								LogStream.Position = 0;
								log4net.Config.XmlConfigurator.Configure(LogStream);
							}
							else
							{
								mLLogMgr.Log4X = cProp;
							}
							break;

						case "LocalLogging":
							mLLogMgr.ImportXml(reader);
							// The imported local logging settings are written back out as log4net
							// configuration and applied at once. Later sections therefore log with
							// the new settings.
							MemoryStream configStream = new MemoryStream(1000);
							XmlTextWriter writer = new XmlTextWriter(configStream, null);
							mLLogMgr.ExportLog4XConfiguration(writer);
							writer.Flush();
							configStream.Position = 0;
							log4net.Config.XmlConfigurator.Configure(configStream);
							break;

						case "XsltExtensions":
							mXsltExtns.ImportXml(reader);
							break;

						case "PublishServices":
							mPubs.ImportXml(reader);
							break;

						case "SubscribeServices":
							mSubs.ImportXml(reader);
							break;

						case "RequestServices":
							mReqs.ImportXml(reader);
							break;

						case "ResponseServices":
							mResps.ImportXml(reader);
							break;

						case "TimerServices":
							mTmrs.ImportXml(reader);
							break;

						case "TransportServices":
							mTrans.ImportXml(reader);
							break;

						case "AliasServices":
							mAliasing.ImportXml(reader);
							break;

						case "CustomServiceGroups":
							mCusts.ImportXml(reader);
							break;

						case "Transports":	 // legacy "2.9" configuration
							mTrans.ImportLegacyXml(reader);
							break;

						case "CentralLogging":
							mCLogMgr.ImportXml(reader);
							// The derived-class hook runs when the CentralLogging section is read,
							// not at the end of import. Sections that come later in the file are
							// not loaded yet when it runs.
							OnInitializeService();
							break;

						case "CustomConfiguration":
							mCustCfgs.ImportXml(reader);
							break;

						default:
							break;
					}
				}
				// quit when we see the end element
				else if (reader.NodeType == XmlNodeType.EndElement && (reader.Name == "Adapter" || reader.Name == "AdapterFragment"))
					break;
			}

			// If the file has no Description, "Adapter" is used so that GetDescription and
			// ExportXml never meet a null property.
			if (mDesc == null)
			{
				mDesc = new StringProperty(this, "Description", "Adapter");
				if (mLog.IsDebugEnabled)
					mLog.Debug(GetLogKey() + "service name is: " + mDesc.ValueString);
			}

			if (FragmentImport)
			{
				mProps.Add(mAdapInst);
				mProps.Add(mDesc);
			}

			// This runs after every import, full or fragment, once all logging sections have been
			// read.
			mLLogMgr.CheckIntegrity();

			if (mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + "End ImportXml.");
		}

		// Starting points for final 2.9 functionality
		protected virtual void OnInitializeService()
		{

		}

		protected virtual void BeforeStartService()
		{

		}

		protected virtual void AfterStartService()
		{

		}

		protected virtual void OnStopService()
		{

		}

		protected virtual void BeforeStopService()
		{

		}

		protected virtual void AfterStopService()
		{

		}

		protected virtual void OnShutdownService()
		{

		}

		protected virtual void OnValidateService(ValidationItemCollection ValidationItems)
		{

		}

		protected virtual void OnSaveService()
		{

		}


		private void Cleanup()
		{
			try
			{
				mTrans.Clear();
				mXsltExtns.Clear();
				mSubs.Clear();
				mResps.Clear();
				mTmrs.Clear();
				mCustCfgs.Clear();
				mPubs.Clear();
				mReqs.Clear();
				mCusts.Clear();
				mAliasing.Clear();
				mCLogMgr.Clear();
				mLLogMgr.Clear();
				mBPDHdr = null;
				mGvm.Clear();
				mXmlSvc.Clear();
				mProps.Clear();
				mSchemaErr.Clear();

				mLog.Info(GetLogKey() + "Adapter Shutdown cleanup complete");
			}
			catch (Exception e)
			{
				ApplicationException be = new ApplicationException("Failed to cleanup during adapter shutdown", e);
				mLog.Error(GetLogKey() + "Failed to cleanup during adapter shutdown", e);
				throw be;
			}
		}

		protected bool EnableStateChange
		{
			get { return mStateEnabled; }
			set { mStateEnabled = value; }
		}

		protected void StateChange(AdapterStatus Status)
		{
			// When EnableStateChange is false, mStatus is frozen, and the guards that read it
			// (CanTryToStart and the others) see the old state.
			if (mStateEnabled)
			{
				AdapterStatus oldStat = mStatus;
				mStatus = Status;

				// The listeners and the monitor app are called synchronously on the caller's
				// thread. An exception they throw propagates into Start, Stop or Initialize.
				if (AdapterStatusChanged != null)
					AdapterStatusChanged(this, new AdapterStatusEventArgs(oldStat, Status));

				if (mAppConn != null)
					mAppConn.OnStateChange(mStatus);
			}
		}

		internal void SetServiceStatusChanged(IServiceBase Service, IServiceBaseCollection Collection, bool OldStatus, bool Status)
		{
			// Event handler failures are only logged, so one faulty subscriber cannot break
			// adding, deleting or toggling a service.
			try
			{
				if (ServiceStatusChanged != null)
					 ServiceStatusChanged(this, new ServiceStatusEventArgs(Service, Collection, OldStatus, Status));
			}
			catch (Exception e)
			{
				 if (mLog.IsErrorEnabled)
					  mLog.Error("Error reporting Service Status change for " + Service.Name, e);
			}
		}

		internal void SetServiceAdded(IServiceBase Service, IServiceBaseCollection Collection)
		{
			try
			{
				if (ServiceAdded != null)
					 ServiceAdded(this, new ServiceEventArgs(Service, Collection));
			}
			catch (Exception e)
			{
				 if (mLog.IsErrorEnabled)
					  mLog.Error("Error reporting Service Added for " + Service.Name, e);
			}
		}

		internal void SetServiceDeleted(IServiceBase Service, IServiceBaseCollection Collection)
		{
			try
			{
				if (ServiceDeleted != null)
					 ServiceDeleted(this, new ServiceEventArgs(Service, Collection));
			}
			catch (Exception e)
			{
				 if (mLog.IsErrorEnabled)
					  mLog.Error("Error reporting Service deleted for " + Service.Name, e);
			}
		}

		public void Overwrite(IServiceBase Service)
		{
			 
			
		}

		public void ImportConfiguration(string FileName)
		{
			ImportFragment(XMLServices.GetGlobalCacheValidatingReader(FileName, ValidationHandler), false);
		}

		public void ImportConfiguration(MemoryStream memoryStream)
		{
			ImportFragment(XMLServices.GetGlobalCacheValidatingReader(memoryStream, ValidationHandler), false);
		}

		public void ImportConfiguration(string FileName, bool OverwriteConfiguration)
		{
			ImportFragment(XMLServices.GetGlobalCacheValidatingReader(FileName, ValidationHandler), OverwriteConfiguration);
		}

		public void ImportConfiguration(MemoryStream memoryStream, bool OverwriteConfiguration)
		{
			ImportFragment(XMLServices.GetGlobalCacheValidatingReader(memoryStream, ValidationHandler), OverwriteConfiguration);
		}

		internal bool FragmentImport = false;
		internal bool OverwriteFragment = false;
		/// <summary>
		/// The flags are set before the state check. If the check throws, they stay true, because
		/// the finally block below only covers the import itself.
		/// </summary>
		private void ImportFragment(XmlReader reader, bool OverwriteConfiguration)
		{
			OverwriteFragment = OverwriteConfiguration;
			FragmentImport = true;

			// Only ShutdownFailed, Running and Invalid are rejected here. Any other state,
			// including InitializeFailed and StopFailed, lets a fragment be merged in.
			switch (Status)
			{
				case AdapterStatus.ShutdownFailed:
				case AdapterStatus.Running:
				case AdapterStatus.Invalid:
					throw new SystemException("Adapter not in a valid state to import confirugation");
			}

			try
			{
				ImportFragment(reader);
			}
			catch (Exception e)
			{
				// Put the external exception handling here.  OverwriteFragment should always get 
				//  reset.
				mLog.Error("Failed to import configuration fragment", e);
				throw new MelneLioServiceException("Failed to import configuration fragment", e);
			}
			finally
			{
				// Both flags are always cleared here, so ImportXml behaves as a full load for any
				// later call.
				OverwriteFragment = false;
				FragmentImport = false;
			}
		}

		private void ImportFragment(XmlReader reader)
		{
			if (mLog.IsDebugEnabled)
				mLog.Debug(GetLogKey() + "Begin Processing Configruation Fragment Import.");

			InitializeValidation();

			try
			{
				string name;
				while (reader.Read())
				{
					switch (reader.NodeType)
					{
						case XmlNodeType.Element:
							name = reader.Name;
							if (name == "AdapterFragment")
							{
								ImportXml(reader);
							}
							break;
						default:
							break;
					}
				}

				if (mLog.IsInfoEnabled)
					mLog.Info(GetLogKey() + "Configuration Fragment Import processed.");
				return;
			}
			catch (Exception e)
			{
				if (mLog.IsFatalEnabled)
					mLog.Fatal(GetLogKey() + "Configuration Fragment Import processing failed");
				throw e;
			}
			finally
			{
				if (reader != null)
					reader.Close();

				if (mLog.IsDebugEnabled)
					mLog.Debug(GetLogKey() + "End Processing InitializeConfiguration.");
			}
		}

		public void ExportConfiguration(string FileName)
		{
			Export(FileName, false);
		}

		public void ExportConfiguration(MemoryStream memoryStream)
		{
			Export(memoryStream, false);
		}

		private void Export(string FileName, bool ExportAll)
		{
			MemoryStream memoryStream = new MemoryStream(1000);

			Export(memoryStream, ExportAll);

			// mFile is updated even for ExportConfiguration, so a later Save() or Initialize()
			// uses this path instead of the one originally loaded.
			mFile = FileName;
			if (ExportAll && !mSave)
				return;
			// FileMode.Create truncates an existing file. The XML is built in memory first, so an
			// export exception leaves the old file intact.
			FileStream outputStream = new FileStream(mFile, FileMode.Create);
			memoryStream.WriteTo(outputStream);
			outputStream.Flush();
			outputStream.Close();
		}

		private void Export(MemoryStream memoryStream, bool ExportAll)
		{
			// Saving (ExportAll) is skipped silently when AllowSave is false, and the target is
			// left untouched. A fragment export always runs.
			if ((ExportAll && mSave) || !ExportAll)
			{
				// The byte-order mark is written because UTF8Encoding(true) is passed. The stream
				// is left open and not rewound, so the caller owns it and must reset Position
				// before reading it back.
				XmlTextWriter writer = new XmlTextWriter(memoryStream, new UTF8Encoding(true));

				writer.Formatting = Formatting.Indented;
				writer.WriteStartDocument();

				ExportXml(writer, ExportAll);
				writer.Flush();
			}
		}

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				if (ExportAll)
				{
					writer.WriteStartElement("Adapter");
					WriteAttributes(writer);
				}
				else
				{
					writer.WriteStartElement("AdapterFragment");
				}

				mGvm.ExportXml(writer, ExportAll);

				if (ExportAll)
				{
					mAdapInst.WriteElement(writer);
					mDesc.WriteElement(writer);
				}

				mLLogMgr.ExportXml(writer, ExportAll);

				// The save hook runs after local logging has been written and before the other
				// sections, so it cannot add content before the header elements.
				OnSaveService();
				mXsltExtns.ExportXml(writer, ExportAll);

				// Custom sections have to go before normal sections in order for the   
				//   compatibility mapping to work properly, especially on the Logging sections.
				if (mCustCfgs.Count != 0)
				{
					mCustCfgs.ExportXml(writer, ExportAll);
				}

				mCLogMgr.ExportXml(writer, ExportAll);
				mTrans.ExportXml(writer, ExportAll);
				mAliasing.ExportXml(writer, ExportAll);
				mCusts.ExportXml(writer, ExportAll);
				mPubs.ExportXml(writer, ExportAll);
				mSubs.ExportXml(writer, ExportAll);
				mReqs.ExportXml(writer, ExportAll);
				mResps.ExportXml(writer, ExportAll);
				mTmrs.ExportXml(writer, ExportAll);

				writer.WriteEndElement();
			}
			catch (Exception e)
			{
				throw new ApplicationException("Failed to export configuration to XML file.", e);
			}
		}

		/// <summary>
		/// The Library and Class attributes read here are the same ones that GetAdapter uses to
		/// choose the concrete adapter type.
		/// </summary>
		protected void ReadAttributes(XmlReader reader)
		{
			Hashtable AttributeHash = XMLServices.GetAttributes(reader);

			if (AttributeHash.ContainsKey("AllowEdit"))
				mEdit = Convert.ToBoolean((string)AttributeHash["AllowEdit"]);

			if (AttributeHash.ContainsKey("AllowSave"))
				mSave = Convert.ToBoolean((string)AttributeHash["AllowSave"]);

			if (AttributeHash.ContainsKey("Visible"))
				mVisible = Convert.ToBoolean((string)AttributeHash["Visible"]);

			if (AttributeHash.ContainsKey("Library"))
				mLib = (string)AttributeHash["Library"];
		}



		protected void WriteAttributes(XmlTextWriter writer)
		{
			writer.WriteAttributeString("xmlns", "http://www.belnelia.com/namespace/LWA/Config");
			writer.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			// The attribute name contains a trailing space, and that space is written into the
			// output as part of the name.
			writer.WriteAttributeString("xsi:schemaLocation ", "http://www.belnelia.com/namespace/LWA/Config file:lwa.xsd");

			// .net to java compatibility.
			writer.WriteAttributeString("AllowEdit", Convert.ToString(mEdit).ToLower());
			writer.WriteAttributeString("AllowSave", Convert.ToString(mSave).ToLower());
			writer.WriteAttributeString("Library", mLib);
			// The runtime type is written, so a derived adapter saved here is re-created as the
			// same subclass by GetAdapter(PropertyFile).
			writer.WriteAttributeString("Class", this.GetType().ToString());
		}
	}
}

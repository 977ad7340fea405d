using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.Reflection;
using System.Runtime.Remoting ;
using System.Collections;
using System.Xml;
using System.IO ;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces ;

namespace Belnelia.EnterpriseConnect.MelneLio
{

	/// <summary>
	/// Windows service that hosts one adapter, chosen by constructor arguments: a property file, a
	/// supplied receiver object, or a library and class.
	/// </summary>
	public class AdapterServiceBase : System.ServiceProcess.ServiceBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		IMelneLioControl		mAdapCtrl ;
		log4net.ILog			mLog ;
		static log4net.ILog		mStaticLog ;
		string					mPropFile = "" ;
		string					mLib = "" ;
		string					mClass = "" ;
		string					mRemotingFile = "" ;
		bool					mRemotingInitialized = false ;

		static AdapterServiceBase ()
		{
			mStaticLog   = log4net.LogManager.GetLogger("Belnelia.EnterpriseConnect.MelneLio") ;
		}
		/// <summary>
		/// Creates the adapter through its parameterless constructor. A null or unloadable
		/// assembly, or an unknown class, throws SystemException. When the class is missing and
		/// debug logging is on, the assembly's types are listed first to help find the right name.
		/// </summary>
		public static IMelneLioControl GetAdapter(string AssemblyFile, string Class)
		{	
			Assembly					assembly = Adapter.LoadAssembly(AssemblyFile) ;

			if (assembly != null)
			{
				Type					type = assembly.GetType(Class) ;
				if (type == null)
				{
				
					if (mStaticLog.IsDebugEnabled)
					{
						mStaticLog.Debug("Supported Types of assembly " + assembly.FullName) ;
						foreach (Type	t in assembly.GetTypes())
						{
							mStaticLog.Debug( t.Name + ", " + t.FullName + ", Public = " + 
								t.IsPublic.ToString() + ", ") ;
						}
					}
					throw new System.SystemException("Invalid Class reference supplied: Library = " + 
						assembly.FullName + " (" + AssemblyFile + "),  Class = " + Class) ;
				}
				IMelneLioControl		Ctrl = (IMelneLioControl) Activator.CreateInstance(type) ;
				if (Ctrl == null)
				{
					throw new System.SystemException("Invalid Library or Class reference supplied: Library = " + 
						AssemblyFile + ",  Class = " + Class) ;
				}
				return Ctrl ;
			}
			else
			{
				throw new System.SystemException("Invalid Library or Class reference supplied: Library = " + 
					AssemblyFile + ",  Class = " + Class) ;
			}
		}
		/// <summary>
		/// Looks in the configuration file for the <i>Library</i> and <i>Class</i> attributes found in 
		/// <b>adaptersetting</b> element in the file. If these are both found, the specifed assembly will
		/// be loaded and the reference to the class will be instantiated. If these values are not found,
		/// an attempt will be made to invoke the XMLAdapter with the content of the reference file with
		/// the supplied filename
		/// </summary>
		/// <param name="PropertyFile">Name of a XML Configuration file, conforming to the format of the XML 
		/// configuration file of the XMLAdapter</param>
		/// <returns></returns>
		public static IMelneLioControl GetAdapter(string PropertyFile)
		{
			string						lib = "" ;
			string						clazz = "" ;
			Adapter						lAdapCtrl = null ;
				
			// Get the library refrences from the configuration file
			XmlReader					reader = XMLServices.GetGlobalCacheValidatingReader(PropertyFile) ;
			reader.MoveToContent() ;
			Hashtable					tags = XMLServices.GetAttributes(reader) ;
			if (tags.ContainsKey("Library"))
			{
				lib = (string) tags["Library"] ;
			}
			if (tags.ContainsKey("Class"))
			{
				clazz = (string) tags["Class"] ;
			}
			
			// The reader is closed only on the normal path, so an exception from GetAttributes
			// leaves it open.
			reader.Close() ;

			if (lib != "" && clazz != "")
			{
				Assembly				assembly ;
				assembly = Adapter.LoadAssembly(lib) ; 
				if (assembly != null)
				{
					Type					type = assembly.GetType(clazz) ;
					if (type == null)
					{
					
						if (mStaticLog.IsDebugEnabled)
						{
							mStaticLog.Debug("Supported Types of assembly " + assembly.FullName) ;
							foreach (Type	t in assembly.GetTypes())
							{
								mStaticLog.Debug( t.Name + ", " + t.FullName + ", Public = " + 
									t.IsPublic.ToString() + ", ") ;
							}
						}
						throw new System.SystemException("Invalid Class reference supplied: Library = " + 
							assembly.FullName + " (" + lib + "),  Class = " + clazz) ;
					}
					lAdapCtrl = (Adapter) Activator.CreateInstance(type, new object[] {PropertyFile}) ;

					if (lAdapCtrl == null)
					{
						throw new System.SystemException("Invalid Adapter reference found in configuration file " +
							PropertyFile + ", " + lib + ", " + clazz) ;
					}
				}
				else
				{
					if (lAdapCtrl == null)
					{
						throw new System.SystemException("Invalid Adapter reference found in configuration file " +
							PropertyFile + ", " + lib + ", " + clazz) ;
					}
				}
		    }
			else
			{
				lAdapCtrl = new Adapter(PropertyFile) ;
			}

			return lAdapCtrl ;
		}
		/// <summary>
		/// Default constructor - will attempt to load entries from the configuration file for 
		/// the particular service. This assumes that if more than one Adapter service is being 
		/// self hosted within an executable, each Adapter service is within its own sections of
		/// the configuration file. 
		/// <blockquote>
		/// Note: This will cause all properties for the Adapter to be loaded from the configuration file
		/// </blockquote>
		/// </summary>
		public AdapterServiceBase()
		{
			InitializeComponent() ;
			mLog = log4net.LogManager.GetLogger(this.GetType().ToString()) ;
			
			if (mLog.IsInfoEnabled)	
			{
				mLog.Info(GetLogKey() + "Created AdapterServiceBase, name = " + this.ServiceName) ;
			}
		}
		/// <summary>
		/// This constructor is used when a refrence to the XMLAdpater configuration file is supplied
		/// </summary>
		/// <param name="ServiceName"></param>
		/// <param name="PropertyFile"></param>
		public AdapterServiceBase(string ServiceName, string PropertyFile)
		{
			// Sets the default name and capabilities first, so an empty ServiceName argument keeps
			// the default.
			InitializeComponent() ;
			mLog = log4net.LogManager.GetLogger(this.GetType().ToString()) ;

			// Set up the service name in the constructor so we can retrieve it later
			if (ServiceName != "")
			{
				this.ServiceName = ServiceName ;
			}

			mPropFile = PropertyFile ;
			if (mLog.IsInfoEnabled)	
			{
				mLog.Info(GetLogKey() + "Created AdapterServiceBase, name = " + this.ServiceName +", Property file = " +
					mPropFile) ;
			}
		}
		/// <summary>
		/// This constructor is used when a specific object contrainst appliciation logic, that needs
		/// to receive message from the AppExpress Engine is to be hosted within the AdapterServiceBase. 
		/// This constructor is used when the receiving object is also responsible for creating an
		/// instance of an IMelneLioControl object. 
		/// </summary>
		/// <param name="ServiceName">The Windows Service Name of the derived service</param>
		/// <param name="AppReceiver">An instance of a class that conforms to the IAtAppMsgReceive interface</param>
		public AdapterServiceBase(string ServiceName, IAtAppMsgReceive AppReceiver)
		{
			InitializeComponent() ;
			mLog = log4net.LogManager.GetLogger(this.GetType().ToString()) ;

			// Set up the service name in the constructor so we can retrieve it later
			if (ServiceName != "")
			{
				this.ServiceName = ServiceName ;
			}
			// The receiver must also implement IMelneLioControl, or this cast throws at
			// construction time.
			mAdapCtrl = (IMelneLioControl) AppReceiver ;
			if (mLog.IsInfoEnabled)	
			{
				mLog.Info(GetLogKey() + "Created AdapterServiceBase, name = " + this.ServiceName + 
					", AppReceiver " + AppReceiver.GetType().ToString() + " supplied") ;
			}
		}
		/// <summary>
		/// This constructor is used when a specific object contrainst appliciation logic, that needs
		/// to receive message from the AppExpress Engine is to be hosted within the AdapterServiceBase. 
		/// This constructor is used when the receiving object is also responsible for creating an
		/// instance of an IMelneLioControl object. 
		/// </summary>
		/// <param name="ServiceName">The Windows Service Name of the derived service</param>
		/// <param name="AppReceiver">An instance of a class that conforms to the IAtAppMsgReceive interface</param>
		/// <param name="PropertyFile">Name of a configuration file to be passed to
		/// the Initialize method of the object instance is supplied</param>
		public AdapterServiceBase(string ServiceName, IAtAppMsgReceive AppReceiver, string PropertyFile)
		{
			InitializeComponent() ;
			mLog = log4net.LogManager.GetLogger(this.GetType().ToString()) ;

			// Set up the service name in the constructor so we can retrieve it later
			if (ServiceName != "")
			{
				this.ServiceName = ServiceName ;
			}
			mAdapCtrl = (IMelneLioControl) AppReceiver ;
			mPropFile = PropertyFile ;
			if (mLog.IsInfoEnabled)	
			{
				mLog.Info(GetLogKey() + "Created AdapterServiceBase, name = " + this.ServiceName + 
					", AppReceiver " + AppReceiver.GetType().ToString() + " supplied, Property file = " + mPropFile);
			}
		}
		/// <summary>
		/// This constructor is used when a specified instance of an object that implements
		/// the IMelneLioControl object is to be hosted with this process.
		/// </summary>
		/// <param name="ServiceName">The Windows Service Name of the derived service</param>
		/// <param name="PropertyFile">Name of a configuration file to be passed to
		/// the Initialize method of the object instance is supplied</param>
		/// <param name="Library">The location (name and full path) of the assebmly
		/// in which the IMelneLioControl object instance rseides</param>
		/// <param name="Class">The name of the class of the object instance to create.
		/// This class must be present in the assembly specified by the Library parameter
		/// and must conform to the IMelneLioControl interface.</param>
		public AdapterServiceBase(string ServiceName, string PropertyFile, string Library, string Class)
		{
			InitializeComponent() ;
			mLog = log4net.LogManager.GetLogger(this.GetType().ToString()) ;

			// Set up the service name in the constructor so we can retrieve it later
			if (ServiceName != "")
			{
				this.ServiceName = ServiceName ;
			}
			mPropFile = PropertyFile ;
			mLib = Library ;
			mClass = Class ;
			if (mLog.IsInfoEnabled)	
			{
				mLog.Info(GetLogKey() + "Created AdapterServiceBase, name = " + this.ServiceName +", Property file = " +
					mPropFile + ", Lib = " + mLib + ", Class = " + mClass) ;
			}
		}

		private void InitializeComponent()
		{
			this.CanPauseAndContinue = true ;
			this.CanShutdown = true;
			this.ServiceName = "LWAService";
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// This method will reset the Current Directory to be the same as the path of this process, 
		/// configure remoting if a remoting file has been configured and create the embedded 
		/// instance of the Adatper and start it.
		/// </summary>
		protected override void OnStart(string[] args)
		{
			try
			{
				if (mLog.IsInfoEnabled)
				{
					mLog.Info(GetLogKey() + "Begin OnStart.") ;
				}

				// The CurrentDirectory is set to System32 when a process is run under
				// a service, and one or more COM calls have been made by the process.
				// This statement resets the CurrentDirectory to the folder containing
				// this process.  
				Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory) ;
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Changed Current Directory to " + 
						AppDomain.CurrentDomain.BaseDirectory) ;
				}

				CreateAdapter() ;

				if (mLog.IsInfoEnabled)
				{
					mLog.Info(GetLogKey() + "Attempting to Start Adapter ") ;
				}
				mAdapCtrl.Start() ;
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "End OnStart.") ;
				}
			}
			catch (Exception ex)
			{
				if (mLog.IsFatalEnabled)
				{
					mLog.Fatal(GetLogKey() + "Failed OnStart. Adapter Service will terminate. " , ex) ;
				}
				throw(ex) ;
			}
		}
		private void CreateAdapter()
		{
			try
			{
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Remoting file = " + mRemotingFile) ;
				}
				// Remoting is configured at most once per instance, because a repeated Configure
				// call on the same file would register its channels again. A missing file skips
				// remoting silently, and a failure is only logged, so the adapter still starts.
				if (!mRemotingInitialized && File.Exists(mRemotingFile))
				{
					RemotingConfiguration.Configure(mRemotingFile , false) ;
					mRemotingInitialized = true ;
					if (mLog.IsDebugEnabled)
					{
						mLog.Debug(GetLogKey() + "Remoting Configured ") ;
					}
				}
			}
			catch (Exception ex)
			{
				if (mLog.IsErrorEnabled)
				{
					mLog.Error(GetLogKey() + "Failed to configure remoting from file " + mRemotingFile ,ex) ;
				}
			}			
			try
			{
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "Begin Attempting to Create Adapter ") ;
				}

				// If AdapCtrl is null, mLib, mClass and mPropFile may be used to supply constructor 
				// information to an Adapter object, or the references may be configured (if a specific
				// instance of an IMelneLioControl object has been provided in the constructor,
				// there is no need to create an object

				if (mAdapCtrl == null)
				{
					// The class and library to be loaded have been supplied from the constructor
					// arguments, so create an inatance and initaialize it.
					if (mLib != "" && mClass != "")
					{
						if (mLog.IsDebugEnabled)
						{
							mLog.Debug(GetLogKey() + "Attempting to create adapter with following references. " +
								"Lib = " + mLib + ", Class = " + mClass) ;
						}

						mAdapCtrl = GetAdapter(mLib, mClass) ;
						if (mPropFile != "")
						{
							if (mLog.IsDebugEnabled)
							{
								mLog.Debug(GetLogKey() + "Attempting to initialize adapter with property file " + 
									mPropFile) ;
							}
							mAdapCtrl.Initialize(null,mPropFile) ;
						}
					}
					else
					{
						// Either no PropFile, or a propFile has been supplied. In either case, the 
						// assumption is that the class ref and therefore a refernce to the assembly
						// will be found as attributes in the group and in the applicatio configuration
						// file held in the <Adapter> element. 						
					
						if (mLog.IsDebugEnabled)
						{
							mLog.Debug(GetLogKey() + 
								"Attempting to create and initialize adapter with content of property file " + mPropFile) ;
						}

						// With an empty mPropFile this still calls GetAdapter(""), which fails
						// when it tries to read the file.
						mAdapCtrl = GetAdapter(mPropFile) ;
					}
				}
				else
				{
					// An instance of a derived class of the adapter has been supplied, so we're good to go
					if (mPropFile != "")
					{
						if (mLog.IsDebugEnabled)
						{
							mLog.Debug(GetLogKey() + "Attempting to initialize supplied IMelneLioCtrl " + 
								mAdapCtrl.GetType().ToString() + " with property file " +  mPropFile) ;
						}
						mAdapCtrl.Initialize(null,mPropFile) ;
					}
				} 
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "End Create Adapter ") ;
				}			
                
				
			}
			catch (Exception ex)
			{
				mLog.Error("Adapter Service Base : Failed to create adapter ",ex) ;
				throw(new System.SystemException("Invalid adapter configuration", ex)) ;
			}
		}
		protected override void OnStop()
		{
			try
			{
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "OnStop - Attempting to shutdown Adapter ") ;
				}
				
				// mAdapCtrl is null if OnStart failed before CreateAdapter assigned it, so the
				// stop and shutdown handlers would throw NullReferenceException.
				mAdapCtrl.Shutdown() ;

				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "OnStop - Shutdown Adapter Complete") ;
				}
			}
			catch (Exception ex)
			{
				mLog.Error(GetLogKey() + "OnStop - Failed to shutdown adapter " ,ex) ;
				throw(ex) ;
			}
		}
		protected override void OnPause()
		{
			try
			{
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "OnPause - Attempting to stop Adapter ") ;
				}
				
				// Pause maps to Stop and Continue maps to Start, while Shutdown is kept for
				// service stop and system shutdown.
				mAdapCtrl.Stop() ;

				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "OnPause - Stop Adapter Complete") ;
				}
			}
			catch (Exception ex)
			{
				mLog.Error(GetLogKey() + "OnPause - Failed to stop adapter " ,ex) ;
				throw(ex) ;
			}
		}
		protected override void OnContinue()
		{
			try
			{
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "OnContinue - Attempting to start Adapter ") ;
				}
				
				mAdapCtrl.Start() ;

				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "OnPContinue - Start Adapter Complete") ;
				}
			}
			catch (Exception ex)
			{
				mLog.Error(GetLogKey() + "OnContinue - Failed to start adapter " ,ex) ;
				throw(ex) ;
			}
		}
		protected override void OnShutdown()
		{
			try
			{
				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "OnShutdown - Attempting to Shutdown Adapter ") ;
				}
				
				mAdapCtrl.Shutdown() ;

				if (mLog.IsDebugEnabled)
				{
					mLog.Debug(GetLogKey() + "OnShutdown - Shutdown Adapter Complete") ;
				}
			}
			catch (Exception ex)
			{
				mLog.Error(GetLogKey() + "OnShutdown - Failed to Shutdown adapter " ,ex) ;
				throw(ex) ;
			}
		}


		internal string GetLogKey()
		{
			return this.ServiceName + " : " ;
		}
		/// <summary>
		/// Must be called before OnStart, because the file is read only when the adapter is
		/// created.
		/// </summary>
		public void ConfigureRemoting(string File)
		{
			mRemotingFile = File ;
		}
	}
}

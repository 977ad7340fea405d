using System;
using System.Reflection;
using System.Collections;
using System.Xml;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Collections.Specialized;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces ;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Keyed collection of hosted adapters, one entry per name, with each entry's events forwarded
	/// as the manager's own events. Entries are added during Initialize and read by the remoting
	/// methods.
	/// </summary>
	public class AdapterMgr :  System.Collections.Specialized.NameObjectCollectionBase
	{
		public event StatusChanged				AdapterStatusChanged ;				
		public event ServiceStatusChanged		ServiceStatusChanged ;
		public event ServiceAdded				ServiceAdded ;	
		public event ServiceDeleted				ServiceDeleted ;	
		public event AdapterAdded				AdapterAdded ;
		public event AdapterDeleted				AdapterDeleted ;
		private bool							mInit ;
		private StatusChanged					mStatChg ;
		private ServiceStatusChanged			mSvcStatChg ;
		private ServiceAdded					mSvcAdd ;
		private ServiceDeleted					mSvcDel ;
		private log4net.ILog					mLog ;

		#region constructor/initialization
		/// <summary>
		/// Internal, so callers reach the manager through Adapter.AdapterManager. The forwarding
		/// delegates are built once here, so Remove can unsubscribe the same instances that Add
		/// subscribed.
		/// </summary>
		internal AdapterMgr()
		{
			mStatChg    = new StatusChanged(AdapterStatusChangeHandler) ;
			mSvcStatChg = new ServiceStatusChanged(ServiceStatusChangeHandler) ;
			mSvcAdd     = new ServiceAdded(ServiceAddedHandler) ;
			mSvcDel     = new ServiceDeleted(ServiceDeletedHandler) ;
		}
		/// <summary>
		/// Loads each configured adapter once, under a lock on this instance, so concurrent callers
		/// cannot load twice. A failure while loading or starting a Library/Class entry propagates
		/// and leaves Initialized false, while adapters added before it stay in the collection. A
		/// failing property-file-only entry is logged and skipped instead.
		/// </summary>
		public void Initialize()
		{
			lock(this)
			{
				ArrayList				section ;

				if (!Initialized)
				{
					mLog    = log4net.LogManager.GetLogger(this.GetType().ToString()) ;
					if (mLog.IsInfoEnabled)
					{
						mLog.Info("Current Directory of process is set to " + Directory.GetCurrentDirectory()) ;
					}

					// The CurrentDirectory is set to System32 when a process is run under
					// a service, and one or more COM calls have been made by the process.
					// This statement resets the CurrentDirectory to the folder containing
					// this process.  
					Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory) ;
					if (mLog.IsInfoEnabled)
					{
						mLog.Info("Directory of process is set to " + AppDomain.CurrentDomain.BaseDirectory) ;
					}

					IMelneLioControl	lAdapCtrl ;
					try
					{
						// The AdapterServices section is expected to be produced by
						// AdapterSectionHandler, which returns an ArrayList of element nodes. Any
						// other handler type makes this cast throw, which is wrapped below.
						section = (ArrayList) System.Configuration.ConfigurationManager.GetSection("AdapterServices") ; 
					}
					catch (Exception ex)
					{
						throw new Exception("AdapterManager: Could not load Adapter Services Configuration" , ex) ;
					}
					// An absent or empty section still counts as initialized, so later calls do
					// not retry the load.
					if (section == null || section.Count == 0 )
					{
						mInit = true ;
						return ;
					}

					if (mLog.IsInfoEnabled)
					{
						mLog.Info(section.Count + " Adapter load entries found in the Web.config file ") ;
					}
		
					
					for (int i = 0 ; i < section.Count ; i++)						// go through each section
					{
						XmlNode			node ;

						node = (XmlNode) section[i] ;

						// Slots are ServiceName, PropertyFile, Library, Class. Unknown attributes
						// are ignored, and a missing one stays empty. ServiceName is read but not
						// used below.
						string[]		props = {"","","",""} ;
						foreach (XmlAttribute attr in node.Attributes)				// go through each attribute of the section
						{
							switch (attr.LocalName)
							{
								case "ServiceName" :
									props[0] = attr.Value ;
									if (mLog.IsDebugEnabled)
									{
										mLog.Debug("service Name is " + props[0]) ;
									}
									break ;
								case "PropertyFile" :
									props[1] = attr.Value ;
									if (mLog.IsDebugEnabled)
									{
										mLog.Debug("property file Name is " + props[1]) ;
									}
									break ;
								case "Library" :
									props[2] = attr.Value ;
									if (mLog.IsDebugEnabled)
									{
										mLog.Debug("library Name is " + props[2]) ;
									}
									break ;
								case "Class" :
									props[3] = attr.Value ;
									if (mLog.IsDebugEnabled)
									{
										mLog.Debug("class Name is " + props[3]) ;
									}
									break ;
								
							}
						}

						// With both Library and Class given, the adapter is created by reflection.
						// Otherwise the property file alone decides the adapter type, through
						// Adapter.GetAdapter.
						if (props[2] != "" && props[3] != "")
						{
							string					propertyFile    = props[1] ;
							string					library         = props[2] ;
							string					clazz           = props[3] ;

							Assembly				assembly ;
							assembly = Adapter.LoadAssembly(library) ;
							if (assembly != null)
							{
								// If the class is not found, GetType returns null and
								// CreateInstance throws ArgumentNullException before the null
								// check below is reached.
								lAdapCtrl = (IMelneLioControl) Activator.CreateInstance(assembly.GetType(clazz)) ;
								if (lAdapCtrl == null)
								{
									throw new System.SystemException("Invalid Library or Class reference supplied: Library = " + 
										library + ",  Class = " + clazz) ;

								}
							}
							else
							{
								throw new System.SystemException("Invalid Library or Class reference supplied: Library = " + 
									library + ",  Class = " + clazz) ;
							}
							// The adapter must also implement IMelneLioName, or this cast throws.
							// Its name becomes the collection key, so two entries with the same
							// name fail in Add.
							IMelneLioName			idSource= (IMelneLioName) lAdapCtrl ;

							// Registered before Initialize and Start, so the adapter is already in
							// the collection, with events wired, if either of them throws.
							this.Add(idSource.GetName(), lAdapCtrl) ; 
							if (propertyFile != "")
							{
								lAdapCtrl.Initialize(null, propertyFile) ;
							}
							lAdapCtrl.Start() ;
						}
						else
						{
							String					propFile = props[1] ;  

							if (mLog.IsDebugEnabled)
							{
								mLog.Debug("Adapter Property File = " + propFile) ;
							}

							
							try
							{
								// Adapter.GetAdapter is not shown, and its result is not added
								// here. Any registration it needs must happen inside that call.
								lAdapCtrl = Adapter.GetAdapter(propFile) ;

								lAdapCtrl.Start() ;
								if (mLog.IsInfoEnabled)
								{
									mLog.Info("Adapter loaded and started from Property File = " + propFile ) ;
								}
							}
							catch (Exception ex)
							{
								if (mLog.IsErrorEnabled)
								{
									mLog.Error("Failed to load/start Adapter from Property File = " + propFile , ex) ;
								}
							}
						}
					}
					mInit = true ;
				}
			}
		}
		#endregion

		#region public properties/methods

		public bool Initialized
		{
			get
			{
				return mInit ; 
			}
		}
		/// <summary>
		/// Shutdown all Adapters running in the process.  This method will call
		/// the IMelneLioControl Shutdown method on each instance registered with the
		/// AdapterManager. 
		/// </summary>
		public void Shutdown()
		{
			// Entries are visited as IMelneLioControl, so an entry that is not an Adapter is
			// shut down too, and a failure for one entry does not stop the others.
			foreach (IMelneLioControl adap in AllValues)
			{
				string				name = "" ;
				try
				{
					name = (adap is Adapter) ? ((Adapter) adap).Name : ((IMelneLioName) adap).GetName() ;
					adap.Shutdown() ;
					if (mLog.IsInfoEnabled)
					{
						mLog.Info("AdapterManager has Shutdown Adapter" + name) ;
					}
				}
				catch (Exception ex)
				{
					if (mLog.IsErrorEnabled)
					{
						mLog.Error("AdapterManager failed to shutdown Adapter " + name , ex) ;
					}
				}
			}
		}
		/// <summary>
		/// Returns a String array containing the names of the Adapters registered with the AdapterManager
		/// on the current machine, which are instances of the specified class
		/// </summary>
		/// <param name="Type">The name of the class we want to return the Adapter instances for</param>
		/// <returns>The string array if one or more instances are found, NULL otherwise </returns>
		public string[] GetAdapterNamesByType(string Type) 
		{
           			
			string[]				adapterNames ;
			ArrayList				names = new ArrayList() ;
			foreach (IMelneLioControl ctrl in AllValues)
			{
				if (ctrl.GetType().ToString() == Type)
				{
					names.Add(((IMelneLioName) ctrl).GetName());
				}
			}
			if (names.Count == 0)
			{
				adapterNames = null ;
			}
			else
			{
				adapterNames = (string[]) names.ToArray(typeof(string)) ; 
			}
			return adapterNames ;
		}
		/// <summary>
		/// Returns a string array containing of all Adapter namess that are registered
		/// with this process 
		/// </summary>
		/// <returns>the string array </returns>
		public string[] GetAdapterNames()
		{
			// NameObjectCollectionBase returns the keys in insertion order.
			return AllKeys ;
		}
        /// <summary>
        /// Returns a string containing of the current state of the named Adapter. 
        /// A SystemException will be thrown if the name specified is invalid.
        /// </summary>
        /// <returns>the string </returns>
        public string GetAdapterStatus(string Name)
        {
            // An unknown name gives a null entry and so this exception. An empty name with zero or
            // several adapters throws from GetAdapterRemotingIF instead.
            string                      status = "" ;

			// The value is cast to IMelneLioRemoting and then back to IMelneLioControl, so the
			// entry must implement both interfaces.
			IMelneLioControl			adap = (IMelneLioControl) GetAdapterRemotingIF (Name) ;
			if (adap == null)
			{
				throw new System.SystemException("Invalid Adapter Name Specified") ;
			}
			status = adap.GetStatus().ToString() ;
			return status ;
        }
		/// <summary>
		/// Send a command to the Adapter 
		/// </summary>
		/// <param name="Name">The name of the adapter</param>
		/// <param name="Action">The control action, the Adapter idetifies</param>
		/// <param name="args">The action parameter values that are accepted by the adapter for the action command </param>
		/// <param name="results">A string array with the outcome of the action</param>
		/// <throws>Will throw an instance of SystemException</throws>
		public void InvokeRemotingAdapterAction(string AdapterName, string Action, ref string[] args, out string[] results)
		{
			// Entries are stored as IMelneLioControl, so an adapter that does not also implement
			// IMelneLioRemoting throws InvalidCastException here rather than the SystemException
			// below.
			IMelneLioRemoting			remoting = GetAdapterRemotingIF (AdapterName) ;
			if (remoting != null)
			{
				remoting.InvokeRemotingAdapterAction(Action, ref args, out results) ;
			}
			else
			{
				throw new System.SystemException("Invalid Adapter Name Specified") ;
			}
		}
		/// <summary>
		/// Send a command to the Adapter or a custom service held by the Adapter 
		/// </summary>
		/// <param name="Name">The name of the adapter</param>
		/// <param name="Action">The control action, the Adapter idetifies</param>
		/// <param name="GroupName">The custom service group</param>
		/// <param name="ServiceName">(optional) The service name, if more than one instance of the custom service is present</param>
		/// <param name="args">The action parameter values that are accepted by the adapter for the action command </param>
		/// <param name="results">A string array with the outcome of the action</param>
		/// <throws>Will throw an instance of SystemException</throws>
		public void InvokeRemotingCustomAction(string AdapterName, string Action, string GroupName, string ServiceName, ref string[] args, out string[] results)
		{
			IMelneLioRemoting	remoting = GetAdapterRemotingIF (AdapterName) ;
			if (remoting != null)
			{
				remoting.InvokeRemotingCustomAction(Action, GroupName, ServiceName, ref args, out results) ;
			}
			else
			{
				throw new System.SystemException("Invalid Adapter Name Specified") ;
			}
		}
		/// <summary>
		/// Invoke a publish transaction on the Adapter 
		/// </summary>
		/// <param name="Name">The name of the adapter</param>
		/// <param name="ServiceName">The Adapter service that will receive the publish transaction</param>
		/// <param name="Subject">The application subject for the message</param>
		/// <param name="Message">The message recieved</param>
		/// <throws>Will throw an instance of SystemException</throws>
		public void InvokeRemotingPublication(string AdapterName, string ServiceName, string Subject, ref string Message)
		{
			IMelneLioRemoting			remoting = GetAdapterRemotingIF (AdapterName) ;
			if (remoting != null)
			{
				remoting.InvokeRemotingPublication(ServiceName, Subject, ref Message) ;
			}
			else
			{
				throw new System.SystemException("Invalid Adapter Name Specified") ;
			}
		}
		/// <summary>
		/// Invoke a request transaction on the Adapter 
		/// </summary>
		/// <param name="Name">The name of the adapter</param>
		/// <param name="ServiceName">The Adapter service that will receive the publish transaction</param>
		/// <param name="Subject">The application subject for the message</param>
		/// <param name="Message">The message recieved</param>
		/// <param name="ResponseMessage">The response message </param>
		/// <throws>Will throw an instance of SystemException</throws>
		public void InvokeRemotingRequest(string AdapterName, string ServiceName, string Subject, ref string Message,  out string ResponseMessage)
		{
			IMelneLioRemoting			remoting = GetAdapterRemotingIF (AdapterName) ;
			if (remoting != null)
			{
				 remoting.InvokeRemotingRequest(ServiceName, Subject, ref Message, out ResponseMessage) ;
			}
			else
			{
				throw new System.SystemException("Invalid Adapter Name Specified") ;
			}
		}
		/// <summary>
		/// Returns an instance of an object that implements the IMelneLioRemoting interface, supplied
		/// by the MelneLioService class 
		/// </summary>
		/// <param name="Name">The key identifying an instance of this object held by the Adapter Manager instance 
		/// on the local machine. </param>
		/// <returns></returns>
		private IMelneLioRemoting GetAdapterRemotingIF (string Name)
		{
			if (Name == "")
			{
				if (this.Count == 1)
				{
					return (IMelneLioRemoting) this[0] ;
				}
				else
				{
					if (this.Count == 0)
					{
						throw new System.SystemException("There are no Adapters hosted in this process") ;
					}
					else
					{
						throw new System.SystemException("There are more than one Adapters hosted in this process. You need to specify a valid Adapter Name") ;
					}
				}
			}
			else
			{
				return (IMelneLioRemoting) this[Name] ;
			}
		}
		#endregion
		
		#region Collection related methods and properties
		
		public IMelneLioControl this [int index]  
		{
			get 
			{
				return (IMelneLioControl) this.BaseGet(index) ;
			}
		}
		public IMelneLioControl this [string key]  
		{
			get 
			{
				return (IMelneLioControl) this.BaseGet(key) ;
			}
		}
		public string[] AllKeys 
		{
			get 
			{
				return ((string[]) this.BaseGetAllKeys()) ; 
			}
		}
		public Array AllValues  
		{
			get 
			{
				return this.BaseGetAllValues() ;
			}
		}
		public bool HasKeys  
		{
			get 
			{
				return this.BaseHasKeys() ;
			}
		}

		public bool Contains(string key) 
		{
			if (BaseGet(key) == null) 
			{
				return false ;
			}
			else 
			{
				return true ;
			}
		}
		
		/// <summary>
		/// Sets mInit even when the duplicate check below throws, so a partial load can report
		/// Initialized as true. Only Adapter instances get event forwarding and an AdapterAdded
		/// event.
		/// </summary>
		protected internal void Add(string Key,IMelneLioControl value) 
		{
			mInit = true ;
			if (Contains(Key) ) 
			{
				throw new System.SystemException("Entry already exists in Collection.") ;
			}
									
			this.BaseAdd(Key, value) ;
			// The second test already covers subclasses, so either test alone is enough for an
			// Adapter or any subclass.
			if (value.GetType().IsSubclassOf(typeof(Adapter)) || typeof(Adapter).IsInstanceOfType(value))
			{
				Adapter				adapter = (Adapter) value ;
				adapter.AdapterStatusChanged    += mStatChg ;
				adapter.ServiceStatusChanged    += mSvcStatChg ;
				adapter.ServiceAdded            += mSvcAdd ;
				adapter.ServiceDeleted          += mSvcDel ;
				if (AdapterAdded != null)
				{
					AdapterAdded(adapter , new System.EventArgs()) ;
				}
			}
		}
		internal void Remove(string key )
		{
			if (Contains(key) ) 
			{
				object				o ;
				o = this[key] ;
				// The same Adapter-or-subclass test as Add, so every entry that was subscribed
				// there is unsubscribed here. Removing an unknown key does nothing.
				if (o.GetType().IsSubclassOf(typeof(Adapter)) || o.GetType() == typeof(Adapter))
				{
					Adapter				adapter = (Adapter) o ;
					adapter.AdapterStatusChanged    -= mStatChg ;
					adapter.ServiceStatusChanged    -= mSvcStatChg ;
					adapter.ServiceAdded            -= mSvcAdd ;
					adapter.ServiceDeleted          -= mSvcDel ;
					// AdapterDeleted fires only after the entry has left the collection, so
					// handlers no longer see it in AllKeys.
					BaseRemove(key) ;
					if (AdapterDeleted != null)
					{
						AdapterDeleted(adapter , new System.EventArgs()) ;
					}
				}
				else
				{
					BaseRemove(key) ;
				}
			}
		}
		/// <summary>
		/// Re-raises the adapter's event with the original sender, so subscribers can tell which
		/// adapter changed.
		/// </summary>
		public void AdapterStatusChangeHandler(object Sender , AdapterStatusEventArgs e) 
		{
			if (AdapterStatusChanged != null)
			{
				AdapterStatusChanged(Sender , e) ;
			}
		}
		public void ServiceStatusChangeHandler(object Sender , ServiceStatusEventArgs e) 
		{
			if (ServiceStatusChanged != null)
			{
				ServiceStatusChanged(Sender , e) ;
			}
		}
		public void ServiceAddedHandler(object Sender , ServiceEventArgs e) 
		{
			if (ServiceAdded != null)
			{
				ServiceAdded(Sender , e) ;
			}
		}
		public void ServiceDeletedHandler(object Sender , ServiceEventArgs e) 
		{
			if (ServiceDeleted != null)
			{
				ServiceDeleted(Sender , e) ;
			}
		}
        #endregion
    }
}

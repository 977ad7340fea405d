using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using log4net;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	#region ServiceBase
	/// <summary>
	/// ServiceBase is a base class which all MelneLio services must implement.
	/// Services are the basic building block of the MelneLio.  Their interface is
	/// designed to be as generic as possible to enable service designers to easily
	/// create new services.  The ExternalSystemService provides an example of
	/// ServiceBase inheritance. (Foundational AC1, 2, 3, 4)
	/// </summary>
	public abstract class ServiceBase : IServiceBase, IValidate
	{
		#region Protected Variables
		/// <summary>
		/// Reference to the associated adapter.
		/// </summary>
		protected Adapter mAdapter;

		/// <summary>
		/// Flag to allow editing of service.
		/// </summary>
		protected bool mEdit;

		/// <summary>
		/// Flag to allow copy of service.
		/// </summary>
		protected bool mCopy;

		/// <summary>
		/// Flag to allow deletion of service.
		/// </summary>
		protected bool mDel;

		/// <summary>
		/// Flag to allow export of service.
		/// </summary>
		protected bool mExport;

		/// <summary>
		/// Flag to allow configuration save of service.
		/// </summary>
		protected bool mSave = true;

		/// <summary>
		/// Flag to specify service visibility.
		/// </summary>
		protected bool mVisible = true;

		/// <summary>
		/// Flag to specify service enabled.
		/// </summary>
		protected bool mEnabled = true;

		/// <summary>
		/// Log Adapter, this is set to the log available via "LogManager.GetLogger(GetType().ToString());".
		/// </summary>
		protected ILog mLog;

		/// <summary>
		/// The type of this service.
		/// </summary>
		protected ServiceType mSvcType;

		/// <summary>
		/// The name of the service (cannot be modified once added to a collection).
		/// </summary>
		protected NameProperty mName;

		/// <summary>
		/// Custom properties that are not standard 
		/// </summary>
		protected CustomSectionCollection mCusts;

		/// <summary>
		/// The collection of properties, these are the interated properties of the service.
		/// </summary>
		protected PropertyCollection mProps;

		/// <summary>
		/// A reference to the parent collection for this service.
		/// </summary>
		protected IServiceBaseCollection mParentCol;

		/// <summary>
		/// The collection of validation errors that were encountered during the
		/// execution of the Validate() member function.
		/// </summary>
		protected ValidationItemCollection mErr;

		/// <summary>
		/// Reference to the template from which this service inherits.
		/// </summary>
		protected IServiceBase mTmpl;

		/// <summary>
		/// A description for the service.
		/// </summary>
		protected StringProperty mDesc;

		/// <summary>
		/// A collection of serivce collections. A service may be a member of several
		/// service collections (subscribe, publish, etc.). Once created the service
		/// will add itself to an assocated collection.
		/// </summary>
		protected ServiceCollectionsCollection mColls = new ServiceCollectionsCollection();

		/// <summary>
		/// Name of the template.
		/// </summary>
		protected string mTmplName = "";

		/// <summary>
		/// Library Dll implementing the service.  This is only used in custom
		/// service configurations.
		/// </summary>
		protected string mLib = "";

		/// <summary>
		/// CLR Class for implementing the service.  This is only used in custom
		/// service configurations.
		/// </summary>
		protected string mClass = "";
		#endregion

		#region Constructors

        /// <summary>
        /// Constructs a service based on the provided Adapter reference.
        /// </summary>
        /// <param name="Adapter">reference to the Adapter</param>
		protected internal ServiceBase(Adapter Adapter)
		{
			// The logger is named after the concrete runtime type, so each subclass logs under its
			// own name rather than under ServiceBase.
			string lname = GetType().ToString();
			mLog = LogManager.GetLogger(GetType().ToString());
			mAdapter = Adapter;

			// SetCollection reads ServiceType, which returns mSvcType, so the parent collection
			// chosen here reflects mSvcType as it stands when this constructor body runs.
			SetCollection();
			mProps = new PropertyCollection();
			// The custom section collection is bound to this service, so it must be built after
			// mAdapter is assigned.
			mCusts = new CustomSectionCollection(mAdapter, this);
			mErr = new ValidationItemCollection();
		}

        /// <summary>
        /// Constructs a service based on the provided service template and sets a reference to the Adapter reference.
        /// </summary>
        /// <param name="Template">a service to use as a template</param>
        /// <param name="Adapter">reference to the Adapter</param>
		protected internal ServiceBase(IServiceBase Template, Adapter Adapter)
		{
			string lname = GetType().ToString();
			mLog = LogManager.GetLogger(GetType().ToString());
			mAdapter = Adapter;

			SetCollection();

			mProps = new PropertyCollection();
			mCusts = new CustomSectionCollection(mAdapter, this);
			mErr = new ValidationItemCollection();

			// With no template the permission flags keep their field defaults: edit, copy and
			// delete stay false, while save and visible stay true.
			if (Template != null)
			{
				// Only the permission and visibility flags are taken from the template; Enabled,
				// the name and the template reference are not set here.
				mEdit = Template.AllowEdit;
				mCopy = Template.AllowCopy;
				mDel = Template.AllowDelete;
				mSave = Template.AllowSave;
				mVisible = Template.Visible;
			}
		}

        /// <summary>
        /// Constructs a service from an XmlReader pointed at a service configuration.
        /// </summary>
        /// <param name="reader">configuration to load from</param>
        /// <param name="Adapter">reference to the Adapter</param>
		protected internal ServiceBase(XmlReader reader, Adapter Adapter)
		{
			string lname = GetType().ToString();
			mLog = LogManager.GetLogger(GetType().ToString());
			mAdapter = Adapter;

			SetCollection();
			mProps = new PropertyCollection();
			mCusts = new CustomSectionCollection(mAdapter, this);
			mErr = new ValidationItemCollection();

            // Attributes are read last so that values from the XML override the field defaults;
            // any attribute that is absent leaves its default in place.
            ReadAttributes(reader);
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// This method populates flags incase templates are used. It helps protect against copy errors.
		/// </summary>
		/// <param name="Service">The service that will be populated.</param>
		/// <param name="Template">reference to the Template</param>
		protected void PopulateFlags(IServiceBase Service, IServiceBase Template)
		{
			// The flags come from the Service argument, not from Template; Template is used only
			// to record the template reference and its name.
			mCopy = Service.AllowCopy;
			mDel = Service.AllowDelete;
			mEdit = Service.AllowEdit;
			mVisible = Service.Visible;
			mEnabled= Service.Enabled;
			mSave = Service.AllowSave;

			mTmpl = Template;
			// A null template leaves the name empty, which WriteAttributes relies on by writing no
			// Template attribute.
			mTmplName = mTmpl == null ? "" : mTmpl.Name;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The name of the service.  This is a read-only property once the service
		/// has been added to a collection.
		/// </summary>
        public string Name
		{
			get { return mName.ValueString; }
		}

		/// <summary>
		/// The description of the service. 
		/// </summary>
		public StringProperty Description
		{
			get { return mDesc; }
		}

        /// <summary>
        /// The parent service of the current service.  Typically either the Adapter
        /// class or the LogManager class.
        /// </summary>
		public IServiceBase Parent
		{
			get { return mAdapter; }
		}

        /// <summary>
        /// The template used to create this service.
        /// </summary>
		public IServiceBase Template
		{
			get { return mTmpl; }
		}

        /// <summary>
        /// The template used to create the service.
        /// </summary>
		public string TemplateName
		{
			get { return mTmplName; }
		}

		/// <summary>
		/// The MelneLio provides the capability to allow/disallow configuration copy operations
		/// via configuration files.  This indicates that copy operations on the service are allowed.
		/// Copy operations can be performed by calling the copy method in the ServiceBaseCollection.
		/// </summary>
		public bool AllowCopy
		{
			get 
			{
				// Passing false means this getter never throws; a refusal from the adapter or from
				// this service's own flag both read as false.
				return CheckCopyConfiguration(false);
			}
		}

		/// <summary>
		/// The MelneLio provides the capability to allow/disallow edit operations
		/// via configuration files.  This indicates that edit operations on the
		/// service are allowed.
		/// </summary>
		public bool AllowEdit
		{
			get 
			{
				return CheckEditConfiguration(false);
			}
		}

		/// <summary>
		/// The MelneLio provides the capability to allow/disallow delete operations
		/// via configuration files.  This indicates that delete operations on the service
		/// are allowed. A service can be deleted using ServiceBaseCollection.Remove().
		/// </summary>
		public bool AllowDelete
		{
			get 
			{
				return CheckDeleteConfiguration(false);
			}
		}

		/// <summary>
		/// The MelneLio provides the capability to allow/disallow service configuration saves.
		/// This indicates that save of the configuration is allowed to be performed.
		/// </summary>
		public bool AllowSave
		{
			get 
			{
				return CheckSaveConfiguration(false);
			}
		}

		/// <summary>
		/// The MelneLio provides the capability to specify a configuration so that services
		/// are selected for export (ExportService == true) or not(ExportService == false).
		/// </summary>
		virtual public bool ExportService
		{
			get	{ return mExport; }

			set
			{
				// The new value is passed on to the alias settings, every alias reference and
				// every custom section, so an export includes or leaves out a service together
				// with its parts.
				mExport = value;

				// Setting these alias related properties here, but only if this is an alias
				// or subclass of AliasingBase class. The ExportService property gets used by
				// ExportConfiguration() method.
				if (GetType().IsSubclassOf(typeof(AliasingBase)))
				{
					AliasingBase lalias = (AliasingBase)this;
					lalias.Aliasing.ExportService = value;

					foreach (AliasReference lref in lalias.Aliasing.AliasReferences.AllValues)
					{
						lref.ExportService = value;
					}
                }

					// Set all Custom Configurations to same as service
				foreach(CustomSection lsect in CustomConfiguration.AllValues)
				{
					lsect.ExportService = value;
				}
			}
		}

        /// <summary>
        /// The visible flag for the service.
        /// </summary>
		public bool Visible
		{
			get { return mVisible; }
		}

        /// <summary>
        /// The enabled flag for the service.
        /// </summary>
		public virtual bool Enabled
		{
			get { return mEnabled; }
			set
			{
				// The old value is captured first so the status change event can report both the
				// previous and the new state.
				bool lstatus = mEnabled;

				// Start and Stop are only driven while the adapter is running; otherwise only the
				// flag changes and the service is started or stopped later with the adapter.
				if (mAdapter.GetStatus() == AdapterStatus.Started) // adapter needs to be running for this
				{
					if (value == true)  // if enabling it
					{ 
						// The flag is set before Start because Start does nothing while mEnabled
						// is false; reversing these two lines would leave the service enabled but
						// not running.
						if (mEnabled == false)  // addressing case where we want to enable the service but the service is disabled
						{
							mEnabled = value;
							Start();
						}
					}
					else          // if disabling it
					{ 
						// Stop runs before the flag is cleared because Stop does nothing while
						// mEnabled is false; clearing first would skip the stop hooks.
						if (mEnabled == true)  // addressing case where we want to disable the service but the service is enabled
						{
							Stop();
						}
						// The flag is cleared even if Stop failed, since Stop logs its own errors
						// and does not rethrow.
						mEnabled = value;
					}
				}
				else
				{
					mEnabled = value;
				}

				// The adapter is notified on every assignment, including when the value did not
				// change; OldStatus and NewStatus are then equal.
				mAdapter.SetServiceStatusChanged(this, this.mParentCol, lstatus, mEnabled);
			}
		}

        /// <summary>
        /// The type of this service (see ServiceType).
        /// </summary>
        public ServiceType ServiceType
		{
			get { return mSvcType; }
		}

        /// <summary>
        /// The collection of properties that is under direct control of the parent service
        /// (e.g. the service automatically inspects these properties as described in the configuration).
        /// The collection includes an enumerator.
        /// </summary>
        public PropertyCollection Properties
		{
			get { return mProps; }
		}

        /// <summary>
        /// The collection of custom XML configuration sections of the configuration. Custom XML sections
        /// are properties that are not under direct control of the parent service (e.g. the parent service
        /// does not inspect them unless explicitly asked to do so). The collection includes an enumerator.
        /// </summary>
        public CustomSectionCollection CustomConfiguration
		{
			get{return mCusts;}
		}

        /// <summary>
        /// Inspects the collections that this service participates in and returns a reference to a collection.
        /// </summary>
		public ServiceCollectionsCollection Collections
		{
			get{return mColls;}
		}

        /// <summary>
        /// Validates the service by inspecting the properties of this service, and optionally performs further
        /// custom validations if overridden by an inheritor.
        /// </summary>
        /// <returns>
        /// A collection of validation errors, ValidationItemCollection. 
        /// </returns>
		public virtual ValidationItemCollection Validate()
		{
			// Errors from any earlier call are dropped, so ValidationErrors and Valid always
			// describe the latest Validate only.
			mErr.Clear();
			foreach(Property lprop in mProps.AllValues)
			{
				// A property that throws becomes one Error item instead of ending validation, so
				// the remaining properties and custom sections are still checked.
				try
				{
					mErr.AddRange(lprop.Validate());
				}
				catch (Exception lEx)
				{
					mErr.Add(new ValidationItem(this.Name, this.ServiceType, lprop.Name, ValidationItemType.Error, "Unhandled Exception: "+ lEx.Message));
				}
			}
			mErr.AddRange(mCusts.Validate());
			// The subclass hook runs last and receives the same collection, so it can see and add
			// to everything found so far.
			OnValidateService(mErr);
			return mErr;
		}

        /// <summary>
        /// Used to determine if the service is valid (e.g. a convenience mechanism instead of using Validate() and checking ErrorCount == 0).
        /// </summary>
		public bool Valid
		{
			get
			{
				// ErrorCount reflects only the last Validate call or import; before any validation
				// an empty collection reads as valid.
				if (mErr.ErrorCount == 0) 
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

        /// <summary>
        /// A collection of validation errors and warnings which result from either a call to Validate()
        /// or a configuration file import.
        /// </summary>
		public ValidationItemCollection ValidationErrors
		{
			get { return mErr; }
		}
        #endregion

        #region Public Methods

        #region Service Events
        /// <summary>
        /// Starts the service by calling BeforeStartService() and AfterStartService(). Normally the BeforeStartService()
        /// is the primary mechanism for initiating the functionality of a service.
        /// </summary>
        protected internal virtual void Start()
		{
			try
			{
				// A disabled service is skipped silently, with no log entry and no exception.
				if (mEnabled)
				{
					// BeforeStartService runs first; if it throws, AfterStartService is not
					// called.
					this.BeforeStartService();
					this.AfterStartService();

					if (mLog.IsInfoEnabled)
					{
						mLog.Info(GetLogKey() + "Service Started");
					}
				}
			}
			catch (Exception e)
			{
				// The failure is logged at Info level and then rethrown wrapped, so the caller of
				// Start sees the failure.
				if (mLog.IsInfoEnabled)
				{
					mLog.Info(GetLogKey() + "Service failed to start", e);
				}

				// The service name and type are carried in the wrapped exception, so mName must be
				// set before Start is called.
				throw MelneLioServiceException.PopulateServiceException(mName.ValueString, mSvcType, "", 
					"Service failed to start.", e);
			}
		}

        /// <summary>
        /// Stops the service by calling BeforeStopService() and sAfterStopService(). Normally the BeforeStopService()
        /// permits an inheritor to shutdown and cleanup functionality that was initiated during Start.
        /// </summary>
        protected internal virtual void Stop()
		{
			try
			{
				if (mEnabled)
				{
					this.BeforeStopService();
					this.AfterStopService();

					if (mLog.IsInfoEnabled)
					{
						mLog.Info(GetLogKey() + "Service Stopped.");
					}
				}
			}
			catch (Exception e)
			{
				// Unlike Start, a failure here is logged and swallowed, so a collection's Stop
				// continues with the remaining services.
				if (mLog.IsErrorEnabled)
				{
					mLog.Error(GetLogKey() + "Service Failed to Stop.", e);
				}
			}
		}

        /// <summary>
        /// Shuts down the service by calling OnShutdownService().  Normally the OnShutdownService() permits an inheriting
        /// service to perform unrecoverable cleanup.
        /// </summary>
        protected internal virtual void Shutdown()
		{
			try
			{
				// Shutdown does not check mEnabled, so OnShutdownService runs for disabled
				// services too; failures are logged and not rethrown.
				OnShutdownService();
				if (mLog.IsInfoEnabled)
				{
					mLog.Info(GetLogKey() + "Service has Shutdown.");
				}
			}
			catch (Exception e)
			{
				if (mLog.IsErrorEnabled)
				{
					mLog.Error(GetLogKey() + "Service Failed to Shutdown.", e);
				}
			}
		}

        /// <summary>
        /// Called once for every service when the Initialize() method is called. This permits the inheritor to initialize
        /// resources but not start resources that require the beginning of execution which occurs when Start() is called.
        /// </summary>
        protected virtual void OnInitializeService()
		{
		}

        /// <summary>
        /// Called just before the service is started. This is the one function above all others which permits the service to initiate.
        /// </summary>
        protected virtual void BeforeStartService()
		{
		}

        /// <summary>
        /// Called just after the service has been started.
        /// </summary>
        protected virtual void AfterStartService()
		{
		}

        /// <summary>
        /// Called just before the service is stopped. Normally the BeforeStopService()
        /// permits an inheritor to shutdown and cleanup functionality that was initiated during Start.
        /// </summary>
        protected virtual void BeforeStopService()
		{
		}

        /// <summary>
        /// Called just after the service has been stopped.
        /// </summary>
        protected virtual void AfterStopService()
		{
		}

        /// <summary>
        /// Called when Shutdown is itself called. This permits the service to handle unrecoverable errors.
        /// </summary>
        protected virtual void OnShutdownService()
		{
		}

        /// <summary>
        /// Called when the Validate() method is itself called. This permits the service to perform custom validation methods. There
        /// is no call to the base class implementation which may validate properties if not implemented (e.g. if OnValidateService is
        /// not overridden, then the service may still be valid).
        /// </summary>
        /// <param name="ValidationItems">reference to the validation items collection to add additional errors to</param>
        protected virtual void OnValidateService(ValidationItemCollection ValidationItems)
		{
		}

        /// <summary>
        /// Called when configuration save is performed. This permits the service the opportunity to perform cleanup in advance of the
        /// configuration save.
        /// </summary>
        protected internal virtual void OnSaveService()
		{
		}

		/// <summary>
		/// This method copies filter values from one service to other. It helps in case templates are used
		/// while importing. Every filter value is copied from 'service' to the template.
		/// </summary>
		/// <param name="Service"></param>
		public virtual void Overwrite(IServiceBase Service)
		{
		}
        #endregion

        #region Utility Functions

        /// <summary>
        /// Returns a log key based on the configuration file type and associated service name.
        /// </summary>
        /// <returns>Returns a string reference to the string of format [type of service]servicename : </returns>
        public string GetLogKey() 
		{
			// Before the name is set, the key omits it, e.g. "[Publish]Main : "; once set it reads
			// "[Publish]Main, Feed1 : ".
			if (mName == null)
			{
				return "[" + ServiceType.ToString() + "]" + mAdapter.Name + " : ";
			}
			else
			{
				return "[" + ServiceType.ToString() + "]" + mAdapter.Name + ", " + Name + " : ";
			}
		}

        /// <summary>
        /// The LogManager.GetLogger reference for the log.
        /// </summary>
		public ILog Log
		{
			get { return mLog; }
		}

        /// <summary>
        /// Multipurpose message formatting function.
        /// </summary>
        /// <param name="Message">string message to format</param>
        /// <returns>returns first a log key from GetLogKey and then the message appended</returns>
		protected internal string FormatMessage(string Message)
		{
			return GetLogKey() + Message;
		}

        /// <summary>
        /// A method which returns a flag to enable edit resources for a service.
        /// </summary>
        /// <param name="ThrowException">if set to true exception is thrown if edit resources are not available for the service</param>
        /// <returns>Returns true if the service can be edited, otherwise false</returns>
        internal virtual bool CheckEditConfiguration(bool ThrowException)
		{
			// The adapter-wide permission is checked first. If the adapter refuses while
			// ThrowException is false, the result is false without looking at this service's flag.
			if (mAdapter.CheckEditConfiguration(ThrowException)) 
			{
				if (mEdit)
				{
					return true;
				}
				else
				{
					// With ThrowException set, a refusal throws instead of returning false;
					// callers that pass true depend on this to stop the operation.
					if (ThrowException) 
					{
						// services can't be edited
						throw new SystemException("Service Configuration is ReadOnly");
					}
					else 
					{
						return false;
					}
				}
			}
			else 
			{
				return false;
			}
		}

        /// <summary>
        /// A method which returns a flag to enable copy resources for a service.
        /// </summary>
        /// <param name="ThrowException">if set to true exception is thrown if copy resources are not available for the service</param>
        /// <returns>Returns true if the service can be copied, otherwise false</returns>
        internal bool CheckCopyConfiguration(bool ThrowException)
		{
			// Copy permission is gated by the adapter's edit permission, as there is no separate
			// adapter-level copy check.
			if (mAdapter.CheckEditConfiguration(ThrowException)) 
			{
				if (mCopy)
				{
					return true;
				}
				else
				{
					if (ThrowException) 
					{
						// services can't be copied
						throw new SystemException("Service Configuration cannot be copied");
					}
					else 
					{
						return false;
					}
				}
			}
			else 
			{
				return false;
			}
		}

        /// <summary>
        /// A method which returns a flag to enable delete resources for a service.
        /// </summary>
        /// <param name="ThrowException">if set to true exception is thrown if delete resources are not available for the service</param>
        /// <returns>Returns true if the service can be deleted, otherwise false</returns>
        internal bool CheckDeleteConfiguration(bool ThrowException)
		{
			// Delete permission is also gated by the adapter's edit permission.
			if (mAdapter.CheckEditConfiguration(ThrowException)) 
			{
				if (mDel)
				{
					return true;
				}
				else
				{
					if (ThrowException) 
					{
						// services can't be deleted
						throw new SystemException("Service cannot be deleted");
					}
					else 
					{
						return false;
					}
				}
			}
			else 
			{
				return false;
			}
		}

        /// <summary>
        /// A method which returns a flag to enable configuration save resources for a service.
        /// </summary>
        /// <param name="ThrowException">if set to true exception is thrown if save resources are not available for the service</param>
        /// <returns>Returns true if the configuration can be saved, otherwise false</returns>
        internal bool CheckSaveConfiguration(bool ThrowException)
		{
			// Save is the only check gated by the adapter's save permission rather than its edit
			// permission.
			if (mAdapter.CheckSaveConfiguration(ThrowException)) 
			{
				if (mSave)
				{
					return true;
				}
				else
				{
					if (ThrowException) 
					{
						// services can't be saved
						throw new SystemException("Service cannot be saved");
					}
					else 
					{
						return false;
					}
				}
			}
			else 
			{
				return false;
			}
		}

		/// <summary>
		/// A method which sets a reference to the collection associated with the service depending
        /// upon the service type.
		/// </summary>
		internal void SetCollection()
		{
            // Each type maps to exactly one collection, and templates map to the
            // TemplateCollection of their service collection. Both log manager types share
            // LogManagerServices, and any unlisted type leaves the parent collection null.
            switch (ServiceType)
            {

                case ServiceType.Aliasing:
                    mParentCol = mAdapter.AliasServices;
                    break;

                case ServiceType.Publish:
                    mParentCol = mAdapter.PublishServices;
                    break;

                case ServiceType.Subscribe:
                    mParentCol = mAdapter.SubscribeServices;
                    break;

                case ServiceType.Request:
                    mParentCol = mAdapter.RequestServices;
                    break;

                case ServiceType.Response:
                    mParentCol = mAdapter.ResponseServices;
                    break;

                case ServiceType.Timer:
                    mParentCol = mAdapter.TimerServices;
                    break;

                case ServiceType.Transport:
                    mParentCol = mAdapter.TransportServices;
                    break;

                case ServiceType.LogAppender:
                    mParentCol = mAdapter.LocalLogManager.AppenderServices;
                    break;

                case ServiceType.LogLogger:
                    mParentCol = mAdapter.LocalLogManager.LoggerServices;
                    break;

                case ServiceType.PublishTemplate:
                    mParentCol = mAdapter.PublishServices.TemplateCollection;
                    break;

                case ServiceType.SubscribeTemplate:
                    mParentCol = mAdapter.SubscribeServices.TemplateCollection;
                    break;

                case ServiceType.RequestTemplate:
                    mParentCol = mAdapter.RequestServices.TemplateCollection;
                    break;

                case ServiceType.ResponseTemplate:
                    mParentCol = mAdapter.ResponseServices.TemplateCollection;
                    break;

                case ServiceType.TimerTemplate:
                    mParentCol = mAdapter.TimerServices.TemplateCollection;
                    break;

                case ServiceType.TransportTemplate:
                    mParentCol = mAdapter.TransportServices.TemplateCollection;
                    break;

                case ServiceType.LogAppenderTemplate:
                    mParentCol = mAdapter.LocalLogManager.AppenderServices.TemplateCollection;
                    break;

                case ServiceType.LogLoggerTemplate:
                    mParentCol = mAdapter.LocalLogManager.LoggerServices.TemplateCollection;
                    break;

                case ServiceType.AliasingTemplate:
                    mParentCol = mAdapter.AliasServices.TemplateCollection;
                    break;

                case ServiceType.RemoteLogManager:
                    mParentCol = mAdapter.LogManagerServices;
                    break;

                case ServiceType.LocalLogManager:
                    mParentCol = mAdapter.LogManagerServices;
                    break;

                default:
                    mParentCol = null;
                    break;
            }
        }

        /// <summary>
        /// A method which reads attributes (e.g. AllowEdit) from a configuration file for this service.
        /// </summary>
        /// <param name="reader">the configuration file to read the properties from</param>
        protected void ReadAttributes(XmlReader reader)
		{
			// Read attributes from XML stream 
			Hashtable attrs = XMLServices.GetAttributes(reader);
			// Convert.ToBoolean accepts "true" or "false" in any letter case and throws
			// FormatException on any other text, so one bad attribute stops the read of the rest.
			if (attrs.ContainsKey("AllowEdit"))
				mEdit = Convert.ToBoolean((string)attrs["AllowEdit"]);
			if (attrs.ContainsKey("AllowDelete"))
				mDel = Convert.ToBoolean((string)attrs["AllowDelete"]);
			if (attrs.ContainsKey("AllowCopy"))
				mCopy = Convert.ToBoolean((string)attrs["AllowCopy"]);
			if (attrs.ContainsKey("AllowSave"))
				mSave = Convert.ToBoolean((string)attrs["AllowSave"]);
			if (attrs.ContainsKey("Visible"))
				mVisible = Convert.ToBoolean((string)attrs["Visible"]);
			if (attrs.ContainsKey("Enabled"))
				mEnabled = Convert.ToBoolean((string)attrs["Enabled"]);
			// Only the template name is stored here; mTmpl stays null until the reference is
			// resolved, e.g. through PopulateFlags.
			if (attrs.ContainsKey("Template"))
				mTmplName = (string)attrs["Template"];
			if (attrs.ContainsKey("Library"))
				mLib = (string)attrs["Library"];
			if (attrs.ContainsKey("Class"))
				mClass = (string)attrs["Class"];
		}

		/// <summary>
		/// A method which writes attributes for this service.
		/// </summary>
		/// <param name="writer">the configuration file to write to</param>
		protected virtual void WriteAttributes(XmlTextWriter writer)
		{
			// Booleans are written in lower case ("true"/"false"), which ReadAttributes reads back
			// through Convert.ToBoolean.
			writer.WriteAttributeString("AllowCopy", ((Boolean)mCopy).ToString().ToLower());
			writer.WriteAttributeString("AllowEdit", ((Boolean)mEdit).ToString().ToLower());
			writer.WriteAttributeString("AllowDelete", ((Boolean)mDel).ToString().ToLower());
			writer.WriteAttributeString("AllowSave", ((Boolean)mSave).ToString().ToLower());
			writer.WriteAttributeString("Visible", ((Boolean)mVisible).ToString().ToLower());
			writer.WriteAttributeString("Enabled", ((Boolean)mEnabled).ToString().ToLower());
			// The Template attribute is written from the resolved template, not from mTmplName, so
			// a name read from XML but never resolved is not written back.
			if (mTmpl != null)
			{
				writer.WriteAttributeString("Template", mTmpl.Name);
			}
			// Library and Class are written only when set, matching ReadAttributes, which leaves
			// them empty when absent.
			if (mLib != "")
			{
				writer.WriteAttributeString("Library", mLib);
			}
			if (mClass != "")
			{
				writer.WriteAttributeString("Class", mClass);
			}
        }
        #endregion

        #region Interrogation

        /// <summary>
        /// Provides a mechanism that permits an inheritor to inquire about external datasource dependencies
        /// implied by dynamic variable properties (indirect) and static (direct) properties. (SVCCheckGVDep - Feature 52523, 52528)
		/// </summary>
        /// <remarks>	
        /// For properties the IsGlobalDependent flag is set to true and the
		/// RefersToGlobal property contains the GV-OPCDA external datasource
		/// monitor and corresponding item required. These are stored in the returned GlobalVariable array.
        /// </remarks>
		public virtual GlobalVariable[] CheckGlobalVariableDependencies()
		{
			// A single table is shared by all property scans so that a dependency found in several
			// places is collected once.
			Hashtable gvtable = new Hashtable();
			foreach (Property prop in mProps.AllValues)
			{
				prop.CheckGlobalVariableDependencies(gvtable);
			}

			// Include alias GVs if necessary
			if (GetType().IsSubclassOf(typeof(AliasingBase)))
			{
				AliasingBase alias = (AliasingBase)this;
				// Alias global variable dependencies count only when the alias settings are
				// visible.
				if (alias.Aliasing.Visible)
				{
					foreach (Property aprop in alias.Aliasing.Properties.AllValues)
					{
						aprop.CheckGlobalVariableDependencies(gvtable);
					}
					
					foreach (AliasReference aliasref in alias.Aliasing.AliasReferences.AllValues)
					{
						foreach (Property aprop in aliasref.Properties.AllValues)
						{
							aprop.CheckGlobalVariableDependencies(gvtable);
						}
					}
				}
			}

			// look for properties belonging to custom sections
			foreach (CustomSection lsect in CustomConfiguration.AllValues)
			{
				foreach (Property lprop in lsect.Properties.AllValues)
				{
					lprop.CheckGlobalVariableDependencies(gvtable);
				}
			}

			GlobalVariable[] returnvar = new GlobalVariable[gvtable.Count];
			int loopvar = 0;
			foreach (GlobalVariable gv in gvtable.Values)
			{
				returnvar[loopvar] = gv;
				loopvar++;
			}

			return returnvar;
		}
		
		/// <summary>
		/// Provides a mechanism that allows an inheritor to inquire about (internal) service
		/// dependencies. These include service references that point to other services (SVCServRef).
		/// </summary>
		/// <returns>An array of ServiceMonitors, one per service dependency (Feature 52529)</returns>
		public virtual IServiceBase[] CheckServiceDependencies()
		{
			// The base reports no service dependencies; an empty array is returned rather than
			// null.
			return new IServiceBase[0];
		}
		#endregion

		#endregion
	}
	#endregion

	#region ServiceBaseCollection
	/// <summary>
    /// ServiceBaseCollection defines a generic type (e.g. PublishServices) of which there may be many 
    /// instances (e.g. instances of a specific service PublishXYZServices where XYZ is a different type  
    /// of service such as client or template). Normally these collections are associated with a particular 
    /// AdapterComponent(-DEV) instance and a particular ConfigurationFile) instance.
    ///	<para> Feature 52527.
    ///	</para>
	/// </summary>
	public abstract class ServiceBaseCollection : System.Collections.Specialized.NameObjectCollectionBase, IServiceBaseCollection, IValidate 
	{
		#region Protected Variables
		/// <summary>
		/// Adapter pointer.
		/// </summary>
		protected Adapter mAdapter;

		/// <summary>
		/// Reference to the templates the collection is associated with.
		/// </summary>
		protected ServiceBaseCollection mTmpls;

		/// <summary>
		/// A collection of validation errors that is updated when Validate() is called. 
		/// </summary>
		protected ValidationItemCollection mErr = new ValidationItemCollection();

		/// <summary>
		/// A collection of parent service collections the services is associated with.
		/// This is not used for ServiceBaseCollections (as opposed to named collections such
        /// as SubscribeServices and RequestServices).
		/// </summary>
		protected ServiceCollectionsCollection mColls = new ServiceCollectionsCollection();

		/// <summary>
		/// The log for this service.
		/// </summary>
		protected ILog mLog;

		/// <summary>
		/// The name for the service.
		/// </summary>
		protected string mName = "";

		/// <summary>
		/// The description for the service.
		/// </summary>
		protected string mDesc = "Service Collection";

		/// <summary>
		/// The enabled status for the service.
		/// </summary>
		protected bool mEnabled = true;
		#endregion

		#region Constructors
		/// <summary>
        /// XML ServiceBaseCollection constructor.
		/// </summary>
		/// <param name="Adapter">Reference to the Adapter</param>
		protected internal ServiceBaseCollection(Adapter Adapter)
		{
			mAdapter = Adapter;
			mLog = LogManager.GetLogger(this.GetType().ToString());
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The collection operator operator[int index] which is defined on the CollectionBase
		/// interface to provide a simple array like access to the collection.
		/// </summary>
        IServiceBase IServiceBaseCollection.this[int index]
		{
			get { return(IServiceBase)BaseGet(index);}
		}

		/// <summary>
		/// The collection operator operator[string key] which is defined on the CollectionBase
		/// interface to provide a simple array like access to the collection using the name
        /// of a service as a key.
		/// </summary>
        IServiceBase IServiceBaseCollection.this[string key]
		{
			get { return(IServiceBase)BaseGet(key);}
		}

        /// <summary>
        /// A reference to the parent service that created this service.
        /// </summary>
        public Adapter Adapter
		{
			get { return mAdapter; }
		}

        /// <summary>
        /// The name of the service.
        /// </summary>
        public virtual string Name
		{
			get
			{
				// An unnamed collection reports its type name, so Name is never empty.
				if(mName == "")
				{
					return this.GetType().Name;
				}
				else
				{
					return mName;
				}
			}
		}

        /// <summary>
        /// The description of the service.
        /// </summary>
        public virtual string Description
		{
			get{return mDesc;}
		}

        /// <summary>
        /// The service type (e.g. ServiceType.LogAppender).
        /// </summary>
        public virtual ServiceType ServiceType
		{
			get{return ServiceType.Unknown;}
		}

        /// <summary>
        /// Returns true if the services in this collection are enabled and false otherwise.
        /// </summary>
        public virtual bool Enabled
		{
			get{return mEnabled;}
			// Assignments are ignored, so this collection always reports the value held in
			// mEnabled.
			set{}
		}

		/// <summary>
		/// Inspects the collections that this service participates in and returns a reference to a collection.
		/// </summary>
		public ServiceCollectionsCollection Collections
		{
			get{return mColls;}
		}

        /// <summary>
        /// A string array of all the keys in the collection.
        /// </summary>
        public string[] AllKeys
		{
			get { return BaseGetAllKeys(); }
		}

        /// <summary>
        /// An array of all the values in the collection. This permits enumeration of all the
        /// services in the collection since this object implements ICollection providing a GetEnumerator
        /// via array.
        /// </summary>
        public Array AllValues
		{
			get { return BaseGetAllValues(); }
		}

		/// <summary>
        /// Returns true if there are any services in the collection, and false if not.
		/// </summary>
		public bool HasKeys
		{
			get { return BaseHasKeys(); }
		}

        /// <summary>
        /// Returns the template collection associated with the service collection (e.g. RequestTemplates).
        /// </summary>
        public IServiceBaseCollection TemplateCollection
		{
			get{return mTmpls;}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// A convenience function which returns false if the service is not found or true otherwise.
		/// </summary>
		/// <param name="key">The name of the service to lookup.</param>
		public bool Contains(string key)
		{
			if (BaseGet(key) == null) 
			{
				return false;
			}
			return true;
		}

        /// <summary>
        /// Removes a service from the collection based on the name of the service as the key. This method uses
        /// the service.AllowDelete() configuration file flag to determine if the service can be removed from the
        /// collection.
        /// </summary>
        /// <param name="key">name of the service to remove</param>
        public void Remove(string key)
		{
			IServiceBase lsvc = (IServiceBase)BaseGet(key);
			// CheckDeleteConfiguration(true) throws when deletion is not allowed, so the service
			// stays in the collection and the caller gets the exception. An unknown key does
			// nothing. The cast requires every member to derive from ServiceBase.
			if (lsvc != null && ((ServiceBase)lsvc).CheckDeleteConfiguration(true))
			{
				BaseRemove(key);
				// The adapter is told about the deletion only after the entry has left the
				// collection.
				mAdapter.SetServiceDeleted(lsvc, this);
			}
		}

        /// <summary>
        /// Removes a service from the collection based on the index of the service as the key. This method uses
        /// the service.AllowDelete() configuration file flag to determine if the service can be removed from the
        /// collection.
        /// </summary>
        /// <param name="index">integer index of the service to remove</param>
        public void Remove(int index)
		{
			IServiceBase lsvc = (IServiceBase)BaseGet(index);
			if (lsvc != null && ((ServiceBase)lsvc).CheckDeleteConfiguration(true))
			{
				// Removal by index is not reported to the adapter.
				BaseRemoveAt(index);
			}
		}
        #endregion

        #region Service Events
        /// <summary>
        /// Starts all the services in the collection if the service is enabled.
        /// </summary>
        protected internal virtual void Start()
		{
			// Each service checks its own Enabled flag, so disabled services are skipped. A
			// service that fails to start throws and stops the loop, leaving later services not
			// started.
			foreach (ServiceBase lsvc in BaseGetAllValues())
			{
				lsvc.Start();
			}
		}

        /// <summary>
        /// Stops all the services in the collection if the service is enabled.
        /// </summary>
        protected internal virtual void Stop()
		{
			// Service Stop swallows its own failures, so every service in the collection is
			// visited.
			foreach (ServiceBase lsvc in BaseGetAllValues())
			{
				lsvc.Stop();
			}
		}

        /// <summary>
        /// Sends a message to all the services in the collection to shut down (e.g. due to an unrecoverable error).
        /// <para>
        /// Feature: 52535.
        /// </para>
        /// </summary>
        protected internal virtual void Shutdown()
		{
			foreach (ServiceBase lsvc in BaseGetAllValues())
			{
				lsvc.Shutdown();
			}
		}
		#endregion

		#region Validation
        /// <summary>
        /// Inspects this collection and any templates in the collection for any validation errors. The collection of
        /// errors are added to the ValidationErrors reference returned by calling Valid().
        /// </summary>
        /// <returns>
        /// A reference to the validation errors (there are four types, info, warning, error, and fatal). Calling ErrorCount returns
        /// only on the number of errors (not warnings or info messages).
        /// </returns>
		public ValidationItemCollection Validate()
		{
			// Template errors are collected before service errors, and both are replaced on each
			// call.
			mErr.Clear();
			if (mTmpls != null)
			{
				mErr.AddRange(mTmpls.Validate());
			}
			foreach (IServiceBase lsvc in this.AllValues)
			{
				mErr.AddRange(lsvc.Validate());
			}
			return mErr;
		}

        /// <summary>
        /// A convenience function which returns true if no validation errors were encountered, and false otherwise.
        /// Only validation errors of the severity ValidationItemType.Error or ValidationItemType.Fatal are used
        /// to set this flag to false.
        /// </summary>
        public bool Valid
		{
			get
			{
				if (mErr.ErrorCount == 0) 
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// A collection of validation errors or warnings that were generated by a call to Validate().
		/// </summary>
		public ValidationItemCollection ValidationErrors
		{
			get { return mErr; }
		}
		#endregion

		#region Utility Functions
        /// <summary>
        /// Make a copy out of an existing service.
        /// </summary>
        /// <param name="CopyThis">service which is used for the copy parameters</param>
        /// <param name="NewName">a new name for the service</param>
        /// <returns>returns a reference to a new arbitrary IServiceBase service which is the result of the copy operation</returns>
        public virtual IServiceBase Copy(IServiceBase CopyThis, string NewName)
		{
			return null;
		}

        /// <summary>
        /// Create a new arbitrary service and add it to the collection.
        /// </summary>
        /// <param name="value">service which is to be added to the collection</param>
        /// <param name="Name">name of the service to create</param>
        /// <returns>reference to the new IServiceBase service or null</returns>
        public virtual IServiceBase Add(IServiceBase value, string Name)
		{
			return null;
		}

        /// <summary>
        /// Permits an inheritor to inspect a service to determine if it should be added to the appropriate collection.
        /// </summary>
        /// <param name="Svc">service to check</param>
        /// <returns>reference to the IServiceBase service or null if the service should not be added</returns>
        protected IServiceBase ImportCheck(IServiceBase Svc)
		{
			IServiceBase lsvc = null;

			// Outside fragment import every service is accepted. During fragment import a name
			// clash either overwrites the existing service or skips the import, and in both cases
			// null tells the caller not to add it.
			if (mAdapter.FragmentImport)
			{
				IServiceBase lexist = ((IServiceBaseCollection)this)[Svc.Name];
				if (lexist != null)
				{
					if (mAdapter.OverwriteFragment)
					{
						// The existing instance keeps its place in the collection and takes values
						// from the imported one.
						lexist.Overwrite(Svc);
						lsvc = null;
					}
					else
					{
						if (mLog.IsWarnEnabled)
						{
							mLog.Warn("Overwrite not enabled. Did not import " + Svc.Name);
						}
					}
				}
				else
				{
					lsvc = Svc;
				}
			}
			else
			{
				lsvc = Svc;
			}
			return lsvc;
		}
        #endregion
    }
    #endregion

    #region ServiceCollectionsCollection
    public class ServiceCollectionsCollection : System.Collections.Specialized.NameObjectCollectionBase
	{
		public ServiceCollectionsCollection()
		{
		}

		public IServiceBaseCollection this[int index]
		{
			get { return (IServiceBaseCollection)BaseGet(index);}
		}

		public IServiceBaseCollection this[string key]
		{
			get{ return (IServiceBaseCollection)BaseGet(key);}
		}

		public string[] AllKeys
		{
			get { return BaseGetAllKeys(); }
		}

		public Array AllValues
		{
			get { return BaseGetAllValues(); }
		}

		public bool HasKeys
		{
			get { return BaseHasKeys(); }
		}

		public void Add(IServiceBaseCollection value)
		{
			// Collections are keyed by their Name, which falls back to the type name when unnamed.
			BaseAdd(value.Name, value);
		}

		public void Remove(string key)
		{
			BaseRemove(key);
		}

		public void Remove(int index)
		{
			BaseRemoveAt(index);
		}

		internal void Clear()
		{
			BaseClear();
		}
	}
	#endregion

	#region ServiceBaseRefCollection
	#region Service Reference Collection

    /// <summary>
    /// This object describes the properties of a service reference (e.g. References to a service which include services
    /// but not limited to services within collections).
    /// </summary>
    public abstract class ServiceBaseRefCollection : System.Collections.Specialized.NameObjectCollectionBase, IValidate
	{
		#region Protected Variables
		/// <summary>
		/// A reference the service that manages this reference collection.
		/// </summary>
		protected readonly ServiceBase mParent = null;

		/// <summary>
		/// The services that the service will validate against and search for.
		/// </summary>
		protected ServiceBaseCollection mServices;

		/// <summary>
		/// Collects validation errors that are generated when Validate() is called.
		/// </summary>
		protected ValidationItemCollection mErr = new ValidationItemCollection();
		#endregion

		#region Constructors
		/// <summary>
        /// Constructs an XML ServiceBaseReferenceCollection from the parent service that manages it.
		/// </summary>
		/// <param name="Parent">A reference to a parent ServiceBase that handles this reference collection.</param>
		internal ServiceBaseRefCollection(ServiceBase Parent)
		{
			mParent = Parent;
		}

		/// <summary>
        /// Constructs an XML ServiceBaseReferenceCollection from an existing ServiceBaseReferenceCollection. 
		/// </summary>
		/// <param name="ServiceBaseRefs">An existing ServiceBaseReferenceCollection.</param>
        /// <param name="Parent">A reference to a parent ServiceBase that handles this reference collection.</param>
		protected ServiceBaseRefCollection(ServiceBaseRefCollection ServiceBaseRefs, ServiceBase Parent)
		{
			mParent		= Parent;
			// The copy searches the same services collection as the source; each reference is
			// copied and bound to the new parent.
			mServices	= ServiceBaseRefs.Services;

			foreach (StringProperty adp in ServiceBaseRefs.AllValues)
			{
				Add(new StringProperty(mParent, adp));
			}
		}
		#endregion

		#region Public Properties
        /// <summary>
        /// Provides a collection operator which permits array like access to the services in the collection.
        /// </summary>
        public StringProperty this[int index]
		{
			get { return (StringProperty)BaseGet(index);}
		}

        /// <summary>
        /// A string of all the keys in the collection.
        /// </summary>
        public string[] AllKeys
		{
			get { return BaseGetAllKeys(); }
		}

        /// <summary>
        /// A list of the services contained in this collection which is suitable for executing an enumerator over.
        /// </summary>
        public Array AllValues
		{
			get { return BaseGetAllValues(); }
		}

        /// <summary>
        /// Returns true if the collection contains at least one reference and returns false otherwise.
        /// </summary>
        public bool HasKeys
		{
			get { return BaseHasKeys(); }
		}
		#endregion

		#region Public Methods

		/// <summary>
        /// Add a service reference unless one with the same value is already present.
		/// </summary>
        /// <param name="value">a reference to the StringProperty that is to be added to the collection</param>
		internal void Add(StringProperty value)
		{
			// References are keyed by RawValue, and a value that is already present is ignored, so
			// each target appears at most once.
			if (Contains(value.RawValue) == false)
			{
				BaseAdd(value.RawValue, value);
			}
		}

		/// <summary>
        /// Add an arbitrary service which is described by type and value to the collection.
		/// </summary>
        /// <param name="refType">the string description of this service (e.g. the type reference returned from a call to LibraryClassProperty.GetRefType())</param>
        /// <param name="value">the value of the properties associated with this service</param>
		internal void Add(string refType, string value)
		{
			if (Contains(value) == false)
			{
				StringProperty lsvcref = new StringProperty(mParent, refType, value);
				Add(lsvcref);
			}
		}

		/// <summary>
        /// Removes a desired service by name on the service taking into account that editing is enabled.
		/// </summary>
        /// <param name="key">name of the service to remove from the collection</param>
		public void Remove(string key)
		{
			// CheckEditConfiguration(true) throws when editing is not allowed, so the reference is
			// not removed.
			if (mParent.CheckEditConfiguration(true))
			{
				BaseRemove(key);
			}
		}

		/// <summary>
        /// Removes a desired service by index.
		/// </summary>
        /// <param name="index">integer index the service to remove from the collection</param>
		public void Remove(int index)
		{
			// Removal by index does not check edit permission.
			BaseRemoveAt(index);
		}

		/// <summary>
		/// A method which clears the services collection.
		/// </summary>
		public virtual void Clear()
		{
			BaseClear();
		}

		/// <summary>
		/// A local method to confirm that the collection contains a reference implemented via BaseGet(key).
		/// </summary>
		/// <param name="key">the key to look up in the collection to determine if the service is present</param>
		/// <returns>Returns true if the service is present and false otherwise</returns>
		public bool Contains(string key)
		{
			// get the value
			return (BaseGet(key) != null);
		}
		#endregion

		#region Properties

		/// <summary>
		/// A reference to the parent service that manages this service reference collection.
		/// </summary>
		internal IServiceBase Parent
		{
			get { return mParent; }
		}

		/// <summary>
        /// A reference to the services collection indicating which service collection is searched for service references.
		/// </summary>
		public ServiceBaseCollection Services
		{
			get	{ return mServices; }
		}

		/// <summary>
		/// A method which validates service references in the collection.
		/// </summary>
		/// <returns>Returns a referecen to a collectoin of validation errors if any are present.</returns>
		public virtual ValidationItemCollection Validate()
		{
			mErr.Clear();
			if (Count > 0)
			{
				foreach(StringProperty lpre in this.AllValues)
				{
					mErr.AddRange(lpre.Validate());
					// A missing target, or no services collection to search, gives a Warning
					// rather than an Error, so Valid stays true for dangling references.
					if (mServices == null || mServices.Contains(lpre.ValueString) == false)
					{
						mErr.Add(new ValidationItem(mParent.Name,
							mParent.ServiceType, this.GetType().ToString(),
							ValidationItemType.Warning,
							"Invalid reference: " + lpre.ValueString + ". No such service exists." ));
					}
				}
			}
			return mErr;
		}

		/// <summary>
		/// A convenience function which indicates if any validation errors have been encountered by calling ErrorCount
		/// on the collection of validation errors.
		/// </summary>
		public bool Valid
		{
			get
			{
				return (mErr.ErrorCount == 0);
			}
		}

		/// <summary>
		/// A collection of validation errors or warnings that were generated by a call to Validate().
		/// </summary>
		public ValidationItemCollection ValidationErrors
		{
			get { return mErr; }
		}

        /// <summary>
        /// A method which clones the contents of this service.
        /// </summary>
        /// <param name="Parent">the parent service to work on</param>
        /// <returns>returns an arbitrary reference to a cloned service (the inheritor will accept the actual type)</returns>
        protected internal virtual object Clone(ServiceBase Parent)
		{
			return null;
		}
		#endregion
	}
	#endregion
	#endregion

	#region ServiceClassProperty
	/// <summary>
	/// A service class property.
	/// </summary>
	public class ServiceClassProperty : LibraryClassProperty
	{
		#region Constructors

		/// <summary>
        /// XML ServiceClass property constructor which binds to the parent service.
		/// </summary>
		/// <param name="Parent">config description parent service</param>
		public ServiceClassProperty(IServiceBase Parent) : 
			base(Parent, "ServiceClass")
		{
		}

		/// <summary>
		/// XML ServiceClass property constructor which binds to the parent service, reads from the XmlReader.
		/// </summary>
		/// <param name="Parent">config description parent service</param>
		/// <param name="reader">reads the xml configuration in as a property</param>
		public ServiceClassProperty(IServiceBase Parent, XmlReader reader) :
			base( Parent, "ServiceClass", reader)
		{
		}

		/// <summary>
		/// XML ServiceClass property constructor which binds to the parent service with the given
		/// library and class.
		/// </summary>
		/// <param name="Parent">config description parent service</param>
		/// <param name="Library">the library the class is in</param>
		/// <param name="Class">the class the service is in</param>
		internal ServiceClassProperty(IServiceBase Parent, string Library, string Class):
			base( Parent, "ServiceClass", Library, Class)
		{
		}
		#endregion

		#region Public methods
		/// <summary>
        /// A method which allows a service to construct another service (if a service inherits LibraryClassProperty).
        /// </summary>
        /// <param name="value">the service to construct</param>
        /// <param name="Name">the name of the service to construct</param>
        /// <param name="Adapter">reference to the Adapter</param>
		/// <returns>Returns a constructed service.</returns>
		public IServiceBase GetService(IServiceBase value, string Name, Adapter Adapter)
		{
			IServiceBase lsub;
			try
			{
                // An empty library or class name returns null without trying to load anything or
                // logging.
                if (mLib.ValueString == "" || mClass.ValueString == "") return null;

				Assembly lassem = Adapter.LoadAssembly(mLib.ValueString);

                if (lassem != null)
                {
                    Type ltyp = lassem.GetType(mClass.ValueString);
                    // The loaded type must have a public constructor taking (IServiceBase, string,
                    // Adapter) in this order; otherwise the failure is logged and null is
                    // returned.
                    object[] pars = new object[] { value, Name, Adapter };
                    lsub = (IServiceBase)Activator.CreateInstance(ltyp, pars);
                }
                else 
                {
                    lsub = null;
                }
			}
			catch (Exception genex)
			{
                // Any load or construction failure is logged and turned into null, so callers must
                // check the result.
                mAdapter.Log.Error( "Service Class could not be loaded", genex );
				lsub = null;
			}
			return lsub;
		}

		/// <summary>
		/// A method which allows a service to read another service configuration from the xml configuration. This is
        /// utilized instead of Properties (e.g. for subconfigurations).
		/// </summary>
		/// <param name="Adapter">reference to the Adapter that will act as the parent service to the returned service</param>
		/// <param name="reader">reference to a point in the xml configuration that points to the configuration for the service</param>
		/// <returns>Returns a service constructed from the configuration.</returns>
		public IServiceBase GetService(Adapter Adapter, XmlReader reader)
		{
			IServiceBase lsub;
			try
			{
                if (mLib.ValueString == "" || mClass.ValueString == "") return null;

				// The loaded type must have a public constructor taking (XmlReader, Adapter); any
				// failure, including a library that does not load, is logged and returns null.
				Type ltyp = Adapter.LoadAssembly(mLib.ValueString).GetType(mClass.ValueString);
                object[] pars = new object[] { reader, Adapter };
				lsub = (IServiceBase)Activator.CreateInstance(ltyp, pars); 
			}
			catch (Exception genex)
            {
				mAdapter.Log.Error( "Service Class could not be loaded", genex );
				lsub = null;
			}
			return lsub;
		}
		#endregion
	}
	#endregion

	#region ServiceEventArgs
	/// <summary>
	/// A helper class that defines ServiceEventArgs. This is used as a parameter for service monitoring implementations.
	/// </summary>
	public class ServiceEventArgs
	{
		#region Private Variables
		private IServiceBase mSvc;
		private IServiceBaseCollection mCol;
		#endregion

		#region Constructors
		/// <summary>
		/// ServiceEventArgs
		/// Helper class arguments
		/// </summary>
		/// <param name="Service">The name of the service</param>
		/// <param name="Collection">The collection that the service is associated with</param>
		public ServiceEventArgs(IServiceBase Service, IServiceBaseCollection Collection)
		{
			this.mSvc = Service;
			this.mCol = Collection;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Service object
		/// </summary>
		public IServiceBase Service
		{
			get 
			{
				return mSvc; 
			}
		}

		/// <summary>
		/// Collection object pertaining to the service pointed to in the above Service property.
		/// </summary>
		public IServiceBaseCollection ServiceCollection
		{
			get 
			{
				return mCol;
			}
		}
		#endregion
	}
	#endregion

	#region ServiceStatusflagsCollection
	/// <summary>
	/// The ServiceStatusEventArgs helper class provides status information
	/// which can be used to determine if a service is alive or has failed.
	/// </summary>
	public class ServiceStatusEventArgs
	{
		#region Private Variables
		private bool mNewStatus;
		private bool mOldStatus;
		private IServiceBase mSvc;
		private IServiceBaseCollection mCol;
		#endregion

		#region Constructors
		/// <summary>
        /// ServiceStatusflagsCollection constructor.
		/// </summary>
		/// <param name="Service">The name of the service</param>
		/// <param name="Collection">The collection that the service is associated with</param>
		/// <param name="OldStatus">The previous status of the service</param>
		/// <param name="NewStatus">The current status of the service</param>
		public ServiceStatusEventArgs(IServiceBase Service, IServiceBaseCollection Collection, bool OldStatus, bool NewStatus)
		{
			this.mSvc = Service;
			this.mCol = Collection;
			this.mNewStatus = NewStatus;
			this.mOldStatus = OldStatus;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// A flag that corresponds to the previous status of the service
		/// </summary>
		public bool OldStatus
		{
			get
			{
				return mOldStatus;
			}
		}

		/// <summary>
		/// A flag that corresponds to the current status of the service
		/// </summary>
		public bool NewStatus
		{
			get
			{
				return mNewStatus;
			}
		}

		/// <summary>
		/// Service object
		/// </summary>
		public IServiceBase Service
		{
			get 
			{
				return mSvc; 
			}
		}

		/// <summary>
		/// Collection object pertaining to the service pointed to in the above Service property.
		/// </summary>
		public IServiceBaseCollection ServiceCollection
		{
			get 
			{
				return mCol;
			}
		}
		#endregion
	}
	#endregion

	#region SeverityFlagsCollection
	/// <summary>
	/// SeverityFlagsCollection is used by ExportAssementDatabase
	/// service to whether of not to include SEV messages in the 
	/// export request.
	/// </summary>
	public class SeverityFlagsCollection : System.Collections.Specialized.NameObjectCollectionBase
	{
		#region Protected Variables
		protected Adapter mAdapter;
		#endregion

		#region Constructors
		internal SeverityFlagsCollection(Adapter Adapter)
		{
			Init(Adapter);
		}

		private void Init(Adapter Adapter)
		{
			this.mAdapter = Adapter;
        
			TypeConverter lconv = TypeDescriptor.GetConverter(typeof(LogSeverity));
			// One flag is added for each LogSeverity value 0 to 7, in numeric order and keyed by
			// the enum name, so index i holds severity i. ImportSeverityFlag depends on this
			// order.
			for (int i = 0; i < 8; i++)
			{
				// Get the string name or index of the Enum value
				LogSeverity lmsg = (LogSeverity)lconv.ConvertFrom(Convert.ToString(i));
				// Initialized flags to all false by default
				bool bFlag = false;
				this.BaseAdd(lmsg.ToString(),bFlag);

			}
		}
		#endregion

		#region Public Properties
		public bool this[int index]
		{
			get { return (Boolean)BaseGet(index); }
		}

		public bool this[string key]
		{
			get { return (Boolean)BaseGet(key); }
			set { BaseSet(key, value); }
		}

		internal Belnelia.EnterpriseConnect.MelneLio.Adapter Adapter
		{
			get { return mAdapter;}
		}

		public string[] AllKeys
		{
			get { return BaseGetAllKeys(); }
		}

		public Array AllValues
		{
			get { return BaseGetAllValues(); }
		}

		public bool HasKeys
		{
			get { return BaseHasKeys(); }
		}
		#endregion

		#region Public Methods
		internal void Remove(string key)
		{
			BaseRemove(key);
		}

		internal void Remove(int index)
		{
			BaseRemoveAt(index);
		}

		internal void Clear()
		{
			BaseClear();
		}

		internal void ImportXml(XmlReader reader, Adapter Adapter)
		{
			// Reading stops at the closing Severities element; only Severity children are handled
			// and any other element is passed over.
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.Name) 
					{
						case "Severity":
							ImportSeverityFlag(reader, Adapter);
							break;
					}
				}

				if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Severities")
					break;
			}
		}

		private void ImportSeverityFlag(XmlReader reader, Adapter Adapter)
		{
			GlobalVariableCollection lgvMapping = mAdapter.GlobalVariables;

			// If no Name element comes before Enabled, the flag for severity 0 is set.
			LogSeverity lkey = 0;
		
			while (reader.Read())
			{     
				if (reader.NodeType == XmlNodeType.Element) 
				{
					switch(reader.Name) 
					{	
						case "Name":
							// The extra Read moves to the element's text node; Value then holds
							// the text.
							reader.Read();                     
							lkey = (LogSeverity)TypeDescriptor.GetConverter(typeof(LogSeverity)).ConvertFrom(reader.Value);
							Adapter.Log.Debug("SeverityFlag: Name is: " + lkey.ToString());
							break;
						case "Enabled":
							reader.Read();
							bool bFlag = Convert.ToBoolean(reader.Value);
							// The flag is set by position, which equals the severity's numeric
							// value only because Init added the flags in numeric order.
							this.BaseSet((int)lkey,bFlag);
							break;
					}
				}

				if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Severity")
					break;
			}
		}

		internal void ExportXml(XmlTextWriter writer)
		{                       
			if (Count > 0)
			{
				writer.WriteStartElement("Severities");
		 
				// Export starts at index 3, so flags 0 to 2 are never written; after a round trip
				// they keep whatever value they had before import.
				for (int j=3; j < Count; j++)
				{
					writer.WriteStartElement("Severity");
					writer.WriteElementString("Name",this.BaseGetKey(j));
					writer.WriteElementString("Enabled", this[j].ToString().ToLower());
					writer.WriteEndElement();
				}
			 
				writer.WriteEndElement();
			}
		}
		#endregion
	}
	#endregion
}

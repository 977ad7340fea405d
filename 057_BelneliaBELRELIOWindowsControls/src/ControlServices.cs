/*
 * Gives the controls one shared way into the repository layer. It finds a workspace, either
 * through a connection or one passed in directly, maps types to repository controllers, fetches
 * repositories and caches them for each Windows user, and finds the item collection for a type.
 * GetRepository fetches lazily: it may first prune cached repositories that became empty or whose
 * read permission changed, then asks the controller for all items or for items existing at
 * ActiveDate, and joins each new repository with every one already cached. Add, modify and remove
 * calls find the collection for the item's type and pass it to overloads taking that collection.
 * Changing ActiveDate clears the caches and raises events so controls can reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Forms;
using BelneLia.Globalization;
using BelneLia.HtmlHelp.StrongNameInvoke;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Services;
using Belnelia.BELRELIO.Personnel;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.WorkspaceAdmin;

namespace Belnelia.BELRELIO.Windows.Controls
{
	#region ControlServices

	// The ControlServices component class implements all methods common to the control classes
	// Thus each control is delegating its methods implementation to the services defined in this class
	public partial class ControlServices : Component, IRepositoryProvider
	{
		#region Fields

		public bool deleteActionCancelled;
		private Connection connection;
		private Belnelia.Enterprise.Workspace.IWorkspace workspace;
		private Belnelia.Enterprise.Workspace.IWorkspace alternateWorkspace;
		private ControlServicesState state;
		/// <summary>
		/// Built once by ComponentList when the workspace is a WorkspaceShell, holding the real
		/// controllers rather than the shells; InvalidateRepositoryCache does not clear it.
		/// </summary>
		private ArrayList realComponentList;
		private Belnelia.Enterprise.ICategoryHierarchy catHier;
		private IconList iconsList;
		private Hashtable typeToIconMap;
		private Hashtable typeCodeToIconMap;
		/// <summary>
		/// Handler delegate created on first connected access; its null check keeps the Connection
		/// setter and the Workspace getter from subscribing it to the connection more than once.
		/// </summary>
		private WorkspaceVersionChangeDel workspaceVersionChangeEvent;
		private ConfigurationParameters configParams;
		private bool aspenCalcAvailable;
		private bool enableCheckEmptyRepositories;
		private const string PRODUCT_NAME = "Aspen mMDM";
		private const string APP_SHORT_NAME = "Editor";
		private const string PRODUCT_APP_NAME = "Aspen mMDM Editor";
		private string helpSource;
		private System.Exception helpError;
		/// <summary>
		/// Earliest time the next empty-repository sweep may run; set to now at initialization so
		/// the first check with a non-empty cache sweeps, then moved 60 seconds ahead on each
		/// sweep.
		/// </summary>
		private DateTime nextEmptyRepoCheckTime;
		private Process browserProcess;
		private LicenseAssistant liveValueLicenseAssistant;
		private string liveValueLicenseError;
		private System.ComponentModel.Container components;
		/// <summary>
		/// The parameterless constructor overwrites this value, so DateTime.Now only survives when
		/// the IContainer constructor is used.
		/// </summary>
		private DateTime activeDate = DateTime.Now;
		/// <summary>
		/// Filled by the Workspace getter only while empty and only for a WorkspaceShell, keyed
		/// both by controller type and by the type of that controller's empty repository; cleared
		/// by InvalidateRepositoryCache, so the next Workspace access refills it.
		/// </summary>
		private Hashtable typeToControllerMap = new Hashtable();
		private ImageList imageList = new ImageList();
		private ArrayList imageFileNames = new ArrayList();
		private int businessProcessId = 1;
		private bool configParamsNeeded = true;
		private Hashtable incrementalPublishFlags = new Hashtable();
		private Hashtable userDisplayInfo = new Hashtable();
		private ArrayList dependentItems = new ArrayList();
		private bool userInteractiveMode = true;
		/// <summary>
		/// One Hashtable per Windows identity name, mapping a controller's type and its
		/// ControllerType to the same repository; invalidation clears the inner tables but never
		/// removes a user's entry.
		/// </summary>
		private Dictionary<string, Hashtable> repoCacheByUser = new Dictionary<string, Hashtable>();
		private Dictionary<int, LiveValueReader> liveValueDict = new Dictionary<int, LiveValueReader>();
		private Dictionary<IRepository, LiveValueReader> liveValueRepoDict = new Dictionary<IRepository, LiveValueReader>();
		private List<IntPtr> registeredLicensedWindows = new List<IntPtr>();

		#endregion

		#region Constructors

		/// <summary>
		/// Sets the active date to 2 January 2000, which has Kind Unspecified and so is treated as
		/// local time by ToUniversalTime; in a UTC+1 zone it becomes 1 January 2000 23:00 UTC.
		/// </summary>
		public ControlServices()
		{
			this.InitializeComponent();
			this.LoadImages();
			this.activeDate = new DateTime( 2000, 1, 2 ).ToUniversalTime();
		}

		/// <summary>
		/// Registers with the container for disposal and does not set the fixed date, so activeDate
		/// keeps the DateTime.Now value from its field initializer.
		/// </summary>
		public ControlServices(IContainer container)
		{
			container.Add( this );
			this.InitializeComponent();
			this.LoadImages();
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so a null connection throws only after
		/// images and help have been initialized; an activeDate of DateTime.MinValue means keep the
		/// default date.
		/// </summary>
		public ControlServices(Connection connection, DateTime activeDate) : this()
		{
			if (connection != null)
			{
				// Going through the property rather than the field subscribes the version-change
				// handler and takes the connection's workspace when it is connected.
				this.Connection = connection;
				if (activeDate != DateTime.MinValue)
				{
					this.activeDate = activeDate;
				}
			}
			else
			{
				throw new System.ArgumentNullException( "connection" );
			}
		}

		/// <summary>
		/// Stores the workspace directly, with no connection and no version-change subscription; a
		/// null alternateWorkspace is allowed because AlternateWorkspace then falls back to
		/// Workspace.
		/// </summary>
		public ControlServices(Belnelia.Enterprise.Workspace.IWorkspace workspace, Belnelia.Enterprise.Workspace.IWorkspace alternateWorkspace, DateTime activeDate) : this()
		{
			if (workspace != null)
			{
				this.workspace = workspace;
			}
			else
			{
				throw new System.ArgumentNullException( "workspace" );
			}

			if (alternateWorkspace != null)
			{
				this.alternateWorkspace = alternateWorkspace;
			}

			if (activeDate != DateTime.MinValue)
			{
				this.activeDate = activeDate;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The component container must exist before anything else is added; nextEmptyRepoCheckTime
		/// starts at now so the first empty-repository check is not postponed.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.InitializeLiveValueLicenseAssistant();
			this.InitializeHelpWrapper();
			this.nextEmptyRepoCheckTime = DateTime.Now;
		}

		#endregion

		#region Members

		// Public members
		public event ItemUpdatedEventHandler ItemUpdated;
		public event RepositoryCacheInvalidatedEventHandler RepositoryCacheInvalidated;
		public event ActiveDateChangedEventHandler ActiveDateChanged;
		public event ModifyItemEventHandler ModifyItemEvent;
		public event Belnelia.Enterprise.Workspace.WorkspaceVersionChangeDel WorkspaceVersionChangeEvent;
		public event RequestChangeActiveDateEventHandler RequestChangeActiveDateEvent;
		public event FilterChangedEventHandler FilterChanged;

		[Category("{BELRELIO)")]
		public DateTime ActiveDate
		{
			get
			{
				return this.activeDate;
			}
			set
			{
				// Only a real change acts: the cache is cleared before ActiveDateChanged fires, so
				// listeners that reload fetch repositories queried at the new date.
				if ( this.activeDate != value )
				{
					this.activeDate = value;
					this.InvalidateRepositoryCache();

					// notify listeners and controls of active date change
					if (ActiveDateChanged != null)
					{
						this.ActiveDateChanged( this, null );
					}
				}
			}
		}
		
		[Browsable( false )]
		public Belnelia.Enterprise.Workspace.IWorkspace AlternateWorkspace
		{
			get
			{
				if (this.alternateWorkspace != null)
				{
					return this.alternateWorkspace;
				}
				else
				{
					return this.Workspace;
				}
			}
		}

		public static string AppShortName
		{
			get
			{
				return APP_SHORT_NAME;
			}
		}

		[Browsable( false )]
		public bool AspenCalcAvailable
		{
			get
			{
				return this.aspenCalcAvailable;
			}
			set
			{
				this.aspenCalcAvailable = value;
			}
		}

		[Browsable( false )]
		public int BusinessProcessId
		{
			get
			{
				return businessProcessId;
			}
			set
			{
				this.businessProcessId = value;
			}
		}

		private bool canCommit = true;
		public bool CanCommit
		{
			get
			{
				return this.canCommit;
			}
			set
			{
				this.canCommit = value;
			}
		}

		/// <summary>
		/// Recomputed on each call from the cached hierarchy, for the classed item category.
		/// </summary>
		public Belnelia.Enterprise.ICategory[] CategoryArray
		{
			get
			{
				return this.GetCategoryArray(this.CategoryHierarchy, Belnelia.BELRELIO.Class.ClassRepository.ClassedItemCategory);
			}
		}

		public Belnelia.Enterprise.ICategoryHierarchy CategoryHierarchy
		{
			get
			{
				// Fetched once and kept; cache invalidation does not reset it.
				if (this.catHier == null)
				{
					this.catHier = this.GetCategoryHierarchy(Belnelia.BELRELIO.Class.ClassRepository.ClassedItemCategory);
				}
				return this.catHier;
			}
		}

		[Browsable( false )]
		public ICollection ComponentList
		{
			get
			{
				ICollection rtValue = null;

				IWorkspace workspace = this.Workspace;
				if (workspace is WorkspaceShell)
				{
					if (this.realComponentList == null)
					{
						this.realComponentList = new ArrayList();
						foreach (IRepositoryController controller in workspace.ComponentNameList.Values)
						{
							IRepositoryController realController = this.GetRealController(controller);
							this.realComponentList.Add( realController );
						}
					}
					rtValue = this.realComponentList;
				}
				else
				{
					rtValue = workspace.ComponentNameList.Values;
				}
				return rtValue;
			}
		}

		// The Connection property encapsulates the connection to the database
		[Category("{BELRELIO)")]
		public Connection Connection
		{
			get
			{
				return connection;
			}
			set
			{
				// The value is stored even when null or disconnected; the workspace field is
				// replaced only for a connected connection, so otherwise any earlier workspace
				// stays in the field.
				connection = value;
				if (value != null)
				{
					if ( value.IsConnected )
					{
						if (this.workspaceVersionChangeEvent == null)
						{
							this.workspaceVersionChangeEvent = new WorkspaceVersionChangeDel(this.ControlServices_OnWorkspaceVersionChange);
							Belnelia.Enterprise.Workspace.Connection wsConnection = (Belnelia.Enterprise.Workspace.Connection)value.ConnectionObject;
							wsConnection.OnWorkspaceVersionChange += this.workspaceVersionChangeEvent;
						}

						this.workspace = this.connection.Workspace;
					}
				}
			}
		}

		private BelneLia.HtmlHelp.StrongNameInvoke.HtmlHelpStrongNameInvoker htmlHelpMan;
		[Browsable( false )]
		public BelneLia.HtmlHelp.StrongNameInvoke.HtmlHelpStrongNameInvoker HtmlHelpMan
		{
			get
			{
				return this.htmlHelpMan;
			}
			set
			{
				this.htmlHelpMan = value;
			}
		}

		[Browsable( false )]
		public System.Exception HtmlHelpError
		{
			get
			{
				return this.helpError;
			}
		}

		[Browsable(false)]
		public IconList IconsList
		{
			get 
			{
				return this.iconsList;
			}
		}

		private bool ignoreActiveDate = true;
		/// <summary>
		/// Defaults to true, which makes GetRepository fetch all items instead of those existing at
		/// ActiveDate. The setter only raises FilterChanged; already cached repositories keep their
		/// query until the cache is cleared.
		/// </summary>
		public bool IgnoreActiveDate
		{
			get
			{
				return this.ignoreActiveDate;
			}
			set
			{
				if (value != this.ignoreActiveDate)
				{
					this.ignoreActiveDate = value;
					if (this.FilterChanged != null)
					{
						this.FilterChanged( this, null );
					}
				}
			}
		}

		[Browsable( false )]
		public ImageList ImageList
		{
			get
			{
				return imageList;
			}
		}

		[Category("{BELRELIO)")]
		public bool IsReadonly
		{
			get
			{
				return this.AlternateWorkspace.IsWorkspaceReadOnly;
			}
		}

		private int localeId = 1;
		[Browsable(false)]
		public int LocaleId
		{
			get
			{
				// localeId not set: default to 1 if needed.
				if (this.localeId < 2)
				{
					this.localeId = 1;
					// get default language setting
					if (this.Workspace != null)
					{
						string langIsoCode = this.GetUICulture();
						this.localeId = this.GetLocaleID(langIsoCode);
					}
				}

				return this.localeId;
			}
			set
			{
				this.localeId = value;
			}
		}

		public static string ProductAppName
		{
			get
			{
				return PRODUCT_APP_NAME;
			}
		}

		public static string ProductName
		{
			get
			{
				return PRODUCT_NAME;
			}
		}

		public int UserBusinessProcessId
		{
			get
			{
				int userLocaleId = -1;
				int userbpId = -1;

				// Windows authentication.
				string envUserDomainUserName = System.Environment.UserDomainName.ToLower()+"\\" +  System.Environment.UserName.ToLower();
				Belnelia.BELRELIO.Personnel.IPersonnelDefinition emp = null;
				if (this.userDisplayInfo.Contains( envUserDomainUserName ))
				{
					emp = (Belnelia.BELRELIO.Personnel.IPersonnelDefinition)this.userDisplayInfo[envUserDomainUserName];
					if (emp != null)
					{
						userbpId = emp.BusinessProcessID;
					}
				}
				else
				{
					this.GetUserDisplayIds( envUserDomainUserName, ref userLocaleId, ref userbpId );
				}

				if (userbpId < 1)
				{
					return 1;
				}
				else
				{
					return userbpId;
				}
			}
		}

		/// <summary>
		/// Same lookup as UserBusinessProcessId, but an id below 1 falls back to LocaleId instead
		/// of to 1.
		/// </summary>
		public int UserLocaleId
		{
			get
			{
				int userLocaleId = -1;
				int userbpId = -1;

				// Windows authentication.
				string envUserDomainUserName = System.Environment.UserDomainName.ToLower()+"\\" +  System.Environment.UserName.ToLower();
				Belnelia.BELRELIO.Personnel.IPersonnelDefinition emp = null;
				if (this.userDisplayInfo.Contains( envUserDomainUserName ))
				{
					emp = (Belnelia.BELRELIO.Personnel.IPersonnelDefinition)this.userDisplayInfo[envUserDomainUserName];
					if (emp != null)
					{
						userLocaleId = emp.LocaleID;
					}
				}
				else
				{
					this.GetUserDisplayIds( envUserDomainUserName, ref userLocaleId, ref userbpId );
				}

				if (userLocaleId < 1)
				{
					return this.LocaleId;
				}
				else
				{
					return userLocaleId;
				}
			}
		}

		[Browsable( false )]
		public Belnelia.Enterprise.Workspace.IWorkspace Workspace
		{
			get
			{
				Belnelia.Enterprise.Workspace.IWorkspace rtValue = null;

				// Workspace or WorkspaceShell depending on security
				if( this.connection != null )
				{
					if ( this.connection.IsConnected )
					{
						rtValue = this.connection.Workspace;
						if (this.workspaceVersionChangeEvent == null)
						{
							this.workspaceVersionChangeEvent = new WorkspaceVersionChangeDel(this.ControlServices_OnWorkspaceVersionChange);
							Belnelia.Enterprise.Workspace.Connection wsConnection = (Belnelia.Enterprise.Workspace.Connection)this.connection.ConnectionObject;
							wsConnection.OnWorkspaceVersionChange += this.workspaceVersionChangeEvent;
						}
					}
				}
				else if (this.workspace != null)
				{
					rtValue = this.workspace;
				}
				if (rtValue != null)
				{
					// we only get all controllers if this is a WorkspaceShell
					if (this.typeToControllerMap.Count == 0 && rtValue is Belnelia.Enterprise.Repository.WorkspaceShell)
					{
						// get all the visible controllers if this is a WorkspaceShell
						ICollection controllers = rtValue.ComponentNameList.Values;
						foreach (IRepositoryController controller in controllers)
						{
							Type controllerType = this.GetControllerType(controller);
							this.typeToControllerMap.Add( controllerType, controller );
							// also map the class of the repository if applicable
							IRepository emptyRepo = this.GetRepository(controller);
							if (emptyRepo != null)
							{
								this.typeToControllerMap.Add( emptyRepo.GetType(), controller );
							}
						}
					}
				}

				return rtValue;
			}
			set
			{
				// Only the field is stored; while a connection is set the getter ignores it.
				this.workspace = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Finds the collection from the builder's CreatedType. A null builder throws
		/// ArgumentNullException and a type with no collection throws ApplicationException, so a
		/// null return is only possible from the collection overload.
		/// </summary>
		public Belnelia.Enterprise.Repository.IRepositoryItem AddItem( Belnelia.Enterprise.Repository.IRepositoryItemBuilder newItemBuilder )
		{
			Belnelia.Enterprise.Repository.IRepositoryItem rtValue = null;

			if (newItemBuilder != null)
			{
				Belnelia.Enterprise.Repository.IRepositoryItemCollection collection = this.GetCollection( newItemBuilder.CreatedType );
				if (collection != null)
				{
					rtValue = this.AddItem( collection, newItemBuilder );
				}
				else
				{
					throw new ApplicationException(String.Format( "Could not find collection for item '{0}' of type '{1}'.", newItemBuilder.Name, newItemBuilder.CreatedType.Name ));
				}
			}
			else
			{
				throw new System.ArgumentNullException( "itemBuilder" );
			}
			return rtValue;
		}

	  	/// <summary>
	  	/// The casts need a timespan element collection and, for an existing item, an
	  	/// ITimespanElement. A new item gets a fresh identity beginning at ActiveDate. For an item
	  	/// living 2010 to 2015 with ActiveDate in 2020, LifetimeEnd &lt;= ActiveDate, so it is
	  	/// modified at its own TimeBegin.
	  	/// </summary>
	  	public IRepositoryItemBuilder GetBuilder( IRepositoryItemCollection collection, IRepositoryItem item )
		{
			if (item == null)
			{
				ITimespanElementBuilder builder = (ITimespanElementBuilder)((IGenericTimespanElementCollection)collection).CreateBuilder();
				builder.CreateIdentity();
				builder.TimeBegin = this.ActiveDate;
				return builder;
			}
			else
			{
				DateTime modifyDate = this.ActiveDate;
				ITimespanElement element = item as ITimespanElement;
				if ( element.LifetimeBegin > this.ActiveDate ||
					element.LifetimeEnd <= this.ActiveDate )
				{
					// element does not exist at the active date, modify it from its own begin time
					modifyDate = element.TimeBegin;
				}
				return ((IGenericTimespanElementCollection)collection).ModifyAt( element, modifyDate );
			}
		}

		/// <summary>
		/// Returns null when no controller or repository is found for the type; GetCollection(repo,
		/// type) throws for unsupported types.
		/// </summary>
		public IRepositoryItemCollection GetCollection(Type theType)
		{
			IRepositoryItemCollection rtValue = null;

			// get repository that contains the collection
			IRepository repo = this.GetRepository( theType );
			if (repo != null)
			{
				rtValue = this.GetCollection(repo, theType);
			}
			return rtValue;
		}

		/// <summary>
		/// With emptyRepo false it returns the cached, populated repository; with true it builds an
		/// empty one from the controller, which is not cached.
		/// </summary>
		public IRepository GetRepository(Type theType, bool emptyRepo)
		{
			if( emptyRepo == false )
			{
				return this.GetRepository( theType );
			}

			IRepositoryController controller = this.GetController(theType);
			if (controller != null)
			{
				return this.GetEmptyRepository(controller);
			}

			return null;
		}

		/// <summary>
		/// Same checks and exceptions as AddItem, with the collection located from the builder's
		/// CreatedType rather than from oldItem.
		/// </summary>
		public IRepositoryItem ModifyItem( IRepositoryItem oldItem, IRepositoryItemBuilder newItemBuilder )
		{
			Belnelia.Enterprise.Repository.IRepositoryItem rtValue = null;

			if (newItemBuilder != null)
			{
				Belnelia.Enterprise.Repository.IRepositoryItemCollection collection = this.GetCollection( newItemBuilder.CreatedType );
				if (collection != null)
				{
					rtValue = this.ModifyItem( collection, oldItem, newItemBuilder );
				}
				else
				{
					throw new ApplicationException(String.Format( "Could not find collection for item '{0}' of type '{1}'.", newItemBuilder.Name, newItemBuilder.CreatedType.Name ));
				}
			}
			else
			{
				throw new System.ArgumentNullException( "itemBuilder" );
			}
			return rtValue;
		}

		/// <summary>
		/// Parses at ActiveDate and accepts a null result if the item does not exist there.
		/// </summary>
		public object ParseIdentifier(string identifier)
		{
			return ParseIdentifierByDate( identifier, ActiveDate, false );
		}

		/// <summary>
		/// Retries at DateTime.MinValue when nothing is found at ActiveDate.
		/// </summary>
		public object ParseIdentifierAny(string identifier)
		{
			return ParseIdentifierByDate( identifier, ActiveDate, true );
		}

		/// <summary>
		/// Parses an identifier of a signle element and retrieves it.
		/// </summary>
		/// <param name="identifier">Identifier to retrieve. For mco items this is the Key. For other items this identifier is a string in the form TypeNameAsString|Name#InternalKey</param>
		/// <param name="activeDate">ActiveDate used to parse</param>
		/// <param name="findAny">Specifies that we should ignore activeDate if the item at activeDate is not found.</param>
		/// <returns>Item identified by identifier, otherwise null.</returns>
		public object ParseIdentifierByDate(string identifier, DateTime activeDate, bool findAny)
		{
			Object rtValue = null;

			if (this.AlternateWorkspace != null)
			{
				Object nameValue    = null;
				Object versionValue = null;
				Object dateValue    = null;
				int tryCount = 0;
				IDictionary cache = GetCurrentUserRepoCache();

				// Possible empty repository results when linking cross user.
				this.CheckEmptyRepositories();

				while(tryCount < 2)
				{
					tryCount++;
					try
					{
						rtValue = ((IComponentServices)this.AlternateWorkspace).ParseIdentifier( (Hashtable)cache, identifier, activeDate, ref nameValue, ref versionValue, ref dateValue );
					}
					catch(ArgumentException exc)
					{
						if (exc.Message.Contains("not available at the current active date time") == false)
						{
							// something other than not available
							ArgumentException newException = new ArgumentException( exc.Message, exc.InnerException );
							throw newException;
						}
					}
					catch(Exception exc)
					{
						ArgumentException newException = new ArgumentException( exc.Message, exc.InnerException );
						throw newException;
					}

					// With findAny false, or after a hit, forcing tryCount to int.MaxValue ends
					// the loop after this attempt.
					if (findAny == false || rtValue != null)
					{
						// by forcing exit of loop, we can avoid redundant null check
						tryCount = int.MaxValue;						
					}
					else
					{
						// so we'll only iterate one more time, with the minimum date
						activeDate = DateTime.MinValue;
					}
				}
			}

			return rtValue;
		}

		/// <summary>
		/// Finds the collection from the item's RepositoryItemType; a null item or a type with no
		/// collection throws instead of returning.
		/// </summary>
		public void RemoveItem( Belnelia.Enterprise.Repository.IRepositoryItem item, DateTime deleteDate)
		{
			if (item != null)
			{
				Belnelia.Enterprise.Repository.IRepositoryItemCollection collection = this.GetCollection( item.RepositoryItemType );
				if (collection != null)
				{
					this.RemoveItem( collection, item, deleteDate );
				}
				else
				{
					throw new ApplicationException(String.Format( "Could not find collection for item '{0}' of type '{1}'.", item.Name, item.RepositoryItemType.Name ));
				}
			}
			else
			{
				throw new System.ArgumentNullException( "item" );
			}
		}
	#endregion

		#region Inplemented IRepositoryProvider Methods
		/// <summary>
		/// Builds a fresh empty repository on each call. The first collection matches when its
		/// runtime type is assignable to theType, its ItemType equals theType, or it can process a
		/// type-qualified identifier for theType, so collection order decides ties.
		/// </summary>
		public IRepositoryItemCollection GetEmptyCollection(IRepositoryController controller, Type theType)
		{
			IRepositoryItemCollection rtValue = null;

			if (controller != null)
			{
				IRepositoryController realController = this.GetRealController(controller);
				if (realController != null)
				{
					IRepositoryItemCollection[] collections = this.GetEmptyRepositoryCollections(realController);
					if(collections != null && collections.Length > 0)
					{
						foreach(IRepositoryItemCollection coll in collections)
						{
							if(theType.IsAssignableFrom(coll.GetType()) || coll.ItemType == theType ||
								(coll.CanProcess(typeof(ITypeQualifiedIdentifier), theType)))
							{
								rtValue = coll;
								break;
							}
						}
					}
				}
			}
			else
			{
				throw new System.ArgumentNullException( "controller" );
			}

			return rtValue;
		}

		/// <summary>
		/// ControllerShell is rejected before lookup because it carries no item collections; an
		/// unknown type returns null.
		/// </summary>
		public IRepositoryItemCollection GetEmptyCollection(Type theType)
		{
			IRepositoryItemCollection rtValue = null;

			if (theType == typeof(ControllerShell))
			{
				// you can't pass a shell type when using this method
				throw new ArgumentException(String.Format( "This method was passed an unsupported type of '{0}'. Valid type are IRepositoryItemCollection or IRepositoryItem.", theType.FullName ), "theType");
			}

			IRepositoryController controller = this.GetController(theType);
			if (controller != null)
			{
				rtValue = this.GetEmptyCollection(controller, theType);
			}

			return rtValue;
		}

		/// <summary>
		/// Only collection types, item types and the user and version definition interfaces are
		/// accepted, others throw; the first collection matching by the same rule as
		/// GetEmptyCollection wins, and null means none matched.
		/// </summary>
		public IRepositoryItemCollection GetCollection(IRepository repo, Type theType)
		{
			IRepositoryItemCollection rtValue = null;
			if (repo != null)
			{
				if ( !typeof(IRepositoryItemCollection).IsAssignableFrom(theType) &&
					 !typeof(IRepositoryItem).IsAssignableFrom(theType) &&
					 theType != typeof( IUserDefinition ) &&
					 theType != typeof( IVersionDefinition ) )
				{
					// you can't pass a shell type when using this method
					throw new ArgumentException(String.Format( "This method was passed an unsupported type of '{0}'. Valid type are IRepositoryItemCollection or IRepositoryItem.", theType.FullName ), "theType");
				}

				IRepositoryItemCollection[] collections = repo.Collections;
				foreach(IRepositoryItemCollection coll in collections)
				{
					if(theType.IsAssignableFrom(coll.GetType()) || coll.ItemType == theType ||
						(coll.CanProcess(typeof(ITypeQualifiedIdentifier), theType)))
					{
						rtValue = coll;
						break;
					}
				}
			}
			else
			{
				throw new System.ArgumentNullException( "repo" );
			}

			return rtValue;
		}

		/// <summary>
		/// If no repository is found, the null repo passed on makes GetCollection throw
		/// ArgumentNullException.
		/// </summary>
		public IRepositoryItemCollectionAt GetCollectionAt(Type theType, DateTime activeDate)
		{
			IRepository repo = this.GetRepository(theType);

			return this.GetCollectionAt(repo, theType, activeDate);
		}

		public IRepositoryItemCollectionAt GetCollectionAt(IRepository repo, Type theType, DateTime activeDate)
		{
			IRepositoryItemCollectionAt rtValue = null;

			IRepositoryItemCollection collection = this.GetCollection(repo, theType);
			if (collection != null)
			{
				// Wraps the collection in a view fixed at activeDate; null when the type has no
				// collection.
				rtValue = new RepositoryItemCollectionAt( collection, activeDate );
			}

			return rtValue;
		}

		/// <summary>
		/// Null is returned, not an empty array, when the controller yields no repository.
		/// </summary>
		public IRepositoryItemCollection[] GetEmptyRepositoryCollections(IRepositoryController controller)
		{
			IRepositoryItemCollection[] rtValue = null;
			if (controller != null)
			{
				IRepository repo = this.GetEmptyRepository(controller);
				if (repo != null)
				{
					rtValue = repo.Collections;
				}
			}
			else
			{
				throw new System.ArgumentNullException( "controller" );
			}

			return rtValue;
		}

		/// <summary>
		/// Collections are deduplicated by categorized type; a type whose lookup returned null is
		/// not recorded and is looked up again for a later category. Hashtable values give the
		/// result no fixed order.
		/// </summary>
		public ArrayList GetCollectionListForCategories(ICategory[] cats)
		{
			Hashtable collTable = new Hashtable();
			foreach(ICategory cat in cats)
			{
				Type theType = cat.CategorizedType;
				if (!collTable.ContainsKey( theType ))
				{
					IRepositoryItemCollection collection = this.GetCollection(theType);
					if (collection != null)
					{
						collTable.Add( theType, collection );
					}
				}
			}
			return new System.Collections.ArrayList( collTable.Values );			
		}

		/// <summary>
		/// Returns null rather than an empty array when no category gives a collection.
		/// </summary>
		public IRepositoryItemCollection[] GetCollectionArrayForCategories(ICategory[] cats)
		{
			IRepositoryItemCollection[] rtValue = null;
			ArrayList collList = this.GetCollectionListForCategories(cats);
			if (collList != null && collList.Count > 0)
			{
				rtValue = new IRepositoryItemCollection[collList.Count];
				collList.CopyTo(rtValue, 0);
			}
			return rtValue;	
		}
		
		// Checks all previously fetched repositories for empty repositories.  This handles the situation
		// where one user deletes a class which this user has already linked to.  We should ensure that
		// classes have not all been deleted or otherwise we'll see a item may not be in its class error.
		private void CheckEmptyRepositories()
		{
			if (!this.EnableCheckEmptyRepositories)
			{
				return;
			}

			List<System.Collections.DictionaryEntry> toRemove = new List<DictionaryEntry>();
			lock(this)
			{
				IDictionary cache = this.GetCurrentUserRepoCache();
				bool repoEmpty = false;

				DateTime now = System.DateTime.Now;
				if (now > this.nextEmptyRepoCheckTime && cache.Count > 0)
				{
					// Example: a sweep at 10:00:00 blocks further sweeps until after 10:01:00.
					this.nextEmptyRepoCheckTime = now + new System.TimeSpan( 0, 0, 60 );
					foreach(System.Collections.DictionaryEntry ent in cache)
					{
						Type theType = ent.Key as Type;
						IRepositoryController controller = this.GetController( theType );
						// do not check for empty repositories if we don't have permission to read from them
						if (!(controller is ControllerShell))
						{
							bool hasPermission = true;
							IAccessControl accessControl = controller as IAccessControl;
							if (accessControl != null)
							{
								hasPermission = accessControl.AccessCheck(controller, StandardPermissionEnum.Read, false );
							}
							IRepository repo = ent.Value as IRepository;
							if (repo != null)
							{
								repoEmpty = true;
								// check if repository is empty
								foreach(IRepositoryItemCollection col in repo.Collections)
								{
									if (col.Count > 0)
									{
										repoEmpty = false;
										break;
									}
								}
								if (repoEmpty && hasPermission || (!repoEmpty && !hasPermission))
								{
									// The repository is either empty and the current user has permissions to access the data
									// or the repository has data and the current user doesn't have permissions.
									// Role changes after a workspace refresh will change the permissions for the current user.
									toRemove.Add(ent);
									// unlink this repository from all the rest of them
									repo.Join(JoinedProcessorActions.Replace, null);
									IQueryProcessor[] joinedProcessors = new IQueryProcessor[] { repo };
									foreach(IRepository joinedRepo in cache.Values)
									{
										joinedRepo.Join(JoinedProcessorActions.Remove, joinedProcessors);
									}
								}
							}
						}
					}
					// Remove empty repositories from cache.
					foreach(System.Collections.DictionaryEntry ent in toRemove)
					{
						// Removal waits until enumeration ends, because changing a Hashtable while
						// enumerating it throws.
						cache.Remove( ent.Key );
					}
				}
			}

			// fetch the removed repositories again
			foreach(System.Collections.DictionaryEntry ent in toRemove)
			{
				// Refetched outside the lock with checkEmptyRepos false so the refetch does not
				// start another sweep; it rebuilds the repository and joins it again.
				this.GetRepository(this.GetController( ent.Key as Type ), false);
			}
		}

		/// <summary>
		/// Get the cache dictionary for the current Windows user
		/// </summary>
		/// <returns></returns>
		private Hashtable GetCurrentUserRepoCache()
		{
			Hashtable cache = null;

			WindowsIdentity windowsIdentity = WindowsIdentity.GetCurrent();

			if (this.repoCacheByUser.ContainsKey((windowsIdentity.Name)))
			{
				cache = this.repoCacheByUser[(windowsIdentity.Name)];
			}
			else
			{
				cache = new Hashtable();
				this.repoCacheByUser.Add((windowsIdentity.Name), cache);
			}
			return cache;
		}

		/// <summary>
		/// A null controller gives null without throwing. A RepositoryControllerBase builds a
		/// repository holding collections but no items; any other controller falls back to the
		/// cached, populated repository.
		/// </summary>
		public IRepository GetEmptyRepository(IRepositoryController controller)
		{
			IRepository rtValue = null;
			if (controller != null)
			{
				// This was a bit of a hack.  Create a repo which is empty (has no items) that holds the collections
				if (controller is RepositoryControllerBase)
				{
					rtValue = ((RepositoryControllerBase)controller).CreateEmptyRepository();
				}
				else
				{
					// this will be slow/expensive
					rtValue = this.GetRepository(controller);
				}
			}
			return rtValue;
		}



		public IRepository GetRepository(string typeNameAsString)
		{
			IRepository rtValue = null;

			IRepositoryController controller = this.GetController(typeNameAsString);
			if (controller != null)
			{
				rtValue = this.GetRepository(controller);
			}
			
			return rtValue;
		}

		/// <summary>
		/// Filter is applied to the cached repository and its result returned, so the cache keeps
		/// the unfiltered repository.
		/// </summary>
		public IRepository GetRepository(string typeNameAsString, IQuery query)
		{
			IRepository rtValue = null;

			IRepositoryController controller = this.GetController(typeNameAsString);
			if (controller != null)
			{
				rtValue = this.GetRepository(controller);
				if (rtValue != null)
				{
					rtValue = rtValue.Filter( query );
				}
			}
			
			return rtValue;
		}

		public IRepository GetRepository(Type theType, IQuery query)
		{
			IRepository rtValue = this.GetRepository( theType );
			if (rtValue != null)
			{
				rtValue = rtValue.Filter( query );
			}

			return rtValue;
		}

		/// <summary>
		/// Defaults to running the empty-repository sweep before the lookup.
		/// </summary>
		public IRepository GetRepository(IRepositoryController controller)
		{
			return this.GetRepository( controller, true );
		}

		/// <summary>
		/// The cache is looked up by controller type. On a miss, a ControllerShell gives a list of
		/// repositories with no data and is not joined; with ignoreActiveDate or a pricing
		/// controller all items are fetched; otherwise only items existing at ActiveDate. The
		/// result is stored under both the controller type and ControllerType so either key hits.
		/// </summary>
		public IRepository GetRepository( IRepositoryController controller, bool checkEmptyRepos )
		{
			IRepository rtValue = null;

			if (controller != null)
			{
				// When testing with a single user, need to periodically check if
				// repository has become empty since last fetch.
				if( checkEmptyRepos )
				{
					this.CheckEmptyRepositories();
				}

				lock(this)
				{
					bool needJoin = true;
					Type theType = this.GetControllerType(controller);
					IDictionary cache = this.GetCurrentUserRepoCache();
					rtValue = (IRepository)cache[theType];

					if (rtValue == null)
					{
						// doesn't exist yet, fetch all of them to optimize later querying.
						if (controller is ControllerShell)
						{
							// If we are fetching for a ShellController, there is no data being returned.  Just a list of
							// available repositories.  Do not link to it.  
							rtValue = controller.GetRepository( null );
							needJoin = false;
						}
						else if (this.ignoreActiveDate == true || typeof(IPriceRepositoryController).IsAssignableFrom(theType))
						{
							// pricing does not yet support active date
							rtValue = controller.GetRepository( controller.QueryFactory.CreateAllItemQuery() );
						}
						else
						{
							IExistsAtQuery query = controller.QueryFactory.CreateExistsAtQuery(null, this.ActiveDate);
							rtValue = controller.GetRepository( query );
						}

						// Example: with A and B cached, fetching C calls A.Join(Add,[C]) and
						// B.Join(Add,[C]), then C.Join([A,B]), so each item has a single instance
						// across the joined repositories.
						if (needJoin)
						{
							// join all repositories to ensure single instance of each item.
							// by joining the existing repositories to this new repository it will have all available items
							IQueryProcessor[] joinedProcessors = new IQueryProcessor[cache.Values.Count];
							IQueryProcessor[] singleProcessor = new IQueryProcessor[] { rtValue };
							int i = 0;
							foreach(IRepository joinedRepo in cache.Values)
							{
								joinedRepo.Join(JoinedProcessorActions.Add, singleProcessor );
								joinedProcessors[i++] = joinedRepo;
							}
							rtValue.Join(joinedProcessors);
						}
						cache[theType] = rtValue;
						cache[controller.ControllerType] = rtValue;
					}
				}
			}

			return rtValue;
		}

		public IRepository GetRepository(Type theType)
		{
			IRepository rtValue = null;

			IRepositoryController controller = this.GetController(theType);
			if (controller != null)
			{
				rtValue = this.GetRepository(controller);
			}

			return rtValue;
		}

		/// <summary>
		/// Returns null when no controller matches the name; the query is applied through
		/// GetRepository(string, IQuery).
		/// </summary>
		public string GetRepositoryXML(string typeNameAsString, IQuery query)
		{
			IRepository rtValue = this.GetRepository(typeNameAsString, query);
			if (rtValue != null)
			{
				return rtValue.GetXml(null);
			}
			return null;
		}

		/// <summary>
		/// Clears the caches of every user, not only the current one, along with the controller
		/// map, user display data and live value caches; listeners get an empty EventArgs.
		/// </summary>
		public void InvalidateRepositoryCache()
		{
			// invalidate the cached repositories, e.g. when the ActiveDate changes
			this.configParamsNeeded = true;
			foreach(Hashtable cache in this.repoCacheByUser.Values)
			{
				cache.Clear();
			}
			this.typeToControllerMap.Clear();

			this.userDisplayInfo.Clear();
			this.ClearLiveValueCaches();

			// notify listeners and controls
			if (RepositoryCacheInvalidated != null)
			{
				this.RepositoryCacheInvalidated( this, new System.EventArgs() );
			}
		}
		#endregion
		#region PrivateMethods
		// Update calls repository update after checking if control has write permission
		private void UpdateRepository(IRepository repo)
		{
			if (repo != null)
			{
				if (this.CanCommit)
				{
					// invalidate the user cache if the user changed
					// this is mostly for web services, since they aren't recreated for each user
					if (repo is IPersonnelRepository)
					{
						this.userDisplayInfo.Clear();
					}

					repo.Update();
				}
			}
			else
			{
				throw new System.ArgumentNullException( "repo" );
			}
		}
		#endregion
	}

	#endregion
}

/*
 * Controls the dynamic data repository component. It answers repository queries for dynamic data
 * and dynamic definitions, picks an XML-file or RDBMS adapter from the component spec, resolves
 * the database connection string and hands out one ID generator per connection string. It also
 * keeps an active list of data definition collections, keyed by a rising integer ID and guarded by
 * locking the table itself; Create, Find, Remove and the timeout sweep all share that lock. One
 * static thread pool is sized from app settings the first time the public constructor runs, and
 * all instances share it, as does the obsolete ManagedThreadPool wrapper. A separate writer
 * serializes a repository's data sources and SQL query definitions as XML.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using BELRELIODynamicData=Belnelia.BELRELIO.DynamicData;
using DDConstants=Belnelia.BELRELIO.DynamicData.Constants;
using BELRELIODataDefinition=Belnelia.BELRELIO.DataDefinition;
using BELRELIODynamicDataCache=Belnelia.BELRELIO.DynamicDataCache;
using BELRELIOClass=Belnelia.BELRELIO.Class;
using log4net.Core;


namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Summary description for DynamicDataRepositoryController.
	/// </summary>
	public class DynamicDataRepositoryController : 
			BELRELIOClass.ClassedItemRepositoryControllerBase,
			BELRELIODynamicData.IDynamicDataRepositoryController
	{
		/// <summary>
		/// Class logger. DiagnosticLog returns it, so errors thrown through LogHelper in
		/// GetUniqueBelrelioValueIDGenerator land here, as do the CopyTo argument errors and the
		/// thread pool setting errors.
		/// </summary>
		static readonly ILog logger = LogManager.GetLogger( typeof( DynamicDataRepositoryController ) );

		// Used by Dynamic Data DiagnosticMonitor.
		static readonly ILog ddLogger_Admin = LogManager.GetLogger("DynamicDataLogger.Admin");

		/// <summary>
		/// Static, so the schema is loaded from the embedded resource once and then shared by all
		/// instances.
		/// </summary>
		static XmlSchema cachedSchema = null;

		//----------------------------------------------------------------------------
		// Dynamic Processing related attributes.
		//----------------------------------------------------------------------------
		internal static DynamicThreadPool dynamicThreadPool = null;

		/// <summary>
		/// Path taken from the BELRELIODynamicData configuration element. It stays null until
		/// ComponentSetup finds that element, and the copy constructor carries it into disconnected
		/// copies.
		/// </summary>
		private string belrelioDynamicDataSource;
		/// <summary>
		/// Counter behind NextDataDefinitionCollectionID. It starts at 0, so the first collection
		/// gets ID 1. Each instance, a disconnected copy included, has its own counter.
		/// </summary>
		private int idMaster;
		/// <summary>
		/// Cache of ID generators keyed by database connection string, filled on the first request
		/// for each string.
		/// </summary>
		private Hashtable belrelioDynValueIdGenerators = new Hashtable();

		/// <summary>
		/// Created lazily under lock(this) by DataCacheController and passed to every collection
		/// that Create builds.
		/// </summary>
		private DynamicDataCacheController dynamicDataCacheController;
		private string dataCachControllerConfiguration;

		/// <summary>
		/// Active collection list, keyed by the boxed int collection ID. The table object itself is
		/// the lock for the reads and writes here, and SyncRoot exposes it.
		/// </summary>
		private Hashtable dataDefinitionCollections = new Hashtable();

		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicDataRepositoryController"/> class.
		/// </summary>
		public DynamicDataRepositoryController() : 
										base(Constants.DefaultComponentID,
											 Constants.DefaultComponentGuid,
											 Constants.DefaultComponentName)
		{
			//----------------------------------------------------------------------------
			// Create Dynamic Thread Pool if it hasn't been created yet
			//----------------------------------------------------------------------------
			if (dynamicThreadPool == null)
			{
				// The pool is static, so only the first instance built with this constructor
				// creates it and later ones reuse it. An app setting that is not an integer makes
				// this throw out of the constructor.
				this.CreateDynamicThreadPool();
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicDataRepositoryController"/> class.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="disconnected">if set to <c>true</c> [disconnected].</param>
		protected DynamicDataRepositoryController(DynamicDataRepositoryController source, bool disconnected) : 
											base(source, disconnected) 
		{ 
			// Only the data source setting is copied here. The ID counter, the generator cache and
			// the collection list start fresh in the copy from their field initializers.
			this.belrelioDynamicDataSource = source.belrelioDynamicDataSource;
		}

		/// <summary>
		/// Gets the log4net diagnostic log.
		/// </summary>
		/// <value>The diagnostic log.</value>
		protected override ILog DiagnosticLog
		{ 
			get { return logger; }
		}

		public override string DefaultComponentName
		{
			get
			{
				return Constants.DefaultComponentName;
			}
		}

		public override int DefaultComponentID
		{
			get
			{
				return Constants.DefaultComponentID;
			}
		}

		public override Guid DefaultComponentGuid
		{
			get
			{
				return Constants.DefaultComponentGuid;
			}
		}

		public override XmlSchema GetXmlSchema()
		{
			if( cachedSchema == null )
			{
				// The schema is read from an embedded resource in this assembly under the given
				// namespace.
				XmlSchema schema = LoadXmlSchema(NamespaceURI,
												 typeof(BELRELIODynamicData.DynamicDataRepositoryController).Assembly,
												 "Belnelia.BELRELIO.DynamicData.BELRELIODynamicData.xsd");
				cachedSchema = schema;
			}
			return cachedSchema;
		}

		public override string NamespaceURI
		{
			get
			{
				return "http://www.dyndata-platform.example/namespace/belrelio/DynData";
			}
		}

		/// <summary>
		/// Name Tag used in DefinedComponents
		/// </summary>
		public override string NameTag
		{
			get { return "DynamicData"; }
		}

		public override void ComponentSetup()
		{
			base.ComponentSetup();
			// Only the text of the first BELRELIODynamicData element at any depth is read; if the
			// attributes are empty or the element is absent, belrelioDynamicDataSource stays null and
			// GetDbConnectionString falls back to ConfigurationSource.
			if ((ConfigurationAttributes != null) && (ConfigurationAttributes.Length > 0))
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(ConfigurationAttributes);
				XmlNode keyNode = doc.SelectSingleNode("//BELRELIODynamicData");
				if (keyNode != null)
				{
					belrelioDynamicDataSource = keyNode.InnerText;
				}
			}
		}

		public override ComponentBase CreateDisconnected(IComponentServices componentSvcs)
		{
			// The copy is built disconnected from this instance and fetches its adapter first.
			// Only after that does it receive the component services passed in.
			DynamicDataRepositoryController ddc = new DynamicDataRepositoryController(this,true);
			ddc.GetAdapter();
			ddc.ComponentServices = componentSvcs;
			return ddc;
		}

		protected override RepositoryAdapterDisconnected CreateDisconnectedAdapter(
														IRepository repo, IRepositoryAdapter originalAdapter)
		{
			return new DynamicDataDefinitionAdapterDisconnected(repo, originalAdapter);
		}

		public override object Find(IQuery key)
		{
			// Both dynamic key kinds are handled here and everything else goes to the base class.
			// A key that implements both interfaces takes the definition branch.
			if (key is IDynamicDataQuery || key is BELRELIODataDefinition.IDynamicDefinition)
			{
				if (key is BELRELIODataDefinition.IDynamicDefinition)
				{
					IDynamicDataRepository r = (IDynamicDataRepository)GetRepository(key);
					// The definition's ID is looked up among the repository's dynamic value
					// references, so the result is that referenced item, not the repository.
					return ((IRepositoryItemCollection)r.DynamicValueReferences).Find(((BELRELIODataDefinition.IDynamicDefinition)key).ID);
				}
				else
				{
					// A dynamic data query gets back the whole repository found for the key.
					return this.GetRepository(key);
				}
			}
			else
			{
				return base.Find(key);
			}
		}

		public override bool CanProcess(Type queryType, Type itemType)
		{
			// The base rules are tried first. Only when they refuse is the query type checked
			// against the two dynamic interfaces, and the item type plays no part in that extra
			// check.
			if (!base.CanProcess(queryType, itemType))
			{
				if (typeof(IDynamicDataQuery).IsAssignableFrom(queryType))
				{
					return true;
				}
				if (typeof(BELRELIODataDefinition.IDynamicDefinition).IsAssignableFrom(queryType))
				{
					return true;
				}
				return false;
			}
			return true;
		}

		public override IXmlWriter CreateRepositoryXmlWriter(IIdentifierConverter identifierConverter)
		{
			return new DynamicDataRepositoryXmlWriter(identifierConverter);
		}

		protected override IRepository CreateRepository()
		{
			return new DynamicDataRepository(this);
		}

		protected override RepositoryAdapterBase CreateAdapter()
		{
			// Any adapter base type other than File or RDBMS yields a null adapter.
			if (componentSpec.AdapterBaseType == AdapterBaseTypeEnum.File)
			{
				return new DynamicDataDefinitionAdapterXmlFile(ComponentServices,
															   this.ComponentSpecification,
															   null);
			}
			else if (componentSpec.AdapterBaseType == AdapterBaseTypeEnum.RDBMS)
			{
				return new DynamicDataDefinitionAdapterRDBMS(ComponentServices,
															 this.ComponentSpecification);
			}
			return null;
		}

		public override void GetCategories(IList list, Type itemType)
		{
			// Delegates to the static repository helper, passing the cached repository.
			DynamicDataRepository.GetCategories(cachedRepo, list, itemType);
		}

		#region IDynamicDataRepositoryController Members
		public IDynamicThreadPool DynamicThreadPool
		{
			get
			{
				return DynamicDataRepositoryController.dynamicThreadPool;
			}
		}

		public IDynamicDataCommunicationController GetCommunicationController(int sourceTypeID, int commTypeID)
		{
			IDynamicDataCommunicationController commControl = null;
			// Only the pairs (source 3, comm 2) and (source 1, comm 1) yield a controller. Any
			// other pair returns null, including a matching source with a different comm type.
			// Each call builds a new controller.
			if (sourceTypeID == 3)
			{
				if (commTypeID == 2)
				{
					commControl = new BELRELIOCommController(this);
				}
			}
			else if (sourceTypeID == 1)
			{
				if (commTypeID == 1)
				{
					commControl = new ProcessDataCommController(this);
				}
			}
			return commControl;
		}

		public string GetDbConnectionString()
		{
			// Relative paths resolve against FullPath, and an explicit BELRELIODynamicData setting
			// takes precedence. An XML configuration source with no such setting gives null, so a
			// file-backed store has no database connection string.
			if (belrelioDynamicDataSource != null)
			{
				// With FullPath C:\app and setting data\dd.mdb this gives C:\app\data\dd.mdb. A
				// rooted setting replaces FullPath, because Path.Combine returns the second path
				// when it is rooted.
				return Path.GetFullPath(Path.Combine(FullPath, belrelioDynamicDataSource));
			}
			else if (ConfigurationSource.EndsWith("xml") == false)
			{
				// EndsWith here compares case-sensitively and needs no dot, so only a source
				// ending in lowercase xml reaches the null return.
				return Path.GetFullPath(Path.Combine(FullPath, ConfigurationSource));
			}
			return null;
		}

		public IUniqueIDGenerator GetUniqueBelrelioValueIDGenerator(string dbConnectionString)
		{
			// The Hashtable indexer gives null for an unknown key, and that null starts creation.
			// Later calls with the same string reuse the stored generator.
			IUniqueIDGenerator idRepository = (IUniqueIDGenerator)belrelioDynValueIdGenerators[dbConnectionString];
			if (idRepository == null)
			{
				if (componentSvcs != null)
				{
					// The service is looked up by the UniqueIdentityGeneration type and then used
					// through its interface.
					IUniqueIdentityGeneration uniqueIdGenSvc = (IUniqueIdentityGeneration)componentSvcs.GetService(typeof(UniqueIdentityGeneration));
					if (uniqueIdGenSvc != null)
					{
						//----------------------------------------------------------------------------
						// Create Identity generator
						//----------------------------------------------------------------------------
						IUniqueIdentityGenerator idGenerator = uniqueIdGenSvc.RegisterIdentityGenerator(dbConnectionString, typeof(BELRELIODynamicData.IDynamicDataBELRELIOSourceType).FullName);
						idRepository = new UniqueIDGenerator(idGenerator);
						belrelioDynValueIdGenerators.Add(dbConnectionString, idRepository);
					}
					else
					{
						// A missing service and missing component services both raise
						// InvalidOperationException through LogHelper at Info level. Nothing is
						// cached in either case, so the next call tries again.
						throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, 
							"GetUniqueBelrelioValueIDGenerator", 
							new InvalidOperationException("No UniqueIdentityGeneration service available"));
					}
				}
				else 
				{
					throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, 
						"GetUniqueBelrelioValueIDGenerator", 
						new InvalidOperationException("No IComponentServices available"));
				}
			}
			return idRepository;
		}

		#endregion
		#region DataDefinitionCollection properties and processing
		public DynamicDataCacheController DataCacheController
		{
			get
			{
				// Locks the controller object itself, so concurrent first calls still create a
				// single cache controller.
				lock (this)
				{
					if (dynamicDataCacheController == null)
					{
						ddLogger_Admin.Info("Creating 'dynamicDataCacheController'");
						this.dynamicDataCacheController = new DynamicDataCacheController(this, this.dataCachControllerConfiguration);
					}
					return this.dynamicDataCacheController;
				}
			}
	
		}

		#region IDataDefinitionAdmin Members

		public BELRELIODataDefinition.IDataDefinitionCollection Find(int ID)
		{
			BELRELIODataDefinition.IDataDefinitionCollection foundDefinition = null;
			// An ID that is not in the list gives null.
			lock (dataDefinitionCollections)
			{
				foundDefinition = (BELRELIODataDefinition.IDataDefinitionCollection)dataDefinitionCollections[ID];
			}
			return foundDefinition;
		}

		public BELRELIODataDefinition.IDataDefinitionCollection Find(Guid guid)
		{
			BELRELIODataDefinition.IDataDefinitionCollection foundDefinition = null;
			lock (dataDefinitionCollections)
			{
				// The Guid lookup is a linear scan over the values, and the first match wins.
				foreach (BELRELIODataDefinition.IDataDefinitionCollection definition in dataDefinitionCollections.Values)
				{
					if (definition.Guid.Equals(guid)) 
					{
						foundDefinition = definition;
						break;
					}
				}
			}
			return foundDefinition;
		}

		/// <summary>
		/// Remove the specified collection, by ID, from the Active Collection List.
		/// </summary>
		/// <param name="ID"></param>
		public void Remove(int ID)
		{
			lock (dataDefinitionCollections)
			{
				DataDefinitionCollection collection = (DataDefinitionCollection)dataDefinitionCollections[ID];
				if (collection != null)
				{
					LoggerUtils.Info(ddLogger_Admin, 
						             collection, 
						             null, 
						             "Remove(int ID)", null);
					// The collection is told it has left the list before its entry is removed, and
					// both steps happen inside the lock.
					collection.CollectionRemovedFromAdminList();
					dataDefinitionCollections.Remove(ID);
				}
			}
		}

		/// <summary>
		/// Remove the specified collection, by GUID, from the Active Collection List.
		/// </summary>
		/// <param name="guid"></param>
		public void Remove(Guid guid)
		{
			lock (dataDefinitionCollections)
			{
				foreach (DataDefinitionCollection collection in dataDefinitionCollections.Values)
				{
					if (collection.Guid.Equals(guid))
					{
						LoggerUtils.Info(ddLogger_Admin,
							             collection, 
							             null, 
							             "Remove(Guid guid)", null);
						collection.CollectionRemovedFromAdminList();
						// The entry is removed inside the foreach, which works only because the
						// loop breaks at once. Going on after changing the table would make the
						// enumerator throw.
						dataDefinitionCollections.Remove(collection.ID);
						break;
					}
				}
			}
		}

		/// <summary>
		/// This overload never puts the new collection on the active list.
		/// </summary>
		public BELRELIODataDefinition.IDataDefinitionCollection Create(string name, string description, IRepository[] repos, string[] classAttributeFilters)
		{
			return this.Create(name, description, false, repos, classAttributeFilters);
		}
		
		/// <summary>
		/// Create and return a new DataDefinition collection.
		/// </summary>
		/// <param name="name">Name</param>
		/// <param name="description">Description</param>
		/// <param name="addToActiveCollectionList">
		/// Determines whether the new collection is added to the Active Collection List
		/// maintained by the Admin. If this flag is false, the new collection will not
		/// be included if the RepositoryController's ToXml() method is called via
		/// remote callers.
		/// </param>
		/// <returns></returns>
		public BELRELIODataDefinition.IDataDefinitionCollection Create(
			string name,
			string description,
			bool addToActiveCollectionList,
			IRepository[] repos,
			string[] classAttributeFilters)
		{
			// IDs come from the atomic counter, so parallel Create calls get distinct IDs and the
			// Add below meets no duplicate key.
			BELRELIODataDefinition.IDataDefinitionCollection definitionCollection = 
				new DataDefinitionCollection(DataCacheController,
				                             NextDataDefinitionCollectionID(), 
				                             name, 
				                             description);

			// Without the flag the collection is returned but never listed, so Find, Remove,
			// enumeration and the timeout sweep never see it.
			if (addToActiveCollectionList)
			{
				lock (dataDefinitionCollections)
				{
					dataDefinitionCollections.Add(definitionCollection.ID, definitionCollection);
				}
			}

			LoggerUtils.Info(ddLogger_Admin,
							 definitionCollection,
				             null, 
				             "Create", "DataDefinitionCollection ID: '{0}' Created", 
				             definitionCollection.ID);

			return definitionCollection;
		}

		public BELRELIODataDefinition.IDataDefinitionCollection Create(string name, string description)
		{
			// Like the overload above, this one leaves the collection off the active list.
			return this.Create(name, description, false);
		}

		public BELRELIODataDefinition.IDataDefinitionCollection Create(
			string name,
			string description,
			bool addToActiveCollectionList)
		{
			// Same steps as the five-argument overload: new ID, optional listing under the lock,
			// then an admin log entry.
			BELRELIODataDefinition.IDataDefinitionCollection definitionCollection = 
				new DataDefinitionCollection(DataCacheController,
				                             NextDataDefinitionCollectionID(), 
				                             name, 
				                             description);

			if (addToActiveCollectionList)
			{
				lock (dataDefinitionCollections)
				{
					dataDefinitionCollections.Add(definitionCollection.ID, definitionCollection);
				}
			}

			LoggerUtils.Info(ddLogger_Admin,
				             definitionCollection,
				             null, 
				             "Create", "DataDefinitionCollection ID: '{0}' Created", 
				             definitionCollection.ID);

			return definitionCollection;
		}
		
		#endregion

		#region ISyncCollection Members

		public bool IsSynchronized
		{
			get
			{
				// Reports false, so callers lock SyncRoot themselves when they need a consistent
				// view.
				return false;
			}
		}

		public int Count
		{
			get
			{
				// Counts only collections added to the active list.
				return this.dataDefinitionCollections.Count;
			}
		}

		public object SyncRoot
		{
			get
			{
				// SyncRoot is the table itself, which is the lock that guards the collection list.
				return this.dataDefinitionCollections;
			}
		}

		public void CopyTo(Array array, int index)
		{
			// Checks run in order: null array, negative index, rank, start position, then space.
			// The first one that fails decides which exception is thrown.
			if (array == null)
			{
				throw LogHelper.Throwing(logger, Level.Info, null, 
					"CopyTo", new ArgumentNullException("array"));
			}

			if (index < 0)
			{
				throw LogHelper.Throwing(logger, Level.Info, null, 
					"CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			}

			if (array.Rank != 1)
			{
				throw LogHelper.Throwing(logger, Level.Info, null, 
					"CopyTo", new ArgumentException("must be rank 1", "array"));
			}

			// With a non-empty list, the start index must also lie inside the array.
			if (this.Count > 0 && index >= array.Length)
			{
				throw LogHelper.Throwing(logger, Level.Info, null, 
					"CopyTo", new ArgumentException("must be less than the array length", "index"));
			}

			// check for enough space
			if ((array.Length - index) < this.Count)
			{
				// With three listed collections, a five-slot array and index 2, the array has 5 -
				// 2 = 3 free slots, which is enough. Index 3 leaves 2 free slots and throws.
				throw LogHelper.Throwing(logger, Level.Info, null, 
					"CopyTo", new ArgumentException("Not enough space to copy", "index"));
			}

			// SetValue with an index array works for a rank-1 array of any element type. An
			// element type that cannot hold the collections throws from SetValue. Items come out
			// in hash table order, not by ID.
			int[] indices = { index };
			foreach (object item in this)
			{
				array.SetValue(item, indices);
				indices[0]++;
			}
		}
		#endregion
		#region  IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			// Enumerates the table's values directly, in hash order, and shares the list with
			// CopyTo.
			return this.dataDefinitionCollections.Values.GetEnumerator();
		}

		#endregion
		#endregion


		//----------------------------------------------------------------------------
		// Dynamic Processing routines.
		//----------------------------------------------------------------------------
		private void SchemaValidationCallback(object sender, ValidationEventArgs args)
		{
			throw args.Exception;
		}

		/// <summary>
		/// Reads three app settings, checks them, and builds the static pool. A missing or empty
		/// setting keeps its default of 10, 50 or 15. A setting that is not an integer throws
		/// InvalidOperationException with the parse error as its inner exception.
		/// </summary>
		private void CreateDynamicThreadPool()
		{
			//----------------------------------------------------------------------------
			// Get ThreadPool sizes from config file (app config).
			//----------------------------------------------------------------------------
			int minPoolSize = 10;
			int maxPoolSize = 50;
			int idleThreadTimeout = 15;

			int defaultMinPoolSize = 10;
			int defaultMaxPoolSize = 50;
			int defaultIdleThreadTimeout = 15;

			string minPoolSizeStr = 
				System.Configuration.ConfigurationManager.AppSettings["MinumumThreadPoolSize"];
			string maxPoolSizeStr = 
				System.Configuration.ConfigurationManager.AppSettings["MaximumThreadPoolSize"];
			string idleTimeoutStr = 
				System.Configuration.ConfigurationManager.AppSettings["IdleThreadTimeout"];

			if(!String.IsNullOrEmpty(minPoolSizeStr))
			{
				try
				{
					defaultMinPoolSize = int.Parse(minPoolSizeStr, System.Globalization.CultureInfo.InvariantCulture);
				}
				catch(Exception ex)
				{
					throw new InvalidOperationException("Caught exception converting 'MinumumThreadPoolSize' value read from app.config into an integer", ex);
				}

			}
			if(!String.IsNullOrEmpty(maxPoolSizeStr))
			{
				try
				{
					defaultMaxPoolSize = int.Parse(maxPoolSizeStr, System.Globalization.CultureInfo.InvariantCulture);
				}
				catch(Exception ex)
				{
					throw new InvalidOperationException("Caught exception converting 'MaximumThreadPoolSize' value read from app.config into an integer", ex);
				}
			}
			if(!String.IsNullOrEmpty(idleTimeoutStr))
			{
				try
				{
					defaultIdleThreadTimeout = int.Parse(idleTimeoutStr, System.Globalization.CultureInfo.InvariantCulture);
				}
				catch(Exception ex)
				{
					throw new InvalidOperationException("Caught exception converting 'IdleThreadTimeout' value read from app.config into an integer", ex);
				}
			}

			//----------------------------------------------------------------------------
			// Validate configuration values.
			//----------------------------------------------------------------------------
			bool isConfigurationValid = true;

			// Min and max are checked together, and if either check fails both go back to 10 and
			// 50. For example, min 20 with max 5 logs an error and builds a 10–50 pool. Min 5 with
			// max 5 passes, because only max < min fails.
			if (defaultMinPoolSize < 0)
			{
				LogHelper.Error(
					logger, "DynamicDataRepositoryController", "InitializeThreadPoolSizes", 
					"Minimum Dynamic Thread Pool size must be greater or equal to 0. " +
					"Invalid Value: '{0}'.", defaultMinPoolSize);

				isConfigurationValid = false;
			}
			if (defaultMaxPoolSize < defaultMinPoolSize)
			{
				LogHelper.Error(
					logger, "DynamicDataRepositoryController", "InitializeThreadPoolSizes",
					"Maximum Dynamic Thread Pool size must be greater than the Minimum Pool size. " +
					"Invalid Min Value: '{0}'. Invalid Max Value: '{1}.",
					defaultMinPoolSize, defaultMaxPoolSize);

				isConfigurationValid = false;
			}

			//----------------------------------------------------------------------------
			// If configuration is valid copy to internal sizes.
			//----------------------------------------------------------------------------
			if (isConfigurationValid)
			{
				minPoolSize = defaultMinPoolSize;
				maxPoolSize = defaultMaxPoolSize;
			}

			//----------------------------------------------------------------------------
			// Validate second configurable value.
			//----------------------------------------------------------------------------
			if (defaultIdleThreadTimeout <= 0)
			{
				// A zero or negative timeout is logged and 15 is kept. This check is separate from
				// the size checks.
				LogHelper.Error(
					logger, "DynamicDataRepositoryController", "InitializeThreadPoolSizes",
					"The Idle Thread Timeout value must be greater than 0. Invalid Value: '{0}'.", defaultIdleThreadTimeout);
			}
			else
			{
				idleThreadTimeout = defaultIdleThreadTimeout;
			}

			//----------------------------------------------------------------------------
			// Create dynamic thread pool and set idle thread timeout.
			//----------------------------------------------------------------------------
			dynamicThreadPool = new DynamicThreadPool(minPoolSize, maxPoolSize, true);
			// This assignment replaces any pool already held in the static field.
			dynamicThreadPool.ThreadReleaseTimeout = idleThreadTimeout;
		}


		internal int NextDataDefinitionCollectionID()
		{
			// Interlocked.Increment updates the counter atomically, giving 1, 2, 3 and so on with
			// no two callers sharing a value. Past int.MaxValue it wraps to int.MinValue.
			return Interlocked.Increment(ref idMaster);
		}

		/// <summary>
		/// Called by the Admin Event Processing Thread to check for inactive collections.
		/// </summary>
		internal void CheckForCollectionTimeouts()
		{
			// Uses the same lock as Create, Find and Remove, so no collection is added or removed
			// while the sweep runs.
			lock (dataDefinitionCollections)
			{
				ArrayList collectionsToRemove = new ArrayList();

				foreach (DataDefinitionCollection collection in dataDefinitionCollections.Values)
				{
					if (collection.HasTimeoutExpired)
					{
						// Can't modify collection while in the 'foreach'
						collectionsToRemove.Add(collection);
					}
				}

				foreach (DataDefinitionCollection collection in collectionsToRemove)
				{
					// Timeout removals are logged to the class logger, not the admin logger.
					LoggerUtils.Info(logger, 
						collection,
						null, 
						"CheckForCollectionTimeouts",
						"Removed from active collection list because of inactivity.");

					// Same order as Remove: notify the collection first, then drop its entry.
					collection.CollectionRemovedFromAdminList();
					dataDefinitionCollections.Remove(collection.ID);
				}
			}
		}
	}

	/// <summary>
	/// The false flag makes any use of this class a compiler warning, not an error.
	/// </summary>
	[ObsoleteAttribute("This has been deprecated. Please use Belnelia.Enterprise.DynamicThreadPool isntead.", false)]
	public class ManagedThreadPool
	{
		public static void QueueUserWorkItem(WaitCallback callback, object state)
		{
			//----------------------------------------------------------------------------
			// Try to keep any pending callbacks going if the DynamicDataEventProcessing
			// is disposed of during callback processing.
			//----------------------------------------------------------------------------
			if (DynamicDataRepositoryController.dynamicThreadPool != null)
			{
				// When no instance has yet created the static pool, the call returns without
				// queuing the callback.
				DynamicDataRepositoryController.dynamicThreadPool.QueueUserWorkItem(callback, state);
			}
		}
	}

	/// <summary>
	/// Serializes a dynamic data repository as one wrapper element. Inside it go every data source
	/// definition and then every SQL query definition, each kind written by its own writer with the
	/// shared identifier converter.
	/// </summary>
	public class DynamicDataRepositoryXmlWriter : IXmlWriter
	{
		private readonly IIdentifierConverter identifierConverter;

		/// <summary>
		/// Initializes a new instance of the <see cref="DynamicDataRepositoryXmlWriter"/> class.
		/// </summary>
		/// <param name="identifierConverter">The identifier converter.</param>
		public DynamicDataRepositoryXmlWriter(IIdentifierConverter identifierConverter)
		{
			this.identifierConverter = identifierConverter;		
		}

		public void WriteXml(XmlWriter writer, object obj)
		{
			// The wrapper is opened in this writer's namespace and closed after both lists, so all
			// the nested elements end up inside it.
			writer.WriteStartElement("DynamicDataConfigurationDetails", this.NamespaceURI);

			// Iterate the collection
			IDynamicDataRepository dr = (IDynamicDataRepository)obj;

			DynamicDataSourceDefinitionXmlWriter writer2 = 
				new DynamicDataSourceDefinitionXmlWriter(identifierConverter);

			// Items are cast to the concrete definition types, so any other element type in these
			// lists throws InvalidCastException.
			foreach (DynamicDataSourceDefinition item in dr.DynamicDataSources)
			{
				writer2.WriteXml(writer, item);
			}

			SqlQueryDefinitionXmlWriter writer3 = 
				new SqlQueryDefinitionXmlWriter(identifierConverter);

			foreach (SqlQueryDefinition item in dr.SqlQueryDefinitions)
			{
				writer3.WriteXml(writer, item);
			}

			writer.WriteEndElement();
		}

		public Type SupportedType
		{
			// Declares the interface type that WriteXml casts its object to.
			get { return typeof(IDynamicDataRepository); }
		}

		public string NamespaceURI
		{
			get
			{
				return "http://www.dyndata-platform.example/namespace/belrelio/DynData";
			}
		}
	}
}

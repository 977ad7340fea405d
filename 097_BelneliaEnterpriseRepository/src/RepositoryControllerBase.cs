/*
 * Hands out repositories of items loaded through an adapter, keeping one full read-only repository
 * in cachedRepo and deciding per request whether to return it, a clone, a filtered subset or a
 * deep copy. GetAdapter creates or reuses the adapter, or in disconnected mode loads a one-time
 * snapshot and wraps it in a disconnected adapter. CreateRepositoryAndLoad fills repositories and
 * restarts the staleness timers, while IsRepositoryDataStale and IsRefreshRequired decide when the
 * cache is dropped. Until ComponentSetup runs, defaults apply; it reads the change-log, audit,
 * caching, disconnected and timeslice settings and the database access level that later gate
 * GetRepository and Update. Lookups, identifier parsing and XML publishing all read through the
 * same cache, which is chosen and replaced under lock(this).
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections;
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Reflection;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.Enterprise.Repository
{
    /// <summary>
    /// Declares the configuration attributes that ComponentSetup reads by the same keys; the three
    /// Caching timing values are given in milliseconds and converted to 100 ns ticks there.
    /// </summary>
    [ConfigurationAttributeDefinition("Caching", "Enables caching of repositories", typeof(bool))]
    [ConfigurationAttributeDefinition("Caching.StaleTime", "Long integer value representing the timespan in milliseconds between attempts to check if cache is stale.", typeof(long))]
    [ConfigurationAttributeDefinition("Caching.TimeOut", "Long integer value representing the timespan in milliseconds that a cache can exist before it is marked as stale regardless of the status of the data source.", typeof(long))]
    [ConfigurationAttributeDefinition("Caching.VersionCheckTime", "Long integer value representing the timespan in milliseconds between attempts to check if version ID has changed.", typeof(long))]
    [ConfigurationAttributeDefinition("Caching.Disable", "Forces the caching feature to be disabled.", typeof(bool))]

    [ConfigurationAttributeDefinition("disconnected", "Replaces standard adapter with a special disconnected one that fakes database operations.", typeof(bool))]

    [ConfigurationAttributeDefinition("JALRALOR_IBM_SpecialFlag", "Special flag required by JALRALOR that disables certain component name validations.", typeof(bool))]

    public abstract class RepositoryControllerBase : ComponentBase, IRepositoryController, IQueryProcessor, ICollectionIDMap, IUniqueIDGeneratorFactory
    {
        /// <summary>
        /// Repository holding every item, loaded once and marked read-only, then reused across
        /// requests; it is chosen and replaced under lock(this) and set to null whenever it is
        /// found stale, invalidated or bypassed.
        /// </summary>
        protected IRepository cachedRepo;
        /// <summary>
        /// Adapter kept for reuse: when connected only cacheable, multi-use adapters are stored
        /// here; when disconnected it holds the disconnected wrapper built on first use.
        /// </summary>
        protected RepositoryAdapterBase adapter;
        protected bool disconnectedFlag = false;

        /// <summary>
        /// Keeps the watcher created in InitializeComponent referenced; its callback clears the
        /// cache.
        /// </summary>
        private ICurrentVersionDirWatcher currentVersionWatcher;
        protected bool cacheExplicitlyEnabled = false;
        protected bool cacheExplicitlyDisabled = false;
        private bool _JALRALOR_IBM_SpecialFlag = false;

        // similar controller implementations might override this value

        protected long ticksMaxCacheLifetime = 6000000000; // 10 minutes
        /// <summary>
        /// Intervals are counted in 100 ns ticks, so 20,000,000 ticks is 2 s; a value of zero or
        /// less turns that check off in IsRefreshRequired and leaves its next time untouched in
        /// CreateRepositoryAndLoad.
        /// </summary>
        protected long ticksDataChangedCheckInterval = 20000000; // 2 seconds
        protected long ticksVersionChangedCheckInterval = 20000000; // 2 seconds

        /// <summary>
        /// Starting at MinValue makes the first IsRefreshRequired call with a positive lifetime
        /// report a refresh, because the current time is always later.
        /// </summary>
        protected DateTime nextCacheExpirationTime = DateTime.MinValue;
        protected DateTime nextDataChangedCheckTime = DateTime.MinValue;
        protected DateTime nextVersionChangedCheckTime = DateTime.MinValue;

        /// <summary>
        /// Starting at -1 lets the first HasVersionChanged call report a change, since that call
        /// reads some other ID, including the 0 it uses when no version is available.
        /// </summary>
        protected int lastVersionId = -1;

        /// <summary>
        /// Defaults to Off; ComponentSetup may replace it from the ChangeLogEnableMode parameter or
        /// raise it to On when the audit trail is on.
        /// </summary>
        private ItemChangeLogEnable changeLogEnabled = ItemChangeLogEnable.Off;
        /// <summary>
        /// Keeps its enum default while the mode is Off; ComponentSetup sets it for On and Auto.
        /// </summary>
        private ItemChangeLogState defaultChangeLogState;
        private TimesliceMode timesliceMode = TimesliceMode.CompleteCOW;
        private bool auditTrailEnabled = false;
        /// <summary>
        /// Stays Full unless ComponentSetup finds a database configuration source and asks its
        /// schema version. GetRepository returns empty repositories for None, and Update refuses
        /// anything but Full.
        /// </summary>
        private DbSchemaVersionAccess dbAccess = DbSchemaVersionAccess.Full;
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(RepositoryControllerBase));
        /// <summary>
        /// One shared all-items query, reused by Fill, Find, CollectIdentifiers and
        /// ParseIdentifier.
        /// </summary>
        protected static readonly IQuery allItemQuery = AllItemQuery.CreateQuery();
        private static readonly string BELRELIOCommonNS = "http://www.vendor.example/namespace/belrelio/Common";
        /// <summary>
        /// Set at the end of ComponentSetup; from then on SetTimesliceMode refuses changes.
        /// </summary>
        private bool componentInitialized = false;

        abstract protected RepositoryAdapterBase CreateAdapter();
        abstract protected IRepository CreateRepository();

        /// <summary>
        /// The cache starts empty; the first GetRepository call through the caching path fills it.
        /// </summary>
        public RepositoryControllerBase(int defaultComponentID, Guid defaultComponentGuid, string defaultComponentName) :
            base(defaultComponentID, defaultComponentGuid, defaultComponentName)
        {
            cachedRepo = null;
        }
        /// <summary>
        /// Copies only the caching settings of source. The adapter, cache, change-log and timeslice
        /// settings are not copied, so the copy builds its own disconnected adapter the first time
        /// GetAdapter runs.
        /// </summary>
        protected RepositoryControllerBase(RepositoryControllerBase source, bool disconnected) :
            base(source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (!disconnected)
            {
                throw new NotSupportedException("Non-disconnected cloning not yet supported");
            }
            disconnectedFlag = disconnected;
            cacheExplicitlyEnabled = source.cacheExplicitlyEnabled;
            cacheExplicitlyDisabled = source.cacheExplicitlyDisabled;
            ticksMaxCacheLifetime = source.ticksMaxCacheLifetime;
            ticksDataChangedCheckInterval = source.ticksDataChangedCheckInterval;
            ticksVersionChangedCheckInterval = source.ticksVersionChangedCheckInterval;
        }

        /// <summary>
        /// Set only from the matching configuration attribute in ComponentSetup; false until then.
        /// </summary>
        public bool JALRALOR_IBM_SpecialFlag
        {
            get
            {
                return _JALRALOR_IBM_SpecialFlag;
            }
        }

        public virtual bool CachingExplicitlyEnabled
        {
            get
            {
                return cacheExplicitlyEnabled;
            }
        }
        public virtual bool CachingExplicitlyDisabled
        {
            get
            {
                return cacheExplicitlyDisabled;
            }
        }
        /// <summary>
        /// An explicit disable overrides everything and an explicit enable comes next; with neither
        /// set, caching follows IsReadOnly. For example, a connected controller with a writable
        /// adapter and version strategy None is not read-only, so it caches only when Caching is
        /// set.
        /// </summary>
        public virtual bool CachingEnabled
        {
            get
            {
                bool cacheEnabled = true;
                if (CachingExplicitlyDisabled)
                {
                    // This always wins. It is expersly disabled.
                    cacheEnabled = false;
                }
                else if (!CachingExplicitlyEnabled)
                {
                    // If it is not explicitly disabled nor explicitly enabled 
                    //  then the choice defaults to enalbed if the system is read-only.
                    cacheEnabled = IsReadOnly;
                }
                // Otherwise it is explicitly enabled and the result will be true.
                return cacheEnabled;
            }
        }
        /// <summary>
        /// A disconnected controller is always writable. A connected one is read-only when it has
        /// no adapter or a read-only adapter, and otherwise only when a version strategy other than
        /// None is in use.
        /// </summary>
        public virtual bool IsReadOnly
        {
            get
            {
                bool isReadOnly = true;           // default to true
                if (!Disconnected)
                {
                    IRepositoryAdapter adapter = GetAdapter();
                    if (adapter != null)
                    {
                        if (!adapter.IsReadOnly)
                        {
                            isReadOnly = (VersionStrategyType != VersionStrategyEnum.None);
                        }
                    }
                }
                else
                {
                    isReadOnly = false;
                }
                return isReadOnly;
            }
        }

        /// <summary>
        /// True when the copy constructor or the disconnected attribute set it; IsReadOnly,
        /// CouldDataSourceChange and GetAdapter all branch on it.
        /// </summary>
        public bool Disconnected
        {
            get
            {
                return disconnectedFlag;
            }
        }

        /// <summary>
        /// Gives -1 when there is no specification, when the adapter base type is Function, or when
        /// no adapter can be had. Otherwise it gives the adapter's current marker, which
        /// IsRepositoryDataStale compares with the marker a repository was loaded with.
        /// </summary>
        public int CurrentStaleDataMarker
        {
            get
            {
                if (ComponentSpecification != null)
                {
                    if (ComponentSpecification.AdapterBaseType != AdapterBaseTypeEnum.Function)
                    {
                        IRepositoryAdapter adapter = GetAdapter();
                        if (adapter != null)
                        {
                            return adapter.StaleDataMarker;
                        }
                    }
                }
                return -1;
            }
        }

        /// <summary>
        /// Throws only when the controller is read-only, and chooses the message by cause: a
        /// read-only adapter first, otherwise the version strategy.
        /// </summary>
        virtual public void CheckIfUpdatesAllowed()
        {
            if (IsReadOnly)
            {
                IRepositoryAdapter adapter = GetAdapter();
                if (adapter != null && adapter.IsReadOnly)
                {
                    throw LogHelper.Throwing(DiagnosticLog, Level.Info, "RepositoryControllerBase", "CheckIfUpdatesAllowed", new InvalidOperationException(string.Format("Updates not allowed. The Repository Adapter indicates it is ReadOnly.")));
                }
                else
                {
                    throw LogHelper.Throwing(DiagnosticLog, Level.Info, "RepositoryControllerBase", "CheckIfUpdatesAllowed", new InvalidOperationException(string.Format("Updates not allowed. The Version Strategy Type '{0}' indicates the Workspace is ReadOnly", VersionStrategyType)));
                }
            }
        }
        /// <summary>
        /// Asks the cached repository if there is one, otherwise a new empty repository from
        /// CreateRepository, so no data is loaded. The result is false when no repository is
        /// produced, and the question itself is asked outside the lock.
        /// </summary>
        virtual public bool CanProcess(Type queryType, Type itemType)
        {
            bool canProcess = false;
            IRepository repo = null;
            lock (this)
            {
                if (cachedRepo != null)
                {
                    repo = cachedRepo;
                }
                else
                {
                    repo = CreateRepository();
                }
            }
            if (repo != null)
            {
                canProcess = ((IQueryProcessor)repo).CanProcess(queryType, itemType);
            }
            return canProcess;
        }
        /// <summary>
        /// True only for a connected controller with no version strategy. Every staleness check in
        /// this class is skipped otherwise, so such data stays cached until something clears the
        /// cache.
        /// </summary>
        protected virtual bool CouldDataSourceChange
        {
            get
            {
                return ((!Disconnected) && (VersionStrategyType == VersionStrategyEnum.None));
            }
        }

        /// <summary>
        /// A marker mismatch means stale at once; with matching markers the time-based checks in
        /// IsRefreshRequired decide. Example: a cache loaded with marker 5 while the adapter now
        /// reports 6 is stale without consulting the timers.
        /// </summary>
        virtual public bool IsRepositoryDataStale(int staleDataMarker)
        {
            bool stale = false;
            if (CouldDataSourceChange)
            {
                stale = !(CurrentStaleDataMarker == staleDataMarker);
                if (!stale)
                {
                    stale = IsRefreshRequired;
                }
            }
            return stale;
        }

        /// <summary>
        /// Runs at most one of its checks per call, in priority order, and moves the matching
        /// next-check time. Example with the 10-minute default: a call at time T past the
        /// expiration sets the next expiration to T+10 min and the next data check to T+2 s, and
        /// returns true.
        /// </summary>
        virtual protected bool IsRefreshRequired
        {
            get
            {
                bool needsRefresh = false;
                if (CouldDataSourceChange)
                {
                    DateTime now = DateTime.UtcNow;
                    if ((ticksMaxCacheLifetime > 0) && (now > nextCacheExpirationTime))
                    {
                        nextCacheExpirationTime = now + new TimeSpan(ticksMaxCacheLifetime);
                        nextDataChangedCheckTime = now + new TimeSpan(ticksDataChangedCheckInterval);
                        needsRefresh = true;
                    }
                    else if ((ticksDataChangedCheckInterval > 0) && (now > nextDataChangedCheckTime))
                    {
                        // The next data check is scheduled whether or not a change was seen, so
                        // the adapter is asked at most once per interval.
                        if (HasDataChanged())
                        {
                            needsRefresh = true;
                        }
                        nextDataChangedCheckTime = now + new TimeSpan(ticksDataChangedCheckInterval);
                    }
                    else if ((VersionStrategyType == VersionStrategyEnum.Version) && (ticksVersionChangedCheckInterval > 0) && (now > nextVersionChangedCheckTime))
                    {
                        if (HasVersionChanged())
                        {
                            needsRefresh = true;
                        }
                        else
                        {
                            nextVersionChangedCheckTime = now + new TimeSpan(ticksVersionChangedCheckInterval);
                        }
                    }
                }
                return needsRefresh;
            }
        }

        /// <summary>
        /// Hook for subclasses that hold further cached repositories; the base class has none, so
        /// it reports no change.
        /// </summary>
        virtual protected bool HaveAnyCachedReposChanged(IRepository repo)
        {
            return false;
        }

        /// <summary>
        /// A change reported by the hook wins. The adapter's HasDataChanged flag is read only when
        /// the hook reports none, and with no adapter the answer is false.
        /// </summary>
        virtual protected bool HasDataChanged()
        {
            bool dataChanged = HaveAnyCachedReposChanged(cachedRepo);

            if (!dataChanged)
            {
                IRepositoryAdapter adapter = GetAdapter();
                if (adapter != null)
                {
                    dataChanged = adapter.HasDataChanged;
                }
            }
            return dataChanged;
        }

        /// <summary>
        /// Any exception while reading the current version is swallowed and treated as version ID
        /// 0. The ID seen is stored, so each change is reported once: with lastVersionId -1 and
        /// current version 7, the first call stores 7 and returns true, and later calls return
        /// false until the ID moves again.
        /// </summary>
        virtual protected bool HasVersionChanged()
        {
            bool hasVersionChanged = false;
            int currentVersionID = 0;
            IComponentServices svcs = ComponentServices;
            if (svcs != null)
            {
                try
                {
                    IVersionDefinition currentVersion = svcs.CurrentVersion;
                    if (currentVersion != null)
                    {
                        currentVersionID = currentVersion.VersionIdentification;
                    }
                }
                catch
                {
                }
            }

            if (currentVersionID != lastVersionId)
            {
                lastVersionId = currentVersionID;
                hasVersionChanged = true;
            }
            return hasVersionChanged;
        }
        /// <summary>
        /// Adds attribute information for this base type and then for the concrete type, so the
        /// attributes declared above are included alongside those of every subclass.
        /// </summary>
        public override void AssemblyAttributes(DataSet attributeDataSet)
        {
            base.AssemblyAttributes(attributeDataSet);
            AddAssemblyAttributes(typeof(RepositoryControllerBase), attributeDataSet);
            AddAssemblyAttributes(GetType(), attributeDataSet);
        }

        virtual protected bool IncrementalPublishSupported
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// False unless a subclass overrides IncrementalPublishSupported; ComponentSetup also uses
        /// that value to pick the default change-log state in Auto mode.
        /// </summary>
        public bool CanPublishIncrementally
        {
            get
            {
                return IncrementalPublishSupported;
            }
        }
        public virtual string ComponentSchemaVersion
        {
            get
            {
                return DbSchemaVersion.SchemaVersion520;
            }
        }
        /// <summary>
        /// Only an RDBMS adapter can answer. For any other adapter an InvalidOperationException
        /// naming the adapter's type is thrown.
        /// </summary>
        public IChangedItem[] FindChangedItems(IChangedItemQuery query)
        {
            IRepositoryAdapter adapter = GetAdapter();
            if (adapter is RepositoryAdapterRDBMS)
            {
                return ((RepositoryAdapterRDBMS)adapter).FindChangedItems(query);
            }
            throw LogHelper.Throwing(diagnosticLog, Level.Info, "RepositoryControllerBase", "FindChangedItems", new InvalidOperationException(String.Format("The 'FindChangedItems' method is only supported when the Workspace has been loaded from a Database. The configured Workspace Adapter Type is :'{0}'.", adapter.GetType().Name)));
        }
        virtual public Type ControllerType
        {
            get
            {
                return GetType();
            }
        }

        /// <summary>
        /// Reads the settings in a fixed order. The audit-trail step follows the change-log step
        /// because it can raise an Off mode to On. The caching sub-settings are read only when
        /// Caching is true, so Caching.Disable on its own has no effect.
        /// </summary>
        public override void ComponentSetup()
        {
            base.ComponentSetup();
            object param = ComponentSpecification.GetConfigurationParameterValue("ChangeLogEnableMode");
            if ((param != null) && (param is ItemChangeLogEnable))
            {
                changeLogEnabled = (ItemChangeLogEnable)param;
            }
            // On gives DefaultDisabled, and Auto gives Enabled only when incremental publishing is
            // supported; Off leaves defaultChangeLogState untouched.
            if (changeLogEnabled == ItemChangeLogEnable.On)
            {
                defaultChangeLogState = ItemChangeLogState.DefaultDisabled;
            }
            else if (changeLogEnabled == ItemChangeLogEnable.Auto)
            {
                if (IncrementalPublishSupported)
                {
                    defaultChangeLogState = ItemChangeLogState.Enabled;
                }
                else
                {
                    defaultChangeLogState = ItemChangeLogState.DefaultDisabled;
                }
            }
            param = ComponentSpecification.GetConfigurationParameterValue("AuditTrailEnableMode");
            if ((param != null) && (param is AuditTrailEnable) && ((AuditTrailEnable)param == AuditTrailEnable.On))
            {
                auditTrailEnabled = true;
                // Raising the mode to On here happens after defaultChangeLogState was chosen, so
                // that state keeps the value the Off path left.
                if (changeLogEnabled == ItemChangeLogEnable.Off)
                {
                    changeLogEnabled = ItemChangeLogEnable.On;
                }
            }

            cacheExplicitlyEnabled = false;                      // assume the default is not enabled.    
            param = ComponentSpecification.GetConfigurationAttributeValue("Caching");

            // Only a boolean value counts; a value of any other type leaves caching not explicitly
            // enabled.
            if ((param != null) && (param is bool))
            {
                cacheExplicitlyEnabled = (bool)param;
            }

            if (cacheExplicitlyEnabled)
            {
                param = ComponentSpecification.GetConfigurationAttributeValue("Caching.TimeOut");
                if ((param != null) && (param is long))
                {
                    // Milliseconds become 100 ns ticks: a TimeOut of 300000 ms gives 3,000,000,000
                    // ticks, which is five minutes.
                    ticksMaxCacheLifetime = (long)param * 10000;
                }
                param = ComponentSpecification.GetConfigurationAttributeValue("Caching.StaleTime");
                if ((param != null) && (param is long))
                {
                    ticksDataChangedCheckInterval = (long)param * 10000;
                }
                param = ComponentSpecification.GetConfigurationAttributeValue("Caching.VersionCheckTime");
                if ((param != null) && (param is long))
                {
                    ticksVersionChangedCheckInterval = (long)param * 10000;
                }
                param = ComponentSpecification.GetConfigurationAttributeValue("Caching.Disable");
                if ((param != null) && (param is bool))
                {
                    cacheExplicitlyDisabled = (bool)param;
                }
            }

            // GetAdapter checks this flag on every call, so setting it decides whether later calls
            // build the disconnected snapshot.
            param = ComponentSpecification.GetConfigurationAttributeValue("disconnected");
            if ((param != null) && (param is bool))
            {
                disconnectedFlag = (bool)param;
            }

            param = ComponentSpecification.GetConfigurationAttributeValue("JALRALOR_IBM_SpecialFlag");
            if ((param != null) && (param is bool))
            {
                _JALRALOR_IBM_SpecialFlag = (bool)param;
            }

            // Only COWPerCell is taken from the parameter; any other value keeps the current mode,
            // which is CompleteCOW unless a subclass called SetTimesliceMode earlier.
            param = ComponentSpecification.GetConfigurationParameterValue("TimesliceMode");
            if ((param != null) && (param is TimesliceMode) && ((TimesliceMode)param == TimesliceMode.COWPerCell))
            {
                timesliceMode = TimesliceMode.COWPerCell;
            }

            // A configuration source ending in udl or adoconfig (case-insensitive) is read as a
            // database connection file. The schema version found there sets dbAccess for
            // ComponentSchemaVersion; other sources keep Full access.
            String paramStr = ConfigurationSource.ToLower();
            if (paramStr.EndsWith("udl") || paramStr.EndsWith("adoconfig"))
            {
                IDbSchemaVersion dbSchemaVersion = componentSvcs.GetDbSchemaVersion(System.IO.Path.Combine(FullPath, ConfigurationSource));
                if (dbSchemaVersion != null)
                {
                    dbAccess = dbSchemaVersion.GetAccessibility(ComponentSchemaVersion);
                }
            }
            componentInitialized = true;
        }
        /// <summary>
        /// Resolves ConfigurationSource against the current version directory of FullPath into an
        /// absolute path; the result is null when there are no component services.
        /// </summary>
        virtual protected string GetXMLFileName()
        {
            if (componentSvcs != null)
            {
                String currentVersionDir = componentSvcs.GetCurrentVersionDir(FullPath);
                return System.IO.Path.GetFullPath(System.IO.Path.Combine(currentVersionDir, ConfigurationSource));
            }
            return null;

        }

        /// <summary>
        /// Only file-based configurations get a watcher. When the current version directory
        /// changes, CurrentVersionDirChanged drops the cached repository. The method always reports
        /// success.
        /// </summary>
        public override bool InitializeComponent()
        {
            if (this.ComponentSpecification.ConfigurationSourceType == ConfigurationSourceTypeEnum.FileSource)
            {
                currentVersionWatcher = componentSvcs.GetCurrentVersionDirWatcher(FullPath, new CurrentVersionDirChangedHandler(CurrentVersionDirChanged));
            }
            return true;
        }
        /// <summary>
        /// Returns the stored adapter without creating one, so it is null before GetAdapter has
        /// stored one or when the adapter in use is not kept.
        /// </summary>
        protected IRepositoryAdapter ActiveAdapter
        {
            get
            {
                lock (this)
                {
                    return adapter;
                }
            }
        }
        private void CurrentVersionDirChanged(object sender, string baseDir)
        {
            InvalidateCache();
        }

        /// <summary>
        /// Connected mode reuses the stored adapter only while it is cacheable and not single-use;
        /// otherwise it drops it and creates a new one, which it stores only if that one qualifies.
        /// Adapters that do not qualify are created fresh on every call. Disconnected mode builds
        /// an all-items snapshot once and keeps a disconnected adapter over it. lock(this) is
        /// re-entrant, so callers already holding it can call this.
        /// </summary>
        protected IRepositoryAdapter GetAdapter()
        {
            RepositoryAdapterBase newAdapter = null;
            if (disconnectedFlag)
            {
                if (adapter == null)
                {
                    newAdapter = CreateAdapter();
                    if (newAdapter != null)
                    {
                        lock (this)
                        {
                            // Stored before HasDataChanged and Fill because HasDataChanged calls
                            // GetAdapter; that nested call finds the field set and returns this
                            // adapter instead of creating another.
                            adapter = newAdapter;
                            IRepository repo = CreateRepository();
                            HasDataChanged();
                            newAdapter.Fill(allItemQuery, repo);

                            // From here on the controller works against the loaded snapshot
                            // through the disconnected adapter, which is also given the adapter
                            // that loaded it.
                            newAdapter = CreateDisconnectedAdapter(repo, newAdapter);
                            adapter = newAdapter;
                        }
                    }
                }
                else
                {
                    // Any other adapter type found here is logged at debug level and still
                    // returned.
                    if (!(adapter is RepositoryAdapterDisconnected))
                    {
                        LogHelper.Debug(diagnosticLog, "", "GetAdapter", "Why do we not have a Disconnected Adapter?");
                    }
                    newAdapter = adapter;
                }
            }
            else
            {
                lock (this)
                {
                    if (adapter != null)
                    {
                        if ((!adapter.IsCacheable) || adapter.IsSingleUse)
                        {
                            adapter = null;
                        }
                        else
                        {
                            newAdapter = adapter;
                        }
                    }
                }
                if (newAdapter == null)
                {
                    newAdapter = CreateAdapter();
                    if ((newAdapter != null) && (newAdapter.IsCacheable) && (!newAdapter.IsSingleUse))
                    {
                        lock (this)
                        {
                            adapter = newAdapter;
                        }
                    }
                }
            }

            return newAdapter;
        }

        /// <summary>
        /// Override point for the wrapper type used in disconnected mode.
        /// </summary>
        virtual protected RepositoryAdapterDisconnected CreateDisconnectedAdapter(IRepository repo, IRepositoryAdapter originalAdapter)
        {
            return new RepositoryAdapterDisconnected(repo, originalAdapter);
        }

        /// <summary>
        /// Returns an empty repository of the concrete type; the lookup members use it when nothing
        /// is cached and they need only the collection layout.
        /// </summary>
        public IRepository CreateEmptyRepository()
        {
            return CreateRepository();
        }

        virtual protected IRepository CreateRepositoryAndLoad(IQuery query)
        {
            IRepositoryAdapter adapter = GetAdapter();
            return CreateRepositoryAndLoad(query, adapter);
        }
        /// <summary>
        /// Fills a new empty repository through the given adapter. If the adapter rejects the query
        /// with QueryNotSupportedException, it loads every item and filters in memory, so callers
        /// get the filtered result either way. After a load with caching on and a changeable
        /// source, each enabled next-check time is set relative to now, so every staleness interval
        /// starts at this load.
        /// </summary>
        virtual protected IRepository CreateRepositoryAndLoad(IQuery query, IRepositoryAdapter adapter)
        {
            long now = DateTime.Now.Ticks;

            bool unsupported = false;
            IRepository repo = null;



            try
            {
                repo = CreateEmptyRepository();
                HasDataChanged();
                adapter.Fill(query, repo);
            }
            catch (QueryNotSupportedException)
            {
                unsupported = true;
            }
            if (unsupported)
            {
                repo = CreateEmptyRepository();
                HasDataChanged();
                adapter.Fill(null, repo);       // Try with all
                // it is either malformed or they haven't
                // implemented support - either way, we should
                // filter this repo before returning it.
                repo = repo.Filter(query);
            }


            if ((repo != null) && CachingEnabled && CouldDataSourceChange)
            {
                DateTime now2 = DateTime.UtcNow;
                if (ticksMaxCacheLifetime > 0)
                {
                    nextCacheExpirationTime = now2 + new TimeSpan(ticksMaxCacheLifetime);
                }
                if (ticksDataChangedCheckInterval > 0)
                {
                    nextDataChangedCheckTime = now2 + new TimeSpan(ticksDataChangedCheckInterval);
                }
                if (ticksVersionChangedCheckInterval > 0)
                {
                    nextVersionChangedCheckTime = now2 + new TimeSpan(ticksVersionChangedCheckInterval);
                }
            }
            return repo;
        }

        /// <summary>
        /// Builds a separate copy. Items of non-fixed collections are cloned one by one into the
        /// collection with the same item type. Fixed collections are not copied; they get their
        /// predefined items loaded instead. A null or all-items query copies everything, and any
        /// other query filters the source first.
        /// </summary>
        virtual protected IRepository CreateRepositoryAndDeepCopy(IQuery query, IRepository sourceRepo)
        {
            long now = DateTime.Now.Ticks;
            IRepository repo = CreateEmptyRepository();
            IRepository copyRepo = sourceRepo;
            if (query != null)
            {
                if (!(query is IAllItemQuery))
                {
                    copyRepo = sourceRepo.Filter(query);
                }
            }
            foreach (IRepositoryItemCollection coll in repo.Collections)
            {
                if (coll.IsFixed)
                {
                    if (coll is AbstractRepositoryItemCollection)
                    {
                        ((AbstractRepositoryItemCollection)coll).LoadPredefinedItems();
                    }
                }
            }
            foreach (IRepositoryItemCollection sourceColl in copyRepo.Collections)
            {
                if (!sourceColl.IsFixed)
                {
                    // Stops at the first destination collection with a matching item type; a
                    // source collection with no match is left out.
                    foreach (IGenericRepositoryItemCollection destColl in repo.Collections)
                    {
                        if (sourceColl.ItemType == destColl.ItemType)
                        {
                            foreach (IRepositoryItem item in sourceColl)
                            {
                                destColl.Add(((RepositoryItemCollectionBase)destColl).CloneItem(item));
                            }
                            break;
                        }
                    }
                }
            }

            // Marks the copied state as accepted when the repository supports loading.
            if (repo is IRepositoryLoad)
            {
                ((IRepositoryLoad)repo).AcceptChanges();
            }

            return repo;
        }

        /// <summary>
        /// Defaults to asking for a writable result.
        /// </summary>
        public IRepository GetRepository(IQuery query)
        {
            return GetRepository(query, false);
        }

        /// <summary>
        /// Returns an empty repository instead of throwing when access is denied or the database is
        /// not accessible. Returns null when no adapter is available. Otherwise the result either
        /// comes through the shared cache or is loaded directly for the query.
        /// </summary>
        virtual public IRepository GetRepository(IQuery query, bool requestReadOnlyRepo)
        {
            long now = DateTime.Now.Ticks;

            int cookie = LogHelper.Entering(diagnosticLog, Level.Debug, null, "GetRepository", query);
            
            IRepository returnRepo = null;

            // A failed or throwing access check yields an empty repository rather than an
            // exception; the exception is only kept in accessError.
            bool access = false;
            Exception accessError = null;
            try
            {
                access = base.AccessCheck(this, StandardPermissionEnum.Read, true);
            }
            catch (Exception e)
            {
                accessError = e;
            }
            if (!access)
            {
                returnRepo = CreateEmptyRepository();
                returnRepo.IsReadOnly = requestReadOnlyRepo;
                return returnRepo;
            }

            // With no database access the caller also gets an empty repository instead of an
            // error.
            if (dbAccess == DbSchemaVersionAccess.None)
            {
                returnRepo = CreateEmptyRepository();
                returnRepo.IsReadOnly = requestReadOnlyRepo;
                return returnRepo;
            }


            IRepositoryAdapter adapter = GetAdapter();
            if (adapter != null)
            {
                lock (this)
                {
                    // Deleted-item, identifier and content queries skip the cache, as do all
                    // queries when caching is off: they clear cachedRepo and load just what the
                    // query asks for.
                    if ((!(query is IDeletedItemQuery)) && (!(query is IDeletedItemsQuery)) &&
                        (!(query is ITypeQualifiedIdentifier)) && (!(query is ITypeQualifiedIdentifierArray)) && (!(query is IIdentifierID)) &&
                        (!(query is IItemContentQuery)) &&
                        CachingEnabled)
                    {
                        if (cachedRepo != null)
                        {
                            // A stale cache is dropped here and reloaded just below.
                            if (IsRepositoryDataStale(((RepositoryBase)cachedRepo).StaleDataMarker))
                            {
                                cachedRepo = null;
                            }
                        }
                        else
                        {
                            bool refreshRequired = IsRefreshRequired;
                            refreshRequired = HasDataChanged();
                        }
                        if (cachedRepo == null)
                        {
                            // The cache always holds every item, whatever the query, and is marked
                            // read-only.
                            cachedRepo = CreateRepositoryAndLoad(null, adapter);
                            cachedRepo.IsReadOnly = true;
                        }
                        if (cachedRepo != null)
                        {
                            // Chooses what to hand out. A read-only request for all items gets the
                            // cached instance itself, a read-only controller gets a clone or a
                            // filtered subset, and a writable controller gets a deep copy.
                            // Example: a writable controller asked for one item type gets
                            // CreateRepositoryAndDeepCopy with that filter.
                            if ((requestReadOnlyRepo) && ((query == null) || (query is IAllItemQuery)))
                            {
                                returnRepo = cachedRepo;
                            }
                            else if (IsReadOnly)
                            {
                                if ((query == null) || (query is IAllItemQuery))
                                {
                                    returnRepo = cachedRepo.Clone();
                                }
                                else
                                {
                                    returnRepo = cachedRepo.Filter(query);
                                }
                            }
                            else
                            {
                                returnRepo = CreateRepositoryAndDeepCopy(query, cachedRepo);
                            }
                        }
                    }
                    else
                    {
                        cachedRepo = null;
                        returnRepo = CreateRepositoryAndLoad(query, adapter);
                    }
                    // Deleted-item results are always returned read-only, as is every result of a
                    // read-only request.
                    if ((requestReadOnlyRepo) || (query is IDeletedItemQuery) || (query is IDeletedItemsQuery))
                    {
                        returnRepo.IsReadOnly = true;
                    }
                }
            }

            LogHelper.Exiting(diagnosticLog, Level.Debug, null, "GetRepository", cookie);

            return returnRepo;
        }

        /// <summary>
        /// Prefers the adapter's own latest-modify date; otherwise it scans every audited item in a
        /// read-only full repository. A null itemType covers all collections. The result is
        /// MinValue when there is no adapter or no dated item.
        /// </summary>
        public DateTime GetLastModifyTime(Type itemType)
        {
            DateTime latest = DateTime.MinValue;
            IRepositoryAdapter adapter = GetAdapter();
            if (adapter != null)
            {
                if (adapter.CanReturnLatestModifyDate)
                {
                    latest = adapter.LatestModifyDate(itemType);
                }
                else
                {
                    IRepository repo = GetRepository(null, true);
                    if (repo != null)
                    {
                        foreach (IRepositoryItemCollection coll in repo.Collections)
                        {
                            if (itemType == null || coll.ItemType == itemType)
                            {
                                foreach (IRepositoryItem item in coll)
                                {
                                    if (item is IAuditedTimespanElement)
                                    {
                                        IAuditedTimespanElement elem = (IAuditedTimespanElement)item;
                                        // Skips items whose change time falls in year 9999, so an
                                        // open-ended time does not become the latest.
                                        if (elem.TimeLastChanged.Year < 9999)       // time was not MaxValue
                                        {
                                            if (elem.TimeLastChanged > latest)
                                            {
                                                latest = elem.TimeLastChanged;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return latest;
        }

        public DateTime LastModifiedTime
        {
            get
            {
                return GetLastModifyTime(null);
            }
        }

        /// <summary>
        /// Only drops the cached repository; the adapter is kept, and the next cached read reloads.
        /// </summary>
        virtual protected void InvalidateCache()
        {
            lock (this)
            {
                cachedRepo = null;
            }
        }
        /// <summary>
        /// Gives outside callers the same effect as InvalidateCache.
        /// </summary>
        virtual public void Refresh()
        {
            InvalidateCache();
        }

        /// <summary>
        /// Returns the runtime types of the collection objects, not of their items, in collection
        /// order; the result is null when no repository can be made.
        /// </summary>
        public Type[] GetCollectionTypes()
        {
            int index = 0;
            IRepository repo = null;
            lock (this)
            {
                if (cachedRepo != null)
                {
                    repo = cachedRepo;
                }
                else
                {
                    repo = CreateRepository();
                }
            }

            Type[] collectTypes = null;

            if (repo != null)
            {
                collectTypes = new Type[repo.Collections.Length];
                foreach (IRepositoryItemCollection coll in repo.Collections)
                {
                    collectTypes[index++] = coll.GetType();
                }
            }
            return collectTypes;
        }

        /// <summary>
        /// The result is null when there is no repository or it is not a RepositoryBase.
        /// </summary>
        public Type[] GetCollectionItemTypes()
        {
            RepositoryBase emptyRepo = null;

            lock (this)
            {
                if (cachedRepo != null)
                {
                    emptyRepo = cachedRepo as RepositoryBase;
                }
                else
                {
                    emptyRepo = CreateRepository() as RepositoryBase;
                }
            }
            Type[] collectedItemTypes = null;

            if (emptyRepo != null)
            {
                collectedItemTypes = emptyRepo.ItemTypes;
            }
            return collectedItemTypes;
        }

        /// <summary>
        /// Always goes through a read-only request, so an all-items query can use the cached
        /// repository directly.
        /// </summary>
        public DataSet GetDataSet(IQuery query)
        {
            IRepository repo = GetRepository(query, true);
            return repo.GetDataSet(null);
        }

        /// <summary>
        /// Passes straight to the current adapter.
        /// </summary>
        virtual public void MarkModified(IRepository repo, List<int[]> idenList,  List<Object[]> auditElems)
        {
            IRepositoryAdapter adapter = GetAdapter();
            adapter.MarkModified( repo,idenList,auditElems);
            
        }
        /// <summary>
        /// Checks run in this order: the argument, the database access level, then access control
        /// if enabled, and only then does the adapter write. Afterwards the given repository must
        /// support IRepositoryLoad; its changes are accepted and the cache is dropped, so later
        /// reads reload.
        /// </summary>
        public void Update(IRepository repository)
        {
            if (repository == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Update", new ArgumentNullException("repository"));
            }
            if (dbAccess != DbSchemaVersionAccess.Full)
            {
                if (dbAccess == DbSchemaVersionAccess.ReadOnly)
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Update", new InvalidOperationException("Component/Database version combination limits access to read-only"));
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Update", new InvalidOperationException("Component/Database version combination limits access to NoAccess. Database does not contain the required tables."));
                }
            }

            IRepositoryAdapter adapter = GetAdapter();
            IRepository[] repos = { repository };
            // Verify security?
            if (AccessControlEnabled)
            {
                adapter.VerifyAccess(this, repos, true);
            }

            adapter.Update(repos);
            IRepositoryLoad repoLoad = (IRepositoryLoad)repository;
            repoLoad.AcceptChanges();
            InvalidateCache();        // just to be safe... 
        }

        /// <summary>
        /// Each read creates a new factory bound to this controller.
        /// </summary>
        virtual public IRepositoryQueryFactory QueryFactory
        {
            get
            {
                return new RepositoryQueryFactory(componentSvcs, this);
            }
        }

        /// <summary>
        /// Picks the repository under lock. Deleted-item queries always load fresh; otherwise a
        /// non-stale cache is used, or else the cache is cleared and a full read-only repository is
        /// fetched, which refills the cache when caching is on. A cross-component identity is then
        /// rewritten into a type-qualified key; if the component or collection is not this
        /// controller's, the result is null.
        /// </summary>
        public override object Find(IQuery key)
        {
            object foundItem = null;
            IRepository repoToQuery = null;
            lock (this)
            {
                if ((key is IDeletedItemQuery) || (key is IDeletedItemsQuery))
                {
                    repoToQuery = GetRepository(key, true);
                }
                else if (cachedRepo != null && !IsRepositoryDataStale(((RepositoryBase)cachedRepo).StaleDataMarker))
                {
                    repoToQuery = cachedRepo;
                }
                else
                {
                    // invalidate my old cached repo, regardless.
                    cachedRepo = null;
                    repoToQuery = GetRepository(allItemQuery, true);
                }
            }
            if (repoToQuery != null)
            {
                IQuery newKey = null;
                if (key is IIdentifierIdentity)
                {
                    // this was sent to another RepositoryController than the one who made it
                    IIdentifierIdentity ident = (IIdentifierIdentity)key;
                    Type itemType = GetItemType(repoToQuery, ident.Component, ident.Collection);
                    if (itemType != null)
                    {
                        // Order of preference: a positive ID, then a non-empty name, then a
                        // non-empty Guid; an identity with none of these finds nothing.
                        if (ident.Instance.ID > 0)
                        {
                            newKey = new TypeQualifiedIdentifier(itemType, ident.Instance.ID);
                        }
                        else if (!String.IsNullOrEmpty(ident.Instance.Name))
                        {
                            newKey = new TypeQualifiedName(itemType, ident.Instance.Name);
                        }
                        else if (ident.Instance.Guid != Guid.Empty)
                        {
                            newKey = new TypeQualifiedGuid(itemType, ident.Instance.Guid);
                        }
                    }
                }
                else
                {
                    newKey = key;
                }

                if (newKey != null)
                {
                    foundItem = repoToQuery.Find(newKey);
                }
            }
            return foundItem;
        }

        /// <summary>
        /// Matches the component identity against this controller's defaults by positive ID,
        /// non-empty name or Guid. It then returns the item type of the first collection that
        /// matches the collection identity in the same way, or null when either match fails.
        /// </summary>
        private Type GetItemType(IRepository repo, IIdentity componentIdent, IIdentity collectionIdent)
        {
            Type itemType = null;
            // is this an identity 
            
            bool isMyidentifier=false;
            if (componentIdent.ID > 0 && componentIdent.ID == DefaultID)
            {
                isMyidentifier = true;
            }
            else if (!String.IsNullOrEmpty(componentIdent.Name) && componentIdent.Name == DefaultName)
            {
                isMyidentifier = true;
            }
            else if (componentIdent.Guid == DefaultGuid)
            {
                isMyidentifier = true;
            }

            if ( isMyidentifier)
            {
                foreach (IRepositoryItemCollection coll in repo.Collections)
                {
                    if (collectionIdent.ID > 0 && coll.ID == collectionIdent.ID)
                    {
                        itemType = coll.ItemType;
                    }
                    else if (!String.IsNullOrEmpty(collectionIdent.Name) && collectionIdent.Name == coll.Name)
                    {
                        itemType = coll.ItemType;
                    }
                    else if (collectionIdent.Guid == coll.Guid)
                    {
                        itemType = coll.ItemType;
                    }
                    if (itemType != null)
                    {
                        break;
                    }
                }
            }
            return itemType;
        }
        /// <summary>
        /// Chooses the repository the same way as Find, minus the deleted-item case; the query goes
        /// both to GetRepository and to the chosen repository's FindMultiple.
        /// </summary>
        public virtual IRepositoryItem[] FindMultiple(IQuery query)
        {
            IRepositoryItem[] foundItem = null;
            IRepository repoToQuery = null;
            lock (this)
            {
                if ((cachedRepo != null) && (!IsRepositoryDataStale(((RepositoryBase)cachedRepo).StaleDataMarker)))
                {
                    repoToQuery = cachedRepo;
                }
                else
                {
                    // invalidate my old cached repo, regardless.
                    cachedRepo = null;
                    repoToQuery = GetRepository(query, true);
                }

            }
            if (repoToQuery != null)
            {
                foundItem = repoToQuery.FindMultiple(query);
            }
            return foundItem;
        }
        /// <summary>
        /// Delegates to the component services when present. Without them it can only answer an
        /// identity query naming this component's ID, returning the controller itself, and it
        /// throws QueryNotSupportedException for anything else.
        /// </summary>
        public virtual object WorkspaceFind(IQuery key)
        {
            if (componentSvcs != null)
            {
                return componentSvcs.Find(key);
            }
            else if ((key is IIdentityQuery) && (((IIdentityQuery)key).ID == ID))
            {
                return this;
            }
            throw LogHelper.Throwing(diagnosticLog, Level.Info, null,"WorkspaceFind",new QueryNotSupportedException(key));
        }

        /// <summary>
        /// Uses the cache when it is fresh; otherwise it clears the cache and loads read-only with
        /// a content query.
        /// </summary>
        public virtual void GetCategories(IList list, Type itemType)
        {
            IRepository queryMe = null;
            lock (this)
            {
                if (cachedRepo != null && (!IsRepositoryDataStale(((RepositoryBase)cachedRepo).StaleDataMarker)))
                {
                    queryMe = cachedRepo;
                }
                else
                {
                    cachedRepo = null;
                    ItemContentQuery contentQuery = new ItemContentQuery("", false, false, false, false);
                    queryMe = GetRepository(contentQuery, true);
                }
            }
            if (queryMe != null)
            {
                queryMe.GetCategories(list, itemType);
            }
        }

        /// <summary>
        /// Prefers the workspace-wide category provider and falls back to this controller's own
        /// repository.
        /// </summary>
        public void WorkspaceGetCategories(IList list, Type itemType)
        {
            if (componentSvcs != null && componentSvcs is ICategoryProvider)
            {
                ((ICategoryProvider)componentSvcs).GetCategories(list, itemType);
            }
            else
            {
                GetCategories(list, itemType);
            }
        }
        /// <summary>
        /// Returns null when the adapter does not generate unique IDs.
        /// </summary>
        virtual public IUniqueIDGenerator GetUniqueIDGenerator(Type type)
        {
            IRepositoryAdapter adapter = GetAdapter();
            if (adapter is IUniqueIDGeneratorFactory)
            {
                return ((IUniqueIDGeneratorFactory)adapter).GetUniqueIDGenerator(type);
            }
            return null;
        }

        /// <summary>
        /// Returns 0 when there are no services or no current version. Unlike HasVersionChanged,
        /// exceptions from CurrentVersion are not caught here.
        /// </summary>
        virtual public int GetCurrentVersionID()
        {
            int currentVersionID = 0;
            if (componentSvcs != null)
            {
                IVersionDefinition currentVersion = componentSvcs.CurrentVersion;
                if (currentVersion != null)
                {
                    currentVersionID = currentVersion.VersionIdentification;
                }
            }
            return currentVersionID;
        }

        /// <summary>
        /// This and the next ID-map members load no data: they use the cache when present and an
        /// empty repository otherwise. Each returns its default (0, null or an empty array) when
        /// the repository is not an ICollectionIDMap.
        /// </summary>
        virtual public int GetCollectionID(Type itemType)
        {
            int collectionID = 0;
            IRepository requestRepo = null;
            lock (this)
            {
                if (cachedRepo != null)
                {
                    requestRepo = cachedRepo;
                }
                else
                {
                    requestRepo = CreateEmptyRepository();
                }
            }
            if ((requestRepo != null) && (requestRepo is ICollectionIDMap))
            {
                collectionID = ((ICollectionIDMap)requestRepo).GetCollectionID(itemType);
            }

            return collectionID;
        }

        virtual public Type GetItemType(int collectionID)
        {
            Type itemType = null;
            IRepository requestRepo = null;
            lock (this)
            {
                if (cachedRepo != null)
                {
                    requestRepo = cachedRepo;
                }
                else
                {
                    requestRepo = CreateEmptyRepository();
                }
            }
            if ((requestRepo != null) && (requestRepo is ICollectionIDMap))
            {
                itemType =  ((ICollectionIDMap)requestRepo).GetItemType(collectionID);
            }

            return itemType;
        }
        virtual public int[] CollectionIDs
        {
            get
            {
                int[] cids = new int[0];
                IRepository requestRepo = null;
                lock (this)
                {
                    if (cachedRepo != null)
                    {
                        requestRepo = cachedRepo;
                    }
                    else
                    {
                        requestRepo = CreateEmptyRepository();
                    }
                }
                if ((requestRepo != null) && (requestRepo is ICollectionIDMap))
                {
                    cids = ((ICollectionIDMap)requestRepo).CollectionIDs;
                }

                return cids;
                
            }
        }

        virtual public Type[] ItemTypes
        {
            get
            {
                Type[] tps = new Type[0];
                IRepository requestRepo = null;
                lock (this)
                {
                    if (cachedRepo != null)
                    {
                        requestRepo = cachedRepo;
                    }
                    else
                    {
                        requestRepo = CreateEmptyRepository();
                    }
                }
                if ((requestRepo != null) && (requestRepo is ICollectionIDMap))
                {
                    tps = ((ICollectionIDMap)requestRepo).ItemTypes;
                }

                return tps;
            }
        }
		/// <summary>
		/// Null without component services; WriteXml passes this value to
		/// CreateRepositoryXmlWriter.
		/// </summary>
		public virtual IIdentifierConverter IdentifierConverter
		{
			get
			{
                if(componentSvcs != null)
                {
                    return componentSvcs.IdentifierConverter;
                }
                return null;
			}
		}
        public string GetXml(IQuery query)
        {
            // we need to get an actual repository because the cached repo
            // might put us into an infinite loop.
            IRepository repo = GetRepository(query, true);
            return repo.GetXml(query);
        }
        /// <summary>
        /// The base class supplies no schema.
        /// </summary>
        virtual public XmlSchema GetXmlSchema()
        {
            return null;
        }

        /// <summary>
        /// Writes one BELRELIOVersionInformation element with its children in a fixed order in the
        /// common namespace. Major and Minor go through XmlConvert so they use invariant
        /// formatting.
        /// </summary>
        public static void WriteBELRELIOVersionInformationXml(XmlWriter writer, IVersionDefinition version,
                string belrelioNameSpace, string validationXml, DateTime publishDateTime, string publishBy)
        {
            writer.WriteStartElement("BELRELIOVersionInformation", BELRELIOCommonNS);
            writer.WriteElementString("BELRELIONamespace", BELRELIOCommonNS, belrelioNameSpace);
            writer.WriteElementString("Validation", BELRELIOCommonNS, validationXml);
            writer.WriteElementString("PublishedDateTime", BELRELIOCommonNS, TimespanElementXmlWriter.GetXmlDateTimeString(publishDateTime));
            writer.WriteElementString("PublishedBy", BELRELIOCommonNS, publishBy);


            writer.WriteElementString("Major", BELRELIOCommonNS, XmlConvert.ToString(version.MajorVersion));
            writer.WriteElementString("Minor", BELRELIOCommonNS, XmlConvert.ToString(version.MinorVersion));
            writer.WriteElementString("SchemaVersion", BELRELIOCommonNS, DbSchemaVersion.ComponentSchemaVersion);

            writer.WriteEndElement();
        }
        /// <summary>
        /// Throws NoComponentServicesException when there are no component services.
        /// </summary>
        virtual public int GetUserID(System.Security.Principal.IIdentity userIdentity)
        {
            if (componentSvcs != null)
            {
                return componentSvcs.GetUserID(userIdentity);
            }
            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "GetUserID", new NoComponentServicesException());
        }

        public ItemChangeLogEnable ChangeLogEnableMode
        {
            get
            {
                return changeLogEnabled;
            }
        }
        /// <summary>
        /// Meaningful only after ComponentSetup; keeps its enum default when the change log is Off.
        /// </summary>
        public ItemChangeLogState DefaultChangeLogState
        {
            get
            {
                return defaultChangeLogState;
            }
        }
        public bool AuditTrailEnabled
        {
            get
            {
                return auditTrailEnabled;
            }
        }

        /// <summary>
        /// The component's "ENI_IBM_SpecialFlag" configuration parameter: when set, validation
        /// lets names with restricted characters pass.
        /// </summary>
        public bool ENI_IBM_SpecialFlag
        {
            get
            {
                object param = ComponentSpecification == null ? null : ComponentSpecification.GetConfigurationParameterValue("ENI_IBM_SpecialFlag");
                return (param is bool) && (bool)param;
            }
        }
        public DbSchemaVersionAccess DbAccess
        {
            get
            {
                return dbAccess;
            }
        }

        public TimesliceMode TimesliceMode
        {
            get
            {
                return timesliceMode;
            }
        }

        /// <summary>
        /// Allowed only until ComponentSetup finishes: a subclass may set the mode before then, and
        /// any later call throws InvalidOperationException.
        /// </summary>
        protected void SetTimesliceMode(TimesliceMode mode)
        {
            if (!componentInitialized)
            {
                timesliceMode = mode;
            }
            else
            {
                throw new InvalidOperationException("Timeslice mode can not be changed after the Component has been initialized.");
            }
        }
        /// <summary>
        /// Empty hook; an override writes extra elements inside ConfigurationProperties before the
        /// version information.
        /// </summary>
        virtual protected void WriteConfigurationPropertiesProlog(XmlWriter writer, IXmlWriter repoWriter, IRepository repo, IVersionDefinition version)
        {
        }

        /// <summary>
        /// Empty hook; an override writes extra elements inside ConfigurationProperties after the
        /// version information.
        /// </summary>
        virtual protected void WriteConfigurationPropertiesEpilog(XmlWriter writer, IXmlWriter repoWriter, IRepository repo, IVersionDefinition version)
        {
        }

       
        /// <summary>
        /// Element layout: tag+ConfigurationBody contains tag+ConfigurationProperties (prolog,
        /// version information, epilog), followed by the repository XML from repoWriter. With
        /// NameTag "Foo" the outer element is FooConfigurationBody in NamespaceURI. The two
        /// end-element calls close the two starts in reverse order.
        /// </summary>
        protected void WriteConfigurationBody(XmlWriter writer, IXmlWriter repoWriter, IRepository repo, IVersionDefinition version)
        {
            String tag = PublishNameTag;
            writer.WriteStartElement(tag + "ConfigurationBody", NamespaceURI);
            writer.WriteStartElement(tag + "ConfigurationProperties", NamespaceURI);
            WriteConfigurationPropertiesProlog(writer, repoWriter, repo, version);
            int publishType = 1; // maches Common.xsd FullPublish;
            String valXml = "OK";
            String valText = "Good";
            WriteBELRELIOVersionInformationXml(writer, version, valXml, valText, DateTime.UtcNow, publishType.ToString());
            WriteConfigurationPropertiesEpilog(writer, repoWriter, repo, version);
            writer.WriteEndElement();
            repoWriter.WriteXml(writer, repo);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Serializes the configuration for the current version into a string, with the items the
        /// query selects (all of them for a null query). The XmlTextWriter
        /// gets a null encoding, so it writes UTF-8 with no encoding attribute in the declaration,
        /// and the bytes are then decoded as UTF-8.
        /// </summary>
        public String ToXml(IQuery query = null)
        {
            System.IO.MemoryStream strm = new System.IO.MemoryStream();

            XmlTextWriter tw = new XmlTextWriter(strm, null);
            WriteXml(tw, componentSvcs.CurrentVersion, query);
            tw.Flush();

            UTF8Encoding encoding = new UTF8Encoding();
            // The length is read before Close because the writer closes the underlying
            // MemoryStream, which then no longer reports its length.
            int clen = (int)strm.Length;
            tw.Close();
            // GetBuffer returns the whole internal buffer, which can be longer than the written
            // data, so decoding stops at clen bytes.
            Byte[] rBuff = strm.GetBuffer();
            int charCnt = encoding.GetCharCount(rBuff, 0, clen);
            Char[] charBuff = new Char[charCnt];
            System.Text.Decoder dec = encoding.GetDecoder();
            dec.GetChars(rBuff, 0, clen, charBuff, 0);

            return new String(charBuff);
        }

        /// <summary>
        /// In the base class CreateRepositoryXmlWriter returns null, so nothing is written unless a
        /// subclass supplies a writer. When it does, the repository for the query is fetched
        /// read-only and written inside the configuration body.
        /// </summary>
        virtual protected void WriteXml(XmlWriter writer, IVersionDefinition version, IQuery query = null)
        {
            if (writer != null)
            {
                if (version != null)
                {
                    IXmlWriter repoWriter = CreateRepositoryXmlWriter(IdentifierConverter);
                    if (repoWriter != null)
                    {
                        IRepository repo = GetRepository(query, true);
                        WriteConfigurationBody(writer, repoWriter, repo, version);
                    }
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "PublishXml", new ArgumentNullException("version"));
                }
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "PublishXml", new ArgumentNullException("writer"));
            }
        }

        /// <summary>
        /// Writes to publishLocation combined with PublishFileName, creating the directory if it is
        /// missing. Publishing is skipped silently when PublishFileName or PublishNameTag is empty.
        /// With the base PublishFileName only the tag matters, since that format always yields
        /// text.
        /// </summary>
        virtual public void PublishXml(String publishLocation, IVersionDefinition version)
        {
            if (publishLocation == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "PublishXml", new ArgumentNullException("publishLocation"));
            }
            if (version == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "PublishXml", new ArgumentNullException("version"));
            }
            int l1 = PublishFileName.Length;
            int l2 = PublishNameTag.Length;
            if ((l1 > 0) && (l2 > 0))
            {
                String fullFileName = System.IO.Path.GetFullPath(System.IO.Path.Combine(publishLocation, PublishFileName));

                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(fullFileName)))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fullFileName));
                }
                // The writer is closed in finally, so the file is released even if writing throws.
                XmlTextWriter tw = new XmlTextWriter(fullFileName, System.Text.Encoding.UTF8);
                try
                {
                    WriteXml(tw, componentSvcs.CurrentVersion);
                    tw.Flush();
                }
                finally
                {
                    tw.Close();
                }
            }
        }

        /// <summary>
        /// Empty by default, so the written elements have no namespace unless a subclass overrides
        /// this.
        /// </summary>
        virtual public String NamespaceURI
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Empty by default, which also makes PublishNameTag empty and PublishXml a no-op unless a
        /// subclass overrides one of them.
        /// </summary>
        virtual public String NameTag
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Defaults to NameTag; it prefixes the element names and builds PublishFileName.
        /// </summary>
        virtual public String PublishNameTag
        {
            get
            {
                return NameTag;
            }
        }

        virtual public String PublishFileName
        {
            get
            {
                // For example, a tag "Foo" gives "Foo\BELRELIOFoo.xml", a subfolder named after the
                // tag.
                return String.Format("{0}\\BELRELIO{0}.xml", PublishNameTag);
            }
        }

        /// <summary>
        /// The base returns null, which turns WriteXml output off.
        /// </summary>
        virtual public IXmlWriter CreateRepositoryXmlWriter(IIdentifierConverter identifierConverter)
        {
            return null;
        }

        /// <summary>
        /// Only type-qualified queries collect anything. The first item type assignable to the
        /// query's type triggers a scan of every collection in a read-only full repository. Each
        /// item that matches the category at the query's time is added once as an annotated
        /// identifier with its collection's item type, ID, name and description.
        /// </summary>
        virtual public void CollectIdentifiers(ICategoryMemberAtQuery categoryAt, IDictionary values)
        {
            if (values == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CollectionIdentifiers", new ArgumentNullException("values"));
            }
            if (categoryAt == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CollectionIdentifiers", new ArgumentNullException("category"));
            }

            if (categoryAt is ITypeQualifiedQuery)
            {
                ITypeQualifiedQuery skq = (ITypeQualifiedQuery)categoryAt;
                Type[] itemTypes = ItemTypes;
                foreach (Type itemType in itemTypes)
                {
                    if (skq.ItemType.IsAssignableFrom(itemType))
                    {
                        IRepository repository = GetRepository(allItemQuery, true);
                        foreach (IRepositoryItemCollection coll in repository.Collections)
                        {
                            foreach (IRepositoryItem item in coll)
                            {
                                IRepositoryItem thisItem = item;
                                // Timespan items are resolved at the query's time and skipped when
                                // they have no value then; the category test and the identifier
                                // still use the original item.
                                if (item is ITimespanElement)
                                {
                                    thisItem = ((ITimespanElement)item).At(categoryAt.AtTime);
                                }
                                if (thisItem != null)
                                {
                                    if (categoryAt.Category.IsMatch(item))
                                    {
                                        string description = null;
                                        if (item is IDescribedItem)
                                        {
                                            description = ((IDescribedItem)item).Description;
                                        }
                                        IIdentifier foundIdentifier = new AnnotatedTypeQualifiedIdentifier(coll.ItemType, item.ID, item.Name, description);
                                        // The identifier serves as both key and value, and an
                                        // existing key is not added again, so a repeated item
                                        // yields one entry.
                                        if (values[foundIdentifier] == null)
                                        {
                                            values.Add(foundIdentifier, foundIdentifier);
                                        }
                                    }
                                }
                            }
                        }
                        // Returns after the first matching item type, because the scan above
                        // already covered every collection.
                        return;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Does nothing unless the component services are a category provider.
        /// </summary>
        public void AddStandardValues(ICategoryMemberAtQuery query, IDictionary values)
        {
            if (componentSvcs is ICategoryProvider)
            {
                ((ICategoryProvider)componentSvcs).CollectIdentifiers(query, values);
            }
        }

        /// <summary>
        /// Turns every validation event, warnings as well as errors, into a thrown exception.
        /// </summary>
        static private void OnSchemaValidationEvent(object s,
            ValidationEventArgs e)
        {
            throw e.Exception;
        }

        /// <summary>
        /// Loads a schema from an embedded resource of the given assembly and compiles the set. It
        /// returns the last schema found for nsURI, or null if there is none.
        /// </summary>
        static public XmlSchema LoadXmlSchema(String nsURI, Assembly assembly, String resource)
        {
            XmlSchemaSet schemaSet = new XmlSchemaSet();
            schemaSet.Add(nsURI, new XmlTextReader(assembly.GetManifestResourceStream( resource)));
            schemaSet.Compile();
            XmlSchema schema = null;
            System.Collections.IEnumerator enm = schemaSet.Schemas(nsURI).GetEnumerator();
            while (enm.MoveNext())
            {
                schema = (XmlSchema)enm.Current;
            }
            return schema;
        }


        /// <summary>
        /// Single shared resolver that maps schema references to manifest resources of this
        /// assembly; credentials set on it are ignored.
        /// </summary>
        private class ManifestResolver : XmlResolver
        {
            private static ManifestResolver instance = new ManifestResolver();
            
            public static ManifestResolver Instance
            {
                get
                {
                    return instance;
                }
            }

            private ManifestResolver()
            {
            }

            public override System.Net.ICredentials Credentials
            {
                set { ;}
            }


            /// <summary>
            /// Example: a relative "Common.xsd" maps to
            /// "resource:Belnelia.Enterprise.Repository.Common.xsd", whose path is the dotted
            /// resource name that GetEntity looks up.
            /// </summary>
            public override Uri ResolveUri(Uri baseURI, string relativeURI)
            {
                return new Uri("resource:Belnelia.Enterprise.Repository." + relativeURI);
            }
        

            /// <summary>
            /// Only stream requests are served, from this class's own assembly; a request for any
            /// other return type gets null.
            /// </summary>
            public override object GetEntity(Uri absoluteURI, string role, Type typeToReturn)
            {
                if (typeToReturn == typeof(System.IO.Stream))
                {
                    return typeof(RepositoryControllerBase).Assembly.GetManifestResourceStream(absoluteURI.AbsolutePath);
                }
                return null;
            }
        }

        // Called by implementors of IIdentifierProvider to format component specific identifier
        // sub identifier and property sting into cell references and property name lists
        virtual public void FormatPropertyNames(object item, string subIdentifier, string propertyString, ref string[] propertyNames, ref string propertyName)
        {
            // Builds one dotted path, sub-identifier text first and then the property part, and
            // splits it on dots. Example: with no sub-identifier, "Rate" gives
            // ClassValueFind("Rate") as a single name; "#A.B" drops the # and gives names A and B;
            // "!X" keeps its !. Empty inputs give an empty name and no names.
            StringBuilder sb = new StringBuilder();
            if ((subIdentifier != null) && (subIdentifier.Length > 0))
            {
                FormatSubIdentifier(item, sb, subIdentifier);
            }
            if ((propertyString != null) && (propertyString.Length > 0))
            {
                if (sb.Length > 0)
                {
                    sb.Append(".");
                }
                if (propertyString.StartsWith("!"))
                {
                    sb.AppendFormat("{0}", propertyString);
                }
                else if (propertyString.StartsWith("#"))
                {
                    sb.AppendFormat("{0}", propertyString.Substring(1));
                }
                else
                {
                    sb.AppendFormat("ClassValueFind(\"{0}\")", propertyString);
                }
            }
            if (sb.Length > 0)
            {
                char[] split_tokens = new char[] { '.' };
                propertyNames = sb.ToString().Split(split_tokens);
                propertyName = sb.ToString();
            }
            else
            {
                propertyName = "";
                propertyNames = new string[0];
            }
        }
        // Called by implementors of IIdentifierProvider when asked to provide their component specific
        // sub identifier type.  Throws an exception indicating that the subidentifier was expected but
        // the implementer is unable to parse one.  This default should be overridden by any implementers
        // that actually support a sub identifier.
        virtual protected void FormatSubIdentifier(Object item, StringBuilder sb, string subIdentifier)
        {
            // The base always throws, and sb still holds the message when the exception leaves.
            sb.AppendFormat("Item Type '{0}' does not support a SubIdentifier. ({1}).", item.GetType(), subIdentifier);
            throw new InvalidOperationException(sb.ToString());

        }

        /// <summary>
        /// identifiers[1] picks a collection or value collection by name if it is a string, by
        /// Guid, or otherwise by int ID; identifiers[2], when present, picks the item the same way.
        /// The repository comes from joinedRepos by controller type, or is loaded and added there
        /// so later identifiers reuse it. The return value is the item, its value at 'at', or the
        /// property value the property string leads to.
        /// </summary>
        public override object ParseIdentifier(Hashtable joinedRepos, string identifier, object[] identifiers,
            string subIdentifier, string propertyString, DateTime at,
            ref object repository, ref object collection, ref object repositoryItem)
        {
            Object foundItem = null;
            string[] propertyNames = null;
            IRepository repo = null;
            IRepositoryItemCollection coll = null;
            IValuesCollection values = null;
            
            // Outputs are reset, then each is set as soon as its level is found, so after an
            // exception the levels already found remain set.
            repository = null;
            collection = null;
            repositoryItem = null;

            if (identifiers != null)
            {
                if (joinedRepos != null)
                {
                    // What if one repo type is reference twice since it is stored in
                    // a hash... It could produce unqualified results...
                    repo = (IRepository)joinedRepos[GetType()];
                }
                if (repo == null)
                {
                    // The one-argument GetRepository asks for a writable result, which can be a
                    // clone or deep copy rather than the cached instance.
                    repo = GetRepository(allItemQuery);
                    if ((joinedRepos != null) && repo != null)
                    {
                        joinedRepos.Add(GetType(), repo);
                    }
                }
                if (repo == null)
                {
                    throw new ArgumentException(string.Format("Component specified by Identifier '{0}' not found.", identifier), "identifier");
                }
                else
                {
                    repository = repo;
                    foreach (IRepositoryItemCollection collection1 in repo.Collections)
                    {
                        // A key that is neither string nor Guid is cast to int, so any other type
                        // throws InvalidCastException.
                        if (identifiers[1] is string)
                        {
                            if (collection1.Name == (string)identifiers[1])
                            {
                                coll = collection1;
                                break;
                            }
                        }
                        else if (identifiers[1] is Guid)
                        {
                            if (collection1.Guid == (Guid)identifiers[1])
                            {
                                coll = collection1;
                                break;
                            }
                        }
                        else
                        {
                            if (collection1.ID == (int)identifiers[1])
                            {
                                coll = collection1;
                                break;
                            }
                        }
                    }
                }
                if (coll != null)
                {
                    collection = coll;
                    if (identifiers.Length > 2)
                    {
                        // Special case for alias to unit of measure
                        if (coll.Name == "UnitOfMeasures")
                        {
                            string uomnamespace = "UnitOfMeasure.UnitOfMeasures.";
                            if (identifier.Contains(uomnamespace))
                            {
                                string strippedname = identifier.Replace(uomnamespace, "");
                                if (strippedname.Contains("@"))
                                {
                                    string unitofmeasurename = string.Empty;
                                    // handle single quoted string
                                    if (strippedname.StartsWith("\"") || strippedname.StartsWith("\'"))
                                    {
                                        unitofmeasurename = strippedname.Substring(1, strippedname.Length - 2).Trim();
                                    }
                                    else
                                    {
                                        unitofmeasurename = strippedname;
                                    }
                                    foundItem = coll.Find(unitofmeasurename);
                                }
                                else
                                {
                                    foundItem = coll.Find((string)identifiers[2]);
                                }
                                return foundItem;
                            }

                            if (identifiers[2] is string)
                            {
                                foundItem = coll.Find((string)identifiers[2]);
                            }
                            else if (identifiers[2] is Guid)
                            {
                                foundItem = coll.Find((Guid)identifiers[2]);
                            }
                            else
                            {
                                foundItem = coll.Find((int)identifiers[2]);
                            }
                        }
                        else if (identifiers[2] is string)
                        {
                            foundItem = coll.Find((string)identifiers[2]);
                        }
                        else if (identifiers[2] is Guid)
                        {
                            foundItem = coll.Find((Guid)identifiers[2]);
                        }
                        else
                        {
                            foundItem = coll.Find((int)identifiers[2]);
                        }
                    }
                    else
                    {
                        foundItem = coll;
                    }

                }
                else
                {
                    // Value collections are tried only when no item collection matched, and their
                    // instances can be addressed only by int ID.
                    foreach (IValuesCollection vcoll in repo.ValueCollections)
                    {
                        if (identifiers[1] is string)
                        {
                            if (vcoll.Name == (string)identifiers[1])
                            {
                                values = vcoll;
                                break;
                            }
                        }
                        else if (identifiers[1] is Guid)
                        {
                            if ((Guid)vcoll.Guid == (Guid)identifiers[1])
                            {
                                values = vcoll;
                                break;
                            }
                        }
                        else
                        {
                            if (vcoll.ID == (int)identifiers[1])
                            {
                                values = vcoll;
                                break;
                            }
                        }
                    }
                    if (values != null)
                    {
                        collection = values;
                        if (identifiers.Length > 2)
                        {
                            if (identifiers[2] is int)
                            {
                                foundItem = values.Find((int)identifiers[2]);
                            }
                            else
                            {
                                // guid not supported !!!
                                // since all values are just name value pairs...
                                throw new InvalidOperationException("Invalid Value instance Identifier. '" + identifiers[2].GetType().FullName + "'. Values can only be identified by ID.");
                            }
                        }
                        else
                        {
                            foundItem = values;
                        }
                    }
                    if (collection == null)
                    {
                        throw new ArgumentException(string.Format("Collection specified by Identifier '{0}' not found.", identifier), "identifier");
                    }

                }
                // An item key that finds nothing is an error, not a null result.
                if ((identifiers.Length > 2) && (foundItem == null))
                {
                    // an instance was not found, and one was required...
                    throw new ArgumentException(string.Format("Item specified by Identifier '{0}' not found.", identifier), "identifier");
                }
                if (foundItem != null)
                {
                    // A timespan item is replaced by its value at 'at'; MinValue means no time was
                    // given.
                    if ((at != DateTime.MinValue) && (foundItem is TimespanElement))
                    {
                        foundItem = ((TimespanElement)foundItem).At(at);
                    }
                    if (foundItem != null)
                    {
                        repositoryItem = foundItem;
                        string[] propertyStrings = new string[] { propertyString };
                        // The single property string is turned into names by FormatPropertyNames
                        // and read by reflection: an IReflectedItem reads the whole dotted name at
                        // 'at', and any other object is walked name by name.
                        for (int index = 0; index < propertyStrings.Length; index++)
                        {
                            string propertyString1 = propertyStrings[index];
                            string propertyName1 = "";
                            FormatPropertyNames(foundItem, subIdentifier, propertyString1, ref propertyNames, ref propertyName1);
                            if (propertyNames.Length != 0)
                            {
                                if (foundItem is IReflectedItem)
                                {
                                    IReflectedProperty prop = new ReflectedProperty(propertyName1, null, true, false, at);
                                    IReflectedPropertyValue[] vals = ((IReflectedItem)foundItem).ReflectedRead(new IReflectedProperty[] { prop });
                                    foundItem = vals[0].PropertyValue;
                                }
                                else
                                {
                                    foundItem = ReflectedAccessUtils.GetPropertyItem(foundItem, 0, propertyNames);
                                }
                            }
                            if (index < propertyStrings.Length - 1)
                            {
                                if (foundItem is IIdentifier)
                                {
                                    foundItem = this.Find((IIdentifier)foundItem);
                                    if (foundItem == null)
                                    {
                                        throw new Exception(String.Format("Item referenced by Identifier '{0}' not found.", foundItem.ToString()));
                                    }
                                }
                                else
                                {
                                    throw new ArgumentException(String.Format("Property String '{0}' did not return an IIdentifer. In order to use multiple '@' signs in a property string, each section except the last one must return an IIdentifier", propertyString1));
                                }
                            }
                        }
                    }
                    else
                    {
                        // The item exists but has no value at 'at'; the message names
                        // identifiers[2].
                        throw new ArgumentException("Data definition named " + identifiers[2] + " is not available at the current active date time for the operation.");
                    }
                    return foundItem;
                }
            }
            else
            {
                throw new ArgumentException("Identifiers argument required", "identifiers");
            }
            return null;
        }

    }
}

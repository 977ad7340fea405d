/*
 * Acts as a caching front end over a dynamic-data repository controller. It resolves
 * data-definition builders into repository references, serves reads and writes either on the
 * calling thread or on ManagedThreadPool workers, and drives scheduled collections. The
 * constructor queues two endless loops: one fires update events for active scheduled collections
 * and does housekeeping once a minute, and the other asks the TagListManager to schedule tag reads
 * and releases unreferenced tags. Each loop sleeps on its own monitor object, which
 * StartScheduleCallback, SuspendUpdate and ResumeUpdate pulse to wake it early. Resolved
 * properties are cached per property name and current Windows domain and user, and reader
 * collections are cached per collection Guid and operation. A per-sample-rate map from external
 * keys to tag definitions lets LookupSample return values that are still recent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.DynamicData
{
    public partial class DynamicDataCacheController : ITagDefinitionLookup, IDisposable
    {
        #region Private Variables

        /// <summary>
        /// Source of the component services and of the repositories. WriteCallback takes the
        /// dynamic repository from it, and the event loop calls its CheckForCollectionTimeouts once
        /// a minute.
        /// </summary>
        private readonly DynamicDataRepositoryController controller;
        private readonly IComponentServices componentSvcs;
        private readonly string configuration;

        /// <summary>
        /// Active scheduled collections, keyed by the data-definition collection ID. StartUpdate
        /// adds them under a lock on this table, StopUpdate removes them, and the event loop
        /// enumerates the values while holding the same lock.
        /// </summary>
        private Hashtable activeUpdates = new Hashtable();
        /// <summary>
        /// Serves as the Monitor object that ScheduleTagReadControlThread waits on between passes.
        /// StartScheduleCallback pulses it so that newly initialized tags are scheduled without
        /// waiting out the full delay.
        /// </summary>
        private Queue tagMonitor = new Queue();
        /// <summary>
        /// Serves as the Monitor object that ScheduledCollectionEventThread waits on.
        /// StartScheduleCallback, SuspendUpdate and ResumeUpdate pulse it so the loop recomputes
        /// its next due time.
        /// </summary>
        private Queue scheduleMonitor = new Queue();

        private Dictionary<string, IResolvedProperty> resolvedPropertyList = new Dictionary<string, IResolvedProperty>();
        /// <summary>
        /// Two-level map from sample rate to external key to tag definition, guarded by a lock on
        /// the outer dictionary. LookupSample reads the sample rate as milliseconds when it judges
        /// staleness.
        /// </summary>
        private Dictionary<int, Dictionary<int, Belnelia.BELRELIO.DynamicDataCache.ITagDefinition>> tagDefLookupCache = new Dictionary<int, Dictionary<int, Belnelia.BELRELIO.DynamicDataCache.ITagDefinition>>();

        // log4net initialization...
        static readonly log4net.ILog logger = log4net.LogManager.GetLogger("DynamicDataLogger.DynamicDataCacheController");
        /// <summary>
        /// Static, so every instance shares one throttle for CheckReleaseDeniedResolvedProperties.
        /// MinValue means no check has been stamped yet: the first call only records the time, and
        /// the first eviction pass happens once more than 60 seconds have passed since then.
        /// </summary>
        static DateTime securityCheckTime = DateTime.MinValue;

        /// <summary>
        /// Reader collections reused across requests. The key is the definition collection's Guid
        /// string followed by the operation name, so sync and async requests for the same
        /// collection keep separate readers. Close empties this cache.
        /// </summary>
        private Dictionary<string, DynamicDataReaderCollection> dynamicDataReaderCollectionOperationCache = new Dictionary<string, DynamicDataReaderCollection>();

        /// <summary>
        /// Created in the constructor before the background loops are queued, because
        /// ScheduleTagReadControlThread calls into it on its first pass.
        /// </summary>
        private TagListManager tagListManager;
        #endregion Private Variables

        #region Public Constructors

        /// <summary>
        /// Takes component services straight from the repository controller, so the controller must
        /// already expose them. After construction, two pool work items run their loops for as long
        /// as the process lives.
        /// </summary>
        public DynamicDataCacheController(DynamicDataRepositoryController controller, string configuration)
        {
            this.controller = controller;
            this.componentSvcs = controller.ComponentServices;
            this.configuration = configuration;
            this.tagListManager = new TagListManager(this);

            /*********************************************************************************************
             * 
             * Open a thread to monitor the scheduled collections of TAgs.
             * 
             *********************************************************************************************/
            ManagedThreadPool.QueueUserWorkItem(new WaitCallback(ScheduledCollectionEventThread), null);
            // Both loops run with a null argument. Neither has an exit condition, so each
            // permanently holds one ManagedThreadPool worker.
            ManagedThreadPool.QueueUserWorkItem(new WaitCallback(ScheduleTagReadControlThread), null);
        }
        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the component services of the <see cref="DynamicDataRepositoryController"/>
        /// associated with this <see cref="DynamicDataCacheController"/> component.
        /// </summary>
        /// <value>The component services of the <see cref="DynamicDataRepositoryController"/>
        /// associated with this <see cref="DynamicDataCacheController"/> component.</value>
        public IComponentServices ComponentServices
        {
            get { return componentSvcs; }
        }

        public DynamicDataRepositoryController Controller
        {
            get { return controller; }
        }

        /// <summary>
        /// Passes the query unchanged to the repository controller's GetRepository.
        /// </summary>
        public IRepository GetDynamicDataRepository(IQuery query)
        {
            return controller.GetRepository(query);
        }

        /// <summary>
        /// WaitCallback accepts a single object, so the tag list and the read time are packed into
        /// an object array. ReadTagList unpacks them from index 0 and index 1, and the two places
        /// must keep the same order.
        /// </summary>
        public void QueueUserWorkerItem(CombinedTagList tagList, DateTime at)
        {
            WaitCallback workerItem = new WaitCallback(ReadTagList);
            ManagedThreadPool.QueueUserWorkItem(workerItem, new object[] { tagList, at });
        }

        private void ReadTagList(object args)
        {
            // Unpacking order matches QueueUserWorkerItem: index 0 holds the CombinedTagList and
            // index 1 holds the DateTime.
            CombinedTagList tagList = (CombinedTagList)((Array)args).GetValue(0);
            DateTime at = (DateTime)((Array)args).GetValue(1);

            // The read runs on the pool thread at the requested time. Completion is reported only
            // afterwards, so TagListComplete sees the finished read.
            tagList.ReadTags(at);

            // Do not call back to Tag Scheduler during the Scheduled Tag List initialization... 
            if (tagList.DataSourceDefinitionID > 0)
            {
                // A DataSourceDefinitionID of zero or below marks the initialization pass, which
                // is not reported back to the TagListManager.
                this.tagListManager.TagListComplete(tagList, at);
            }
        }

        public TagListManager TagListMgr
        {
            get { return tagListManager; }
        }
        #endregion Public Properties

        #region Public Methods
        /// <summary>
        /// Resolves one builder and records the outcome on it through SetResolveResult. A builder
        /// configured by name is parsed through component services, which fill in the repository
        /// item identifier and controller type, and the returned object then decides the result. A
        /// live-value exception on a classed item collects referenced dynamic definitions, and any
        /// other exception fails. A dynamic definition marks the builder as dynamic, a
        /// status-indicator evaluator follows its InputValue, and anything else marks the builder
        /// as not dynamic. A builder not configured by name must carry a DynamicDefinition and may
        /// only have its ComponentType filled in. Returns true on success.
        /// </summary>
        public bool ResolveBuilder(Hashtable repos, DataDefinitionBuilder builder)
        {
            bool retVal = true;
            // A non-empty value means failure. The message is logged as a warning and handed to
            // SetResolveResult together with the false result.
            string errLogInfo = null;

            if (builder.ConfiguredByName)
            {
                object item = null;
                object itemRepository = null;
                object identifier = null;
                object repositoryItem = null;

                try
                {
                    // Start ticks feed only the debug timing message. Dividing the tick difference
                    // through TimeSpan gives milliseconds; for example, 150000 ticks is 15 ms.
                    long start = DateTime.UtcNow.Ticks;

                    LoggerUtils.Debug(logger, "", "ResolveBuilder", "ResolveBuilder: '{0}'", builder.Name);
                    // The three ref arguments return the repository, the identifier and the
                    // repository item alongside the parsed item. The item itself may be an
                    // Exception object instead of being thrown.
                    item = componentSvcs.ParseIdentifier(repos, builder.Name, DateTime.UtcNow, ref itemRepository, ref identifier, ref repositoryItem);

                    if (logger.IsDebugEnabled)
                    {
                        LoggerUtils.Debug(logger, "", "ResolveBuilder", "ResolveBuilder: '{0}' took '{1}' ms.", builder.Name, new TimeSpan(DateTime.UtcNow.Ticks - start).TotalMilliseconds);
                    }

                    if (item != null)
                    {
                        if (repositoryItem != null)
                        {
                            // The identifier and component type are recorded even when the item
                            // turns out to be an exception, so they stay on the builder in every
                            // outcome.
                            builder.RepositoryItemIdentifier = ((IRepositoryItem)repositoryItem).CreateIdentifier();
                        }
                        if (itemRepository != null)
                        {
                            builder.ComponentType = ((RepositoryBase)itemRepository).Controller.GetType();
                        }

                        if (item is Exception)
                        {
                            // We're Checking for Pest Links pointing to items that aren't complete yet - Class Designer issue.
                            if ((item is NoLiveValueException) || (((Exception)item).InnerException is NoLiveValueException))
                            {
                                NoLiveValueException nlve;
                                if (item is NoLiveValueException)
                                {
                                    nlve = (NoLiveValueException)item;
                                }
                                else
                                {
                                    nlve = (NoLiveValueException)((Exception)item).InnerException;
                                }

                                // Only a classed item has attribute paths to follow. For any other
                                // item, item stays the exception and falls through to the failure
                                // message below.
                                if (nlve.Item is IClassedItem)
                                {
                                    IClassedItem classedItem = (IClassedItem)nlve.Item;
                                    // Each path in the exception is checked for a dynamic
                                    // definition or a staleness deadband reference. Setting item
                                    // to null afterwards turns the exception into a successful
                                    // resolve.
                                    GetReferencedDynamicDefinitions(builder, classedItem, nlve.ClassAttributeValuePaths);

                                    // These are dynamic definitions - we'll set the builder->IsDynamicData after getting all the
                                    // IClassAttributeValue's with Dynamic Definitions in the above Method call.
                                    item = null;
                                }
                            }

                            // The message joins the outer and inner exception texts; for example,
                            // "Exception: Bad name :: Not found".
                            if (item != null)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendFormat("Exception: {0}", ((Exception)item).Message);
                                if (((Exception)item).InnerException != null)
                                {
                                    sb.AppendFormat(" :: {0}", ((Exception)item).InnerException.Message);
                                }
                                errLogInfo = sb.ToString();

                                retVal = false;
                            }
                        }
                        else if (item is IDynamicDefinition)
                        {
                            // The definition is stored on the builder so later reads can use it
                            // directly.
                            builder.StoreReferencedDynamicDefinition((IDynamicDefinition)item);
                            builder.IsDynamicData = true;
                        }
                        else if (item is IStatusIndicatorEvaluator)
                        {
                            IStatusIndicatorEvaluator evaluator = (IStatusIndicatorEvaluator)item;
                            // The evaluator itself becomes the referenced attribute, and the
                            // builder's data type is the evaluator interface, not the type of the
                            // input value.
                            builder.DataType = typeof(IStatusIndicatorEvaluator);
                            builder.ReferencedAttribute = evaluator;

                            // The reference forms work as follows. "@!" is stripped first. A
                            // remaining "@" means a class attribute path, so "@Attr" and "@!@Attr"
                            // both look up "Attr". Anything else is read as a reflected property
                            // name, so "Prop" and "@!Prop" both read "Prop".
                            string inputRef = evaluator.InputValue;
                            object value = null;
                            if (inputRef != null && inputRef.Length > 0)
                            {
                                // Check for Python like formula
                                if (inputRef.StartsWith("@!"))
                                {
                                    inputRef = inputRef.Substring(2);
                                }

                                if (inputRef.StartsWith("@"))
                                {
                                    // The repository item is cast to IClassedItem. If the cast
                                    // fails, the InvalidCastException is caught below and the
                                    // resolve fails with its message.
                                    value = ((IClassedItem)repositoryItem).ClassValueFind(inputRef.Substring(1));
                                }
                                else
                                {
                                    // Builds a single reflected property request and reads it from
                                    // the repository item. Only the first returned value is used.
                                    IReflectedProperty prop = new ReflectedProperty(inputRef, null, true, false, DateTime.UtcNow);
                                    IReflectedProperty[] props = new IReflectedProperty[] { prop };
                                    IReflectedItem refItem = (IReflectedItem)repositoryItem;
                                    IReflectedPropertyValue[] propsVals = refItem.ReflectedRead(props);
                                    if (propsVals != null && propsVals.Length > 0)
                                    {
                                        value = propsVals[0].PropertyValue;
                                    }
                                }

                                if (value != null)
                                {
                                    // A dynamic definition makes the builder dynamic. Any other
                                    // non-null value leaves the builder non-dynamic and only
                                    // records the remaining reference string, which still carries
                                    // a leading "@" for class paths.
                                    if (value is IDynamicDefinition)
                                    {
                                        builder.StoreReferencedDynamicDefinition((IDynamicDefinition)value);
                                        builder.IsDynamicData = true;
                                    }
                                    else
                                    {
                                        // Strem Value is the only non-IDynamicDefinition value type supported
                                        builder.ReferencedReflectedProperty = inputRef;
                                    }
                                }
                                else
                                {
                                    errLogInfo = String.Format("Value referenced StatusIndicatorValue '{0}' is 'Null'.", builder.Name);
                                    retVal = false;
                                }
                            }
                            else
                            {
                                errLogInfo = String.Format("StatusIndicatorValue InputValue property referenced by '{0}' is 'Null'.", builder.Name);
                                retVal = false;
                            }
                        }
                        else
                        {
                            // Ordinary items need no dynamic data. The builder is marked as such
                            // and the resolve still succeeds.
                            builder.IsDynamicData = false;
                        }
                    }
                    else
                    {
                        // A null item with no exception object means the name matched nothing.
                        errLogInfo = String.Format("ParseIdentifier Error. No Item returned for Identifier '{0}'", builder.Name);
                        retVal = false;
                    }
                }
                catch (Exception exc)
                {
                    // Exceptions from parsing, from the casts or from the reflected read all end
                    // up as a failed resolve with the exception's message, not as a thrown error.
                    errLogInfo = exc.Message;
                    retVal = false;
                }
            }
            else
            {
                // Without a name, the builder must already carry a DynamicDefinition, or the
                // resolve fails.
                if (builder.DynamicDefinition == null)
                {
                    retVal = false;
                    errLogInfo = "Name or DynamicDefinition required for builder to Resolve.";
                }
                else if (builder.ComponentType == null && builder.RepositoryItemIdentifier != null)
                {
                    object item = null;
                    object itemRepository = null;
                    object identifier = null;
                    object repositoryItem = null;

                    // The identifier is parsed only to learn which repository controller owns it.
                    // The parsed item is not used, and errors here propagate to the caller because
                    // this branch has no catch.
                    item = componentSvcs.ParseIdentifier(repos, builder.RepositoryItemIdentifier.ToString(), DateTime.UtcNow, ref itemRepository, ref identifier, ref repositoryItem);
                    if (itemRepository != null)
                    {
                        builder.ComponentType = ((RepositoryBase)itemRepository).Controller.GetType();
                    }
                }
            }

            if (!string.IsNullOrEmpty(errLogInfo))
            {
                if (logger.IsWarnEnabled)
                {
                    // The warning identifies the builder by name when it is configured by name,
                    // and by ID otherwise.
                    string bid = builder.ConfiguredByName ? builder.Name : String.Format(" ID: '{0}'.", builder.ID);
                    LoggerUtils.Warn(logger, "", "ResolveBuilder", "DataDefinition '{0}'. Resove Error: {1}.", bid, errLogInfo);
                }
            }

            // The result is stored on the builder whether or not it failed, so the builder always
            // reflects its latest resolve.
            builder.SetResolveResult(retVal, errLogInfo);
            return retVal;
        }

        /// <summary>
        /// Checks each attribute path named by the NoLiveValueException in turn. Every dynamic
        /// definition found is added to the builder.
        /// </summary>
        private void GetReferencedDynamicDefinitions(DataDefinitionBuilder builder, IClassedItem classedItem, string[] classAttributeValuePaths)
        {
            foreach (string classAttributeValuePath in classAttributeValuePaths)
            {
                GetReferencedDynamicDefinition(builder, classedItem, classAttributeValuePath);
            }
        }

        private void GetReferencedDynamicDefinition(DataDefinitionBuilder builder, IClassedItem classedItem, string classAttributeValuePath)
        {
            IClassAttributeValue classAttributeValue = classedItem.ClassAttributeValueFind(classAttributeValuePath);
            if (classAttributeValue != null)
            {
                object value = classAttributeValue.Value;
                if (value is IDynamicDefinition)
                {
                    builder.AddReferencedDynamicDefinition(new ReferencedDynamicDefinition(classAttributeValue.Path, (IDynamicDefinition)value, classAttributeValue.UniqueKey));
                    return;
                }
                else if (classAttributeValue is IClassAttributeStatusIndicatorValue)
                {
                    IClassAttributeStatusIndicatorValue si = (IClassAttributeStatusIndicatorValue)classAttributeValue;

                    // Only staleness deadbands can point at another attribute here. Other deadband
                    // types end the search for this path.
                    if (si.ClassAttributeStatusIndicator.DeadbandType == StatusIndicatorDeadbandType.Staleness)
                    {
                        string deadBandRef = si.ClassAttributeStatusIndicator.Deadband;
                        if (!string.IsNullOrEmpty(deadBandRef) && !deadBandRef.StartsWith("@!") && deadBandRef.StartsWith("@"))
                        {
                            GetReferencedDynamicDefinition(builder, classedItem, deadBandRef.Substring(1));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a definition configured by name through the repository the name refers to and
        /// caches the result under the same per-user key as GetResolvedProperty. Null when the name
        /// leads to no repository or does not resolve; the caller then resolves the builder itself.
        /// </summary>
        private IResolvedProperty ResolveProperty(DataDefinitionBuilder builder, Hashtable repos)
        {
            bool stringFormat = false;
            string[] identifierStrings = null;
            string subIdentifier = null;
            string propertyString = null;
            // Splits the name into its identifier parts and locates the owning repository, caching
            // it in repos. The split parts are copied onto the ResolvedProperty below.
            IRepository repo = GetReferencedRepo(builder.Name, repos, ref stringFormat, ref identifierStrings, ref subIdentifier, ref propertyString);
            if (repo == null)
            {
                return null;
            }
            ResolvedProperty resolvedPropertyBuilder = new ResolvedProperty();
            resolvedPropertyBuilder.Name = builder.Name;
            resolvedPropertyBuilder.StringFormatedIdentifier = stringFormat;
            resolvedPropertyBuilder.IdentifierStrings = identifierStrings;
            resolvedPropertyBuilder.SubIdentifier = subIdentifier;
            resolvedPropertyBuilder.PropertyName = propertyString;
            ((RepositoryBase)repo).ResolveProperty(resolvedPropertyBuilder);
            // On failure, nothing is cached. The caller then falls back to ResolveBuilder, which
            // records the error on the builder.
            if (!string.IsNullOrEmpty(resolvedPropertyBuilder.ResolveError))
            {
                return null;
            }
            IResolvedProperty resolvedProperty = resolvedPropertyBuilder.CreateResolvedProperty();
            lock (resolvedPropertyList)
            {
                // The entry is written with an indexer, so it replaces any earlier entry for the
                // same name and user.
                resolvedPropertyList[builder.Name + "_" + System.Environment.UserDomainName + "\\" + System.Environment.UserName] = resolvedProperty;
            }
            return resolvedProperty;
        }

        /// <summary>
        /// Finds the repository named by the first identifier in a property name, using repos as a
        /// cache shared across one ResolveBuilders call. The first identifier becomes a string key:
        /// a string value is quoted, so "Plant" becomes "\"Plant\"", and any other value is wrapped
        /// as "{12, , }" for 12. A cache miss parses that key through component services, reuses a
        /// repository already stored under the controller's Type or creates one, and stores it
        /// under the key. Returns null for an empty name or when nothing matches.
        /// </summary>
        private IRepository GetReferencedRepo(string propertyName, Hashtable repos, ref bool stringFormat, ref string[] identifierStrings, ref string subIdentifier, ref string propertyString)
        {
            IQuery query = null;
            Type itemType = null;
            IRepository retRepo = null;
            IRepository foundRepo = null;
            if (!string.IsNullOrEmpty(propertyName))
            {
                // The return value says whether the identifiers were written in string form.
                // ConvertIdentifier uses it below and ResolvedProperty keeps it for later
                // conversions.
                stringFormat = ReflectedAccessUtils.ExtractIdentifier(propertyName, ref identifierStrings, ref subIdentifier, ref propertyString);
                if (identifierStrings != null && identifierStrings.Length > 0)
                {
                    string repoIdName = null;
                    object identifierVal1 = ReflectedAccessUtils.ConvertIdentifier(stringFormat, identifierStrings[0]);
                    if (identifierVal1 is String)
                    {
                        repoIdName = String.Format("\"{0}\"", identifierVal1);
                    }
                    else
                    {
                        repoIdName = String.Format("{0}{1}, , {2}", "{", identifierVal1, "}");
                    }

                    object resolvedItem = null;
                    object resolvedItemController = null;
                    object resolvedItemIdentifier = null;

                    foundRepo = (IRepository)repos[repoIdName];
                    if (foundRepo == null)
                    {
                        // Parsing with null repos resolves the quoted or braced key to a
                        // repository controller component.
                        IRepositoryController component = (IRepositoryController)ComponentServices.ParseIdentifier(null, repoIdName, DateTime.UtcNow, ref resolvedItem, ref resolvedItemController, ref resolvedItemIdentifier);
                        if (component != null)
                        {
                            itemType = component.GetType();
                            // A repository already stored under the controller's Type is reused.
                            // This keeps one repository per controller within the call.
                            foundRepo = (IRepository)repos[itemType];
                            if (foundRepo == null)
                            {
                                foundRepo = component.GetRepository(null, true);
                            }
                            // After the string-key lookup misses, the repository is stored under
                            // the string key, so later names with the same first identifier hit
                            // the cache.
                            repos.Add(repoIdName, foundRepo);
                        }
                    }
                    else
                    {
                        itemType = ((RepositoryBase)foundRepo).Controller.GetType();
                    }

                    if (foundRepo != null)
                    {
                        // The first collection's ItemType supplies the query type, so the
                        // repository is expected to expose at least one collection.
                        query = new TypeQualifiedIdentifier(foundRepo.Collections[0].ItemType, ItemTypes.Query);
                    }
                }
            }

            // The repository is also stored under the controller Type, which is the key
            // GetResolvedProperty looks up by ComponentType. Existing Type keys are left
            // untouched.
            if (query != null && itemType != null && !repos.ContainsKey(itemType))
            {
                IRepositoryController component = null;
                if (foundRepo == null)
                {
                    component = (IRepositoryController)ComponentServices.FindComponent(query);

                    if (component != null)
                    {
                        LoggerUtils.Debug(logger, "", "GetReferencedRepo", "Getting Repo for ItemType '{0}'", itemType.Name);
                        retRepo = component.GetRepository(null, true);
                    }
                }
                else
                {
                    retRepo = foundRepo;
                }

                if (retRepo != null)
                {
                    repos.Add(itemType, retRepo);
                }
            }
            else
            {
                retRepo = foundRepo;
            }

            return retRepo;
        }

        /// <summary>
        /// Returns the new reference count from the cached resolved property for the current user,
        /// or -1 when none is cached.
        /// </summary>
        public int ResolvedPropertyAddRef(string propertyName)
        {
            return ResolvedPropertyAddOrRelease(propertyName, true);
        }

        /// <summary>
        /// Returns the count from ReleaseReference for the cached property, or 1 when none is
        /// cached.
        /// </summary>
        public int ResolvedPropertyRelease(string propertyName)
        {
            return ResolvedPropertyAddOrRelease(propertyName, false);
        }

        /// <summary>
        /// Looks up the cached property under the same name, domain and user key as
        /// GetResolvedProperty. It adds or releases a reference inside the cache lock, so the count
        /// cannot change under a concurrent eviction pass. Names that are null, empty or not cached
        /// return the fixed values instead.
        /// </summary>
        public int ResolvedPropertyAddOrRelease(string propertyName, bool addRef)
        {
            if (!string.IsNullOrEmpty(propertyName))
            {
                lock (resolvedPropertyList)
                {
                    IResolvedProperty resolvedProperty = null;
                    string domainUserName = propertyName + "_" + System.Environment.UserDomainName + "\\" + System.Environment.UserName;
                    resolvedPropertyList.TryGetValue(domainUserName, out resolvedProperty);
                    if (resolvedProperty != null)
                    {
                        return (addRef == true) ? resolvedProperty.AddReference() : resolvedProperty.ReleaseReference();
                    }
                }
            }

            return (addRef == false) ? 1 : -1;
        }

        /// <summary>
        /// Called once a minute by the event loop. Entries whose CanBeReleased is true are dropped,
        /// and a later request re-resolves them.
        /// </summary>
        public void ReleaseResolvedProperties()
        {
            List<string> releaseList = new List<string>();
            lock (resolvedPropertyList)
            {
                foreach (KeyValuePair<string, IResolvedProperty> item in resolvedPropertyList)
                {
                    if (item.Value.CanBeReleased())
                    {
                        // Keys are gathered first and removed afterwards. Removing from a
                        // Dictionary while enumerating it would throw InvalidOperationException.
                        releaseList.Add(item.Key);
                    }
                }

                // Release items marked for dumping
                foreach (string key in releaseList)
                {
                    resolvedPropertyList.Remove(key);
                }
            }
        }

        /// <summary>
        /// Throttled through the static securityCheckTime. The first call only stamps the time, and
        /// later calls scan the cache only after more than 60 seconds, measured on local
        /// DateTime.Now. A scan evicts every entry whose ResolveError contains "access denied" in
        /// any letter case, so those properties are resolved again, possibly with changed
        /// permissions.
        /// </summary>
        public void CheckReleaseDeniedResolvedProperties()
        {
            bool getSecurity = false;

            // We're going to check every minute
            if (securityCheckTime != DateTime.MinValue)
            {
                getSecurity = (DateTime.Now - securityCheckTime).TotalSeconds > 60;
            }
            else
            {
                securityCheckTime = DateTime.Now;
            }

            if (getSecurity)
            {
                securityCheckTime = DateTime.Now;
                List<string> releaseList = new List<string>();

                lock (resolvedPropertyList)
                {
                    foreach (KeyValuePair<string, IResolvedProperty> item in resolvedPropertyList)
                    {
                        // ToLower makes the match case-insensitive; for example, "Access Denied
                        // for user" matches.
                        bool release = !string.IsNullOrEmpty(item.Value.ResolveError) && item.Value.ResolveError.ToLower().Contains("access denied");
                        if (release)
                        {
                            releaseList.Add(item.Key);
                        }
                    }

                    // Release items marked for dumping
                    foreach (string key in releaseList)
                    {
                        resolvedPropertyList.Remove(key);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the cached property for this name and user only when it still looks valid, and
        /// returns null otherwise so the caller resolves again. The repository is found by
        /// ComponentType in repos, or through FindComponent and then cached. With an
        /// ItemIdentifier, the entry is dropped when the found item reports HasItemChanged. Without
        /// one, a name with three or more identifier strings is dropped whenever the collection and
        /// item it names can be found. A surviving entry is touched.
        /// </summary>
        private IResolvedProperty GetResolvedProperty(string propertyName, Hashtable repos)
        {
            // Each lookup first gives the throttled access-denied eviction a chance to run.
            CheckReleaseDeniedResolvedProperties();

            IResolvedProperty resolvedProperty = null;
            if (!string.IsNullOrEmpty(propertyName))
            {
                lock (resolvedPropertyList)
                {
                    string domainUserName = propertyName + "_" + System.Environment.UserDomainName + "\\" + System.Environment.UserName;
                    resolvedPropertyList.TryGetValue(domainUserName, out resolvedProperty);
                    if (resolvedProperty != null)
                    {
                        IRepository repo = null;

                        if (resolvedProperty.ComponentType != null)
                        {
                            repo = (IRepository)repos[resolvedProperty.ComponentType];
                            if (repo == null)
                            {
                                // When the repository is not cached yet, the controller is located
                                // by a type-qualified query on ComponentType.
                                TypeQualifiedIdentifier targetName = new TypeQualifiedIdentifier(resolvedProperty.ComponentType, ItemTypes.Query);
                                IRepositoryController component = (IRepositoryController)ComponentServices.FindComponent(targetName);
                                if (component != null)
                                {
                                    repo = component.GetRepository(null, true);
                                    if (repo != null)
                                    {
                                        // The repository is stored under both the component's
                                        // runtime Type and ComponentType. Either key then hits in
                                        // later lookups within the same call.
                                        Type controllerType = component.GetType();
                                        if (!repos.ContainsKey(controllerType))
                                        {
                                            repos.Add(controllerType, repo);
                                        }
                                        controllerType = resolvedProperty.ComponentType;
                                        if (controllerType != null && !repos.ContainsKey(controllerType))
                                        {
                                            repos.Add(controllerType, repo);
                                        }
                                    }
                                }
                            }
                        }

                        if (repo != null)
                        {
                            if (resolvedProperty.ItemIdentifier != null)
                            {
                                IRepositoryItem item = (IRepositoryItem)repo.Find(resolvedProperty.ItemIdentifier);
                                // Only an item that can be found and reports a change drops the
                                // entry. A missing item keeps the cached property.
                                if (item != null && resolvedProperty.HasItemChanged(item))
                                {
                                    resolvedPropertyList.Remove(domainUserName);
                                    resolvedProperty = null;
                                }
                            }
                            else
                            {
                                // Identifier string 1 names the collection and string 2 names the
                                // item, so at least three strings are needed; for example,
                                // repository, collection and item.
                                if (resolvedProperty.IdentifierStrings != null && resolvedProperty.IdentifierStrings.Length > 2)
                                {
                                    object id1 = ReflectedAccessUtils.ConvertIdentifier(resolvedProperty.StringFormatedIdentifier, resolvedProperty.IdentifierStrings[1]);
                                    object id2 = ReflectedAccessUtils.ConvertIdentifier(resolvedProperty.StringFormatedIdentifier, resolvedProperty.IdentifierStrings[2]);

                                    if (id1 != null && id2 != null)
                                    {
                                        IRepositoryItemCollection itemCollection = null;
                                        // A collection matches by Name for strings, by ID for
                                        // Int32 and by Guid for Guid values. Any other identifier
                                        // type matches nothing, and the first match wins.
                                        foreach (IRepositoryItemCollection collection in repo.Collections)
                                        {
                                            bool found = false;
                                            if (id1 is string)
                                            {
                                                found = collection.Name.Equals((string)id1);
                                            }
                                            else if (id1 is System.Int32)
                                            {
                                                found = collection.ID.Equals((System.Int32)id1);
                                            }
                                            else if (id1 is System.Guid)
                                            {
                                                found = collection.Guid.Equals((System.Guid)id1);
                                            }
                                            if (found)
                                            {
                                                itemCollection = collection;
                                                break;
                                            }
                                        }

                                        if (itemCollection != null)
                                        {
                                            IRepositoryItem item = null;
                                            // The item is found with the Find overload that
                                            // matches the converted identifier type. Other types
                                            // leave item null and keep the entry.
                                            if (id2 is string)
                                            {
                                                item = itemCollection.Find((String)id2);
                                            }
                                            else if ((id2 is System.Int32))
                                            {
                                                item = itemCollection.Find((System.Int32)id2);
                                            }
                                            else if ((id2 is System.Guid))
                                            {
                                                item = itemCollection.Find((System.Guid)id2);
                                            }

                                            // Finding the item drops the cached entry, so the
                                            // property is resolved again from the repository.
                                            if (item != null)
                                            {
                                                // We'll take the constixq induced hit and just reresolve ALL the properties in this module.
                                                resolvedPropertyList.Remove(domainUserName);
                                                resolvedProperty = null;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (resolvedProperty != null)
                        {
                            // Touch marks the entry as used. The minute release pass weighs this
                            // through CanBeReleased.
                            resolvedProperty.Touch();
                        }
                    }
                }
            }

            return resolvedProperty;
        }

        /// <summary>
        /// Resolves every builder with one shared repos table, so repository lookups are reused
        /// across the array. A builder configured by name tries the cache first, then
        /// ResolveProperty, and falls back to ResolveBuilder. Builders not configured by name go
        /// straight to ResolveBuilder. A failure does not stop the loop; it only makes the result
        /// false. Each element is cast to DataDefinitionBuilder, so other IDataDefinitionBuilder
        /// implementations throw InvalidCastException.
        /// </summary>
        public bool ResolveBuilders(IDataDefinitionBuilder[] builders)
        {
            Hashtable repos = new Hashtable();
            bool retVal = true;
            foreach (DataDefinitionBuilder builder in builders)
            {
                IResolvedProperty resolvedProperty = null;
                if (builder.ConfiguredByName)
                {
                    // *************************************
                    // Pull from resolvedProperty Cache first...
                    // *************************************
                    resolvedProperty = GetResolvedProperty(builder.Name, repos);

                    if (resolvedProperty == null)
                    {
                        resolvedProperty = ResolveProperty(builder, repos);
                    }
                }
                if (resolvedProperty != null)
                {
                    if (!builder.Resolve(resolvedProperty))
                        retVal = false;
                }
                else
                {
                    if (!ResolveBuilder(repos, (DataDefinitionBuilder)builder))
                        retVal = false;
                }
            }
            SecurityCheck(builders);
            return retVal;
        }

        private void SecurityCheck(IDataDefinitionBuilder[] builders)
        {
        }

        /// <summary>
        /// Creates a command for the collection. The caller can fill it in and pass it to the
        /// AsyncRequest overload that takes a command.
        /// </summary>
        public DataCacheCommand CreateDataCacheCommand(IDataDefinitionCollection dataDefinitionCollection)
        {
            return new DataCacheCommand(dataDefinitionCollection);
        }

        /// <summary>
        /// Runs the read on the calling thread through RequestCallback and returns the values the
        /// reader collection placed on the command.
        /// </summary>
        public IDataValueCollection Request(IDataDefinitionCollection dataDefinitionCollection, DateTime timeBegin, DateTime timeEnd)
        {
            DataCacheCommand dataCacheCommand = new DataCacheCommand(DataCacheCommandOperation.SyncRequest, dataDefinitionCollection, timeBegin, timeEnd);
            RequestCallback(dataCacheCommand);
            return dataCacheCommand.DataValues;
        }
        /// <summary>
        /// Same as the range form but for a single value time.
        /// </summary>
        public IDataValueCollection Request(IDataDefinitionCollection dataDefinitionCollection, DateTime valueTime)
        {
            DataCacheCommand dataCacheCommand = new DataCacheCommand(DataCacheCommandOperation.SyncRequest, dataDefinitionCollection, valueTime);
            RequestCallback(dataCacheCommand);
            return dataCacheCommand.DataValues;
        }
        /// <summary>
        /// Uses the command's default times.
        /// </summary>
        public IDataValueCollection Request(IDataDefinitionCollection dataDefinitionCollection)
        {
            DataCacheCommand dataCacheCommand = new DataCacheCommand(DataCacheCommandOperation.SyncRequest, dataDefinitionCollection);
            RequestCallback(dataCacheCommand);
            return dataCacheCommand.DataValues;
        }

        /// <summary>
        /// Queues the read on the pool and returns at once. Values arrive through the collection's
        /// AsyncCallback inside RequestCallback.
        /// </summary>
        public void AsyncRequest(IDataDefinitionCollection dataDefinitionCollection, DateTime timeBegin, DateTime timeEnd)
        {
            DataCacheCommand dataCacheCommand = new DataCacheCommand(DataCacheCommandOperation.AsyncRequest, dataDefinitionCollection, timeBegin, timeEnd);
            ManagedThreadPool.QueueUserWorkItem(new WaitCallback(RequestCallback), dataCacheCommand);
        }

        public void AsyncRequest(IDataDefinitionCollection dataDefinitionCollection, DateTime valueTime)
        {
            DataCacheCommand dataCacheCommand = new DataCacheCommand(DataCacheCommandOperation.AsyncRequest, dataDefinitionCollection, valueTime);
            ManagedThreadPool.QueueUserWorkItem(new WaitCallback(RequestCallback), dataCacheCommand);
        }

        /// <summary>
        /// Reuses the caller's command when one is given. A null command creates a new async
        /// command with default times, and the collection argument is then ignored when a command
        /// is supplied.
        /// </summary>
        public void AsyncRequest(DataCacheCommand dataCacheCommand, IDataDefinitionCollection dataDefinitionCollection)
        {
            DataCacheCommand useDataCacheCommand = dataCacheCommand;
            if (useDataCacheCommand == null)
            {
                useDataCacheCommand = new DataCacheCommand(DataCacheCommandOperation.AsyncRequest, dataDefinitionCollection);
            }
            ManagedThreadPool.QueueUserWorkItem(new WaitCallback(RequestCallback), useDataCacheCommand);
        }

        /// <summary>
        /// Reports Inactive for collections that were never started or have been stopped.
        /// </summary>
        public SubscriptionState CollectionState(IDataDefinitionCollection dataDefinitionCollection)
        {
            SubscriptionState value = SubscriptionState.Inactive;
            lock (activeUpdates)
            {
                ScheduledDataDefinitionCollection curCollection = (ScheduledDataDefinitionCollection)activeUpdates[dataDefinitionCollection.ID];
                if (curCollection != null)
                {
                    value = curCollection.State;
                }
            }
            return value;
        }


        /// <summary>
        /// Registers the collection as active under the lock. A second start with the same
        /// collection ID throws InvalidOperationException, logged at Info. Tag initialization then
        /// runs on a pool thread through StartScheduleCallback, so the call returns before tags are
        /// ready.
        /// </summary>
        public void StartUpdate(IDataDefinitionCollection dataDefinitionCollection)
        {
            ScheduledDataDefinitionCollection scheduledDataDefinitionCollection = null;
            lock (activeUpdates)
            {
                if (!activeUpdates.Contains(dataDefinitionCollection.ID))
                {
                    scheduledDataDefinitionCollection = new ScheduledDataDefinitionCollection(this, dataDefinitionCollection);
                    activeUpdates.Add(dataDefinitionCollection.ID, scheduledDataDefinitionCollection);
                }
                else
                {
                    throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "StartUpdate",
                        new System.InvalidOperationException("DataDefinitionCollection is currently active"));
                }
            }
            // Queue Tags for pre-scheduled read
            LoggerUtils.Info(logger, dataDefinitionCollection, null, "StartUpdate", "Queueing Start Request");
            DataCacheCommand dataCacheCommand = new DataCacheCommand(DataCacheCommandOperation.StartSchedule, dataDefinitionCollection);
            ManagedThreadPool.QueueUserWorkItem(new WaitCallback(StartScheduleCallback), dataCacheCommand);
        }
        /// <summary>
        /// Detaches the collection from the TagListManager before removing it from activeUpdates.
        /// Unknown IDs are ignored.
        /// </summary>
        public void StopUpdate(IDataDefinitionCollection dataDefinitionCollection)
        {
            LoggerUtils.Info(logger, dataDefinitionCollection, null, "StopUpdate", "Calling Update");
            ScheduledDataDefinitionCollection scheduledDataDefinitionCollection = (ScheduledDataDefinitionCollection)activeUpdates[dataDefinitionCollection.ID];
            if (scheduledDataDefinitionCollection != null)
            {
                LoggerUtils.Debug(logger, dataDefinitionCollection, null, "StopUpdate", "Calling RemoveScheduledCollection");
                this.tagListManager.RemoveScheduledCollection(scheduledDataDefinitionCollection);
                lock (activeUpdates)
                {
                    LoggerUtils.Debug(logger, dataDefinitionCollection, null, "StopUpdate", "Calling RemoveScheduledCollection");
                    activeUpdates.Remove(dataDefinitionCollection.ID);
                }
            }
        }

        /// <summary>
        /// After suspending, the schedule loop is pulsed so it recomputes its wait without the
        /// suspended collection's timing.
        /// </summary>
        public void SuspendUpdate(IDataDefinitionCollection dataDefinitionCollection)
        {
            ScheduledDataDefinitionCollection scheduledDataDefinitionCollection = (ScheduledDataDefinitionCollection)activeUpdates[dataDefinitionCollection.ID];
            if (scheduledDataDefinitionCollection != null)
            {
                scheduledDataDefinitionCollection.Suspend();
                lock (scheduleMonitor)
                {
                    Monitor.Pulse(scheduleMonitor);
                }
            }
        }

        /// <summary>
        /// Returns DateTime.MaxValue for collections that are not active.
        /// </summary>
        public DateTime NextScheduledRead(IDataDefinitionCollection dataDefinitionCollection)
        {
            ScheduledDataDefinitionCollection scheduledDataDefinitionCollection = (ScheduledDataDefinitionCollection)activeUpdates[dataDefinitionCollection.ID];
            if (scheduledDataDefinitionCollection != null)
            {
                return scheduledDataDefinitionCollection.NextSchedule;
            }
            else
            {
                return DateTime.MaxValue;
            }
        }

        /// <summary>
        /// Pulses the schedule loop so a resumed collection's next due time is taken into account
        /// at once.
        /// </summary>
        public void ResumeUpdate(IDataDefinitionCollection dataDefinitionCollection)
        {
            ScheduledDataDefinitionCollection scheduledDataDefinitionCollection = (ScheduledDataDefinitionCollection)activeUpdates[dataDefinitionCollection.ID];
            if (scheduledDataDefinitionCollection != null)
            {
                scheduledDataDefinitionCollection.Resume();
                lock (scheduleMonitor)
                {
                    Monitor.Pulse(scheduleMonitor);
                }
            }
        }
        /// <summary>
        /// Writes on the calling thread. Returns true only when no writer ended in WriteErrors.
        /// </summary>
        public bool WriteValues(DataValueCollectionWriter dataValueCollectionWriter)
        {
            DataCacheCommand dataCacheCommand = new DataCacheCommand(DataCacheCommandOperation.SyncWrite, dataValueCollectionWriter);
            WriteCallback(dataCacheCommand);
            return dataValueCollectionWriter.WriteErrors.Length == 0;
        }

        /// <summary>
        /// Queues the write. WriteCallback reports the outcome through DeliverEvents.
        /// </summary>
        public void AsyncWriteValues(DataValueCollectionWriter dataValueCollectionWriter)
        {
            DataCacheCommand dataCacheCommand = new DataCacheCommand(DataCacheCommandOperation.AsyncWrite, dataValueCollectionWriter);
            ManagedThreadPool.QueueUserWorkItem(new WaitCallback(WriteCallback), dataCacheCommand);
        }

        /// <summary>
        /// For each writer, clears old error logs, builds a value reference for its definition and
        /// writes every sample with its value, time, expiry and integer quality. Writers go to the
        /// success list or, with an error log entry, to the error list. An exception in one writer
        /// is recorded against it and the loop moves on. For async writes, events are delivered
        /// with Success or Error and the writer's status returns to Initialized so it can be used
        /// again.
        /// </summary>
        private void WriteCallback(object dataCacheCommand)
        {
            DataCacheCommand command = (DataCacheCommand)dataCacheCommand;

            DataValueCollectionWriter writer = command.DataValueWriters;

            IDynamicDataRepository dynamicRepo = (IDynamicDataRepository)controller.GetRepository(null);

            // Prepares the writer before any per-writer results are recorded on it.
            writer.InitializeForWrites();

            foreach (IDataValueWriter valueWriter in writer)
            {
                try
                {
                    valueWriter.ClearErrorLogs();
                    IDynamicValueReference valueReference = GetDynamicValueReference(dynamicRepo, valueWriter.DataDefinition);

                    if (valueReference != null)
                    {
                        foreach (ISample aSample in valueWriter.Samples)
                        {
                            valueReference.AddOrModifyValue(aSample.Value, aSample.Time, aSample.TimeExpired, (int)aSample.Quality);
                        }
                        writer.AddSucessfulWriter(valueWriter);
                    }
                    else
                    {
                        // The error names the definition by its configured name, by its data
                        // reference string when it is defined directly, or as "null" when there is
                        // no definition.
                        string name = "null";
                        if (valueWriter.DataDefinition != null)
                        {
                            if (valueWriter.DataDefinition.ConfiguredByName)
                            {
                                name = valueWriter.DataDefinition.Name;
                            }
                            else if (valueWriter.DataDefinition.DynamicDefinition != null)
                            {
                                name = valueWriter.DataDefinition.DynamicDefinition.DataReferenceString;
                            }
                        }
                        valueWriter.AddErrorLogEntry(new ErrorLogEntry(DateTime.UtcNow, "DynamicDataCacheController", String.Format("Error creating DynamicValueReference for Dynamic Definition '{0}'", name)));
                        writer.AddErrorWriter(valueWriter);
                    }
                }
                catch (Exception exc)
                {
                    valueWriter.AddErrorLogEntry(new ErrorLogEntry(DateTime.UtcNow, "DynamicDataCacheController", exc.Message));
                    writer.AddErrorWriter(valueWriter);
                }
            }

            if (command.Operation == DataCacheCommandOperation.AsyncWrite)
            {
                AsyncWriteStatus status = AsyncWriteStatus.Success;

                IDataValueWriter[] errorWriters = writer.WriteErrors;
                if (errorWriters.Length > 0)
                {
                    status = AsyncWriteStatus.Error;
                }

                writer.DeliverEvents(status, errorWriters);
                writer.Status = DataDefinitionCollectionWriterStatus.Initialized;
            }
        }

        /// <summary>
        /// Builds a one-element query for the definition and loads value references for it if the
        /// repository lacks them. An ID of 0 takes the collection's next available ID so the
        /// temporary definition can be found again. Returns the reference found under that ID, or
        /// null, which WriteCallback reports as an error.
        /// </summary>
        private IDynamicValueReference GetDynamicValueReference(IDynamicDataRepository dynamicRepo, IDataDefinition dataDefinition)
        {
            IDynamicDefinition[] dynamicDefinitions = new IDynamicDefinition[1];
            int id = dataDefinition.DynamicDefinition.ID;
            if (id == 0)
            {
                id = ((DynamicValueReferenceCollection)dynamicRepo.DynamicValueReferences).NextAvailableID();
            }
            // We create a temporary definition with an ID...
            dynamicDefinitions[0] = new DynamicDefinition(id, null, dataDefinition.DynamicDefinition.DynamicDataSourceDefinitionID, dataDefinition.DynamicDefinition.DynamicDataSourceDefinitionName, dataDefinition.DynamicDefinition.SubDataSourceDefinitionID, dataDefinition.DynamicDefinition.ResolvedDataReferenceString);
            IDynamicDataQuery dynamicDefQuery = new DynamicDataQuery(dynamicDefinitions);

            // This will load the DynamicValueReferences if they don't already exist in the repo.
            DynamicValueReferenceCollection valueReferences = (DynamicValueReferenceCollection)dynamicRepo.DynamicValueReferences;
            valueReferences.LoadDynamicValueReferences(dynamicDefQuery);

            // Find our DynamicValueReference
            return (IDynamicValueReference)valueReferences.Find(id);
        }

        public void LookupBelrelioIdentifier(IDataDefinitionBuilder builder)
        {
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Handles both sync and async reads. Under the cache lock, a missing reader collection is
        /// built: referenced definitions are set up if needed and, when there are any, read once
        /// synchronously with the command's begin and end times. Those values are wrapped in a
        /// TagDefinitionLookup for the new primary reader. The lookup is built only when the reader
        /// is created, and later requests with the same key reuse that reader and its lookup.
        /// Reading, async delivery and SetComplete happen outside the lock. A null command or one
        /// without definitions returns without completing.
        /// </summary>
        private void RequestCallback(object dataCacheCommand)
        {
            DynamicDataReaderCollection primaryReaderCollection = null;

            DataCacheCommand command = dataCacheCommand as DataCacheCommand;
            if (command != null && command.DataDefinitions != null)
            {
                // The key is the Guid text followed by the operation name, for example a Guid
                // string followed by "SyncRequest".
                string cacheKey = command.DataDefinitions.Guid.ToString() + command.Operation.ToString();
                lock (dynamicDataReaderCollectionOperationCache)
                {
                if (!dynamicDataReaderCollectionOperationCache.TryGetValue(cacheKey, out primaryReaderCollection))
                {
                    ITagDefinitionLookup lookup = null;

                    DataDefinitionCollection dataDefinitionCollection = command.DataDefinitions;
                    if (dataDefinitionCollection != null)
                    {
                        if (dataDefinitionCollection.ReferencedDataDefinitionsCollection == null)
                        {
                            dataDefinitionCollection.SetupReferencedDynamicDefinitions();
                        }

                        DataDefinitionCollection actualRefedDataDefinitionsCollection = dataDefinitionCollection.ReferencedDataDefinitionsCollection as DataDefinitionCollection;

                        if (actualRefedDataDefinitionsCollection != null)
                        {
                            DynamicDataReaderCollection secondaryReaderCollection = new DynamicDataReaderCollection(this, actualRefedDataDefinitionsCollection, null);

                            if (secondaryReaderCollection != null)
                            {
                                // Create the new database command for our new data collection.
                                DataCacheCommand dataCacheCommandRef = new DataCacheCommand(DataCacheCommandOperation.SyncRequest, actualRefedDataDefinitionsCollection, command.BeginTime, command.EndTime);
                                IDataValueCollection refedDataValueCollage = null;

                                secondaryReaderCollection.ReadDynamicData(dataCacheCommandRef);

                                refedDataValueCollage = dataCacheCommandRef.DataValues;
                                lookup = new TagDefinitionLookup(refedDataValueCollage);
                            }
                            else
                            {
                                throw new InsufficientMemoryException("Cannot create new referenced DynamicDataReaderCollection class.");
                            }
                        }

                        primaryReaderCollection = new DynamicDataReaderCollection(this, null, lookup);

                        if (primaryReaderCollection != null)
                        {
                            dynamicDataReaderCollectionOperationCache.Add(cacheKey, primaryReaderCollection);
                        }
                        else
                        {
                            throw new InsufficientMemoryException("Cannot create new primary DynamicDataReaderCollection class.");
                        }
                    }
                }
                }

                if (primaryReaderCollection != null)
                {
                    // This will add to collection if it doesn't already exists...
                    primaryReaderCollection.AddDataDefinitionCollection(command.DataDefinitions);
                    // The read fills command.DataValues. Sync callers return those values once
                    // RequestCallback finishes.
                    primaryReaderCollection.ReadDynamicData(command);

                    // Only delivery? Odering this way creates event after readerCollection is cached for next usage...
                    if (command.Operation == DataCacheCommandOperation.AsyncRequest)
                    {
                        // Async callers receive the values here, before SetComplete. Anyone
                        // waiting on the command therefore resumes only after delivery.
                        command.DataDefinitions.AsyncCallback(command.DataValues);
                    }

                    // Set command status flags to FINISHED ... unblocks the callers WaitHandle...
                    command.SetComplete();
                }
            }
        }

        /// <summary>
        /// Runs StartUpdate's queued command. The collection may already have been stopped by now,
        /// in which case only a log entry is written. Otherwise tags are initialized and both loops
        /// are pulsed, so the new tags and schedule are picked up without waiting out the current
        /// delay.
        /// </summary>
        private void StartScheduleCallback(object dataCacheCommand)
        {
            DataCacheCommand command = (DataCacheCommand)dataCacheCommand;

            if (command.Operation == DataCacheCommandOperation.StartSchedule)
            {
                ScheduledDataDefinitionCollection collection = (ScheduledDataDefinitionCollection)activeUpdates[command.DataDefinitions.ID];
                if (collection != null)
                {
                    LoggerUtils.Info(logger, command.DataDefinitions, null, "StartScheduleCallback", "Initializing Tags");

                    collection.InitializeTags();
                    lock (tagMonitor)
                    {
                        Monitor.Pulse(tagMonitor);
                    }
                    lock (scheduleMonitor)
                    {
                        Monitor.Pulse(scheduleMonitor);
                    }
                }
                else
                {
                    LoggerUtils.Info(logger, command.DataDefinitions, null, "StartScheduleCallback", "ScheduledDataDefinitionCollection Not Found.");
                }
            }
        }

        // Monitors async the active collections read intervals
        private void ScheduledCollectionEventThread(object dataCacheCommand)
        {
            // Housekeeping runs once per minute. The first run comes one minute after the loop
            // starts.
            TimeSpan timeBetweenResColChecks = new TimeSpan(0, 1, 0);
            DateTime nextCheckDRTime = DateTime.UtcNow + timeBetweenResColChecks;

            while (true)
            {
                try
                {
                    DateTime testTime;
                    DateTime earliestTime;
                    DateTime testUTCTime = DateTime.UtcNow;

                    earliestTime = DateTime.MaxValue;

                    // Every minute
                    if (nextCheckDRTime < testUTCTime)
                    {
                        // The next check time is advanced by one interval, not reset from the
                        // current time. After a long stall, housekeeping therefore runs on
                        // consecutive passes until the check time catches up.
                        nextCheckDRTime = nextCheckDRTime + timeBetweenResColChecks;
                        controller.CheckForCollectionTimeouts(); // Check's for Data Tables & Repos that no long have read collections associated with them
                        this.ReleaseResolvedProperties();        // Release Scripting Resovled Properties that are no longer being read
                    }

                    lock (activeUpdates)
                    {
                        foreach (ScheduledDataDefinitionCollection collection in activeUpdates.Values)
                        {
                            testTime = DateTime.MaxValue;
                            // TestScheduleTime reports whether the collection is due now and
                            // returns its next due time. The earliest of these across all
                            // collections sets the wait.
                            if (collection.TestScheduleTime(testUTCTime, ref testTime))
                            {
                                LoggerUtils.Info(logger, collection.DataDefinitionCollection, null, "ScheduledCollectionEventThread", "Delivering OnUpdate Event for DataDefinitionCollection");
                                collection.DeliverOnUpdateEvent();
                            }
                            if (testTime < earliestTime)
                            {
                                earliestTime = testTime;
                            }
                        }
                    }

                    // The wait is the time until the earliest due time; for example, a due time
                    // 2.5 s away gives 2500 ms. With no due times, or a due time already passed,
                    // the wait is 60000 ms.
                    int timeDelay = 0;
                    if (earliestTime == DateTime.MaxValue)
                    {
                        // quiescent wait - 1 minute to check...
                        timeDelay = 60000;
                    }
                    else if (earliestTime > testUTCTime)
                    {
                        TimeSpan ts = new TimeSpan(earliestTime.Ticks - testUTCTime.Ticks);
                        timeDelay = (int)ts.TotalMilliseconds;
                    }
                    else
                    {
                        timeDelay = 60000;
                    }

                    lock (scheduleMonitor)
                    {
                        LoggerUtils.Debug(logger, "", "ScheduledCollectionEventThread", "++Update Event Thread: Delaying {0} ms", timeDelay);
                        // Wait releases the monitor while sleeping and returns true when pulsed by
                        // a start, suspend or resume, so the loop replans at once.
                        bool signaled = Monitor.Wait(scheduleMonitor, timeDelay);
                        if (signaled) LoggerUtils.Debug(logger, "", "ScheduledCollectionEventThread", "++Update Event Thread: Returned before timeout");
                    }
                }
                catch (Exception exc)
                {
                    // Errors are logged and the loop continues, so one failing collection does not
                    // stop scheduling for the others.
                    logger.Error("DataDefinitionCollection Update: ", exc);
                }
            }
        }
        // Monitors async the active collections read intervals
        private void ScheduleTagReadControlThread(object dataCacheCommand)
        {
            // The first release of unreferenced tags comes 60 seconds after start, and later
            // releases every 30 seconds.
            DateTime time = DateTime.UtcNow.AddSeconds(60);
            while (true)
            {
                try
                {
                    DateTime testTime = DateTime.UtcNow;
                    LoggerUtils.Debug(logger, "", "ScheduleTagReadControlThread", "Schedule Tag Lists at '{0}'.", testTime);

                    // Schedules due tag lists and returns the earliest next read time, which
                    // bounds the wait below.
                    DateTime earliestTime = this.tagListManager.ScheduleTags(testTime);

                    // Every 30 seconds
                    if (time < testTime)
                    {
                        time = testTime.AddSeconds(30);
                        // The release runs on another pool thread so this loop does not wait for
                        // it.
                        System.Threading.WaitCallback workerItem = new WaitCallback(tagListManager.ReleaseUnReferencedTags);
                        ManagedThreadPool.QueueUserWorkItem(workerItem, null);
                    }

                    int timeDelay = 0;
                    if (earliestTime == DateTime.MaxValue)
                    {
                        timeDelay = 60000; // 60 seconds
                    }
                    else if (earliestTime > testTime)
                    {
                        TimeSpan ts = new TimeSpan(earliestTime.Ticks - testTime.Ticks);
                        // The delay is the gap to the earliest read in milliseconds; for example,
                        // 800 ms when the next list is due 0.8 s from now.
                        timeDelay = (int)ts.TotalMilliseconds;
                    }
                    else
                    {
                        timeDelay = 60000; // 60 seconds
                    }

                    lock (tagMonitor)
                    {
                        LoggerUtils.Debug(logger, "", "ScheduleTagReadControlThread", "--TagRead ControlThread: Delaying {0} ms", timeDelay);
                        // StartScheduleCallback pulses this monitor after initializing tags, which
                        // ends the wait early.
                        bool signaled = Monitor.Wait(tagMonitor, timeDelay);
                        if (signaled) LoggerUtils.Debug(logger, "", "ScheduleTagReadControlThread", "--TagRead ControlThread: Returned before timeout");
                    }
                }
                catch (Exception exc)
                {
                    // Errors are logged and the loop carries on with the next pass.
                    logger.Error("TagReadControlThread Update: ", exc);
                }
            }
        }

        /// <summary>
        /// Maps each external key to the tag definition under its sample rate, creating the
        /// per-rate map on first use. A key already mapped to a definition with the same ID is left
        /// alone. A key mapped to a different ID is replaced by the new definition, and an Info
        /// entry is logged.
        /// </summary>
        public void RegisterExternalKeys(int sampleRate, int[] externalKeys, ITagDefinition tagDefinition)
        {
            lock (tagDefLookupCache)
            {
                Dictionary<int, ITagDefinition> lookupCache = null;
                tagDefLookupCache.TryGetValue(sampleRate, out lookupCache);
                if (lookupCache == null)
                {
                    lookupCache = new Dictionary<int, ITagDefinition>();
                    tagDefLookupCache.Add(sampleRate, lookupCache);
                }

                if (lookupCache != null)
                {
                    ITagDefinition td;
                    foreach (int key in externalKeys)
                    {
                        lookupCache.TryGetValue(key, out td);
                        if (td == null)
                        {
                            lookupCache.Add(key, tagDefinition);
                        }
                        else if (td.ID != tagDefinition.ID)
                        {
                            LoggerUtils.Info(logger, "", "RegisterExternalKeys", "We should never find different TagDefinitions. Lets use the latest one.");
                            lookupCache.Remove(key);
                            lookupCache.Add(key, tagDefinition);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the keys for this sample rate. Unknown rates and keys are ignored, and an
        /// emptied per-rate map is kept.
        /// </summary>
        public void UnregisterExternalKeys(int sampleRate, int[] externalKeys)
        {
            lock (tagDefLookupCache)
            {
                Dictionary<int, ITagDefinition> lookupCache = null;
                tagDefLookupCache.TryGetValue(sampleRate, out lookupCache);
                if (lookupCache != null)
                {
                    foreach (int key in externalKeys)
                    {
                        lookupCache.Remove(key);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the current sample for the key only while it is fresh. A sample counts as fresh
        /// when its age is at most 1.5 times the sample rate in milliseconds; for example, with a
        /// rate of 1000, a sample older than 1500 ms yields null. Unknown rates, keys or missing
        /// samples also yield null.
        /// </summary>
        public ISample LookupSample(int sampleRate, int externalKey)
        {
            ISample sample = null;
            lock (tagDefLookupCache)
            {
                Dictionary<int, ITagDefinition> lookupCache = null;
                tagDefLookupCache.TryGetValue(sampleRate, out lookupCache);
                if (lookupCache != null)
                {
                    ITagDefinition td;
                    lookupCache.TryGetValue(externalKey, out td);
                    if (td != null)
                    {
                        sample = td.CurrentSample;
                        if(sample != null)
                        {
                            TimeSpan age = new TimeSpan(DateTime.UtcNow.Ticks - sample.SampleTime.Ticks);
                            if (age.TotalMilliseconds > (sampleRate*1.5))
                            {
                                LoggerUtils.Debug(logger, "", "LookupSample","Value Sample is stale. Sample Age: '{0}'", age.TotalMilliseconds);
                                sample = null;
                            }
                        }
                    }
                }
            }
            return sample;
        }

        /// <summary>
        /// Runs Close at most once, through the disposedValue flag. Calls with disposing false only
        /// set the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Close();
                }

                disposedValue = true;
            }
        }

        bool disposedValue = false;

        /// <summary>
        /// Closes every cached reader collection and empties the cache, so the next request builds
        /// fresh readers. The background loops keep running.
        /// </summary>
        public void Close()
        {
            lock (dynamicDataReaderCollectionOperationCache)
            {
                foreach (DynamicDataReaderCollection reader in dynamicDataReaderCollectionOperationCache.Values)
                {
                    reader.Close();
                }
                dynamicDataReaderCollectionOperationCache.Clear();
            }
        }

        /// <summary>
        /// Disposes through the flag-guarded overload, so repeated Dispose calls close the readers
        /// only once.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion Private Methods
    }
}

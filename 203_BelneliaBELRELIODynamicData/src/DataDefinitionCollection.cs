/*
 * Keeps a set of data definitions keyed by ID, with a second index by external key and a table of
 * error messages per ID, and drives reading their values through a DynamicDataCacheController. The
 * definition set can be changed only while the subscription state is NoSubscription. StartUpdate
 * moves the state through AutoUpdatePending to AutoUpdate, and an async request holds AsyncRequest
 * until AsyncCallback returns it to NoSubscription. Before updates start, a child collection is
 * built for referenced dynamic definitions, and Find and LookupByExternalKey fall back to it.
 * Values from requests, scheduled reads and async callbacks can be cached in a DataValueManager
 * and are raised through onUpdate.
 */
using System;
using System.Collections;
using log4net.Core;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Threading;
using System.Collections.Generic;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// Implementation of a collection whose elements are Dynamic Data Definitions.
    /// </summary>
    public class DataDefinitionCollection : IDataDefinitionCollection
    {
        /// <summary>
        /// One logger for all instances. The level checks around the trace and debug loops keep
        /// them from formatting text that would not be written.
        /// </summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger("DynamicDataLogger.DataDefinitionCollection");
        /// <summary>
        /// Shared by every instance. The constructor assigns it, so dataValueQuery starts non-null,
        /// and its setter refuses null afterwards.
        /// </summary>
        private static IDataValueQuery defaultQuery = new CurrentValueQuery();

        // This configuration is set by the constructor.
        private DynamicDataCacheController dataCacheController;
        /// <summary>
        /// Created on first use by the parameterless AsyncRequest while useCommonDataCacheCommand
        /// is true, then reused by later calls. An AsyncRequest made while the flag is false sets
        /// it back to null.
        /// </summary>
        private DataCacheCommand commonDataCacheCommand;
        private bool useCommonDataCacheCommand;
        /// <summary>
        /// Created in the constructor with this collection as its owner. StoreSampleValue and
        /// StoreErrorLog always write to it, while the bulk paths write to it only when
        /// cacheLastUpdates is true.
        /// </summary>
        private DataValueManager dataValueManager;            //Holds Cached Last Updated Data Values

        // This configuration is set by a public read-write property and is read-only thereafter.
        private readonly int id;
        private readonly string name;
        private readonly string description;
        private readonly Guid guid;

        // This configuration is set (to a valid non-null value) by a public read-write property and is read-only thereafter.
        private IDataValueQuery dataValueQuery;

        /// <summary>
        /// When true, every request, scheduled batch and async callback copies its values into
        /// dataValueManager. The internal reference collection always has it set to true.
        /// </summary>
        private bool cacheLastUpdates;
        /// <summary>
        /// An int rather than a bool so that CachedValuesUpdated can read and clear it in one
        /// Interlocked.Exchange. 1 means new values arrived since the last read.
        /// </summary>
        private int cachedValuesUpdated = 0;
        /// <summary>
        /// Null until SetupReferencedDynamicDefinitions finds at least one referenced definition.
        /// Add, Remove, Replace, Modify and Clear set it back to null, so the next StartUpdate
        /// rebuilds it from the current definitions.
        /// </summary>
        private IDataDefinitionCollection referenceDDC;  //Used to hold Referenced Dynamic Definitions
        /// <summary>
        /// Non-null for the collections that SetupReferencedDynamicDefinitions builds.
        /// NextDefinitionID then draws IDs from the parent's counter.
        /// </summary>
        private DataDefinitionCollection parentCollection;

        // This configuration is set by public and collection-controller operations.
        // The collection-controller operations are synchronized separately.
        private TimeSpan sampleRate = new TimeSpan(0, 0, 10);
        /// <summary>
        /// The defaults are a 10 second sample rate (set above), a one minute update rate, a zero
        /// offset and a ten minute timeout. SetupReferencedDynamicDefinitions copies all of these
        /// except the offset into the reference collection.
        /// </summary>
        private TimeSpan updateRate = new TimeSpan(0, 1, 0);
        private TimeSpan updateOffset = new TimeSpan(0);
        private TimeSpan timeout = new TimeSpan(0, 10, 0);
        /// <summary>
        /// Only stored and returned here. No logic in this class reads it.
        /// </summary>
        private bool allowScheduleOptimizing = true;

        /// <summary>
        /// The lifecycle state. Most reads and writes of it happen under lock(this). It decides
        /// whether the configuration may change, whether an async request is allowed, and what
        /// StartUpdate and StopUpdate do.
        /// </summary>
        private SubscriptionState subscriptionState;
        /// <summary>
        /// StartUpdate sets it to false, and only SetSubscriptionInitizationComplete sets it to
        /// true.
        /// </summary>
        private bool subscriptionInitizationComplete = false;

        /// <summary>
        /// Keys are boxed Int32 values, and Hashtable compares them by value, so an int lookup
        /// finds the entry. Add refuses a second definition with the same ID.
        /// </summary>
        private Hashtable dataDefCollection = new Hashtable();           // DD ID (Int32) -> Object
        /// <summary>
        /// AddInvalidDefinitionError appends to an existing message. StartUpdate, Clear and Close
        /// empty the table.
        /// </summary>
        private Hashtable invalidDefinitions = new Hashtable();          // DD ID (Int32) -> Error Message (String)
        /// <summary>
        /// Only definitions with a non-zero external key appear here. Each key maps to exactly one
        /// definition, because Add refuses duplicates.
        /// </summary>
        private Hashtable externalKeyLookup = new Hashtable();           // Key (Int32) -> Object

        /// <summary>
        /// Starts at 1, and Interlocked.Increment returns the incremented value, so the first ID a
        /// root collection hands out is 2.
        /// </summary>
        private int idMaster = 1;
        /// <summary>
        /// StoreSampleValue increments this only while debug logging is enabled.
        /// StoreScheduledDataValues logs it and resets it to 0 after each batch.
        /// </summary>
        private int valuesUpdatedCount;
        /// <summary>
        /// The constructor and the Timeout setter place it one timeout into the future. DataValue,
        /// DataValues, CanChangeConfiguration, StartUpdate and StoreScheduledDataValues reset it to
        /// now.
        /// </summary>
        private DateTime lastAccessed = DateTime.UtcNow;

        /// <summary>
        /// Raised synchronously on the calling thread. StoreScheduledDataValues and AsyncCallback
        /// raise it with ValuesReceived, and CollectionRemovedFromAdminList raises it with
        /// SubscriptionStopped and null values, while still holding the lock.
        /// </summary>
        public event UpdateEventDel onUpdate;

        /// <summary>
        /// A top-level collection with no parent, so its definition IDs come from its own counter.
        /// </summary>
        public DataDefinitionCollection(DynamicDataCacheController dataCacheController, int id, string name, string description) : this(null, dataCacheController, id, name, description)
        {
        }

        /// <summary>
        /// Each instance gets a fresh Guid, which Add compares against to accept only definitions
        /// built for this collection. lastAccessed starts one default timeout (ten minutes) ahead
        /// of now.
        /// </summary>
        public DataDefinitionCollection(DataDefinitionCollection parentCollection, DynamicDataCacheController dataCacheController, int id, string name, string description)
        {
            this.parentCollection = parentCollection;
            this.dataCacheController = dataCacheController;
            dataValueManager = new DataValueManager(this);
            this.id = id;
            this.name = name;
            this.description = description;
            guid = Guid.NewGuid();
            this.lastAccessed = DateTime.UtcNow + timeout;

            dataValueQuery = defaultQuery;
        }

        /// <summary>
        /// A child collection asks its parent, recursively, so a whole tree of collections shares
        /// the root's single sequence. Interlocked keeps concurrent builders from getting the same
        /// value. On a new root, successive reads give 2, 3, 4 and so on.
        /// </summary>
        public int NextDefinitionID
        {
            get
            {
                if (parentCollection != null)
                {
                    return parentCollection.NextDefinitionID;
                }

                return Interlocked.Increment(ref idMaster);
            }
        }

        /// <summary>
        /// Read only by the parameterless AsyncRequest, which decides from it whether to create and
        /// reuse commonDataCacheCommand.
        /// </summary>
        public Boolean UseCommonDataCacheCommand
        {
            get
            {
                return useCommonDataCacheCommand;
            }
            set
            {
                useCommonDataCacheCommand = value;
            }
        }

        /// <summary>
        /// Messages for the same ID accumulate. For example, an existing "bad type" plus a new "no
        /// source" becomes "bad type; no source". A null or empty existing message is simply
        /// replaced. The table is not locked here.
        /// </summary>
        public void AddInvalidDefinitionError(Int32 ID, String errorMsg)
        {
            String currentErrorMesssage;

            // The Hashtable indexer returns null for a missing key, so the first error for an ID
            // takes the else branch. The Remove that follows is then a no-op.
            currentErrorMesssage = (String)invalidDefinitions[ID];
            invalidDefinitions.Remove(ID);
            if ((null != currentErrorMesssage) && (currentErrorMesssage.Length > 0))
            {
                invalidDefinitions.Add(ID, String.Format("{0}; {1}", currentErrorMesssage, errorMsg));
            }
            else
            {
                invalidDefinitions.Add(ID, errorMsg);
            }
        }

        /// <summary>
        /// Takes the same lock as the state changes, so a read cannot interleave with StartUpdate's
        /// state transitions or with SuspendUpdate and ResumeUpdate.
        /// </summary>
        public IDataValue DataValue(Int32 ID, Boolean valuesFromLastUpdateOnly)
        {
            lock (this)
            {
                this.lastAccessed = DateTime.UtcNow;
                return dataValueManager.DataValue(ID, valuesFromLastUpdateOnly);
            }
        }

        // We should always lock this collection before calling.
        private Boolean CheckSubscriptionState(SubscriptionState state)   
        {
            // Plain comparison with no locking of its own. Both callers, CanChangeConfiguration
            // and AsyncAllowed, call it inside lock(this).
            return (subscriptionState == state); 
        }
        
        /// <summary>
        /// The gate for Add, Remove, Replace and Clear. It returns true only in NoSubscription.
        /// When it returns false, those operations quietly do nothing and return 0 or nothing, and
        /// a debug message is logged.
        /// </summary>
        private Boolean CanChangeConfiguration()
        {
            Boolean result = false;

            lock (this)
            {
                this.lastAccessed = DateTime.UtcNow;
                result = CheckSubscriptionState(SubscriptionState.NoSubscription);
                if (!result)
                {
                    LoggerUtils.Debug(logger, this, null, "CanChangeConfiguration", "The Collection can not be changed. Either there is an active AsyncRequest or the AutoUpdate has been started");
                }
            }
            return result;
        }

        /// <summary>
        /// Handed straight to the controller, which decides whether the builders resolve.
        /// </summary>
        public Boolean ResolveBuilders(IDataDefinitionBuilder[] builders)
        {
            return dataCacheController.ResolveBuilders(builders);
        }

        /// <summary>
        /// The returned values come from the synchronous Request made before the schedule starts,
        /// not from the schedule itself.
        /// </summary>
        public IDataValueCollection RequestAndStartUpdate()
        {
            IDataValueCollection values = Request();
            StartUpdate();
            return values;
        }

        /// <summary>
        /// AsyncRequest leaves the state at AsyncRequest. StartUpdate begins the schedule only if
        /// AsyncCallback has already returned the state to NoSubscription by the time it runs.
        /// </summary>
        public void AsyncRequestAndStartUpdate()
        {
            AsyncRequest();
            StartUpdate();
        }
        
        // some Logging Helper function to lower number of lines in the Request, Asyncresult and OnUpdate functions
        private void LogDataValueInfo(string functionName, IDataValueCollection dvc)
        {
            // Checks the trace level before looping, so the per-value and per-error-entry walk
            // costs nothing when trace output is off. Null and empty collections are skipped.
            if (dvc != null && dvc.Count > 0 && logger.Logger.IsEnabledFor(Level.Trace))
            {
                IErrorLogEntry[] errLog;

                foreach (IDataValue dataValue in dvc)
                {
                    LoggerUtils.Trace(logger, this, null, functionName, "DataDefinition: {0}, Status: {1} Samples: {2}", dataValue.DataDefinition.ID, dataValue.Status, dataValue.Samples.Length);

                    errLog = dataValue.ErrorLog;
                    if (errLog != null)
                    {
                        foreach (IErrorLogEntry entry in errLog)
                        {
                            LoggerUtils.Trace(logger, this, null, functionName, "DataDefinition: {0}. ErrorLogTime: '{1}' Source: '{2}' Message: {3}", dataValue.DataDefinition.ID, entry.Time, entry.ErrorSource, entry.ErrorMessage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null without contacting anything when the controller or the value manager is
        /// missing. Otherwise it returns whatever the controller gives back, which may itself be
        /// null.
        /// </summary>
        public IDataValueCollection Request()
        {
            IDataValueCollection values = null;

            if (dataCacheController != null && dataValueManager != null)
            {
                // Environment.TickCount is in milliseconds. Subtracting two readings still gives
                // the elapsed time across a wraparound, as long as the interval is under about
                // 24.8 days.
                Int32 tick = Environment.TickCount;

                values = dataCacheController.Request(this);

                // Values are cached only when caching is on and the controller returned something.
                // The flag is raised before the cache is updated.
                if ((cacheLastUpdates) && (values != null))
                {
                    cachedValuesUpdated = 1;
                    dataValueManager.UpdateDataValues(values);
                }

                if (logger.IsInfoEnabled)
                {
                    Int32 valueCount = (values != null ? values.Count : 0);
                    LoggerUtils.Debug(logger, this, null, "Request", "Request() returned {0} data values and took '{1}' ms", valueCount, Environment.TickCount - tick);
                }
                LogDataValueInfo("Request", values);
            }
            return values;
        }

        /// <summary>
        /// The point-in-time variant. It caches and logs in the same way as the parameterless
        /// Request.
        /// </summary>
        public IDataValueCollection Request(DateTime valueTime)
        {
            Int32 tick = Environment.TickCount;

            IDataValueCollection values = dataCacheController.Request(this, valueTime);
            if (cacheLastUpdates)
            {
                cachedValuesUpdated = 1;
                dataValueManager.UpdateDataValues(values);
            }
            if (logger.IsInfoEnabled)
            {
                LoggerUtils.Debug(logger, this, null, "Request", "Request({0}) took '{1}' ms", valueTime, Environment.TickCount - tick);
            }
            LogDataValueInfo("Request", values);

            return values;
        }


        /// <summary>
        /// The time-range variant, from timeBegin to timeEnd. It caches and logs in the same way as
        /// the other Request overloads.
        /// </summary>
        public IDataValueCollection Request(DateTime timeBegin, DateTime timeEnd)
        {
            Int32 tick = Environment.TickCount;
            IDataValueCollection values = dataCacheController.Request(this, timeBegin, timeEnd);
            if (cacheLastUpdates)
            {
                cachedValuesUpdated = 1;
                dataValueManager.UpdateDataValues(values);
            }
            if (logger.IsInfoEnabled)
            {
                LoggerUtils.Debug(logger, this, null, "Request", "Request({0}, {1}) took '{2}' ms", timeBegin, timeEnd, Environment.TickCount - tick);
            }
            LogDataValueInfo("Request", values);
            return values;
        }


        /// <summary>
        /// Looks in the local table first, then in the reference collection, whose own Find repeats
        /// the same two steps. A local ID therefore hides a reference definition with the same ID.
        /// </summary>
        public IDataDefinition Find(Int32 ID)
        {
            IDataDefinition definition = (IDataDefinition)dataDefCollection[ID];
           
            if ((definition == null) && (referenceDDC != null))
            {
                definition = referenceDDC.Find(ID);
            }

            return definition;
        }

        /// <summary>
        /// Looks only at the reference collection. An ID that is present only locally returns
        /// false, as does any ID when no reference collection has been built.
        /// </summary>
        public Boolean IsReferenceDefinition(Int32 ID)
        {
            IDataDefinition refDefinition = null;

            if (referenceDDC != null)
            {
               refDefinition = referenceDDC.Find(ID);
            }

            return (refDefinition != null);
        }

        /// <summary>
        /// Uses the same fallback order as Find. Because a key of 0 is never indexed, looking up 0
        /// can only succeed through the reference collection, and only if it indexed that key.
        /// </summary>
        public IDataDefinition LookupByExternalKey(Int32 externalKey)
        {
            IDataDefinition definition = (IDataDefinition)externalKeyLookup[externalKey];

            if ((definition == null) && (referenceDDC != null))
            {
                definition = referenceDDC.LookupByExternalKey(externalKey);
            }

            return definition;
        }

        
        /// <summary>
        /// SetupReferencedDynamicDefinitions copies this into the reference collection when it
        /// builds one.
        /// </summary>
        public TimeSpan Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                if (timeout.TotalMilliseconds > 99)
                {
                    timeout = value;
                    // A new timeout also moves lastAccessed to one timeout from now.
                    lastAccessed = DateTime.UtcNow + timeout;
                }
                else
                    throw LoggerUtils.Throwing(logger, Level.Info, this, null, "Timeout", new InvalidOperationException("Timeout has to be greater than 99 milliseconds"));
            }
        }

        public Boolean HasTimeoutExpired
        {
            get
            {
                return false;
            }
        }

        public void CancelRequest()
        {
        }

        /// <summary>
        /// Values of 99 ms or less throw InvalidOperationException. TotalMilliseconds is a double,
        /// so 99.5 ms is accepted.
        /// </summary>
        public TimeSpan UpdateRate
        {
            get
            {
                return updateRate;
            }
            set
            {

                if (value.TotalMilliseconds > 99)
                {
                    updateRate = value;
                }
                else
                    throw LoggerUtils.Throwing(logger, Level.Info, this, null, "UpdateRate", new InvalidOperationException("Update Rate has to be greater than 99 milliseconds"));
            }
        }

        /// <summary>
        /// No validation, so any TimeSpan, including a negative one, is stored as given.
        /// </summary>
        public TimeSpan UpdateOffset
        {
            get
            {
                return updateOffset;
            }
            set
            {
                updateOffset = value;
            }
        }


        /// <summary>
        /// Forces NoSubscription before stopping the controller, so AsyncAllowed and
        /// CanChangeConfiguration accept calls again afterwards. Subscribers are told with
        /// SubscriptionStopped while the lock is still held.
        /// </summary>
        internal void CollectionRemovedFromAdminList()
        {
            lock (this)
            {
                subscriptionState = SubscriptionState.NoSubscription;
                dataCacheController.StopUpdate(this);
                if (onUpdate != null)
                {
                    onUpdate(UpdateEventStatus.SubscriptionStopped, null);
                }
            }
        }

        public String Description
        {
            get
            {
                return description;
            }
        }

        /// <summary>
        /// Null or empty names are matched as "" so the mask matcher always gets a string. Only
        /// local definitions are searched. The result order follows the Hashtable's enumeration
        /// order, not the ID order.
        /// </summary>
        public IDataDefinition[] FindMultiple(String nameFilter)
        {
            ArrayList DDsFound = new ArrayList();
            String ddName;

            foreach (IDataDefinition DD in dataDefCollection.Values)
            {
                ddName = DD.Name;

                if (String.IsNullOrEmpty(ddName))
                {
                    ddName = "";
                }

                if (ReflectedPropertyEqualsQuery.StringMatchesMask(ddName, nameFilter))
                {
                    DDsFound.Add(DD);
                }
            }

            // ToArray with the element type produces a typed IDataDefinition[], so the cast
            // succeeds. When nothing matches, it returns an empty array.
            return (IDataDefinition[])DDsFound.ToArray(typeof(IDataDefinition));
        }

        public int ID
        {
            get
            {
                return id;
            }
        }

        public Guid Guid
        {
            get
            {
                return guid;
            }
        }

        /// <summary>
        /// Only AutoUpdate is refined by asking the controller, which can report a more detailed
        /// state. Every other state is returned from the field as it is.
        /// </summary>
        public SubscriptionState UpdateState
        {
            get
            {
                lock (this)
                {
                    if (subscriptionState == SubscriptionState.AutoUpdate)
                    {
                        return dataCacheController.CollectionState(this);
                    }
                    else
                    {
                        return subscriptionState;
                    }
                }
            }
        }

        public Boolean SubscriptionInitizationComplete 
        { 
            get
            {
                return subscriptionInitizationComplete;
            }
        }

        /// <summary>
        /// Besides marking initialization done, this raises the update flag, so the next read of
        /// CachedValuesUpdated returns true even if no new values were stored.
        /// </summary>
        public void SetSubscriptionInitizationComplete()
        {
            subscriptionInitizationComplete = true;
            cachedValuesUpdated = 1;        // Set the new Values Update flag
        }

        /// <summary>
        /// Works in three phases: claim the start under the lock, do the slow setup and the
        /// controller call without it, then commit under the lock. Any state other than
        /// NoSubscription makes the call a no-op.
        /// </summary>
        public void StartUpdate()
        {
            Boolean needToStart = false;
            lock (this)  // Should this be the last statement before start updating
            {
                this.lastAccessed = DateTime.UtcNow;
                if (subscriptionState == SubscriptionState.NoSubscription)
                {
                    subscriptionInitizationComplete = false;   // Inizialtion is complete when we recevie the first data
                    subscriptionState = SubscriptionState.AutoUpdatePending;
                    needToStart = true;
                }
            }
           
            if (needToStart)
            {
                
                // Clearing the error table here means it reflects only the definitions of this
                // run.
                this.invalidDefinitions.Clear();

                LoggerUtils.Debug(logger, this, null, "StartUpdate", "Update starting.");

                // Setup Reference DynamicDefinitions if we have not done so already;
                if (referenceDDC == null)
                {
                    // Built only when no reference collection exists. Because configuration
                    // changes null it, a start after any change rebuilds it.
                    SetupReferencedDynamicDefinitions();
                }

                // Runs without the lock, so a concurrent StopUpdate can move the state from
                // AutoUpdatePending to Closing during this call.
                dataCacheController.StartUpdate(this);

                SubscriptionState state;
                lock (this)
                {
                    // The state is captured and committed in one locked step. Only a still-pending
                    // start becomes AutoUpdate, so a Closing state set by StopUpdate survives.
                    state = subscriptionState;
                    if (subscriptionState == SubscriptionState.AutoUpdatePending)
                    {
                        subscriptionState = SubscriptionState.AutoUpdate;
                    }
                }
                
                // Check to see if the collection was closed while we were starting
                if (state == SubscriptionState.Closing)
                {
                    // The controller was started just above and StopUpdate did not stop it, so it
                    // is stopped here. The state then returns to NoSubscription, which lets a
                    // later StartUpdate run again.
                    dataCacheController.StopUpdate(this);
                    lock (this)
                    {
                        subscriptionState = SubscriptionState.NoSubscription;
                    }
                }
            }
        }

        // Stop Collection Update
        public void StopUpdate()
        {
            // Acts only in the five listed states. NoSubscription, AsyncRequest and Closing are
            // left unchanged, and the ignore message is logged for them.
            LoggerUtils.Debug(logger, this, null, "StopUpdate", "Update stopping.");

            Boolean needToStop = false;

            lock (this)
            {
                if ((subscriptionState == SubscriptionState.AutoUpdatePending) ||
                    (subscriptionState == SubscriptionState.AutoUpdate) ||
                    (subscriptionState == SubscriptionState.AutoUpdateSuspended) ||
                    (subscriptionState == SubscriptionState.AsyncCancel) ||
                    (subscriptionState == SubscriptionState.AsyncUpdate))
                {
                    // A pending start has not reached the controller yet, so it is only marked
                    // Closing; StartUpdate sees that state and stops the controller itself when
                    // its start call returns.
                    if (subscriptionState != SubscriptionState.AutoUpdatePending)
                    {
                        needToStop = true;
                    }
                    subscriptionState = SubscriptionState.Closing;
                }
            }

            if (needToStop)
            {
                // The controller call is made outside the lock, after the state has already been
                // set to Closing.
                dataCacheController.StopUpdate(this);

                // State should be changed in collection controller.
                subscriptionState = SubscriptionState.NoSubscription;
                LoggerUtils.Debug(logger, this, null, "StopUpdate", "Update stopped.");
            }
            else
            {
                LoggerUtils.Debug(logger, this, null, "StopUpdate", "Stop request ignored for subscription state {0}.", subscriptionState);
            }
        }

        /// <summary>
        /// Must be called before perfoming an operation on a DataDefinitionCollection
        /// </summary>
        public void SuspendUpdate()
        {
            // Allowed only in AutoUpdate, and the controller call is made under the lock. In any
            // other state it throws InvalidOperationException. The message reads UpdateState,
            // which takes the same lock again; Monitor locks are reentrant, so this does not
            // deadlock.
            LoggerUtils.Debug(logger, this, null, "SuspendUpdate", "Update suspending.");
            lock (this)
            {
                if (subscriptionState == SubscriptionState.AutoUpdate)
                {
                    LoggerUtils.Debug(logger, this, null, "SuspendUpdate", "Update suspended.");
                    dataCacheController.SuspendUpdate(this);
                }
                else
                {
                    throw LoggerUtils.Throwing(logger, Level.Info, this, null, "SuspendUpdate", new InvalidOperationException(
                                        String.Format("Subscription can not be suspended. Current subscription state: '{0}'", UpdateState.ToString())));
                }
            }

        }

        /// <summary>
        /// Called when an operation on a DataDefinitionCollection has completed
        /// </summary>
        public void ResumeUpdate()
        {
            // Mirrors SuspendUpdate. It requires AutoUpdate, forwards to the controller under the
            // lock, and otherwise throws with the current state in the message.
            LoggerUtils.Debug(logger, this, null, "ResumeUpdate", "Update resuming.");
            lock (this)
            {
                if (subscriptionState == SubscriptionState.AutoUpdate)
                {
                    LoggerUtils.Debug(logger, this, null, "ResumeUpdate", "Update resumed.");
                    dataCacheController.ResumeUpdate(this);
                }
                else
                {
                    throw LoggerUtils.Throwing(logger, Level.Info, this, null, "ResumeUpdate", new InvalidOperationException(
                                               String.Format("Subscription can not be Resumed. Current Subscription State: '{0}'", UpdateState.ToString())));
                }
            }
        }


       
       

        /// <summary>
        /// Returns how many definitions were actually removed. IDs that are not present are
        /// skipped, and 0 is returned when the configuration is locked. The external-key entry is
        /// removed using the stored definition's key, not the passed one's. Hashtable.Remove
        /// ignores a missing key, so a key of 0 is harmless.
        /// </summary>
        public int Remove(IDataDefinition[] dataDefinitions)
        {
            Int32 defCount = 0;

            if (CanChangeConfiguration())
            {
                foreach (IDataDefinition definition in dataDefinitions)
                {
                    if (dataDefCollection.Contains(definition.ID))
                    {
                        defCount++;
                        // Any removal drops the reference collection, so StartUpdate rebuilds it
                        // without the removed definition's references.
                        referenceDDC = null;
                        externalKeyLookup.Remove(((IDataDefinition)dataDefCollection[definition.ID]).ExternalKey);
                        dataDefCollection.Remove(definition.ID);
                    }
                }
            }

            return defCount;
        }

        /// <summary>
        /// The single-definition form. It returns 1 or 0 and applies the same configuration gate
        /// and index cleanup as the array form.
        /// </summary>
        public int Remove(IDataDefinition dataDefinition)
        {
            Int32 defCount = 0;

            if (CanChangeConfiguration() && dataDefCollection.Contains(dataDefinition.ID))
            {
                defCount++;
                referenceDDC = null;
                externalKeyLookup.Remove(((IDataDefinition)dataDefCollection[dataDefinition.ID]).ExternalKey);
                dataDefCollection.Remove(dataDefinition.ID);
                LoggerUtils.Debug(logger, this, null, "Remove", "DataDefinition {0} removed", dataDefinition.ID);
            }

            return defCount;
        }

        /// <summary>
        /// Matches are gathered first and removed in a second pass, because a Hashtable cannot be
        /// changed while its Values are being enumerated. When the configuration is locked, the
        /// list stays empty and 0 is returned.
        /// </summary>
        public int Remove(String nameFilter)
        {
            ArrayList ddToRemove = new ArrayList();

            if (CanChangeConfiguration())
            {
                foreach (IDataDefinition DD in dataDefCollection.Values)
                {
                    if (ReflectedPropertyEqualsQuery.StringMatchesMask(DD.Name, nameFilter))
                    {
                        ddToRemove.Add(DD);
                    }
                }

                foreach (IDataDefinition DD in ddToRemove)
                {
                    referenceDDC = null;
                    externalKeyLookup.Remove(DD.ExternalKey);
                    dataDefCollection.Remove(DD.ID);
                }
            }
            return ddToRemove.Count;
        }

        /// <summary>
        /// Empties the definitions, errors and key index, but not the cached data values, which
        /// ClearDataCache handles separately. Does nothing when the configuration is locked.
        /// </summary>
        public void Clear()
        {
            if (CanChangeConfiguration())
            {
                dataDefCollection.Clear();
                invalidDefinitions.Clear();
                externalKeyLookup.Clear();
                referenceDDC = null;
            }
        }

        /// <summary>
        /// Can be replaced at any time, because no subscription state is checked. Only null is
        /// refused.
        /// </summary>
        public IDataValueQuery DataValueQuery
        {
            get
            {
                return dataValueQuery;
            }

            set
            {
                if (value == null)
                {
                    throw LoggerUtils.Throwing(logger, Level.Info, this, null, "DataDefinitionCollection.DataValueQuery", new InvalidOperationException("DataValueQuery can not be null."));
                }

                dataValueQuery = value;
            }
        }


        /// <summary>
        /// Resolves each ID that has an error through Find, so reference definitions can appear
        /// too. IDs that no longer resolve are dropped from the result.
        /// </summary>
        public IDataDefinition[] InvalidDataDefinitions()
        {
            ArrayList ddInvalid = new ArrayList();
            IDataDefinition dd;

            foreach (DictionaryEntry pair in invalidDefinitions)
            {
                dd = Find((Int32)pair.Key);
                if (dd != null)
                {
                    ddInvalid.Add(dd);
                }
            }

            return (IDataDefinition[])ddInvalid.ToArray(typeof(IDataDefinition));
        }

        /// <summary>
        /// Returns null for an ID that has no recorded error.
        /// </summary>
        public string ErrorMessage(int dataDefinitionID)
        {
            return (String)invalidDefinitions[dataDefinitionID];
        }

        /// <summary>
        /// The builder is bound to this collection. Definitions it creates carry this collection,
        /// and Add accepts them by comparing Guids.
        /// </summary>
        public IDataDefinitionBuilder CreateBuilder()
        {
            return new DataDefinitionBuilder(this);
        }

        /// <summary>
        /// The check and the move to AsyncRequest happen in one lock, so of two concurrent async
        /// requests only one passes. The other throws InvalidOperationException.
        /// </summary>
        private void AsyncAllowed()
        {
            lock (this)
            {
                if (CheckSubscriptionState(SubscriptionState.NoSubscription) == false)
                {
                    throw LoggerUtils.Throwing(logger, Level.Info, this, null, "AsyncAllowed", new InvalidOperationException(String.Format("AsyncRequest call can not be made. Current subscription state: '{0}'", subscriptionState)));
                }
                else
                {
                    subscriptionState = SubscriptionState.AsyncRequest;
                }
            }
        }

        /// <summary>
        /// AsyncAllowed runs first and throws before any command is built. When the common command
        /// is off, dataCacheCommand stays null and is passed to the controller as null.
        /// </summary>
        public void AsyncRequest()
        {
            AsyncAllowed();

            DataCacheCommand dataCacheCommand = null;

            lock (this)
            {
                if (useCommonDataCacheCommand)
                {
                    if (commonDataCacheCommand == null)
                    {
                        commonDataCacheCommand = dataCacheController.CreateDataCacheCommand(this);
                        dataCacheCommand = commonDataCacheCommand;
                    }
                    else
                    {
                        dataCacheCommand = commonDataCacheCommand;
                    }

                    // A reused command is set to the async operation and reinitialized before
                    // every request.
                    dataCacheCommand.Operation = DataCacheCommandOperation.AsyncRequest;
                    dataCacheCommand.InitializeForUse();
                }
                else
                {
                    commonDataCacheCommand = null;
                }
            }

            LoggerUtils.Debug(logger, this, null, "AsyncRequest", "AsyncRequest()");
            dataCacheController.AsyncRequest(dataCacheCommand, this);
        }

        /// <summary>
        /// The point-in-time form. It never uses the common command and passes the time straight to
        /// the controller.
        /// </summary>
        public void AsyncRequest(DateTime valueTime)
        {
            AsyncAllowed();
            LoggerUtils.Debug(logger, this, null, "AsyncRequest", "AsyncRequest({0})", valueTime);

            dataCacheController.AsyncRequest(this, valueTime);
        }

        /// <summary>
        /// The range form. It uses the same AsyncAllowed gate and does not use the common command.
        /// </summary>
        public void AsyncRequest(DateTime timeBegin, DateTime timeEnd)
        {
            AsyncAllowed();
            LoggerUtils.Debug(logger, this, null, "AsyncRequest", "AsyncRequest({0}, {1})", timeBegin, timeEnd);

            dataCacheController.AsyncRequest(this, timeBegin, timeEnd);
        }

        /// <summary>
        /// IDs that neither this collection nor its reference collection knows are ignored. The
        /// entry is wrapped into a one-entry data value and stored, whether or not caching is on.
        /// </summary>
        public void StoreErrorLog(int dataDefinitionID, IErrorLogEntry errorLogEntry)
        {
            IDataDefinition dd = Find(dataDefinitionID);

            // Make sure we know about this definition before trying to store the error log
            if (dd != null)
            {
                DataValueBuilder builder = new DataValueBuilder();

                builder.AddErrorLog(errorLogEntry);
                builder.DataDefinition = dd;
                dataValueManager.StoreTagSample(builder.CreateDataValue());
            }
        }

        /// <summary>
        /// The counter only moves while debug logging is enabled. With debug off, it stays 0 and
        /// the "first Sample" message never appears.
        /// </summary>
        public void StoreSampleValue(int dataDefinitionID, ISample tagSample)
        {
            if (logger.IsDebugEnabled)
            {
                LoggerUtils.Debug(logger, this, null, "StoreSampleValue", "New Value for ID: '{0}'. SampleTime: '{1}'. Value '{2}'. Value Update Count: {3}",
                          dataDefinitionID,
                          tagSample.SampleTime,
                          tagSample.Value,
                          valuesUpdatedCount);

                if (valuesUpdatedCount == 0)
                {
                    LoggerUtils.Debug(logger, this, null, "StoreSampleValue", "Storing first Sample of schedule read.");
                }
                valuesUpdatedCount++;
            }

            // Samples for unknown IDs are dropped. Known ones are stored through dataValueManager
            // whether or not cacheLastUpdates is set.
            IDataDefinition dd = Find(dataDefinitionID);

            // Make sure we know about this definition before trying to store the sample
            if (dd != null)
            {
                DataValueBuilder builder = new DataValueBuilder();

                builder.AddSample(tagSample);
                builder.DataDefinition = dd;
                dataValueManager.StoreTagSample(builder.CreateDataValue());

            }
        }

        /// <summary>
        /// Receives each scheduled batch. It caches the batch if asked to, resets the debug sample
        /// counter, and raises ValuesReceived. lastAccessed is updated only when there is a
        /// subscriber.
        /// </summary>
        public void StoreScheduledDataValues(IDataValueCollection values)
        {
            if (cacheLastUpdates)
            {
                cachedValuesUpdated = 1;      // Set the new Values Update flag
                dataValueManager.UpdateDataValues(values);
            }

            LoggerUtils.Debug(logger, this, null, "StoreScheduledDataValues", "OnUpdate fired event fired. Values Updated: '{0}' Values.Count: '{1}'.", valuesUpdatedCount, values.Count);
            valuesUpdatedCount = 0;

            if (onUpdate != null)
            {
                this.lastAccessed = DateTime.UtcNow;
                onUpdate(UpdateEventStatus.ValuesReceived, values);
            }
        }

        /// <summary>
        /// The order matters: subscribers are called before the state returns to NoSubscription.
        /// Inside a handler, configuration changes and new async requests are still refused.
        /// </summary>
        public void AsyncCallback(IDataValueCollection values)
        {
            if (cacheLastUpdates)
            {
                cachedValuesUpdated = 1;      // Set the new Values Update flag
                dataValueManager.UpdateDataValues(values);
            }

            if (onUpdate != null)
            {
                onUpdate(UpdateEventStatus.ValuesReceived, values);
            }

            lock (this)
            {
                subscriptionState = SubscriptionState.NoSubscription;
            }

            // With debug enabled, each value and error entry is logged a second time at debug
            // level, after the trace-level pass in LogDataValueInfo.
            if (logger.IsInfoEnabled)
            {
                LoggerUtils.Debug(logger, this, null, "AsyncCallback", "Values Count: {0}", values.Count);
                LogDataValueInfo("AsyncCallback", values);

                if (values.Count > 0 && logger.IsDebugEnabled)
                {
                    IErrorLogEntry[] errLog;

                    foreach (IDataValue dataValue in values)
                    {
                        LoggerUtils.Debug(logger, this, null, "AsyncCallback", "DataDefinition: {0}, Status: {1} Samples: {2}", dataValue.DataDefinition.ID, dataValue.Status, dataValue.Samples.Length);

                        errLog = dataValue.ErrorLog;
                        if (errLog != null)
                        {
                            foreach (IErrorLogEntry entry in errLog)
                            {
                                LoggerUtils.Debug(logger, this, null, "AsyncCallback", "DataDefinition: {0}. ErrorLogTime: '{1}' Source: '{2}' Message: {3}", dataValue.DataDefinition.ID, entry.Time, entry.ErrorSource, entry.ErrorMessage);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Requires matching IDs and a present original. Otherwise it throws
        /// InvalidOperationException or ItemNotFoundException. When the configuration is locked, it
        /// does nothing at all.
        /// </summary>
        public void Replace(IDataDefinition originalDefinition, IDataDefinition newDefinition)
        {
            if (CanChangeConfiguration())
            {
                if (originalDefinition.ID == newDefinition.ID)
                {
                    if (dataDefCollection.Contains(originalDefinition.ID))
                    {
                        referenceDDC = null;    
                        LoggerUtils.Debug(logger, this, null, "Replace", "Replaced DataDefinition {0}.", newDefinition.ID);
                        dataDefCollection.Remove(originalDefinition.ID);
                        dataDefCollection.Add(newDefinition.ID, newDefinition);
                    }
                    else
                    {
                        throw LoggerUtils.Throwing(logger, Level.Info, this, null, "Replace", new ItemNotFoundException(String.Format("DataDefinition with ID: {0} not found.", originalDefinition.ID)));
                    }
                }
                else
                {
                    throw LoggerUtils.Throwing(logger, Level.Info, this, null, "Replace", new InvalidOperationException("OriginalDefinition and NewDefinition IDs don't match"));
                }
            }
        }

        public String Name
        {
            get
            {
                return name;
            }
        }


        /// <summary>
        /// Each definition goes through the single Add. If one throws, the definitions before it
        /// remain in the collection.
        /// </summary>
        public void Add(IDataDefinition[] dataDefinitions)
        {
            foreach (IDataDefinition definition in dataDefinitions)
            {
                Add(definition);
            }
        }
        /// <summary>
        /// The cast to DataDefinition throws InvalidCastException for any other implementation. The
        /// checks run in this order: origin Guid, duplicate ID, then duplicate external key. Each
        /// failure throws InvalidOperationException.
        /// </summary>
        public void Add(IDataDefinition dataDefinition)
        {
            if (CanChangeConfiguration())
            {
                // We should verify that this ID belongs to this collection (no cheating)
                if (((DataDefinition)dataDefinition).DataDefinitionCollection.Guid.Equals(guid))
                {
                    // Dropped before the duplicate checks, so even an Add that then throws
                    // discards the reference collection.
                    referenceDDC = null;    

                    if (!dataDefCollection.Contains(dataDefinition.ID))
                    {
                        // An external key of 0 means the definition is not indexed, so any number
                        // of definitions may have key 0.
                        if (dataDefinition.ExternalKey != 0)
                        {
                            if (!externalKeyLookup.Contains(dataDefinition.ExternalKey))
                            {
                                // The external key is indexed before the ID entry is added; this
                                // is the only place that adds to externalKeyLookup; Remove, Clear
                                // and Close take entries out of it.
                                externalKeyLookup.Add(dataDefinition.ExternalKey, dataDefinition);
                            }
                            else
                            {
                                throw LoggerUtils.Throwing(logger, Level.Info, this, null, "Add", new InvalidOperationException(String.Format("Collection already has a DataDefinition with External Key '{0}'", dataDefinition.ExternalKey)));
                            }
                        }

                        if (logger.Logger.IsEnabledFor(Level.Trace))
                        {
                            LoggerUtils.Trace(logger, this, null, "Add", "DataDefinition {0} added", dataDefinition.ID);
                        }
                        dataDefCollection.Add(dataDefinition.ID, dataDefinition);
                    }
                    else
                    {
                        throw LoggerUtils.Throwing(logger, Level.Info, this, null, "Add", new InvalidOperationException(String.Format("Collection already has a DataDefinition with ID '{0}'", dataDefinition.ID)));
                    }
                }
                else
                {
                    throw LoggerUtils.Throwing(logger, Level.Info, this, null, "Add", new InvalidOperationException("DataDefinition was not created with a builder from this collection"));
                }
            }
        }

        /// <summary>
        /// Not gated by the subscription state. The builder wraps the stored instance, not the
        /// argument, and the reference collection is dropped because the definition may change.
        /// </summary>
        public IDataDefinitionBuilder Modify(IDataDefinition dataDefinition)
        {
            if (dataDefCollection.Contains(dataDefinition.ID))
            {
                referenceDDC = null;    
                LoggerUtils.Debug(logger, this, null, "Modify", "Modified DataDefinition {0}.", dataDefinition.ID);
                return new DataDefinitionBuilder((DataDefinition)dataDefCollection[dataDefinition.ID]);
            }
            else
            {
                throw LoggerUtils.Throwing(logger, Level.Info, this, null, "Modify", new ItemNotFoundException(String.Format("DataDefinition with ID: {0} not found.", dataDefinition.ID)));
            }
        }

        /// <summary>
        /// Same rule as UpdateRate: more than 99 ms, or it throws InvalidOperationException.
        /// </summary>
        public System.TimeSpan SampleRate
        {
            get
            {
                return sampleRate;
            }
            set
            {
                if (value.TotalMilliseconds > 99)
                {
                    sampleRate = value;
                }
                else
                    throw LoggerUtils.Throwing(logger, Level.Info, this, null, "SampleRate", new InvalidOperationException("Sample Rate has to be greater than 99 milliseconds"));
            }
        }

        /// <summary>
        /// Asks the controller only in AutoUpdate and returns DateTime.MaxValue otherwise.
        /// UpdateState takes the lock again, which Monitor allows on the same thread.
        /// </summary>
        public DateTime NextScheduledRead
        {
            get
            {
                lock (this)
                {
                    if (UpdateState == SubscriptionState.AutoUpdate)
                    {
                        return dataCacheController.NextScheduledRead(this);
                    }
                    else
                    {
                        return DateTime.MaxValue;
                    }
                }
            }
        }


        /// <summary>
        /// Turning this off leaves existing cached values in dataValueManager and stops only future
        /// bulk updates to it.
        /// </summary>
        public Boolean CacheLastUpdates
        {
            get
            {
                return cacheLastUpdates;
            }
            set
            {
                cacheLastUpdates = value;
            }
        }


        /// <summary>
        /// Read-and-clear. The first read after values arrive returns true and later reads return
        /// false until the flag is raised again. With concurrent readers, only one of them sees
        /// true.
        /// </summary>
        public Boolean CachedValuesUpdated
        {
            get
            {
                Int32 result = Interlocked.Exchange(ref cachedValuesUpdated, 0);

                return (result != 0);
            }
        }



        public Boolean AllowScheduleOptimizing
        {
            get
            {
                return allowScheduleOptimizing;
            }
            set
            {
                allowScheduleOptimizing = value;
            }
        }

        /// <summary>
        /// Answered entirely by dataValueManager.
        /// </summary>
        public Boolean CachedDataAvailable
        {
            get
            {
                return dataValueManager.CachedDataAvailable;
            }
        }

        /// <summary>
        /// Clears only the cached values. The definitions and the error table stay.
        /// </summary>
        public void ClearDataCache()
        {
            LoggerUtils.Debug(logger, this, null, "ClearDataCache", "");
            dataValueManager.Clear();
        }

        /// <summary>
        /// Locks like DataValue and refreshes lastAccessed. The flag selects what dataValueManager
        /// returns.
        /// </summary>
        public IDataValueCollection DataValues(Boolean valuesFromLastUpdateOnly)
        {
            lock (this)
            {
                this.lastAccessed = DateTime.UtcNow;
                return dataValueManager.DataValues(valuesFromLastUpdateOnly);
            }
        }

        public IDataDefinitionBulkBuilder CreateBulkBuilder()
        {
            return new DataDefinitionBulkBuilder(this);
        }

        public IDataValueQueryBuilder CreateDataValueQueryBuilder()
        {
            return new DataValueQueryBuilder();
        }

        public IDynamicDefinitionBuilder CreateDynamicDefinitionBuilder()
        {
            return new Class.DynamicDefinitionBuilder();
        }

        public IDataValueQueryFactory CreateDataValueQueryFactory()
        {
            return new DataValueQueryFactory();
        }

        /// <summary>
        /// The writer is given both this collection and the controller.
        /// </summary>
        public IDataValueCollectionWriter CreateDataValueCollectionWriter()
        {
            return new DataValueCollectionWriter(this, dataCacheController);
        }



        /// <summary>
        /// Looks up a data source definition by type and name in the controller's repository and
        /// returns a Variable browser for it, or null if it is not found. The cast throws for a
        /// result of another concrete type.
        /// </summary>
        public IBrowser Browser(String dataSourceName)
        {
            IQuery query = new TypeQualifiedName(typeof(IDynamicDataSourceDefinition), dataSourceName);
            DynamicDataSourceDefinition definition = (DynamicDataSourceDefinition)dataCacheController.Controller.Find(query);

            if (definition != null)
            {
                return definition.Browser(dataCacheController, (int)BrowseType.Variable);
            }
            return null;
        }

        /// <summary>
        /// Same as the name overload, but looks the data source up by its numeric identifier.
        /// </summary>
        public IBrowser Browser(int dataSourceID)
        {
            IQuery query = new TypeQualifiedIdentifier(typeof(IDynamicDataSourceDefinition), dataSourceID);
            DynamicDataSourceDefinition definition = (DynamicDataSourceDefinition)dataCacheController.Controller.Find(query);

            if (definition != null)
            {
                return definition.Browser(dataCacheController, (int)BrowseType.Variable);
            }
            return null;
        }



        /// <summary>
        /// Gathers every referenced dynamic definition across the local definitions, removes
        /// duplicates by UniqueKey, and builds them into a child collection. For example, two
        /// locals referencing key 7 and one referencing key 9 yield 2 definitions. When none are
        /// found, referenceDDC stays null and the child is discarded.
        /// </summary>
        internal Int32 SetupReferencedDynamicDefinitions()
        {
            // The child has this collection as its parent, so its definition IDs come from the
            // same counter. Its collection ID comes from the controller's repository.
            IDataDefinitionCollection newDDC = new DataDefinitionCollection(this, dataCacheController, dataCacheController.Controller.NextDataDefinitionCollectionID(), "InternalCollection", "");
            DataDefinitionBuilder ddb;
            DataDefinitionBulkBuilder bulkBuilder = (DataDefinitionBulkBuilder)newDDC.CreateBulkBuilder();
            Int32 definitionsAdded = 0;
            List<int> seenAlready = new List<int>();
            
            newDDC.UpdateRate = updateRate;
            newDDC.Timeout = timeout;
            newDDC.SampleRate = sampleRate;
            // The child always caches its last values, whatever this collection's own setting is.
            newDDC.CacheLastUpdates = true;
            referenceDDC = null;
            
            // Add DataDefinitons
            foreach (IDataDefinition localDefinition in dataDefCollection.Values)
            {
                foreach (IReferencedDynamicDefinition refDef in localDefinition.ReferencedDynamicDefinitions)
                {
                    if (!seenAlready.Contains(refDef.UniqueKey))
                    {
                        seenAlready.Add(refDef.UniqueKey);

                        ddb = ddb = (DataDefinitionBuilder)newDDC.CreateBuilder();
                        ddb.IsReferencedDynamicDefintion = true;
                        ddb.CreateIdentity();
                        ddb.SetupBuilder(refDef.DynamicDefinition);
                        // The UniqueKey becomes the child's external key, so LookupByExternalKey
                        // can map a reference key to its child definition.
                        ddb.ExternalKey = refDef.UniqueKey;
                        bulkBuilder.Add(ddb);
                        definitionsAdded++;
                    }
                }
            }

            if (definitionsAdded > 0)
            {
                // The child was just created, so its state is NoSubscription and its Add proceeds.
                // The builders came from the child, so the Guid check passes.
                newDDC.Add(bulkBuilder.CreateDataDefinitions());

                referenceDDC = newDDC;
            }

            LoggerUtils.Debug(logger, this, null, "SetupReferencedDynamicDefinitions", "Added '{0}' tags to reference DataDefinitionCollection", definitionsAdded);
            return definitionsAdded;
        }

        /// <summary>
        /// Always false, so ICollection callers are expected to lock SyncRoot themselves.
        /// </summary>
        public bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        public int Count
        {
            get
            {
                return dataDefCollection.Count;
            }
        }

        /// <summary>
        /// Validates in the usual ICollection order, then enumerates the local definitions into
        /// consecutive slots starting at index.
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            if (array == null)
            {
                throw LoggerUtils.Throwing(logger, Level.Info, this, null, "CopyTo", new ArgumentNullException("array"));
            }
            if (index < 0)
            {
                throw LoggerUtils.Throwing(logger, Level.Info, this, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
            }
            if (array.Rank != 1)
            {
                throw LoggerUtils.Throwing(logger, Level.Info, this, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
            }
            // An index equal to the array length is allowed only when nothing is copied. For
            // example, length 5, index 5 and Count 0 passes, and the next check also passes.
            if ((Count > 0) && (index >= array.Length))
            {
                throw LoggerUtils.Throwing(logger, Level.Info, this, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
            }
            if (array.Length - index < Count) // intentionally not array.Length - index < index + Count to avoid integer overflow
            {
                throw LoggerUtils.Throwing(logger, Level.Info, this, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));
            }

            // Array.SetValue with an int[] of indices works for any rank-1 array, and the single
            // index is advanced after each element.
            int[] i = new int[] { index };
            foreach (object item in this) // use enumerator because we cannot access SyncRoot
            {
                array.SetValue(item, i);
                i[0]++;
            }
        }

        /// <summary>
        /// The same object that the methods here lock on, so an external lock on SyncRoot blocks
        /// them until it is released.
        /// </summary>
        public object SyncRoot
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Enumerates only the local definitions. Adding or removing definitions during enumeration
        /// makes the Hashtable enumerator throw on its next step.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return dataDefCollection.Values.GetEnumerator();
        }

        /// <summary>
        /// Returns a new array copied from the reference collection each time. It is empty, never
        /// null, when no reference collection exists.
        /// </summary>
        public IDataDefinition[] ReferencedDynamicDefinitions
        {
            get
            {
                int count = 0;
                int refCount = 0;

                if (referenceDDC != null)
                {
                    refCount = referenceDDC.Count;
                }

                IDataDefinition[] definitions = new IDataDefinition[refCount];

                if (referenceDDC != null)
                {
                    foreach (IDataDefinition definition in referenceDDC)
                    {
                        definitions[count++] = definition;
                    }
                }

                return definitions;
            }
        }

        /// <summary>
        /// Null until SetupReferencedDynamicDefinitions has found references, and again after any
        /// configuration change.
        /// </summary>
        public IDataDefinitionCollection ReferencedDataDefinitionsCollection
        {
            get
            {
                return referenceDDC;
            }
        }


        /// <summary>
        /// Sets the state without taking the lock, then stops and closes the controller. A
        /// collection built with a parent also closes that parent. Finally the three tables are
        /// emptied.
        /// </summary>
        public void Close()
        {
            // Setting this value Explicitly to prevent any callbacks from being passed along
            subscriptionState = SubscriptionState.NoSubscription;
            
            if (dataCacheController != null)
            {
                dataCacheController.StopUpdate(this);
                dataCacheController.Close();
            }

            if (parentCollection != null)
            {
                parentCollection.Close();
            }

            dataDefCollection.Clear();
            invalidDefinitions.Clear();
            externalKeyLookup.Clear();
        }

        #region IDisposable Support
        /// <summary>
        /// Guards Dispose so that Close runs at most once per instance.
        /// </summary>
        private bool disposedValue = false;
        /// <summary>
        /// Only the disposing path calls Close. A call with false just marks the instance disposed.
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
        /// <summary>
        /// Repeated calls do nothing after the first.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);                
        }
        #endregion
    }
}

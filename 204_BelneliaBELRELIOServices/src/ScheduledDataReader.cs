/*
 * Caches the values of named and dynamic data items on top of a data definition collection that a
 * background worker keeps subscribed. Readers call GetDataValues or the Read wrappers under a lock
 * on the reader. Known keys return the last DataValue stored in identifiersList or davList, and
 * unknown keys are queued in newIdentifiers or newDataAttributeValues. The worker thread, woken
 * through the wait handle, stops the collection's subscription, drops entries idle for over a
 * minute, creates definitions for the queued keys and starts the subscription again. Update events
 * from the collection are routed through ddList by definition ID into the TimedItemReference
 * objects that both caches share, and the remaining classes are serializable result containers.
 */
using System;
using System.Collections;
using System.Threading;

using log4net;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Services
{
    /// <summary>
    /// Instances start their worker thread in the constructor, so a reader is live as soon as it is
    /// built. The worker loop ends only when workerThreadStopped becomes true or the thread is
    /// aborted.
    /// </summary>
    public class ScheduledDataReader
    {
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ScheduledDataReader));

        private Services parent;
        private IDataDefinitionCollection ddc;
        /// <summary>
        /// Maps a plain identifier string to its TimedItemReference. Entries created after a failed
        /// definition carry an error DataValue and no definition.
        /// </summary>
        private Hashtable identifiersList = new Hashtable();
        /// <summary>
        /// Maps the sorted key built by FormatDataAttributeValue to its TimedItemReference for
        /// dynamic attribute values.
        /// </summary>
        private Hashtable davList = new Hashtable();
        /// <summary>
        /// Maps a data definition ID to the same TimedItemReference held in identifiersList or
        /// davList, so ddc_onUpdate stores incoming values where readers look them up. Error
        /// entries are never added here.
        /// </summary>
        private Hashtable ddList = new Hashtable();
        /// <summary>
        /// Identifiers requested but not yet defined, with each identifier as both key and value.
        /// UpdateDataDefinitionCollection drains it.
        /// </summary>
        private Hashtable newIdentifiers = new Hashtable();
        /// <summary>
        /// Pending dynamic requests keyed by the formatted string. Each value is an object pair of
        /// the data source ID and the original attribute value.
        /// </summary>
        private Hashtable newDataAttributeValues = new Hashtable();
        /// <summary>
        /// Auto-reset, so each Set wakes one WaitOne in the worker and then clears itself. Several
        /// Sets before a wait collapse into a single wakeup.
        /// </summary>
        AutoResetEvent workerThreadEvent = new AutoResetEvent(false);
        /// <summary>
        /// Tick count at which the next idle scan is due. It is set to now plus one minute at start
        /// and after each scan.
        /// </summary>
        long lastDefinitionTimeout;
        bool workerThreadStopped = true;
        /// <summary>
        /// Becomes true after the first StartUpdate and is not reset in this class. While it is
        /// false, each GetDataValues call signals the worker itself.
        /// </summary>
        private bool ddcSubscriptionStated;
        /// <summary>
        /// Update period of the collection in whole seconds after Convert.ToInt32 rounding. It is
        /// used only to size the window for the no-update log message.
        /// </summary>
        private int refreshRate;
        /// <summary>
        /// Counts update events since the last no-update check. It is changed with Interlocked
        /// because the events and the worker run on different threads.
        /// </summary>
        private int onUpdateCount;

        public ScheduledDataReader(Services parent, IDataDefinitionCollection dataDefinitionCollection)
        {
            this.parent = parent;
            ddc = dataDefinitionCollection;
            // The update handler is attached before the worker thread exists, so it is already in
            // place when the worker first calls StartUpdate.
            ddc.CacheLastUpdates = false;
            ddc.onUpdate += new DataDefinition.UpdateEventDel(ddc_onUpdate);
            // Example: an UpdateRate of 30 seconds gives refreshRate 30, which the worker turns
            // into a 120 second no-update window.
            refreshRate = Convert.ToInt32(ddc.UpdateRate.TotalSeconds);

            Thread t = new Thread(new ThreadStart(DataDefinitionCollectionUpdateThread));
            t.Name = String.Format("DDC Worker thread. RefreshRate: {0}", ddc.UpdateRate.TotalSeconds);
            // A background thread does not keep the process alive, so process exit needs no call
            // to end this worker.
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Returns one slot per identifier, in input order, and a slot is null when the identifier
        /// has no cache entry yet. Unknown identifiers are only queued, so a caller gets their
        /// value on a later call: first the worker must add a definition, then an update event must
        /// fill it. Example: a first call with two copies of the same unknown identifier returns
        /// two nulls and queues the identifier once.
        /// </summary>
        public IDataValue[] GetDataValues(string[] identifiers)
        {
            TimedItemReference tir;
            IDataValue[] values = new IDataValue[identifiers.Length];
            // The lock keeps readers out while UpdateDataDefinitionCollection removes and adds
            // entries under the same lock.
            lock (this)
            {
                for (int i = 0; i < identifiers.Length; i++)
                {
                    tir = (TimedItemReference)identifiersList[identifiers[i]];
                    if (tir != null)
                    {
                        values[i] = tir.DataValue;
                    }
                    else
                    {
                        //Add new identifiers
                        if (!newIdentifiers.Contains(identifiers[i]))
                            newIdentifiers.Add(identifiers[i], identifiers[i]);
                    }
                }
            }

            // Once the first subscription has started, no signal is sent from here. Identifiers
            // queued after that wait until an update event wakes the worker.
            if (!ddcSubscriptionStated)
                workerThreadEvent.Set();
            return values;
        }

        /// <summary>
        /// Builds a lookup key of the form ds:Source[field,value]…, with fields ordered by name
        /// through SortedList, so the same fields given in any order map to one key. Example:
        /// source S with fields b=2 and a=1 gives ds:S[a,1][b,2]. DataFieldValues is read by
        /// position alongside DataFieldNames, and a repeated field name makes SortedList.Add throw.
        /// </summary>
        private string FormatDataAttributeValue(IDynamicDataAttributeValue dynamicDataAttributeValue)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            SortedList sortedList = new SortedList();
            sb.AppendFormat("ds:{0}", dynamicDataAttributeValue.DynamicSourceName);

            int i = 0;
            foreach (string name in dynamicDataAttributeValue.DataFieldNames)
            {
                sortedList.Add(name, dynamicDataAttributeValue.DataFieldValues[i++]);
            }
            foreach (DictionaryEntry de in sortedList)
            {
                sb.AppendFormat("[{0},{1}]", de.Key, de.Value);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Has the same contract as the identifier overload, but the keys come from
        /// FormatDataAttributeValue. The dynamic repository is fetched at most once per call, and
        /// only if some key is missing from davList.
        /// </summary>
        public IDataValue[] GetDataValues(IDynamicDataAttributeValue[] dynamicDataAttributeValues)
        {
            string identifier;
            TimedItemReference tir;
            IDynamicDataRepository dynamicDataRepository = null;
            IDynamicDataSourceDefinition dynamicDataSourceDefinition;

            IDataValue[] values = new IDataValue[dynamicDataAttributeValues.Length];
            lock (this)
            {
                for (int i = 0; i < dynamicDataAttributeValues.Length; i++)
                {
                    identifier = FormatDataAttributeValue(dynamicDataAttributeValues[i]);
                    tir = (TimedItemReference)davList[identifier];
                    if (tir != null)
                    {
                        values[i] = tir.DataValue;
                    }
                    else
                    {
                        //Add new identifiers
                        if (dynamicDataRepository == null)
                            dynamicDataRepository = parent.GetDynamicRepository();

                        // The source is found by name, and its ID is queued with the request
                        // because the worker's dynamic builder is set up from the numeric source
                        // ID.
                        dynamicDataSourceDefinition = (IDynamicDataSourceDefinition)dynamicDataRepository.DynamicDataSources.Find(dynamicDataAttributeValues[i].DynamicSourceName);

                        if (dynamicDataSourceDefinition != null)
                        {
                            if (!newDataAttributeValues.Contains(identifier))
                                newDataAttributeValues.Add(identifier, new object[] { dynamicDataSourceDefinition.ID, dynamicDataAttributeValues[i] });
                        }
                        else
                        {
                            // A request naming an unknown data source gets a fresh error
                            // DataValue. It is neither cached nor queued, so the source lookup
                            // repeats on every call.
                            DataValueBuilder dvb = new DataValueBuilder();
                            dvb.AddErrorLog(DateTime.UtcNow, "ScheduledDataReader", String.Format("DataSource '{0}' not found.", dynamicDataAttributeValues[i].DynamicSourceName));
                            values[i] = new DataValue(dvb);
                        }
                    }
                }
            }

            if (!ddcSubscriptionStated)
                workerThreadEvent.Set();
            return values;
        }

        /// <summary>
        /// Wraps GetDataValues into a ScheduledItemValues result. Null slots are skipped, so the
        /// result can hold fewer items than there are identifiers, and still-pending identifiers
        /// are left out.
        /// </summary>
        public IScheduledItemValues ReadDataValues(string[] identifiers)
        {
            ScheduledItemValue siv;
            DateTime nextScheduledRead = ddc.NextScheduledRead;
            ScheduledItemValues scheduledItemValues = new ScheduledItemValues();

            // The delta is set only when the collection reports a real read time in the future.
            // Otherwise it stays zero, and the setter turns zero into a null serialized field.
            // Example: a next read 12 s from now gives a 12 s delta.
            if (nextScheduledRead != DateTime.MaxValue && nextScheduledRead > DateTime.UtcNow)
                scheduledItemValues.NextScheduleDelta = new TimeSpan(nextScheduledRead.Ticks - DateTime.UtcNow.Ticks);

            IDataValue[] dataValues = GetDataValues(identifiers);

            foreach (IDataValue dataValue in dataValues)
            {
                if (dataValue != null)
                {
                    // A valid value reports only its first sample. An invalid value, or one with
                    // no samples, becomes an item with no value and an error list.
                    if (dataValue.IsValid && dataValue.Samples.Length > 0)
                        siv = new ScheduledItemValue(dataValue.DataDefinition.Name, dataValue.Samples[0].Value);
                    else
                    {
                        IErrorLogEntry[] errorLogs = dataValue.ErrorLog;
                        siv = new ScheduledItemValue(dataValue.DataDefinition.Name);

                        // Each log entry is copied as its ToString text. When the value has no log
                        // entries, a message carrying its Status stands in as the only error.
                        if (errorLogs != null && errorLogs.Length > 0)
                        {
                            string[] tmpErrors = new string[errorLogs.Length];

                            for (int i = 0; i < errorLogs.Length; i++)
                                tmpErrors[i] = errorLogs[i].ToString();

                            siv.ErrorLog = tmpErrors;
                        }
                        else
                            siv.ErrorLog = new string[] { String.Format("DataValue is Invalid. Status: '{0}'.", dataValue.Status) };
                    }

                    scheduledItemValues.AddItem(siv);
                }
            }

            return scheduledItemValues;
        }

        /// <summary>
        /// Reads through ReadDataValues and sorts each item into either an indicator or an error
        /// entry. Its own delta comes from a separate read of NextScheduledRead.
        /// </summary>
        public IScheduledStatusIndicators ReadStatusIndicatorValues(string[] identifiers)
        {
            DateTime nextScheduledRead = ddc.NextScheduledRead;
            ScheduledStatusIndicators scheduledStatusIndicators = new ScheduledStatusIndicators();

            if (nextScheduledRead != DateTime.MaxValue && nextScheduledRead > DateTime.UtcNow)
                scheduledStatusIndicators.NextScheduleDelta = new TimeSpan(nextScheduledRead.Ticks - DateTime.UtcNow.Ticks);

            IScheduledItemValues scheduledItemValues = ReadDataValues(identifiers);

            foreach (IScheduledItemValue scheduledItemValue in scheduledItemValues.ItemValues)
            {
                // Value returns the original sample object when one was given, so this type test
                // sees the live indicator rather than its name string.
                if (scheduledItemValue.Value is IStatusIndicatorValue)
                    scheduledStatusIndicators.AddItem(scheduledItemValue.Name, (IStatusIndicatorValue)scheduledItemValue.Value);
                else if (scheduledItemValue.ErrorLog != null)
                    scheduledStatusIndicators.AddErrorItem(scheduledItemValue.Name, scheduledItemValue.ErrorLog);
                else
                    scheduledStatusIndicators.AddErrorItem(scheduledItemValue.Name, new string[] { String.Format("Identifier: '{0}' did not reference a StatusIndicator value.", scheduledItemValue.Name) });
            }

            return scheduledStatusIndicators;
        }

        /// <summary>
        /// Each non-null slot is wrapped in a ServicesDynamicValue, including error values created
        /// for missing data sources. Null slots for pending requests are dropped.
        /// </summary>
        public IScheduledDynamicValues ReadDynamicDataValues(IDynamicDataAttributeValue[] dynamicDataAttributeValues)
        {
            DateTime nextScheduledRead = ddc.NextScheduledRead;
            ScheduledDynamicValues scheduledDynamicValues = new ScheduledDynamicValues();

            if (nextScheduledRead != DateTime.MaxValue && nextScheduledRead > DateTime.UtcNow)
                scheduledDynamicValues.NextScheduleDelta = new TimeSpan(nextScheduledRead.Ticks - DateTime.UtcNow.Ticks);

            IDataValue[] dataValues = GetDataValues(dynamicDataAttributeValues);

            foreach (IDataValue dataValue in dataValues)
            {
                if (dataValue != null)
                {
                    scheduledDynamicValues.AddItem(new ServicesDynamicValue(dataValue));
                }
            }

            return scheduledDynamicValues;
        }

        /// <summary>
        /// Runs on whichever thread raises the collection's update event. Each incoming value is
        /// stored into the entry found by its definition ID. Values whose ID has no entry in
        /// ddList, such as ones already removed as idle, are ignored, and the status argument is
        /// not read.
        /// </summary>
        private void ddc_onUpdate(UpdateEventStatus status, IDataValueCollection values)
        {
            TimedItemReference tir;

            foreach (IDataValue dataValue in values)
            {
                tir = (TimedItemReference)ddList[dataValue.ID];
                if (tir != null)
                    tir.DataValue = dataValue;
            }

            Interlocked.Increment(ref onUpdateCount);
            // Waking the worker here is what gets requests queued after the first subscription
            // processed.
            workerThreadEvent.Set();
            diagnosticLog.Debug("ScheduledDataReader: DDC OnUpdate Event received. Wakeup WorkerThread");
        }

        /// <summary>
        /// Loops while workerThreadStopped is false, waiting up to 10 s on the event each pass. A
        /// pass that follows a signal handles queued requests and, once a minute, idle entries. A
        /// pass that follows a timeout only checks whether any update event arrived within
        /// refreshRate × 4 seconds. The first pass behaves as if a timeout had occurred.
        /// </summary>
        private void DataDefinitionCollectionUpdateThread()
        {
            bool waitOnce = true;
            // Example: refreshRate 30 gives a 120 second window. With refreshRate 0 the window is
            // zero, so the check runs on every timed-out pass.
            TimeSpan outOfUpdateTimeout = new TimeSpan(0, 0, refreshRate * 4);
            DateTime outOfUpdateDeadline = new DateTime(DateTime.UtcNow.Ticks + outOfUpdateTimeout.Ticks);

            workerThreadStopped = false;
            //Set the Idle timeout to 1 minute
            long delta = new TimeSpan(0, 1, 0).Ticks;
            // Idle scans run at most once per minute, and the first one becomes due one minute
            // after the thread starts.
            long curTime = DateTime.UtcNow.Ticks;
            lastDefinitionTimeout = curTime + delta;

            diagnosticLog.Debug("ScheduledDataReader: DDC UpdateThread Started");
            try
            {
                while (!workerThreadStopped)
                {
                    try
                    {
                        if (!waitOnce)
                        {
                            bool checkForIdleDefinitions = false;
                            // The idle scan runs only on a pass woken by a signal, so without
                            // signals idle entries stay until the next wakeup.
                            if (lastDefinitionTimeout < DateTime.UtcNow.Ticks)
                            {
                                checkForIdleDefinitions = true;
                                curTime = DateTime.UtcNow.Ticks;
                                lastDefinitionTimeout = curTime + delta;
                            }

                            if ((newIdentifiers.Count > 0 || newDataAttributeValues.Count > 0) || checkForIdleDefinitions)
                                UpdateDataDefinitionCollection(checkForIdleDefinitions);
                        }
                        else
                        {
                            DateTime curDateTime = DateTime.UtcNow;
                            // When the window has passed, a count of zero means no update arrived
                            // in it and is logged. Otherwise the count is reset to start the next
                            // window.
                            if (outOfUpdateDeadline < curDateTime)
                            {
                                outOfUpdateDeadline = new DateTime(curDateTime.Ticks + outOfUpdateTimeout.Ticks);
                                if (onUpdateCount == 0)
                                    diagnosticLog.Debug(String.Format("ScheduledDataReader: No Update Events have been received from DDC '{0}' within the timeout period of '{1}' seconds.", ddc.Name, outOfUpdateTimeout.TotalSeconds));
                                else
                                    Interlocked.Exchange(ref onUpdateCount, 0);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure in one pass is logged, and the loop carries on with the next
                        // wait.
                        diagnosticLog.Info(String.Format("ScheduledDataReader: DDC Worker Thread Exception: {0}", e.Message));
                    }
                    // WaitOne returns false on the 10 second timeout, so waitOnce is true when no
                    // signal arrived and false after a Set.
                    waitOnce = !workerThreadEvent.WaitOne(1000 * 10, false);
                }
            }
            catch (ThreadAbortException)
            {
                // A thread abort ends the loop and is logged at Info level.
                diagnosticLog.Info("ScheduledDataReader: DDC Worker Thread caught a ThreadAbortException: App must be exiting");
            }

            workerThreadStopped = true;
        }

        /// <summary>
        /// Applies pending changes to the collection in one batch: it optionally finds idle
        /// entries, stops an active subscription, removes idle definitions, adds queued ones and
        /// starts the subscription again. Idle entries are first gathered into lists because a
        /// Hashtable cannot be changed while it is being enumerated. When nothing is pending and
        /// nothing is idle, the subscription is left alone.
        /// </summary>
        private void UpdateDataDefinitionCollection(bool checkForIdleDefinitions)
        {
            TimedItemReference tir;
            ArrayList identifiersToRemove = new ArrayList();
            ArrayList dynamicDefinitionsToRemove = new ArrayList();

            if (checkForIdleDefinitions)
            {
                //Remove all items that weren't accessed during the timeout
                DateTime timeoutDateTime = new DateTime(DateTime.UtcNow.Ticks - new TimeSpan(0, 1, 0).Ticks);

                // An entry counts as idle when its LastAccessTime is more than one minute old,
                // which matches the one-minute scan interval.
                foreach (DictionaryEntry de in identifiersList)
                {
                    tir = (TimedItemReference)de.Value;

                    if (tir.LastAccessTime < timeoutDateTime)
                    {
                        if (diagnosticLog.IsDebugEnabled)
                            diagnosticLog.Debug(String.Format("ScheduledDataReader: Identifier '{0}' deleted by Idle Timer timeout.", de.Key));
                        identifiersToRemove.Add(de);
                    }
                }

                foreach (DictionaryEntry de in davList)
                {
                    tir = (TimedItemReference)de.Value;

                    if (tir.LastAccessTime < timeoutDateTime)
                    {
                        if (diagnosticLog.IsDebugEnabled)
                            diagnosticLog.Debug(String.Format("ScheduledDataReader: DynamicDefinition '{0}' deleted by Idle Timer timeout.", de.Key));
                        dynamicDefinitionsToRemove.Add(de);
                    }
                }
            }

            if (newIdentifiers.Count > 0 || newDataAttributeValues.Count > 0 || identifiersToRemove.Count > 0 || dynamicDefinitionsToRemove.Count > 0)
            {
                // Only an active subscription is stopped. The wait below happens before the lock
                // is taken, so readers are not blocked during it.
                if (ddc.UpdateState == SubscriptionState.Active)
                {
                    if (diagnosticLog.IsDebugEnabled)
                        diagnosticLog.Debug(String.Format("Stopping Update Subscription on DataDefinition Collection '{0}'", ddc.Name));

                    ddc.StopUpdate();
                    bool ddcStopped = false;

                    // Polls up to 10 times at 500 ms, about 5 s in all. If the state never reaches
                    // Unsubscribed, the changes are applied anyway. Example: stopping on the
                    // second poll leaves tries at 8, which is logged as (10 − 8) × 500 = 1000 ms.
                    int tries = 10;
                    while (tries-- > 0)
                    {
                        Thread.Sleep(500);
                        if (ddc.UpdateState == SubscriptionState.Unsubscribed)
                        {
                            ddcStopped = true;
                            break;
                        }
                    }
                    if (diagnosticLog.IsDebugEnabled)
                    {
                        if (ddcStopped)
                            diagnosticLog.Debug(String.Format("ScheduledDataReader: DDC State: '{0}'. Stop request took {1} ms", ddc.UpdateState, (10 - tries) * 500));
                        else
                            diagnosticLog.Debug(String.Format("ScheduledDataReader: DDC did not stop. Current State. {0}", ddc.UpdateState));
                    }
                }

                lock (this)
                {
                    // Each removed entry also leaves ddList and the collection. Error entries have
                    // no definition, so only their cache slot is dropped.
                    if (identifiersToRemove.Count > 0)
                    {
                        foreach (DictionaryEntry de in identifiersToRemove)
                        {
                            tir = (TimedItemReference)de.Value;
                            identifiersList.Remove(de.Key);
                            if (tir.DataDefinition != null)
                            {
                                ddList.Remove(tir.DataDefinition.ID);
                                ddc.Remove(tir.DataDefinition);
                            }
                        }
                    }

                    if (dynamicDefinitionsToRemove.Count > 0)
                    {
                        foreach (DictionaryEntry de in dynamicDefinitionsToRemove)
                        {
                            tir = (TimedItemReference)de.Value;
                            davList.Remove(de.Key);
                            if (tir.DataDefinition != null)
                            {
                                ddList.Remove(tir.DataDefinition.ID);
                                ddc.Remove(tir.DataDefinition);
                            }
                        }
                    }

                    // One builder from the collection is reused for every new identifier and
                    // cleared before each use.
                    IDataDefinitionBuilder ddb = ddc.CreateBuilder();

                    if (diagnosticLog.IsDebugEnabled)
                    {
                        if ((newIdentifiers.Count > 0) || (newDataAttributeValues.Count > 0))
                            diagnosticLog.Debug(String.Format("Adding {0} new Identifiers. {1} new DynamicDefinitions", newIdentifiers.Count, newDataAttributeValues.Count));
                    }

                    //Add new identifiers
                    IDataDefinition dd;
                    foreach (string identifier in newIdentifiers.Keys)
                    {
                        ddb.Clear();
                        ddb.Name = identifier;
                        if (diagnosticLog.IsDebugEnabled)
                            diagnosticLog.Debug(String.Format("ScheduledDataReader: Adding Identifier '{0}' to DDC.", identifier));
                        try
                        {
                            // On success the same TimedItemReference goes into identifiersList and
                            // into ddList, which links reader lookups to update events.
                            dd = ddb.Create();
                            ddc.Add(dd);
                            tir = new TimedItemReference(dd);
                            identifiersList.Add(identifier, tir);
                            ddList.Add(dd.ID, tir);
                        }
                        catch (Exception e)
                        {
                            //Create a DataDefinition, DataValue and TimedItemReferece
                            //Put the error messages in the Errorlog of the DataValue
                            dd = new DynamicData.DataDefinition((DynamicData.DataDefinitionBuilder)ddb);
                            // On failure an error entry is cached under the identifier, so readers
                            // get the error messages instead of null. The entry is not put in
                            // ddList, so no update replaces it, and it leaves the cache only
                            // through the idle scan.
                            DataValueBuilder dvb = new DataValueBuilder();
                            dvb.DataDefinition = dd;
                            tir = new TimedItemReference(null);
                            dvb.AddErrorLog(DateTime.UtcNow, "ScheduledDataReader", String.Format("Caught exception while processing Identifier '{0}'.", identifier));
                            dvb.AddErrorLog(DateTime.UtcNow, "ScheduledDataReader", e.Message);

                            tir.DataValue = dvb.CreateDataValue();
                            identifiersList.Add(identifier, tir);
                            if (diagnosticLog.IsDebugEnabled)
                                diagnosticLog.Debug(String.Format("ScheduledDataReader: Caught exception while processing Identifier '{0}'.", identifier), e);
                        }
                    }
                    // Cleared while the lock is still held, so no request can be queued after the
                    // loop and then wiped.
                    newIdentifiers.Clear();

                    //Add new DataAttributeValues
                    if (newDataAttributeValues.Count > 0)
                    {
                        object[] values;
                        String errorString = null;
                        // ddb2 builds the dynamic definition from the source ID and the attribute
                        // values, and its result then seeds the collection's builder.
                        IDynamicDefinitionBuilder ddb2 = new DynamicDefinitionBuilder();

                        foreach (DictionaryEntry de in newDataAttributeValues)
                        {
                            values = (object[])de.Value;
                            ddb2.Clear();
                            ddb2.DynamicDataSourceDefinitionID = (int)values[0];
                            DataValueBuilder dvb;

                            // SetDynamicDefBuilder reports failure through its return value and
                            // errorString. A failure falls through to the error entry after the
                            // try block.
                            if (parent.SetDynamicDefBuilder(ddb2, (IDynamicDataAttributeValue)values[1], ref errorString))
                            {
                                ddb.Clear();
                                if (diagnosticLog.IsDebugEnabled)
                                    diagnosticLog.Debug(String.Format("ScheduledDataReader: Adding DynamicDataAttributeValue '{0}' to DDC.", de.Key));

                                try
                                {
                                    ddb.SetupBuilder(ddb2.Create());

                                    dd = ddb.Create();
                                    ddc.Add(dd);
                                    tir = new TimedItemReference(dd);
                                    davList.Add(de.Key, tir);
                                    ddList.Add(dd.ID, tir);
                                    // Skips the error entry that follows the if block.
                                    continue;
                                }
                                catch (Exception e)
                                {
                                    //Create a DataDefinition, DataValue and TimedItemReferece
                                    //Put the error messages in the Errorlog of the DataValue
                                    dd = new DynamicData.DataDefinition((DynamicData.DataDefinitionBuilder)ddb);
                                    dvb = new DataValueBuilder();
                                    dvb.DataDefinition = dd;
                                    tir = new TimedItemReference(null);
                                    dvb.AddErrorLog(DateTime.UtcNow, "ScheduledDataReader", String.Format("Caught exception while processing DynamicDataAttributeValue '{0}'.", de.Key));
                                    dvb.AddErrorLog(DateTime.UtcNow, "ScheduledDataReader", e.Message);

                                    tir.DataValue = dvb.CreateDataValue();
                                    davList.Add(de.Key, tir);
                                    if (diagnosticLog.IsDebugEnabled)
                                        diagnosticLog.Debug(String.Format("ScheduledDataReader: Caught exception while processing DynamicDataAttributeValue '{0}'.", de.Key), e);
                                    continue;
                                }
                            }

                            //Setup a dummy DynamicDefinition that returns the error
                            dd = new DynamicData.DataDefinition((DynamicData.DataDefinitionBuilder)ddb);
                            // Reached when SetDynamicDefBuilder returns false. The cached entry
                            // carries errorString, so readers see why the request failed.
                            dvb = new DataValueBuilder();
                            dvb.DataDefinition = dd;
                            tir = new TimedItemReference(null);
                            dvb.AddErrorLog(DateTime.UtcNow, "ScheduledDataReader", String.Format("Error processing DynamicDataAttributeValue '{0}'.", de.Key));
                            dvb.AddErrorLog(DateTime.UtcNow, "ScheduledDataReader", errorString);

                            tir.DataValue = dvb.CreateDataValue();

                            davList.Add(de.Key, tir);
                            if (diagnosticLog.IsDebugEnabled)
                                diagnosticLog.Debug(String.Format("ScheduledDataReader: Error processing DynamicDataAttributeValue '{0}'. Error: {1}.", de.Key, errorString));
                        }
                        // Cleared inside the lock for the same reason as newIdentifiers.
                        newDataAttributeValues.Clear();
                    }

                    // The subscription is started whether or not it was active or actually stopped
                    // before. From here on ddcSubscriptionStated is true, so GetDataValues no
                    // longer signals the worker.
                    ddc.StartUpdate();
                    ddcSubscriptionStated = true;
                    if (diagnosticLog.IsDebugEnabled)
                        diagnosticLog.Debug(String.Format("ScheduledDataReader: Starting subscription on collection '{0}'", ddc.Name));
                }
            }
        }
    }

    /// <summary>
    /// Result container for dynamic reads. Items are held twice: in DynamicValuesArray for
    /// serialization and in itemList for the interface property.
    /// </summary>
    [CLSCompliant(false)]
    public class ScheduledDynamicValues : IScheduledDynamicValues
    {
        /// <summary>
        /// Grows by copying on every add, so n single adds copy O(n²) elements in total.
        /// </summary>
        public ServicesDynamicValue[] DynamicValuesArray = new ServicesDynamicValue[] { };
        /// <summary>
        /// String form of the delta for serialization, where null means no delta.
        /// </summary>
        public string NextScheduleDeltaFld = null;
        private TimeSpan nextScheduleDelta = new TimeSpan(0);

        private System.Collections.ArrayList itemList = new System.Collections.ArrayList();

        public ScheduledDynamicValues() { }

        public void Clear()
        {
            lock (this)
            {
                itemList.Clear();
                DynamicValuesArray = new ServicesDynamicValue[] { };
            }
        }

        /// <summary>
        /// Each value must be a ServicesDynamicValue, since it is cast to fill the typed array.
        /// </summary>
        public void AddItems(IDynamicValue[] dynamicValues)
        {
            lock (this)
            {
                ServicesDynamicValue[] oldItems = DynamicValuesArray;
                DynamicValuesArray = new ServicesDynamicValue[oldItems.Length + dynamicValues.Length];
                oldItems.CopyTo(DynamicValuesArray, 0);
                int ix = oldItems.Length;

                for (int i = 0; i < dynamicValues.Length; i++)
                {
                    DynamicValuesArray[ix + i] = (ServicesDynamicValue)dynamicValues[i];
                    itemList.Add(dynamicValues[i]);
                }
            }
        }

        public void AddItem(IDynamicValue dynamicValue)
        {
            lock (this)
            {
                ServicesDynamicValue[] oldItems = DynamicValuesArray;
                DynamicValuesArray = new ServicesDynamicValue[oldItems.Length + 1];
                oldItems.CopyTo(DynamicValuesArray, 0);
                DynamicValuesArray[DynamicValuesArray.Length - 1] = (ServicesDynamicValue)dynamicValue;
                itemList.Add(dynamicValue);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public IDynamicValue[] DynamicValues
        {
            get
            {
                lock (this)
                {
                    // Returns a new array on each call, so callers cannot change the stored list
                    // through it.
                    return (IDynamicValue[])itemList.ToArray(typeof(IDynamicValue));
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public TimeSpan NextScheduleDelta
        {
            get { return nextScheduleDelta; }
            // Zero maps to a null string, so an unknown next read serializes as absent. Any other
            // delta uses TimeSpan's standard text, such as 00:00:12.
            set
            {
                nextScheduleDelta = value;
                if (nextScheduleDelta.Ticks == 0)
                    NextScheduleDeltaFld = null;
                else
                    NextScheduleDeltaFld = nextScheduleDelta.ToString();
            }
        }
    }

    /// <summary>
    /// One read result. The public fields are what serializes, while the objects passed to the
    /// constructors stay in private fields and are returned by ValueArray and Value only on the
    /// instance that received them.
    /// </summary>
    public class ScheduledItemValue : IScheduledItemValue
    {
        public string NameFld;
        public string DataValue;
        public string[] ErrorLogFld = new string[] { };
        public string[] DataValueArray = new string[] { };

        private object valueobj;
        private object[] valueArray;

        public ScheduledItemValue()
        {
        }

        public ScheduledItemValue(string name)
        {
            NameFld = name;
        }

        /// <summary>
        /// A status indicator is stored for serialization by its Name and any other value by
        /// ToString. A null value leaves DataValue null.
        /// </summary>
        public ScheduledItemValue(string name, object valueobj)
        {
            NameFld = name;
            this.valueobj = valueobj;
            if (this.valueobj != null)
            {
                if (this.valueobj is IStatusIndicatorValue)
                    DataValue = ((IStatusIndicatorValue)this.valueobj).Name;
                else
                    DataValue = this.valueobj.ToString();
            }
        }

        /// <summary>
        /// Each element is converted the same way, and null elements stay null at the same position
        /// in DataValueArray.
        /// </summary>
        public ScheduledItemValue(string name, object[] valueArray)
        {
            NameFld = name;
            this.valueArray = valueArray;
            if (this.valueArray != null)
            {
                int i = 0;
                DataValueArray = new string[this.valueArray.Length];
                foreach (object obj in this.valueArray)
                {
                    if (obj != null)
                    {
                        if (obj is IStatusIndicatorValue)
                            DataValueArray[i] = ((IStatusIndicatorValue)obj).Name;
                        else
                            DataValueArray[i] = obj.ToString();
                    }
                    i++;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public object[] ValueArray
        {
            // Falls back to the string array when no object array was given, as on an instance
            // filled by deserialization.
            get
            {
                if (valueArray == null)
                    return DataValueArray;
                return valueArray;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public object Value
        {
            get
            {
                // Falls back to the serialized string when no object was given.
                if (valueobj == null)
                    return DataValue;
                return valueobj;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public string Name
        {
            get { return NameFld; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public string[] ErrorLog
        {
            get { return ErrorLogFld; }
            set { ErrorLogFld = value; }
        }
    }

    /// <summary>
    /// Uses the same storage scheme as ScheduledDynamicValues, holding ScheduledItemValue items.
    /// </summary>
    public class ScheduledItemValues : IScheduledItemValues
    {
        public ScheduledItemValue[] ItemValuesArray = new ScheduledItemValue[] { };
        public string NextScheduleDeltaFld = null;
        private TimeSpan nextScheduleDelta = new TimeSpan(0);

        private System.Collections.ArrayList itemList = new System.Collections.ArrayList();

        public ScheduledItemValues()
        {
        }

        public void Clear()
        {
            lock (this)
            {
                itemList.Clear();
                ItemValuesArray = new ScheduledItemValue[] { };
            }
        }

        /// <summary>
        /// newItemValue must be a ScheduledItemValue, since it is cast to fill the typed array.
        /// </summary>
        public void AddItem(IScheduledItemValue newItemValue)
        {
            lock (this)
            {
                ScheduledItemValue[] oldItems = ItemValuesArray;
                ItemValuesArray = new ScheduledItemValue[oldItems.Length + 1];
                oldItems.CopyTo(ItemValuesArray, 0);
                ItemValuesArray[ItemValuesArray.Length - 1] = (ScheduledItemValue)newItemValue;
                itemList.Add(newItemValue);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public IScheduledItemValue[] ItemValues
        {
            get
            {
                lock (this)
                {
                    return (IScheduledItemValue[])itemList.ToArray(typeof(IScheduledItemValue));
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public TimeSpan NextScheduleDelta
        {
            get { return nextScheduleDelta; }
            set
            {
                nextScheduleDelta = value;
                if (nextScheduleDelta.Ticks == 0)
                    NextScheduleDeltaFld = null;
                else
                    NextScheduleDeltaFld = nextScheduleDelta.ToString();
            }
        }
    }

    /// <summary>
    /// Flattens a status indicator into string fields for serialization, or holds only an
    /// identifier and an error list.
    /// </summary>
    public class ScheduledStatusIndicator : IStatusIndicator
    {
        public string IdentifierFld;
        public string NameFld;
        public string DescriptionFld;
        public string ImageNameFld;
        public string DetailsUriFld;
        public string RawValueFld;
        public string[] ErrorLogFld = new string[] { };

        private IStatusIndicatorValue statusIndicatorValue;

        public ScheduledStatusIndicator() { }

        /// <summary>
        /// Fills the string fields through this class's own getters, which read the indicator field
        /// set just above. The details link is stored as its absolute URI and the raw value as its
        /// ToString text.
        /// </summary>
        public ScheduledStatusIndicator(string identifier, IStatusIndicatorValue statusIndicatorValue)
        {
            IdentifierFld = identifier;
            this.statusIndicatorValue = statusIndicatorValue;
            if (this.statusIndicatorValue != null)
            {
                NameFld = Name;
                DescriptionFld = Description;
                ImageNameFld = ImageName;

                IUriValue detailsUri = DetailsUri;
                if (detailsUri != null)
                    DetailsUriFld = detailsUri.GetUri().AbsoluteUri;

                object rawValue = RawValue;
                if (rawValue != null)
                    RawValueFld = rawValue.ToString();
            }
        }
        /// <summary>
        /// An error instance has no indicator, so Name, Description and the other indicator getters
        /// return null.
        /// </summary>
        public ScheduledStatusIndicator(string identifier, string[] errorLog)
        {
            IdentifierFld = identifier;
            this.ErrorLogFld = errorLog;
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public IStatusIndicatorValue StatusIndicator
        {
            get { return statusIndicatorValue; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public string Name
        {
            get
            {
                if (statusIndicatorValue != null)
                    return statusIndicatorValue.Name;
                return null;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public string Description
        {
            get
            {
                if (statusIndicatorValue != null)
                    return statusIndicatorValue.Description;
                return null;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public string ImageName
        {
            get
            {
                if (statusIndicatorValue != null)
                    return statusIndicatorValue.ImageName;
                return null;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public IUriValue DetailsUri
        {
            get
            {
                if (statusIndicatorValue != null)
                    return statusIndicatorValue.DetailsUri;
                return null;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public object RawValue
        {
            get
            {
                if (statusIndicatorValue != null)
                    return statusIndicatorValue.RawValue;
                return null;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public string Identifier
        {
            get { return IdentifierFld; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public string[] ErrorLog
        {
            get { return ErrorLogFld; }
            set { ErrorLogFld = value; }
        }
    }
}

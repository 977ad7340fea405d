/*
 * Reads values for a set of data definitions and stores one data value per definition in a
 * DataCacheCommand. A reader whose data source ID is 0 resolves each definition itself, by running
 * a class calculation, by parsing the definition name through the component services, or by
 * sampling a timespan item at its transition times. Any other ID hands the definitions, as tag
 * definitions, to a data source processor found through the dynamic data repository, and each read
 * calls its ReadTags once before collecting samples tag by tag. Adding a definition or calling
 * Clear empties the tag list, so the next read rebuilds the tags and initializes the processor
 * again; Close drops the processor, so the next read creates a new one. The repository table is
 * kept across reads and is passed to the static calculation routine, which calls itself for nested
 * calculations.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Class;


namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// One reader serves one data source ID, and that ID decides which definition table is filled,
    /// which one Count reports and which read path ReadDynamicData takes.
    /// </summary>
    public class DynamicDataReader : IDisposable
    {
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger("DynamicDataLogger.DataReader");
        /// <summary>
        /// Separate logger for calculation execution, used only by the static ExecuteCalculation,
        /// so its debug and warning output can be switched apart from the main reader log.
        /// </summary>
        private static readonly log4net.ILog drLogger_OdmProcessorCalc = log4net.LogManager.GetLogger("DynamicDataLogger.DataReader.CalcExecuter");

        private readonly DynamicDataCacheController dynamicDataCacheController;

        /// <summary>
        /// 0 selects the path that resolves each definition in this class; any other value is
        /// looked up as a dynamic data source definition and read through a processor.
        /// </summary>
        private readonly int dataSourceID;
        /// <summary>
        /// Passed to ExecuteCalculation, where it supplies live samples for calculation parameters
        /// that are dynamic definitions; a null lookup makes every such parameter count as missing.
        /// </summary>
        private readonly ITagDefinitionLookup tagDefLookup;
        /// <summary>
        /// Passed by reference to every ParseIdentifier call and also caches the class repository
        /// under the key typeof(ClassRepositoryController); nothing in this class ever clears it,
        /// so entries live as long as the reader.
        /// </summary>
        private readonly Hashtable repoList = new Hashtable();
        /// <summary>
        /// Definitions for the data source ID 0 path, keyed by DataDefinition.ID; created on the
        /// first add, so it stays null until then.
        /// </summary>
        private Hashtable belrelioNames;
        /// <summary>
        /// Definitions for the processor path, keyed by DataDefinition.ID; each value is a
        /// two-element object array holding the DataDefinition at index 0 and its
        /// IDynamicDefinition at index 1.
        /// </summary>
        private Hashtable dynamicAndDataDefinitions;
        /// <summary>
        /// Tag definitions built from dynamicAndDataDefinitions on a read; an empty list is the
        /// signal to rebuild all tags and call Initialize on the processor again.
        /// </summary>
        private ArrayList tagList = new ArrayList();

        /// <summary>
        /// Created on the first read that finds the data source definition and kept across reads,
        /// so Initialize is not repeated unless the tag list was emptied.
        /// </summary>
        private Belnelia.BELRELIO.DynamicDataCache.IDataSourceProcessor dataSourceProcessor;

        public DynamicDataReader(DynamicDataCacheController dynamicDataCacheController, int dataSourceID, ITagDefinitionLookup tagDefLookup)
        {
            this.dynamicDataCacheController = dynamicDataCacheController;
            this.dataSourceID = dataSourceID;
            this.tagDefLookup = tagDefLookup;
        }

        public int DataSourceID { get { return dataSourceID; } }
        /// <summary>
        /// Reports the size of whichever table the read path for this data source ID uses; an ID of
        /// 0 with only dynamic definitions added still reports 0.
        /// </summary>
        public int Count
        {
            get
            {
                if (dataSourceID == 0)
                {
                    if (belrelioNames != null)
                        return belrelioNames.Count;
                    return 0;
                }
                if (dynamicAndDataDefinitions != null)
                    return dynamicAndDataDefinitions.Count;
                return 0;
            }
        }

        public void AddBelrelioValueReference(int ID, string identifier)
        {
        }
        /// <summary>
        /// Hashtable.Add throws ArgumentException if a definition with the same ID was already
        /// added; clearing the tag list makes the next processor read rebuild its tags.
        /// </summary>
        public void AddBelrelioValueReference(DataDefinition dataDefinition)
        {
            if (belrelioNames == null)
                belrelioNames = new Hashtable();
            belrelioNames.Add(dataDefinition.ID, dataDefinition);
            tagList.Clear();
        }
        public void AddDynamicDefinition(int ID, IDynamicDefinition dynamicDefinition)
        {
        }
        /// <summary>
        /// Stores the pair as an object array so one key lookup by tag ID later returns both the
        /// data definition and its dynamic definition; a duplicate ID throws ArgumentException.
        /// </summary>
        public void AddDynamicDefinition(DataDefinition dataDefinition, IDynamicDefinition dynamicDefinition)
        {
            if (dynamicAndDataDefinitions == null)
                dynamicAndDataDefinitions = new Hashtable();
            dynamicAndDataDefinitions.Add(dataDefinition.ID, new Object[] { dataDefinition, dynamicDefinition });
            tagList.Clear();
        }

        /// <summary>
        /// Empties the definition tables and the tag list but keeps the processor and the
        /// repository cache, so a later read after new adds reinitializes the same processor with
        /// the new tags.
        /// </summary>
        public void Clear()
        {
            if (belrelioNames != null)
                belrelioNames.Clear();
            if (dynamicAndDataDefinitions != null)
                dynamicAndDataDefinitions.Clear();
            if (tagList != null)
                tagList.Clear();
        }

        /// <summary>
        /// Closing is skipped when no processor was created yet, so calling Close twice or before
        /// any read does nothing.
        /// </summary>
        public void Close()
        {
            if (dataSourceProcessor != null)
            {
                dataSourceProcessor.Close();
                // Setting this to null makes the next read create a new processor. Note that
                // tagDefinitionFactory is created whenever the tag list is rebuilt.
                dataSourceProcessor = null;
            }
        }

        /// <summary>
        /// Each definition ends as at most one StoreDataValue call; errors from a definition are
        /// stored as a status on its value, but errors raised with throw abort the whole read and
        /// leave the remaining definitions unstored.
        /// </summary>
        public void ReadDynamicData(DataCacheCommand cmd)
        {
            // Captured once so that every current-value sample, every history parse and the
            // processor ReadTags call in one read share the same timestamp.
            DateTime now = DateTime.UtcNow;
            DateTime time;

            // Output slots of ParseIdentifier; obj receives the parsed item that the status
            // indicator and timespan branches read properties from, and these locals are shared by
            // all definitions in the loop.
            object componentIdentifier = null;
            object parseResult = null;
            object result = null;
            object obj = null;

            DataDefinition dataDefinition = null;
            IDynamicDefinition dynamicDefinition = null;

            // Set only when this call creates the processor or rebuilds the tag list; it is a
            // local, so it is not kept between reads.
            TagDefinitionFactory tagDefinitionFactory = null;

            // One builder is reused for every definition; it is cleared and pointed at the next
            // definition before each use, so no samples carry over between definitions.
            DataValueBuilder dataValue = new DataValueBuilder();

            if (dataSourceID == 0)
            {
                if (logger.IsDebugEnabled)
                {
                    LoggerUtils.Debug(logger, "", "ReadDynamicData", "DataSourceID: {0}. DataDefinition Count: {1}", dataSourceID, belrelioNames.Count);
                }
                // Throws NullReferenceException if no BELRELIO reference was ever added, because
                // belrelioNames stays null until the first add. The debug log just above has the same
                // problem.
                foreach (DictionaryEntry entry in belrelioNames)
                {
                    dataDefinition = (DataDefinition)entry.Value;

                    dataValue.Clear();
                    dataValue.DataDefinition = dataDefinition;

                    // Current-value and value-at queries are read at a single time, history
                    // queries as a series; a definition with any other query type has nothing
                    // stored for it.
                    if (dataDefinition.DataValueQuery is ICurrentValueQuery || dataDefinition.DataValueQuery is IValueAtQuery)
                    {
                        // A current-value query uses the read time; a value-at query replaces it
                        // with the query's own ValueTime, and the sample is stamped with that
                        // time.
                        time = now;
                        if (!dataDefinition.AccessDenied)
                        {
                            if (dataDefinition.DataValueQuery is IValueAtQuery)
                                time = ((IValueAtQuery)dataDefinition.DataValueQuery).ValueTime;
                            long ticksBegin = DateTime.UtcNow.Ticks;

                            if (logger.IsDebugEnabled)
                            {
                                LoggerUtils.Debug(logger, "", "ReadDynamicData", "Getting BELRELIO Value '{0}'.", dataDefinition.Name);
                            }

                            // A positive calculation ID runs the calculation against the class
                            // repository instead of parsing the name; 0 or a negative ID takes the
                            // parse path.
                            if (dataDefinition.CalculationID > 0)
                            {
                                if (logger.IsDebugEnabled)
                                {
                                    LoggerUtils.Debug(logger, "", "ReadDynamicData", "Executing Calculation ID: '{0}'.", dataDefinition.CalculationID);
                                }
                                result = ExecuteCalculation(GetClassRepository(), tagDefLookup, dataDefinition.Name, dataDefinition.CalculationID, dataDefinition.CalculationParameters);
                            }
                            else
                            {
                                try
                                {
                                    // ParseIdentifier can hand back an exception as its result; an
                                    // AccessDeniedException it throws is turned into such a result
                                    // here, so both take the same error branch below.
                                    result = dynamicDataCacheController.ComponentServices.ParseIdentifier(repoList, dataDefinition.Name, time, ref componentIdentifier, ref parseResult, ref obj);
                                }
                                catch (AccessDeniedException ex)
                                {
                                    result = ex;
                                }
                            }

                            if (logger.IsDebugEnabled)
                            {
                                LoggerUtils.Debug(logger, "", "ReadDynamicData", "Done Getting BELRELIO Value '{0}'. It took '{1}' ms.", dataDefinition.Name, new TimeSpan(DateTime.UtcNow.Ticks - ticksBegin).TotalMilliseconds);
                            }
                        }
                        else
                        {
                            // A definition marked as access denied is never parsed or calculated;
                            // an exception object is used as the result so the error branch
                            // records it like any other failure.
                            result = new AccessDeniedException();
                        }

                        // The stored message joins the messages of the whole inner-exception chain
                        // with spaces, printing "Access denied" for any AccessDeniedException; an
                        // outer "Parse failed" wrapping an access-denied inner exception gives
                        // "Parse failed Access denied".
                        if (result is Exception)
                        {
                            Exception ex = (Exception)result as Exception;
                            string msg = String.Empty;

                            while (ex != null)
                            {
                                if (ex is AccessDeniedException)
                                {
                                    msg += (String.IsNullOrEmpty(msg) ? "" : " ") + "Access denied";
                                }
                                else
                                {
                                    msg += (String.IsNullOrEmpty(msg) ? "" : " ") + ex.Message;
                                }
                                ;
                                ex = ex.InnerException;
                            }
                            // An error value carries only the status and the error log entry, with
                            // no sample.
                            dataValue.Status = DataValueStatus.InvalidOrMissingDataQuery;
                            dataValue.AddErrorLog(DateTime.UtcNow, "DynamicDataReader", msg);
                            cmd.StoreDataValue(dataDefinition.ID, dataValue.CreateDataValue());
                            // The debug line walks the chain again with raw messages, so it shows
                            // the exception's own text where the stored message shows "Access
                            // denied".
                            if (logger.IsDebugEnabled)
                            {
                                msg = string.Empty;
                                ex = (Exception)result;
                                while (ex != null)
                                {
                                    msg += (String.IsNullOrEmpty(msg) ? "" : " ") + ex.Message;
                                    ex = ex.InnerException;
                                }

                                LoggerUtils.Debug(logger, "", "ReadDynamicData", "Error getting item value for '{0}'. {1}", dataDefinition.Name, msg);
                            }
                        }
                        else
                        {
                            // When the parsed result is a status indicator evaluator, its
                            // InputValue names a property of the parsed item obj, and the
                            // evaluator is applied to that property's value instead of storing the
                            // evaluator itself.
                            if (result is IStatusIndicatorEvaluator)
                            {
                                IStatusIndicatorEvaluator statusDef = ((IStatusIndicatorEvaluator)result);
                                String propName = statusDef.InputValue;
                                object val = null;
                                if (propName != null && propName.Length > 0)
                                {
                                    // An "@!" prefix is removed first; a remaining "@" then
                                    // selects a class value. "@!@Temp" and "@Temp" both read
                                    // ClassValueFind("Temp"), while "@!Speed" and "Speed" read the
                                    // reflected property Speed.
                                    if (propName.StartsWith("@!"))
                                        propName = propName.Substring(2);
                                    if (propName.StartsWith("@"))
                                    {
                                        val = ((IClassedItem)obj).ClassValueFind(propName.Substring(1));
                                    }
                                    else
                                    {
                                        // A single-property reflected read at the current time;
                                        // only the first returned value is used, and an empty or
                                        // null result leaves val null.
                                        IReflectedProperty rp = new Belnelia.Enterprise.Repository.ReflectedProperty(propName, null, true, false, DateTime.UtcNow);
                                        IReflectedProperty[] reflectedProps = new IReflectedProperty[] { rp };

                                        IReflectedItem classedItem = (IReflectedItem)obj;

                                        IReflectedPropertyValue[] reflectedVals = classedItem.ReflectedRead(reflectedProps);

                                        if (reflectedVals != null && reflectedVals.Length > 0)
                                        {
                                            val = reflectedVals[0].PropertyValue;
                                        }
                                    }

                                    // A missing property value, an empty InputValue or a failing
                                    // Evaluate each throw, which ends the whole read rather than
                                    // storing an error for this one definition.
                                    if (val != null)
                                    {
                                        try
                                        {
                                            IStatusIndicatorValue siDef = statusDef.Evaluate(val);
                                            dataValue.AddSample(time, DataValueQuality.Good, siDef);
                                            cmd.StoreDataValue(dataDefinition.ID, dataValue.CreateDataValue());
                                        }
                                        catch (Exception error)
                                        {
                                            // The thrown message carries the definition, property,
                                            // input value and the original error text.
                                            throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadDynamicData",
                                                new InvalidOperationException(string.Format("DataDefinition: '{0}'. ReflectedProperty: '{1}'. Caught exception while Evaluating StatusIndicator with InputValue '{2}'. Error: {3}", dataDefinition.Name, propName, val, error.Message)));
                                        }
                                    }
                                    else
                                    {
                                        throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadDynamicData",
                                            new InvalidOperationException(string.Format("No Value read from ReferencedReflectedProperty '{0}' on DataDefinition '{1}'.", propName, dataDefinition.Name)));
                                    }
                                }
                                else
                                {
                                    throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadDynamicData",
                                        new InvalidOperationException(string.Format("No ReferencedReflectedProperty value found for '{0}'.", dataDefinition.Name)));
                                }
                            }
                            else
                            {
                                // Any other result, including null, is stored as one good-quality
                                // sample at the query time.
                                dataValue.AddSample(time, DataValueQuality.Good, result);
                                cmd.StoreDataValue(dataDefinition.ID, dataValue.CreateDataValue());
                            }
                        }
                    }
                    else if (dataDefinition.DataValueQuery is IHistoryQuery)
                    {
                        // The part of the name after the first '@' names the property to read on a
                        // timespan item; a name with no '@' yields a single-element array.
                        char[] at = { '@' };
                        String[] splitName = dataDefinition.Name.Split(at);

                        // History names are parsed at the read time with no access check and no
                        // catch, so an exception thrown here ends the read.
                        result = dynamicDataCacheController.ComponentServices.ParseIdentifier(repoList, dataDefinition.Name, now, ref componentIdentifier, ref parseResult, ref obj);

                        if (result is Exception)
                        {
                            dataValue.Status = DataValueStatus.InvalidOrMissingDataQuery;
                            // Only the top-level exception message is logged here, unlike the
                            // current-value path, which joins the inner-exception chain.
                            dataValue.AddErrorLog(DateTime.UtcNow, "DynamicDataReader", ((Exception)result).Message);
                            cmd.StoreDataValue(dataDefinition.ID, dataValue.CreateDataValue());
                        }
                        // Check for a seam date timespan item
                        else if (obj is ITimespanElement)
                        {
                            // "!" marks a raw property expression; any other text is wrapped as a
                            // class value lookup. "Pump1@Status" reads ClassValueFind("Status"),
                            // and "Pump1@!Name" reads the property Name.
                            if (splitName.Length > 1)
                            {
                                String propName;
                                if (splitName[1].StartsWith("!"))
                                    propName = splitName[1].Substring(1);
                                else
                                    propName = String.Format("ClassValueFind(\"{0}\")", splitName[1]);
                                IReflectedItem classedItem = (IReflectedItem)obj;
                                IReflectedProperty rp = new Belnelia.Enterprise.Repository.ReflectedProperty(propName, null, true, false);
                                IReflectedProperty[] props = new IReflectedProperty[] { rp };

                                IReflectedPropertyValue[] propVals;

                                // One sample per transition time: each time except the last reads
                                // the property from the item as it was at that time, and a read
                                // that throws yields a bad-quality sample with an empty string
                                // value.
                                DateTime[] transTimes = ((ITimespanElement)obj).TransitionTimes;
                                ISample[] samples = new ISample[transTimes.Length];
                                for (int j = 0; j < transTimes.Length - 1; j++)
                                {
                                    classedItem = (IReflectedItem)((ITimespanElement)obj).At(transTimes[j]);
                                    try
                                    {
                                        propVals = classedItem.ReflectedRead(props);
                                        samples[j] = new Sample(transTimes[j], DataValueQuality.Good, propVals[0].PropertyValue);
                                    }
                                    catch (Exception)
                                    {
                                        samples[j] = new Sample(transTimes[j], DataValueQuality.Bad, "");
                                    }
                                }
                                // The final transition time repeats the quality and value of the
                                // one before it; with times t0, t1 and t2, t0 and t1 are read and
                                // t2 copies t1, so the series ends at the last transition.
                                int last = transTimes.Length - 1;
                                // With fewer than two transition times there is no span, so no
                                // samples are added.
                                if (last > 0)
                                    samples[last] = new Sample(transTimes[last], samples[last - 1].Quality, samples[last - 1].Value);
                                else
                                    samples = new ISample[0];
                                dataValue.AddSamples(samples);
                                cmd.StoreDataValue(dataDefinition.ID, dataValue.CreateDataValue());
                            }
                            else
                            {
                                // Without a property after '@', the parsed timespan result itself
                                // is stored as one good sample at the read time.
                                dataValue.AddSample(now, DataValueQuality.Good, result);
                                cmd.StoreDataValue(dataDefinition.ID, dataValue.CreateDataValue());
                            }
                        }
                        else
                        {
                            // A history query whose item is not a timespan element gets a single
                            // good sample at the read time, not a series.
                            dataValue.AddSample(now, DataValueQuality.Good, result);
                            cmd.StoreDataValue(dataDefinition.ID, dataValue.CreateDataValue());
                        }
                    }
                }
            }
            else
            {
                if (logger.IsDebugEnabled)
                {
                    LoggerUtils.Debug(logger, "", "ReadDynamicData", "DataSourceID: {0}. DataDefinition Count: {1}", dataSourceID, dynamicAndDataDefinitions.Count);
                }
                // With no definitions the method returns without looking up the repository or
                // creating a processor.
                if (dynamicAndDataDefinitions.Count > 0)
                {
                    IDynamicDataRepository repo = (IDynamicDataRepository)dynamicDataCacheController.GetDynamicDataRepository(null);
                    if (repo == null)
                    {
                        throw LoggerUtils.Throwing(logger, log4net.Core.Level.Error, null, "ReadDynamicData", new Exception(String.Format("Attempt to get the dynamic data repository failed. Check the workspace configuration to ensure that the DynamicDataRepository component is being loaded.")));
                    }
                    // The data source definition is fetched on every read, even when a processor
                    // already exists.
                    IDynamicDataSourceDefinition dataSourceDefinition = (IDynamicDataSourceDefinition)repo.Find(typeof(IDynamicDataSourceDefinition), dataSourceID);
                    if (dataSourceDefinition != null)
                    {
                        // The processor is created on the first read and again after Close; the
                        // tag definition factory is built alongside it only when creation
                        // succeeds.
                        if (dataSourceProcessor == null)
                        {
                            dataSourceProcessor = DataSourceProcessor.CreateDataSourceProcessor(dynamicDataCacheController, dataSourceDefinition, 0) ;
                            if (dataSourceProcessor != null)
                            {
                                tagDefinitionFactory = new TagDefinitionFactory(dynamicDataCacheController.ComponentServices, repo, dataSourceDefinition);
                            }
                        }
                        if (dataSourceProcessor != null)
                        {
                            // Tags are rebuilt and the processor initialized on the first read and
                            // after any add or Clear; otherwise the existing tags are read again
                            // as they are.
                            if (tagList.Count == 0)
                            {
                                TagDefinition tagDefinition = null;
                                foreach (DictionaryEntry entry in dynamicAndDataDefinitions)
                                {
                                    dataDefinition = (DataDefinition)((Object[])entry.Value)[0];
                                    dynamicDefinition = (IDynamicDefinition)((Object[])entry.Value)[1];
                                    // tagDefinitionFactory is created here when the processor
                                    // already existed before this call.
                                    if (tagDefinitionFactory == null)
                                        tagDefinitionFactory = new TagDefinitionFactory(dynamicDataCacheController.ComponentServices, repo, dataSourceDefinition);
                                    tagDefinition = tagDefinitionFactory.CreateTagDefinition(dataDefinition, dynamicDefinition);
                                    // Caching the sample makes each tag hold its latest SampleData
                                    // after ReadTags, which the loop below reads back.
                                    tagDefinition.CacheSample = true;
                                    tagList.Add(tagDefinition);
                                }
                                try
                                {
                                    int ticksBegin = Environment.TickCount;
                                    // The ArrayList is copied into a typed ITagDefinition array
                                    // because Initialize takes that array type.
                                    dataSourceProcessor.Initialize((Belnelia.BELRELIO.DynamicDataCache.ITagDefinition[])tagList.ToArray(typeof(Belnelia.BELRELIO.DynamicDataCache.ITagDefinition)));
                                    if (logger.IsDebugEnabled)
                                    {
                                        LoggerUtils.Debug(logger, "", " ReadDynamicData", "DataSourceProcess for DataSourceID: {0} Initialize() took {1} ms.", dataSourceID, Environment.TickCount - ticksBegin);
                                    }
                                }
                                catch(Exception e)
                                {
                                    // An Initialize failure is wrapped with the original as its
                                    // inner exception; the tag list stays filled, so the next read
                                    // skips Initialize and goes to ReadTags.
                                    throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadDynamicData", 
                                        new InvalidOperationException(String.Format("Caught exception while calling Initialize on Adapter"), e));
                                }
                            }
                            try
                            {
                                int ticksBegin = Environment.TickCount;
                                // One call reads every tag at the shared read time; the results
                                // are then collected from the tag definitions one by one.
                                dataSourceProcessor.ReadTags(now);
                                if (logger.IsDebugEnabled)
                                {
                                    LoggerUtils.Debug(logger, "", "ReadDynamicData", "DataSourceProcess for DataSourceID: {0} ReadTags() took {1} ms.", dataSourceID, Environment.TickCount - ticksBegin);
                                }
                            }
                            catch(Exception e)
                            {
                                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadDynamicData", 
                                    new InvalidOperationException(String.Format("Caught exception while calling ReadTags on Adapter"), e));
                            }

                            Belnelia.BELRELIO.DataDefinition.IErrorLogEntry[] tagDefinitionErrorLogs;
                            Object val = null;
                            foreach (TagDefinition tagDefinition in tagList)
                            {
                                if (tagDefinition == null)
                                    if (logger.IsDebugEnabled)
                                        LoggerUtils.Debug(logger, "", "ReadDynamicData", "TagDef is null.");
                                // The tag ID is used as the key into dynamicAndDataDefinitions, so
                                // each tag's ID has to equal the DataDefinition.ID it was built
                                // from.
                                dataDefinition = (DataDefinition)((Object[])dynamicAndDataDefinitions[tagDefinition.ID])[0];
                                if (dataDefinition == null)
                                    if (logger.IsDebugEnabled)
                                        LoggerUtils.Debug(logger, "", "ReadDynamicData", "DataDefinition is null.");
                                dataValue.Clear();
                                dataValue.DataDefinition = dataDefinition;
                                // Error logs take priority: a tag that reports any error stores a
                                // data source error and none of its samples, and resetting returns
                                // the logs while clearing them for the next read.
                                tagDefinitionErrorLogs = tagDefinition.ResetErrorLogs();
                                if (tagDefinitionErrorLogs.Length == 0)
                                {
                                    // SampleData is either one ISample or a collection of samples;
                                    // anything else throws below, and null stores nothing for this
                                    // definition.
                                    val = tagDefinition.SampleData;
                                    if (val != null)
                                    {
                                        if (val is ISample)
                                        {
                                            // For status indicator definitions the sample value is
                                            // replaced by the evaluator's result, keeping time,
                                            // expiry, quality and unit fields; the evaluator comes
                                            // from the definition's ReferencedAttribute.
                                            if (dataDefinition.DataType == typeof(IStatusIndicatorEvaluator))
                                            {
                                                IStatusIndicatorEvaluator statusIndicatorEvaluator = (IStatusIndicatorEvaluator)dataDefinition.ReferencedAttribute;
                                                if (statusIndicatorEvaluator != null)
                                                {
                                                    ISample sample = ((ISample)val);
                                                    dataValue.AddSample(new Sample(sample.Time, sample.TimeExpired, sample.Quality, statusIndicatorEvaluator.Evaluate(sample.Value), sample.UomText, sample.UomBase, sample.UomRange));
                                                }
                                                else
                                                {
                                                    throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadDynamicData", 
                                                        new InvalidOperationException(String.Format("DataDefinition: '{0}' is a StatusIndicator but the DataDefinition.ReferencedAttribute property was null.", dataDefinition.Name)));
                                                }
                                            }
                                            else
                                            {
                                                dataValue.AddSample((ISample)val);
                                            }
                                            // The value status is taken from the tag rather than
                                            // set to a fixed value as on the error path.
                                            dataValue.Status = tagDefinition.Status;
                                            if (logger.Logger.IsEnabledFor(log4net.Core.Level.Trace))
                                            {
                                                LoggerUtils.Trace(logger, "", "ReadDynamicData", "A single sample was read for TagID: {0}", tagDefinition.ID);
                                            }
                                            cmd.StoreDataValue(dataDefinition.ID, dataValue.CreateDataValue());
                                        }
                                        else if (val is System.Collections.ICollection)
                                        {
                                            if (logger.Logger.IsEnabledFor(log4net.Core.Level.Trace))
                                            {
                                                LoggerUtils.Trace(logger, "", "ReadDynamicData", "An array of {0} samples was read for TagID: {1}",
                                                     ((System.Collections.ICollection)val).Count, tagDefinition.ID);
                                            }
                                            // Each sample in the collection is evaluated the same
                                            // way as a single sample, keeping the collection order
                                            // in the new array.
                                            if (dataDefinition.DataType == typeof(IStatusIndicatorEvaluator))
                                            {
                                                IStatusIndicatorEvaluator statusIndicatorEvaluator = (IStatusIndicatorEvaluator)dataDefinition.ReferencedAttribute;
                                                if (statusIndicatorEvaluator != null)
                                                {
                                                    int i = 0;
                                                    ISample[] samples = new ISample[((System.Collections.ICollection)val).Count];
                                                    foreach (ISample sample in (System.Collections.ICollection)val)
                                                    {
                                                        samples[i++] = new Sample(sample.Time, sample.TimeExpired, sample.Quality, statusIndicatorEvaluator.Evaluate(sample.Value), sample.UomText, sample.UomBase, sample.UomRange);
                                                    }
                                                    dataValue.AddSamples(samples);
                                                }
                                                else
                                                {
                                                    throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadDynamicData", 
                                                        new InvalidOperationException(String.Format("DataDefinition: '{0}' is a StatusIndicator but the DataDefinition.ReferencedAttribute property was null.", dataDefinition.Name)));
                                                }
                                            }
                                            else
                                            {
                                                // Samples are added as the collection holds them,
                                                // without evaluation.
                                                dataValue.AddSamples((System.Collections.ICollection)val);
                                            }
                                            dataValue.Status = tagDefinition.Status;
                                            cmd.StoreDataValue(dataDefinition.ID, dataValue.CreateDataValue());
                                        }
                                        else
                                        {
                                            // The message names the runtime type of the unexpected
                                            // sample data.
                                            throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadDynamicData", 
                                                new InvalidOperationException(String.Format("Invalid SampleData type. Expected ISample or ISample[]. Found '{0}'", val.GetType().Name)));
                                        }
                                    }
                                    else
                                    {
                                        // A tag with no error and no data stores nothing, so the
                                        // definition keeps whatever the command held before.
                                        if (logger.Logger.IsEnabledFor(log4net.Core.Level.Trace))
                                        {
                                            LoggerUtils.Trace(logger, "", "ReadDynamicData", "No data read for TagID: {0}", tagDefinition.ID);
                                        }
                                    }
                                }
                                else
                                {
                                    // The tag's error logs are copied onto the value, and the
                                    // status marks a data source error.
                                    dataValue.AddErrorLogs(tagDefinitionErrorLogs);
                                    dataValue.Status = DataValueStatus.DataSourceError;
                                    cmd.StoreDataValue(dataDefinition.ID, dataValue.CreateDataValue());
                                }
                            }
                        }
                        else
                        {
                            // Reached when the data source definition exists but
                            // CreateDataSourceProcessor returned null.
                            throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadDynamicData", 
                                new InvalidOperationException(String.Format("Error creating DataSourceProcessor for DynamicDataSourceDefinition with ID '{0}'.", dataSourceID)));
                        }
                    }
                    else
                    {
                        // Reached when the repository has no dynamic data source definition with
                        // this reader's ID.
                        throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "ReadDynamicData", 
                            new InvalidOperationException(String.Format("DynamicDataSourceDefinition with ID '{0}' not found.", dataSourceID)));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the class repository, looking it up through the component services on first use
        /// and caching it in repoList; a repository that cannot be found is not cached, so later
        /// calls try again, and each failure throws.
        /// </summary>
        private IClassRepository GetClassRepository()
        {
            IClassRepository classRepo = (IClassRepository)repoList[typeof(ClassRepositoryController)];
            if (classRepo == null)
            {
                // The component is found by the IClassDefinition type, while the cache key is the
                // ClassRepositoryController type.
                ITypeQualifiedIdentifier tqid = new TypeQualifiedIdentifier(typeof(Belnelia.BELRELIO.Class.IClassDefinition));
                IClassRepositoryController classRepoCont = (IClassRepositoryController)dynamicDataCacheController.ComponentServices.FindComponent(tqid);
                if (classRepoCont != null)
                {
                    classRepo = (IClassRepository)classRepoCont.GetRepository(null);
                    if (classRepo != null)
                        repoList.Add(typeof(ClassRepositoryController), classRepo);
                }
            }
            if (classRepo == null)
                throw new InvalidOperationException("Error getting Class Repository");

            return classRepo;
        }

        /// <summary>
        /// Instance wrapper that supplies this reader's controller and repository table to the
        /// static routine.
        /// </summary>
        private object ExecuteCalculation(IClassRepository classRepo, ITagDefinitionLookup tagDefLookup, String belrelioReference, int calculationID, IResolvedPropertyParameter[] calculationParameters)
        {
            return ExecuteCalculation(classRepo, tagDefLookup, belrelioReference, calculationID, calculationParameters, dynamicDataCacheController, repoList);
        }

        /// <summary>
        /// Runs a calculation by building one argument per parameter, in parameter order, then
        /// calling the executer; parameters that are themselves calculations run this method again
        /// with the same reference, so nested calculations are evaluated first.
        /// </summary>
        public static object ExecuteCalculation(IClassRepository classRepo, ITagDefinitionLookup tagDefLookup, String belrelioReference, int calculationID, IResolvedPropertyParameter[] calculationParameters, DynamicDataCacheController dynamicDataCacheController, Hashtable repoList)
        {
            List<String> noVal = new List<string>();
            long ticksBegin = DateTime.UtcNow.Ticks;
            object componentIdentifier = null;
            object parseResult = null;
            object dataItem = null;
            // An unknown calculation ID skips all argument work and throws at the end of the
            // method.
            ICalculationDefinition calcDef = (ICalculationDefinition)classRepo.CalculationDefinitions.Find(calculationID);
            if (calcDef != null)
            {
                ICalculationExecuter calcExecuter = calcDef.GetExecuter();
                // The executer receives values already resolved here rather than resolving
                // reflected parameters itself.
                calcExecuter.InitializeReflectedParameters = false;
                int i = 0;
                ISample sample;
                // Sized to the parameter count; a dynamic definition with no sample does not
                // advance i, but the missing-value check then throws before Execute, so the
                // executer never receives shifted arguments.
                Object[] args = new Object[calculationParameters.Length];
                for (int j = 0; j < args.Length; j++)
                {
                    args[j] = null;
                }

                // The part of the reference before the first '@' identifies the item that
                // reflected-property parameters are read from; "Tank7@Level" gives "Tank7", and a
                // reference with no '@', or one starting with '@', gives an empty prefix.
                String omrPrefix = "";
                int prefixPos = belrelioReference.IndexOf('@');
                if (prefixPos > 0)
                    omrPrefix = belrelioReference.Substring(0, prefixPos);

                // Fetch Argument Values
                foreach (IResolvedPropertyParameter parameter in calculationParameters)
                {
                    // Dynamic definition parameters take the value of a live sample found by the
                    // parameter's unique key; only the value is used, not its time or quality.
                    if (parameter.ParameterType.Equals(typeof(Belnelia.BELRELIO.DataDefinition.IDynamicDefinition)))
                    {
                        bool foundVal = false;
                        sample = (tagDefLookup != null ? tagDefLookup.LookupSample(0, parameter.UniqueKey) : null);

                        if (sample != null)
                        {
                            args[i++] = sample.Value;
                            foundVal = true;
                            if (drLogger_OdmProcessorCalc.IsDebugEnabled)
                            {
                                LoggerUtils.Debug(drLogger_OdmProcessorCalc, "", "ExecuteCalculation", "Calc: '{0}'. Arg: '{1}'. Value: '{2}'. SampleTime: '{3}'. Quality: '{4}'.", calcDef.Name, parameter.Name, sample.Value, sample.SampleTime, sample.Quality);
                            }
                        }
                        else
                        {
                            // Each missing argument is warned about here and also collected, so
                            // one exception later names all of them.
                            LoggerUtils.Warn(drLogger_OdmProcessorCalc, "", "ExecuteCalculation", "No Value found for Calc: '{0}'. Arg: '{1}'.", calcDef.Name, parameter.Name);
                        }
                        if (!foundVal)
                        {
                            noVal.Add(parameter.Name);
                        }
                    }
                    else if (parameter.ParameterType.Equals(typeof(Belnelia.BELRELIO.Class.IClassAttributeMethod)))
                    {
                        // The parameter's metadata holds the nested calculation ID and its own
                        // parameters; the nested result becomes this argument's value.
                        IResolvedProperty rp = (IResolvedProperty)parameter.Metadata;
                        args[i++] = ExecuteCalculation(classRepo, tagDefLookup, belrelioReference, rp.CalculationID, rp.Parameters, dynamicDataCacheController, repoList);
                    }
                    else if (parameter.ParameterType.Equals(typeof(Enterprise.Repository.IReflectedProperty)))
                    {
                        // The property is parsed relative to the same item as the reference;
                        // prefix "Tank7" and property "Volume" parse "Tank7@Volume" at the current
                        // time.
                        String toParse = omrPrefix + "@" + parameter.ReferencedProperty;
                        try
                        {
                            args[i++] = dynamicDataCacheController.ComponentServices.ParseIdentifier(repoList, toParse, DateTime.UtcNow, ref componentIdentifier, ref parseResult, ref dataItem);
                        }
                        catch (Exception e)
                        {
                            // Any parse failure becomes an InvalidOperationException naming the
                            // item prefix and the parameter, with the original as inner exception.
                            throw new InvalidOperationException(String.Format("Could not get dynamic value for a calculated class attribute \"{0}\". Could not find value for calculation parameter named \"{1}\".", omrPrefix, parameter.ReferencedProperty), e);
                        }
                    }
                    else
                    {
                        // Any other parameter type passes its stored value through unchanged.
                        args[i++] = parameter.ParameterValue;
                    }
                }

                // The message lists every missing argument in order; missing A and B give "No Live
                // Values found for Arguments ('A', 'B')".
                if (noVal.Count > 0)
                {
                    String delim = "";
                    StringBuilder noValSB = new StringBuilder();
                    noValSB.AppendFormat("mMDM Reference: '{0}'. Calculation '{1}' Execution. No Live Values found for Arguments (", belrelioReference, calcDef.Name);
                    foreach (String No in noVal)
                    {
                        noValSB.AppendFormat("{0}'{1}'", delim, No);
                        delim = ", ";
                    }
                    noValSB.Append(")");
                    throw LoggerUtils.Throwing(drLogger_OdmProcessorCalc, log4net.Core.Level.Warn, "", "ExecuteCalculation", new InvalidOperationException(noValSB.ToString()));
                }

                // Execute runs only when every argument was resolved; its result, exceptions
                // included, goes back to the caller as it is.
                object result = calcExecuter.Execute(args);

                if (drLogger_OdmProcessorCalc.IsDebugEnabled)
                {
                    // The logged time covers argument resolution as well as execution, since it is
                    // measured from the start of the method.
                    LoggerUtils.Debug(drLogger_OdmProcessorCalc, "", "ExecuteCalculation", "Calc: '{0}'. Result: '{1}'. Took '{2}' ms to execute", calcDef.Name, result, new TimeSpan(DateTime.UtcNow.Ticks - ticksBegin).TotalMilliseconds);
                }

                return result;
            }

            throw LoggerUtils.Throwing(drLogger_OdmProcessorCalc, log4net.Core.Level.Warn, "", "ExecuteCalculation", new InvalidOperationException(String.Format("Calculation Definition with ID '{0}' not found.", calculationID)));
        }

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// Disposing closes the processor through Close; the definition tables and repository cache
        /// are left as they are.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Close runs only on the first call with disposing set; the flag is set on every call, so
        /// any later Dispose does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    Close();
                }
            }
            this.disposedValue = true;
        }
        #endregion

    }
}

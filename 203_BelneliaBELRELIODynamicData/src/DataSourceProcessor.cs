/*
 * Reads values for a set of registered tag definitions on a schedule and stores each result on the
 * tag as a sample or an error entry. Initialize splits the tags into two groups: those with no
 * referenced external keys, which ReadTags(at) reads straight away, and those with referenced
 * keys, which ReadTags(at) parks in a deferred list. ReadDeferredTags later reads each parked tag
 * once the lookup holds a sample for every key it references. Tags still parked when the next
 * ReadTags(at) runs get an error entry and are dropped. Both paths end in the private ReadTags,
 * which resolves each value through a calculation or by parsing the tag's reference against a
 * cache of repositories keyed by type.
 */
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Belnelia.BELRELIO.DynamicData
{
    public class DataSourceProcessor : IDataSourceProcessor, IDisposable
    {
        /// <summary>
        /// Logger for the read cycle; the second logger is used only when Initialize rejects a tag.
        /// </summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger("DynamicDataLogger.DataProcessor.mMDM");
        private static readonly log4net.ILog ddLogger_OdmProcessorCalc = log4net.LogManager.GetLogger("DynamicDataLogger.DataProcessor.mMDM.CalcExecuter");
        private readonly DynamicDataCacheController cacheController;
        private readonly ITagDefinitionLookup tagDefLookup;
        /// <summary>
        /// Sample rate passed to the lookup when checking referenced keys; it is zero when the
        /// two-argument constructor is used.
        /// </summary>
        private readonly int sampleRate;
        /// <summary>
        /// Tags with no referenced external keys, read directly by ReadTags(at); null until
        /// Initialize runs and again after UnRegisterTags.
        /// </summary>
        private ITagDefinition[] independantTagList;
        /// <summary>
        /// Tags with referenced external keys; they are copied into the deferred list at the start
        /// of each ReadTags(at).
        /// </summary>
        private ITagDefinition[] dependantTagList;
        /// <summary>
        /// Tags waiting for their referenced data; every access takes a lock on this list, and the
        /// same lock covers the clearing of both tag arrays in UnRegisterTags.
        /// </summary>
        private List<ITagDefinition> deferedReadList = new List<ITagDefinition>();
        /// <summary>
        /// Repository cache with Type keys and IRepository values; it is shared with the parser and
        /// with calculations, and the private ReadTags guards it with a lock on itself.
        /// </summary>
        private Hashtable repoList = new Hashtable();

        /// <summary>
        /// Stores only the cache controller, so the lookup stays null, the sample rate stays zero
        /// and the definition is not kept.
        /// </summary>
        public DataSourceProcessor(DynamicDataCacheController cacheController, IDynamicDataSourceDefinition dataSourceDefinition)
        {
            this.cacheController = cacheController;
        }

        /// <summary>
        /// The definition argument is not stored; only the lookup is checked for null, and the
        /// ArgumentException is logged before it is thrown.
        /// </summary>
        public DataSourceProcessor(DynamicDataCacheController cacheController, ITagDefinitionLookup tagDefLookup, IDynamicDataSourceDefinition dataSourceDefinition, int sampleRate)
        {
            if (tagDefLookup == null)
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "DataSourceProcessor", "Constructor",
                    new ArgumentException("TagDefLookup object required", "tagDefLookup"));
            }
            this.cacheController = cacheController;
            this.tagDefLookup = tagDefLookup;
            this.sampleRate = sampleRate;
        }

        public int SampleRate
        {
            get { return sampleRate; }
        }

        /// <summary>
        /// Returns true when the tag references no keys, or when the lookup returns a sample at
        /// this processor's sample rate for every key; it stops at the first missing key. For keys
        /// {5, 9} where key 9 has no sample, the result is false.
        /// </summary>
        private bool ReferencedDefinitionsHaveData(TagDefinition tagDef)
        {
            bool retValue = true;
            ISample sample;
            int[] referencedExternalKeys = tagDef.ReferencedExternalKeys;
            if (referencedExternalKeys.Length > 0)
            {
                foreach (int key in referencedExternalKeys)
                {
                    sample = tagDefLookup.LookupSample(sampleRate, key);
                    if (sample is null)
                    {
                        retValue = false;
                        break;
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// Releases deferred tags whose referenced data is now available and reads them for time
        /// at; tags still missing data stay parked for a later call.
        /// </summary>
        public void ReadDeferredTags(DateTime at)
        {
            List<ITagDefinition> processThese = new List<ITagDefinition>();
            List<ITagDefinition> readAttempted = new List<ITagDefinition>();

            LoggerUtils.Debug(logger, "", "ReadDeferredTags", "Reading Deferred Tags", null);
            lock (deferedReadList)
            {
                if (deferedReadList.Count > 0)
                {
                    // The loop walks a copy so tags can be removed from the deferred list during
                    // the walk; removing while enumerating the list itself would throw.
                    readAttempted.AddRange(deferedReadList);
                    foreach (TagDefinition tagDef in readAttempted)
                    {
                        if (ReferencedDefinitionsHaveData(tagDef))
                        {
                            //can be processed
                            deferedReadList.Remove(tagDef);
                            processThese.Add(tagDef);
                        }
                        else
                        {
                            //wait for next scheduled read
                            LoggerUtils.Info(logger, "", "ReadDeferredTags",
                                "Tag '{0}' does not have updated values for its referenced data.", tagDef.BelrelioReference);
                        }
                    }
                }
            }
            // The read happens after the lock is released, so a slow read does not block
            // ReadTags(at) or UnRegisterTags on the deferred list.
            if (processThese.Count > 0)
            {
                LoggerUtils.Debug(logger, "", "ReadDeferredTags", "Reading '{0}' deferred Tags.", processThese.Count);
                ReadTags(processThese.ToArray(), at);
                LoggerUtils.Debug(logger, "", "ReadDeferredTags", "Reading '{0}' deferred Tags Complete.", processThese.Count);
            }
        }

        /// <summary>
        /// Starts a scheduled read: anything left in the deferred list is treated as failed, the
        /// dependent tags are parked again, and the independent tags are read for time at.
        /// </summary>
        public virtual void ReadTags(DateTime at)
        {
            lock (deferedReadList)
            {
                // These tags were parked by the previous ReadTags(at) and never released by
                // ReadDeferredTags, so each gets an error entry stamped with the new read time.
                foreach (ITagDefinition tagDefinition in deferedReadList)
                {
                    tagDefinition.StoreErrorLogEntry(at, "DataSourceProcessor", "No Live Value available for referenced Dynamic Definition");
                    LoggerUtils.Warn(logger, "", "ReadTags",
                        "The Deferred Tag '{0}' was not processed during the last scheduled read", tagDefinition.BelrelioReference);
                }
                deferedReadList.Clear();
                if (null != dependantTagList)
                    deferedReadList.AddRange(dependantTagList);
            }

            LoggerUtils.Debug(logger, "", "ReadTags", "Reading Tags", null);
            // Independent tags are read outside the deferred-list lock; the private ReadTags takes
            // the repository lock instead.
            if (null != independantTagList && independantTagList.Length > 0)
                ReadTags(independantTagList, at);
        }
        /// <summary>
        /// Drops cached repositories whose data is stale so the next lookup fetches fresh ones.
        /// Keys are collected first because removing from a Hashtable while enumerating it throws.
        /// It is called with the repoList lock held.
        /// </summary>
        private void CheckForStaleRepos()
        {
            List<Type> removeRepos = new List<Type>();
            IRepository repo;
            foreach (DictionaryEntry entry in repoList)
            {
                repo = (IRepository)entry.Value;
                if (repo.IsRepositoryDataStale)
                {
                    removeRepos.Add((Type)entry.Key);
                }
            }
            foreach (Type key in removeRepos)
            {
                repoList.Remove(key);
            }
        }
        /// <summary>
        /// Reads each non-dynamic tag in order and stores a Good sample stamped with at. A
        /// NoLiveValueException stores nothing for that tag; any other exception stores an error
        /// entry, and the loop goes on to the next tag.
        /// </summary>
        private void ReadTags(ITagDefinition[] tagList, DateTime at)
        {
            // These are declared once per call, so the values one tag's parse sets through ref are
            // passed into the next tag's parse.
            object val = null;
            object uom = null;
            object cat = null;
            object val2;

            // The whole batch runs under the repository lock, so stale-repository removal, class
            // repository caching and the parser all see one consistent repoList.
            lock (repoList)
            {
                CheckForStaleRepos();
                foreach (ITagDefinition tagDef in tagList)
                {
                    if (!tagDef.IsDynamicData)
                    {
                        try
                        {
                            // Start time in ticks; the elapsed time below turns the tick
                            // difference into milliseconds and is built only when debug logging is
                            // enabled.
                            long t1 = DateTime.UtcNow.Ticks;
                            LoggerUtils.Debug(logger, "", "ReadTags", "Getting BELRELIO Value '{0}'. Thread ID: {1}.",
                                tagDef.BelrelioReference, System.Threading.Thread.CurrentThread.ManagedThreadId);
                            // A positive CalculationID routes the tag through a calculation.
                            // Otherwise its BelrelioReference is parsed against the cached
                            // repositories.
                            if (tagDef.CalculationID > 0)
                            {
                                LoggerUtils.Debug(logger, "", "ReadTags", "Executing Calculation ID: '{0}'.", tagDef.CalculationID);
                                val2 = ExecuteCalculation(GetClassRepository(), tagDef.BelrelioReference, tagDef.CalculationID, tagDef.CalculationParameters);
                            }
                            else
                                val2 = cacheController.ComponentServices.ParseIdentifier(repoList, tagDef.BelrelioReference, at, ref val, ref uom, ref cat);
                            if (logger.IsDebugEnabled)
                                LoggerUtils.Debug(logger, "", "ReadTags",
                                    "Done Getting BELRELIO Value '{0}'. It took '{1}' ms. Thread ID: {2}.",
                                    tagDef.BelrelioReference,
                                    new TimeSpan(DateTime.UtcNow.Ticks - t1).TotalMilliseconds,
                                    System.Threading.Thread.CurrentThread.ManagedThreadId);
                            // The sample is stamped with the requested read time, not the time the
                            // value was obtained.
                            tagDef.StoreTagSample(new Sample(at, QualityType.Good, val2));
                        }
                        catch (NoLiveValueException nv)
                        {
                            LogHelper.Debug(logger, "DataSourceProcessor", "ReadTags", "Ignoring Exception. No Value will be stored for Tag '{0}'. Error: {1}", tagDef.BelrelioReference, nv.Message);
                        }
                        catch (Exception ex)
                        {
                            string logMessage = string.Format("Caught exception while trying to read '{0}'. Error: {1}", tagDef.BelrelioReference, ex.Message);
                            // Appends each inner exception message with a rising level, e.g.
                            // "...Error: A. InnerException(1): B. InnerException(2): C" for a
                            // chain of three.
                            int innerExceptionLevel = 1;
                            Exception innerEx = ex.InnerException;
                            while (null != innerEx)
                            {
                                logMessage = string.Format("{0}. InnerException({1}): {2}", logMessage, innerExceptionLevel++, innerEx.Message);
                                innerEx = innerEx.InnerException;
                            }
                            // The error entry is stamped with the current UTC time rather than the
                            // read time at.
                            tagDef.StoreErrorLogEntry(DateTime.UtcNow, "ODM Workspace", logMessage);
                            LogHelper.Info(logger, "DataSourceProcessor", "ReadTags", "Storing error in TagDefinition '{0}'. Error: {1}", tagDef.BelrelioReference, logMessage);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the class repository cached in repoList, fetching it through the component
        /// services and caching it on first use or after it was dropped as stale. Throws
        /// InvalidOperationException when no component is found or the component returns no
        /// repository. It runs under the repoList lock taken by the private ReadTags.
        /// </summary>
        private IClassRepository GetClassRepository()
        {
            IClassRepository classRepo = (IClassRepository)repoList[typeof(ClassRepositoryController)];
            if (classRepo is null)
            {
                ITypeQualifiedIdentifier identifier = new TypeQualifiedIdentifier(typeof(IClassDefinition), 1);
                IClassRepositoryController classRepoController = (IClassRepositoryController)cacheController.ComponentServices.FindComponent(identifier);
                if (classRepoController is not null)
                {
                    classRepo = (IClassRepository)classRepoController.GetRepository(null);
                    if (classRepo is not null)
                        repoList.Add(typeof(ClassRepositoryController), classRepo);
                }
            }
            if (classRepo is null)
                throw new InvalidOperationException("Error getting Class Repository");
            return classRepo;
        }
        /// <summary>
        /// Hands the calculation to DynamicDataReader together with the lookup, the cache
        /// controller and the shared repository cache.
        /// </summary>
        private object ExecuteCalculation(IClassRepository classRepo, string belrelioReference, int calculationID,

            IResolvedPropertyParameter[] calculationParameters)
        {
            return DynamicDataReader.ExecuteCalculation(classRepo, tagDefLookup, belrelioReference, calculationID,
                calculationParameters, cacheController, repoList);
        }

        /// <summary>
        /// Clears both tag arrays and the deferred list whatever tags are passed, so reads do
        /// nothing until Initialize runs again.
        /// </summary>
        public virtual void UnRegisterTags(ITagDefinition[] tags)
        {
            lock (deferedReadList)
            {
                independantTagList = null;
                dependantTagList = null;
                deferedReadList.Clear();
            }
        }

        public virtual void Close()
        {
        }

        /// <summary>
        /// Splits the tags by whether they reference external keys and replaces any previous
        /// registration. If any tag is dynamic data it throws ArgumentException, and the existing
        /// arrays are left unchanged.
        /// </summary>
        public virtual void Initialize(ITagDefinition[] tags)
        {
            int[] referencedExternalKeys;
            List<ITagDefinition> independantList = new List<ITagDefinition>();
            List<ITagDefinition> dependantList = new List<ITagDefinition>();
            foreach (ITagDefinition tagDefinition in tags)
            {
                if (tagDefinition.IsDynamicData)
                {
                    throw LoggerUtils.Throwing(ddLogger_OdmProcessorCalc, log4net.Core.Level.Warn, "",
                        "Initialize", new ArgumentException("DataSource Processor does not support Dynamic Data type Tag.", "tags"));
                }
                referencedExternalKeys = tagDefinition.ReferencedExternalKeys;
                if (referencedExternalKeys.Length > 0)
                    dependantList.Add(tagDefinition);
                else
                    independantList.Add(tagDefinition);
            }
            independantTagList = independantList.ToArray();
            dependantTagList = dependantList.ToArray();
        }

        /// <summary>
        /// No browser is provided for any communication type.
        /// </summary>
        public virtual IBrowser Browser(int communicationTypeID)
        {
            return null;
        }

        /// <summary>
        /// Builds the processor for the definition's data source type. A null definition is treated
        /// as type ID 0, and an ID that matches no case returns null.
        /// </summary>
        public static IDataSourceProcessor CreateDataSourceProcessor(DynamicDataCacheController dataCacheController, IDynamicDataSourceDefinition dataSourceDefinition, int sampleRate)
        {
            IDataSourceProcessor dsProcessor = null;
            int dynamicDataSourceTypeID = 0;
            if (dataSourceDefinition is not null)
                dynamicDataSourceTypeID = dataSourceDefinition.DynamicDataSourceTypeID;
            switch (dynamicDataSourceTypeID)
            {
                case (int)KnownDynamicDataSourceType.ODMWorkspace:
                    // The cache controller serves as both the cache and the tag definition lookup;
                    // no definition is passed.
                    dsProcessor = new DataSourceProcessor(dataCacheController, dataCacheController, null, sampleRate);
                    break;
                case (int)KnownDynamicDataSourceType.DMCplusHistorian:
                    dsProcessor = new HistorianDataSourceProcessor(dataCacheController, dataSourceDefinition);
                    break;
                case (int)KnownDynamicDataSourceType.BELRELIODynamicVariables:
                    dsProcessor = new BELRELIODataSourceProcessor(dataCacheController, dataSourceDefinition);
                    break;
                case (int)KnownDynamicDataSourceType.BELRELIODynamicVariablesDB:
                    dsProcessor = new DatabaseDataSourceProcessor(dataCacheController, dataSourceDefinition);
                    break;
                case (int)KnownDynamicDataSourceType.BPDHistorian:
                    dsProcessor = new BPDDataSourceProcessor(dataCacheController, dataSourceDefinition);
                    break;
            }
            return dsProcessor;
        }
        #region overrides

        /// <summary>
        /// Guards Dispose so that Close runs at most once.
        /// </summary>
        private bool disposedValue;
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

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion

    }
}

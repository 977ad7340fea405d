/*
 * Groups scheduled data definitions into CombinedTagList objects kept in a table keyed by data
 * source ID, sample rate in milliseconds and collection ID. ScheduleCollection adds one tag per
 * current-value definition, creating lists on demand, and then calls ProcessTagListChange once on
 * each list it touched. RemoveScheduledCollection and ReleaseUnReferencedTags take tags out again,
 * the latter also dropping lists that end up empty, while ScheduleTags is polled with the current
 * time, queues reads for due lists and returns the earliest next time. Changes to the table happen
 * under lock(this); the polling and release methods copy its values to an array under the lock and
 * work on that copy outside it.
 */
using System;
using System.Collections;

using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.BELRELIO.DynamicData;

namespace Belnelia.BELRELIO.DynamicData
{
	public class TagListManager 
	{
		/// <summary>
		/// Shared by all instances; its fixed name is what appears as the source class whenever the
		/// calls below pass an empty sourceClass.
		/// </summary>
		static readonly ILog logger = LogManager.GetLogger("DynamicDataLogger.TagListManager");

		DynamicDataCacheController cacheController;
		/// <summary>
		/// Maps the string built by GetTagListIdentifier to its CombinedTagList; adds and removes
		/// happen under lock(this).
		/// </summary>
		Hashtable tagList = new Hashtable();

		public TagListManager(DynamicDataCacheController cacheController)
		{
			this.cacheController = cacheController;
		}

		private TagDefinitionFactory GetTagDefFactory(IDynamicDataRepository dynDataRepo, Hashtable tagFactories, int dataSourceDefinitionID)
		{
			// tagFactories is created per ScheduleCollection call, so each data source's factory
			// is built once per call and then reused; a missing key reads as null, and boxed int
			// keys match by value.
			TagDefinitionFactory tagDefFactory = (TagDefinitionFactory) tagFactories[dataSourceDefinitionID];
			if(tagDefFactory == null)
			{
				IDynamicDataSourceDefinition dataSourceDef = (IDynamicDataSourceDefinition) dynDataRepo.Find(typeof(IDynamicDataSourceDefinition), dataSourceDefinitionID);
				
				if(dataSourceDef != null)
				{
					tagDefFactory = new TagDefinitionFactory(cacheController.ComponentServices, dynDataRepo, dataSourceDef);
					tagFactories.Add(dataSourceDefinitionID, tagDefFactory);
				}
				else 
				{
					// An unknown data source ID throws whatever LogHelper.Throwing returns for an
					// InvalidOperationException naming that ID.
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "GetTagDefFactory", new InvalidOperationException(string.Format("DynamicDataSourceDefinition for ID '{0}' not found.", dataSourceDefinitionID))); 
				}
			}

			return tagDefFactory;
		}

		public void ScheduleCollection(ScheduledDataDefinitionCollection scheduledDataDefinitionCollection)
		{
			// The lock covers the whole method, so list lookups and inserts through GetTagList
			// cannot interleave with removals in ReleaseUnReferencedTags or the snapshots taken
			// elsewhere.
			lock(this)
			{
				// Get a current timestamp, used to parse Identifiers...
				DateTime someMoment = DateTime.UtcNow;

				// Use a Hashtable to pass between ComponentServices, we need to allow parsing identifiers inbetween
				Hashtable componentServicesContext = new Hashtable(); 

				// These are arguments returned by ComponentServices
				object repositoryItemIdentifier = null;
				// These ref arguments are not reset between definitions, so each ParseIdentifier
				// call starts from the values the previous one left.
				object tagIdentifier = null;
				object resolvedReflectedProperty = null;
				object parsedIdentifier = null;

				CombinedTagList combinedTagList = null;
				IDynamicDefinition dynamicDefinition;

                // 0 lets definitions from different collections share a list when data source and
                // rate match.
                int collectionID = 0;

				Hashtable changedCombinedTagLists = new Hashtable();
				Hashtable tagFactories = new Hashtable();

				IDynamicDataRepository dynDataRepo = null;
                TagDefinition tagDef = null;

                cacheController.GetDynamicDataRepository(null);

                if (!scheduledDataDefinitionCollection.DataDefinitionCollection.AllowScheduleOptimizing)
                {
                    // Example: collection 42 at 1000 ms on data source 0 uses key "0|1000|42"
                    // instead of the shared "0|1000|0", so it gets lists of its own.
                    collectionID = scheduledDataDefinitionCollection.DataDefinitionCollection.ID;
                }

				foreach (DataDefinition dataDef in scheduledDataDefinitionCollection)
				{
					// We currently only support IDataCurrentValueQuery object for 
					// data acquisition...

					if (dataDef.DataValueQuery is ICurrentValueQuery)
					{
						
						// ****************************************************
						// Not a dynamic value, the data streams from
						// this point into the regular DataSourceFactory
						// data acquisition...
						//
						if (! dataDef.IsDynamicData)
						{
							// Non-dynamic definitions all go to lists with data source ID 0.
							combinedTagList = GetTagList(0, dataDef, collectionID);

						    if (dataDef.DataType == typeof(IStatusIndicatorEvaluator))
						    {
                                // status indicator special case
							    string name = string.Format("{0}{1}", dataDef.RepositoryItemIdentifier.ToString(), dataDef.ReferencedReflectedProperty);
								// The tag name joins the repository identifier text and the
								// reflected property with no separator, for instance "Pump1" and
								// "State" give "Pump1State"; calculation 0, no parameters and no
								// dynamic keys are passed.
								combinedTagList.AddTag(scheduledDataDefinitionCollection, dataDef.ID,
							                           name,
							                           0,
							                           null,
							                           dataDef.DataValueQuery,
							                           new int[0]);
						    }
						    else
						    {
								combinedTagList.AddTag(scheduledDataDefinitionCollection, dataDef.ID,
							                           dataDef.Name,
							                           dataDef.CalculationID, 
							                           dataDef.CalculationParameters, 
							                           dataDef.DataValueQuery,
							                           dataDef.ReferencedDynamicDefinitionUniqueKeys);
						    }
						}
					        // ****************************************************
						// Dynamic Data value updates...
						//
						else
						{
							// Cleared on each definition so a definition resolved in an earlier
							// iteration is never reused.
							dynamicDefinition = null;
							
							// Dynamic Data identified by name...
							//
							if (dataDef.ConfiguredByName)
							{
							    if (dataDef.DataType == typeof(IStatusIndicatorEvaluator))
							    {
                                    parsedIdentifier = dataDef.DynamicDefinition;
							    }
							    else
							    {
								    // The name is parsed against the same timestamp for every
								    // definition in this call.
								    parsedIdentifier = cacheController.ComponentServices.ParseIdentifier(componentServicesContext, dataDef.Name, someMoment, ref repositoryItemIdentifier, ref tagIdentifier, ref resolvedReflectedProperty);
							    }

								// A name that does not resolve to an IDynamicDefinition is
								// recorded as an invalid-definition error on its collection and
								// adds no tag.
								if (parsedIdentifier is IDynamicDefinition)
								{
									  dynamicDefinition = (IDynamicDefinition) parsedIdentifier;
								}
								else
								{
									(dataDef.DataDefinitionCollection as DataDefinitionCollection).AddInvalidDefinitionError(dataDef.ID, String.Format("'{0}' does not reference a DynamicDefinition", dataDef.Name));
								}
							}
							// Explicit Dynamic Data identifier,..
							else
							{
								dynamicDefinition = dataDef.DynamicDefinition;
							}

							if (dynamicDefinition != null)
							{
							    // The repository is fetched at most once per call, only when a
							    // dynamic definition needs a tag factory.
							    if (dynDataRepo == null)
							    {
									dynDataRepo = (IDynamicDataRepository) cacheController.GetDynamicDataRepository(null);
								}

                                combinedTagList = GetTagList(dynamicDefinition.DynamicDataSourceDefinitionID, dataDef, collectionID);

								// If the data source definition is missing this throws and ends
								// the call: tags already added stay in their lists, but no list is
								// processed by ProcessTagListChange.
								TagDefinitionFactory tagDefFactory = GetTagDefFactory(dynDataRepo, tagFactories, dynamicDefinition.DynamicDataSourceDefinitionID);
                                tagDef = tagDefFactory.CreateTagDefinition(dataDef, dynamicDefinition);

								combinedTagList.AddTag(scheduledDataDefinitionCollection, dataDef.ID, tagDef, dataDef.DataValueQuery);
							}
							
						}

						// Null here means the definition added no tag, so nothing is recorded for
						// it.
						if (combinedTagList != null)
						{
							if (! changedCombinedTagLists.Contains(combinedTagList))
							{
								// Used as a set, key and value being the same list, so a list
								// touched by many definitions is processed once.
								changedCombinedTagLists.Add(combinedTagList, combinedTagList);
							}

							// Reset so a later definition that adds no tag does not record this
							// list again.
							combinedTagList = null;
						}
					}
				}
				// We have added a bunch of new tags for this scheduledDataDefinitionCollection
				// We may not need to update all TagLists registered with the DynmicDataEngine.
				// Just bring the DataSources for the changed TagLists up to date...
				//
				if(changedCombinedTagLists.Count > 0)
				{
					IDynamicDataRepository dataRepo = (IDynamicDataRepository) cacheController.GetDynamicDataRepository(null);
					foreach (CombinedTagList changedTagList in changedCombinedTagLists.Values)
					{
						// Runs only after all tags are added, so each changed list updates its
						// data source once with the full set.
						changedTagList.ProcessTagListChange(dataRepo);
					}
				}
			}
		}

        private CombinedTagList GetTagList(int dataSourceID, IDataDefinition dataDefinition, int collectionID)
        {
            string curKey;
            CombinedTagList returnCombinedTagList;


            // The rate is truncated to whole milliseconds, so 1500.7 ms and 1500.2 ms share key
            // "…|1500|…", and the list keeps the exact rate of the definition that created it.
            curKey = GetTagListIdentifier(dataSourceID, (int) dataDefinition.SampleRate.TotalMilliseconds, collectionID);
            returnCombinedTagList = (CombinedTagList) tagList[curKey];
            if (returnCombinedTagList == null)
            {
                // Created on first use; later definitions with the same key join this list.
                returnCombinedTagList = new CombinedTagList(cacheController, dataSourceID, dataDefinition.SampleRate);
                tagList.Add(curKey, returnCombinedTagList);
            }

            return returnCombinedTagList;
        }

        /// <summary>
        /// Combines the three values into one table key. Example: source 2, 1000 ms, collection 0
        /// gives "2|1000|0"; distinct triples give distinct keys.
        /// </summary>
        private string GetTagListIdentifier(int dataSourceID, int sampleRateMs, int collectionID)
        {
            return string.Format("{0}|{1}|{2}", dataSourceID, sampleRateMs, collectionID);
        }

		public void RemoveScheduledCollection(ScheduledDataDefinitionCollection scheduledDataDefinitionCollection)
		{
			lock (this)
			{
				int test;
                ArrayList emptyTagListList = new ArrayList();
                ArrayList changedTagListList = new ArrayList();
				foreach (CombinedTagList combinedTagList in tagList.Values)
				{
					// Each list drops the collection's tags under the lock; lists that become
					// empty stay in the table until ReleaseUnReferencedTags finds their count at
					// zero.
					test = combinedTagList.RemoveTags(scheduledDataDefinitionCollection);
				}
			}
		}

		public void TagListComplete(CombinedTagList combinedTagList, DateTime at)
		{
			CombinedTagList[] combinedTagLists;
			lock (this)
			{
				// Only the snapshot is taken under the lock; ReadDeferredTags runs outside it.
				combinedTagLists = new CombinedTagList[tagList.Count];
				tagList.Values.CopyTo(combinedTagLists, 0);
			}

			foreach (CombinedTagList currentTagList in combinedTagLists)
			{
				// Every data-source-0 list with the same sample rate, the completed list included
				// when it also has source 0, reads its deferred tags for the same time. Example: a
				// finished 1 s list on data source 5 triggers "0|1000|0" and "0|1000|42".
				if ((currentTagList.DataSourceDefinitionID == 0) &&
					(currentTagList.SampleRate == combinedTagList.SampleRate) )
				{
					currentTagList.ReadDeferredTags(at);
				}
			}
		}

		public void ReleaseUnReferencedTags(object dummyArg)
		{
            int changeCount;
		    ArrayList emptyTagListList = new ArrayList();
            ArrayList changedTagListList = new ArrayList();
        	CombinedTagList[] combinedTagLists;
			lock (this)
			{
				combinedTagLists = new CombinedTagList[tagList.Count];
				tagList.Values.CopyTo(combinedTagLists, 0);
			}

            foreach (CombinedTagList combinedTagList in combinedTagLists)
            {
                // Lists with no tags left are queued for removal, and lists that released at least
                // one tag are queued for reprocessing; a list with neither stays as is.
                changeCount = combinedTagList.ReleaseUnReferencedTags();
                if (combinedTagList.Count == 0) 
                {
                    LoggerUtils.Info(logger, "", "ReleaseUnReferencedTags", "CombinedTagList is empty");
                    emptyTagListList.Add(combinedTagList);
                }
                else if (changeCount > 0)
                {
                    changedTagListList.Add(combinedTagList);
                }
            }

            // The repository is fetched only when some list is empty or changed.
            if ((emptyTagListList.Count > 0) || (changedTagListList.Count > 0))
            {
                // we need to update associated data sources
                IDynamicDataRepository dataRepo = (IDynamicDataRepository) cacheController.GetDynamicDataRepository(null);

                if (emptyTagListList.Count > 0)
                {
                    lock (this)
                    {
                        foreach (CombinedTagList toBeRemovedTagList in emptyTagListList)
                        {
                            // The empty list updates its data source before its entry leaves the
                            // table.
                            toBeRemovedTagList.ProcessTagListChange(dataRepo);
                            // The entry is removed by the key under which it was added.
                            object removeKey = null;
                            // The table is scanned by value because the key is not held alongside
                            // the list; if no entry holds it, nothing is removed.
                            foreach (DictionaryEntry entry in tagList)
                            {
                                if (entry.Value == toBeRemovedTagList)
                                {
                                    removeKey = entry.Key;
                                    break;
                                }
                            }
                            if (removeKey != null)
                            {
                                tagList.Remove(removeKey);
                            }
                        }
                    }

                    // tagList.Count is read here after the lock has been released.
                    LoggerUtils.Info(logger, "", "ReleaseUnReferencedTags", "Remaining TagList Count: {0}", tagList.Count);
                }

                if (changedTagListList.Count > 0)
                {
                    foreach (CombinedTagList changedTagList in changedTagListList)
                    {
                        changedTagList.ProcessTagListChange(dataRepo);
                    }
                }
            }
        }

		public DateTime ScheduleTags(DateTime currentTime)
		{
			// nextTime is passed by ref to each list in turn without being reset, so each
			// TestScheduleTime call starts from what the previous list left.
			DateTime nextTime = DateTime.MaxValue;
			DateTime earyestTime = DateTime.MaxValue;

			CombinedTagList [] combinedTagLists;
			lock (this)
			{
				combinedTagLists = new CombinedTagList[tagList.Count];
				tagList.Values.CopyTo(combinedTagLists, 0);
			}

			foreach (CombinedTagList combinedTagList in combinedTagLists)
			{
				if (combinedTagList.TestScheduleTime(currentTime, ref nextTime) )
				{
					// A due list whose ReadActive is true is not queued again here; the queued
					// read is given currentTime.
					if (! combinedTagList.ReadActive)
					{
						LoggerUtils.Debug(logger, "", "ScheduleTags", "Queue worker thread to read Tags");

						cacheController.QueueUserWorkerItem(combinedTagList, currentTime);
					}
				}

				if (nextTime < earyestTime)
				{
					earyestTime = nextTime;
				}
			}

			// The smallest value seen, e.g. lists leaving 10:00:05 and 10:00:02 give 10:00:02;
			// DateTime.MaxValue when the table is empty.
			return earyestTime;
		}
	}
}

/*
 * Buffers tag samples and error-log entries for a set of data definitions and releases them as one
 * data value collection on a fixed UTC schedule. Tag callbacks are registered through
 * AddCombinedTagList, which also records which data definitions each tag feeds. OnSampleUpdate and
 * OnErrorLogUpdate use that lookup to append incoming values per definition. A scheduler polls
 * TestScheduleTime, and when it returns true DeliverOnUpdateEvent turns the buffers into data
 * values, hands them to the owning DataDefinitionCollection and empties them. The subscription
 * state moves from pending to active on the first poll, and Suspend, Resume and later polls step
 * it through suspending, suspended and resuming.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.BELRELIO.Class;


namespace Belnelia.BELRELIO.DynamicData
{
	public class ScheduledDataDefinitionCollection: ICollection
	{
		readonly DynamicDataCacheController dataCacheController;
		readonly DataDefinitionCollection dataDefinitionCollection;
		/// <summary>
		/// Holds the collection's own definitions first, then the referenced ones; Count, CopyTo
		/// and enumeration expose this list.
		/// </summary>
		readonly System.Collections.ArrayList ddList = new System.Collections.ArrayList();
		/// <summary>
		/// Keyed by definition ID; Hashtable.Add throws ArgumentException if a referenced
		/// definition ID appears twice.
		/// </summary>
		readonly Hashtable referenceDefIDs = new Hashtable();
		SubscriptionState state;
		DateTime nextSchedule;
		TimeSpan updateRate;
		TimeSpan updateOffset;
		/// <summary>
		/// Maps each data definition ID to the samples received since the last delivery. errorLogs
		/// below is filled the same way, and both are guarded by locking samples.
		/// </summary>
		Hashtable samples = new Hashtable();
		Hashtable errorLogs = new Hashtable();
		/// <summary>
		/// Keyed by the CombinedTagList hash code; each value is a list of object[] {value
		/// callback, error callback, tag definition ID}.
		/// </summary>
		Hashtable tagLists = new Hashtable();
		/// <summary>
		/// Maps a tag definition ID to the distinct data definition IDs it feeds; the update
		/// callbacks route incoming values through it.
		/// </summary>
		Dictionary<int, List<int>> dataDefLookup = new Dictionary<int, List<int>>();


		public ScheduledDataDefinitionCollection(
					DynamicDataCacheController dataCacheController, 
					IDataDefinitionCollection dataDefinitionCollection)
		{
			this.dataCacheController = dataCacheController;
			// The cast throws InvalidCastException when another IDataDefinitionCollection
			// implementation is passed.
			this.dataDefinitionCollection = (DataDefinitionCollection) dataDefinitionCollection;

			foreach (DataDefinition dataDefinition in this.dataDefinitionCollection)
			{
				ddList.Add(dataDefinition);
			}

			// Add references
			if (this.dataDefinitionCollection.ReferencedDataDefinitionsCollection != null)
			{
				foreach (DataDefinition dataDefinition in this.dataDefinitionCollection.ReferencedDataDefinitionsCollection)
				{
					ddList.Add(dataDefinition);
					referenceDefIDs.Add(dataDefinition.ID, dataDefinition);
				}
			}

			this.updateRate = dataDefinitionCollection.UpdateRate;
			this.updateOffset = dataDefinitionCollection.UpdateOffset;
			// Rate and offset are read by this call, so they must be assigned first.
			this.CalculateInitialSchedule();
		}


		void CalculateInitialSchedule()
		{
			// The time returned will be based on the UTC time

			DateTime now = DateTime.UtcNow;

			// Slots are counted from midnight UTC of the current day.
			DateTime baseTime = new DateTime(now.Year, now.Month, now.Day);
			// At 10:07:30 with a 5-minute rate, 36450 s elapsed / 300 s gives 121 whole slots,
			// plus 1 gives 122, so the first slot is 10:10:00, strictly after now.
			long cnt = (now.Ticks - baseTime.Ticks)/updateRate.Ticks + 1;
			DateTime newSchedule = new DateTime(baseTime.Ticks + cnt*updateRate.Ticks);

			// A zero or negative offset is ignored; a 30-second offset moves 10:10:00 to 10:10:30.
			if (updateOffset.Ticks > 0)
			{
				newSchedule = newSchedule + updateOffset;
			}

			nextSchedule = newSchedule;
		}


		void CalculateNextSchedule(DateTime currentTime)
		{
			// Advances by one interval even when the old slot is still in the future, as can
			// happen when called from Resume.
			nextSchedule += updateRate;


			// Check for time gap in schedule
			if (nextSchedule < currentTime)
			{
				// Change time to match base times
				DateTime baseTime = nextSchedule;
				// With the slot at 10:15:30 after adding the rate, a current time of 10:27:00 and
				// a 5-minute rate, 690 s / 300 s = 2, plus 1 gives 3, so the next slot is
				// 10:30:30. The result is always strictly after currentTime, so missed slots are
				// skipped rather than fired back to back.
				long cnt = (currentTime.Ticks - baseTime.Ticks)/updateRate.Ticks + 1;
				DateTime newSchedule = new DateTime(baseTime.Ticks + cnt*updateRate.Ticks);

				// The missed slot already carries the offset, so the new slot stays on the same
				// offset grid as the initial schedule.
				nextSchedule = newSchedule;
				LoggerUtils.Info(logger, dataDefinitionCollection, null, "CalculateNextSchedule", "Adjusted next schedule by {0} intervals", cnt);
			}
		}



		#region ScheduledDataDefinitionCollection Public Members

		public DataDefinitionCollection DataDefinitionCollection
		{
			get { return this.dataDefinitionCollection; }
		}


		public void InitializeTags()
		{
			// The state becomes pending only after the tag list manager has taken the collection;
			// the next TestScheduleTime call makes it active.
			this.dataCacheController.TagListMgr.ScheduleCollection(this);
			this.state = SubscriptionState.pending;
			this.dataDefinitionCollection.SetSubscriptionInitizationComplete();
		}


		public void AddCombinedTagList(CombinedTagList combinedTagList, UpdateTagValueDel updateTagValueDel, 
					UpdateTagErrorDel updateTagErrorDel, int dataDefinitionID, int tagDefinitionID)
		{
			// Callbacks for the same combined tag list accumulate in one list, keyed by its hash
			// code.
			int hashCode = combinedTagList.GetHashCode();
			ArrayList tagListArray = (ArrayList) tagLists[hashCode];
			if (tagListArray == null)
			{
				tagListArray = new ArrayList();
				this.tagLists.Add(hashCode, tagListArray);
			}
			tagListArray.Add(new object[]{updateTagValueDel, updateTagErrorDel,tagDefinitionID});

			List <int> dataDefinitionIDs = null;
			dataDefLookup.TryGetValue(tagDefinitionID, out dataDefinitionIDs);
			if (dataDefinitionIDs == null)
			{
				dataDefinitionIDs = new List<int>();
				dataDefLookup.Add(tagDefinitionID, dataDefinitionIDs);
			}
			// A tag registered several times for the same data definition still routes each sample
			// there once.
			if (!dataDefinitionIDs.Contains(dataDefinitionID))
				dataDefinitionIDs.Add(dataDefinitionID);	
		}


		public System.Collections.ArrayList GetTagList(CombinedTagList combinedTagList)
		{
			// Returns null when no callback was registered for this combined tag list.
			return (ArrayList) tagLists[combinedTagList.GetHashCode()];
		}


		public void OnSampleUpdate(ITagDefinition tagDef, ISample tagSample)
		{
			// Uses the same lock as OnErrorLogUpdate and DeliverOnUpdateEvent, so no sample is
			// added while the buffers are being drained.
			lock (samples)
			{
				LoggerUtils.Debug(logger, dataDefinitionCollection, null, "OnSampleUpdate", "tagDef.ID: '{0}'", tagDef.ID);

				List<int> dataDefinitionIDs = null;
				dataDefLookup.TryGetValue(tagDef.ID, out dataDefinitionIDs);
				if (dataDefinitionIDs != null && dataDefinitionIDs.Count > 0)
				{
					foreach (int dataDefinitionID in dataDefinitionIDs)
					{
						// Reference definitions are listed for enumeration but never receive
						// buffered samples or cached values.
						if (!dataDefinitionCollection.IsReferenceDefinition(dataDefinitionID))
						{
							// Cache value
							if (this.dataDefinitionCollection.CacheLastUpdates)
							{
								dataDefinitionCollection.StoreSampleValue(dataDefinitionID, tagSample);
							}
						
							// Update the samples
							ArrayList sampleArray = (ArrayList) samples[dataDefinitionID];
							if (sampleArray == null)
							{
								sampleArray = new ArrayList();
								samples.Add(dataDefinitionID, sampleArray);
							}
							// Samples keep their arrival order and stay buffered until the next
							// delivery.
							sampleArray.Add(tagSample);
						}
					}
				}
				else
				{
					LoggerUtils.Info(logger, dataDefinitionCollection, null, "OnSampleUpdate", "No definitionIDs found");
				}
			}
		}


		public void OnErrorLogUpdate(ITagDefinition tagDef, IErrorLogEntry errorLogEntry)
		{
			// Locks samples, not errorLogs, so both buffers share one lock with
			// DeliverOnUpdateEvent.
			lock (samples)
			{
                LoggerUtils.Debug(logger, dataDefinitionCollection, null, "OnErrorLogUpdate", 
					"tagDef.ID: '{0}'. ErrorTime: {1}. Source: {2}. Error: {3}", tagDef.ID, errorLogEntry.Time, errorLogEntry.ErrorSource, errorLogEntry.ErrorMessage);

				List<int> dataDefinitionIDs = null;
				dataDefLookup.TryGetValue(tagDef.ID, out dataDefinitionIDs);
				if (dataDefinitionIDs != null && dataDefinitionIDs.Count > 0)
				{
					foreach (int dataDefinitionID in dataDefinitionIDs)
					{
						if (!dataDefinitionCollection.IsReferenceDefinition(dataDefinitionID))
						{
							// Cache value
							if (this.dataDefinitionCollection.CacheLastUpdates)
							{
								dataDefinitionCollection.StoreErrorLog(dataDefinitionID, errorLogEntry);
							}
						
							// Update the error logs
							ArrayList errorLogArray = (ArrayList) errorLogs[dataDefinitionID];
							if (errorLogArray == null)
							{
								errorLogArray = new ArrayList();
								errorLogs.Add(dataDefinitionID, errorLogArray);
							}
							errorLogArray.Add(errorLogEntry);
						}
					}
				}
				else
				{
					LoggerUtils.Info(logger, dataDefinitionCollection, null, "OnErrorLogUpdate", "No definitionIDs found");
				}
			}
		}


		public void DeliverOnUpdateEvent()
		{
			// Create the value collection
			DataValueCollection dataValueCollection = new DataValueCollection(dataDefinitionCollection);
			DataValueBuilder builder = new DataValueBuilder();

			// Lock so that nobody can add values
			lock (samples)
			{
				// The union of IDs is copied first so that each definition is built once, and so
				// errorLogs can gain entries inside the loop below without invalidating an
				// enumeration.
				ArrayList dataDefinitionsWithData = new ArrayList();

				LoggerUtils.Info(logger, dataDefinitionCollection, null, "DeliverOnUpdateEvent", "Sample Count: '{0}'", samples.Count);

				// Create the data value objects
				foreach (int dataDefinitionID in samples.Keys)
				{
					dataDefinitionsWithData.Add(dataDefinitionID);
				}
				foreach (int dataDefinitionID in errorLogs.Keys)
				{
					if (!samples.Contains(dataDefinitionID))
					{
						dataDefinitionsWithData.Add(dataDefinitionID);
					}
				}


				foreach (int dataDefinitionID in dataDefinitionsWithData)
				{
					builder.Clear();
					builder.DataDefinition = dataDefinitionCollection.Find(dataDefinitionID);


					// Status indicator definitions carry an evaluator in ReferencedAttribute that
					// maps each raw sample value to an IStatusIndicatorValue.
					if (builder.DataDefinition.DataType == typeof(IStatusIndicatorEvaluator))
					{
						// Special handling for Status Indicator
						// If the Data definition supplies an evaluator then
						// use the evaluator to convert the result to a IStatusIndicatorValue
						IStatusIndicatorEvaluator evaluator = (IStatusIndicatorEvaluator)builder.DataDefinition.ReferencedAttribute;
						if (evaluator != null)
						{
							ArrayList al = (ArrayList)samples[dataDefinitionID];
							// With no evaluator or no buffered samples, only the error logs are
							// added for this definition.
							if (al != null)
							{
								// Insert the processed value
								int i = 0;
								// newSamples has one slot per buffered sample, in the same order,
								// so i indexes both.
								ISample[] newSamples = new ISample[al.Count];
								foreach (ISample currentvalue in al)
								{
									if (currentvalue.Value != null)
									{
										try
										{
											// Calculate the new ISample
											IStatusIndicatorValue newValue = evaluator.Evaluate(currentvalue.Value);
											newSamples[i] = new Sample(currentvalue.Time, currentvalue.TimeExpired, currentvalue.Quality, newValue);
										}
										catch(Exception ex)
										{
											// Catch exception and continue with the next sample
											// in an exception came, the old sample stays untouch
											ArrayList errorlog=(ArrayList)errorLogs[dataDefinitionID];
											if (errorlog == null)
											{
												errorlog = new ArrayList();
												errorLogs.Add(dataDefinitionID, errorlog);
											}
											// The failure is recorded as a message string beside
											// this definition's IErrorLogEntry items and reaches
											// the builder through AddErrorLogs below.
											errorlog.Add(string.Format("Caught exception while Evaluating StatusIndicator. DataDefinitionID: '{0}'. Exception: {1}", dataDefinitionID, ex.Message));
											newSamples[i] = currentvalue;
										}
									}
									else
									{
										// No value to evaluate, keep old value
										newSamples[i] = currentvalue;
									}
									i++;
								}

								builder.AddSamples(newSamples);
							}
						}
					}
					else
					{
						// Add the sample values as they are
						builder.AddSamples((ICollection)samples[dataDefinitionID]);
					}

					// Definitions with samples but no error logs pass null here.
					builder.AddErrorLogs((ICollection)errorLogs[dataDefinitionID]);
					dataValueCollection.StoreDataValue(builder.CreateDataValue());
				}


				// Clear values
				samples.Clear();
				errorLogs.Clear();
			}

			// Stored outside the lock so tag callbacks can resume buffering while the collection
			// is handed on; an empty collection is still stored when no data arrived.
			dataDefinitionCollection.StoreScheduledDataValues(dataValueCollection);
		}


		public SubscriptionState State
		{
			get { return state; }
			set { state = value; }
		}

		public void Suspend()
		{
			// Shares the lock with Resume and TestScheduleTime, so a state change can't interleave
			// with a schedule check.
			lock(this)
			{
				if (state == SubscriptionState.active)
				{
					// Only the request is recorded here; the next TestScheduleTime call completes
					// it as suspended.
					state = SubscriptionState.suspending;
				}
				else
				{
					// Any state other than active throws.
					throw new System.InvalidOperationException(
						String.Format("Subscription can not be Suspended. Current Subscription State: '{0}'", this.state.ToString()));
				}
			}
		}

		public void Resume()
		{
			lock(this)
			{
				if (state == SubscriptionState.suspending || state == SubscriptionState.suspended)
				{
					// Moves the slot past now, so slots missed while suspended aren't delivered
					// after resuming.
					CalculateNextSchedule(DateTime.UtcNow);
					state = SubscriptionState.resuming;
				}
				else
				{
					throw new System.InvalidOperationException(
						String.Format("Subscription can not be Resumed. Current Subscription State: '{0}'", this.state.ToString()));
				}
			}
		}


		static readonly log4net.ILog logger = log4net.LogManager.GetLogger("DynamicDataLogger.ScheduledDataDefinitionCollection");
		#endregion
		#region IScheduledDataDefinitionCollection Members

		/// <summary>
		/// Returns true only when the subscription is active and currentTime has reached the slot,
		/// and in that case advances the slot before returning. nextScheduledTime receives the
		/// schedule after any advance.
		/// </summary>
		public bool TestScheduleTime(DateTime currentTime, ref DateTime nextScheduledTime)
		{
			// determine if this datadefinition is due to have its data sent. 
			// Return true indicates that it is due and we need to send data.
			// The method will update the status of this dd subscription, so that the caller can check this in case of true.

			bool dataAvailable = false;

			lock(this)
			{
				// If state is pending, it becomes active
				if (state == SubscriptionState.pending)
				{
					// Pending and resuming both become active within this same call, so the first
					// poll can already report data as due.
					state = SubscriptionState.active;
				}
				// used when resuming a subscription that has been suspended.
				else if (state == SubscriptionState.resuming)
				{
					state = SubscriptionState.active;
				}

				if (state == SubscriptionState.active &&
					currentTime >= nextSchedule)
				{
					CalculateNextSchedule(currentTime);
					dataAvailable = true;
				}
				else if (state == SubscriptionState.suspending)
				{
					// A suspending subscription becomes suspended on its next poll and reports no
					// data.
					state = SubscriptionState.suspended;
				}
			}

			// Read after the lock is released.
			nextScheduledTime = nextSchedule;
			return dataAvailable;
		}

       
		public DateTime NextSchedule
		{ 
			get { return nextSchedule; }
		}


		#endregion
		#region ICollection Members

		public bool IsSynchronized
		{
			get 
			{
				return this.dataDefinitionCollection.IsSynchronized; 
			}
		}

		public int Count
		{
			// Counts both the collection's own definitions and the referenced ones.
			get { return ddList.Count; }
		}

		public void CopyTo(Array array, int index)
		{
			ddList.CopyTo(array, index);
		}

		public object SyncRoot
		{
			get { return ddList.SyncRoot; }
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// Yields the collection's own definitions, then the referenced ones, in insertion
			// order.
			return ddList.GetEnumerator();
		}

		#endregion
	}
}

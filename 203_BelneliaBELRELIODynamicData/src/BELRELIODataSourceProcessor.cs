using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using log4net;
using log4net.Core;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicData
{
	#region BELRELIODataSourceProcessor Class

	/// <summary>
	/// Processor for a BELRELIO data source. It builds one comm layer for each communication layer in
	/// the definition and accepts only communication type 2.
	/// </summary>
	public class BELRELIODataSourceProcessor : DynamicDataDataSourceProcessor
	{
		private static readonly ILog logger = LogManager.GetLogger("DynamicDataLogger.DataProcessor.BELRELIO_Data");

		#region Constructor

		public BELRELIODataSourceProcessor (DynamicDataCacheController cacheController,
			IDynamicDataSourceDefinition dataSourceDefinition)
			: base (cacheController, dataSourceDefinition)
		{
			if (cacheController == null)
			{
				throw LogHelper.Throwing(logger, Level.Info, null, "HistorianDataSourceProcessor", new ArgumentException ("cacheController may not be null", "cacheController"));
			}
			else if (dataSourceDefinition == null)
			{
				throw LogHelper.Throwing(logger, Level.Info, null, "HistorianDataSourceProcessor", new ArgumentException("dataSourceDefinition may not be null", "dataSourceDefinition"));
			}
			else
			{
				// The array is sized to the full layer count. Any layer that is not type 2 throws,
				// so a constructed instance always has every slot filled.
				commLayers = new ICommLayer [dataSourceDefinition.CommunicationLayers.Length];

				int commLayerIndex = 0;

				foreach( IDynamicDataCommunicationLayer commLayer in dataSourceDefinition.CommunicationLayers )
				{
					switch( commLayer.CommunicationTypeID )
					{
						case 2:			// Communication Type = BELRELIO
						{
							LoggerUtils.Debug( logger, "", "BELRELIODataSourceProcessor()", "BELRELIOCommLayer: {0} created", commLayer.Name );

							commLayers[commLayerIndex++] = new BELRELIOCommLayer( cacheController, commLayer.CommunicationTypeID, commLayer.Name,
								GetConnectionString(cacheController, commLayer), commLayer.ConnectionTimeout );

							break;
						}
						default:
						{
							// An unsupported layer type stops construction of the whole processor.
							// No source is ever left with only some of its layers.
							throw LogHelper.Throwing(logger, Level.Error, null, "BELRELIODataSourceProcessor", new InvalidOperationException(string.Format("BELRELIO DataSource does not support CommLayer Type: '{0}'", commLayer.CommunicationType)));
						}
					}
				}
			}
		}

		#endregion // Constructor

		#region "Private methods" you just had to look at

		/// <summary>
		/// An explicit connection string on the layer always wins. The controller configuration is
		/// consulted only when that string is null or empty.
		/// </summary>
		private string GetConnectionString(DynamicDataCacheController cacheController, IDynamicDataCommunicationLayer commLayer)
		{
			TextReader inTxtStreamReader = null;
			string connectionString = commLayer.ConnectionString;

			if (connectionString == null || connectionString.Length == 0)
			{
				try
				{
					// The configuration source is treated as inline XML when it contains a closing
					// db_type tag. The match ignores case because the source is lowercased first.
					// IndexOf must be greater than zero, so a tag at the very start does not
					// count.
					if (!String.IsNullOrEmpty(cacheController.Controller.ConfigurationSource) && cacheController.Controller.ConfigurationSource.ToLower().IndexOf("</db_type>") > 0)
					{
						// The configuration source contains an XML string, which is the connection string
						connectionString = cacheController.Controller.ConfigurationSource;
					}
					else
					{
						// Otherwise the database connection string names a file holding the connection string
						string databaseConnectionFile = cacheController.Controller.GetDbConnectionString();

						if (databaseConnectionFile != null && databaseConnectionFile.Length > 0)
						{
							if (File.Exists(databaseConnectionFile))
							{
								// The whole file content becomes the connection string. It is not
								// trimmed or parsed.
								inTxtStreamReader = new StreamReader(databaseConnectionFile);
								connectionString = inTxtStreamReader.ReadToEnd();

								inTxtStreamReader.Close();
								inTxtStreamReader = null;
							}
							else
							{
								throw LogHelper.Throwing(logger, Level.Info, null, "GetConnectionString", new InvalidOperationException("Database connection file not found. '" + databaseConnectionFile + "'"));
							}
						}
						else
						{
							throw LogHelper.Throwing(logger, Level.Info, null, "GetConnectionString", new InvalidOperationException("No Database Connection String defined."));
						}
					}
				}
				catch (Exception e)
				{
					// This catch also catches the two InvalidOperationExceptions thrown above.
					// Callers therefore always receive an InvalidOperationException whose message
					// starts with "Caught exception", with the original as the inner exception.
					throw LogHelper.Throwing(logger, Level.Info, null, "GetConnectionString", new InvalidOperationException("Caught exception while trying to open a connection to the database. Reason: " + e.Message, e));
				}
				finally
				{
					// make sure we close our reader
					if (inTxtStreamReader != null)
					{
						inTxtStreamReader.Close();
					}
				}
			}

			return connectionString;
		}

		#endregion // "Private methods" you just had to look at

	} // class BELRELIODataSourceProcessor

	#endregion // BELRELIODataSourceProcessor Class

	#region BELRELIOSourceBELRELIOCommLayer Class

	/// <summary>
	/// Comm layer for BELRELIO sources. Every operation is handed to the communication controller. When
	/// no controller is available, each one returns a neutral result instead of throwing.
	/// </summary>
	[Serializable]
	public class BELRELIOSourceBELRELIOCommLayer : DynamicDataCommunicationLayer
	{
		public BELRELIOSourceBELRELIOCommLayer (IDynamicDataCommunicationLayerBuilder builder)
			: base (builder)
		{
		}

		public override IDataFieldAttribute[] DataFieldAttributes
		{
			get
			{
				return new IDataFieldAttribute[] 
				{
					new DataFieldAttribute(BusinessObjectHelper.NAME_ATTRIBUTE, "Name of the referenced Tag.", true),
					new DataFieldAttribute(BusinessObjectHelper.DATATYPE_ATTRIBUTE, "Datatype of the referenced value. Valid Datatypes: (Integer, Double, String)", true),
				};
			}
		}

		public override IDynamicValue GetDynamicValue (IDynamicValueReference dynamicValueReference,
			DateTime at)
		{
			IDynamicDataCommunicationController commController = GetCommController();
			if (commController != null)
			{
				return commController.ReadDynamicValue (this, dynamicValueReference, at);
			}

			return null;
		}

		
		public override IDynamicValue[] GetDynamicValues (
			IDynamicValueReference[] dynamicValueReferences, DateTime at)
		{
			IDynamicDataCommunicationController commController = GetCommController();
			if (commController != null)
			{
				return commController.ReadDynamicValues( this, dynamicValueReferences, at );
			}

			// Returns an empty array rather than null, so callers can iterate without checking.
			return new IDynamicValue[0];
		}

		public override bool AddDynamicValue (IDynamicValue dynamicValue)
		{
			IDynamicDataCommunicationController commController = GetCommController();
			if (commController != null)
			{
				return commController.AddDynamicValue( this, dynamicValue );
			}

			return false;
		}

		public override bool AddOrModifyDynamicValue( IDynamicValue dynamicValue )
		{
			IDynamicDataCommunicationController commController = GetCommController();
			if (commController != null)
			{
				return commController.AddOrModifyDynamicValue( this, dynamicValue );
			}

			return false;
		}

		public override bool ModifyDynamicValue (IDynamicValue dynamicValue)
		{
			IDynamicDataCommunicationController commController = GetCommController();
			if (commController != null)
			{
				return commController.ModifyDynamicValue( this, dynamicValue );
			}

			return false;
		}

		public override bool DeleteDynamicValue( IDynamicValueReference dynamicValueReference, DateTime deleteAt )
		{
			IDynamicDataCommunicationController commController = GetCommController();
			if (commController != null)
			{
				return commController.DeleteDynamicValue( this, dynamicValueReference, deleteAt );
			}

			return false;
		}
		
	} // class BELRELIOSourceBELRELIOCommLayer

	#endregion // BELRELIOSourceBELRELIOCommLayer Class

	#region BPDDataSourceProcessor Class

	/// <summary>
	/// Processor for a BPD data source. It accepts only communication type 3 and creates no comm
	/// layer objects, so the array keeps null entries.
	/// </summary>
	public class BPDDataSourceProcessor : DataSourceProcessor
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(BPDDataSourceProcessor));

		private ICommLayer[] commLayers;

		public BPDDataSourceProcessor (DynamicDataCacheController cacheController,
			IDynamicDataSourceDefinition dataSourceDefinition)
			: base (cacheController, dataSourceDefinition)
		{
			if (cacheController == null)
			{
				throw LogHelper.Throwing(logger, Level.Info, null, "HistorianDataSourceProcessor", new ArgumentException ("cacheController may not be null", "cacheController"));
			}
			else if (dataSourceDefinition == null)
			{
				throw LogHelper.Throwing(logger, Level.Info, null, "HistorianDataSourceProcessor", new ArgumentException("dataSourceDefinition may not be null", "dataSourceDefinition"));
			}
			else
			{

				commLayers = new ICommLayer [dataSourceDefinition.CommunicationLayers.Length];

				foreach( IDynamicDataCommunicationLayer commLayer in dataSourceDefinition.CommunicationLayers )
				{
					switch( commLayer.CommunicationTypeID )
					{
						case 3:			// Communication Type = BPD
						{
							LoggerUtils.Debug(logger, "", "BPDDataSourceProcessor()", "????_CommLayer: {0} created", commLayer.Name);

							break;
						}
						default:
						{
							throw LogHelper.Throwing(logger, Level.Error, null, "BPDDataSourceProcessor", new InvalidOperationException(string.Format("BPD DataSource does not support CommLayer Type: '{0}'", commLayer.CommunicationType)));
						}
					}
				}
			}
		}

	} // class BPDDataSourceProcessor

	#endregion // BPDDataSourceProcessor Class

	#region BPDSourceEnterpriseConnectCommLayer Class

	[Serializable]
	public class BPDSourceEnterpriseConnectCommLayer : DynamicDataCommunicationLayer
	{
		public BPDSourceEnterpriseConnectCommLayer( IDynamicDataCommunicationLayerBuilder builder )
			: base (builder)
		{
		}

		public override IDataFieldAttribute[] DataFieldAttributes
		{
			get
			{
				return new IDataFieldAttribute[] 
				{
					new DataFieldAttribute(BusinessObjectHelper.NAME_ATTRIBUTE, "Name of the referenced Tag.", true),
					new DataFieldAttribute(BusinessObjectHelper.DATATYPE_ATTRIBUTE, "Datatype of the referenced value. Valid Datatypes: (Integer, Double, String)", true),
				};
			}
		}

	} // class BPDSourceEnterpriseConnectCommLayer

	#endregion // BPDSourceEnterpriseConnectCommLayer Class

	#region CombinedTagList Class

	/// <summary>
	/// Merges the tags of every collection that shares a data source, a sample rate and an
	/// exclusive collection ID. Each distinct tag is read once, and the result is fanned out to all
	/// subscribing collections.
	/// </summary>
	public class CombinedTagList : ITagList, ICollection, IEnumerable
	{
		private static readonly ILog logger = LogManager.GetLogger("DynamicDataLogger.CombinedTagList");
		private static readonly ILog tagReadTimeslogger = LogManager.GetLogger("DynamicDataLogger.CombinedTagList.ReadTimes");
		
		#region Members     

		// Keep a hashtable of arrays of tags - hash on the query.
		private Hashtable tags = new Hashtable();

		// Also keep a Hashtable of tags by ID
		private Hashtable tagsByID = new Hashtable();

		// Hold the next scheduled time for this list.
		private DateTime scheduledTime = DateTime.UtcNow;
		
		private TimeSpan sampleRate;

		// Hold the TagDefinitions that have been released, but not removed from the Database or from other ScheduledDataDefinitionCollections.
		private ArrayList removedTags = new ArrayList();

		// Hold the TagDefinitions that are unRegistered and ready to be released from the cache.
		private SortedDictionary<DateTime, Dictionary<Guid, TagDefinition>> releasedTags = new SortedDictionary<DateTime, Dictionary<Guid, TagDefinition>>();
		/// <summary>
		/// Reverse index of releasedTags, from tag GUID to its release time. A GUID present here
		/// means the tag is pending release. AddTag uses it to cancel a pending release.
		/// </summary>
		private Dictionary<Guid, DateTime> tagReleaseTimeList = new Dictionary<Guid, DateTime>();

		private readonly DynamicDataCacheController dynamicDataCacheController;
		private readonly int dataSourceDefinitionID;
		private int excluseCollectionID;

		private IDataSourceProcessor currentDataSourceProcessor;
		private bool readingTags;

		// Performance Measuring
		private TimeSpan lastReadTime;
		private TimeSpan minReadTime;
		private TimeSpan maxReadTime;
		/// <summary>
		/// Ring buffer of the last 10 read durations, boxed as TimeSpan. Null slots are not yet
		/// filled and are skipped when averaging.
		/// </summary>
		private object[] readTimeList = new object[10];
		private int readTimeIndex;

		private TimeSpan averageOffset = new TimeSpan(0);
		#endregion // Members
		 
		#region Constructor
        public CombinedTagList(DynamicDataCacheController dynamicDataCacheController, int excluseCollectionID,
			int dataSourceDefinitionID, TimeSpan sampleRate)
			: this(dynamicDataCacheController, dataSourceDefinitionID, sampleRate)
		{
			this.excluseCollectionID = excluseCollectionID;
			ResetReadTimes();
		}

		public CombinedTagList( DynamicDataCacheController dynamicDataCacheController,
			int dataSourceDefinitionID, TimeSpan sampleRate)
		{
			this.dynamicDataCacheController = dynamicDataCacheController;
			this.dataSourceDefinitionID = dataSourceDefinitionID;
			this.sampleRate = sampleRate;
			
			CalculateInitialSchedule();
			ResetReadTimes();
		}

		#endregion // Constructor

		#region Private Methods

		private void ResetReadTimes()
		{
			lock (this)
			{
				for (int i = 0; i < readTimeList.Length; i++)
				{
					readTimeList[i] = null;
				}

				readTimeIndex = 0;
				// Min starts at one day so that the first real read replaces it. Max starts at
				// zero for the same reason.
				minReadTime = new TimeSpan(days: 1, hours: 0, minutes: 0, seconds: 0);
				maxReadTime = new TimeSpan(ticks: 0L);
			}
		}
		
		// Find the initial scheduling for this TagCollection. Note that this will be based on the sample rate and
		//  the day. Therefore if we are scheduling a high sample rate, i.e. one tag every 10 min, the initial
		//  interval will be set less than 10 minutes in the future.
		private void CalculateInitialSchedule()
		{
			DateTime utcNow = DateTime.UtcNow;
			DateTime midnight = new DateTime (utcNow.Year, utcNow.Month, utcNow.Day);
			// The first run is aligned to sample-rate boundaries counted from UTC midnight. With a
			// 10 minute rate at 00:23, count = 2 + 1 = 3, giving 00:30. The +1 keeps the result
			// strictly in the future. sampleRate must be positive, because zero ticks divides by
			// zero.
			long count = (utcNow.Ticks - midnight.Ticks) / sampleRate.Ticks + 1;
			scheduledTime = new DateTime (midnight.Ticks + count * sampleRate.Ticks);
		}

		#endregion // Private Methods

		#region public Methods/Properties

		/// <summary>
		/// Combines the same three values that identify a shared list. For example, ID 5, 1000 ms
		/// and exclusive ID 0 give ((17*37+5)*37+1000)*37+0 = 904946. Values may wrap around
		/// without error because overflow is unchecked by default.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 17;
			hash = hash*37 + dataSourceDefinitionID;
			hash = hash*37 + (int)sampleRate.TotalMilliseconds;
			hash = hash*37 + excluseCollectionID;

			return hash;
		}

		private int NextID
		{
			get
			{
				return TagDefinitionFactory.NextTagDefinitionID();
			}
		}

		public TimeSpan SampleRate
		{
			get
			{
				return sampleRate;
			}
		}

		/// <summary>
		/// Subscribes a collection to the tag for belrelioReference under the given query, creating the
		/// shared TagDefinition on first use. Creating it adds one resolved-property reference, which
		/// ReleaseUnReferencedTags later releases once.
		/// </summary>
		public void AddTag (ScheduledDataDefinitionCollection scheduledDataDefinitionCollection, int dataDefinitionID, string belrelioReference,
			int calculationID, IResolvedPropertyParameter[] calcParameters, IDataValueQuery dataValueQuery, int[] referencedUniqueKeys)
		{
			lock (this)
			{
				bool tagExists = true;

				// Construct a Hashtable of tags on the BELRELIOReference
				// We should have a Hashtable for each type of dataValueQuery
				int queryHashCode = 0;
				
				if (dataValueQuery != null)
				{
					queryHashCode = dataValueQuery.GetHashCode();
				}

				Hashtable tagsByBelrelioReference = (Hashtable)tags[queryHashCode];

				if (tagsByBelrelioReference == null)
				{
					tagsByBelrelioReference = new Hashtable();
					tags.Add(queryHashCode, tagsByBelrelioReference);
				}

				// The same reference under the same query yields one shared TagDefinition. The
				// same reference under a different query yields a separate one.
				TagDefinition tagDef = (TagDefinition)tagsByBelrelioReference[belrelioReference];
				if (tagDef == null)
				{
					int tagDefinitionID = NextID;
					tagDef = new TagDefinition (tagDefinitionID, belrelioReference, calculationID, calcParameters,
						dataValueQuery, 0, referencedUniqueKeys);

					tagDef.CacheSample = true;
					tagsByBelrelioReference.Add(belrelioReference, tagDef);
					tagsByID.Add(tagDefinitionID, tagDef);
					tagExists = false;
					dynamicDataCacheController.ResolvedPropertyAddRef(belrelioReference);
				}

				// The delegate instances are passed to the collection, which keeps them.
				// RemoveTags needs those exact instances to unsubscribe.
				UpdateTagValueDel tagUpdateDelegate   = new UpdateTagValueDel(scheduledDataDefinitionCollection.OnSampleUpdate);
				tagDef.TagUpdate  += tagUpdateDelegate;
				UpdateTagErrorDel tagErrorLogDelegate = new UpdateTagErrorDel(scheduledDataDefinitionCollection.OnErrorLogUpdate);
				tagDef.TagErrorLog += tagErrorLogDelegate;

				// Now we can determine the Sample and ErrorLogUpdate delegates, which should be inserted in the 
				//  BELRELIO Dictionary in ScheduledDataDefinitionCollection.
				scheduledDataDefinitionCollection.AddCombinedTagList(this, tagUpdateDelegate, tagErrorLogDelegate, dataDefinitionID, tagDef.ID);
				// The tag set has changed, so earlier read timings no longer describe the current
				// load.
				ResetReadTimes();

				// and if the tagdef was already in the list, we need to fire off an Update call
				// for both the error log and the value, so the new collection gets them too.
				if (tagExists)
				{
					// If the tag exists in the releasedTags class, then we must remove it from there as it's being
					//  referenced by a collection again.
					if (tagReleaseTimeList.ContainsKey(tagDef.GUID))
					{
						if (logger.IsDebugEnabled)
						{
							LoggerUtils.Debug( logger, this, "CombinedTagList", "AddTag", "Reactivating Tag '{0}'.", string.IsNullOrEmpty(tagDef.BelrelioReference) ? (tagDef.DynamicDefinition != null ? tagDef.DynamicDefinition.ToXmlString() : String.Format("(TagDef ID: '{0}')", tagDef.ID)) : tagDef.BelrelioReference);
						}
						// Cancels a pending release, because the tag is referenced again. The
						// release time bucket is dropped when it becomes empty, which keeps
						// releasedTags limited to live entries.
						DateTime releaseTime = tagReleaseTimeList[tagDef.GUID];
						tagReleaseTimeList.Remove(tagDef.GUID);

						Dictionary<Guid, TagDefinition> tagList;
						releasedTags.TryGetValue(releaseTime, out tagList);

						if (tagList != null)
						{
							tagList.Remove(tagDef.GUID);

							if (tagList.Count == 0)
							{
								releasedTags.Remove(releaseTime);
							}
						}
					}

					// fire any pending error logs
					IErrorLogEntry[] errorLogList = tagDef.ErrorLogs;

					if (errorLogList.Length > 0)
					{
						foreach (IErrorLogEntry errorLog in errorLogList)
						{
							tagErrorLogDelegate( tagDef, errorLog );
						}
					}

					// fire current value as long as it's not null and the collection needs them...
					ISample[] sampleValueList = tagDef.Samples;

					// Cached samples are replayed only to collections that keep last updates.
					// Error logs are always replayed.
					if (sampleValueList.Length > 0 && scheduledDataDefinitionCollection.DataDefinitionCollection.CacheLastUpdates)
					{
						foreach (ISample cachedSample in sampleValueList)
						{
							if (cachedSample != null)
							{
								tagUpdateDelegate(tagDef, cachedSample);
							}
						}
					}
				}
			}
        }

		/// <summary>
		/// Same as the reference-based overload, but for a dynamic tag definition keyed by its hash
		/// code. An existing shared tag absorbs the caller's external keys.
		/// </summary>
		public void AddTag(ScheduledDataDefinitionCollection scheduledDataDefinitionCollection, int dataDefinitionID, TagDefinition tagDef, IDataValueQuery dataValueQuery)
		{
			#region Param Validation
			#endregion

			#region Function Code
			lock (this)
			{
				bool tagExists = true;

				// Construct a Hashtable of tags on the BELRELIOReference
				// We should have a Hashtable for each type of dataValueQuery
				int queryHashCode = 0;
				
				if (dataValueQuery != null)
				{
					// We have a different Hashtable for each different query we'll run.
					queryHashCode = dataValueQuery.GetHashCode();
				}

				Hashtable tagsByBelrelioReference = (Hashtable)tags[queryHashCode];

				if (tagsByBelrelioReference == null)
				{
					tagsByBelrelioReference = new Hashtable();
					tags.Add(queryHashCode, tagsByBelrelioReference);
				}
				
				TagDefinition collectionTagDef = (TagDefinition)tagsByBelrelioReference[tagDef.GetHashCode()];
				if (collectionTagDef == null)
				{
					int tagDefinitionID = NextID;
					collectionTagDef = new TagDefinition(tagDefinitionID, tagDef);

					collectionTagDef.CacheSample = true;
					tagsByBelrelioReference.Add(collectionTagDef.GetHashCode(), collectionTagDef);
					tagsByID.Add(tagDefinitionID, collectionTagDef);
					tagExists = false;
				}
				else
				{
					collectionTagDef.AddAssociatedExternalKeys(tagDef.AssociatedExternalKeys);
				}

				// Registration runs on every call, including for existing tags. It covers the keys
				// just merged in and is keyed by the sample rate in milliseconds.
				dynamicDataCacheController.RegisterExternalKeys(
					(int)sampleRate.TotalMilliseconds, collectionTagDef.AssociatedExternalKeys, collectionTagDef);

				UpdateTagValueDel tagUpdateDelegate   = new UpdateTagValueDel(scheduledDataDefinitionCollection.OnSampleUpdate);
				collectionTagDef.TagUpdate  += tagUpdateDelegate;
				UpdateTagErrorDel tagErrorLogDelegate = new UpdateTagErrorDel(scheduledDataDefinitionCollection.OnErrorLogUpdate);
				collectionTagDef.TagErrorLog += tagErrorLogDelegate;

				// Now we can determine the Sample and ErrorLogUpdate delegates, which should be inserted in the 
				//  BELRELIO Dictionary in ScheduledDataDefinitionCollection.
				scheduledDataDefinitionCollection.AddCombinedTagList(this, tagUpdateDelegate, tagErrorLogDelegate, dataDefinitionID, collectionTagDef.ID);
				ResetReadTimes();

				// and if the tagdef was already in the list, we need to fire off an Update call
				// for both the error log and the value, so the new collection gets them too.
				if (tagExists)
				{
					// If the tag exists in the releasedTags class, then we must remove it from there as it's being
					//  referenced by a collection again.
					if (tagReleaseTimeList.ContainsKey(collectionTagDef.GUID))
					{
						if (logger.IsDebugEnabled)
						{
							LoggerUtils.Debug(logger, this, "", "AddTag", "Reactivating Tag '{0}'.", string.IsNullOrEmpty(collectionTagDef.BelrelioReference) ? (collectionTagDef.DynamicDefinition != null ? collectionTagDef.DynamicDefinition.ToXmlString() : String.Format("(TagDef ID: '{0}')", collectionTagDef.ID)) : collectionTagDef.BelrelioReference);
						}
						DateTime releaseTime = tagReleaseTimeList[collectionTagDef.GUID];
						tagReleaseTimeList.Remove(collectionTagDef.GUID);

						Dictionary<Guid, TagDefinition> tagList;
						releasedTags.TryGetValue(releaseTime, out tagList);

						if (tagList != null)
						{
							tagList.Remove(collectionTagDef.GUID);

							if (tagList.Count == 0)
							{
								releasedTags.Remove(releaseTime);
							}
						}
					}

					// fire any pending error logs
					IErrorLogEntry[] errorLogList = collectionTagDef.ErrorLogs;

					if (errorLogList.Length > 0)
					{
						foreach (IErrorLogEntry errorLog in errorLogList)
						{
							tagErrorLogDelegate( collectionTagDef, errorLog );
						}
					}

					// fire current value as long as it's not null and the collection needs them...
					ISample[] sampleValueList = collectionTagDef.Samples;

					if (sampleValueList.Length > 0 && scheduledDataDefinitionCollection.DataDefinitionCollection.CacheLastUpdates)
					{
						foreach (ISample cachedSample in sampleValueList)
						{
							if (cachedSample != null)
							{
								tagUpdateDelegate(collectionTagDef, cachedSample);
							}
						}
					}
				}
			}
			#endregion
		}

		/// <summary>
		/// Unsubscribes one collection from all of its tags in this list. Tags that no collection
		/// references any longer are scheduled for release in about 30 seconds. Returns how many
		/// tags were scheduled.
		/// </summary>
		public int RemoveTags (ScheduledDataDefinitionCollection scheduledDataDefinitionCollection)
		{
			#region Check Release Time

			// The release time is 30 seconds from now. Adjust it so no other datadefcollections have used
			// the same release time so we can look up this releasetime later
			DateTime releaseTime = DateTime.UtcNow.AddSeconds( 30 );

			#endregion

			Dictionary<Guid, TagDefinition> removeReleaseTags = new Dictionary<Guid, TagDefinition>();

			lock (this)
			{
				// releasedTags needs a unique key, and SortedDictionary.Add throws on a duplicate. The
				// time is bumped by 1 ms until it is free. This check runs inside the lock.
				while( releasedTags.ContainsKey(releaseTime) )
				{
					releaseTime = releaseTime.AddMilliseconds(1);	
				}

				#region Remove
				ArrayList tagList = scheduledDataDefinitionCollection.GetTagList(this);
				if (tagList != null)
				{
					ResetReadTimes();

					foreach (object[] objArray in tagList)
					{
						#region Unreference tags
						UpdateTagValueDel    tagUpdateDelegate   = (UpdateTagValueDel)objArray[0];
						UpdateTagErrorDel    tagErrorLogDelegate = (UpdateTagErrorDel)objArray[1];
						int                  tagDefinitionID     = (int)objArray[2];

						TagDefinition tagDef = (TagDefinition)tagsByID[tagDefinitionID];

						if (tagDef != null)
						{
							tagDef.TagUpdate   -= tagUpdateDelegate;
							tagDef.TagErrorLog -= tagErrorLogDelegate;

							// We used to use the result of RemoveReferences to determine if the tagdef has
							// been removed from all scheduledcollections. We instead use the method 'TagStillReferenced'
							// to accomplish that.
							if (!tagDef.TagStillReferenced && !tagReleaseTimeList.ContainsKey(tagDef.GUID))
							{
								removeReleaseTags.Add(tagDef.GUID, tagDef);

								// So we plan to leave this tag around until max( current interval, 30 seconds )
								// into the future. Set the Scheduled_Time to this value.
								tagReleaseTimeList.Add(tagDef.GUID, releaseTime);
							}
						}
						#endregion // Unreference tags
					}
				}
				#endregion // Remove

				// Add to The Released Tag List *Only* if there are actual tags to release
				if( removeReleaseTags.Count > 0 )
				{
					releasedTags.Add( releaseTime, removeReleaseTags );
				}
			}

			return ( removeReleaseTags.Count );
		}

		/// <summary>
		/// Releases the pending tags whose release time has passed and that are still unreferenced.
		/// Returns the count. Released tags are queued in removedTags, and ProcessTagListChange
		/// later unregisters them from the source processor.
		/// </summary>
		public int ReleaseUnReferencedTags()
		{
			int releasedTagCount = 0;
			//  Look in the Released Tags Hashtable. For tags, where they've been in there
			//  for the time out interval, if their reference count is, in fact, 0, remove
			//  them. Else remove them from the array.
			lock (this)
			{
				// Check if any of the released tags are no longer scheduled for release in
				//  the releasedTags Sorted Dictionary
				// Here we iterate over the releasedTags Sorted Dictionary in order and compare
				//  the scheduled releaseTime against a current time, when the releaseTime is reached
				//  we ensure that the tag is no longer referenced, and if so we release it from the cache
				// First, we build an array of tagdefs that need to be released
				List<DateTime> processedReleaseTimes = new List<DateTime>();
				DateTime currentTime = DateTime.UtcNow;

				foreach (KeyValuePair<DateTime, Dictionary<Guid, TagDefinition>> timeToTags in releasedTags)
				{
					// The dictionary is sorted, but the loop still checks every entry rather than
					// stopping at the first future key.
					if( timeToTags.Key < currentTime )
					{
						// mark releaseTime for release
						processedReleaseTimes.Add(timeToTags.Key);

						// now check if any of these tags can be released...
						foreach (KeyValuePair< Guid, TagDefinition> tag in timeToTags.Value)
						{
							TagDefinition tagDef = tag.Value;
							if (!tagDef.TagStillReferenced)
							{
								if (logger.IsDebugEnabled)
								{
									LoggerUtils.Debug(logger, this, "", "ReleaseUnReferencedTags", "Releasing Tag '{0}'.", string.IsNullOrEmpty(tagDef.BelrelioReference) ? (tagDef.DynamicDefinition != null ? tagDef.DynamicDefinition.ToXmlString() : String.Format("(TagDef ID: '{0}')", tagDef.ID)) : tagDef.BelrelioReference);
								}

								releasedTagCount++;

								// tag doesn't exist anymore. Remove it.
								tagReleaseTimeList.Remove(tag.Value.GUID);

								removedTags.Add(tagDef);
								tagsByID.Remove(tagDef.ID);

								dynamicDataCacheController.UnregisterExternalKeys(
									(int)sampleRate.TotalMilliseconds, tagDef.AssociatedExternalKeys);

								// and remove it from the tags hashtable
								int queryHashCode = tagDef.DataValueQuery != null ? tagDef.DataValueQuery.GetHashCode() : 0;

								Hashtable tagsByBelrelioReference = (Hashtable)tags[queryHashCode];

								if (tagsByBelrelioReference != null)
								{
									// This mirrors the two keying schemes of AddTag. Only
									// reference-keyed tags hold a resolved-property reference to
									// release.
									if (tagDef.BelrelioReference != null)
									{
										tagsByBelrelioReference.Remove(tagDef.BelrelioReference);
										dynamicDataCacheController.ResolvedPropertyRelease(tagDef.BelrelioReference);
									}
									else
									{
										tagsByBelrelioReference.Remove(tagDef.GetHashCode());
									}
									
									// If we have no more tags for this query, remove the hashtable.
									if (tagsByBelrelioReference.Count == 0)
									{
										tags.Remove(queryHashCode);						
									}
								}
							}
						}
					}
				}

				foreach (DateTime timesToRelease in processedReleaseTimes)
				{
					releasedTags.Remove(timesToRelease);
				}
			}

			return releasedTagCount;
		}

		/// <summary>
		/// Applies accumulated tag changes. First the released tags are unregistered, then a new
		/// source processor is built over the current tag set and swapped in.
		/// </summary>
		public void ProcessTagListChange (IRepository dynamicDataRepository)
		{
			// First unregister any consuming tags...
			if (removedTags.Count > 0)
			{
				if (currentDataSourceProcessor != null)
				{
					// Removed tags are discarded even when there is no current processor to
					// unregister them from.
					currentDataSourceProcessor.UnRegisterTags ((ITagDefinition[])removedTags.ToArray (typeof (ITagDefinition)));
				}
				removedTags.Clear();
			}

			IDynamicDataSourceDefinition dataSourceDefinition = null;
			if (dataSourceDefinitionID != 0)
			{
				dataSourceDefinition = (IDynamicDataSourceDefinition)dynamicDataRepository.Find (typeof (IDynamicDataSourceDefinition), dataSourceDefinitionID);
			}

			LoggerUtils.Debug(logger, this, "", "ProcessTagListChange", "Initializing '{0}' tags for DataSourceDefinition ID: '{1}'.", this.TagDefinitions.Length, dataSourceDefinitionID);
			IDataSourceProcessor newDataSourceProcessor = DataSourceProcessor.CreateDataSourceProcessor (
				dynamicDataCacheController, dataSourceDefinition, (int)sampleRate.TotalMilliseconds);
			
			if (newDataSourceProcessor != null)
			{
				// The new processor is initialized before the swap, so concurrent reads keep using
				// the old one until the new one is ready. The old one is closed only after the
				// swap.
				newDataSourceProcessor.Initialize (TagDefinitions);

				IDataSourceProcessor oldDataSourceProcessor = currentDataSourceProcessor;
				lock (this)
				{
					currentDataSourceProcessor = newDataSourceProcessor;
				}

				if (oldDataSourceProcessor != null)
				{
					oldDataSourceProcessor.Close();
				}
			}
		}

		public ITagDefinition[] TagDefinitions
		{
			get
			{
				#region Param Validation
				#endregion

				#region Property Code
				// Takes a snapshot copy. Callers may hold the result while tags are added or
				// released.
				ITagDefinition[] tagDefs = new ITagDefinition[ tagsByID.Count ];

				tagsByID.Values.CopyTo(tagDefs, 0);

				return tagDefs;
				#endregion
			}
		}

		public void ReadDeferredTags (DateTime at)
		{
			// Deferred reads apply only to lists with no data source definition, where the ID is
			// 0. For any other list this only clears the reading flag.
			if (dataSourceDefinitionID == 0)
			{
				IDataSourceProcessor sourceProcessor = null;
				
				lock (this)
				{
					sourceProcessor = currentDataSourceProcessor;
				}
				
				this.readingTags = true;
				if (sourceProcessor != null)
				{
					sourceProcessor.ReadDeferredTags(at);
				}
				else
				{
					LoggerUtils.Warn(logger, this, "", "ReadDeferredTags", "No DataSource Processor found to read Deferred Tags", null);
				}
			}
			this.readingTags = false;
		}

		public void ReadTags (DateTime at)
		{
			// The processor is captured under the lock, and the read itself runs outside it. This
			// keeps AddTag and RemoveTags from blocking on a slow read.
			IDataSourceProcessor sourceProcessor = null;
			
			lock (this)
			{
				sourceProcessor = currentDataSourceProcessor;
			}
			
			this.readingTags = true;
			
			if (sourceProcessor != null)
			{
				long startTicks = DateTime.UtcNow.Ticks;
				sourceProcessor.ReadTags(at);
				long endTicks = DateTime.UtcNow.Ticks;

				lock (this)
				{
					lastReadTime = new TimeSpan(endTicks - startTicks);

					if (minReadTime > lastReadTime)
					{
						minReadTime = lastReadTime;
					}
					if (maxReadTime < lastReadTime)
					{
						maxReadTime = lastReadTime;
					}
				
					// Wraps around to overwrite the oldest of the 10 slots.
					if (readTimeIndex >= readTimeList.Length)
					{
						readTimeIndex = 0;
					}
	
					readTimeList[readTimeIndex++] = lastReadTime;
				}

				if (logger.IsDebugEnabled)
				{
					LoggerUtils.Debug(logger, this, "", "ReadTags", "ReadTimes. MinTime: '{0}'. AverageTime: '{1}'. MaxTime: '{2}'.", minReadTime, GetAverageReadTime(), maxReadTime);
				}
			}
			this.readingTags = false;
		}

		public bool ReadActive
		{
			get { return this.readingTags; }
		}

		public int DataSourceDefinitionID
		{
			get { return dataSourceDefinitionID; }
		}

		#region Methods and Properties di scheduling
		/// <summary>
		/// Returns true when the list is due, and then advances the schedule. nextScheduledTime
		/// always receives the upcoming time, whether or not the list was due.
		/// </summary>
		public bool TestScheduleTime(DateTime currentTime, ref DateTime nextScheduledTime)
		{
			bool retVal = false;
			
			if (scheduledTime <= currentTime)
			{
				CalculateNextSchedule(currentTime);
				retVal = true;
			}

			nextScheduledTime = scheduledTime;
			return retVal;
		}

		private TimeSpan GetAverageReadTime()
		{
			int readCount;
			long divisionalCountTicks;

			lock (this)
			{
				readCount = 0;
				divisionalCountTicks = 0;

				foreach (object timeObj in readTimeList)
				{
					if (timeObj != null)
					{
						readCount++;
						divisionalCountTicks += ((TimeSpan)timeObj).Ticks;
					}
				}
			
				// With no reads recorded, the average is zero rather than a division by zero.
				if (readCount > 0)
				{
					divisionalCountTicks /= readCount;
				}

				return new TimeSpan(divisionalCountTicks);
			}
		}

		private void CalculateNextSchedule(DateTime currentTime)
		{
			// Move to the next scheduled time.
			scheduledTime = scheduledTime + sampleRate;

			// If we've missed some scheduled times, adjust it by how many
			//  sample rate periods we need to move and give us a schedule
			//  for the future.
			if (scheduledTime < currentTime)
			{
				DateTime oldTime = scheduledTime;
				// Skips missed periods so the schedule stays on its grid. For a 10:00 schedule
				// with a 1 minute rate at 10:05:30, the add gives 10:01, then count = 4 + 1 = 5,
				// giving 10:06.
				long count = (currentTime.Ticks - oldTime.Ticks) / sampleRate.Ticks + 1;
				scheduledTime = new DateTime (oldTime.Ticks + count * sampleRate.Ticks);

				LoggerUtils.Debug( logger, this, null, "CombinedTagList", string.Format("SampleRate: '{1}'. Adjusted next schedule by {0} intervals", count, sampleRate) );
			}
		}

		#endregion // Methods and Properties di scheduling

		#endregion // public Methods/Properties

		#region ICollection Members

		public bool IsSynchronized
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Counts query groups, not tags. Enumeration and CopyTo likewise yield the inner per-query
		/// hashtables.
		/// </summary>
		public int Count
		{
			get
			{
				return tags.Count;
			}
		}

		public void CopyTo(System.Array array, int index)
		{
			#region Param Validation
			if (array == null) 
			{
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			}
			if (index < 0) 
			{
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			}
			if (array.Rank != 1) 
			{
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			}
			// With a positive Count, an index at or beyond the array length is rejected.
			if (Count > 0 && index >= array.Length) 
			{
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
			}
			if (array.Length - index < Count) 
			{
				throw LogHelper.Throwing(logger, Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));
			}
			#endregion

			#region Function Code
			int[ ] myIndex = new int[1];
			myIndex[0] = index;
			foreach( object obj in this )
			{
				array.SetValue( obj, myIndex );
				myIndex[0]++;
			}
			#endregion
		}

		public object SyncRoot
		{
			get
			{
				// The list itself is the sync root, matching the lock(this) used throughout this
				// class.
				return this;
			}
		}

		#endregion // ICollection Members

		#region IEnumerable Members

		public System.Collections.IEnumerator GetEnumerator()
		{
			return tags.Values.GetEnumerator();
		}

		#endregion // IEnumerable Members

	} // CombinedTagList class

	#endregion // CombinedTagList Class

	#region CurrentValueQuery Class

	public class CurrentValueQuery : ICurrentValueQuery
	{
		#region Constructor

		public CurrentValueQuery()
            : base()
		{
		}

		#endregion // Constructor
	}; // CurrentValueQuery

	#endregion // CurrentValueQuery Class

} // Belnelia.BELRELIO.DynamicData namespace

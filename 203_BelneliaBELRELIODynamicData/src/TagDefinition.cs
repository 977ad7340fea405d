/*
 * Holds one tag's identity, its definition source, its latest sample or batch of samples, its
 * status and its error log. One constructor takes a reference string and calculation details.
 * Others take a dynamic definition, optionally with a resolved attribute list, or copy another tag
 * under a new id. A single stored sample raises TagUpdate, and it is cached as the current sample
 * only when CacheSample is set. A stored batch keeps the array and takes its latest sample as
 * current without raising the event. Error entries are added under a lock on the errorLogs list,
 * set the status to BadConfig and raise TagErrorLog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicData
{
	public class TagDefinition : ITagDefinition
	{
		/// <summary>
		/// Generated per instance, so even a tag built by the copy constructor gets a fresh GUID
		/// that is separate from its id.
		/// </summary>
		readonly Guid guid = Guid.NewGuid();

		private readonly int id;
		private readonly string belrelioReference;
		/// <summary>
		/// Stays DateTime.MinValue until a caller sets LastScanTime; nothing in this class updates
		/// it.
		/// </summary>
		private DateTime lastScanTime = DateTime.MinValue;

		private readonly IDynamicDefinition dynamicDefinition;
		private IRepositoryItem subDataSourceDefinition;
		
		private readonly IDataValueQuery dataValueQuery;
		private bool cacheSample;
		private ISample currentSample;
		/// <summary>
		/// Non-null only after StoreTagSamples; StoreTagSample resets it to null, so SampleData and
		/// Samples then fall back to currentSample.
		/// </summary>
		private ISample[] samples;
		private IErrorLogEntry lastErrorLog;

		// For Runtime Data
		private SortedList dataFieldAttributeValues;
		/// <summary>
		/// Set only by the reference-string constructor (text before the first "@") and by the copy
		/// constructor; the other constructors leave it null.
		/// </summary>
		private string repositoryItemIdentifier;
		private Type valueType;
		private int calculationID;
		private IResolvedPropertyParameter[] calculationParams;
		/// <summary>
		/// Also serves as the lock object guarding lastErrorLog.
		/// </summary>
		private ArrayList errorLogs = new ArrayList();
		/// <summary>
		/// Starts as NotFound, becomes Good whenever samples are stored and BadConfig whenever an
		/// error entry is stored.
		/// </summary>
		private DataValueStatus dataValueStatus = DataValueStatus.NotFound;

		// Track External Keys
		private List<Int32> referencedExternalKeyList = new List<Int32>();
		private List<Int32> associatedExternalKeyList = new List<Int32>();
		public event UpdateTagValueDel TagUpdate;
		public event UpdateTagErrorDel TagErrorLog;
		
		// Dynamic Data Source, which are not calculations
		public TagDefinition(Int32 id, string belrelioReference, Int32 calculationID, IResolvedPropertyParameter[] calculationParameters, 
				IDataValueQuery dataValueQuery, Int32 associatedExternalKey, Int32[] referencedExternalKeys)
		{
			this.id = id;

			this.belrelioReference = belrelioReference;
			this.calculationID = calculationID;
			this.calculationParams = calculationParameters;
			
			this.dataValueQuery = dataValueQuery;
			if(associatedExternalKey != 0)
				associatedExternalKeyList.Add(associatedExternalKey);

			// belrelioReference is dereferenced here, so it must be non-null. For "Pump1@Flow" the
			// identifier becomes "Pump1"; with no "@", or with "@" at index 0, it stays null.
			int index = belrelioReference.IndexOf("@");
			if (index > 0)
			{
				repositoryItemIdentifier = belrelioReference.Substring(0, index);
			}

			if (referencedExternalKeys != null && referencedExternalKeys.Length > 0)
				foreach (Int32 externalKey in referencedExternalKeys)
					if (externalKey != 0)
						referencedExternalKeyList.Add(externalKey);
		}

/// <summary>
/// This is used to create an object for calculation harvesting. The external keys are not required.
/// </summary>
/// <param name="id"></param>
/// <param name="dynamicDefinition"></param>
/// <param name="dataValueQuery"></param>
/// <param name="associatedExternalKey"></param>
		public TagDefinition(Int32 id, IDynamicDefinition dynamicDefinition, IDataValueQuery dataValueQuery, Int32 associatedExternalKey)
		{
			this.id = id;

			this.dynamicDefinition = dynamicDefinition;
			this.dataValueQuery = dataValueQuery;

			if (associatedExternalKey != 0)
				associatedExternalKeyList.Add(associatedExternalKey);
		}
		
		public TagDefinition(Int32 id, IDynamicDefinition dynamicDefinition, IDataValueQuery dataValueQuery, SortedList dataFieldAttributeValues, Int32 associatedExternalKey)
		{
			this.id = id;
			this.dynamicDefinition = dynamicDefinition;
			this.dataValueQuery = dataValueQuery;
			this.dataFieldAttributeValues = dataFieldAttributeValues;
			
			if (associatedExternalKey != 0)
				associatedExternalKeyList.Add(associatedExternalKey);
		}

		/// <summary>
		/// Shares the source tag's attribute list and calculation parameter array by reference, but
		/// copies both key lists into new lists. The reference string, samples, errors, status,
		/// CacheSample and event subscribers are not carried over.
		/// </summary>
		public TagDefinition(Int32 id, TagDefinition tagDef)
		{
			this.id = id;
			
			this.dynamicDefinition = tagDef.DynamicDefinition;
			this.dataValueQuery = tagDef.DataValueQuery;

			this.dataFieldAttributeValues = tagDef.dataFieldAttributeValues;
			this.subDataSourceDefinition = tagDef.subDataSourceDefinition;

			this.calculationID = tagDef.CalculationID;
			this.repositoryItemIdentifier = tagDef.repositoryItemIdentifier;
			this.calculationParams = tagDef.CalculationParameters;
			
			this.associatedExternalKeyList.AddRange(tagDef.associatedExternalKeyList);
			this.referencedExternalKeyList.AddRange(tagDef.referencedExternalKeyList);
		}
		
		#region ITagDefinition Members

		/// <summary>
		/// Ignores zero and keys already present.
		/// </summary>
		public void AddAssociatedExternalKey(Int32 associatedExternalKey)
		{
			if (associatedExternalKey != 0 && !associatedExternalKeyList.Contains(associatedExternalKey))
				associatedExternalKeyList.Add(associatedExternalKey);
		}

        public void AddAssociatedExternalKeys(Int32[] associatedExternalKeys)
        {
            if (associatedExternalKeys != null)
                foreach (Int32 externalKey in associatedExternalKeys)
                    if (externalKey != 0 && !associatedExternalKeyList.Contains(externalKey))
                        associatedExternalKeyList.Add(externalKey);
        }
		/// <summary>
		/// Resolved lazily and cached once non-null; the dynamic definition takes precedence.
		/// Otherwise the "datatype" attribute maps "string", "integer" and "double" to CLR types.
		/// Any other text leaves it null, so resolution is retried on the next read.
		/// </summary>
		public Type ValueType
		{
			get 
			{
				if (valueType == null)
				{
					if (dynamicDefinition != null)
						valueType = dynamicDefinition.ValueType;
					else if (dataFieldAttributeValues != null)
					{
						IDataFieldAttributeValue ifav = this.Attribute("datatype");
						if (ifav != null)
							if (ifav.Value == "string")
								valueType = typeof(string);
							else if (ifav.Value == "integer")
								valueType = typeof(int);
							else if (ifav.Value == "double")
								valueType = typeof(double);
					}
				}
				return valueType;
			}
		}

		public Int32 CalculationID
		{
			get { return this.calculationID; }
		}

		public IResolvedPropertyParameter[] CalculationParameters
		{
			get { return this.calculationParams; }
		}

		/// <summary>
		/// When both an attribute list and a definition exist, hashes a string such as "SourceID:3
		/// SubSourceID:7 tag.FIC101;". SortedList enumerates in key order, so equal attribute
		/// contents give the same hash whatever their insertion order.
		/// </summary>
		public override int GetHashCode()
		{
			if (dataFieldAttributeValues != null && dynamicDefinition != null)
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("SourceID:{0} ", dynamicDefinition.DynamicDataSourceDefinitionID);
				sb.AppendFormat("SubSourceID:{0} ", dynamicDefinition.SubDataSourceDefinitionID);
				foreach (DictionaryEntry entry in dataFieldAttributeValues)
					sb.AppendFormat("{0}.{1};", entry.Key, ((IDataFieldAttributeValue)entry.Value).Value);
				return sb.ToString().GetHashCode();
			}
			if (dynamicDefinition != null)
			{
				return dynamicDefinition.GetHashCode();
			}
			return base.GetHashCode();
		}

		#endregion
		
		public bool CacheSample
		{
			get
			{
				return cacheSample;
			}
			set
			{
				cacheSample = value;
			}
		}

		
		public ISample CurrentSample
		{
			get 
			{ 
				return currentSample; 
			}
		}


		/// <summary>
		/// Returns the batch array when one is stored, otherwise the single current sample, which
		/// may be null.
		/// </summary>
		public Object SampleData
		{
			get 
			{ 
				if(samples != null)
					return samples;
				return currentSample;
			}
		}

		/// <summary>
		/// True while at least one handler is subscribed to TagUpdate.
		/// </summary>
		public bool TagStillReferenced
		{
			get
			{
				if(TagUpdate != null && TagUpdate.GetInvocationList().Length > 0)
				    return true;
				return false;
			}
		}

		/// <summary>
		/// Returns a new array on each read, so changing it does not affect the tag.
		/// </summary>
		public Int32[] ReferencedExternalKeys
		{
			get 
			{ 
				return this.referencedExternalKeyList.ToArray(); 
			}
		}

		public Int32[] AssociatedExternalKeys
		{
			get 
			{ 
				return this.associatedExternalKeyList.ToArray(); 
			}
		}

		public Int32 ID
		{
			get { return id; }
		}

		public Guid GUID
		{
			get
			{
				return this.guid;
			}
		}
		public Boolean IsDynamicData
		{
			get { return this.dynamicDefinition != null; }
		}

		public IDataValueQuery DataValueQuery
		{
			get { return this.dataValueQuery; }
		}

		public DateTime LastScanTime
		{
			get { return this.lastScanTime; }
			set { this.lastScanTime = value; }
		}

		public string BelrelioReference
		{
			get { return this.belrelioReference; }
		}

		public string RepositoryItemIdentifier
		{
			get { return this.repositoryItemIdentifier; }
		}

		public IDynamicDefinition DynamicDefinition
		{
			get { return this.dynamicDefinition; }
		}

		public IRepositoryItem SubDataSourceDefinition
		{
			get { return this.subDataSourceDefinition; }
			set { this.subDataSourceDefinition = value; }
		}

		/// <summary>
		/// With a stored attribute list, looks the name up directly as a lowercase key. Otherwise
		/// it searches the dynamic definition's attributes (requested with argument 0)
		/// case-insensitively. Returns null when neither source exists or nothing matches.
		/// </summary>
		public IDataFieldAttributeValue Attribute(string attributeName)
		{
			IDataFieldAttributeValue ifav = null;
			if (dataFieldAttributeValues != null)
				ifav = (IDataFieldAttributeValue)dataFieldAttributeValues[attributeName.ToLower()];
			else if (DynamicDefinition != null)
			{
				IDataFieldAttributeValue[] ifavs = DynamicDefinition.DataFieldAttributeValues(0);
				foreach (IDataFieldAttributeValue ifavSearch in ifavs)
					if (ifavSearch.Name.ToLower() == attributeName.ToLower())
					{
						ifav = ifavSearch;
						break;
					}
			}
			return ifav;
		}

		/// <summary>
		/// Uses the same lookup as Attribute but returns RawValue instead of the expanded Value.
		/// </summary>
		public Object AttributeValue(string attributeName)
		{
			Object obj = null;
			if (dataFieldAttributeValues != null)
			{
				IDataFieldAttributeValue ifav = (IDataFieldAttributeValue)dataFieldAttributeValues[attributeName.ToLower()];
				if (ifav != null)
					obj = ifav.RawValue;
			}
			else if (DynamicDefinition != null)
			{
				IDataFieldAttributeValue[] ifavs = DynamicDefinition.DataFieldAttributeValues(0);
				foreach (IDataFieldAttributeValue ifav in ifavs)
					if (ifav.Name.ToLower() == attributeName.ToLower())
					{
						obj = ifav.RawValue;
						break;
					}
			}
			return obj;
		}

		public void StoreTagSample(DateTime time, QualityType quality, Object sampleValue)
		{
			StoreTagSample(new Sample(time, quality, sampleValue));
		}
		public void StoreTagSample(DateTime time, QualityType quality, Object sampleValue, string uomText, double uomBase, double uomRange)
		{
			StoreTagSample(new Sample(time, quality, sampleValue, uomText, uomBase, uomRange));
		}


		/// <summary>
		/// Clears any batch so Samples and SampleData report this sample. currentSample, which
		/// LookupSample reads, changes only when CacheSample is true, but TagUpdate fires either
		/// way.
		/// </summary>
		public void StoreTagSample(ISample sampleValue)
		{
			samples = null;
			this.dataValueStatus = DataValueStatus.Good;
			if (cacheSample)
				currentSample = sampleValue;

			if (TagUpdate != null)
				TagUpdate(this, sampleValue);
		}
		/// <summary>
		/// Unlike StoreTagSample, this raises no TagUpdate event and sets currentSample regardless
		/// of CacheSample. A null array fails in the foreach.
		/// </summary>
		public void StoreTagSamples(ISample[] samples)
		{
			this.dataValueStatus = DataValueStatus.Good;

			// Save Collection of Dataged Samples
			this.samples = samples;

			// Save the last sample
			ISample last = null;
			// Keeps the first sample with the greatest SampleTime, and ties keep the earlier one.
			// For times 10:00, 10:05 and 10:03 the current sample is 10:05; an empty array leaves
			// it null.
			foreach (ISample sample in samples)
			{
				if (last == null)
				{
					last = sample;
					continue;
				}
				else if (sample.SampleTime > last.SampleTime)
				{
					last = sample;
					continue;
				}
			}
			this.currentSample = last;
		}
		public void StoreErrorLogEntry(DateTime time, string source, string errorMessage)
		{
			IErrorLogEntry updateableLog;
			// Creating the entry, appending it and changing the status happen under one lock; the
			// event is raised after the lock is released, so handlers run without holding it.
			lock (errorLogs)
			{
				lastErrorLog = updateableLog = new ErrorLogEntry(time, source, errorMessage);
				errorLogs.Add(updateableLog);
				this.Status = DataValueStatus.BadConfig;
			}
			if (TagErrorLog != null)
				TagErrorLog(this, updateableLog);
		}

		/// <summary>
		/// Leaves Status untouched, so a tag stays BadConfig after its errors are cleared.
		/// </summary>
		public void ClearErrors()
		{
			lock (errorLogs)
			{
				lastErrorLog = null;
				errorLogs.Clear();
			}
		}

		public IErrorLogEntry LastError
		{
			get 
			{
				lock (errorLogs)
				{
					return this.lastErrorLog; 
				}
			}
		}

		public IErrorLogEntry[] ErrorLogs
		{
			get
			{
				lock (errorLogs)
				{
					return (IErrorLogEntry[])errorLogs.ToArray(typeof(IErrorLogEntry));
				}
			}
		}

		/// <summary>
		/// Copies and clears under one lock so no entry added in between is lost; unlike
		/// ClearErrors, it keeps lastErrorLog.
		/// </summary>
		public IErrorLogEntry[] ResetErrorLogs()
		{
			IErrorLogEntry[] logs;
			lock (errorLogs)
			{
				logs = (IErrorLogEntry[])errorLogs.ToArray(typeof(IErrorLogEntry));
				errorLogs.Clear();
			}
			return logs;
		}

		public DataValueStatus Status
		{
			get { return this.dataValueStatus; }
			set { this.dataValueStatus = value; }
		}

		/// <summary>
		/// Without a batch, wraps currentSample in a one-element array whose element can be null.
		/// </summary>
		public ISample[] Samples
		{
			get
			{
				if(this.samples != null)
					return this.samples;
				return new ISample[] { this.currentSample };
			}
		}



	}
}

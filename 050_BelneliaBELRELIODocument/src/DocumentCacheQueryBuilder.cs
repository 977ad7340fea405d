/*
 * Holds the criteria for a document cache query: service, host and processor IDs, service types,
 * processing states, a document-key filter, an ID range and a time window. CreateQuery hands back
 * this same object, so edits made after that call still show in the returned query. Array
 * properties copy into and out of private lists, so callers never hold a live list.
 */
using System;
using System.Collections.Generic;

namespace Belnelia.BELRELIO.Document
{


	public class DocumentCacheQueryBuilder : IDocumentCacheQueryBuilder, IDocumentCacheQuery

	{
		private List<int> serviceIdList = new List<int>();
		private List<int> hostIdList = new List<int>();
		private List<int> processorIdList = new List<int>();
		private List<ServiceType> serviceTypeList = new List<ServiceType>();
		private List<DocumentProcessingState> stateList = new List<DocumentProcessingState>();
		private StringFilterMode docKeyFilterMode;
		private string docKeyFilter;
		private int fromID;
		private int toID;
		private DateTime fromTime;
		private DateTime toTime;
		private Boolean useDocumentIdRange;
		private Boolean useProcessedTimes;
		private Boolean useDocumentServiceType;


		/// <summary>
		/// Starts with a two-day window around today. With local today at 00:00, fromTime is
		/// yesterday 00:00 and toTime is tomorrow 00:00, and both are converted to UTC.
		/// </summary>
		public DocumentCacheQueryBuilder()
		{
			DateTime today = DateTime.Today;
			TimeSpan oneDay = new TimeSpan(1, 0, 0, 0);

			fromTime = (today - oneDay).ToUniversalTime();  // yesterday midnight
			toTime = (today + oneDay).ToUniversalTime();  // tomorrow midnight


		}


		public void AddServiceID(int id)
		{
			serviceIdList.Add(id);
		}
		/// <summary>
		/// Unlike the constructor, this widens the window to DateTime.MinValue through MaxValue, so
		/// it is unbounded. DocKeyFilterMode is not reset and carries over.
		/// </summary>
		public void Clear()
		{
			serviceIdList.Clear();
			hostIdList.Clear();
			processorIdList.Clear();
			stateList.Clear();
			docKeyFilter = null; 
			fromID = 0;
			toID = 0;
			fromTime = System.DateTime.MinValue;
			toTime = System.DateTime.MaxValue;
			useDocumentIdRange = false;
			useProcessedTimes = false;
			useDocumentServiceType = false;
			this.serviceTypeList.Clear();
		}
		public void ClearServiceIDsList()
		{
			serviceIdList.Clear();
		}
		/// <summary>
		/// Returns the builder itself rather than a snapshot, so the query and the builder share
		/// all their state.
		/// </summary>
		public IDocumentCacheQuery CreateQuery()
		{
			return this;
		}

		public StringFilterMode DocKeyFilterMode
		{
			get { return docKeyFilterMode; }
			set { docKeyFilterMode = value; }
		}
		public string DocKeyFilter
		{
			get { return docKeyFilter; }
			set { docKeyFilter = value; }
		}

		public int FromID
		{
			get { return fromID; }
			set { fromID = value; }
		}
		public DateTime FromTime
		{
			get { return fromTime; }
			set { fromTime = value; }
		}
		public Boolean UseDocumentServiceType
		{
			get { return this.useDocumentServiceType; }
			set {this.useDocumentServiceType = value;}
		}
		public ServiceType[] DocumentServiceTypes
		{
			set
			{
				// Clearing first makes assignment replace the list rather than append to it. A
				// null array makes AddRange throw after the list has already been emptied.
				this.serviceTypeList.Clear();
				this.serviceTypeList.AddRange( value );
			}
			get
			{
				// ToArray returns a copy, so changing the returned array leaves the builder
				// unchanged.
				return this.serviceTypeList.ToArray();
			}
		}
		public void ClearServiceTypeList()
		{
			this.serviceTypeList.Clear();
		}
		public void AddServiceType( ServiceType serviceType )
		{
			this.serviceTypeList.Add( serviceType );
		}
		public int[] ServiceIDs
		{
			get { return serviceIdList.ToArray(); }
			set
			{
				serviceIdList.Clear();
				serviceIdList.AddRange(value);

			}
		}

		public int[] ProcessorIDs
		{
			get {return processorIdList.ToArray();} 
			set 
			{
				processorIdList.Clear();
				processorIdList.AddRange(value);

			}
		}
		public void ClearProcessorIDsList()
		{
			processorIdList.Clear();
		}
		public void AddProcessorID(int id)
		{
			processorIdList.Add(id);
		}
		public int ToID
		{
			get { return toID; }
			set { toID = value; }
		}
		public DateTime ToTime
		{
			get { return toTime; }
			set { toTime = value; }
		}

		/// <summary>
		/// These flags are stored apart from the values they gate, so setting FromID or FromTime
		/// alone does not switch the flag on.
		/// </summary>
		public bool UseDocumentIdRange
		{
			get { return useDocumentIdRange; }
			set { useDocumentIdRange = value; }
		}
		public bool UseProcessedTimes
		{
			get { return useProcessedTimes; }
			set { useProcessedTimes = value; }
		}
		public int[] HostIDs
		{
			get { return hostIdList.ToArray(); }
			set
			{
				hostIdList.Clear();
				hostIdList.AddRange(value);
			}
		}
		public void ClearHostIDsList()
		{
			hostIdList.Clear();
		}
		public void AddHostID(int id)
		{
			hostIdList.Add(id);
		}


		public DocumentProcessingState[] States
		{
			get { return stateList.ToArray(); }
			set
			{
				stateList.Clear();
				stateList.AddRange(value);
			}
		}
		public void ClearStateList()
		{
			stateList.Clear();
		}
		public void AddState(DocumentProcessingState state)
		{
			stateList.Add(state);
		}
	}

}

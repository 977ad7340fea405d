using System;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Document cache query builder interface.
	/// </summary>
	public interface IDocumentCacheQueryBuilder
	{
		/// <summary>
		/// Clears the documents in the cache database.
		/// </summary>
		void Clear();
		/// <summary>
		/// Creates a read-only query that can be passed to CachedDocuments.
		/// </summary>
		IDocumentCacheQuery CreateQuery();
        /// <summary>
		/// True if the DocumentServiceType filter is to be used.
		/// </summary>
		bool UseDocumentServiceType { get; set; }
        /// <summary>
        /// Document service type filter.
        /// </summary>
        ServiceType[] DocumentServiceTypes { get; set; }
		/// <summary>
		/// Document key filter match mode.
		/// </summary>
		StringFilterMode DocKeyFilterMode { get; set; }
		/// <summary>
		/// Document key filter.
		/// </summary>
		string DocKeyFilter { get; set; }
		/// <summary>
		/// True if using the start/end filtering for the processed times.
		/// </summary>
		bool UseProcessedTimes { get; set; }
		/// <summary>
		/// Start value for the document processed / submitted times. Used to filter based on processed/submitted times.
		/// </summary>
		DateTime FromTime { get; set; }
		/// <summary>
		/// End value for the document processed / submitted times. Used to filter based on processed/submitted times.
		/// </summary>
		DateTime ToTime { get; set; }
		/// <summary>
		/// True if the document IDs are used to filter the query.
		/// </summary>
		bool UseDocumentIdRange { get; set; }
		/// <summary>
		/// Start ID of the document (used with the range filter).
		/// </summary>
		int FromID { get; set; }
		/// <summary>
		/// End ID of the document (used with the range filter).
		/// </summary>
		int ToID { get; set; }
		/// <summary>
		/// Array of service ID filter values. Used when accessing the processing queue.
		/// </summary>
		int[] ServiceIDs { get; set; }
		/// <summary>
		/// Clears the service IDs that are in the list.
		/// </summary>
		void ClearServiceIDsList();
		/// <summary>
		/// Adds a service ID into the list of service IDs to be used when searching the database.
		/// </summary>
		/// <param name="id"></param>
		void AddServiceID(int id);
		/// <summary>
		/// Array of host ID filter values. Used when accessing the processing queue.
		/// </summary>
		int[] HostIDs { get; set; }
		/// <summary>
		/// Clears the service IDs that are in the list.
		/// </summary>
		void ClearHostIDsList();
		/// <summary>
		/// Adds a host ID into the list of host IDs to be used when searching the database.
		/// </summary>
		/// <param name="id"></param>
		void AddHostID(int id);
		/// <summary>
		/// Array of processor ID filter values. Used when accessing the processing queue.
		/// </summary>
		int[] ProcessorIDs { get; set; }
		/// <summary>
		/// Clears the processor IDs that are in the list.
		/// </summary>
		void ClearProcessorIDsList();
		/// <summary>
		/// Adds a processor ID into the list of processor IDs to be used when searching the database.
		/// </summary>
		/// <param name="id"></param>
		void AddProcessorID(int id);
		/// <summary>
		/// Array of document processing states to filter.
		/// </summary>
		DocumentProcessingState[] States { get; set; }
		/// <summary>
		/// Clears the list of states.
		/// </summary>
		void ClearStateList();
		/// <summary>
		/// Add a state to the list of document processing states to duplicate.
		/// </summary>
		/// <param name="state">Document processing state to add.</param>
		void AddState(DocumentProcessingState state);
		/// <summary>
		/// Clears the list of document service types to duplicate.
		/// </summary>
		void ClearServiceTypeList();
		/// <summary>
		/// Adds a document service type to the list of document service types to filter.
		/// </summary>
		/// <param name="serviceType">Service type to add.</param>
		void AddServiceType(ServiceType serviceType);
	};
}

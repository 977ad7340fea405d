using System;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Document cache queries.
	/// </summary>
	public interface IDocumentCacheQuery
	{
		/// <summary>
		/// True if the service type filter is to be applied.
		/// </summary>
		bool UseDocumentServiceType { get; }
        /// <summary>
        /// Document service types.
        /// </summary>
        ServiceType[] DocumentServiceTypes { get; }
		/// <summary>
		/// Document key filter match mode.
		/// </summary>
		StringFilterMode DocKeyFilterMode { get; }
		/// <summary>
		/// Document key filter.
		/// </summary>
		string DocKeyFilter { get; }
		/// <summary>
		/// True if the submitted/processed time filter is to be used.
		/// </summary>
		bool UseProcessedTimes { get; }
		/// <summary>
		/// Start of date range.
		/// </summary>
		DateTime FromTime { get; }
		/// <summary>
		/// End of date range.
		/// </summary>
		DateTime ToTime { get; }
		/// <summary>
		/// True if a document ID filter range is to be used.
		/// </summary>
		bool UseDocumentIdRange { get; }
		/// <summary>
		/// Start of ID range filter.
		/// </summary>
		int FromID { get; }
		/// <summary>
		/// End of ID range filter.
		/// </summary>
		int ToID { get; }
		/// <summary>
		/// Array of service IDs that were used to filter the query.
		/// </summary>
		int[] ServiceIDs { get; }
		/// <summary>
		/// Array of host IDs that were used to filter the query.
		/// </summary>
		int[] HostIDs { get; }
		/// <summary>
		/// Array of processor IDs that were used to filter the query.
		/// </summary>
		int[] ProcessorIDs { get; }
		/// <summary>
		/// Array of states that were used to filter the query.
		/// </summary>
		DocumentProcessingState[] States { get; }
	}
}

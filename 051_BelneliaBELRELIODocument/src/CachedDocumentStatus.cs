namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Defines the variour values for the cached document statuses.
	/// </summary>
	public enum CachedDocumentStatus
	{
		/// <summary>
		/// Document submitted but not yet copied to the ready queue
		/// </summary> 
		Submitted,
		/// <summary>
		/// Document is ready to be processed
		/// </summary>
		Pending,
		/// <summary>
		/// Document is being processed but is currently idle until other documents are processed 
		/// </summary>
		Processing,
		/// <summary>
		/// Document has failed during processing
		/// </summary>
		ProcessingError,
		/// <summary>
		/// Document was processed but rejected for some reason
		/// </summary>
		Rejected,
		/// <summary>
		/// Document has successfully been processed by all listeners
		/// </summary>
		Complete,
		// Names the document implementation (050) uses for the same values.
		Undetermined = Submitted,
		Cancelled = Rejected,
		Error = ProcessingError,
		Succeeded = Complete,
	}

}

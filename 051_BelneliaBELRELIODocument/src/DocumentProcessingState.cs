namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Defines document processing states.
	/// </summary>
	public enum DocumentProcessingState
	{
		/// <summary>
		/// Document submitted but not yet copied to the ready queue
		/// </summary>
		 Submitted,
		/// <summary>
		/// Document is ready to be processed
		/// </summary>
		 Ready,
		/// <summary>
		/// Document is being processed
		/// </summary>
		Processing,
		/// <summary>
		/// Document has completed processing successfully
		/// </summary>
		Processed,
		/// <summary>
		/// Document is referenced by a parent document
		/// </summary>
		Pending,
		/// <summary>
		/// Document has been canceled
		/// </summary>
		Cancelled,
		/// <summary>
		/// Document has requested that it be put on hold (not currently supported)
		/// </summary>
		OnHold,
		/// <summary>
		/// Document has failed to process
		/// </summary>
		Failed,
		// Names the document implementation (050) uses for the same values.
		Completed = Processed,
		CompletedWithErrors = Failed,
		InProcess = Processing,
		Waiting = OnHold,
	};
}

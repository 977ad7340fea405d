namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Determines the order in which IDs are assigned during a bulk load.
	/// </summary>
	public enum BulkloadIdAssignmentMode
	{
		/// <summary>
		/// Assign IDs in the order items appear in the document.
		/// </summary>
		DocumentOrder,
		ProcessingOrder,
		// The bulk loader's ID modes: new IDs (the import's IDs are ignored), the import's pre-assigned IDs, or either.
		NewIds, PreAssigned, DoNotCare,
		IdIgnored = NewIds,
	}
}

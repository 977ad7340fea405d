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
	}
}

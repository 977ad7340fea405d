namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// The state of a bulk load activity (import or export) as BulkloadActivity moves it along.
	/// </summary>
	public enum BulkloadActivityState
	{
		NonexistentActivity,
		Started,
		InProgress,
		CancelRequested,
		Cancelled,
		Completed,
		CompletedWithError,
		InfrastructureError,
		ActivityTimedOut,
		Exited
	}
}

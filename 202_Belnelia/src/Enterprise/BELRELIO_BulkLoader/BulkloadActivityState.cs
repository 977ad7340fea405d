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
		Exited,

		// Names the synchronisation target service (157) uses for the same states; both error
		// names mean CompletedWithError, which covers exceptions and validation errors alike.
		Queued = Started,
		Finished = Completed,
		FinishedWithErrors = CompletedWithError,
		FinishedWithValidationErrors = CompletedWithError
	}
}

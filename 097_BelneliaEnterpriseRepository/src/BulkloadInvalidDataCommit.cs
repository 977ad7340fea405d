namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Determines whether invalid data is committed during a bulk load.
	/// </summary>
	public enum BulkloadInvalidDataCommit
	{
		/// <summary>
		/// Whether invalid data is committed or rejected.
		/// </summary>
		Enabled,
		Disabled,
	}
}

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Identifies how multi-operation transactions are managed.
	/// </summary>
	public enum BelrelioTransactionMode
	{
		/// <summary>
		/// Get RAC to manage multi-operation transactions.
		/// </summary>
		ExplicitTransactions = 0,

		/// <summary>
		/// Get RAC to let database infrastructure (such as
		/// System.Transaction namespace) manage Multi-operation transactions.
		/// </summary>
		TransactionScope
	}
}

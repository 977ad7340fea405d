namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Enumeration used to specify the subscribing processing mode.
	/// </summary>
	public enum SubscribeProcessingMode
	{
		/// <summary>
		/// The underlying values follow declaration order, so reordering changes them.
		/// </summary>
		UseDependancy,
		Persist,
		None,
		// The processing order 050 sets by default (documents taken oldest first).
		Ascending,
	}
}

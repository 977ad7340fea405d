namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Enumeration used to specify the type of a processor.
	/// </summary>
	public enum ProcessorType : int
	{
		/// <summary>
		/// The underlying int values follow declaration order, so reordering changes them.
		/// </summary>
		Subscriber,
		Publisher,
		RequestResponse,
	}
}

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
		// Names the document implementation (050) uses for the same values.
		DataCollection = Subscriber,
		SubscribeProcessor = Subscriber,
		Server = Publisher,
		PublishProcessor = Publisher,
		RequestResponseProcessor = RequestResponse,

	}
}

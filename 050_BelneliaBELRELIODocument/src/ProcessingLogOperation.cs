namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// The step of a document's life that a processing log entry records, in the order a document
	/// passes them: created by a publisher, submitted to the cache, published to the subscribers,
	/// processed by a subscriber.
	/// </summary>
	public enum ProcessingLogOperation
	{
		Created,
		Submitted,
		Published,
		Processed
	}
}

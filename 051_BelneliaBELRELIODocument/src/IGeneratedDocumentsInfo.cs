namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Generated documents interface to determine whether this interface was properly filled.
	/// </summary>
	public interface IGeneratedDocumentsInfo
	{
		/// <summary>
		/// Generated documents array. A null value means that document publisher has
		/// signified that it has no work to do.  <br /> An array of length zero signifies that
		/// a new batch of documents has been generated and is waiting to be sent outbound to
		/// the Open Integration Framework.
		/// </summary>
		IGeneratedDocument[] GeneratedDocuments { get; }
		/// <summary>
		/// Publisher token that is supplied by the publisher.  A call to acknowledge occurs only when
		/// each and every one of the documents that were generated have been acknowledged by the
		/// Open Integration Framework.
		/// </summary>
		object PublisherToken { get; }
	}
}

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Enumeration used to specify the type of a service.
	/// </summary>
	public enum ServiceType : int
	{
		/// <summary>
		/// The underlying int values follow declaration order, so reordering changes them.
		/// </summary>
		Subscribe,
		Publish,
		Response,
		// Names the document implementation (050) uses for the same values.
		DocumentProcessor = Subscribe,
		DataCollection = Subscribe,
		Server = Publish,
		DocumentReceiver = Publish,
		Receiver = Publish,
		RequestResponse = Response,
		None = -1,
	}
}

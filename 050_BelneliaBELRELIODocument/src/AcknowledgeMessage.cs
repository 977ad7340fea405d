namespace Belnelia.BELRELIO.Document
{
	using Belnelia.BELRELIO.Document;

	/// <summary>
	/// ; Used for internal processing only; is not saved in the database. The purpose of this class
	/// ; is to handle document acknowledges and baseline requests in a structured way instead of passing the 
	/// ; parameters into functions
	/// </summary>
	public class AcknowledgeMessage
	{
		public IDocument Document;
		/// <summary>
		/// Optional; the constructor never sets it, so it stays null unless assigned.
		/// </summary>
		public string Message;

		public AcknowledgeMessage(IDocument document)
		{
			// Stored as given, without a null check.
			this.Document = document;
		}
	}
}

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Interface used to represent a generated document.
	/// </summary>
	public interface IGeneratedDocument
	{
		/// <summary>
		/// Open Integration Framework Schema namespace for the document.
		/// </summary>
		string SchemaNamespace { get; }
		/// <summary>
		/// Stream reader object of the message.
		/// </summary>
		string Document { get; }
	}
}

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Interface that can process documents against a cached document database. Used for publisher style
	/// document processors and for document cache administration objects.
	/// </summary>
	public interface IDocumentAdminFactory
	{
		/// <summary>
		/// Creates a document administration object that can be used to administer the document module and 
		/// grab document cache analysis information.
		/// </summary>
		/// <returns>Document administration object.</returns>
		IDocumentAdmin CreateDocumentAdmin();
		/// <summary>
		/// Gets a list of installed processors.
		/// </summary>
		IInstalledDocumentProcessorInfo[] InstalledDocumentProcessors { get; }
	}
}

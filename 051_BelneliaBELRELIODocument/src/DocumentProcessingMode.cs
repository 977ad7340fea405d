namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Defines document processing modes (used in the DocumentProcessor attributes).
	/// </summary>
	public enum DocumentProcessingMode
	{
		/// <summary>
		/// MS subscriber only
		/// </summary>
		Subscriber, 
		/// <summary>
		/// MS processor only
		/// </summary>
		DocumentProcessor, 
		/// <summary>
		/// Both MS subscriber and MS processor
		/// </summary>
		Both 
		};
}

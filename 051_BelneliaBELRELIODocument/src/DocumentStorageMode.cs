namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Defines the modes of document storage for the documents submitted through the bridge.
	/// </summary>
	public enum DocumentStorageMode
	{
		/// <summary>
		/// Undefined
		/// </summary>
		Undefined, 
		/// <summary>
		/// Text
		/// </summary>
		Text, 
		/// <summary>
		/// CompressedText
		/// </summary>
		CompressedText, 
		/// <summary>
		/// Xml
		/// </summary>
		Xml,
		// Names the document implementation (050) uses for the same values.
		Unspecified = Undefined,
		Default = Undefined,
		Snippet = Text,
		Compressed = CompressedText,
		Both = Xml 
		};
}

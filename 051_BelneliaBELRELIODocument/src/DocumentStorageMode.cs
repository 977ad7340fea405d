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
		Xml 
		};
}

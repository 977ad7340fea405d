namespace Belnelia.Enterprise
{
	/// <summary>
	/// Type code to identify type of content to be used in database 
	/// </summary>
	public enum DatabaseContentType
	{
		/// <summary>
		/// Represents database with sample content.
		/// </summary>
		Sample = 0,
		/// <summary>
		/// Represents database with default content.
		/// </summary>
		Default,
		/// <summary>
		/// Represents database with empty content.
		/// </summary>
		Empty
	}
}

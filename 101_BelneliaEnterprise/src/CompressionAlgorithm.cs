namespace Belnelia.Enterprise
{
	/// <summary>
	/// Compression Algorithm to implement on the resulting stream.
	/// </summary>
	public enum CompressionAlgorithm
	{
		/// <summary>
		/// Uses GZip compression. 
		/// </summary>
		GZip = 0,
		/// <summary>
		/// Uses Deflate compression. 
		/// </summary>
		Deflate = 1
	}
}

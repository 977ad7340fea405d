namespace Belnelia.Enterprise
{
	/// <summary>
	/// Offers all available native XML database types.
	/// </summary>
	public enum NativeXmlSupport
	{
		/// <summary>
		/// There is no Native Xml support in the current database.
		/// </summary>
		None = 0,
		/// <summary>
		/// SQL Server supports XML as a native type.
		/// </summary>
		SqlServerNativeXmlSupport = 1,
		/// <summary>
		/// Oracle supports XML as a native type.
		/// </summary>
		OracleNativeXmlSupport = 2
	}
}

namespace Belnelia.Enterprise
{
	/// <summary>
	/// DbSchemaVersionAccess
	///
	/// Determines whether a component can read/write to a database with a known schema 
	/// version.  ComponentVersion is any version string defined by the client or component
	/// code itself.  It is expected that many of the component versions will be
	/// constants defined in the component code, while schema version is an attribute of the
	/// database configuration itself.  The schema version returned from the db should be in the format
	/// of "x.y.x" such as 3.2.0.
	/// </summary>
	public enum DbSchemaVersionAccess
	{
		/// <summary>
		/// Members run from least to most access, so code that compares them depends on this order.
		/// </summary>
		NoAccess, ReadOnly, ReadWrite, None = NoAccess, Full = ReadWrite,
		// The workspace admin's name for a database whose access was not read.
		Undefined = NoAccess
	}
	public interface IDbSchemaVersion
	{
		/// <summary>
		/// Versions are in "x.y.z" form, such as 3.2.0.
		/// </summary>
		string SchemaVersion{ get; }
		string ReadOnlySchemaVersion{ get; }
		string ReadWriteSchemaVersion{ get; }
		/// <summary>
		/// Returns the access a component of the given version has to this schema.
		/// </summary>
		DbSchemaVersionAccess GetAccessibility( string ComponentVersion );
	}
}

namespace Belnelia.Enterprise
{
	/// <summary>
	/// This proxy turns an IDataAdapter into an IVersionProvider. This
	/// is a callback function to be used by a DBMS aware configuration client.
	/// </summary>
	public interface IVersionProvider
	{
		// While most IDataAdapters should be able to satisfy this interface, this callback function
		// should only operate properly on component's dealing with transactional component's whose
		// latest version is a published, approved version
		IVersionDefinition WorkingVersion( int branch );

		// This is the default find which configuration tools should use to get the operational
		// state to determine how to connect up the adapters.  
		IVersionDefinition PublishedVersion( int branch );

		// This is a request for a specific version.
		IVersionDefinition GetSpecificVersion( int major, int minor, int release, int branch );
	}
}

namespace Belnelia.Enterprise
{
	/// <summary>
	/// This interface defines a quintuple consisting of componentID, collectionID, instanceID, name and description
	/// </summary>
	public interface IAnnotatedIdentifierID : IAnnotatedIdentifier, IIdentifierID
	{
		/// <summary>
		/// These are the names that go with the component and collection IDs inherited from
		/// IIdentifierID.
		/// </summary>
		string ComponentName{ get; }
		string CollectionName{ get; }
	}
}

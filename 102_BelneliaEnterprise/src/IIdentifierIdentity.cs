namespace Belnelia.Enterprise
{
	/// <summary>
	/// The triple containing IIdentity of component id, collection id and instance id. Supplied so it can be
	/// determined which items in the collection are in the result set based on whether the sets are
	/// marked strict (recognition of subclass boundaries).  Also, this dangerous interface can be
	/// used as a performance hack so that other queries can contain select lists with id's and perform
	/// operations without lazily loading details at a substantial performance hit.  Currently all
	/// identifiers must be stored in the AlarmDefinition in order to not cause some existing queries to fail.
	/// It was probably a mistake, but since it isnt'a version 2.x full interface change it will have to wait.
	/// </summary>
	public interface IIdentifierIdentity : IIdentifier, IQuery
	{
		/// <summary>
		/// These are IIdentity forms of the component, collection and instance parts, rather than
		/// plain ints.
		/// </summary>
		IIdentity Component{ get; }
		IIdentity Collection{ get; }
		IIdentity Instance{ get; }
	}
}

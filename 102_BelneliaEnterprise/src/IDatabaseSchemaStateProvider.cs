namespace Belnelia.Enterprise
{
	// SchemaState
	//
	//	Represents the current state of the database schema, whether or not its up to date
	//  with the latest product, etc.  State progresses forward from top to bottom, although not all
	//  states are always necessary.
	public enum SchemaState{ Current, Beta, NeedsUpgrade, DoesNotExist, NotUpgradable, Future,
		// The database wizard's names for the same states.
		UpgradeRequired = NeedsUpgrade, NotCreated = DoesNotExist,
		// The workspace admin's names (DataBaseConfig.GetDbSchemaState, the admin form).
		Success = Current, UpgradeNeeded = NeedsUpgrade, NeedsUpgraded = NeedsUpgrade, Unknown = DoesNotExist,
		TooFarAheadNotSupportedByThisRelease = Future, TooFarBehindNotSupportedByUpgrade = NotUpgradable, UpgradedButNotCommitted = Beta }

	/// <summary>
	/// Comparing ExpectedVersion with DbVersion, and ExpectedViewVersion with ViewVersion, gives
	/// the SchemaState.
	/// </summary>
	public interface ISchemaStateInfo
	{
		SchemaState SchemaState{ get; }
		string ExpectedVersion{ get; }
		string DbVersion{ get; }
		DbSchemaVersionAccess DbAccessMode{ get; }
		string ExpectedViewVersion{ get; }
		string ViewVersion{ get; }
	}

	public interface IDatabaseSchemaStateProvider
	{
		string ConnectionString{ get; set; }
		ISchemaStateInfo SchemaStateInfo { get; }
	}
}

using System;
using System.Security.Principal;
using System.Collections;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// <see cref="IComponentServices"/> is a singleton supplied by the proxy.  It is passed to each Component Tier.
	/// <see cref="IComponentServices"/> can be used by an IDataAdapter or an IClient during initialization.
	/// Other Services:
	///		1) the capability of using the <see cref="Find(IQuery)"/> operation to find repositories.
	///		2) the capability of listing the repositories via the GetComponentList function.
	///		3) initialization parameters
	///		4) configuration parameters
	///		5) Current Version Root
	///		6) Version Control Strategy
	/// </summary>
	public interface IComponentServices
	{
		/// <summary>
		/// This find searches across repositories, and FindComponent below is the one that locates
		/// components.
		/// </summary>
		object Find( IQuery query );

		// Configuration attributes
		string ConnectionString{ get; }
		/// <summary>
		/// This is the same configuration source string that GetDbSchemaVersion takes.
		/// </summary>
		string ConfigurationSource{ get; }

		// Identifier Converter
		IIdentifierConverter IdentifierConverter{ get; }

		/// <summary>
		/// Returns null or an object assignable to serviceType, depending on the implementation.
		/// </summary>
		object GetService( Type serviceType );

		// New services for Mock Test Harness replacement
		IEnumerable GetComponentList();
		/// <summary>
		/// Maps a Windows or other principal identity onto the integer user ID stored in audit
		/// fields.
		/// </summary>
		int GetUserID( System.Security.Principal.IIdentity userIdentity );

		// Versioning
		IVersionDefinition CurrentVersion{ get; }

		/// <summary>
		/// Use to get path locations based on the current version strategy.
		/// Only valid when VersionStrategyType is VersionStrategyEnum.Working or 
		/// VersionStrategyEnum.Published.  Not valid for 
		/// VersionStrategyEnum.Specific or VersionStrategyEnum.Offline as there
		/// is no implied Current location in those cases.
		/// 
		/// For example, if Working version root is: c:\ProgramData\BelneLia\Applications\inventory\working,
		/// then it would call GetCurrentVersionDir(@"c:\ProgramData\BelneLia\Applications\inventory") in order to
		/// translate the base root for component data specific to this workspace into the current
		/// working version for this workspace.  The exact current version string will depend upon version
		/// control strategy.
		/// </summary>
		/// <param name="baseDir"></param>
		/// <returns></returns>
		string GetCurrentVersionDir( string baseDir );
		/// <summary>
		/// The handler is called with the base directory when the current version directory
		/// changes, and the watcher should be disposed to stop notifications.
		/// </summary>
		ICurrentVersionDirWatcher GetCurrentVersionDirWatcher( string baseDir, CurrentVersionDirChangedHandler eventHandler );

		/// <summary>
		/// Returns the version control strategy for this process; either Working, Published, or Offline.
		/// </summary>
		VersionStrategyEnum VersionStrategyType{ get; }

		/// <summary>
		/// Events are passed as a batch in one array.
		/// </summary>
		void GenerateEnterpriseEvents( IEnterpriseEvent[] enterpriseEvents );
		/// <summary>
		/// The ref parameters return the resolved repository, collection and item, any of which may
		/// stay null.
		/// </summary>
		object ParseIdentifier( Hashtable joinedRepos, string identifier, DateTime at, 
													 ref object repository, ref object collection, 
													  ref object repositoryItem );

		// Support for DefinitionTransactions
		IDbSchemaVersion GetDbSchemaVersion( string configSource );

		/// <summary>
		/// This method returns a component, while Find returns the query result.
		/// </summary>
		object FindComponent( IQuery query );
		IQueryProcessor QueryProcessor{ get; }

		/// <summary>
		/// This is the newest modification time the services know about, which can be used to
		/// decide whether cached data is stale.
		/// </summary>
		DateTime LatestModifyDate{ get; }
		/// <summary>
		/// Reverse lookups: a type name to its Type, and a Type to the identifier string used for
		/// it.
		/// </summary>
		System.Type LookupItemType( string componentTypeName ) ;
		string GetItemTypeIdentifier( System.Type itemType );

	}
}

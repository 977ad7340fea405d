namespace Belnelia.BELRELIO.DomainNamespace
{
	using Belnelia.BELRELIO.Class;
	using Belnelia.Enterprise.Repository;
	using Belnelia.BELRELIO.Alias;
	using Belnelia.Enterprise.Repository.Constraint;

	/// <summary>
	/// This interface represents a domain namespace type for aliasing purposes.
	/// The primary revelation is the App Connector assembly and class that interface
	/// with the domain server in an application-specific manner.
	/// </summary>
	[ComponentType(typeof(IAliasRepositoryController))]
	public interface IDomainNamespaceType : IAuditedTimespanElement, IClassedItemCategory
	{
		#region Properties

		/// <summary>
		/// This property is the name of the assembly (dll) that supports the
		/// AppConnectorClass.  It may be a path for a user-loaded AppConnector
		/// or an AssemblyFullName for an internal BelneLia AppConnector.
		///
		/// It is the responsibility of the App Connector to manage Domain Ordinal
		/// Containers (maintenance of Domain Namespaces/Sources) by using the 
		/// DomainOrdinalContainerController.
		/// 
		/// </summary>
		string AppConnectorAssembly			{ get; }
		
		/// <summary>
		/// This property is the fully-qualified class name of the AppConnector that implements
		/// the Alias.AppConnector.IAppConnector interface.
		/// </summary>
		string AppConnectorClass			{ get; }

		/// <summary>
		/// This property is the maximum number of characters that an alias name
		/// in this namespace can have.  This attribute may be ignored or clipped
		/// if larger than the domain wants to handle.
		/// </summary>
		int MaximumAliasNameLength			{ get; }

		/// <summary>
		/// This property is the string containing the characters that clients should attempt
		/// to prevent users from entering in while trying to alias names.  If you have a client
		/// that can't prevent this, the client can take over processing the text box itself.
		/// </summary>
		string RestrictedCharacters			{ get; }
		#endregion

		
	}

}

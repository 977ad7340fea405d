namespace Belnelia.BELRELIO.DomainNamespace
{
	using Belnelia.BELRELIO.Class;
	using Belnelia.Enterprise.Repository;

	/// <summary>
	/// This interface represents a mutable domain namespace type for aliasing purposes.
	/// </summary>
	public interface IDomainNamespaceTypeBuilder : IAuditedTimespanElementBuilder, IClassedItemBuilder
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
		string AppConnectorAssembly			{ get; set; }
		
		/// <summary>
		/// This property is the fully-qualified class name of the AppConnector that implements
		/// the Alias.AppConnector.IAppConnector interface.
		/// </summary>
		string AppConnectorClass			{ get; set; }

		/// <summary>
		/// This property is the maximum number of characters that an alias name
		/// in this namespace can have.  This attribute may be ignored or clipped
		/// if larger than the domain wants to handle.
		/// </summary>
		int MaximumAliasNameLength			{ get; set; }

		/// <summary>
		/// This property is the string containing the characters that clients should attempt
		/// to prevent users from entering in while trying to alias names.  If you have a client
		/// that can't prevent this, the client can take over processing the text box itself.
		/// </summary>
		string RestrictedCharacters			{ get; set; }
		#endregion

		
		/// <summary>
		/// This method tells the builder that you are done building and you now
		/// need the object that you just built.
		/// </summary>
		/// <returns></returns>
		IDomainNamespaceType	CreateDomainNamespaceType();
	}

}

using System;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Alias
{

	//----------------------------------------------------------------------------
	/// <summary>
	/// This is the primary interface for Alias usage.
	/// </summary>
	public interface IAliasResolver
	{

		#region Infrastructure methods

		/// <summary>
		/// This method is called whenever the alias definitions change so that the
		/// cached lookup information will change as well.  For example, if the 
		/// AppConnectors cache information, the cached info will be cleared.
		/// </summary>
		void Clear();

		/// <summary>
		/// This property gets or sets the datetime used on all subsequent calls to
		/// determine the state of the repository.
		/// </summary>
		DateTime ActiveDateTime { get; set; }

		/// <summary>
		/// This method finds the object referenced by an identifier.
		/// </summary>
		/// <param name="identifier"></param>
		/// <returns></returns>
		object Find (IIdentifier identifier);
		#endregion


		/// <summary>
		/// This method returns a list of namespace types that, for various reasons, will
		/// be uninteresting to aliasing clients.  For example, the aliasing adapter
		/// will adapt non-program ids, so it doesn't show up to adapter clients.  Furthermore,
		/// domain namespaces that have time-sensitive information will be exposed once for each
		/// version of the domain namespace, so that normally, only the ActiveDomainNamespaces
		/// property will be of use to client types.
		/// </summary>
		IDomainNamespaceType[]	DomainNamespaceTypes	{ get; }

		/// <summary>
		/// This method returns the list of namespaces of a given type in alphebetical order.
		/// </summary>
		/// <param name="domainNamespaceTypeID">the domain namespace type</param>
		/// <returns></returns>
		IDomainNamespace[]	GetDomainNamespaceList(int domainNamespaceTypeID);

		/// <summary>
		/// This method returns the domain namespace whose name is "domainNamespace"
		/// </summary>
		/// <param name="domainNamespace">The name of the domain namespace</param>
		/// <returns>The domain namespace with that name; otherwise null.</returns>
		IDomainNamespace	FindDomainNamespace	(string domainNamespace);
		
		/// <summary>
		/// This method returns the domain namespace returned by ID
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain namespace</param>
		/// <returns>The domain namespace with that name; otherwise null.</returns>
		IDomainNamespace	FindDomainNamespace	(int domainNamespaceID);




		/// <summary>
		/// Tests if name translation is supported in both domains
		/// </summary>
		/// <param name="fromDomainID"></param>
		/// <param name="toDomainID"></param>
		/// <returns></returns>
		bool NameTranslationSupported(int fromDomainID, int toDomainID);

		/// <summary>
		/// Translates names in one domain to names in another
		/// </summary>
		/// <param name="name"></param>
		/// <param name="fromDomainID"></param>
		/// <param name="toDomainID"></param>
		/// <returns></returns>
		string TranslateName(string name, int fromDomainID, int toDomainID);



		/// <summary>
		/// Attempts to find an alias definition for a given ODM-based alias.  If successful, the
		/// object reference, name, and ID are updated. If there is no match, false is returned
		/// and the alias-based values are unchanged.
		/// 
		/// Note, the alias key is not always the alias name.  Certain domains are identified
		/// without indcluding the name in the identification descriptor.  E.G. the RunID and
		/// UUID.  This is because they don't translate easily to other domains and there is
		/// no backward lookup support for this case.
		/// 
		/// 
		/// 
		/// </summary>
		/// <param name="fromDomainID"></param>
		/// <param name="aliasKey"></param>
		/// <param name="toDomainID"></param>
		/// <param name="odmType"></param>
		/// <param name="odmItem"></param>
		/// <param name="toName"></param>
		/// <param name="toID"></param>
		/// <returns></returns>
		IAliasDefinition LookupAlias
		(
			int fromDomainID, object aliasKey,
			int toDomainID, Type odmType, ref IRepositoryItem odmItem,
			ref string toName, ref object toID
		);

		/// <summary>
		/// Find the alias information for an alias in one domain to another
		/// domain.  If a lookup failure occurs, "null" is returned.
        /// Lookups don't use of the implicit definitions.
		/// </summary>
		/// <param name="fromDomainID"></param>
		/// <param name="aliasKey"></param>
		/// <param name="toDomainID"></param>
		/// <param name="odmType"></param>
		/// <returns></returns>
		IAliasInformation LookupAlias
		(
			int fromDomainID, object aliasKey, int toDomainID,
			Type odmType
		);



		/// <summary>
		/// This method finds the single alias definition that contains the identifier
		/// with the wildcard specified.
		/// </summary>
		/// <param name="identifier"></param>
		/// <returns></returns>
		IAliasDefinition LookupAliasDefinitionForIdentifier(IIdentifier identifier);

		/// <summary>
		/// This method returns the alias definition for the item type and wildcard
		/// specified.
		///
		/// Used indirectly by the Get tool adapter.
		///
		/// </summary>
		/// <param name="odmType"></param>
		/// <param name="odmKey"></param>
		/// <returns></returns>
		IAliasDefinition LookupAliasDefinitionForIdentifier(Type odmType, object odmKey);




		/// <summary>
		/// Gets information about the alias in the alias domain specified.
		/// Note: not all alias information is available for all domains. This method is
		/// not appropriate for looking up information by identifier. 
        /// The method will cause an exception if a PI-direct lookup is attempted to PI-ODM.
		/// </summary>
		/// <param name="aliasDefinition"></param>
		/// <param name="domainID"></param>
		IAliasInformation GetAliasInformation(IAliasDefinition aliasDefinition, int domainID);


		/// <summary>
		/// Gets information about an alias in one alias domain in the context of a
		/// different alias domain.
		/// 
		/// </summary>
		/// <param name="aliasDefinition"></param>
		/// <param name="fromDomainID"></param>
		/// <param name="toDomainID"></param>
		/// <returns></returns>
		IAliasInformation GetAliasInformation(IAliasDefinition aliasDefinition, int fromDomainID, int toDomainID);



		/// <summary>
		/// This method returns an array of IAliasInformation objects with the 
		/// specified domain as the "From" domain and the typeID as its type.
		/// This method is used to find the aliases you can convert a cache lookup
		/// into.
		/// </summary>
		/// <param name="domainID"></param>
		/// <param name="odmType"></param>
		/// <returns></returns>
		IAliasInformation[] AliasesForDomain (int domainID, Type odmType);

		/// <summary>
		/// Returns an array of Alias Informations for the domain key specified.
		/// If the useAliasKeyAsFilter is true, this is an exact match lookup.
		/// If the useAliasKeyAsFilter is false, this is a wildcard lookup.
		/// 
		/// This method is particularly useful if you are trying to find the alias
		/// that corresponds to a particular ODM item without finding the ODM item
		/// firat.
		/// 
		/// Note that this method does not support implicit aliasing.
		/// 
		/// </summary>
		/// <param name="fromDomainID"></param>
		/// <param name="aliasKey"></param>
		/// <param name="useAliasKeyAsFilter"></param>
		/// <param name="toDomainID"></param>
		/// <param name="odmType"></param>
		/// <returns></returns>
		IAliasInformation[] LookupAliases (int fromDomainID, object aliasKey, bool useAliasKeyAsFilter,
			int toDomainID, Type odmType);


		/// <summary>
		/// This method allows any alias domain to have its identifier converted to
		/// the identifier in another alias domain. If a translation doesn't exist,
		/// exact match name, id, and guid translations are returned.
		/// </summary> 
		/// <param name="baseItemIdentifier"></param>
		/// <param name="componentTypeName"></param>
		/// <param name="domainNamespaceIdentifier"></param>
		/// <returns></returns>
		IAliasInformationForDomain ConvertAliasFromBase (object baseItemIdentifier, string componentTypeName,
			object domainNamespaceIdentifier);

		/// <summary>
		/// This method allows any alias domain to have its alias identifier converted to
		/// the alias in another alias domain.
		/// </summary>
		/// <param name="aliasIdentifier"></param>
		/// <param name="componentTypeName"></param>
		/// <param name="domainNamespaceIdentifier"></param>
		/// <returns></returns>
		IAliasInformationForDomain ConvertAliasToBase (object aliasIdentifier, string componentTypeName,
			object domainNamespaceIdentifier);



		/// <summary>
		/// This method returns the type of object associated with the component
		/// type name passed in.
		/// </summary>
		/// <param name="componentTypeName"></param>
		/// <returns></returns>
		Type GetItemType (string componentTypeName);
		

		/// <summary>
		/// This method returns the repository instance for a specified alias
		/// item type.
		/// </summary>
		/// <param name="odmType"></param>
		/// <returns></returns>
		IRepository GetRepository(Type odmType);
	}

}

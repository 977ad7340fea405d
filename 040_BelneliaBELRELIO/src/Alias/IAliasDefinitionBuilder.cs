using System;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Alias
{

	//--------------------------------------------------------------------------
	/// <summary>
	/// This interface is a mutable version of an alias definition.
	/// </summary>
	public interface IAliasDefinitionBuilder : IClassedItemBuilder
	{
		/// <summary>
		/// This property is the item (usually ODMItem) that is aliased.
		/// </summary>
		IIdentifierID			BELRELIOIdentifier	{ get; }

		#region Alias value accessors for each alias domain

		/// <summary>
		/// This method returns an array of alias names in the order used by
		/// the various domain namespaces.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain you want
		/// to get the name in.</param>
		/// <returns>The name for the domain specified.</returns>
		string		GetName			(int domainNamespaceID);

		/// <summary>
		/// This method sets the values of the alias names in the order used by
		/// the various domain namespaces.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain you want
		/// to get the name in.</param>
		/// <param name="name">The new name you want to give the
		/// domain specified.</param>
		void		SetName			(int domainNamespaceID, string name);

		/// <summary>
		/// This method retrieves an ID for a particular domain from the alias builder.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain whose ID will be retrieved.</param>
		/// <returns>The ID of the desired domain.</returns>
		int			GetID			(int domainNamespaceID);

		/// <summary>
		/// This method sets an ID for a particular domain in the alias builder.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain whose ID will be set.</param>
		/// <param name="id">The new alias value for the domain specified.</param>
		void		SetID			(int domainNamespaceID, int id);


		/// <summary>
		/// This method gets the GUID of an alias for a particular domain from
		/// the alias builder.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain whose GUID will be retrieved.</param>
		/// <returns>The GUID of the desired alias domain.</returns>
		Guid		GetGuid			(int domainNamespaceID);

		/// <summary>
		/// This method sets a GUID for a particular domain in the alias builder.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain whose GUID will be set.</param>
		/// <param name="guid">The new GUID for the alias in the specified domain.</param>
		void		SetGuid			(int domainNamespaceID, Guid guid);
		#endregion



		/// <summary>
		/// Gets the list of identifiers representing the alias definition.
		/// </summary>
		IIdentifier[] Aliases		{ get; }
	
		/// <summary>
		/// Gest the ItemType the Alias Definition represents.
		/// </summary>
		Type	ItemType			{ get; set; }

		/// <summary>
		/// Computes a high-level Type based on the component type and collection
		/// ids for the item (so a SetItemType() call is not required).
		/// </summary>
		void		SetItemType		(int componentID, int collectionID);

		/// <summary>
		/// This method allows the caller to see the list of alias values for 
		/// a specific alias domain.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain you want to
		/// get a list of alias values for.</param>
		/// <returns>The list of alias values for the specified domain namespace.</returns>
		IAliasValuesBuilder	GetAliasValuesBuilder(int domainNamespaceID);

		/// <summary>
		/// Call this method when you are finished updating an alias values builder
		/// </summary>
		/// <param name="aliasValuesBuilder"></param>
		void UpdateAliasValues (IAliasValuesBuilder aliasValuesBuilder);

		/// <summary>
		/// Call this method when you are finished builidng the alias definition
		/// </summary>
		/// <returns></returns>
		IAliasDefinition	CreateAliasDefinition();

	}

}

using System;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;

namespace Belnelia.BELRELIO.Alias
{

	//--------------------------------------------------------------------------
	/// <summary>
	/// This interface is an immutable representation of an alias definition.
	/// </summary>
	[ComponentType(typeof(IAliasRepositoryController))]
	public interface IAliasDefinition : IClassedItem
	{
		#region Properties

		/// <summary>
		/// This property is the item (usually ODMItem) that is aliased.
		/// </summary>
		[ReferencedItemExists(AtEnd=true)]
		IIdentifierID BELRELIOIdentifier { get; }

		/// <summary>
		/// Gets the list of identifiers representing the alias definition
		/// Get-only property.
		/// </summary>
		IIdentifier[] Aliases { get;}

		/// <summary>
		/// gest the ItemType the Alias Definition represents.
		/// </summary>
		Type ItemType { get; }

		/// <summary>
		/// This is the list of domain namespace ids that the alias definition is
		/// mapped to.
		///
		/// Get-only property.
		/// </summary>
		int[] DomainNamespaceIDs { get; }
		#endregion

		/// <summary>
		/// This method checks to see if there is a matching item in the
		/// alias list represented by this IAliasDefinition.  It only checks
		/// for absolute matches in name, ID, and GUID.
		///
		/// </summary>
		/// <param name="identifer">The identifier you want to check.</param>
		/// <returns>True if found; otherwise False.</returns>
		bool Contains(IIdentifier identifer);


		/// <summary>
		/// This method returns the alias name to be used for a specific domain.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain you want the
		/// Alias Name from.</param>
		/// <returns>Nme implicit name for the alias if one exists for that
		/// domain namespace; otherwise an empty string.</returns>
		string		GetName			(int domainNamespaceID);

		/// <summary>
		/// This method returns the alias ID to be used for a specific domain.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain you want the
		/// Alias ID from.</param>
		/// <returns>The implicit id for the alias if one exists for that
		/// domain namespace; otherwise Unknown.</returns>
		int			GetID			(int domainNamespaceID);

		/// <summary>
		/// This method returns the alias GUID to be used for a specific domain.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain you want the
		/// Alias GUID from.</param>
		/// <returns>The implicit GUID for the alias if one exists for that
		/// domain namespace; otherwise Guid.Empty.</returns>
		Guid		GetGuid			(int domainNamespaceID);


		/// <summary>
		/// This method returns the list of alias values to be used for a specific domain.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain you want the
		/// list of alias values from.</param>
		/// <returns>The alias values for that domain namespace.</returns>
        IAliasValues	GetAliasValues	(int domainNamespaceID);


		/// <summary>
		/// This method returns an array of all the alias information for this alias
		/// definition.
		/// </summary>
		/// <returns>An array of objects containing full alias information.</returns>
		IAliasInformation[] GetAllAliasInformation();


		/// <summary>
		/// This method determines if the alias definition contains an explicit
		/// alias value for a particular domain namespace.
		/// </summary>
		/// <param name="domainNamespaceID">The ID of the domain you want check.</param>
		/// <returns>True if the alias values are explicit; otherwise False.</returns>
		bool ContainsDomainNamespace(int domainNamespaceID);
	}

}

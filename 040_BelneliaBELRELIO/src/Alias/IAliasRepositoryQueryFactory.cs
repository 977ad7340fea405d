using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository.Query;
using System;

namespace Belnelia.BELRELIO.Alias
{

	//----------------------------------------------------------------------------
	/// <summary>
	/// This interface is the query factory to be used by clients using the
	/// alias facilities of the repository.
	///
	/// A new instance of this interface will be in each repository.  You setup queries,
	/// put them in a QueryList object, an call the Execute() method and the result
	/// will be in the same order as your request.
	///
	/// These queries are pretty high-level, so all the coding is done for you
	/// to retrieve objects out of alias definition collection based on various
	/// criteria.
	///
	/// </summary>
	public interface IAliasRepositoryQueryFactory : IRepositoryQueryFactory
	{

		/// <summary>
		/// This method creates an IDomainQualifiedIdentifier
		/// </summary>
		/// <param name="ns">The namespace</param>
		/// <param name="id">The identifier local to the namespace</param>
		/// <returns>An IDomainQualifiedIdentifier</returns>
		IDomainQualifiedIdentifier CreateDomainQualifiedIdentifier (IDomainNamespace ns, IIdentifier id);

		/// <summary>
		/// This method creates an IDomainQualifiedIdentifier
		/// </summary>
		/// <param name="nsID">The namespace ID</param>
		/// <param name="id">The identifier local to the namespace</param>
		/// <returns>An IDomainQualifiedIdentifier</returns>
		IDomainQualifiedIdentifier CreateDomainQualifiedIdentifier (int nsID, IIdentifier id);


		/// <summary>
		/// This method creates an IItemTypeQuery object for a specific ItemType
		/// </summary>
		/// <param name="description"></param>
		/// <param name="itemType"></param>
		/// <returns></returns>
        IItemTypeQuery CreateItemTypeQuery (string description, Type itemType);

		/// <summary>
		/// This method creates an IItemTypeQuery object for one or more ItemTypes
		/// </summary>
		/// <param name="description"></param>
		/// <param name="itemTypes"></param>
		/// <returns></returns>
        IItemTypeQuery CreateItemTypeQuery (string description, Type[] itemTypes);





		/// <summary>
        /// This method creates an IItemTypeQuery object for a specific ItemType
		/// </summary>
		/// <param name="description"></param>
		/// <param name="itemType"></param>
		/// <returns></returns>
        IItemTypeQuery CreateItemTypeQuery (string description, string itemType);

		/// <summary>
        /// This method creates an IItemTypeQuery object for one or more ItemTypes
		/// </summary>
		/// <param name="description"></param>
		/// <param name="itemTypes"></param>
		/// <returns></returns>
        IItemTypeQuery CreateItemTypeQuery (string description, string[] itemTypes);




		/// <summary>
		/// This method creates a IAliasContainingIdentifierQuery object
		/// which is used to find alias definitions that contain the specified
		/// identifier.  Pretty low level stuff.  This is mostly used by the
		/// alias system itself and is not intended to be used by client code
		/// directly.
		/// </summary>
		/// <param name="description"></param>
		/// <param name="identifier"></param>
		/// <returns></returns>
		IAliasContainingIdentifierQuery CreateAliasContainingQuery (string description,
            IIdentifier identifier
        );

		/// <summary>
		/// This method creates a IAliasContainingIdentifierQuery object
		/// which is used to find alias definitions that contain the specified
		/// identifier.  However, this method does not expose as many details and
		/// results in a higher-level object. It may also be less efficient.
		/// </summary>
		/// <param name="description"></param>
		/// <param name="domainNamespaceID"></param>
		/// <param name="itemType"></param>
		/// <param name="itemID"></param>
		/// <returns></returns>
		IAliasContainingIdentifierQuery CreateAliasContainingQuery (string description,
			int domainNamespaceID, Type itemType, int itemID);

		/// <summary>
		/// This method creates a IAliasContainingIdentifierQuery object
		/// which is used to find alias definitions that contain the specified
		/// identifier.  However, this method does not expose as many details and
		/// results in a higher-level object. It may also be less efficient.
		/// </summary>
		/// <param name="description"></param>
		/// <param name="domainNamespaceID"></param>
		/// <param name="itemType"></param>
		/// <param name="itemName"></param>
		/// <returns></returns>
		IAliasContainingIdentifierQuery CreateAliasContainingQuery (string description,
			int domainNamespaceID, Type itemType, string itemName);

		/// <summary>
		/// This method creates a IAliasContainingIdentifierQuery object
		/// which is used to find alias definitions that contain the specified
		/// identifier.  However, this method does not expose as many details and
		/// results in a higher-level object. It may also be less efficient.
		/// </summary>
		/// <param name="description"></param>
		/// <param name="domainNamespaceID"></param>
		/// <param name="itemType"></param>
		/// <param name="itemGuid"></param>
		/// <returns></returns>
		IAliasContainingIdentifierQuery CreateAliasContainingQuery (string description,
			int domainNamespaceID, Type itemType, Guid itemGuid);


		/// <summary>
		/// This method creates a IAliasContainingIdentifierAtQuery object
		/// which is used to find alias definitions that contain the specified
		/// identifier at a particular date/time.  This method does not expose
		/// as many details and results in a higher-level object. It may also
		/// be less efficient.  This method is mostly intended for internal use
		/// and clients should use CreateAliasContainingQuery() to create the
		/// query they want to issue.
		/// </summary>
		/// <param name="description"></param>
		/// <param name="atTime"></param>
		/// <param name="identifier"></param>
		/// <returns></returns>
		IAliasContainingIdentifierAtQuery CreateAliasContainingAtQuery (string description,
			DateTime atTime, IIdentifier identifier);

		/// <summary>
		/// This method creates a IAliasContainingIdentifierAtQuery object
		/// which is used to find alias definitions that contain the specified
		/// identifier at a particular date/time.  However, this method does
		/// not expose as many details and results in a higher-level object.
		/// It may also be less efficient.
		/// </summary>
		/// <param name="description"></param>
		/// <param name="atTime"></param>
		/// <param name="domainNamespaceID"></param>
		/// <param name="itemType"></param>
		/// <param name="itemID"></param>
		/// <returns></returns>
		IAliasContainingIdentifierAtQuery CreateAliasContainingAtQuery (string description,
			DateTime atTime, int domainNamespaceID, Type itemType, int itemID);

		/// <summary>
		/// This method creates a IAliasContainingIdentifierAtQuery object
		/// which is used to find alias definitions that contain the specified
		/// identifier at a particular date/time.  However, this method does
		/// not expose as many details and results in a higher-level object.
		/// It may also be less efficient.
		/// </summary>
		/// <param name="description"></param>
		/// <param name="atTime"></param>
		/// <param name="domainNamespaceID"></param>
		/// <param name="itemType"></param>
		/// <param name="itemName"></param>
		/// <returns></returns>
		IAliasContainingIdentifierAtQuery CreateAliasContainingAtQuery (string description,
			DateTime atTime, int domainNamespaceID, Type itemType, string itemName);

		/// <summary>
		/// This method creates a IAliasContainingIdentifierAtQuery object
		/// which is used to find alias definitions that contain the specified
		/// identifier at a particular date/time.  However, this method does
		/// not expose as many details and results in a higher-level object.
		/// It may also be less efficient.
		/// </summary>
		/// <param name="description"></param>
		/// <param name="atTime"></param>
		/// <param name="domainNamespaceID"></param>
		/// <param name="itemType"></param>
		/// <param name="itemGuid"></param>
		/// <returns></returns>
		IAliasContainingIdentifierAtQuery CreateAliasContainingAtQuery (string description,
			DateTime atTime, int domainNamespaceID, Type itemType, Guid itemGuid);
	}
}

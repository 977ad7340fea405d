using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Alias
{

	//------------------------------------------------------------
	/// <summary>
	/// This interface is an immutable holder of alias information.
	/// </summary>
	public interface IAliasInformation
	{

		/// <summary>
		/// This property is the alias definition this information is for
		/// </summary>
		IAliasDefinition AliasDefinition { get; }


		/// <summary>
		/// This property defines the alias value represented in the ODM domain.
		/// </summary>
		IIdentifier OdmIdentifier { get; }


		/// <summary>
		/// This property is the ID of the alias domain for the "from" domain.
		/// 
		/// This property could be removed since FromDomainNamespace has a domain ID.
		/// </summary>
		int FromDomainNamespaceID { get; }

		/// <summary>
		/// This property is the "from" domain of alias information.
		/// 
		/// Unlike the FromDomainNamespaceID property, FromDomainNamespace is
		/// used to expose a slightly different value based on whether the RevisioningAdaptor
		/// is revisioned or not, allowing alias lookups to work even when the DomainNamespace
		/// used isn't exposing dates.
		///
		/// </summary>
		IDomainNamespace FromDomainNamespace { get; }


		/// <summary>
		/// This property is the alias data for the "from" domain of alias information.
		/// </summary>
		IAliasData FromDomainNamespaceAliasData { get; }


		/// <summary>
		/// This property is the ID of the alias domain for the "to" domain.
		/// 
		/// This property could be removed since ToDomainNamespace has a domain ID.
		/// </summary>
		int ToDomainNamespaceID { get; }

		/// <summary>
		/// This property is the "to" domain  of alias information.
		/// 
		/// Unlike the ToDomainNamespaceID property, ToDomainNamespace is used
		/// to expose a slightly different value based on whether the RevisioningAdaptor
		/// is revisioned or not, allowing alias lookups to work even when the DomainNamespace
		/// used isn't exposing dates.
		///
		/// </summary>
		IDomainNamespace ToDomainNamespace { get; }

		/// <summary>
		/// This property is the alias data for the "to" domain of alias information.
		/// </summary>
		IAliasData ToDomainNamespaceAliasData { get; }
	}

}

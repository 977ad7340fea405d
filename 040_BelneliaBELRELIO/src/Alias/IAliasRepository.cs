using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Alias
{
	//----------------------------------------------------------------------------
	/// <summary>
	/// This is the primary interface for Alias usage.
	/// </summary>
	public interface IAliasRepository : IRepository
	{

		/// <summary>
		/// Gets the collection of alias definitions.
		/// </summary>
		IAliasDefinitionCollection	AliasDefinitions	{ get; }


		/// <summary>
		/// Gets teh collection of alias domains.
		/// </summary>
		IDomainNamespaceCollection	DomainNamespaces	{ get; }

		/// <summary>
		/// Gets teh collection of alias domain types.
		/// </summary>
		IDomainNamespaceTypeCollection	DomainNamespaceTypes { get; }

		/// <summary>
		/// Gets the alias query factory for this repository to build queries
		/// specific to alias aliasing.
		/// </summary>
		IAliasRepositoryQueryFactory	AliasQueryFactory	{ get; }
	}

}

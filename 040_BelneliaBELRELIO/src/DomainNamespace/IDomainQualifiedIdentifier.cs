using Belnelia.Enterprise;
namespace Belnelia.BELRELIO.DomainNamespace
{

	//------------------------------------------------------------
	/// <summary>
	/// This interface represents an immutable qualification path to an
	/// item in an alias domain.
	///
	/// It is not a full path, which can be accomplished using a full alias
	/// domain
	/// </summary>
	public interface IDomainQualifiedIdentifier : IIdentifier, IQuery
	{

		/// <summary>
		/// This property gets the DomainNamespaceID of the domain qualifier
		/// </summary>
		int					DomainNamespaceID	{ get; }

		/// <summary>
		/// This property gets the "local" identifier that is specific to the alias domain.
		/// </summary>
		IIdentifier			LocalIdentifier		{ get; }
	}
}

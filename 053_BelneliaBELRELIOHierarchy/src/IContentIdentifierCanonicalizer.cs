using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// The interface for utilities that canonicalize Identifiers.
	/// </summary>
	public interface IContentIdentifierCanonicalizer
	{
		/// <summary>
		/// Returns the cannonicalized identifier.
		/// </summary>
		/// <param name="identifier">The identifier to be cannonicalized.</param>
		/// <returns>A cannonicalized identifier.</returns>
		IIdentifier Canonicalize(IIdentifier identifier);
	}
}

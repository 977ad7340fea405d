/*
 * Exposes a read-only description text for an identity.
 */
namespace Belnelia.Enterprise
{
	public interface IIdentityDescription
	{
		string Description{ get; }
	}
}

/*
 * Adds a settable description to the auditable identity builder.
 */
namespace Belnelia.Enterprise
{
	public interface IIdentityDescriptionBuilder : IIdentityAuditableBuilder
	{
		string Description{ get; set;  }
	}
}

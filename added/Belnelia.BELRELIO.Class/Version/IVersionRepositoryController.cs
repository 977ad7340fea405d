using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Version
{
	/// <summary>
	/// The workspace component that keeps the published versions.
	/// Validate checks the committed workspace storage; PublishXml and SaveXml write it out as XML.
	/// Each returns the validation failures found (empty on success).
	/// </summary>
	public interface IVersionRepositoryController : IRepositoryController
	{
		ValidationException[] Validate(int maxErrors);
		ValidationException[] PublishXml(bool incrementVersion, string description);
		ValidationException[] SaveXml();
	}
}

using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Version
{
	/// <summary>
	/// The workspace component that keeps the published versions.
	/// </summary>
	public interface IVersionRepositoryController : IRepositoryController
	{
	}
}

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Document Repository Controller Interface.
	/// </summary>
	public interface IDocumentRepositoryController : IRepositoryController
	{
	}
}

using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Pricing
{
	/// <summary>
	/// A change of price values handed to the repository: values added, modified or removed.
	/// </summary>
	public interface IPriceValueChange : IRepositoryChange
	{
	}
}

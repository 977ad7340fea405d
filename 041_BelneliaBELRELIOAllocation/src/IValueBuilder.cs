using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Allocation
{
	/// <summary>
	/// Base of the value builders: a value is built like any repository item.
	/// </summary>
	public interface IValueBuilder : IRepositoryItemBuilder
	{
	}
}

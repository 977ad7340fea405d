using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A URI value naming a location to navigate to from an item.
	/// </summary>
	public interface IUriNavigateValue : IUriValue
	{
	}
}

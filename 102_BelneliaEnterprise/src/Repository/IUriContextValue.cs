using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A URI value naming the context of an item (where it stands).
	/// </summary>
	public interface IUriContextValue : IUriValue
	{
	}
}

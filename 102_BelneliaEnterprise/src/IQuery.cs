using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Marks anything that can be handed to a Find operation; IDescribedQuery adds a description.
	/// </summary>
	public interface IQuery
	{
	}
}

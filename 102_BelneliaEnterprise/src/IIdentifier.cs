using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Marks an object that identifies an item; the derived interfaces say how (identity, name, ID, type).
	/// </summary>
	public interface IIdentifier : IQuery
	{
	}
}

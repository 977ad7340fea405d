using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Reads the item change log: a query built by its factory selects the entries returned.
	/// </summary>
	public interface IChangeLogAdmin
	{
		IChangeLogQueryFactory GetQueryFactory();
		IItemChangeLogEntry[] GetChangeLogEntries(IChangeLogQuery query);
	}
}

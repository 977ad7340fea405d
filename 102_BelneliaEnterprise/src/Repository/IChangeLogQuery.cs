using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A change-log query made by an IChangeLogQueryFactory from its filter values.
	/// </summary>
	public interface IChangeLogQuery
	{
	}
}

using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// The workspace component that hands out change-log administrators.
	/// </summary>
	public interface IChangeLogAdminFactory
	{
		IChangeLogAdmin CreateChangeLogAdministator();
	}
}

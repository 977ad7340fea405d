using System;

namespace Belnelia.BELRELIO.AppConnector
{
	/// <summary>
	/// Connector through which a domain namespace reaches the application that owns its items.
	/// </summary>
	public interface IAppConnector
	{
	}
}

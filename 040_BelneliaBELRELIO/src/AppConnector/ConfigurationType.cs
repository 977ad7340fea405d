using System;

namespace Belnelia.BELRELIO.AppConnector
{
	/// <summary>
	/// Where an application connector takes its configuration from.
	/// </summary>
	public enum ConfigurationType
	{
		Database,
		ConnectionString,
		File,
		PimsMapping
	}
}

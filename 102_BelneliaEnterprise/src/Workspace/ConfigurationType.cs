using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// Where a workspace or alias configuration is kept.
	/// </summary>
	public enum ConfigurationType
	{
		ApplicationOnly,
		MachineOnly,
		Both,
		Machine,
		User,
		UserConfig,
		Database,
		ConnectionString,
		File,
		RemoteDefinition,
	}
}

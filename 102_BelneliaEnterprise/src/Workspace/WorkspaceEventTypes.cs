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
	/// The events a workspace sends its clients.
	/// </summary>
	public enum WorkspaceEventTypes
	{
		WorkspaceCreation = 1,
		VersionChange = 2,
	}
}

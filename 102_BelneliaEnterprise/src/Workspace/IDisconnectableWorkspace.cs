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
	/// A workspace that can give a copy of itself that works without its data source.
	/// </summary>
	public interface IDisconnectableWorkspace
	{
		IWorkspace CreateDisconnectedWorkspace();
	}
}

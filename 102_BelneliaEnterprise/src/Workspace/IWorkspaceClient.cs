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
	/// The client side of an open workspace: it receives the workspace's events.
	/// </summary>
	public interface IWorkspaceClient
	{
		void WorkspaceEvent(IWorkspaceEvent[] events);
		void EnterpriseEvents(IEnterpriseEvent[] events);
		long Ping();
	}
}

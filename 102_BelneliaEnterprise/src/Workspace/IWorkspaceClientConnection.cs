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
	/// A client's connection to a workspace, through which the workspace reports to the client.
	/// </summary>
	public interface IWorkspaceClientConnection
	{
		void OnWorkspaceInitialization(bool LoadError, string Status);
		void OnWorkspaceVersionChange(int majorVersion, int minorVersion);
		void OnEnterpriseEvents(IEnterpriseEvent[] enterpriseEvents);
	}
}

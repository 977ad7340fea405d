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
	/// The process that hosts workspaces: it creates them by name and connects clients to them.
	/// </summary>
	public interface IHost
	{
		bool InProc { get; }
		IWorkspace CreateWorkspaceInstance(string workspaceName);
		IWorkspace connect(string workspaceName, IWorkspaceClient workspaceClient, ref int cookie);
		IWorkspace connect(IWorkspaceVersionInformation workspaceVersionInfo, IWorkspaceClient workspaceClient, ref int cookie);
		IWorkspace LookupUserConnection(string workspaceName, int cookie);
	}
}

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
	/// Opens workspaces by name or version for a client, and gives the configurations.
	/// </summary>
	public interface IDirectory
	{
		IAliasConfiguration GetAliasConfigObject();
		IWorkspaceConfiguration GetWorkspaceConfigObject();
		IWorkspaceVersionInformation[] GetWorkspaceVersions(string workspaceName);
		IWorkspaceVersionInformation CreateWorkspaceVersionIdentifier(string workspaceName, VersionStrategyEnum versionStragey);
		IWorkspace open(string workspaceName, IWorkspaceClient workspaceClient, ref int cookie);
		IWorkspace open(IWorkspaceVersionInformation workspaceVersionInfo, IWorkspaceClient workspaceClient, ref int cookie);
		IWorkspace LookupUserConnection(string workspaceName, int cookie);
		IWorkspaceConfiguration WorkspaceConfiguration { get; }
		IAliasConfiguration AliasConfiguration { get; }
	}
}

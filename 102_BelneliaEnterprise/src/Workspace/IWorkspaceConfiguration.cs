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
	/// The set of workspace definitions of a machine or application.
	/// </summary>
	public interface IWorkspaceConfiguration
	{
		void AddWorkspace(IWorkspaceDefinition workspaceDef);
		void DeleteWorkspace(String workspaceName);
		void ModifyWorkspace(IWorkspaceDefinition workspaceDef);
		IWorkspaceDefinition LookupWorkspace(string workspaceName);
		System.Collections.IDictionary WorkspaceList { get; }
	}
}

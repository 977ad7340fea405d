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
	/// How a host sets up a workspace, starts it, and connects and disconnects its clients.
	/// </summary>
	public interface IWorkspaceControl
	{
		IHostServices HostServices { set; }
		string Name { get; set; }
		void Setup(string configurationPath, string configurationSource, string configurationAttributes);
		void Setup(IWorkspaceDefinition workspaceDef);
		void Initialize();
		IWorkspace Connect(IWorkspaceClient workspaceClient, ref int cookie);
		void Close(int cookie);
	}
}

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
	/// A name under which a workspace is opened, and where it runs.
	/// </summary>
	public interface IAliasDefinition
	{
		string Name { get; set; }
		string WorkspaceName { get; set; }
		string MachineName { get; set; }
		ConfigurationType Type { get; set; }
		bool IsForInternalUse { get; set; }
		WorkspaceConnectionType ConnectionType { get; }
		IWorkspaceDefinition WorkspaceDefinition { get; }
	}
}

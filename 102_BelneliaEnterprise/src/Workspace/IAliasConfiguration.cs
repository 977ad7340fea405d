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
	/// The workspace aliases, and the default workspace of each connection type.
	/// </summary>
	public interface IAliasConfiguration
	{
		IDictionary AliasList { get; }
		IAliasDefinition LookupAlias(string aliasName);
		void AddAlias(string aliasName, IAliasDefinition aliasDef);
		void ModifyAlias(string aliasName, IAliasDefinition aliasDef);
		void DeleteAlias(string aliasName);
		IWorkspaceDefinition LookupWorkspaceDefinition(string name);
		IAliasDefinition GetDefaultWorkspace();
		IAliasDefinition GetDefaultWorkspace(WorkspaceConnectionType connectionType);
		IAliasDefinition[] GetWorkspaceAliasList(WorkspaceConnectionType connectionType);
		void SetDefaultWorkspaceConnectionMode(WorkspaceConnectionType connectionType);
		WorkspaceConnectionType DefaultWorkspaceConnectionMode { get; }
		bool AreDefaultsInitialized { get; }
		void SetAliasAsDefaultForType(IAliasDefinition aliasDefinition, bool setAsOverallDefault);
	}
}

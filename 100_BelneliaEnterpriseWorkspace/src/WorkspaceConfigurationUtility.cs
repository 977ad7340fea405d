using System;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// Looks up a workspace by alias: the alias names a workspace definition in the alias
	/// configuration, and the definition gives the specification. An unknown alias gives null.
	/// </summary>
	public static class WorkspaceConfigurationUtility
	{
		public static IWorkspaceDefinition GetWorkspaceDefinition(string workspaceAlias)
		{
			if (string.IsNullOrEmpty(workspaceAlias))
			{
				return null;
			}
			IAliasConfiguration aliases = new AliasConfiguration();
			IAliasDefinition alias = aliases.LookupAlias(workspaceAlias);
			if (alias != null)
			{
				return alias.WorkspaceDefinition;
			}
			return aliases.LookupWorkspaceDefinition(workspaceAlias);
		}

		public static IWorkspaceSpecification GetWorkspaceSpecification(string workspaceAlias)
		{
			IWorkspaceDefinition definition = GetWorkspaceDefinition(workspaceAlias);
			return definition == null ? null : definition.WorkspaceSpecification;
		}
	}
}

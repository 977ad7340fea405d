using System;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// A client's connection to one workspace, opened by alias, workspace name or version, and
	/// the directory that lists the aliases.
	/// </summary>
	public interface IConnection
	{
		event WorkspaceInitializationDel OnWorkspaceIntialization;
		int OpenTimeout { get; set; }
		void Open(string workspaceAlias);
		void Open(IWorkspaceVersionInformation workspaceVersionInfo);
		void Close();
		IWorkspace Workspace { get; }
		System.Collections.IDictionary ComponentNameList { get; }
		IDirectory GetDirectory(string machineName);
	}
}

using System;
using System.Threading;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// Opens a workspace in this process: an alias from the alias configuration is turned into its
	/// workspace definition, anything else is passed to the host as it is. Open waits up to
	/// OpenTimeout for the workspace to report its initialization; a load error leaves Workspace null.
	/// </summary>
	public class Connection : IConnection, IWorkspaceClient
	{
		private static readonly WorkspaceHost host = new WorkspaceHost(true);
		private readonly ManualResetEvent initialized = new ManualResetEvent(false);
		private IWorkspace workspace;
		private bool loadError;
		private int openTimeout = 30000;

		public event WorkspaceInitializationDel OnWorkspaceIntialization;
		public event WorkspaceVersionChangeDel OnWorkspaceVersionChange;

		public int OpenTimeout
		{
			get { return openTimeout; }
			set { openTimeout = value; }
		}

		public IWorkspace Workspace
		{
			get { return workspace; }
		}

		public System.Collections.IDictionary ComponentNameList
		{
			get { return workspace.ComponentNameList; }
		}

		public IDirectory GetDirectory(string machineName)
		{
			return new AliasDirectory(host);
		}

		public void Open(string workspaceAlias)
		{
			string workspaceName = workspaceAlias;
			IAliasDefinition alias = new AliasConfiguration().LookupAlias(workspaceAlias);
			if (alias != null && alias.WorkspaceDefinition != null)
			{
				workspaceName = alias.WorkspaceDefinition.Name;
				WorkspaceConfiguration config = new WorkspaceConfiguration();
				config.AddWorkspace(alias.WorkspaceDefinition);
				host.DefineWorkspaces(config);
			}
			int cookie = 0;
			Wait(host.connect(workspaceName, this, ref cookie));
		}

		public void Open(IWorkspaceVersionInformation workspaceVersionInfo)
		{
			int cookie = 0;
			Wait(host.connect(workspaceVersionInfo, this, ref cookie));
		}

		private void Wait(IWorkspace ws)
		{
			if (ws == null)
				return;
			if (initialized.WaitOne(openTimeout) && !loadError)
				workspace = ws;
			else
				((WorkspaceClientConnection)ws).Close();
		}

		public void Close()
		{
			if (workspace is WorkspaceClientConnection)
				((WorkspaceClientConnection)workspace).Close();
			workspace = null;
		}

		public void WorkspaceEvent(IWorkspaceEvent[] events)
		{
			foreach (IWorkspaceEvent e in events)
			{
				if (e != null && e.EventID == (int)WorkspaceEventTypes.VersionChange && OnWorkspaceVersionChange != null)
				{
					object[] version = (object[])e.EventData;
					OnWorkspaceVersionChange((int)version[0], (int)version[1]);
				}
				if (e == null || e.EventID != (int)WorkspaceEventTypes.WorkspaceCreation)
					continue;
				loadError = (bool)e.EventData;
				initialized.Set();
				if (OnWorkspaceIntialization != null)
					OnWorkspaceIntialization(loadError, e.Message);
			}
		}

		public void EnterpriseEvents(IEnterpriseEvent[] events)
		{
		}

		public long Ping()
		{
			return DateTime.Now.Ticks;
		}

		/// <summary>
		/// The directory of this machine: its aliases and their workspaces.
		/// </summary>
		private class AliasDirectory : DirectoryObjectBase
		{
			private readonly AliasConfiguration aliases = new AliasConfiguration();

			public AliasDirectory(IHost host) : base(host) { }

			public override IAliasConfiguration GetAliasConfigObject()
			{
				return aliases;
			}
		}
	}
}

/*
 * Sits between a workspace and the real client, forwarding every call. Before workspace events go
 * on, a WorkspaceCreation event whose data is true makes it delete its named workspace from the
 * WorkspaceHost, provided the name is non-empty.
 */
using System.Collections;

namespace Belnelia.Enterprise.Workspace
{
	class WorkspaceClientShim : IWorkspaceClient
	{
		private string workspaceName;

		private	IWorkspaceClient  workspaceClient;

		private WorkspaceHost workspaceHost;

		public WorkspaceClientShim( string workspaceName, IWorkspaceClient workspaceClient, WorkspaceHost workspaceHost )
		{
			this.workspaceName = workspaceName;
			this.workspaceClient = workspaceClient;
			this.workspaceHost = workspaceHost;
		}

		/// <summary>
		/// Null entries skip the check but stay in the forwarded array. EventData is cast to bool,
		/// so a WorkspaceCreation event carrying other data throws InvalidCastException.
		/// </summary>
		public void WorkspaceEvent(IWorkspaceEvent[] events)
		{
			foreach(IWorkspaceEvent e in events)
			{
				if( e == null )
					continue;
				if( e.EventID == (int)WorkspaceEventTypes.WorkspaceCreation )
					if( workspaceName != null && workspaceName.Length > 0 )
						if( (bool)e.EventData == true )
							workspaceHost.DeleteWorkspace( workspaceName );
			}

			workspaceClient.WorkspaceEvent( events );
		}

		/// <summary>
		/// Workspace events go first, then the rest; an empty group is not sent.
		/// </summary>
		public void EnterpriseEvents(IEnterpriseEvent [] events)
		{
			ArrayList persistableEvents = new ArrayList();		
			ArrayList wsEvents = new ArrayList();

			foreach(IEnterpriseEvent e in events)
			{
				if( e is IWorkspaceEvent )
				{
					wsEvents.Add(e);
				}
				else
				{
					persistableEvents.Add( e );
				}
			}
			
			if( wsEvents.Count > 0 )
			{
				this.WorkspaceEvent( (IWorkspaceEvent[])wsEvents.ToArray(typeof(IWorkspaceEvent)) );
			}

			if( persistableEvents.Count > 0 )
			{
				workspaceClient.EnterpriseEvents( (IEnterpriseEvent[])persistableEvents.ToArray(typeof(IEnterpriseEvent)) );
			}
		}

		public long Ping()
		{
			return workspaceClient.Ping();
		}

	}
}

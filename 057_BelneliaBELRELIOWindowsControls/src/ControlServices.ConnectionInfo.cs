using System;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// The connection facts the editor forms show in their status bar: the alias, how the
	/// workspace is connected, the version of its data, and closing it.
	/// </summary>
	public partial class ControlServices
	{
		/// <summary>
		/// Gives the connection alias and a one-line description of the connection. This assembly
		/// carries no connection-type icons, so resourceIcon is left as it was.
		/// </summary>
		public void GetConnectionTypeInfo(ref string connectionAlias, ref string resourceIcon, ref string description)
		{
			IWorkspace ws = this.Workspace;
			if (ws == null)
				return;
			connectionAlias = (this.connection != null && !string.IsNullOrEmpty(this.connection.Alias)) ? this.connection.Alias : ws.Name;
			description = string.Format("Workspace '{0}': {1} connection{2}{3}.", ws.Name, ws.ConnectionType,
				ws.IsWorkspaceOffline ? ", offline" : "", ws.IsWorkspaceReadOnly ? ", read-only" : "");
		}

		/// <summary>
		/// "Version major.minor.release" of the workspace data, or "Unavailable".
		/// </summary>
		public string GetWorkspaceVersionInfo()
		{
			IWorkspace ws = this.Workspace;
			IWorkspaceVersionInformation info = (ws != null) ? ws.WorkspaceVersionInformation : null;
			if (info == null)
				return "Unavailable";
			return string.Format("Version {0}.{1}.{2}", info.MajorVersion, info.MinorVersion, info.ReleaseVersion);
		}

		/// <summary>
		/// Drops the cached repositories and closes the connection (a workspace given directly is
		/// left to its owner).
		/// </summary>
		public void CloseConnection()
		{
			this.InvalidateRepositoryCache();
			if (this.connection != null)
				this.connection.Close();
		}
	}
}

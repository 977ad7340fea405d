using System.Threading;
using System.Threading.Tasks;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// The workspace side of a connection: the workspace it has open, the notifications it asked for and the errors
    /// the server reported. Both connections keep it the same way.
    /// </summary>
    internal class ServerConnectionWorkspace
    {
        public Workset Workset { get; set; }
        public bool MissingCredentials { get; set; }
        public ServerErrorHandler ErrorHandler { get; } = new ServerErrorHandler();
        public WorkspaceEvents Registration { get; set; }

        public static async Task CreateWorkspaceAsync(IServerConnection connection, ServerConnectionWorkspace state, string workspaceName)
        {
            await connection.SendCommandAsync(new Workset.WorksetCommand("CreateWorkspace", workspaceName), CancellationToken.None);
            state.Workset = new Workset(connection, workspaceName.GetHashCode(), workspaceName);
        }

        public static void Register(IServerConnection connection, ServerConnectionWorkspace state, NotificationFlagsClassItems flags, out WorkspaceEvents events)
        {
            events = state.Registration = new WorkspaceEvents(flags);
            _ = connection.SendCommandAsync(new Workset.WorksetCommand("RegisterForNotifications", state.Workset?.Name) { Flags = flags }, CancellationToken.None);
        }

        public static void Unregister(IServerConnection connection, ServerConnectionWorkspace state, WorkspaceEvents events)
        {
            if (events == null || events != state.Registration)
            {
                return;
            }
            state.Registration = null;
            _ = connection.SendCommandAsync(new Workset.WorksetCommand("UnregisterForNotifications", state.Workset?.Name), CancellationToken.None);
        }
    }

    internal partial class SoloConnection
    {
        private readonly ServerConnectionWorkspace _workspace = new ServerConnectionWorkspace();

        public Workset Workset => _workspace.Workset;
        public bool MissingCredentials { get => _workspace.MissingCredentials; set => _workspace.MissingCredentials = value; }
        public bool HasWorkspace => _workspace.Workset != null;
        public bool HasSetWorkspace => !string.IsNullOrEmpty(_workspace.Workset?.Name);
        public object ACMCExtendedProperties { get; set; }
        public ServerErrorHandler ErrorHandler => _workspace.ErrorHandler;
        public void RegisterForNotifications(NotificationFlagsClassItems flags, out WorkspaceEvents events) => ServerConnectionWorkspace.Register(this, _workspace, flags, out events);
        public void UnregisterForNotifications(WorkspaceEvents events) => ServerConnectionWorkspace.Unregister(this, _workspace, events);
        public Task CreateWorkspaceAsync(string workspaceName) => ServerConnectionWorkspace.CreateWorkspaceAsync(this, _workspace, workspaceName);
        public Task CloseAsync(CancellationToken cancellationToken) => CloseConnection(cancellationToken);
    }

    internal partial class EnterpriseConnection
    {
        private readonly ServerConnectionWorkspace _workspace = new ServerConnectionWorkspace();

        public Workset Workset => _workspace.Workset;
        public bool MissingCredentials { get => _workspace.MissingCredentials; set => _workspace.MissingCredentials = value; }
        public bool HasWorkspace => _workspace.Workset != null;
        public bool HasSetWorkspace => !string.IsNullOrEmpty(_workspace.Workset?.Name);
        public object ACMCExtendedProperties { get; set; }
        public ServerErrorHandler ErrorHandler => _workspace.ErrorHandler;
        public void RegisterForNotifications(NotificationFlagsClassItems flags, out WorkspaceEvents events) => ServerConnectionWorkspace.Register(this, _workspace, flags, out events);
        public void UnregisterForNotifications(WorkspaceEvents events) => ServerConnectionWorkspace.Unregister(this, _workspace, events);
        public Task CreateWorkspaceAsync(string workspaceName) => ServerConnectionWorkspace.CreateWorkspaceAsync(this, _workspace, workspaceName);
        public Task CloseAsync(CancellationToken cancellationToken) => CloseConnection(cancellationToken);
    }
}

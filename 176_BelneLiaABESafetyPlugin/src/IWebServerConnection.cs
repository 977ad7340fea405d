/*
 * Defines the server connection contract the plugin uses, along with enumerations for web apps,
 * safety object kinds, datasheet states and plugin states. A connection is opened with an address,
 * credentials and a cancellation token. It then sends messages and commands, receives text
 * responses and exposes its workspace state. Notifications are registered by flags and undone with
 * the events object that registration returns.
 */
namespace BelneLia.ABE.SafetyPlugin
{
    using System;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;

    public interface IServerConnection : IDisposable
    { 
        bool CanCreateWorkspace { get; }

        Task ConnectToServerAsync(string serverAddress, ICredentials credentials, CancellationToken cancellationToken);

        Task SendMessageAsync(object message, CancellationToken cancellationToken);

        Task SendCommandAsync(object message, CancellationToken cancellationToken);

        Task<string> ReceiveResponseAsync(CancellationToken cancellationToken);

        Task CloseConnection(CancellationToken cancellationToken);

        /// <summary>The workspace (workset) the connection has open; null before one is opened.</summary>
        Workset Workset { get; }

        /// <summary>Set while the server still waits for the user's credentials.</summary>
        bool MissingCredentials { get; set; }

        bool HasWorkspace { get; }

        bool HasSetWorkspace { get; }

        /// <summary>What the calculation engine attached to the connection (an IApplicationContext when it takes case changes).</summary>
        object ACMCExtendedProperties { get; }

        ServerErrorHandler ErrorHandler { get; }

        /// <summary>
        /// The events object returned here is the one to pass to UnregisterForNotifications, so
        /// keep it for as long as notifications should arrive.
        /// </summary>
        void RegisterForNotifications(NotificationFlagsClassItems flags, out WorkspaceEvents events);

        void UnregisterForNotifications(WorkspaceEvents events);

        Task CreateWorkspaceAsync(string workspaceName);

        Task CloseAsync(CancellationToken cancellationToken);
    }

    public enum WebAppType
    {
        Explorer,
        Mapper,
        DatasheetEditor
    }

    public enum SafetyObjectType
    {
        PrdSystem,
        Tank,
        /// <summary>
        /// System has the same value as PrdSystem, so the two compare equal and a switch cannot
        /// have a case label for both.
        /// </summary>
        System = PrdSystem
    }

    public enum DatasheetStatus
    {
        /// <summary>
        /// XmlEnum makes XmlSerializer write these five members as the digits 0 to 4; the members
        /// without it are written by their names.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        New,
        [System.Xml.Serialization.XmlEnum("1")]
        Current,
        [System.Xml.Serialization.XmlEnum("2")]
        Submitted,
        [System.Xml.Serialization.XmlEnum("3")]
        Checked,
        [System.Xml.Serialization.XmlEnum("4")]
        Issued,
        // Creation states of a datasheet the server offers for an object.
        NotCreated, Null, NotStarted, Started, Pending, Completed, Finished, Confirmed
    }

    public enum CurrentStateEnum
    {
        NotInSafetyEnvironment,
        Disconnected,
        ConnectionOpen,
        WorkspaceOpening,
        WorkspaceClosing,
        LinkDisabled,
        LinkEnabled,
        RenameInProgress,
        MappingInProgress,
        ConnectInProgress,
        DisconnectInProgress,
        /// <summary>
        /// These four names reuse earlier values: Connected equals ConnectionOpen, NotConnected and
        /// Closed equal Disconnected, and Uninitialized equals NotInSafetyEnvironment, so a switch
        /// can use only one name per value.
        /// </summary>
        Connected = ConnectionOpen,
        NotConnected = Disconnected,
        Closed = Disconnected,
        Uninitialized = NotInSafetyEnvironment
    }
}

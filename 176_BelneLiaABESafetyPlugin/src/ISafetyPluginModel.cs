namespace BelneLia.ABE.SafetyPlugin
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Net;
    using System.Threading.Tasks;

    /// <summary>
    /// The Safety Plugin model interface.
    /// </summary>
    public interface ISafetyPluginModel : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Gets the available workspaces.
        /// </summary>
        /// <value>The available workspaces.</value>
        ObservableCollection<string> AvailableWorkspaces { get; }

        /// <summary>
        /// Gets the available cases.
        /// </summary>
        /// <value>The available cases.</value>
        ObservableCollection<string> AvailableCases { get; }

        /// <summary>
        /// Gets the available datasheets for the active object(s).
        /// </summary>
        /// <remarks>If mapping to a tank, the collection will contain a single datasheet.  If mapping to one or more
        /// PRD systems, and all the PRDs are mapped to the same datasheet, the collection will contain that same
        /// datasheet.  If some or all the PRDs are mapped to different datasheets, the collection will contain all
        /// of the distinct datasheets.
        /// </remarks>
        /// <value>The available datasheets for active objects.</value>
        IList<Datasheet> AvailableDatasheetsForActiveObjects { get; }

        /// <summary>
        /// Address of the server the model is connected to or last validated against; compare with
        /// ValidateServerUrl results before reconnecting.
        /// </summary>
        string CurrentServerUrl { get; }

        string CurrentWorkspace { get; }

        string CurrentCase { get; }

        bool IsInSafetyEnvironment { get; }

        bool IsWorkspaceOpen { get; }

        bool CanOpenConnection { get; }

        bool CanCloseConnection { get; }

        bool CanUpdateMapping { get; }

        bool CanEnableLink { get; }

        /// <summary>
        /// Drives the Can* flags above; transitional states such as ConnectInProgress or
        /// MappingInProgress block conflicting commands until they settle.
        /// </summary>
        CurrentStateEnum CurrentState { get; }

        string Status { get; }

        string StatusDetail { get; }

        Task<ApplyResult> ValidateServerUrl(string serverUrl);

        /// <summary>
        /// A null credentialsRequired leaves the decision to the model; when credentials are
        /// needed, OnCredentialsRequired supplies them and SavedCredentials keeps them.
        /// </summary>
        Task OpenConnection(string serverUrl, bool? credentialsRequired, string workspaceName = null);

        Task CloseConnection();

        Task CreateAndOpenWorkspace(string workspaceName);

        Task OpenWorkspace(string workspaceName);

        Task SelectCase(string caseName);

        Task EnableLiveLink();

        void DisableLiveLink();

        /// <summary>
        /// Returns the address the datasheet editor should load, creating the datasheet on the
        /// server first when it does not yet exist.
        /// </summary>
        Task<Uri> GetOrCreateSelectedDatasheet(Datasheet selectedDatasheet);

        Task UpdateServerMappingDataAsync();

        IEnumerable<MappingInfo> GetMappingInfo();

        IEnumerable<string> GetServerSystems();

        IEnumerable<string> GetServerTanks();

        /// <summary>
        /// Applies a whole edited mapping set; the Mapping* events report each resulting addition,
        /// change or removal.
        /// </summary>
        Task ExecuteUpdatedMappingAsync(IEnumerable<MappingInfo> mapping);

        NetworkCredential SavedCredentials { get; }

        /// <summary>
        /// Called back when the server asks for credentials; returning null gives the connection no
        /// credentials.
        /// </summary>
        Func<NetworkCredential> OnCredentialsRequired { get; set; }
        
        event EventHandler EnterSafetyEnvironment;

        event EventHandler<MappingInfoEventArgs> MappingAdded;

        event EventHandler<MappingInfoEventArgs> MappingChanged;

        event EventHandler<MappingInfoEventArgs> MappingRemoved;

        event EventHandler MappingCleared;

        event EventHandler WorkspaceClosed;

        /// <summary>
        /// Raised when listeners should resend the active safety object, for example after mapping
        /// changes.
        /// </summary>
        event EventHandler RequestReissueActiveSafetyObject;
    }
}

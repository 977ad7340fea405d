using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using BelneLia.ElraLia.ShareService;

namespace BelneLia.ElraLia
{
    /// <summary>
    /// The session class provides shared memory persisted for the life of the simulator session
    /// </summary>
    public partial class SessionInfo
    {
        /// <summary>
        /// Args class for the delegate invocation list
        /// </summary>
        public class SessionMessageArgs : EventArgs
        {
            /// <summary>
            /// This is the single use public property which contains the string from the session object
            /// </summary>
            public string Message;
        }

        /// <summary>
        /// Delegate to provide the Message propagation to those classes listening to it. 
        /// </summary>
        public delegate void SessionMessageEventHandler(SessionInfo session, SessionMessageArgs e);

        /// <summary>
        /// Internal file action type
        /// </summary>
        private FileActionType _fileActionType;

        /// <summary>
        /// Curent file action type
        /// </summary>
        public FileActionType FileActionType
        {
            get
            {
                return _fileActionType;
            }
        }

        /// <summary>
        /// Internal string for the ServerURL
        /// </summary>
        private string _serverURL = string.Empty;
        /// <summary>
        /// This is the URL to the application server hosting the share service.
        /// </summary>
        public string ServerURL
        {
            get
            {
                return _serverURL;
            }
            set
            {
                if (_serverURL != value)
                {
                    _serverURL = value;
                    SendMessage("ServerURL");
                }
            }
        }

        /// <summary>
        /// Internal string for the relative URL
        /// </summary>
        public string RelativeServerURL
        {
            get
            {
                return Utilities.GetRelativeShareUrl(ServerURL);
            }
        }

        /// <summary>
        /// Internal bool for the modified state
        /// </summary>
        private bool _modelModified;
        /// <summary>
        /// This represents the state of the model as to whether it has been modified or not. This
        /// dirty state is different than what is part of the simulator session, this is private to
        /// the AddIn.
        /// </summary>
        public bool ModelModified
        {
            get
            {
                return _modelModified;
            }
            set
            {
                if (_modelModified != value)
                {
                    _modelModified = value;
                    SendMessage("ModelModified");
                }
            }
        }

        /// <summary>
        /// Internal status of the Model on the Share Server.
        /// </summary>
        private ModelStatus _modelShareStatus;
        /// <summary>
        /// Get the status of the Model on the Share Server.
        /// </summary>
        public ModelStatus ModelShareStatus
        {
            get
            {
                return _modelShareStatus;
            }
        }

        /// <summary>
        /// Internal time the model was shared.
        /// </summary>
        private DateTime? _modelShareTime;
        /// <summary>
        /// Get the time the model was shared.
        /// </summary>
        public DateTime? ModelShareTime
        {
            get
            {
                return _modelShareTime;
            }
        }

        /// <summary>
        /// Internal bool for the Shared state
        /// </summary>
        private bool _modelHasBeenShared;
        /// <summary>
        /// This represents the state of the model as to whether it has been shared or not. 
        /// </summary>
        public bool ModelHasBeenShared
        {
            get
            {
                return _modelHasBeenShared;
            }
        }

        private string _deepLink = string.Empty;
        public string DeepLink
        {
            get
            {
                return _deepLink;
            }
        }

        /// <summary>
        /// Active user on the sheet.
        /// </summary>
        private Profile _activeUserProfile;
        /// <summary>
        /// Property for the active user on the sheet.
        /// </summary>
        public Profile ActiveUserProfile
        {
            get
            {
                return _activeUserProfile;
            }
            set
            {
                if (_activeUserProfile != value)
                {
                    _activeUserProfile = value;
                    SendMessage("ActiveUserProfile");
                }
            }
        }

        /// <summary>
        /// Private bool for the file extension state
        /// </summary>
        private bool _fileExtensionIsValid;

        /// <summary>
        /// Public property for the valid file extension
        /// </summary>
        public bool FileExtensionIsValid
        {
            get
            {
                return _fileExtensionIsValid;
            }
        }

        /// <summary>
        /// Profiles the user has added to share with.
        /// </summary>
        private BindingList<Profile> _addedProfiles = new BindingList<Profile>();
        /// <summary>
        /// Profiles the user has added to share with.
        /// </summary>
        /// <remarks>
        /// This property has no event implemented
        /// </remarks>
        public BindingList<Profile> AddedProfiles
        {
            get
            {
                return _addedProfiles;
            }
            set
            {
                if (_addedProfiles != value)
                {
                    _addedProfiles = value;
                    //  We don't have an equivalent message at this time.
                }
            }
        }

        /// <summary>
        /// Represent the list of profiles which already shared with. 
        /// </summary>
        private BindingList<Profile> _sharedWithProfiles = new BindingList<Profile>();
        /// <summary>
        /// Represent the list of profiles which already shared with. 
        /// </summary>
        public BindingList<Profile> SharedWithProfiles
        {
            get
            {
                return _sharedWithProfiles;
            }
        }

        /// <summary>
        /// Internal string for the Owner
        /// </summary>
        private ShareUser _owner;

        /// <summary>
        /// This is the Owner of the Model
        /// </summary> 
        public ShareUser Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                if (_owner != value)
                {
                    _owner = value;
                    //  We don't have an equivalent message at this time.
                }
            }
        }

        /// <summary>
        /// Internal string for the AdditionalMessage
        /// </summary>
        private string _emailContent = string.Empty;

        /// <summary>
        /// This is the AdditionalMessage
        /// </summary> 
        public string OptionalEmailContent
        {
            get
            {
                return _emailContent;
            }
            set
            {
                if (_emailContent != value)
                {
                    _emailContent = value;
                    //  We don't have an equivalent message at this time.
                }
            }
        }

        /// <summary>
        /// Internal bool for DownloadOption
        /// </summary>
        private bool _shareUsersCanDownload = true;

        /// <summary>
        /// This is the DownloadOption
        /// </summary> 
        public bool ShareUsersCanDownload
        {
            get
            {
                return _shareUsersCanDownload;
            }
            set
            {
                if (_shareUsersCanDownload != value)
                {
                    _shareUsersCanDownload = value;
                    //  We don't have an equivalent message at this time.
                }
            }
        }

        /// <summary>
        /// Latest model detail from server
        /// </summary>
        private ModelDetail _latestDetail;
        /// <summary>
        /// Latest model detail from server
        /// </summary>
        public ModelDetail LatestDetail
        {
            get
            {
                return _latestDetail;
            }
        }

        /// <summary>
        /// Connected state
        /// </summary>
        private bool _connectedToServerSuccessfully;
        /// <summary>
        /// Connected state
        /// </summary>
        public bool ConnectedToServerSuccessfully
        {
            get
            {
                return _connectedToServerSuccessfully;
            }
            set
            {
                if (_connectedToServerSuccessfully != value)
                {
                    _connectedToServerSuccessfully = value;
                    // The field is written directly, so no "ModelModified" message is sent.
                    // Details are refreshed only for a case file with a valid extension. This
                    // message goes out before any background detail request completes.
                    _modelModified = false;
                    if (_fileExtensionIsValid)
                    {
                        UpdateModelDetails();
                    }
                    SendMessage("ConnectedToServerSuccessfully");
                }
            }
        }

        /// <summary>
        /// Path to the located case file. Empty string indicates that we have no focus to a BKP file.
        /// </summary>
        private string _fullCaseFilePath = string.Empty;

        /// <summary>
        /// Path to the located case file. Empty string indicates that we have no focus to a BKP file.
        /// A change forces an update.
        /// </summary>
        public string ActiveDocumentFilePath
        {
            get
            {
                return _fullCaseFilePath;
            }
            private set
            {
                if (_fullCaseFilePath != value)
                {
                    _needsUpdate = true;
                    _fullCaseFilePath = value;
                }
                // Recomputed on every assignment, even when the path is unchanged.
                _fileExtensionIsValid = Utilities.VerifyExtension(_fullCaseFilePath);
            }
        }

        /// <summary>
        /// The name of the located case file. Empty string indicates that we have no document.
        /// </summary>
        private string _activeDocumentName = string.Empty;
        /// <summary>
        /// The name of the located case file. Empty string indicates that we have no linked document. 
        /// A change forces an update.
        /// </summary>
        public string ActiveDocumentName
        {
            get
            {
                return _activeDocumentName;
            }
            private set
            {
                if (_activeDocumentName != value)
                {
                    _needsUpdate = true;
                    _activeDocumentName = value;
                }
            }
        }

        /// <summary>
        /// Dirty state of the document.
        /// </summary>
        private bool _isDirty;
        /// <summary>
        /// Dirty state of the document.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            private set
            {
                if (_isDirty != value)
                {
                    _isDirty = value;
                    // Track the low level dirty state to the user facing dirty state
                    if (!_modelModified && _isDirty)
                    {
                        _modelModified = true;
                    }
                }
            }
        }

        /// <summary>
        /// Host application name from within the running instance of the hosting simulator.
        /// </summary>
        private string _hostApplicationName = string.Empty;
        /// <summary>
        /// Host application name from within the running instance of the hosting simulator
        /// </summary>
        /// <remarks>
        /// A change forces an update.
        /// </remarks>
        public string HostApplicationName
        {
            get
            {
                return _hostApplicationName;
            }
            private set
            {
                if (_hostApplicationName != value)
                {
                    _needsUpdate = true;
                    _hostApplicationName = value;
                }
            }
        }

        /// <summary>
        /// Local application version from within the running instance of the hosting simulator
        /// </summary>
        private Version _applicationVersion;
        /// <summary>
        /// Local application version from within the running instance of the hosting simulator
        /// </summary>
        /// <remarks>
        /// A change forces an update.
        /// </remarks>
        public Version ApplicationVersion
        {
            get
            {
                return _applicationVersion;
            }
            private set
            {
                if (_applicationVersion != value)
                {
                    _needsUpdate = true;
                    _applicationVersion = value;
                }
            }
        }

        /// <summary>
        /// The host container reference which exposes the interface to interact with the hosting simulator.
        /// </summary>
        private ShareContainer _shareContainer;

        /// <summary>
        /// Internal indicator of when we need to update back to the Share Server
        /// </summary>
        private bool _needsUpdate;

        /// <summary>
        /// The handle to the single instance of the session object
        /// </summary>
        private static SessionInfo _instance;

        /// <summary>
        /// Default constructor of private scope to force singleton behavior
        /// </summary>
        private SessionInfo()
        {
            // Subscribed once, because the constructor runs only for the single instance. The
            // event is handed to the share and unshare helpers as their completion signal.
            ActionComplete += OnActionComplete;
        }

        /// <summary>
        /// Public accessor for the singleton object.
        /// </summary>
        public static SessionInfo Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SessionInfo();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Whether the share container is loaded or not.
        /// </summary>
        public bool IsLoaded
        {
            get
            {
                if (_shareContainer == null)
                {
                    return false;
                }

                return _shareContainer.SimulatorConnectionLoaded;
            }
        }

        /// <summary>
        /// The public handler for the Singleton instance of this class
        /// </summary>
        public event SessionMessageEventHandler Message;

        /// <summary>
        /// The event handler delegate object for posting.
        /// </summary>
        private event EventHandler ActionComplete;

        /// <summary>
        /// The event handler delegate object.
        /// </summary>
        private void OnActionComplete(object sender, EventArgs e)
        {
            // A distinct message lets listeners tell a finished share or unshare from a routine
            // refresh.
            UpdateModelDetails("ActionComplete");
        }

        /// <summary>
        /// Handler for the main control binding it to the Message event thus decoupling the messages from the UI elements
        /// </summary>
        /// <param name="message">Message to marshal across the queue</param>
        private void SendMessage(string message)
        {
            var handler = Message;
            if (handler != null)
            {
                handler(this, new SessionMessageArgs { Message = message });
            }
        }

        /// <summary>
        /// Process the details from the server response. This data detail needs to be optional or 
        /// fill empty reference slots.
        /// </summary>
        private void ProcessModelDetails()
        {
            // A null detail is handled exactly like NOT_FOUND.
            _modelShareStatus = _latestDetail == null ? ModelStatus.NOT_FOUND : _latestDetail.Status;
            if (_modelShareStatus == ModelStatus.NOT_FOUND)
            {
                _modelHasBeenShared = false;
                _modelShareTime = null;
                // DeepLink is null after NOT_FOUND but empty before any detail arrives, so
                // consumers must handle both.
                _deepLink = null;
                _modelModified = false; // clear the dirty base we are starting with a new model on the server.
                // The list is cleared in place, so views bound to this instance see the change.
                _sharedWithProfiles.Clear();
            }
            else
            {
                // ToLocalTime treats an Unspecified kind as UTC, so server times are taken as UTC.
                _modelShareTime = _latestDetail.SharedTime.ToLocalTime();
                _modelHasBeenShared = true;
                _deepLink = _latestDetail.DeepLink;
                // The server value overwrites the local download choice on every refresh.
                _shareUsersCanDownload = _latestDetail.IsDownloadable;
                if (!_modelModified)
                {
                    // The case counts as modified when the server's modification time and the
                    // file's write time differ by more than 1 ms. For example, server 10:00:00.000
                    // against file 10:00:00.500 gives 500 > 1, so it is modified. A missing file
                    // reads as 1601 and therefore as modified. This is checked only while the flag
                    // is clear, so it never clears the flag.
                    _modelModified = Math.Abs((_latestDetail.LastModified.ToLocalTime() - File.GetLastWriteTime(ActiveDocumentFilePath)).TotalMilliseconds) > 1;
                }
                // When the server sends no user list, the previous SharedWithProfiles is kept.
                if (_latestDetail.SharedUsers != null)
                {
                    BindingList<Profile> profiles = new BindingList<Profile>();
                    foreach (ShareUser user in _latestDetail.SharedUsers)
                    {
                        // Each account must contain a backslash, or index 1 throws. Text after a
                        // second backslash is ignored.
                        string[] account_parts = user.Account.Split('\\');
                        profiles.Add(new Profile(account_parts[0], account_parts[1], user.EMail, user.DisplayName));
                    }
                    // This replaces the list object. Holders of the old list keep stale entries,
                    // so read SharedWithProfiles again after the message.
                    _sharedWithProfiles = profiles;
                }
            }
        }

        /// <summary>
        /// Update the remaining handler for the simulation details.
        /// </summary>
        private void UpdateModelDetails(string message = "")
        {
            // When not connected, no request is made and "ModelDetails" is sent at once with the
            // cached state, dropping any custom message.
            if (_connectedToServerSuccessfully)
            {
                var bWorker = new BackgroundWorker();
                // The request runs on a worker thread. The completion handler runs on the thread
                // that started the worker when that thread has a synchronization context, such as
                // the UI thread. If the request throws, reading args.Result there rethrows it as a
                // TargetInvocationException.
                bWorker.DoWork += (sender, args) => args.Result = Utilities.RequestModelDetail(args.Argument as SessionInfo);
                bWorker.RunWorkerCompleted += (sender, args) =>
                {
                    _latestDetail = args.Result as ModelDetail;
                    ProcessModelDetails();
                    if (String.IsNullOrWhiteSpace(message))
                        SendMessage("ModelDetails");
                    else
                        SendMessage(message);
                };
                // Overlapping calls start independent workers, and the last one to complete sets
                // _latestDetail.
                bWorker.RunWorkerAsync(this);
            }
            else
            {
                SendMessage("ModelDetails");
            }
        }

        /// <summary>
        /// Internal implementation to track when the preview file is dirty.
        /// </summary>
        private KeyValuePair<string, DateTime> _CaseFileLastWriteTime = new KeyValuePair<string, DateTime>(string.Empty, DateTime.MinValue);

        /// <summary>
        /// Checks if the file is up to date
        /// </summary>
        /// <returns></returns>
        private bool IsPreviewUpToDate()
        {
            // Reports false once for each new path or new write time and stores that pair, so the
            // next call with no change reports true. The initial pair matches the state with no
            // document, so an empty path reads as up to date.
            bool iscurrent = true;
            // Compared in UTC so that a daylight-saving change does not look like a new write. A
            // missing file gives the fixed 1601 UTC value rather than throwing.
            DateTime current = (String.IsNullOrWhiteSpace(_fullCaseFilePath))
                ? DateTime.MinValue
                : File.GetLastWriteTimeUtc(_fullCaseFilePath);
            if (_CaseFileLastWriteTime.Key != _fullCaseFilePath)
            {
                iscurrent = false;
            }
            else
            {
                if (_CaseFileLastWriteTime.Value != current)
                {
                    iscurrent = false;
                }
            }
            if (!iscurrent)
            {
                _CaseFileLastWriteTime = new KeyValuePair<string, DateTime>(_fullCaseFilePath, current);
            }
            return iscurrent;
        }

        /// <summary>
        /// We trigger the message handler for the SimUpdate which acts like an OnRefresh.
        /// </summary>
        public void TriggerSimUpdate()
        {
            SendMessage("SimUpdate");
        }

        /// <summary>
        /// Via composition we want to pull in a reference.
        /// </summary>
        /// <param name="container"></param>
        public void SetShareContainer(ShareContainer container)
        {
            // Null is accepted. It makes IsLoaded false and turns SaveCase and
            // UpdateCaseFromSimulator into no-ops.
            _shareContainer = container;
        }

        public void SaveCase()
        {
            if (_shareContainer == null)
            {
                return;
            }
            _shareContainer.DoSave();
        }

        public void ShareCase()
        {
            // STARTED is set locally with no message. ActionComplete later reloads the real status
            // from the server.
            _fileActionType = FileActionType.INGESTION;
            _modelShareStatus = ModelStatus.STARTED;
            _modelModified = false;
            Utilities.ShareCase(this, ActionComplete);
        }

        public void UnShareCase()
        {
            // The share status is left unchanged until ActionComplete reloads it.
            _fileActionType = FileActionType.DELETE;
            _modelModified = false;
            Utilities.UnShareCase(this, ActionComplete);
        }

        /// <summary>
        /// Get's info from the simulator object and updates the SessionInfo object
        /// </summary>
        public void UpdateCaseFromSimulator()
        {
            //  We should at least have a container if we are being asked to update.
            if (_shareContainer == null)
            {
                return;
            }

            // Cleared first so that only changes found in this pass set it again. Each setter
            // below sets it when its value differs.
            _needsUpdate = false;
            HostApplicationName = _shareContainer.HostApplicationName;
            ApplicationVersion = _shareContainer.ApplicationVersion;
            ActiveDocumentName = _shareContainer.ActiveDocumentName;
            // The path must be assigned before IsPreviewUpToDate, which reads _fullCaseFilePath.
            ActiveDocumentFilePath = _shareContainer.ActiveDocumentFilePath;
            IsDirty = _shareContainer.IsDirty;

            // now see if we need to update based on dirty state
            if (!IsPreviewUpToDate())
            {
                _needsUpdate = true;
            }
            // Runs on every call regardless of _needsUpdate, so each call queries the server while
            // connected. When connected, "SimUpdate" reaches listeners before this call's
            // "ModelDetails".
            UpdateModelDetails();
            // Trigger a refresh when the simulator state has changed.
            if (_needsUpdate)
            {
                TriggerSimUpdate();
            }
        }
    }
}

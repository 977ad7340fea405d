/*
 * CxsCase wraps one simulator case behind an adapter. It picks adapter traits from the application
 * requirement and the file extension, then opens, attaches to, saves and closes the case, either
 * in process or through one of two remoting routes. Reads and writes become batch requests made of
 * a path, an attribute and a unit. A message sink is connected only while a case is open and
 * someone needs messages, that is, handlers are registered or the solver tracks run state. Nodes
 * resolved by path are held through weak references and refreshed in batches, first validation of
 * traits and then a data update, while saved units and queued assignments are kept per path across
 * calls. An open or attach call must come first; until then most data calls return null or an
 * empty result, and writes throw.
 */
namespace BelneLia.CydaRa
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Globalization;
    using BelneLia.CydaRa.AdapterSdk;
    using System.IO;
    using System.Linq;
    using System.Security.Principal;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Holds at most one running adapter at a time, because every open and attach method calls
    /// CloseCase before creating a new one. The property-changed support covers the path and
    /// visibility properties, and disposing releases the running adapter.
    /// </summary>
    public class CxsCase : INotifyPropertyChanged, IDisposable
    {
        public CxsCase() {
            InitializeFields();
        }

        /// <summary>
        /// Called only from the constructor. It sets DefaultTimeoutToKillCase to 10000, which is 10
        /// seconds given the milliseconds unit stated on that property.
        /// </summary>
        private void InitializeFields() {
            AutoRetrieveMissingNodeData = true;
            DefaultTimeoutToKillCase = 10000;
        }

        // INotifyPropertyChanged implementation

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously on the thread that raised the change; with no subscribers the
        /// call does nothing.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs args) {
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, args);
            }
        }

        /// <summary>
        /// Public, so any named property can be announced. The CaseFilePath setter uses it to
        /// announce the two path properties derived from that field as well.
        /// </summary>
        public void RaisePropertyChanged(string property) {
            OnPropertyChanged(new PropertyChangedEventArgs(property));
        }

        #endregion INotifyPropertyChanged Members

        // helper methods for creating simulator and lanrovex environment
        #region helper methods for creating simulator and lanrovex environment
        public static List<string> GetLocalInstalledSimulatorVersions(SimulatorType simType, SimulatorVersionType verType) {
            // Only HYSYS and LanroVex are supported. Both unsupported types and lookup failures
            // give null.
            if ((simType != SimulatorType.Hysys) && (simType != SimulatorType.LanroVex)) return null;
            List<string> ret = null;
            try {
                // Each branch hands the version type unchanged to the built-in adapter traits
                // class for that simulator type, and ret takes that class's list as it comes.
                switch (simType) {
                    case SimulatorType.Hysys:
                        ret = BelneLia.CydaRa.BuiltinAdapters.HysysAdapterTraits.GetInstalledHysysVersionStrings(verType);
                        break;
                    case SimulatorType.LanroVex:
                        ret = BelneLia.CydaRa.BuiltinAdapters.LanroVexAdapterTraits.GetInstalledLanroVexVersionStrings(verType);
                        break;
                }
            } catch { return null; }
            return ret;
        }

        /// <summary>
        /// A blank version counts as initialized. Otherwise the method looks for a per-user
        /// config.aem file under the common application data folder, in BelneLia, then "APED
        /// &lt;version&gt;", then the user folder. The result is false only when an identity is
        /// obtained and the file is absent; it stays true when the identity is null or any step
        /// throws.
        /// </summary>
        public static bool IsAPEDInitialized(string version) {
            if (string.IsNullOrWhiteSpace(version)) {
                return true;
            }
            bool isAPEDInitialized = true;

            try {
                WindowsIdentity currentWindowsIdentity = WindowsIdentity.GetCurrent();
                if (currentWindowsIdentity != null) {


                    string fullUserName = currentWindowsIdentity.Name;
                    string userName = fullUserName;
                    if (fullUserName.Contains('\\')) {
                        foreach (Char c in fullUserName) {
                            if (userName.Length > 0) {
                                userName = userName.Remove(0, 1);
                            }
                            if (c == '\\') { //after removing the domain name then break
                                break;
                            }
                        }
                    }
                    string userConfigPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                    if (!File.Exists(userConfigPath + "\\BelneLia\\APED " + version + "\\" + userName + "\\config.aem")) {
                        isAPEDInitialized = false;
                    }
                }
            } catch (Exception) {
                
            }

            return isAPEDInitialized;
        }

        /// <summary>
        /// Remote counterpart of GetLocalInstalledSimulatorVersions: it connects to the remoting
        /// service at remoteServer and port, then asks that service for the installed versions.
        /// Unsupported simulator types, connection exceptions, a null service and query exceptions
        /// all give null.
        /// </summary>
        public static List<string> GetRemoteInstalledSimulatorVersions(SimulatorType simType, SimulatorVersionType verType, string remoteServer, int port) {
			if ((simType != SimulatorType.Hysys)
				&& (simType != SimulatorType.LanroVex))
				return null;

			// A new requirements object is filled with only the host and port. This method is
			// static, so the instance's RemotingRequirements play no part.
			CxsRemotingRequirements remotingReq = new CxsRemotingRequirements();
            remotingReq.RemotePort = port;
            remotingReq.RemoteHostname = remoteServer;
			RemotingServices.CxsRemotingService remotingService = null;
			try {
				remotingService = RemotingServices.CxsRemotingService.ConnectToCxsRemotingService(remotingReq);
			} catch {
				return null;
			}
			if (remotingService == null)
				return null;

			// The empty list is always replaced by the service's answer, because both accepted
			// simulator types have a branch below.
			List<string> ret = new List<string>();
			try {
				switch (simType) {
					case SimulatorType.Hysys:
						ret = remotingService.GetInstalledVersionsOfHysys(verType);
						break;
					case SimulatorType.LanroVex:
						ret = remotingService.GetInstalledVersionsOfLanroVex(verType);
						break;
				}
			} catch {
				return null;
			}

			return ret;
		}

        #endregion helper methods for creating simulator and lanrovex environment

        // IDisposable implementation
        #region IDisposable Members

        public void Dispose() {
            // Runs the managed cleanup, then suppresses finalization. This class declares no
            // finalizer, so the suppression only matters for a derived type that adds one.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// With disposing true, the sink is detached from this case and the adapter is released. A
        /// remote adapter is asked to close within DefaultTimeoutToKillCase, and a local one is
        /// disposed directly. The three fields are cleared in both modes, so IsConnected reads
        /// false afterwards. Exceptions from the adapter reach the caller here, whereas CloseCase
        /// catches them.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                if (_MessageSink != null) {
                    _MessageSink.Case = null;
                }
                if (_RunningCase != null) {
                    if (_RunningCase.IsRemote) {
                        _RunningCase.CloseCase(this.DefaultTimeoutToKillCase);
                    } else {
                        _RunningCase.Dispose();
                    }
                }
            }
            _MessageSink = null;
            _PendingNodeAssignments = null;
            _RunningCase = null;
        }

        #endregion IDisposable Members

        // connection to case services

        #region connection to case services

        private CxsSolver _Solver;

        /// <summary>
        /// When True, there is a valid simulator case loaded
        /// </summary>
        public bool IsConnected {
            // Becomes false as soon as CloseCase, KillCase or Dispose clears the field, which
            // happens before the adapter itself has finished closing.
            get { return (_RunningCase != null); }
        }

        /// <summary>
        /// The original relative (or not full) path to the case on disk.
        /// </summary>
        [Category(
            "Configuration"
        )]
        public string CaseFilePath {
            get {
                return _CaseFilePath;
            }
            set {
                // An exact match and a case-insensitive match both count as no change. So setting
                // c:\a.hsc over C:\A.hsc keeps the old spelling and raises no events.
                if (value == _CaseFilePath)
                    return;
                if (string.Compare(_CaseFilePath, value, true, CultureInfo.CurrentCulture) == 0)
                    return;
                _CaseFilePath = value;
                // CaseFullFilePath and CaseRelativeFilePath are computed from this field, so their
                // notifications are raised together with the field's own.
                RaisePropertyChanged("CaseFilePath");
                RaisePropertyChanged("CaseFullFilePath");
                RaisePropertyChanged("CaseRelativeFilePath");
            }
        }

        /// <summary>
        /// Returns an absolute path, after resolving 
        /// CaseFilePath and CaseWorkingDirectory, if needed.
        /// </summary>
        public string CaseFullFilePath {
            get {
                // A rooted path is only normalized. A relative path is joined to the normalized
                // CaseWorkingDirectory when one is set, or resolved against the process's current
                // directory otherwise. For example, working directory C:\w and path cases\a.hsc
                // give C:\w\cases\a.hsc. The joined result is not normalized again, so any '..'
                // segments in CaseFilePath remain in the string.
                if (System.IO.Path.IsPathRooted(_CaseFilePath)) {
                    return System.IO.Path.GetFullPath(_CaseFilePath);
                }
                string path;
                if (!string.IsNullOrEmpty(_CaseWorkingDirectory)) {
                    path = System.IO.Path.Combine(
                        System.IO.Path.GetFullPath(_CaseWorkingDirectory), 
                        _CaseFilePath);
                }
                else {
                    path = System.IO.Path.GetFullPath(_CaseFilePath);
                }
                return path;
            }
        }

        /// <summary>
        /// Returns a relative path, after resolving 
        /// CaseFilePath and CaseWorkingDirectory, if needed.
        /// </summary>
        public string CaseRelativeFilePath {
            get {
                // Only a rooted path combined with a set working directory is shortened; a
                // relative path is returned exactly as stored. The prefix is the normalized
                // directory plus a separator, compared ignoring case. For example, directory C:\w
                // and path C:\W\x\a.hsc give x\a.hsc, while a path outside the directory comes
                // back unchanged.
                if (!System.IO.Path.IsPathRooted(_CaseFilePath) ||
                    string.IsNullOrEmpty(_CaseWorkingDirectory)) {
                    return _CaseFilePath;
                } else {
                    string workingDir = System.IO.Path.GetFullPath(_CaseWorkingDirectory);
                    string prefix = workingDir +
                        System.IO.Path.DirectorySeparatorChar;
                    string caseFullPath = System.IO.Path.GetFullPath(_CaseFilePath);
                    string relPath;
                    if (string.Compare(caseFullPath, 0, prefix, 0, prefix.Length, true, CultureInfo.CurrentUICulture) == 0) {
                        relPath = caseFullPath.Substring(prefix.Length);
                    }
                    else {
                        relPath = _CaseFilePath;
                    }
                    return relPath;
                }
            }
        }

        /// <summary>
        /// Returns True if the file path for the case exists.
        /// </summary>
        public bool CaseFileExists
        {
            get
            {
                // Checks the resolved full path, so a relative CaseFilePath is tested against the
                // working directory and not against the process's current directory.
                return System.IO.File.Exists(this.CaseFullFilePath);
            }
        }

        /// <summary>
        /// If the case was succesfully opened, then this is the file path of
        /// case that is running.
        /// </summary>
        public string RunningCasePath {
            get {
                // Set from the adapter's CasePath after an open or attach, replaced by SaveAs, and
                // reset to empty by CloseCase and KillCase. It can therefore differ from
                // CaseFullFilePath.
                return _RunningCasePath;
            }
        }

        /// <summary>
        /// Returns the case file name as an identifier for this object instance.
        /// </summary>
        public string Id {
            get {
                // Only the file name is used, so two cases with the same name in different folders
                // share an Id. The Id is empty when no path is set.
                return CaseFileName;
            }
        }

        /// <summary>
        /// The working directory for resolve relative file paths
        /// </summary>
        [Category("Configuration"), Description("The working directory for resolve relative file paths")]
        public string CaseWorkingDirectory {
            get {
                return _CaseWorkingDirectory;
            }
            set {
                // Uses the same no-change rules as CaseFilePath: an exact match or a
                // case-insensitive match raises nothing.
                if (value == _CaseWorkingDirectory)
                    return;
                if (string.Compare(_CaseWorkingDirectory, value, true, CultureInfo.CurrentCulture) == 0)
                    return;
                _CaseWorkingDirectory = value;
                RaisePropertyChanged("CaseWorkingDirectory");
            }
        }

        public string CaseFileName {
            get {
                // GetFileName keeps the extension, so C:\w\plant.hsc gives plant.hsc.
                if (!string.IsNullOrEmpty(_CaseFilePath))
                    return System.IO.Path.GetFileName(_CaseFilePath);
                return string.Empty;
            }
        }

        /// <summary>
        /// The name of the application that should be used to open the case.
        /// Commonly, this would be "LanroVex" for an LanroVex case or "RensaVex" for a HYSYS case.
        /// </summary>
        [Category("Configuration")]
        public string ApplicationRequirement {
            // Read by SelectAdapterTraits. When this is non-empty it must equal the cached traits'
            // ApplicationName exactly, case included, or new traits are selected.
            get;
            set;
        }

        /// <summary>
        /// The simulator version requirements used when opening the case.
        /// </summary>
        [
            Category("Configuration"),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public CxsVersionRequirements VersionRequirements {
            // This object, the remoting requirements and the settings dictionary are created with
            // the instance and have no setters, so callers change their contents in place. The
            // Content serialization visibility makes designers write out their members.
            get {
                return _VersionRequirements;
            }
        }

        /// <summary>
        /// Configures CxsCase to use remoting to execute the simulator case.
        /// </summary>
        [
            Category(
                "Configuration"
            ),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Content
            )
        ]
        public CxsRemotingRequirements RemotingRequirements {
            // Its RemotingOption and UseWcfRemoting decide which of the three creation routes
            // OpenCase and OpenCaseFromByteArray take.
            get {
                return _RemotingRequirements;
            }
        }

        /// <summary>
        /// Allows you to specify adapter-specific communication settings.
        /// </summary>
        [
            Category(
                "Configuration"
            ),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Content
            )
        ]
        public Dictionary<string, object> AdapterSettings {
            // Passed to the adapter traits for in-process and attached adapters; the WCF and
            // remoting openers receive this whole instance instead.
            get {
                return _AdapterSettings;
            }
        }

        /// <summary>
        /// When True, user can see the simulator case model user interface
        /// </summary>
        public bool Visible {
            get {
                // Only a local open case reports visibility; a remote case or no case gives false.
                // Otherwise the visible attribute of Top is read, and a value that does not
                // convert to a boolean also gives false.
                if ((_RunningCase == null) || _RunningCase.IsRemote) {
                    return false;
                }
                bool? retVal = CxsConverter.ValueToBoolean(this.BatchGet("Top", "visible"));
                if (!retVal.HasValue) {
                    return false;
                }
                return retVal.Value;
            }
            set {
                // Writes to a closed or remote case are ignored, and no change notification is
                // raised for them.
                if ((_RunningCase == null) || _RunningCase.IsRemote) {
                    return;
                }
                this.BatchSet("Top", "visible", value);
                RaisePropertyChanged("Visible");
            }
        }

        public CxsSolver Solver {
            get {
                // Created on first access and kept for the life of the instance. The sink methods
                // check the solver's TrackRunState, so creating the solver alone does not connect
                // a sink.
                if (_Solver == null) {
                    _Solver = new CxsSolver(this);
                }
                return _Solver;
            }
        }

        public string ApplicationName {
            get {
                // Needs traits to have been selected by an open or attach call; before that
                // _AdapterTraits is null.
                return _AdapterTraits.ApplicationName;
            }
        }

        public string ApplicationVersion {
            get {
                // Gives an empty string rather than null when no case is open.
                if (_RunningCase == null) {
                    return string.Empty;
                }
                return _RunningCase.ApplicationVersion;
            }
        }

        public string Status {
            get {
                // Reads the status attribute of Top as a single-request batch. With no open case
                // the underlying read yields null, and that null is handed to the converter.
                return CxsConverter.ValueToString(this.BatchGet("Top", "status"));
            }
        }

        internal ICxsCaseAdapterTraits AdapterTraits {
            get {
                return _AdapterTraits;
            }
        }

        public ICxsCaseAdapterNodeTraits AdapterNodeTraits {
            get {
                // Null until traits are selected, and also null when the selected traits do not
                // implement the node-traits interface.
                return _AdapterTraits as ICxsCaseAdapterNodeTraits;
            }
        }
        #endregion connection to case services

        // connection to and disconnection from adapters

        #region connection to and disconnection from adapters

        private CxsVersionRequirements _VersionRequirements = new CxsVersionRequirements();
        private CxsRemotingRequirements _RemotingRequirements = new CxsRemotingRequirements();
        private Dictionary<string, object> _AdapterSettings = new Dictionary<string, object>();

        private string _CaseWorkingDirectory;
        private string _CaseFilePath;
        private string _RunningCasePath;
        /// <summary>
        /// Kept between opens and reused by SelectAdapterTraits for as long as it still fits the
        /// application requirement and the file extension.
        /// </summary>
        private ICxsCaseAdapterTraits _AdapterTraits;
        /// <summary>
        /// The single open adapter, where null means no case; nearly every data method checks it
        /// before doing anything.
        /// </summary>
        private ICxsCaseAdapter _RunningCase;

        /// <summary>
        /// Any open case is closed first, even when the path check then throws, so a failed open
        /// leaves the instance disconnected. Traits are selected before the path is resolved.
        /// InProcess creates the adapter through the traits; otherwise UseWcfRemoting chooses the
        /// WCF route over classic remoting, and both of those routes receive this instance.
        /// AfterOpenCase runs only when an adapter came back.
        /// </summary>
        public void OpenCase() {
            this.CloseCase();
            if (string.IsNullOrEmpty(_CaseFilePath)) {
                throw new CxsException("No case path specified");
            }
            this.SelectAdapterTraits();
            string fullPath = CaseFullFilePath;
            if (_RemotingRequirements.RemotingOption == CxsRemotingOption.InProcess) {
                _RunningCase = _AdapterTraits.CreateAdapterForCase(fullPath, _VersionRequirements, _AdapterSettings);
            } else if (_RemotingRequirements.UseWcfRemoting) {
                _RunningCase = BelneLia.CydaRa.WcfServices.CxsWcfCaseAdapter.OpenCase(this, fullPath);
            } else {
                _RunningCase = BelneLia.CydaRa.RemotingServices.CxsRemotingCaseAdapter.OpenCase(this, fullPath);
            }
            if (_RunningCase != null) {
                this.AfterOpenCase();
            }
        }

        /// <summary>
        /// Follows the same flow as OpenCase, but the case comes from bytes. The stored
        /// CaseFilePath, not its full form, goes to the traits. Traits selection still uses that
        /// path's extension, so setting CaseFilePath beforehand steers which adapter is picked. The
        /// null check on caseData happens only after the current case has been closed.
        /// </summary>
        public void OpenCaseFromByteArray(byte[] caseData) {
            this.CloseCase();
            if (caseData == null) {
                throw new ArgumentNullException("caseData");
            }
            this.SelectAdapterTraits();
            if (_RemotingRequirements.RemotingOption == CxsRemotingOption.InProcess) {
                _RunningCase = _AdapterTraits.CreateAdapterFromByteArray(
                    _CaseFilePath,
                    caseData,
                    _VersionRequirements,
                    this.AdapterSettings
                );
            } else if (_RemotingRequirements.UseWcfRemoting) {
                _RunningCase = BelneLia.CydaRa.WcfServices.CxsWcfCaseAdapter.OpenCaseFromByteArray(this, caseData);
            } else {
                _RunningCase = BelneLia.CydaRa.RemotingServices.CxsRemotingCaseAdapter.OpenCaseFromByteArray(this, caseData);
            }
            if (_RunningCase != null) {
                this.AfterOpenCase();
            }
        }

        /// <summary>
        /// Checks to see if a case whose path is specified by this object is running.
        /// </summary>
        public bool CheckForRunningCase() {
            // Without a path there is nothing to look up. Otherwise the full path is checked
            // through the COM helpers, which needs neither traits nor an open case.
            if (string.IsNullOrEmpty(_CaseFilePath)) {
                return false;
            }

            return BelneLia.CydaRa.CxsComAdapterSdk.ComHelpers.IsFileRunning(this.CaseFullFilePath);
        }

        /// <summary>
        /// Connects to an application that already has the file open, found through the COM helpers
        /// by its full path. The adapter is marked DetachOnClose so that a later close detaches
        /// from the application, as the CloseCase summary describes.
        /// </summary>
        public void AttachToRunningCase() {
            this.CloseCase();
            if (string.IsNullOrEmpty(_CaseFilePath)) {
                throw new CxsException("No case path specified");
            }
            this.SelectAdapterTraits();
            object running = null;
            try {
                string fullPath = CaseFullFilePath;
                running = BelneLia.CydaRa.CxsComAdapterSdk.ComHelpers.ConnectToRunningFile(fullPath);
                if (running == null) {
                    throw new CxsCaseNotRunningException(string.Format(CultureInfo.InvariantCulture, "Unable to connect to {0}, is the case running?", fullPath));
                }
                _RunningCase = _AdapterTraits.CreateAdapterForRunningCase(running, fullPath, _VersionRequirements, this.AdapterSettings);
                if (_RunningCase != null) {
                    _RunningCase.DetachOnClose = true;
                    this.AfterOpenCase();
                }
            } finally {
                if (running != null) {
                    Marshal.ReleaseComObject(running);
                    running = null;
                }
            }
        }

        /// <summary>
        /// For a caller that already holds the running object. There is no path check, no lookup
        /// and no release of runningCase here. _RunningCasePath is set to the stored path first,
        /// then AfterOpenCase overwrites it with the adapter's CasePath.
        /// </summary>
        public void AttachToRunningCase(object runningCase) {
            this.CloseCase();
            this.SelectAdapterTraits();
            _RunningCase = _AdapterTraits.CreateAdapterForRunningCase(runningCase, _CaseFilePath, _VersionRequirements, _AdapterSettings);
            if (_RunningCase != null) {
                _RunningCase.DetachOnClose = true;
                _RunningCasePath = _CaseFilePath;
                this.AfterOpenCase();
            }
        }

        public void Save() {
            // Throws the not-running exception type, whereas SaveAs, SaveCopyAs and
            // SaveAndCopyToByteArray throw the general CxsException.
            if (_RunningCase == null) {
                throw new CxsCaseNotRunningException("Cannot save, case is not active");
            }
            _RunningCase.Save();
        }

        /// <summary>
        /// Determines whether the case can be saved to other file formats.
        /// Some applications do not offer this capability.
        /// </summary>
        public bool CanSaveCopyAs {
            // False when no case is open; otherwise the adapter decides.
            get {
                bool can_save_copyAs = false;
                if (_RunningCase != null) {
                    can_save_copyAs = _RunningCase.CanSaveCopyAs;
                }
                return can_save_copyAs;
            }
        }

        /// <summary>
        /// Resolves filePath the way CaseFullFilePath does, saves there, then records the full path
        /// as RunningCasePath. The caller's original string becomes CaseFilePath, which raises the
        /// path notifications. For example, with working directory C:\w, SaveAs("b.hsc") writes
        /// C:\w\b.hsc and CaseFilePath becomes b.hsc.
        /// </summary>
        public void SaveAs(string filePath) {
            if (string.IsNullOrEmpty(filePath)) {
                // An empty string also raises ArgumentNullException here, and this check comes
                // before the open-case check.
                throw new ArgumentNullException("filePath");
            }
            if (_RunningCase == null) {
                throw new CxsException("Cannot save, case is not open");
            }
            string fullPath;
            if (System.IO.Path.IsPathRooted(filePath)) {
                fullPath = System.IO.Path.GetFullPath(filePath);
            } else {
                if (!string.IsNullOrEmpty(_CaseWorkingDirectory)) {
                    fullPath = System.IO.Path.Combine(
                        System.IO.Path.GetFullPath(_CaseWorkingDirectory),
                        filePath
                    );
                } else {
                    fullPath = System.IO.Path.GetFullPath(filePath);
                }
            }
            _RunningCase.SaveAs(fullPath);
            _RunningCasePath = fullPath;
            this.CaseFilePath = filePath;
        }

        /// <summary>
        /// Allows you to save the case to other file formats.  Does not change
        /// the path of the running case.
        /// </summary>
        public void SaveCopyAs(string filePath) {
            // The checks run in a fixed order: open case, then adapter capability, then a
            // non-blank path. A closed case is reported before a bad path. Path resolution matches
            // SaveAs, but neither RunningCasePath nor CaseFilePath changes.
            if (_RunningCase == null) {
                throw new CxsException("Cannot save, case is not open");
            }
            if (!this.CanSaveCopyAs) {
                throw new CxsException(this.ApplicationName + " does not support this action.");
            }
            if (string.IsNullOrWhiteSpace(filePath)) {
                throw new ArgumentNullException("filePath");
            }
            string fullPath;
            if (System.IO.Path.IsPathRooted(filePath)) {
                fullPath = System.IO.Path.GetFullPath(filePath);
            } else {
                if (!string.IsNullOrEmpty(_CaseWorkingDirectory)) {
                    fullPath = System.IO.Path.Combine(
                        System.IO.Path.GetFullPath(_CaseWorkingDirectory),
                        filePath
                    );
                } else {
                    fullPath = System.IO.Path.GetFullPath(filePath);
                }
            }
            _RunningCase.SaveCopyAs(fullPath);
        }

        /// <summary>
        /// Saves the case to a byte array, and returns that byte array.
        /// </summary>
        public byte[] SaveAndCopyToByteArray() {
            // Throws when closed; otherwise both the save and the format of the returned bytes are
            // left to the adapter.
            if (_RunningCase == null) {
                throw new CxsException("Cannot save, case is not open");
            }
            return _RunningCase.SaveAndCopyToByteArray();
        }

        /// <summary>
        /// The default amount of time, in millseconds, to wait for a detached server to exit
        /// </summary>
        public int DefaultTimeoutToKillCase {
            get;
            set;
        }

        /// <summary>
        /// Uses DefaultTimeoutToKillCase and ignores whether the adapter reported a completed
        /// close.
        /// </summary>
        public void CloseCase() {
            this.CloseCase(this.DefaultTimeoutToKillCase);
        }

        /// <summary>
        /// Close case, and if attached, detach
        /// </summary>
        public bool CloseCase(int timeoutToKill) {
            // Queued node assignments are dropped without being sent, even when no case is open.
            ClearPendingNodeAssignments();
            if (_RunningCase == null) {
                return true;
            }
            // The field is cleared before the adapter closes, so IsConnected and every data method
            // already see a closed case during the call, and a nested CloseCase returns true at
            // once.
            ICxsCaseAdapter closingCase = _RunningCase;
            _RunningCase = null;
            _RunningCasePath = string.Empty;
            // Detaching the sink stops it routing further messages to this instance.
            if (_MessageSink != null) {
                _MessageSink.Case = null;
                _MessageSink = null;
            }
            bool caseWasClosed = true;

            // Exceptions from closing or disposing are swallowed. The result keeps the adapter's
            // answer when the failure came from Dispose, and stays true when CloseCase itself
            // threw.
            try {
                caseWasClosed = closingCase.CloseCase(timeoutToKill);
                closingCase.Dispose();
            } catch (Exception) {
            }
            return caseWasClosed;
        }

        /// <summary>
        /// Tears down in the same order as CloseCase, but asks the adapter to kill the case,
        /// ignores any failure and returns no result.
        /// </summary>
        public void KillCase() {
            ClearPendingNodeAssignments();
            if (_RunningCase == null) {
                return;
            }
            ICxsCaseAdapter closingCase = _RunningCase;
            _RunningCase = null;
            _RunningCasePath = string.Empty;
            if (_MessageSink != null) {
                _MessageSink.Case = null;
                _MessageSink = null;
            }

            try {
                closingCase.KillCase();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Reuses the cached traits unless a non-empty ApplicationRequirement names another
        /// application, or a non-empty extension is rejected by them; otherwise CxsAdapterServices
        /// selects new traits by requirement and extension. For example, cached traits that reject
        /// ".abc" are replaced when CaseFilePath ends in .abc. A null result throws, so callers
        /// that continue past this call always have traits.
        /// </summary>
        private void SelectAdapterTraits() {
            string caseFileExtension = 
                string.IsNullOrEmpty(_CaseFilePath) ?
                string.Empty :
                System.IO.Path.GetExtension(this._CaseFilePath);
            if (_AdapterTraits != null) {
				if (!string.IsNullOrEmpty(this.ApplicationRequirement) &&
					(this.ApplicationRequirement != _AdapterTraits.ApplicationName)) {
					_AdapterTraits = null;
				} else
				if (!string.IsNullOrEmpty(caseFileExtension) && 
					!_AdapterTraits.IsValidExtension(caseFileExtension)) {
					_AdapterTraits = null;
				}
			}
            if (_AdapterTraits == null) {
				_AdapterTraits = CxsAdapterServices.SelectAdapterTraits(
					this.ApplicationRequirement,
					caseFileExtension
				);
            }
            if (_AdapterTraits == null) {
                throw new CxsException("Could not identify a suitable adapter for the case");
            }
        }

        /// <summary>
        /// Runs only after an adapter exists. It takes the adapter's own case path, then connects
        /// the sink if handlers or a run-state tracking solver need messages.
        /// </summary>
        private void AfterOpenCase() {
            _RunningCasePath = _RunningCase.CasePath;
            this.ConnectMessageSink();
        }

        #endregion connection to and disconnection from adapters

        // methods for handling case messages and message filters

        #region methods for handling case messages and message filters

        private List<CxsMessageFilterSpec> _MessageFilters;
        /// <summary>
        /// Filters are kept while no case is open, and the whole list is sent to the adapter as an
        /// array on each change and whenever a sink connects. Duplicates are allowed.
        /// </summary>
        public void AddMessageFilter(CxsMessageFilterSpec specification) {
            if (_MessageFilters == null) {
                _MessageFilters = new List<CxsMessageFilterSpec>();
            }
            _MessageFilters.Add(specification);
            if (_RunningCase != null) {
                _RunningCase.ResetMessageFilters(_MessageFilters != null
                    ? _MessageFilters.ToArray()
                    : null);
            }
        }

        /// <summary>
        /// List.Remove takes out only the first equal entry. When the last filter goes the list
        /// becomes null, so the adapter receives null, not an empty array, to mean no filters.
        /// </summary>
        public void RemoveMessageFilter(CxsMessageFilterSpec specification) {
            if (_MessageFilters != null) {
                _MessageFilters.Remove(specification);
                if (_MessageFilters.Count == 0) {
                    _MessageFilters = null;
                }
            }
            if (_RunningCase != null) {
                _RunningCase.ResetMessageFilters(_MessageFilters != null
                    ? _MessageFilters.ToArray()
                    : null);
            }
        }

        /// <summary>
        /// An open adapter is also sent null so that its filters are cleared.
        /// </summary>
        public void ClearMessageFilters() {
            _MessageFilters = null;
            if (_RunningCase != null) {
                _RunningCase.ResetMessageFilters(_MessageFilters != null
                    ? _MessageFilters.ToArray()
                    : null);
            }
        }

        /// <summary>
        /// Wraps the live list, so later additions show through the returned collection until the
        /// list is replaced. With no filters a new empty collection is returned.
        /// </summary>
        public ReadOnlyCollection<CxsMessageFilterSpec> MessageFilters {
            get {
                if (_MessageFilters == null) {
                    return new ReadOnlyCollection<CxsMessageFilterSpec>(new List<CxsMessageFilterSpec>());
                }
                return new ReadOnlyCollection<CxsMessageFilterSpec>(_MessageFilters);
            }
        }

        /// <summary>
        /// Assign or unassign event handler for case messages.  Registering
        /// for messages is not required to use the CxsSolver object when
        /// TrackRunState for that object is true.
        /// </summary>
        public event EventHandler<CxsMessageEventArgs> Message {
            // Adding a handler connects the sink at once if a case is open. Removing the last
            // handler disconnects it unless the solver tracks run state. Both accessors lock on
            // this instance.
            add
            {
                lock (this) {
                    _MessageHandlers += value;
                    this.ConnectMessageSink();
                }
            }
            remove
            {
                lock (this) {
                    if (_MessageHandlers != null) {
                        _MessageHandlers -= value;
                        if (_MessageHandlers == null) {
                            this.DisconnectMessageSink();
                        }
                    }
                }
            }
        }
        private EventHandler<CxsMessageEventArgs> _MessageHandlers;
        /// <summary>
        /// Non-null only between a successful ConnectMessageSink and the next disconnect, close,
        /// kill or dispose.
        /// </summary>
        internal AdapterSdk.CxsCaseMessageSink _MessageSink;

        /// <summary>
        /// Idempotent: it returns early when a sink already exists, when no case is open, or when
        /// no one needs messages because there are no handlers and no run-state tracking solver.
        /// Otherwise it creates a sink bound to this case, hands it to the adapter and resends the
        /// current filters.
        /// </summary>
        internal void ConnectMessageSink() {
            if (_MessageSink != null) {
                return;
            }
            if (_RunningCase == null) {
                return;
            }
            if (_MessageHandlers == null) {
                if ((_Solver == null) || !_Solver.TrackRunState) {
                    return;
                }
            }
            _MessageSink = new CxsCaseMessageSink(this);
            _RunningCase.ConnectMessageSink(_MessageSink);
            _RunningCase.ResetMessageFilters(_MessageFilters != null
                ? _MessageFilters.ToArray()
                : null);
        }

        /// <summary>
        /// Mirrors ConnectMessageSink by keeping the sink while handlers remain or the solver
        /// tracks run state. The adapter is told to disconnect even when this instance held no
        /// sink.
        /// </summary>
        internal void DisconnectMessageSink() {
            if (_MessageHandlers != null) {
                return;
            }
            if ((_Solver != null) && _Solver.TrackRunState) {
                return;
            }
            if (_MessageSink != null) {
                _MessageSink.Case = null;
                _MessageSink = null;
            }
            if (_RunningCase != null) {
                _RunningCase.DisconnectMessageSink();
            }
        }

        /// <summary>
        /// The solver, once created, sees each message before the registered handlers; both run on
        /// the calling thread.
        /// </summary>
        public void RaiseMessage(CxsMessageEventArgs args) {
            if (_Solver != null) {
                _Solver.OnCaseMessage(args);
            }
            if (_MessageHandlers != null) {
                _MessageHandlers(this, args);
            }
        }

        #endregion methods for handling case messages and message filters

        // methods to access variables, solver parameters, and streams in the model

        #region methods to access variables, solver parameters, and streams in the model

        /// <summary>
        /// Returns the list of actions the object supports
        /// </summary>
        public string[] GetValidActions(string nodePath) {
            // Returns an empty array, not null, when closed. Otherwise it reads the node's
            // valid_actions attribute and converts it to an option array.
            if (_RunningCase == null)
                return new string[] { };
            return CxsConverter.ValueToOptionArray(
                this.BatchGet(nodePath, "valid_actions")
            );
        }

        public bool IsValidAction(string nodePath, string action) {
            if (_RunningCase == null)
                return false;
            // The action name travels in the unit slot of the three-argument BatchGet. A result
            // that is not a boolean counts as false.
            bool? retVal = CxsConverter.ValueToBoolean(
                this.BatchGet(nodePath, "action_is_valid", action)
            );
            if (!retVal.HasValue) {
                return false;
            }
            return retVal.Value;
        }

        public CxsActionDescriptor GetActionDescriptor(string nodePath, string action) {
            if (_RunningCase == null)
                return null;
            // Passes the action name in the unit slot as well. Returns null when closed, but
            // throws when the converted descriptor has an empty name.
            object retVal = this.BatchGet(nodePath, "action_description", action);
            CxsActionDescriptor actdesc = CxsConverter.ValueToActionDescriptor(action, retVal);
            if (string.IsNullOrEmpty(actdesc.Name)) {
                throw new CxsException(
                string.Format(
                    CultureInfo.CurrentCulture,
                    "Action {0} is not valid",
                    action)
                );
            }
            return actdesc;
        }

        public CxsActionStatusDetails GetActionStatus(string nodePath, string action) {
            if (_RunningCase == null) {
                // A closed case yields a CannotInvoke status with a reason instead of an
                // exception.
                return new CxsActionStatusDetails(
                    CxsActionStatus.CannotInvoke,
                    "Cannot invoke any actions if case is not running"
                    );
            }
            return CxsConverter.ValueToActionStatusDetails(
                this.BatchGet(nodePath, "action_status", action)
            );
        }

        /// <summary>
        /// Executes the action in the model
        /// Some methods accept additional arguments
        /// </summary>
        public object InvokeAction(string nodePath, string action, params object[] args) {
            // Unlike the query methods, this throws when no case is open; args reach the adapter
            // unchanged.
            if (_RunningCase == null) {
                throw new CxsCaseNotRunningException("Cannot invoke action if the case is not running");
            }
            return _RunningCase.InvokeAction(nodePath, action, args);
        }

        /// <summary>
        /// Gets the valid attributes and the value type of each node path.
        /// </summary>
        public CxsNodeTraits[] GetNodeTraits(string[] paths) {
            // Sends one batch with two requests per path, valid_attributes then value_type, so the
            // results for path i sit at 2*i and 2*i+1. A path whose attribute list does not
            // convert leaves a null entry in the returned array. For example, with paths [a, b]
            // four requests go out, and if results[2] is not a string array then traits[1] is
            // null.
            if (_RunningCase == null)
                return null;

            if (paths == null || paths.Length == 0) return null;

            CxsBatchRequestData getRI = new CxsBatchRequestData();
            foreach (string t in paths) {
                getRI.AddRequest(t, "valid_attributes");
                getRI.AddRequest(t, "value_type");
            }
            object[] results = this.BatchGet(getRI);
            CxsNodeTraits[] traits = new CxsNodeTraits[paths.Length];
            for (int i = 0; i < paths.Length; i++) {
                string[] attributes = CxsConverter.ValueToStringArray(results[2 * i]);
                if (attributes != null) {
                    traits[i] = new CxsNodeTraits(attributes);
                    CxsNodeValueType valType = CxsNodeValueType.Unknown;
                    string strValueType = CxsConverter.ValueToString(results[2*i+1]);
                    if (!string.IsNullOrEmpty(strValueType)) {
                        // "none" is tested on its own and the other names form an else-if chain,
                        // so each string sets at most one type; an empty or unknown string leaves
                        // Unknown.
                        if (strValueType == "none")
                            valType = CxsNodeValueType.None;
                        if (strValueType == "integer")
                            valType = CxsNodeValueType.Integer;
                        else
                        if (strValueType == "real")
                            valType = CxsNodeValueType.Real;
                        else
                        if (strValueType == "boolean")
                            valType = CxsNodeValueType.Boolean;
                        else
                        if (strValueType == "string")
                            valType = CxsNodeValueType.String;
                        else
                        if (strValueType == "enum")
                            valType = CxsNodeValueType.Enumeration;
                    }
                    traits[i].ValueType = valType;
                }
            }
            return traits;
        }

        /// <summary>
        /// Performs an arbitrary number of exchanges with simulator to read or write values to the running
        /// simulator case in a single communication.  Use the methods of CxsBatchRequest class to create requests
        /// and to access the obtained results.
        /// </summary>
        public object[] BatchGet(CxsBatchRequest[] requests) {
            // Wraps the request array in a request data object; returns null for no case or no
            // requests.
            if ((_RunningCase == null) || (requests == null))
                return null;
            CxsBatchRequestData reqData = new CxsBatchRequestData(requests);
            return this.BatchGet(reqData);
        }

        public object[] BatchGet(CxsBatchRequestData requests) {
            if ((_RunningCase == null) || (requests == null))
                return null;
            // Every batch read reaches the adapter here, and callers index the returned array in
            // the order the requests were added.
            return _RunningCase.BatchGet(requests);
        }

        /// <summary>
        /// Adds the requests in one call, reads them, copies the results back into the request data
        /// and returns that object, so callers read the values from it. How the three arrays are
        /// paired is decided by AddRequests.
        /// </summary>
        public CxsBatchRequestData BatchGet(
            string[] paths, string[] units, string[] attributes) {

            if ((_RunningCase == null) || (paths == null))
                return null;

            CxsBatchRequestData reqData = new CxsBatchRequestData();
            reqData.AddRequests(paths, units, attributes);
            object[] results = this.BatchGet(reqData);
            reqData.UpdateRequestValues(results);
            return reqData;
        }

        public object BatchGet(string path, string attribute) {
            return this.BatchGet(path, attribute, string.Empty);
        }

        /// <summary>
        /// Single read: it gives null when closed, when the adapter returns null or when it returns
        /// an empty array, and otherwise the first result.
        /// </summary>
        public object BatchGet(string path, string attribute, string unit) {
            CxsBatchRequestData reqData = new CxsBatchRequestData();
            reqData.AddRequest(path, attribute, unit);
            object[] results = this.BatchGet(reqData);
            if (results == null || results.Length == 0) {
                return null;
            }
            return results[0];
        }

        /// <summary>
        /// Fetches node traits first, then reads every path for every attribute that is valid on at
        /// least one of the paths.
        /// </summary>
        public CxsBatchRequestData BatchGetAllAttributes(string[] paths, string[] units) {

            if ((_RunningCase == null) || (paths == null))
                return null;

            // determine attributes that will get getted
            CxsNodeTraits[] paths_traits = this.GetNodeTraits(paths);
            List<string> uniqAttributes = new List<string>();
            foreach (CxsNodeTraits path_traits in paths_traits) {
                if (path_traits != null) {
                    foreach (string attribute in path_traits.ValidAttributes) {
                        // BinarySearch needs a sorted list, and inserting at ~attrpos keeps it
                        // sorted and free of duplicates. For example, {b, a} and {a, c} build [a,
                        // b, c].
                        int attrpos = uniqAttributes.BinarySearch(attribute);
                        if (attrpos < 0) {
                            // is guaranteed to be negative if not found
                            uniqAttributes.Insert(~attrpos, attribute);
                        }
                    }
                }
            }
            return this.BatchGet(paths, units, uniqAttributes.ToArray());
        }

        public void BatchSet(CxsBatchRequestData requests) {
            // This overload throws when no case is open, whereas the array overload returns
            // silently when closed or given null.
            if (_RunningCase == null) {
                throw new CxsCaseNotRunningException("The case is not active");
            }
            _RunningCase.BatchSet(requests);
        }

        public void BatchSet(CxsBatchRequest[] requests) {
            if ((_RunningCase == null) || (requests == null))
                return;
            CxsBatchRequestData reqData = new CxsBatchRequestData(requests);
            this.BatchSet(reqData);
        }

        public void BatchSet(string path, string attribute, object value) {
            this.BatchSet(path, attribute, string.Empty, value);
        }

        /// <summary>
        /// Packs one request with the given unit. The three-argument form passes an empty unit, and
        /// both throw when closed.
        /// </summary>
        public void BatchSet(string path, string attribute, string unit, object value) {
            CxsBatchRequestData reqData = new CxsBatchRequestData();
            reqData.AddRequest(path, attribute, unit, value);
            this.BatchSet(reqData);
        }

        /// <summary>
        /// Determines if the path points to an object
        /// </summary>
        public CxsVerificationResult[] VerifyPaths(string[] paths) {
            return this.VerifyPathsAndUnits(paths, null);
        }

        /// <summary>
        /// Determines if the path points to an object and,
        /// if units is non-null, that units is valid for that
        /// object instance.
        /// </summary>
        public CxsVerificationResult[] VerifyPathsAndUnits(string[] paths, string[] units) {
            // Every result starts as InvalidPath, so a closed case or a null batch leaves all
            // paths invalid. Each path gets an id request, plus a uom_options request when units
            // are given, which makes the stride 1 or 2.
            if (paths == null) {
                return null;
            }

            int pathsLength = paths.Length;
            CxsVerificationResult[] results = new CxsVerificationResult[pathsLength];
            for (int i = 0; i < pathsLength; i++) {
                results[i] = CxsVerificationResult.InvalidPath;
            }
            if (_RunningCase == null) {
                return results;
            }

            CxsBatchRequestData getRI = new CxsBatchRequestData();
            foreach (string path in paths) {
                getRI.AddRequest(path, "id");
                if (units != null) {
                    getRI.AddRequest(path, "uom_options");
                }
            }
            object[] attributeResults = this.BatchGet(getRI);
            if (attributeResults == null) {
                return results;
            }

            int stepSize = units == null ? 1 : 2;
            for (int i = 0; i < pathsLength; i++) {
                if (string.IsNullOrEmpty(
                        CxsConverter.ValueToString(attributeResults[i*stepSize])
                        )) {
                    results[i] = CxsVerificationResult.InvalidPath;
                } else 
                if (units == null) {
                    results[i] = CxsVerificationResult.Valid;
                } else {
                    // A path with a non-empty id is Valid when its unit is missing or empty;
                    // otherwise the unit must match one of the options, ignoring case. For
                    // example, units ["kg"] with two paths checks only the first unit, and the
                    // second path needs only a valid id.
                    string unit = (i < units.Length) ? units[i] : string.Empty;
                    if (string.IsNullOrEmpty(unit)) {
                        results[i] = CxsVerificationResult.Valid;
                    } else {
                        results[i] = CxsVerificationResult.InvalidUnits;
                        string[] uomOptions = CxsConverter.ValueToStringArray(
                            attributeResults[i * stepSize + 1]
                            );
                        if (uomOptions != null) {
                            foreach (string unitOption in uomOptions) {
                                if (string.Compare(unit, unitOption, StringComparison.OrdinalIgnoreCase) == 0) {
                                    results[i] = CxsVerificationResult.Valid;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return results;
        }

        public string[] GetChildPaths(string path) {
            return this.GetChildPaths(new string[] { path });
        }

        /// <summary>
        /// Asks for child_ids of every path in one batch and joins each id onto its parent with
        /// CombinePathAndId. Results for all parents are flattened in order, and a parent whose ids
        /// do not convert adds nothing.
        /// </summary>
        public string[] GetChildPaths(string[] paths) {
            if (_RunningCase == null)
                return null;
            if (paths == null || paths.Length == 0) return null;
            CxsBatchRequestData getChildIds = new CxsBatchRequestData();
            foreach (string t in paths) {
                getChildIds.AddRequest(t, "child_ids");
            }
            object[] childIds = this.BatchGet(getChildIds);
            List<string> childPathsList = new List<string>();
            for (int i = 0; i < paths.Length; i++) {
                string[] childIdsForPath = CxsConverter.ValueToStringArray(childIds[i]);
                if (childIdsForPath != null) {
                    foreach (string childId in childIdsForPath) {
                        childPathsList.Add(
                            CxsPath.CombinePathAndId(paths[i], childId)
                        );
                    }
                }
            }
            return childPathsList.ToArray();
        }

        #endregion methods to access variables, solver parameters, and streams in the model

        // methods for reading history data

        #region methods for reading history data

        public CxsHistoryData GetHistory(string[] paths, string[] units, string timeUnits, double startTime, double endTime, double interval) {
            // Both history reads pass their arguments straight to the adapter, returning null when
            // closed or when paths is null. Times, units and the interval are interpreted by the
            // adapter.
            if ((_RunningCase == null) || (paths == null))
                return null;
            return _RunningCase.GetHistory(paths, units, timeUnits, startTime, endTime, interval);
        }

        public CxsHistoryData GetMostRecentHistory(string[] paths, string[] units, string timeUnits, double interval, int numberOfTimePoints) {
            if ((_RunningCase == null) || (paths == null))
                return null;
            return _RunningCase.GetMostRecentHistory(paths, units, timeUnits, interval, numberOfTimePoints);
        }

        #endregion methods for reading history data

        // methods for converting between node id's & monikers and paths

        #region methods for converting between node id's & monikers and paths

        /// <summary>
        /// Gets the paths of the selected elements in the simulator user interface
        /// </summary>
        public string[] GetClipboardPaths() {
            if (_RunningCase == null)
                return null;

            // Takes monikers for the items on the clipboard and converts them against this case.
            // Entries that did not convert are then filtered out.
            CxsCaseInfo caseInfo = CxsServices.GetCaseInfoFromClipboard();
            if ((caseInfo == null) ||
                (caseInfo.ItemMonikers == null) ||
                (caseInfo.ItemMonikers.Length == 0)) {
                return null;
            }

            string[] paths = this.ConvertMonikersToPaths(caseInfo.ItemMonikers);
            if (paths == null) {
                return paths;
            }

            // remove any null items from paths
            bool doesPathsHaveNullItems = false;
            // The filtered copy is made only when at least one null or empty entry exists;
            // otherwise the converted array is returned as it is.
            for (int i = 0; i < paths.Length; i++) {
                if (string.IsNullOrEmpty(paths[i])) {
                    doesPathsHaveNullItems = true;
                    break;
                }
            }
            if (doesPathsHaveNullItems) {
                List<string> newPathsList = new List<string>();
                for (int j = 0; j < paths.Length; j++) {
                    if (!string.IsNullOrEmpty(paths[j])) {
                        newPathsList.Add(paths[j]);
                    }
                }
                paths = newPathsList.ToArray();
            }

            return paths;
        }

        /// <summary>
        /// Converts an array of monikers into paths.
        /// </summary>
        public string[] ConvertMonikersToPaths(string[] itemMonikers) {

            // Monikers starting with "cxs:", in any case, already hold a path and only lose the
            // four-character prefix. All other monikers are gathered, with their original indices,
            // into one adapter call, and the answers are written back to those indices. For
            // example, ["cxs:abc", "m1"] gives "abc" directly and sends only ["m1"] to the
            // adapter.
            if (itemMonikers == null || itemMonikers.Length == 0) return null;

            // this probably isn't optimal, but it works
            string[] itemPaths = new string[itemMonikers.Length];
            int numOriginal = 0;
            for (int i = 0; i < itemMonikers.Length; i++) {
                if (string.Compare(itemMonikers[i], 0, "cxs:", 0, 4, StringComparison.OrdinalIgnoreCase) != 0) {
                    numOriginal++;
                } else {
                    itemPaths[i] = itemMonikers[i].Substring(4);
                }
            }
            if (numOriginal > 0) {
                string[] itemOriginal = new string[numOriginal];
                int[] itemIndices = new int[numOriginal];

                int countIdentical = 0;
                for (int i = 0; i < itemMonikers.Length; i++) {
                    if (string.Compare(itemMonikers[i], 0, "cxs:", 0, 4, StringComparison.OrdinalIgnoreCase) != 0) {
                        itemOriginal[countIdentical] = itemMonikers[i];
                        itemIndices[countIdentical] = i;
                        countIdentical++;
                    }
                }

                // A null answer leaves those slots null.
                string[] newPaths = _RunningCase.ConvertMonikersToPaths(itemOriginal);
                if (newPaths != null) {
                    for (int i = 0; i < newPaths.Length; i++) {
                        itemPaths[itemIndices[i]] = newPaths[i];
                    }
                }
            }
            return itemPaths;
        }

        #endregion methods for converting between node id's & monikers and paths

        // methods for accessing the simulator object model

        #region methods for accessing the simulator object model

        public object GetAutomationProperty(string property, params object[] args) {
            // Both automation accessors pass the property name and the extra arguments through to
            // the adapter. When closed, the getter returns null and the setter does nothing.
            if (_RunningCase == null)
                return null;
            return _RunningCase.GetAutomationProperty(property, args);
        }

        public void SetAutomationProperty(
            string property, object value, params object[] args)
        {
            if (_RunningCase == null)
                return;
            _RunningCase.SetAutomationProperty(property, value, args);
        }

        /// <summary>
        /// Runs script contained in a string against a running simulation
        /// </summary>
        /// <param name="script">
        /// The script to execute, includes all code, such as function and variable definitions, that is required
        /// </param>
        /// <param name="inputs">
        /// Should be an array of objects to pass to the method, null if method expects no inputs
        /// </param>
        /// <returns>
        /// null is returned if no results are available, else returns an array of objects returned by function
        /// </returns>
        public object[] ExecuteVBScript(
            string script, object[] inputs) {
            // Returns null when closed; otherwise the adapter runs the script and supplies the
            // result array.
            if (_RunningCase == null)
                return null;
            return _RunningCase.ExecuteVBScript(script, inputs);
        }

        #endregion methods for accessing the simulator object model

        #region simulator process information

        /// <summary>
        /// Only a CxsComCaseAdapterV22 adapter can report a process id. No case, another adapter
        /// type, a null answer or an exception all give 0.
        /// </summary>
        public int SimulatorProcessId {
            get {
                int procId = 0;
                if (_RunningCase != null) {
                    if (_RunningCase is BelneLia.CydaRa.CxsComAdapterSdk.CxsComCaseAdapterV22) {
                        try {
                            int? retVal = (_RunningCase as BelneLia.CydaRa.CxsComAdapterSdk.CxsComCaseAdapterV22).InternalGetProcessId();
                            if (retVal.HasValue) {
                                procId = retVal.Value;
                            }
                        } catch {
                        }
                    }
                }
                return procId;
            }
        }

        #endregion simulator process information

        // node caching
        #region node caching

        private WeakReference _ChildNodesReference;
        /// <summary>
        /// Maps each combined node path to a weak reference. A path resolves to the same node
        /// object while anyone holds that node, and dead entries are removed when a lookup meets
        /// them.
        /// </summary>
        private Dictionary<string, WeakReference> _CachedNodes = new Dictionary<string, WeakReference>();

        public CxsNode ResolveNode(string path) {
            return this.ResolveNode(path, null);
        }

        public CxsNode ResolveNode(string path, CxsNodeRefreshOptions refreshOptions) {
            return this.ResolveNode(string.Empty, path, refreshOptions);
        }

        /// <summary>
        /// Returns the first node of ResolveNodes, or null. Under the default unbound action an
        /// unbound path is dropped from the collection, so the result is null.
        /// </summary>
        public CxsNode ResolveNode(string basePath, string path, CxsNodeRefreshOptions refreshOptions) {
            CxsNodeCollection retNodes = this.ResolveNodes(basePath, new string[] { path }, refreshOptions);
            if (retNodes == null || retNodes.Count <= 0) {
                return null;
            }
            return retNodes[0];
        }

        public CxsNodeCollection ResolveNodes(string[] paths) {
            return this.ResolveNodes(paths, null);
        }

        public CxsNodeCollection ResolveNodes(string[] childPaths, CxsNodeRefreshOptions refreshOptions) {
            return this.ResolveNodes(string.Empty, childPaths, refreshOptions);
        }

        /// <summary>
        /// Each path is combined with basePath and looked up in the cache. A live node is reused, a
        /// dead entry is removed, and a miss creates a node with any saved default units and caches
        /// it. All returned nodes are then refreshed in one pass, which settles IsBound before the
        /// filtering below.
        /// </summary>
        public CxsNodeCollection ResolveNodes(string basePath, string[] paths, CxsNodeRefreshOptions refreshOptions) {
            CxsNodeCollection retNodes = new CxsNodeCollection();
            if (paths == null) {
                return retNodes;
            }

            // are there any newly created? If so, remove if they are not bound
            CxsNodeRefreshUnboundNodeAction unboundNodeAction = CxsNodeRefreshUnboundNodeAction.RemoveUnboundNodes;
            if (refreshOptions != null) {
                if (refreshOptions.UnboundNodeAction != CxsNodeRefreshUnboundNodeAction.Default) {
                    unboundNodeAction = refreshOptions.UnboundNodeAction;
                }
            }
            // Only nodes created in this call may later be dropped from the cache; nodes that were
            // already cached stay cached even when unbound.
            List<CxsNode> newCachedNodes = new List<CxsNode>();


            CxsNode resolvedNode;
            for (int i = 0; i < paths.Length; i++) {
                string path = CxsPath.CombinePaths(basePath, paths[i]);
                WeakReference weakRef = null;
                resolvedNode = null;
                if (_CachedNodes.TryGetValue(path, out weakRef)) {
                    if (weakRef.IsAlive) {
                        resolvedNode = weakRef.Target as CxsNode;
                    } else {
                        _CachedNodes.Remove(path);
                    }
                }

                if (resolvedNode == null) {
                    string defaultUnitsSpec =this.GetNodeDefaultUnitsSpec(path);
                    resolvedNode = new CxsNode(this, path, defaultUnitsSpec);
                    // Add cannot find an existing key here, because a live entry was reused and a
                    // dead one was just removed.
                    _CachedNodes.Add(path, new WeakReference(resolvedNode));
                    if (unboundNodeAction != CxsNodeRefreshUnboundNodeAction.Leave) {
                        newCachedNodes.Add(resolvedNode);
                    }
                }
                retNodes.Add(resolvedNode);
            }
            // The cast selects the IEnumerable overload of RefreshNodes.
            this.RefreshNodes((IEnumerable<CxsNode>)retNodes, refreshOptions);

            // remove new cached nodes which are unbound, if asked
            if (unboundNodeAction != CxsNodeRefreshUnboundNodeAction.Leave) {
                // Walks backwards so that RemoveAt does not shift entries not yet visited.
                for (int i = retNodes.Count-1; i >= 0; i--) {
                    if (retNodes[i].IsBound == false) {
                        if (unboundNodeAction == CxsNodeRefreshUnboundNodeAction.ReplaceWithNull) {
                            retNodes[i] = null;
                        } else {
                            retNodes.RemoveAt(i);
                        }
                    }
                }
                foreach (CxsNode newCachedNode in newCachedNodes) {
                    if (newCachedNode.IsBound == false) {
                        _CachedNodes.Remove(newCachedNode.Path);
                    }
                }
            }
            return retNodes;
        }

        /// <summary>
        /// Gets the first child node of the top level object (normally a flowsheet or
        /// a case); if no child nodes, return null.
        /// </summary>
        [Browsable(false)]
        public CxsNode TopNode {
            // ChildNodes is filled from the single path Top, so this is the Top node whenever that
            // node is bound.
            get {
                CxsNodeCollection chldNodes = this.ChildNodes;
                if ((chldNodes == null) || (chldNodes.Count <= 0)) {
                    return null;
                }
                else {
                    return chldNodes[0];
                }
            }
        }

        public CxsNodeCollection ChildNodes {
            get {
                // Refreshes when there is no collection, when it was collected or when it is
                // empty. Null is returned only if the weak target is dead even after the refresh.
                if ((_ChildNodesReference == null) ||
                    !_ChildNodesReference.IsAlive ||
                    (_ChildNodesReference.Target as CxsNodeCollection).Count == 0) {
                    RefreshChildNodes();
                }
                if ((_ChildNodesReference == null) ||
                    !_ChildNodesReference.IsAlive) {
                    return null;
                }
                return _ChildNodesReference.Target as CxsNodeCollection;
            }
        }

        public void RefreshChildNodes() {
            this.RefreshChildNodes(null);
        }

        /// <summary>
        /// Keeps the same collection object so that holders see changes in place: it is created
        /// once, then cleared, filled or merged. The merge removes old items absent from the new
        /// result and appends the rest; for example, old [A, B] and new [B, C] become [B, C].
        /// IndexOf finds matches because cached paths resolve to the same node objects.
        /// </summary>
        public void RefreshChildNodes(CxsNodeRefreshOptions options) {
            CxsNodeCollection oldChildNodes = null;
            if ((_ChildNodesReference != null) &&
                _ChildNodesReference.IsAlive) {
                oldChildNodes = _ChildNodesReference.Target as CxsNodeCollection;
            }
            // Only Top is resolved, so the collection holds at most one entry.
            CxsNodeCollection newChildNodes = this.ResolveNodes(new string[] { "Top" }, options);
            if (oldChildNodes == null) {
                oldChildNodes = newChildNodes != null ?
                    newChildNodes :
                    new CxsNodeCollection();
                _ChildNodesReference = new WeakReference(oldChildNodes);
            } else {
                if (newChildNodes == null || newChildNodes.Count == 0) {
                    oldChildNodes.Clear();
                } else {
                    if (oldChildNodes.Count == 0) {
                        foreach (CxsNode newChild in newChildNodes) {
                            oldChildNodes.Add(newChild);
                        }
                    } else {
                        // process each of the old nodes; if new node still has it, then
                        // do not add it to old node; if new node no longer has it, then
                        // remove it from the old node
                        for (int i = oldChildNodes.Count - 1; i >= 0; i--) {
                            int index = newChildNodes.IndexOf(oldChildNodes[i]);
                            if (index >= 0) {
                                newChildNodes.RemoveAt(index);
                            } else {
                                oldChildNodes.RemoveAt(i);
                            }
                        }
                        // now go through the new nodes and add them to old node, if needed
                        foreach (CxsNode newChild in newChildNodes) {
                            oldChildNodes.Add(newChild);
                        }
                    }
                }
            }
        }

        public void RefreshAllNodes() {
            this.RefreshAllNodes(null);
        }

        /// <summary>
        /// Runs the same two phases as RefreshNodes, but over every live cached node. Validation
        /// resets traits for unbound nodes, or for all nodes under ValidateAllNodes; then each node
        /// adds what it needs to one shared batch.
        /// </summary>
        public void RefreshAllNodes(CxsNodeRefreshOptions refreshOptions) {

            // determine action for validation
            CxsNodeRefreshValidationSetting validSet = CxsNodeRefreshValidationSetting.Default;
            if (refreshOptions != null) {
                validSet = refreshOptions.ValidationSetting;
            }
            if (validSet == CxsNodeRefreshValidationSetting.Default) {
                validSet = CxsNodeRefreshValidationSetting.ValidateOnlyUnboundNodes;
            }

            // determine action for updates of sim data
            CxsNodeRefreshUpdateSetting updateSet = CxsNodeRefreshUpdateSetting.Default;
            if (refreshOptions != null) {
                updateSet = refreshOptions.UpdateSetting;
            }
            if (updateSet == CxsNodeRefreshUpdateSetting.Default) {
                updateSet = CxsNodeRefreshUpdateSetting.ExcludeKnownConstants;
            }

            // do the validation, if needed
            if (validSet != CxsNodeRefreshValidationSetting.ValidateNone) {
                List<CxsNode> nodesToValidate = new List<CxsNode>();
                List<string> pathsToValidate = new List<string>();
                // Nodes and paths are added in step, so newTraits[i] belongs to
                // nodesToValidate[i].
                foreach (WeakReference weakRef in _CachedNodes.Values) {
                    if (weakRef.IsAlive) {
                        CxsNode node = weakRef.Target as CxsNode;
                        if (validSet == CxsNodeRefreshValidationSetting.ValidateAllNodes ||
                            !node.IsBound) {
                            nodesToValidate.Add(node);
                            pathsToValidate.Add(node.Path);
                        }
                    }
                }
                if (nodesToValidate.Count > 0) {
                    CxsNodeTraits[] newTraits = this.GetNodeTraits(pathsToValidate.ToArray());
                    if (newTraits != null) {
                        for (int i = 0; i < nodesToValidate.Count; i++) {
                            nodesToValidate[i].ResetNodeTraits(newTraits[i]);
                        }
                    }
                }
            }

            // do the update, if needed
            if (updateSet != CxsNodeRefreshUpdateSetting.UpdateNone) {
                List<CxsNode> updatedNodes = new List<CxsNode>();
                CxsBatchRequestData batchReq = new CxsBatchRequestData();
                foreach (WeakReference weakRef in _CachedNodes.Values) {
                    if (weakRef.IsAlive) {
                        CxsNode node = weakRef.Target as CxsNode;
                        // A node is tracked only if its AddToRefreshRequest raised RequestsCount,
                        // and only tracked nodes store results.
                        int countBefore = batchReq.RequestsCount;
                        node.AddToRefreshRequest(batchReq, refreshOptions);
                        if (batchReq.RequestsCount > countBefore) {
                            updatedNodes.Add(node);
                        }
                    }
                }
                if (batchReq.RequestsCount > 0) {
                    object[] batchResults = this.BatchGet(batchReq);
                    // Results are copied into the request data even when they are null, but nodes
                    // are updated and the event raised only when results exist.
                    batchReq.UpdateRequestValues(batchResults);
                    if (batchResults != null) {
                        // Event arguments are allocated only when there are subscribers; otherwise
                        // nodes receive null, and RaiseNodesChangedEvent ignores null arguments.
                        CxsNodesChangedEventArgs eventArgs = null;
                        if (this._NodesChangedHandlers != null) {
                            eventArgs = new CxsNodesChangedEventArgs();
                        }
                        foreach (CxsNode updatedNode in updatedNodes) {
                            updatedNode.StoreResultsFromDataRefresh(batchReq, eventArgs);
                        }
                        this.RaiseNodesChangedEvent(eventArgs);
                    }
                }
            }
        }

        public void RefreshNodes(CxsNode[] nodes) {
            this.RefreshNodes(nodes, null);
        }

        /// <summary>
        /// Covers only the given nodes, skipping nulls and nodes that belong to another case.
        /// Unlike RefreshAllNodes, every eligible node stores results, whether or not it added
        /// requests.
        /// </summary>
        public void RefreshNodes(
            CxsNode[] nodes,
            CxsNodeRefreshOptions refreshOptions) {

            // determine action for validation
            CxsNodeRefreshValidationSetting validSet = CxsNodeRefreshValidationSetting.Default;
            if (refreshOptions != null) {
                validSet = refreshOptions.ValidationSetting;
            }
            if (validSet == CxsNodeRefreshValidationSetting.Default) {
                validSet = CxsNodeRefreshValidationSetting.ValidateOnlyUnboundNodes;
            }

            // determine action for updates of sim data
            CxsNodeRefreshUpdateSetting updateSet = CxsNodeRefreshUpdateSetting.Default;
            if (refreshOptions != null) {
                updateSet = refreshOptions.UpdateSetting;
            }
            if (updateSet == CxsNodeRefreshUpdateSetting.Default) {
                updateSet = CxsNodeRefreshUpdateSetting.ExcludeKnownConstants;
            }

            // do the validation, if needed
            if (validSet != CxsNodeRefreshValidationSetting.ValidateNone) {
                List<CxsNode> nodesToValidate = new List<CxsNode>();
                List<string> pathsToValidate = new List<string>();
                foreach (CxsNode node in nodes) {
                    if ((node != null) && (node.Case == this)) {
                        if (validSet == CxsNodeRefreshValidationSetting.ValidateAllNodes ||
                            !node.IsBound) {
                            nodesToValidate.Add(node);
                            pathsToValidate.Add(node.Path);
                        }
                    }
                }
                if (nodesToValidate.Count > 0) {
                    CxsNodeTraits[] newTraits = this.GetNodeTraits(pathsToValidate.ToArray());
                    if (newTraits != null) {
                        for (int i = 0; i < nodesToValidate.Count; i++) {
                            nodesToValidate[i].ResetNodeTraits(newTraits[i]);
                        }
                    }
                }
            }

            // do the update, if needed
            if (updateSet != CxsNodeRefreshUpdateSetting.UpdateNone) {
                CxsBatchRequestData batchReq = new CxsBatchRequestData();
                foreach (CxsNode node in nodes) {
                    if ((node != null) && (node.Case == this)) {
                        node.AddToRefreshRequest(batchReq, refreshOptions);
                    }
                }
                if (batchReq.RequestsCount > 0) {
                    object[] batchResults = this.BatchGet(batchReq);
                    batchReq.UpdateRequestValues(batchResults);
                    if (batchResults != null) {
                        CxsNodesChangedEventArgs eventArgs = null;
                        if (this._NodesChangedHandlers != null) {
                            eventArgs = new CxsNodesChangedEventArgs();
                        }
                        foreach (CxsNode node in nodes) {
                            if ((node != null) && (node.Case == this)) {
                                node.StoreResultsFromDataRefresh(batchReq, eventArgs);
                            }
                        }
                        this.RaiseNodesChangedEvent(eventArgs);
                    }
                }
            }
        }

        public void RefreshNodes(IEnumerable<CxsNode> nodes) {
            this.RefreshNodes(nodes, null);
        }

        /// <summary>
        /// Enumerates nodes up to three times, for validation, request building and storing, so the
        /// sequence must give the same nodes on each pass. ResolveNodes and
        /// FlushPendingNodeAssignments pass concrete collections.
        /// </summary>
        public void RefreshNodes(
            IEnumerable<CxsNode> nodes,
            CxsNodeRefreshOptions refreshOptions)
        {

            // determine action for validation
            CxsNodeRefreshValidationSetting validSet = CxsNodeRefreshValidationSetting.Default;
            if (refreshOptions != null) {
                validSet = refreshOptions.ValidationSetting;
            }
            if (validSet == CxsNodeRefreshValidationSetting.Default) {
                validSet = CxsNodeRefreshValidationSetting.ValidateOnlyUnboundNodes;
            }

            // determine action for updates of sim data
            CxsNodeRefreshUpdateSetting updateSet = CxsNodeRefreshUpdateSetting.Default;
            if (refreshOptions != null) {
                updateSet = refreshOptions.UpdateSetting;
            }
            if (updateSet == CxsNodeRefreshUpdateSetting.Default) {
                updateSet = CxsNodeRefreshUpdateSetting.ExcludeKnownConstants;
            }

            // do the validation, if needed
            if (validSet != CxsNodeRefreshValidationSetting.ValidateNone) {
                List<CxsNode> nodesToValidate = new List<CxsNode>();
                List<string> pathsToValidate = new List<string>();
                foreach (CxsNode node in nodes) {
                    if ((node != null) && (node.Case == this)) {
                        if (validSet == CxsNodeRefreshValidationSetting.ValidateAllNodes ||
                            !node.IsBound) {
                            nodesToValidate.Add(node);
                            pathsToValidate.Add(node.Path);
                        }
                    }
                }
                if (nodesToValidate.Count > 0) {
                    CxsNodeTraits[] newTraits = this.GetNodeTraits(pathsToValidate.ToArray());
                    if (newTraits != null) {
                        for (int i = 0; i < nodesToValidate.Count; i++) {
                            nodesToValidate[i].ResetNodeTraits(newTraits[i]);
                        }
                    }
                }
            }

            // do the update, if needed
            if (updateSet != CxsNodeRefreshUpdateSetting.UpdateNone) {
                CxsBatchRequestData batchReq = new CxsBatchRequestData();
                foreach (CxsNode node in nodes) {
                    if ((node != null) && (node.Case == this)) {
                        node.AddToRefreshRequest(batchReq, refreshOptions);
                    }
                }
                if (batchReq.RequestsCount > 0) {
                    object[] batchResults = this.BatchGet(batchReq);
                    batchReq.UpdateRequestValues(batchResults);
                    if (batchResults != null) {
                        CxsNodesChangedEventArgs eventArgs = null;
                        if (this._NodesChangedHandlers != null) {
                            eventArgs = new CxsNodesChangedEventArgs();
                        }
                        foreach (CxsNode node in nodes) {
                            if ((node != null) && (node.Case == this)) {
                                node.StoreResultsFromDataRefresh(batchReq, eventArgs);
                            }
                        }
                        this.RaiseNodesChangedEvent(eventArgs);
                    }
                }
            }
        }

        #endregion node caching

        // managing node changes

        #region managing node changes

        /// <summary>
        /// If a node is refreshed, should that trigger also validation?
        /// </summary>
        public bool AutoRetrieveMissingNodeData {
            get;
            set;
        }

        /// <summary>
        /// If you set a node assignment, should it be sent immediately?
        /// </summary>
        public bool QueueNodeAssignments {
            // When true, non-unit assignments collect in _PendingNodeAssignments until
            // FlushPendingNodeAssignments sends them or a close or ClearPendingNodeAssignments
            // discards them.
            get;
            set;
        }

        /// <summary>
        /// Applies one attribute assignment for a node. A uom change is checked against the node's
        /// unit list and stored as the node's units spec and as the saved default for its path,
        /// without writing to the simulator. Any other attribute is applied to the node's cached
        /// values at once, then sent or queued.
        /// </summary>
        internal void QueueNodeAssignment(CxsNode node, string attribute, object value) {

            CxsNodesChangedEventArgs eventArgs = null;
            if (this._NodesChangedHandlers != null) {
                eventArgs = new CxsNodesChangedEventArgs();
            }
            
            // is it a change to unit? If so, store it separately
            if (attribute == "uom") {
                string strValue = CxsConverter.ValueToString(value);
                bool accepted_uom = true;
                // An empty unit is accepted and clears the saved unit for the path. A non-empty
                // unit must match the node's list exactly or ignoring case. For example, with the
                // list ["kg", "lb"] the value "KG" becomes "kg", while "g" is rejected and nothing
                // changes.
                if (!string.IsNullOrEmpty(strValue)) {
                    // it can be invalid for two reasons
                    accepted_uom = false;
                    // A. value is not in the list of uoms for this node
                    ReadOnlyCollection<string> possibleUoms = node.UnitsList;
                    if (possibleUoms != null) {
                        string matchIgnoringCase = string.Empty;
                        // An exact match wins even when a case-insensitive match appeared earlier
                        // in the list.
                        foreach (string possibleUom in possibleUoms) {
                            if (string.Compare(strValue, possibleUom, StringComparison.Ordinal) == 0) {
                                accepted_uom = true;
                                break;
                            } else if (string.Compare(strValue, possibleUom, StringComparison.OrdinalIgnoreCase) == 0) {
                                matchIgnoringCase = possibleUom;
                            }
                        }
                        if (!accepted_uom && !string.IsNullOrEmpty(matchIgnoringCase)) {
                            // change incoming units to matched string
                            strValue = matchIgnoringCase;
                            accepted_uom = true;
                        }
                    }
                }
                if (accepted_uom) {
                    // update only the units; will be applied when code works with node
                    if (_SavedCxsNodeUnitsSpecs == null && !string.IsNullOrEmpty(strValue)) {
                        _SavedCxsNodeUnitsSpecs = new Dictionary<string,string>();
                    }
                    if (_SavedCxsNodeUnitsSpecs != null) {
                        if (!string.IsNullOrEmpty(strValue)) {
                            _SavedCxsNodeUnitsSpecs[node.Path] = strValue;
                        } else {
                            _SavedCxsNodeUnitsSpecs.Remove(node.Path);
                        }
                    }
                    node.InternalSetUnitsSpec(strValue, eventArgs);
                }
            } else {
                // is a non-uom change; create a batch request packet 
                CxsBatchRequestData reqData = new CxsBatchRequestData();
                // The node's current units spec is sent with the value.
                reqData.AddRequest(node.Path, attribute, node.UnitsSpec, value);
                // The node takes the new value before any send, so a queued change is visible on
                // the node at once.
                node.StoreResultsFromDataRefresh(reqData, eventArgs);

                // BatchSet throws when no case is open; by then the node already holds the new
                // value.
                if (!this.QueueNodeAssignments) {
                    // send it and notify the node
                    this.BatchSet(reqData);
                } else {
                    // queue it, but still apply its effects
                    if (_PendingNodeAssignments == null) {
                        _PendingNodeAssignments = new CxsBatchRequestData();
                    }
                    _PendingNodeAssignments.AddRequest(node.Path, attribute, node.UnitsSpec, value);
                }
            }
            // The event is raised for both unit and value changes. When not queuing, the node
            // re-reads its data afterwards in both cases.
            this.RaiseNodesChangedEvent(eventArgs);
            if (!this.QueueNodeAssignments) {
                node.RefreshData();
            }
        }

        public event EventHandler<CxsNodesChangedEventArgs> NodesChanged {
            // Synchronized accessors lock this instance, the same monitor the Message accessors
            // use.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                _NodesChangedHandlers += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if (_NodesChangedHandlers != null) {
                    _NodesChangedHandlers -= value;
                }
            }
        }
        private EventHandler<CxsNodesChangedEventArgs> _NodesChangedHandlers;

        private void RaiseNodesChangedEvent(CxsNodesChangedEventArgs eventArgs) {
            // Raises only with subscribers and at least one record, so a refresh that changed
            // nothing raises no event.
            if ((_NodesChangedHandlers != null) &&
                (eventArgs != null) && (eventArgs.RecordCount > 0)) {
                _NodesChangedHandlers(this, eventArgs);
            }
        }

        /// <summary>
        /// Sets a default units spec for a node; is used to control the
        /// default unit setting for a node initially created at this path
        /// and for nodes created with the UnitsSpec set to string.Empty.
        /// </summary>
        public void SetNodeDefaultUnitsSpec(string path, string unitsSpec) {
            // A live cached node receives the spec through its UnitsSpec property, and nothing is
            // stored here. Otherwise the spec is stored by path for the next node created there,
            // and an empty spec removes the entry. For example, saving "C" for path p before
            // ResolveNode(p) creates that node with "C".
            WeakReference weakRef;
            if (_CachedNodes.TryGetValue(path, out weakRef)) {
                if (weakRef.IsAlive) {
                    (weakRef.Target as CxsNode).UnitsSpec = unitsSpec;
                    // request to change default handled by node
                    return;
                }
            }
            if (_SavedCxsNodeUnitsSpecs == null && !string.IsNullOrEmpty(unitsSpec)) {
                _SavedCxsNodeUnitsSpecs = new Dictionary<string, string>();
            }
            if (_SavedCxsNodeUnitsSpecs != null) {
                if (!string.IsNullOrEmpty(unitsSpec)) {
                    _SavedCxsNodeUnitsSpecs[path] = unitsSpec;
                } else {
                    _SavedCxsNodeUnitsSpecs.Remove(path);
                }
            }
        }

        /// <summary>
        /// Returns an empty string when no dictionary exists, but null when the dictionary exists
        /// and lacks the path, because TryGetValue sets its out argument to null on a miss.
        /// </summary>
        public string GetNodeDefaultUnitsSpec(string path) {
            string unitsSpec = string.Empty;
            if (_SavedCxsNodeUnitsSpecs != null) {
                _SavedCxsNodeUnitsSpecs.TryGetValue(path, out unitsSpec);
            }
            return unitsSpec;
        }

        /// <summary>
        /// Clears the spec on every live cached node and discards all saved specs, so nodes created
        /// later start without a default.
        /// </summary>
        public void ResetAllNodeUnitSpecs() {

            // set all nodes maintained by the Case object
            foreach (WeakReference weakRef in _CachedNodes.Values) {
                if (weakRef.IsAlive) {
                    (weakRef.Target as CxsNode).UnitsSpec = string.Empty;
                }
            }

            // set non-cached nodes
            _SavedCxsNodeUnitsSpecs = null;
        }

        /// <summary>
        /// Maps node paths to saved unit specs; null until a first non-empty spec is stored, and
        /// again after ResetAllNodeUnitSpecs.
        /// </summary>
        private Dictionary<string, string> _SavedCxsNodeUnitsSpecs;
        /// <summary>
        /// Holds queued writes in the order they were assigned; null when nothing is queued and
        /// after a flush, clear or close.
        /// </summary>
        private CxsBatchRequestData _PendingNodeAssignments; 

        public bool NodeAssignmentsArePending {
            get {
                // Checks both null and a zero count, because a flushed or cleared queue is null.
                return (_PendingNodeAssignments != null && _PendingNodeAssignments.RequestsCount > 0);
            }
        }

        /// <summary>
        /// Takes the queue and nulls the field before sending, so assignments queued during the
        /// send start a new batch. If BatchSet throws, the taken requests are not put back. With
        /// refreshAffectedNodes, the live cached nodes for the sent paths are refreshed in one pass
        /// with default options.
        /// </summary>
        public void FlushPendingNodeAssignments(bool refreshAffectedNodes) {
            CxsBatchRequestData pendingReq = _PendingNodeAssignments;
            _PendingNodeAssignments = null;
            if (pendingReq == null || pendingReq.RequestsCount == 0) {
                return;
            }
            // send the requests
            this.BatchSet(pendingReq);
            if (refreshAffectedNodes) {
                CxsNodeCollection updatedNodes = new CxsNodeCollection();
                // A path is refreshed only if it matches a key of _CachedNodes with a live node;
                // other paths are skipped.
                foreach (string path in pendingReq.CanonicalPaths) {
                    WeakReference weakRef;
                    if (_CachedNodes.TryGetValue(path, out weakRef)) {
                        if (weakRef != null && weakRef.IsAlive) {
                            updatedNodes.Add(weakRef.Target as CxsNode);
                        }
                    }
                }
                this.RefreshNodes((IEnumerable<CxsNode>)updatedNodes);
            }
        }

        public void ClearPendingNodeAssignments() {
            // Discards queued writes without sending them; CloseCase and KillCase call this first.
            _PendingNodeAssignments = null;
        }

        #endregion managing node changes
    }
}

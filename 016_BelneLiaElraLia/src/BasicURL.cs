/*
 * A WPF control that checks whether a URL points to a reachable service server the current Windows
 * user may use, and exposes the URL, status colour, message and image as bindable properties.
 * connectToServer runs on a BackgroundWorker: it asks the service for its version and the user's
 * profile, and sets connectStatus and ConnectedSuccessfully from the answers and from
 * CheckVersion. If no version info came back, it falls back to HEAD requests, first for the test
 * page under the URL and then for the bare URL. Each request blocks on allDone until
 * responseCallback stores the result in the shared _requestState. _AppVersion and _AppHostName
 * must hold values before the worker runs, because the version checks fail when they are null.
 */
using BelneLia;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using BelneLia.ElraLia;
using System;
using System.Net;
using System.Windows.Media;
using System.IO;
using System.Threading;
using System.Linq;
using Ionic.Zip;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Security;
using BelneLia.ElraLia.ShareService;
using System.Text.RegularExpressions;

namespace BelneLia.ElraLia
{
    /// <summary>
    /// The connection state (connectStatus, ConnectedSuccessfully, connectionStatusCode, owner) is
    /// kept in fields that the worker writes and later readers inspect, rather than being returned
    /// through DoWorkEventArgs.Result.
    /// </summary>
    public class BasicURL : UserControl
    {
        #region DependencyProperties
        /// <summary>
        /// Registered with an empty-string default, so a read before any assignment gives "" rather
        /// than null.
        /// </summary>
        public static readonly DependencyProperty CurrentURLProperty = DependencyProperty.Register(
            "CurrentURL",
            typeof(string),
            typeof(BasicURL),
            new PropertyMetadata(""));

        public static readonly DependencyProperty CurrentStatusColorProperty = DependencyProperty.Register(
            "CurrentStatusColor",
            typeof(Brush),
            typeof(BasicURL),
            new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty CurrentStatusMessageProperty = DependencyProperty.Register(
            "CurrentStatusMessage",
            typeof(string),
            typeof(BasicURL),
            new PropertyMetadata(""));

        public static readonly DependencyProperty CurrentImageProperty = DependencyProperty.Register(
            "CurrentImage",
            typeof(ImageSource),
            typeof(BasicURL),
            new PropertyMetadata(null));
        # endregion DependencyProperties
        
        /// <summary>
        /// Exposes the HEAD request currently or most recently in flight; it is replaced at each
        /// fallback probe and is null until the first probe is created.
        /// </summary>
        public WebRequest request
        {
            get { return _request; }
        }

        public RequestState requestState
        {
            get { return _requestState; }
        }

        /// <summary>
        /// Shared by the worker thread and responseCallback: the worker passes it as the async
        /// state and reads .response after the wait, and the callback fills .response in or sets it
        /// to null.
        /// </summary>
        private RequestState _requestState = new RequestState();

        /// <summary>
        /// Handshake between the worker and responseCallback: the worker resets it before each
        /// BeginGetResponse and waits on it, and the callback sets it in its finally block, so even
        /// a failed or aborted request releases the worker.
        /// </summary>
        public ManualResetEvent allDone = new ManualResetEvent(false);
        /// <summary>
        /// Becomes true only on the path where the service returned version info, both version
        /// checks passed and the user reached USERHASACCESS; every other path leaves or sets it
        /// false.
        /// </summary>
        public bool ConnectedSuccessfully = false;

        /// <summary>
        /// Set to NotFound only when the service endpoint cannot be reached; no other path in this
        /// class assigns it.
        /// </summary>
        protected HttpStatusCode connectionStatusCode;

        /// <summary>
        /// Reset to UNKNOWN at the start of each connectToServer run and then raised step by step,
        /// so its final value is the furthest stage the run reached.
        /// </summary>
        protected ConnectStatus connectStatus;

        // When the backgroundworker is resolving an URL, reading what's behind the URL can take time.
        // We use this as a placeholder object to access the request shell object, as well as the request itself.
        private WebRequest _request;

        public enum mode
        {
            Editing,
            Connecting,
            Connected
        }

        public enum ConnectStatus
        {
            UNKNOWN,
            URLISMALFORMATTED,
            SERVEREXISTS,
            SERVERISA1,
            SERVERHASSHARE,
            USERHASACCESS
        }

        /// <summary>
        /// State passed to the BeginConnect EndConnect methods.
        /// </summary>
        public class RequestState
        {
            public HttpWebRequest request;
            public HttpWebResponse response;
            public RequestState()
            {
                request = null;
                response = null;
            }
        }

        private const string ANYHomeTestString = "ANYHome.html";

        private const string VersionQueryString = "Version";

        /// <summary>
        /// Indicates to subscribers of this control that they are ready
        /// to start the page transition animation.
        /// </summary>
        public event PropertyChangedEventHandler ReadyToTransitionPropertyChanged;

        public string CurrentURL
        {
            get { return (string)GetValue(CurrentURLProperty); }
            set { SetValue(CurrentURLProperty, value); }
        }

        public ShareUser Owner
        {
            get { return owner; }
        }

        public Brush CurrentStatusColor
        {
            get { return (Brush)GetValue(CurrentStatusColorProperty); }
            set { SetValue(CurrentStatusColorProperty, value); }
        }

        public string CurrentStatusMessage
        {
            get { return (string)GetValue(CurrentStatusMessageProperty); }
            set { SetValue(CurrentStatusMessageProperty, value); }
        }

        public ImageSource CurrentImage
        {
            get { return (ImageSource)GetValue(CurrentImageProperty); }
            set { SetValue(CurrentImageProperty, value); }
        }

        /// <summary>
        /// This constructor is the default
        /// </summary>
        public BasicURL()
        {
            CurrentURL = "";
        }

        /// <summary>
        /// Callback for async get response transaction
        /// </summary>
        private void responseCallback(IAsyncResult result)
        {
            try
            {
                // AsyncState is the same _requestState the worker passed to BeginGetResponse, so
                // this assignment keeps the field pointing at that object.
                _requestState = (RequestState)result.AsyncState;
                HttpWebRequest request = _requestState.request;
                _requestState.response = (HttpWebResponse)request.EndGetResponse(result);
            }
            catch (Exception ex)
            {
                // A failure here, including the WebException raised after the worker calls Abort
                // on timeout, leaves response null, which the worker reads as "no answer".
                _requestState.response = null;
                ShareLog.LogException("Error ending request to server.", ex);
            }
            finally
            {
                // Signal waiting thread
                allDone.Set();
            }
        }

        private UserProfile owner;

        protected Version _AppVersion;
        protected string _AppHostName;
        protected bool _serverVersionIsValid = false;
        protected bool _serverSimVersionIsValid = false;

        private static bool CheckIxreRioVersion(Version simClientVersion, VersionInfo ServerVersionInfo)
        {
            if (simClientVersion == null || ServerVersionInfo == null || ServerVersionInfo.SystemVersion == null)
            {
                ShareLog.LogWarning("Checking IxreRioVersion Failed: Null Checks Failed");
                return false;
            }

            string a1ServerVersion = ServerVersionInfo.SystemVersion;
            Version serverVersion;
            if (Version.TryParse(a1ServerVersion, out serverVersion))
            {
                int isNewVersion = serverVersion.CompareTo(simClientVersion);
                if (isNewVersion < 0)
                {
                    ShareLog.LogWarning("Checking IxreRioVersion Failed: A1 Version->" + serverVersion.ToString() + " SimVersion->" + simClientVersion.ToString());
                    return false;
                }
            }
            else
            {
                ShareLog.LogWarning("Checking IxreRioVersion Failed: A1 Version->" + a1ServerVersion + " SimVersion->" + simClientVersion.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passes when any component whose ResourceType appears inside the app name has a version
        /// equal to or newer than the client. The first such match ends the loop, and a component
        /// with no usable version is skipped, not failed.
        /// </summary>
        private static bool CheckSimulatorVersion(Version simClientVersion, VersionInfo ServerVersionInfo, string appName)
        {
            if (simClientVersion == null || string.IsNullOrWhiteSpace(appName) || ServerVersionInfo == null
                || ServerVersionInfo.Components == null || ServerVersionInfo.Components.Length ==0)
            {
                ShareLog.LogWarning("Checking SimVersion Failed: Null Checks Failed");
                return false;
            }
            bool isSimulatorSame = false;
            // Spaces are removed and both sides are upper-cased, so an app name "My App" becomes
            // "MYAPP" and matches a ResourceType of "app" or "MyApp".
            string appNameCleaned = appName.Replace(" ", "").ToUpper();
            foreach (ComponentVersionInfo componentVersion in ServerVersionInfo.Components)
            {
                if (string.IsNullOrWhiteSpace(componentVersion.ResourceType) == false
                    && appNameCleaned.Contains(componentVersion.ResourceType.ToUpper()))
                {
                    string serverProductVersion = componentVersion.ResourceVersion;
                    Version parsedProductVersion;
                    if (Version.TryParse(Regex.Replace(serverProductVersion, "[^0-9.]", ""), out parsedProductVersion))
                    {
                        //major.minor.build.reverstion -> 3.5.0.0
                        
                        parsedProductVersion = new Version(parsedProductVersion.Major, parsedProductVersion.Minor < 0 ? 0 : parsedProductVersion.Minor, 
                            parsedProductVersion.Build < 0 ? 0 : parsedProductVersion.Build, parsedProductVersion.Revision < 0 ? 0 : parsedProductVersion.Revision);
                        int isNewVersion = parsedProductVersion.CompareTo(simClientVersion);
                        if (isNewVersion >= 0)
                        {
                            isSimulatorSame = true;
                            break;
                        }
                    }
                }
            }

            if (isSimulatorSame)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The simulator check runs only when the server check passes. Both results are also kept
        /// in fields, so a failed server check leaves _serverSimVersionIsValid with its previous
        /// value.
        /// </summary>
        private bool CheckVersion(Version simClientVersion, VersionInfo ServerVersionInfo, string appName)
        {
            ShareLog.LogInfo("Checking Versions...");
            _serverVersionIsValid = CheckIxreRioVersion(simClientVersion, ServerVersionInfo);
            if (_serverVersionIsValid)
            {
                _serverSimVersionIsValid = CheckSimulatorVersion(simClientVersion, ServerVersionInfo, appName);
                return _serverSimVersionIsValid;
            }
            return false;
        }

        /// <summary>
        /// Connects to a Share server
        /// </summary>
        protected void connectToServer(object sender, DoWorkEventArgs e)
        {
            // The cancellation checks repeated through this method let a cancel that arrives
            // between network calls take effect at the next check, before the next blocking call
            // starts.
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker == null || worker.CancellationPending == true)
            {
                e.Cancel = true;
                return;
            }
            string urlString = e.Argument as string;

            VersionInfo ServerVersionInfo = null;

            connectStatus = BasicURL.ConnectStatus.UNKNOWN;
            try
            {
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    return;
                }

                // The service client is built from the relative share URL derived from the typed
                // text, and the using block disposes it even when GetVersion or GetUserProfile
                // throws.
                using (ShareClient client = ShareServiceHelper.CreateClient(Utilities.GetRelativeShareUrl(urlString)))
                {
                    ServerVersionInfo = client.GetVersion();
                    if (worker.CancellationPending == true)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Any non-null version answer proves the service is present, even before the
                    // version numbers are checked.
                    if (ServerVersionInfo != null)
                    {
                        connectStatus = ConnectStatus.SERVERHASSHARE;
                    }

                    WindowsIdentity identity = WindowsIdentity.GetCurrent();
                    string domainAndUser = identity.Name.ToLower(); // e.g. "ACME\\jdoe"
                    owner = client.GetUserProfile(domainAndUser);
                    if (owner != null)
                    {
                        // Access needs either the admin flag or both named roles together; a user
                        // holding only one of the two roles stays at SERVERHASSHARE.
                        if (owner.IsAdmin || (owner.Roles != null && owner.Roles.Contains("ixreRioSimulationUsers") && owner.Roles.Contains("ixreRio Members")))
                        {
                            connectStatus = BasicURL.ConnectStatus.USERHASACCESS;
                        }
                    }
                }
            }
            catch (EndpointNotFoundException)
            {
                // Nothing is returned here, so control falls through to the HEAD probes below with
                // ServerVersionInfo still null.
                connectionStatusCode = HttpStatusCode.NotFound;
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch (FaultException<SecurityAccessDeniedException>)
            {
                // An access-denied fault means the service answered but refused this user, so the
                // method stops here without the version check or the fallback probes.
                connectStatus = BasicURL.ConnectStatus.SERVERHASSHARE;
                ConnectedSuccessfully = false;
                return;
            }
            catch (Exception ex)
            {
                ServerVersionInfo = null;
                // Malformed input stops here; any other error is only logged, and the HEAD probes
                // below then decide the status.
                if (ex is ArgumentException || ex is UriFormatException)
                {
                    connectStatus = BasicURL.ConnectStatus.URLISMALFORMATTED;
                    ConnectedSuccessfully = false;
                    return;
                }
                ShareLog.LogException("Error connecting to server.", ex);
            }
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
                return;
            }
            // A version answer always ends the method here, so the HEAD probes run only when the
            // service gave no version info.
            if (ServerVersionInfo != null)
            {
                // if A1 test server is alive, then connect
                if (CheckVersion(this._AppVersion, ServerVersionInfo, this._AppHostName) && connectStatus == BasicURL.ConnectStatus.USERHASACCESS)
                {
                    ConnectedSuccessfully = true;
                }
                else
                {
                    ConnectedSuccessfully = false;
                }
                return;
            }

            // if A1 test server is dead, check to see if URL is still alive. 
            // DON'T CONNECT, BUT INFORM USER THAT A1 IS DOWN
            ConnectedSuccessfully = false;
            {

                bool success = false;
                _request = null;
                try
                {
                    _request = WebRequest.Create(GetANYHomeURL(urlString));
                    // Timeout is in milliseconds, so each probe waits at most ten seconds before
                    // being aborted.
                    _request.Timeout = 10000;
                    _request.Method = "HEAD";
                    _request.UseDefaultCredentials = true;
                    // Reads the request property, which returns the _request just created, so the
                    // callback ends the same request that was started.
                    _requestState.request = request as HttpWebRequest;

                }
                catch (Exception ex)
                {
                    if (ex is NotSupportedException || ex is ArgumentNullException || ex is UriFormatException)
                    {
                        connectStatus = BasicURL.ConnectStatus.URLISMALFORMATTED;
                        return;
                    }
                    ShareLog.LogException("Unexpected error while testing URL.", ex);
                }

                try
                {
                    if (worker.CancellationPending == true)
                    {
                        e.Cancel = true;
                        return;
                    }
                    allDone.Reset();
                    _request.BeginGetResponse(new AsyncCallback(responseCallback), _requestState);
                    // Blocks the worker thread for at most the request Timeout; on expiry the
                    // request is aborted, which completes the callback with no response.
                    if (!allDone.WaitOne(_request.Timeout))
                    {
                        // Abort makes the pending request complete with an error, so
                        // responseCallback still runs and sets allDone; the untimed wait that
                        // follows waits for it so that _requestState.response is settled before it
                        // is read.
                        _request.Abort();
                        allDone.WaitOne();
                    }
                    // The result is captured before the finally block closes the response, because
                    // closing does not clear the field that success depends on.
                    success = (_requestState.response != null);
                }
                finally
                {
                    // Closing releases the underlying connection, since a HEAD response is never
                    // read.
                    if (_requestState.response != null) _requestState.response.Close();
                }

                // A reachable test page gives SERVERISA1. Otherwise the bare URL is tried, and a
                // response there gives only SERVEREXISTS; if that fails too, connectStatus keeps
                // whatever value it had before the probes.
                if (success)
                {
                    connectStatus = BasicURL.ConnectStatus.SERVERISA1;
                    return;
                }
                else
                {
                    // new Uri here sits outside the try below, so an unparsable URL throws from
                    // this line.
                    _request = System.Net.WebRequest.Create(new Uri(urlString));
                    _request.Method = "HEAD";
                    _request.Timeout = 10000;
                    _request.UseDefaultCredentials = true;
                    _requestState.request = request as HttpWebRequest;

                    try
                    {
                        if (worker.CancellationPending == true)
                        {
                            e.Cancel = true;
                            return;
                        }
                        allDone.Reset();
                        _request.BeginGetResponse(new AsyncCallback(responseCallback), _requestState);
                        if (!allDone.WaitOne(_request.Timeout))
                        {
                            _request.Abort();
                            allDone.WaitOne();
                        }

                        if (_requestState.response != null)
                        {
                            connectStatus = BasicURL.ConnectStatus.SERVEREXISTS;
                        }
                    }
                    catch (Exception ex)
                    {
                        ShareLog.LogException("Error while testing server status", ex);
                    }
                    finally
                    {
                        if (_requestState.response != null) _requestState.response.Close();
                    }
                }
            }
        }

        private Uri GetANYHomeURL(string urlString)
        {
            Uri uri = null;
            if (!string.IsNullOrEmpty(urlString))
            {
                uri = new Uri((urlString.EndsWith("/") ? urlString.Substring(0, urlString.Length - 1) : urlString) + "/" + ANYHomeTestString);
            }

            return uri;
        }
    }
}

/*
 * Lets the user enter a server URL, tests the connection on a background worker, and records the
 * outcome in the shared SessionInfo singleton. The button or the Return key calls
 * triggerAsyncConnect, which locks the text box, shows a spinning status image and runs
 * connectToServer with CurrentURL. afterConnectToServer turns connectStatus, connectionStatusCode
 * and the version flags into a status message, then stores the owner, URL and success flag. The
 * currentMode property switches the button between connect and cancel. A connect requested while
 * the worker is busy is queued through waitForWorkerToFinish and rerun when the worker completes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Net;
using System.ComponentModel;
using BelneLia.ElraLia.Localization;
using System.Security.Principal;
using System.Runtime.Serialization.Json;

namespace BelneLia.ElraLia
{
    /// <summary>
    /// Interaction logic for IntroURLValidator.xaml
    /// </summary>
    public partial class IntroURLValidator : BasicURL
    {
        /// <summary>
        /// Registered as a dependency property so the button caption can change at run time; its
        /// default is the connect caption, which matches Editing mode before currentMode is ever
        /// set.
        /// </summary>
        public static readonly DependencyProperty IntroURLButtonTextProperty =
            DependencyProperty.Register("IntroURLButtonText", typeof(String), typeof(IntroURLValidator), new PropertyMetadata(Strings.URLVALIDATOR_CONNECT));

        private const string UsernameListQueryString = "isUsernameListRequest";
        private const string FileStatusQueryString = "isFileStatusRequest";
        private const string SendFileQueryString = "isSendFile";

        private BackgroundWorker connectWorker;
        /// <summary>
        /// Set when a connect is requested while the worker is still busy; afterConnectToServer
        /// clears it and starts the queued attempt.
        /// </summary>
        private bool waitForWorkerToFinish;

        private mode _currentMode;
        public mode currentMode
        {
            get
            {
                return _currentMode;
            }

            // Setting the mode also sets the button caption and tooltip; any mode other than
            // Editing or Connecting only stores the value.
            set
            {
                _currentMode = value;
                switch (value)
                {
                    case mode.Editing:
                        IntroURLButtonText = Strings.URLVALIDATOR_CONNECT;
                        buttonConnect.ToolTip = Strings.TOOLTIP_CONNECT;
                        break;

                    case mode.Connecting:
                        IntroURLButtonText = Strings.CANCEL;
                        buttonConnect.ToolTip = Strings.TOOLTIP_CANCEL_CONNECTING;
                        break;
                }
            }
        }

        public string IntroURLButtonText
        {
            get { return (string)GetValue(IntroURLButtonTextProperty); }
            set { SetValue(IntroURLButtonTextProperty, value); }
        }

        public IntroURLValidator() : base()
        {
            InitializeComponent();
            ServerNameTextBox.Text = "";

            connectWorker = new BackgroundWorker();
            connectWorker.DoWork += connectToServer;
            connectWorker.RunWorkerCompleted += afterConnectToServer;
            // Without this flag, CancelAsync would throw; cancellation stays cooperative, so the
            // DoWork handler must check for it.
            connectWorker.WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// Detaching the handlers means the abandoned worker's completion never reaches
        /// afterConnectToServer, and the fresh worker lets a new connect start at once instead of
        /// failing the IsBusy check.
        /// </summary>
        private void CancelWorker()
        {
            connectWorker.CancelAsync();
            connectWorker.DoWork -= connectToServer;
            connectWorker.RunWorkerCompleted -= afterConnectToServer;
            connectWorker = null;

            connectWorker = new BackgroundWorker();
            connectWorker.DoWork += connectToServer;
            connectWorker.RunWorkerCompleted += afterConnectToServer;
            connectWorker.WorkerSupportsCancellation = true;
        }

        private void buttonConnect_Click(object sender, RoutedEventArgs e)
        {
            switch (currentMode)
            {
                case mode.Editing:
                    triggerAsyncConnect();
                    currentMode = mode.Connecting;
                    break;
                // Because CancelWorker detaches the completion handler, afterConnectToServer will
                // not run for this attempt, so this branch restores the editing UI itself.
                case mode.Connecting:
                    CancelWorker();
                    // The request may not exist yet if cancel comes before the worker has sent it.
                    if (requestState != null && requestState.request != null)
                    {
                        requestState.request.Abort();
                    }
                    currentMode = mode.Editing;
                    stackPanelStatus.Visibility = System.Windows.Visibility.Hidden;
                    ServerNameTextBox.IsEnabled = true;
                    break;
            }
        }

        private void triggerAsyncConnect()
        {
            // RunWorkerAsync throws on a busy worker, so this branch cancels the running attempt
            // and queues a restart instead of starting one.
            if (connectWorker.IsBusy)
            {
                connectWorker.CancelAsync();
                if (requestState != null && requestState.request != null)
                {
                    requestState.request.Abort();
                }
                waitForWorkerToFinish = true;
            }
            else
            {
                // The version and host name are read before the worker starts and are null when
                // the session has not loaded.
                _AppVersion = SessionInfo.Instance.IsLoaded ? SessionInfo.Instance.ApplicationVersion : null;
                _AppHostName = SessionInfo.Instance.IsLoaded ? SessionInfo.Instance.HostApplicationName : null;
                ServerNameTextBox.IsEnabled = false;
                CurrentImage = StatusImages.spinner;
                CurrentStatusMessage = Strings.URLVALIDATOR_CONNECTING;
                CurrentStatusColor = Brushes.Gray;
                StatusImages.Spin(StatusImage);
                stackPanelStatus.Visibility = System.Windows.Visibility.Visible;
                connectWorker.RunWorkerAsync(CurrentURL);
            }
        }

        private void afterConnectToServer(object sender, RunWorkerCompletedEventArgs e)
        {
            ServerNameTextBox.IsEnabled = true;
            StatusImage.RenderTransform = null;
            // The failure branch runs when the attempt was not cancelled and either threw or left
            // ConnectedSuccessfully false.
            if (!e.Cancelled && (e.Error != null || !ConnectedSuccessfully))
            {
                // connectStatus holds the furthest check that passed, and each case reports the
                // step after it; for example, SERVERHASSHARE means the share exists, so the
                // unauthorized message is shown.
                switch(connectStatus)
                {
                    case ConnectStatus.URLISMALFORMATTED:
                        CurrentStatusMessage = Strings.URLVALIDATOR_MALFORMATTED_URL;
                        break;
                    case ConnectStatus.USERHASACCESS:
                        // With access granted, the fault is put on the server version first, then
                        // the host application version, and otherwise on the default message.
                        if (!_serverVersionIsValid)
                        {
                            CurrentStatusMessage = Strings.URLVALIDATOR_CANNOT_CONNECT_BAD_VERSION;
                        }
                        else if (!_serverSimVersionIsValid)
                        {
                            CurrentStatusMessage = SessionInfo.Instance.HostApplicationName + " " + Strings.URLVALIDATOR_CANNOT_CONNECT_BAD_SIMVERSION;
                        }
                        else
                        {
                            CurrentStatusMessage = Strings.URLVALIDATOR_CANNOT_CONNECT_DEFAULT;
                        }
                        break;
                    case ConnectStatus.SERVERHASSHARE:
                        CurrentStatusMessage = Strings.URLVALIDATOR_CANNOT_CONNECT_UNAUTHORIZED;
                        break;
                    case ConnectStatus.SERVERISA1:
                        CurrentStatusMessage = Strings.URLVALIDATOR_CANNOT_CONNECT_NO_SHARE;
                        break;
                    case ConnectStatus.SERVEREXISTS:
                        CurrentStatusMessage = Strings.URLVALIDATOR_CANNOT_CONNECT_NOT_A1_SERVER;
                        break;
                    case ConnectStatus.UNKNOWN:
                    default:
                        // With no useful stage, the HTTP status decides: 401 gives the
                        // unauthorized message, 404 the not-found message, and any other code the
                        // default message.
                        switch (connectionStatusCode)
                        {
                            case HttpStatusCode.Unauthorized:
                                CurrentStatusMessage = Strings.URLVALIDATOR_CANNOT_CONNECT_UNAUTHORIZED;
                                break;
                            case HttpStatusCode.NotFound:
                                CurrentStatusMessage = Strings.URLVALIDATOR_CANNOT_CONNECT_SERVER_NOT_FOUND;
                                break;
                            default:
                                CurrentStatusMessage = Strings.URLVALIDATOR_CANNOT_CONNECT_DEFAULT;
                                break;
                        }
                        break;
                }

                // A failed attempt clears the owner but still stores the URL, with the success
                // flag false.
                SessionInfo.Instance.Owner = null;
                SessionInfo.Instance.ServerURL = CurrentURL;
                SessionInfo.Instance.ConnectedToServerSuccessfully = false;

                CurrentStatusColor = Palette.RedStatus;
                CurrentImage = StatusImages.redX;
        
                currentMode = mode.Editing;
            }
            else if (!e.Cancelled)
            {
                CurrentStatusMessage = Strings.URLVALIDATOR_CONNECTED;
                string[] username = Owner.Account.Split('\\');
                SessionInfo.Instance.ActiveUserProfile = new Profile(username.Length > 0 ? username[0] : string.Empty,
                                                                     username.Length > 1 ? username[1] : string.Empty,
                                                                     Owner.EMail,
                                                                     Owner.DisplayName);
                SessionInfo.Instance.Owner = Owner;
                SessionInfo.Instance.ServerURL = CurrentURL;
                SessionInfo.Instance.ConnectedToServerSuccessfully = true;

                CurrentStatusColor = Palette.GreenStatus;
                CurrentImage = StatusImages.greenCheckMark;
              
                // The URL is saved to the configuration only after a successful connect.
                ShareConfiguration.Set(ConfigurationSetting.URLSetting, CurrentURL, true);

                currentMode = mode.Editing;
            }
            else if (e.Cancelled)
            {
                CurrentStatusMessage = "";
                stackPanelStatus.Visibility = System.Windows.Visibility.Hidden;
            }

            // The button is re-enabled on every outcome, including cancellation.
            buttonConnect.IsEnabled = true;

            if (waitForWorkerToFinish)
            {
                waitForWorkerToFinish = false;
                // Runs here because the worker is no longer busy, so RunWorkerAsync can start the
                // queued connect.
                triggerAsyncConnect();
            }
        }

        /// <summary>
        /// Any edit drops an earlier successful connection, disables the button while the box is
        /// empty and hides the stale status.
        /// </summary>
        private void ServerNameTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (SessionInfo.Instance.ConnectedToServerSuccessfully)
            {
                SessionInfo.Instance.ConnectedToServerSuccessfully = false; //resets the connectionStatus so the buttons and whatnot disable
            }

            buttonConnect.IsEnabled = !String.IsNullOrEmpty(ServerNameTextBox.Text);

            stackPanelStatus.Visibility = System.Windows.Visibility.Hidden;
        }

        private void IntroURLValidator_Loaded(object sender, RoutedEventArgs e)
        {
            ShareConfiguration.InitialConfigurationFile();
        }

        /// <summary>
        /// Unlike the button, Return always starts a connect rather than cancelling; if a worker is
        /// busy, triggerAsyncConnect queues the restart.
        /// </summary>
        private void ServerNameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    buttonConnect.Focus();
                    triggerAsyncConnect();
                    currentMode = mode.Connecting;
                    break;
            }
        }
    }
}

/*
 * A user control that shows an intro view until a server address is configured and a drive view
 * after that, and that asks its host for document and host details on demand. Each info property
 * raises RequestInfo with a property id and then returns a cached field, so a subscriber is
 * expected to answer by calling PropertyUpdated before the event returns; with no subscriber, the
 * last cached value comes back. Messages from the SessionInfo singleton drive the animated switch
 * from the intro view to the drive view once the server connection succeeds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Reflection;

namespace BelneLia.ElraLia
{
    /// <summary>
    /// Interaction logic for ShareContainer.xaml
    /// </summary>
    public partial class ShareContainer : UserControl
    {
        /// <summary>
        /// Setting this to true reads the configured server URL and picks the initial view at once;
        /// setting it to false changes nothing on screen.
        /// </summary>
        public bool SimulatorConnectionLoaded
        {
            get
            {
                return _simulatorConnectionLoaded;
            }
            set
            {
                _simulatorConnectionLoaded = value;
                if(_simulatorConnectionLoaded)
                {
                    GetDenverConfig();
                }
            }
        }
        private bool _simulatorConnectionLoaded = false;
        /// <summary>
        /// Stores a value pushed by the host in the matching cached field. The casts need the right
        /// type: a null or a wrongly typed value for a bool or string throws, and when this runs
        /// inside a getter's RequestInfo call, the getter's catch swallows that exception.
        /// </summary>
        public void PropertyUpdated(ShareProperty Action, object value)
        {
            switch (Action)
            {
                case ShareProperty.IsDirty:
                    _IsDirty = (bool)value;
                    break;
                case ShareProperty.ActiveDocumentName:
                    _ActiveDocumentName = (string)value;
                    break;
                case ShareProperty.ActiveDocumentFilePath:
                    _ActiveDocumentFilePath = (string)value;
                    break;
                case ShareProperty.HostApplicationName:
                    _HostApplicationName = (string)value;
                    break;
                case ShareProperty.ApplicationVersion:
                    // A value that is not a Version falls back to this assembly's own version, so
                    // this case never leaves the cache null.
                    _applicationVersion = value as Version;
                    if (_applicationVersion == null)
                        _applicationVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                    break;
                case ShareProperty.DoSave:
                    // Marks the save as done for DoSave, which reads this flag right after raising
                    // the event.
                    ActionComplete = true;
                    break;
                case ShareProperty.IsCompoundFileFormat:
                    break;
                case ShareProperty.CompoundFilePath:
                    break;
                default:
                    break;
            }
        }

        public delegate void ShareInfoUpdateEventHandler(ShareInfoUpdateEventArgs e);
        public event ShareInfoUpdateEventHandler RequestInfo;

        public class ShareInfoUpdateEventArgs : EventArgs
        {
            public ShareProperty Property;
        }

        protected virtual void OnInfoUpdated(ShareInfoUpdateEventArgs e)
        {
            if (RequestInfo != null)
            {
                RequestInfo(e);
            }
        }

        /// <summary>
        /// Asks the host to refresh the version, ignoring any exception from the handler, then
        /// returns whatever PropertyUpdated stored; the other info getters below follow the same
        /// pattern.
        /// </summary>
        public Version ApplicationVersion
        {
            get
            {
                try
                {
                    ShareInfoUpdateEventArgs args = new ShareInfoUpdateEventArgs();
                    args.Property = ShareProperty.ApplicationVersion;
                    OnInfoUpdated(args);
                }
                catch { }
                return _applicationVersion;
            }
        }

        public bool IsDirty
        {
            get
            {
                try
                {
                    ShareInfoUpdateEventArgs args = new ShareInfoUpdateEventArgs();
                    args.Property = ShareProperty.IsDirty;
                    OnInfoUpdated(args);
                }
                catch { }
                return _IsDirty;
            }
        }

        public string ActiveDocumentName
        {
            get
            {
                try
                {
                    ShareInfoUpdateEventArgs args = new ShareInfoUpdateEventArgs();
                    args.Property = ShareProperty.ActiveDocumentName;
                    OnInfoUpdated(args);
                }
                catch { }
                return _ActiveDocumentName;
            }
        }

        public string ActiveDocumentFilePath
        {
            get
            {
                try
                {
                    ShareInfoUpdateEventArgs args = new ShareInfoUpdateEventArgs();
                    args.Property = ShareProperty.ActiveDocumentFilePath;
                    OnInfoUpdated(args);
                }
                catch { }
                return _ActiveDocumentFilePath;
            }
        }

        public string HostApplicationName
        {
            get
            {
                try
                {
                    ShareInfoUpdateEventArgs args = new ShareInfoUpdateEventArgs();
                    args.Property = ShareProperty.HostApplicationName;
                    OnInfoUpdated(args);
                }
                catch { }
                return _HostApplicationName;
            }
        }

        /// <summary>
        /// Clears the flag before raising the event, so the method returns true only when the host
        /// calls PropertyUpdated with DoSave during the event; with no subscriber, or a handler
        /// that throws before answering, it returns false.
        /// </summary>
        public bool DoSave()
        {
            try
            {
                ActionComplete = false;
                ShareInfoUpdateEventArgs args = new ShareInfoUpdateEventArgs();
                args.Property = ShareProperty.DoSave;
                OnInfoUpdated(args);
            }
            catch { }
            return ActionComplete;
        }

        private bool _IsDirty;
        private string _ActiveDocumentName;
        private string _ActiveDocumentFilePath;
        private string _HostApplicationName;
        /// <summary>
        /// Starts as true, but DoSave resets it before each use.
        /// </summary>
        private bool ActionComplete = true;
        private Version _applicationVersion;

        public enum ShareProperty
        {
            IsDirty,
            ActiveDocumentFilePath,
            ActiveDocumentName,
            HostApplicationName,
            IsCompoundFileFormat,
            CompoundFilePath,
            ApplicationVersion,
            DoSave
        }

        public ShareContainer()
        {
            InitializeComponent();
            // Registers for session messages and hands this control to the session singleton; the
            // view is only chosen later, once the simulator connection flag is set.
            SessionInfo.Instance.Message += SessionInfo_MessageReceived;
            this.Loaded += Container_Loaded;
            SessionInfo.Instance.SetShareContainer(this);
        }

        

        /// <summary>
        /// If the flag was set before loading, the view is chosen again and the case is refreshed
        /// from the simulator; otherwise nothing happens here.
        /// </summary>
        private void Container_Loaded(object sender, RoutedEventArgs e)
        {
            if(_simulatorConnectionLoaded)
            {
                GetDenverConfig();
                SessionInfo.Instance.UpdateCaseFromSimulator();
            }
        }

        private void SessionInfo_MessageReceived(object sender, SessionInfo.SessionMessageArgs e)
        {
            // Acts only while the intro view is shown, so a repeated success message does not
            // restart the transition once the drive view is in place.
            if (e.Message == "ConnectedToServerSuccessfully" && this.Content is IntroWindow)
            {
                this.fadeOutCurrentControl(1);
                SessionInfo.Instance.TriggerSimUpdate();
            }
        }

        private void GetDenverConfig()
        {
            SessionInfo.Instance.ServerURL = ShareConfiguration.Get(ConfigurationSetting.URLSetting);
            this.setInitialControl(SessionInfo.Instance.ServerURL);
        }

        /// <summary>
        /// Replaces the content only when it is not already the wanted view type, so repeated calls
        /// keep the existing instance and its state.
        /// </summary>
        private void setInitialControl(string storedServerValue)
        {
            if (!String.IsNullOrEmpty(storedServerValue))
            {
                DriveWindow driveContainerTemp = this.Content as DriveWindow;
                if (driveContainerTemp == null)
                {
                    this.Content = new DriveWindow();
                }
            }
            else
            {
                IntroWindow introTemp = this.Content as IntroWindow;
                if (introTemp == null)
                {
                    this.Content = new IntroWindow();
                }
            }
        }

        /// <summary>
        /// Fades the current content out over fadeDuration seconds, then hides it, restores its
        /// opacity to 1, swaps in a new drive view and fades that in. The content must be a
        /// Control, or the casts give null and throw.
        /// </summary>
        private void fadeOutCurrentControl(int fadeDuration)
        {
            var fadeOutAnimation = new DoubleAnimation();
            fadeOutAnimation.From = 1;
            fadeOutAnimation.To = 0;
            fadeOutAnimation.Duration = new Duration(TimeSpan.FromSeconds(fadeDuration));
            DriveWindow DriveContent = new DriveWindow();
            fadeOutAnimation.Completed += (sender, eventArgs) =>
             {
                 (this.Content as Control).Visibility = System.Windows.Visibility.Hidden;
                 (this.Content as Control).Opacity = 1;
                 this.Content = DriveContent;
                 fadeInNextControl(fadeDuration);
             };
            // Stop drops the animated value once the animation ends, so the old control's opacity
            // falls back to the local value of 1 set in the handler.
            fadeOutAnimation.FillBehavior = FillBehavior.Stop;
            (this.Content as Control).BeginAnimation(OpacityProperty, fadeOutAnimation);
        }

        /// <summary>
        /// Makes the new content visible before its opacity rises from 0 to 1; the animation holds
        /// its end value afterwards, so the control stays opaque.
        /// </summary>
        private void fadeInNextControl(int fadeDuration)
        {
            (this.Content as Control).Visibility = System.Windows.Visibility.Visible;
            var fadeInAnimation = new DoubleAnimation();
            fadeInAnimation.From = 0;
            fadeInAnimation.To = 1;
            fadeInAnimation.Duration = new Duration(TimeSpan.FromSeconds(fadeDuration));
            (this.Content as Control).BeginAnimation(OpacityProperty, fadeInAnimation);
        }

        private void TransitionButton_Click(object sender, RoutedEventArgs e)
        {
            fadeOutCurrentControl(1);
        }
    }
}

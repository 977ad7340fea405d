/*
 * A WPF user control shows whether the active model document has been uploaded to a server, and
 * lets the user upload it, remove it, or open a server page in the browser. It listens to the
 * SessionInfo singleton through SessionInfoEventManager, so messages arrive through
 * ReceiveWeakEvent and are dispatched by message name. UpdateUI rebuilds labels and button states
 * from SessionInfo's current properties, testing conditions in priority order and stopping at the
 * first that applies. The button handlers show a spinner status and call SessionInfo's share or
 * unshare methods, and an "ActionComplete" message later lets OnActionComplete replace it with a
 * green or red result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using BelneLia.ElraLia.Localization;
using BelneLia.ElraLia.ShareService;

namespace BelneLia.ElraLia
{
    /// <summary>
    /// Interaction logic for DriveControl.xaml
    /// </summary>
    public partial class DriveControl : IWeakEventListener
    {
        /// <summary>
        /// Set only while OnActionComplete rewrites the operation status; while it is true,
        /// UpdateUI returns at once without touching any control.
        /// </summary>
        private bool _suppressUpdates;

        public DriveControl()
        {
            InitializeComponent();

            // UpdateUI runs once in the constructor and again on Loaded, so any SessionInfo change
            // between construction and display is still picked up.
            Loaded += Control_Loaded;

            // Messages reach this control through ReceiveWeakEvent, not through a handler attached
            // directly to a SessionInfo event.
            SessionInfoEventManager.AddListener(SessionInfo.Instance, this);

            UpdateUI();
        }

        private void Control_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateUI();
        }

        // SessionInfo.MessageReceived will be wired to SessionInfo_MessageReceived using EventManager
        private void SessionInfo_MessageReceived(object sender, SessionInfo.SessionMessageArgs e)
        {
            // Message names not listed here are ignored.
            switch (e.Message)
            {
                case "ActionComplete":
                    OnActionComplete();
                    break;
                case "ConnectedToServerSuccessfully":
                case "ServerURL":
                case "ModelDetails":
                case "ModelModified":
                    UpdateUI();
                    break;
                case "SimUpdate":
                    UpdateUI();
                    // Hiding the status pair clears any result still on screen, including a red
                    // failure that never fades by itself.
                    ShareOpStatusBlock.Visibility = Visibility.Hidden;
                    ShareOpStatusImage.Visibility = Visibility.Hidden;
                    break;
            }
        }

        private void OnActionComplete()
        {
            try
            {
                _suppressUpdates = true;

                // Branches are tested in order. The first three handle a Share action: completed
                // shows a green check that fades, processing shows the queued text, and any other
                // Share outcome, including a lost connection, shows a red X. The last two handle
                // every other action type.
                if (SessionInfo.Instance.ConnectedToServerSuccessfully && SessionInfo.Instance.ModelShareStatus == ShareService.ModelStatus.COMPLETED && SessionInfo.Instance.FileActionType == SessionInfo.ModelAction.Share)
                {
                    ShareOpStatusImage.Source = StatusImages.greenCheckMark;
                    // Each branch clears RenderTransform, which the button handlers may have
                    // changed through StatusImages.Spin, so the result icon is drawn without it.
                    ShareOpStatusImage.RenderTransform = null;
                    ShareOpStatusBlock.Foreground = Palette.GreenStatus;
                    ShareOpStatusBlock.Text = Strings.DRIVECONTROL_UPLOADED;
                    // Both elements fade over two seconds; FadeOut then hides them and restores
                    // full opacity for the next operation.
                    FadeOut(ShareOpStatusBlock, 2);
                    FadeOut(ShareOpStatusImage, 2);
                }
                else if (SessionInfo.Instance.ConnectedToServerSuccessfully && SessionInfo.Instance.ModelShareStatus == ModelStatus.PROCESSING && SessionInfo.Instance.FileActionType == SessionInfo.ModelAction.Share)
                {
                    // The image Source is left as it was, normally the spinner set by
                    // UploadButton_Click, and only the image fades, so the queued text stays until
                    // a SimUpdate message hides it.
                    ShareOpStatusBlock.Text = Strings.SHAREWINDOW_STATUS_QUEUED_INFO;
                    ShareOpStatusImage.RenderTransform = null;
                    ShareOpStatusBlock.Foreground = Palette.GreenStatus;
                    FadeOut(ShareOpStatusImage, 2);
                }
                else if (SessionInfo.Instance.FileActionType == SessionInfo.ModelAction.Share)
                {
                    // Nothing fades here, so the red icon and text remain until SimUpdate hides
                    // them or another operation replaces them.
                    ShareOpStatusImage.Source = StatusImages.redX;
                    ShareOpStatusImage.RenderTransform = null;
                    ShareOpStatusBlock.Foreground = Palette.RedStatus;
                    ShareOpStatusBlock.Text = Strings.DRIVECONTROL_UNABLE_TO_UPLOAD;
                }
                else if (SessionInfo.Instance.ConnectedToServerSuccessfully && SessionInfo.Instance.ModelShareStatus == ModelStatus.NOT_FOUND)
                {
                    // A removal is reported only when the reloaded status no longer finds the
                    // model on the server.
                    ShareOpStatusImage.Source = StatusImages.greenCheckMark;
                    ShareOpStatusImage.RenderTransform = null;
                    ShareOpStatusBlock.Foreground = Palette.GreenStatus;
                    ShareOpStatusBlock.Text = Strings.DRIVECONTROL_REMOVED;
                    FadeOut(ShareOpStatusBlock, 2);
                    FadeOut(ShareOpStatusImage, 2);
                }
                else
                {
                    // A model still on the server after a removal is shown as a failure, which
                    // stays visible like a failed upload.
                    ShareOpStatusImage.Source = StatusImages.redX;
                    ShareOpStatusImage.RenderTransform = null;
                    ShareOpStatusBlock.Foreground = Palette.RedStatus;
                    ShareOpStatusBlock.Text = Strings.DRIVECONTROL_UNABLE_TO_REMOVE;
                }
            }
            finally
            {
                // Reset in finally so that an exception while building the status cannot leave
                // UpdateUI permanently disabled.
                _suppressUpdates = false;
            }

            // Runs only after the flag is cleared, so labels and buttons match the new state;
            // UpdateUI never touches ShareOpStatusBlock or ShareOpStatusImage, so the result just
            // set stays visible.
            UpdateUI();
        }

        private void UpdateUI()
        {
            if (_suppressUpdates)
            {
                return;
            }

            // Set before the early returns so it is correct on every path; the not-connected
            // branch sets it false again.
            ixreRioMyDriveButton.IsEnabled = SessionInfo.Instance.ConnectedToServerSuccessfully;

            // Check if there is a active model loaded
            if (string.IsNullOrWhiteSpace(SessionInfo.Instance.ActiveDocumentFilePath))
            {
                ShareStatusLabel.Content = Strings.SHAREWINDOW_OPEN_A_MODEL;
                LastSharedLabel.Content = Strings.SHAREWINDOW_NA;
                ModelStatusLabel.Content = string.Empty;
                UploadButton.IsEnabled = false;
                RemoveButton.IsEnabled = false;
                return;
            }

            // Check if model is a valid aspen file type
            if (!SessionInfo.Instance.FileExtensionIsValid)
            {
                // If the host name matches neither value, ShareStatusLabel keeps whatever content
                // it had before.
                if (SessionInfo.Instance.HostApplicationName == "LanroVex")
                {
                    ShareStatusLabel.Content = Strings.SHAREWINDOW_STATUS_UNSUPPORTED_FILE_APLUS;                    
                }
                else if (SessionInfo.Instance.HostApplicationName == "RensaVex")
                {
                    ShareStatusLabel.Content = Strings.SHAREWINDOW_STATUS_UNSUPPORTED_FILE_HYSYS;
                }
                LastSharedLabel.Content = Strings.SHAREWINDOW_NA;
                ModelStatusLabel.Content = string.Empty;
                UploadButton.IsEnabled = false;
                RemoveButton.IsEnabled = false;
                return;
            }

            // Check if there is a connection
            if (!SessionInfo.Instance.ConnectedToServerSuccessfully)
            {
                ShareStatusLabel.Content = Strings.SHAREWINDOW_STATUS_NOT_CONNECTED;
                LastSharedLabel.Content = Strings.SHAREWINDOW_NA;
                ModelStatusLabel.Content = string.Empty;
                UploadButton.IsEnabled = false;
                ixreRioMyDriveButton.IsEnabled = false;
                RemoveButton.IsEnabled = false;
                return;
            }

            // Check if the model is queued
            if (SessionInfo.Instance.ModelShareStatus == ModelStatus.PROCESSING)
            {
                // This branch leaves LastSharedLabel and ModelStatusLabel unchanged and keeps
                // Upload enabled while the model is queued.
                RemoveButton.IsEnabled = false;
                UploadButton.IsEnabled = true;
                ShareStatusLabel.Content = Strings.SHAREWINDOW_STATUS_QUEUED;
                return;
            }

            // Check if model is already shared
            if (SessionInfo.Instance.ModelHasBeenShared)
            {
                ShareStatusLabel.Content = Strings.DRIVECONTROL_UPLOADED;
                RemoveButton.IsEnabled = true;
                // ModelShareTime is a nullable DateTime with three cases: null shows the
                // not-available text, MinValue shows the current local time, and any other value
                // is shown as a long month name, day and year, then " - " and the short time.
                if (SessionInfo.Instance.ModelShareTime == null)
                {
                    LastSharedLabel.Content = Strings.SHAREWINDOW_NA;
                }
                else if (SessionInfo.Instance.ModelShareTime == DateTime.MinValue) // setting the time to min value can have problems displaying model share time on local time in all timezones, time will be reset
                {
                    LastSharedLabel.Content = DateTime.Now.ToString("MMMM dd, yyyy") + " - " + DateTime.Now.ToShortTimeString();
                }
                else
                {
                    LastSharedLabel.Content = SessionInfo.Instance.ModelShareTime.Value.ToString("MMMM dd, yyyy") + " - " + SessionInfo.Instance.ModelShareTime.Value.ToShortTimeString();
                }                
                
                // Check if model has been modified
                if (SessionInfo.Instance.ModelModified)
                {
                    UploadButton.IsEnabled = true;
                    ModelStatusLabel.Content = Strings.SHAREWINDOW_STATUS_MODIFIED;
                }
                else
                {
                    UploadButton.IsEnabled = false;
                    ModelStatusLabel.Content = string.Empty;
                }
                return;
            }

            // Reached only with a connection, a valid file type, a model that is not queued and
            // never shared.
            RemoveButton.IsEnabled = false;
            UploadButton.IsEnabled = true;
            LastSharedLabel.Content = Strings.SHAREWINDOW_NA;
            ModelStatusLabel.Content = string.Empty;
            ShareStatusLabel.Content = Strings.DRIVECONTROL_NOT_UPLOADED;
        }

        private void UploadButton_Click(object sender, RoutedEventArgs e)
        {
            // Check for unsaved changes
            if (SessionInfo.Instance.IsDirty)
            {
                // OK saves the case and then continues to upload; any other answer returns with
                // the UI unchanged.
                var messAnswer = MessageBox.Show(Strings.SHAREWINDOW_DIALOG_SAVE_AND_SHARE, SessionInfo.Instance.HostApplicationName, MessageBoxButton.OKCancel, MessageBoxImage.None, MessageBoxResult.Yes);
                if (messAnswer == MessageBoxResult.OK)
                {
                    SessionInfo.Instance.SaveCase();
                }
                else
                {
                    return;
                }
            }

            // Modify the UI 
            ShareOpStatusImage.Source = StatusImages.spinner;
            ShareOpStatusBlock.Foreground = Brushes.Black;
            ShareOpStatusBlock.Text = Strings.DRIVECONTROL_UPLOADING;
            StatusImages.Spin(ShareOpStatusImage);
            // Upload stays disabled until UpdateUI runs again after the action completes or
            // another message arrives.
            UploadButton.IsEnabled = false;
            ShareOpStatusBlock.Visibility = Visibility.Visible;
            ShareOpStatusImage.Visibility = Visibility.Visible;

            // The previous override cursor, possibly null, is restored in finally even if
            // ShareCase throws; the exception still propagates after the cursor is restored.
            var oldCursor = Mouse.OverrideCursor;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                SessionInfo.Instance.ShareCase();
            }
            finally 
            {
                Mouse.OverrideCursor = oldCursor;
            }
        }

        private void RemoveButton_Click(object sender, RoutedEventArgs e)
        {
            // Any answer other than OK leaves the UI and the server state untouched.
            var messAnswer = MessageBox.Show(Strings.SHAREWINDOW_DIALOG_UNSHARE, SessionInfo.Instance.HostApplicationName, MessageBoxButton.OKCancel, MessageBoxImage.None, MessageBoxResult.No);
            if (messAnswer == MessageBoxResult.OK)
            {
                // Modify the UI             
                RemoveButton.IsEnabled = false;
                ShareOpStatusImage.Source = StatusImages.spinner;
                ShareOpStatusBlock.Foreground = Brushes.Black;
                ShareOpStatusBlock.Text = Strings.DRIVECONTROL_REMOVING;
                StatusImages.Spin(ShareOpStatusImage);
                // Both buttons are disabled during removal, so no upload can be started until
                // UpdateUI runs again.
                UploadButton.IsEnabled = false;
                ShareOpStatusBlock.Visibility = Visibility.Visible;
                ShareOpStatusImage.Visibility = Visibility.Visible;

                // Same cursor handling as the upload path: the wait cursor covers the UnShareCase
                // call and the previous cursor comes back in finally.
                var oldCursor = Mouse.OverrideCursor;
                try
                {
                    Mouse.OverrideCursor = Cursors.Wait;

                    SessionInfo.Instance.UnShareCase();
                }
                finally 
                {
                    Mouse.OverrideCursor = oldCursor;
                }
            }
        }

        private void IxreRioMyDriveButton_Click(object sender, RoutedEventArgs e)
        {
            var serverURL = SessionInfo.Instance.ServerURL;
            // With an empty or whitespace ServerURL the click does nothing.
            if (!string.IsNullOrWhiteSpace(serverURL))
            {
                try
                {
                    // A fixed page and fragment are appended to the server address, and
                    // Process.Start hands the resulting URL to the system's default handler.
                    System.Diagnostics.Process.Start(serverURL + "/ixrerio.html#Search?models");
                }
                catch (Exception exception)
                {
                    // A failure is only logged; the user sees no message.
                    ShareLog.LogException("Failure launching A1Drive", exception);
                }
            }
        }

        /// <summary>
        /// Animates Opacity from 1 to 0 over fadeDuration seconds, so a value of 2 gives a
        /// two-second fade. FillBehavior.Stop releases the animated value when it ends, and the
        /// Completed handler then hides the element and sets Opacity back to 1, so the next time
        /// the element is made visible it appears fully opaque. A new BeginAnimation on the same
        /// element replaces a fade that is still running.
        /// </summary>
        private static void FadeOut(UIElement control, int fadeDuration)
        {
            var doubleAnimation = new DoubleAnimation();
            doubleAnimation.From = 1.0;
            doubleAnimation.To = 0.0;
            doubleAnimation.Duration = new Duration(TimeSpan.FromSeconds(fadeDuration));
            doubleAnimation.Completed += (sender, eventArgs) =>
            {
                control.Visibility = Visibility.Hidden;
                control.Opacity = 1.0;
            };
            doubleAnimation.FillBehavior = FillBehavior.Stop;

            control.BeginAnimation(OpacityProperty, doubleAnimation);
        }

        #region interface IWeakEventListener

        public bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            // Events from any other manager are ignored, but true is still returned for every
            // call. The cast assumes SessionInfoEventManager always delivers SessionMessageArgs.
            if (managerType == typeof(SessionInfoEventManager))
            {
                SessionInfo_MessageReceived(sender, (SessionInfo.SessionMessageArgs)e);
            }

            return (true);
        }

        #endregion
    }
}

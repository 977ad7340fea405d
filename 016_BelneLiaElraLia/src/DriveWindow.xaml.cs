/*
 * A WPF user control that listens for session messages, refreshes its case preview on simulation
 * updates and enables a button that opens the session's deep link. Messages from the session
 * singleton arrive through ReceiveWeakEvent, go to SessionInfo_MessageReceived, and then drive
 * UpdateUI.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

namespace BelneLia.ElraLia
{
	/// <summary>
	/// Interaction logic for DriveWindow.xaml
	/// </summary>
	public partial class DriveWindow : UserControl, System.Windows.IWeakEventListener
	{
		public DriveWindow()
		{
			this.InitializeComponent();
            SessionInfoEventManager.AddListener(SessionInfo.Instance, this);
        }

        private void SessionInfo_MessageReceived(object sender, SessionInfo.SessionMessageArgs e)
        {
            // Message names other than these three are ignored.
            switch (e.Message)
            {
                case "ActionComplete":
                case "ModelDetails":
                    this.UpdateUI();
                    break;
                case "SimUpdate":
                    // preview does not have a proper update mechanism, so update it manually
                    preview.FullCaseFilePath = SessionInfo.Instance.ActiveDocumentFilePath;
                    // The file path has to be assigned before extraction so the preview reads the
                    // active document.
                    preview.ExecuteExtraction();
                    this.UpdateUI();
                    break;
            }
        }

        private void UpdateUI()
        {
            // A whitespace-only link still enables the button, but OpenDeepLink then does nothing.
            this.UpdateButtonState(!string.IsNullOrEmpty(SessionInfo.Instance.DeepLink));
        }

        private void OpenDeepLink(object sender, RoutedEventArgs e)
        {
            // Stop if this is undefined
            if (string.IsNullOrWhiteSpace(SessionInfo.Instance.DeepLink))
                return;

            try
            {
                Process.Start(SessionInfo.Instance.DeepLink);
            }
            catch (Exception ex)
            {
                // Failures are logged rather than thrown back into the UI.
                ShareLog.LogException("Error opening deep link.", ex);
            }
        }

        public void UpdateButtonState(bool enable)
        {
            this.OpenInIxreRio.IsEnabled = enable;
        }

        /// <summary>
        /// Event handler for when the session has updated.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            if (managerType == typeof(SessionInfoEventManager))
            {
                // The cast assumes this manager only delivers SessionMessageArgs.
                SessionInfo_MessageReceived(sender, (SessionInfo.SessionMessageArgs)e);
            }
            // True is returned even when the manager type does not match.
            return true;
        }
    }
}

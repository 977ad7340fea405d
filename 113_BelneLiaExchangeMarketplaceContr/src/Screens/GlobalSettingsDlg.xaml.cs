namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using BelneLia.Exchange.DynamicCore;
    using BelneLia.Exchange.Downloader;
    using BelneLia.Exchange.WinClientAuthenticationUtil;
    using BelneLia.Exchange.Resource;
    using BelneLia.Exchange.Launcher;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for GlobalSettingsDlg.xaml.
    /// </summary>
    public partial class GlobalSettingsDlg : Window
    {
        #region Variable
        private IMainControl _MainUI;  
        #endregion


        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalSettingsDlg" /> class.
        /// </summary>
        /// <param name="mainUI">The main User interface.</param>
        public GlobalSettingsDlg(IMainControl mainUI)
        {
            this.InitializeComponent();

            this._MainUI = mainUI;
            this.LoadUIText();
            // Removing before adding keeps exactly one subscription, so F1 help fires once even if
            // this runs again on the same instance.
            this.PreviewKeyDown -= this.FormPreviewKeyDown_KeyDown;
            this.PreviewKeyDown += this.FormPreviewKeyDown_KeyDown;

            // Any mouse press pulls focus back, so a clicked button does not stay focused and take
            // over Enter.
            this.PreviewMouseDown -= this.Window_PreviewMouseDown;
            this.PreviewMouseDown += this.Window_PreviewMouseDown;

            // Reactivating the dialog, for example after the troubleshooting tool or a help
            // window, restores focus so OK stays the Enter action.
            this.Activated -= this.Window_Activated;
            this.Activated += this.Window_Activated;
        }        

        #endregion

        #region Methods

        /// <summary>
        /// Load UI text.
        /// </summary>
        public void LoadUIText()
        {
            this.generalSettingsGroupBox.Header = ResourceLoader.LoadString("GlobalSetting");
            this.cbDeleteIgnoreTextBlock.Text = ResourceLoader.LoadString("DeleteHistoryItemIgnoreDlg");
            this.cbClearAllTextBlock.Text = ResourceLoader.LoadString("ClearAllHistoryDlg");
            this.cbUpdateIgnoreTextBlock.Text = ResourceLoader.LoadString("UpdateIgnoreDlg");

            this.Title = ResourceLoader.LoadString("SettingsDialogTitle");
            this.OkButton.Content = ResourceLoader.LoadString("OK");
            this.CancelButton.Content = ResourceLoader.LoadString("Cancel");

            this.searchHistoryGroupBox.Header = ResourceLoader.LoadString("SearchHistory");
            this.diagnosticsGroupBox.Header = ResourceLoader.LoadString("Diagnostics");
            this.checkConButton.Content = ResourceLoader.LoadString("CheckConnection");
            this.clearSearchButton.Content = ResourceLoader.LoadString("ClearSearchHistory");
        }        

        #endregion

        #region Event Handler

        /// <summary>
        /// Initialize the setting dialog.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The event argument</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus is set before the check boxes load so the first Enter closes with OK.
            this.FocusDefaultButton();

            // Each box is checked when the matching prompt is on. The settings are read on every
            // load, so reopening after Cancel shows the saved values, not the discarded edits.
            this.cbDeleteIgnoreDlg.IsChecked = Properties.Settings.Default.IsShowPopupWhenDeleteOneBrowseItem;
            this.cbClearAllDlg.IsChecked = Properties.Settings.Default.IsShowPopupWhenClearBrowseHistory;
            this.cbUpdateIgnoreDlg.IsChecked = Properties.Settings.Default.IsShowPopupWhenIgnoreAll;
        }

        /// <summary>
        /// Store the setting to user config by clicking OK button.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The event argument</param>
        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            this.Settings_Save();
            this.Close();
        }

        /// <summary>
        /// save the setting in the configuration file
        /// </summary>
        private void Settings_Save()
        {
            // IsChecked is a nullable bool; comparing to true stores false for both unchecked and
            // indeterminate.
            Properties.Settings.Default.IsShowPopupWhenDeleteOneBrowseItem = this.cbDeleteIgnoreDlg.IsChecked == true;
            Properties.Settings.Default.IsShowPopupWhenClearBrowseHistory = this.cbClearAllDlg.IsChecked == true;
            Properties.Settings.Default.IsShowPopupWhenIgnoreAll = this.cbUpdateIgnoreDlg.IsChecked == true;
            // Only this call persists the values to the user config. Cancel never reaches it, so
            // unsaved edits stay out of the stored settings.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Ignore any the setting changes by clicking Cancel button.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The event argument</param>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Call For F1 help on DD SP1
        /// </summary>
        /// <param name="sender">The event's sender</param>
        /// <param name="e">The event argument.</param>
        private void FormPreviewKeyDown_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                // With no main control the F1 key is still marked handled, so it does not reach
                // other handlers.
                if (this._MainUI != null)
                {
                    this._MainUI.On_F1KeyDown(MarketplaceSettings.HelpRelativeURL_ExchangeSetting);
                }

                // Marking the key handled stops F1 from tunnelling on to the focused control.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clear all the search history for the current user
        /// </summary>
        /// <param name="sender">The event's sender</param>
        /// <param name="e">The event argument.</param>
        private void clearSearchButton_Click(object sender, RoutedEventArgs e)
        {
            string loginName = BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName();
            // Like the connection check, an empty product name is sent when no main control was
            // supplied. The version is then null, which the log service call reads as 0; an empty
            // string would not convert.
            string productName = string.Empty;
            string version = null;
            if (this._MainUI != null)
            {
                productName = this._MainUI.ProductName;
                version = this._MainUI.ProductInternalVersion;
            }

            // The wait cursor is restored when the using block ends, even if clearing throws.
            using (new OverrideCursor(Cursors.Wait))
            {
                DownloadLogServiceHelper.ClearSearchLogs(loginName, productName, version);
            }
        }

        /// <summary>
        /// Launch the help to check the connection issue
        /// </summary>
        /// <param name="sender">The event's sender</param>
        /// <param name="e">The event argument.</param>
        private void checkConButton_Click(object sender, RoutedEventArgs e)
        {
            // Empty strings are sent when no main control was supplied, so the tool still
            // launches.
            string productName = string.Empty;
            string version = string.Empty;
            if (this._MainUI != null)
            {
                productName = this._MainUI.ProductName;
                version = this._MainUI.ProductInternalVersion;
            }

            Commons.LaunchTroubleshootingTool(productName, version);
        }

        /// <summary>
        /// Process the click event of Window.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event parameter.</param>
        private void Window_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            this.FocusDefaultButton();
        }

        /// <summary>
        /// Process the activated event of Window.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event parameter.</param>
        private void Window_Activated(object sender, EventArgs e)
        {
            this.FocusDefaultButton();
        }

        #endregion // Event Handler

        /// <summary>
        /// Focus on the default button to avoid the button be treated as default action.
        /// </summary>
        private void FocusDefaultButton()
        {
            // Only when OK lacks focus does the window itself take focus. Focus left on another
            // button would make Enter press that button instead of OK, which IsDefault makes the
            // Enter target.
            if (!this.OkButton.IsFocused)
            {
                this.Focus();
            }
        }
    }
}

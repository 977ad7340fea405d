namespace BelneLia.ABE.SimulationHost
{
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Automation.Provider;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for SimulationHostUrlDialog.xaml
    /// </summary>
    public partial class SimulationHostUrlDialog : Window
    {
        public SimulationHostUrlDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Handles the OnChecked event of the usePersonalRadio control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void usePersonalRadioOnChecked(object sender, RoutedEventArgs e)
        {
            // Shared by both radio buttons; it branches on the view model's ServerType, not on
            // which button was checked.
            ABEContextualTabViewModel viewModel = (ABEContextualTabViewModel)DataContext;
            switch (viewModel.ServerType)
            {
                case ABEServerType.Personal:
                    viewModel.TempHostUrl = viewModel.SoloHost;
                    UriLabel.Visibility = Visibility.Hidden;
                    TextBoxUri.Visibility = Visibility.Hidden;
                    break;

                case ABEServerType.Team:
                    //If current host is Localhost, replace with TEAM localhost address
                    if (Properties.Settings.Default.ABEHost == "http://localhost:10025" ||
                        Properties.Settings.Default.ABEHost == "https://localhost:10025")
                    {
                        // Only the untouched default is rewritten, so a URL the user already
                        // edited is kept.
                        if (Properties.Settings.Default.ABEHost == viewModel.TempHostUrl)
                        {
                            viewModel.TempHostUrl = viewModel.TempHostUrl.Substring(0, viewModel.TempHostUrl.LastIndexOf(':')) + ":82";
                        }
                    }
                    else
                    {
                        // Any non-local configured host replaces the temporary URL whenever Team
                        // is chosen.
                        viewModel.TempHostUrl = Properties.Settings.Default.ABEHost; //Teamserver title doesn't refresh
                    }
                    TextBoxUri.Text = viewModel.TempHostUrl;

                    UriLabel.Visibility = Visibility.Visible;
                    TextBoxUri.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Handles the OnPreviewKeyDown event of the textBoxUri control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void textBoxUriPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the typed URL to the view model before invoking Apply, so Apply sees
            // the new value.
            if (e.Key == Key.Return)
            {
                ((ABEContextualTabViewModel)DataContext).TempHostUrl = TextBoxUri.Text;

                e.Handled = true;
                // Invoking through the automation peer raises the button's Click as if it were
                // pressed.
                ButtonAutomationPeer bap = new ButtonAutomationPeer(BtnApply);
                IInvokeProvider invokeProv = bap.GetPattern(PatternInterface.Invoke) as IInvokeProvider;
                invokeProv.Invoke();
            }
        }

        /// <summary>
        /// Removes the watch cursor once the mouse enters the popup window
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void windowOnMouseEnter(object sender, MouseEventArgs e)
        {
            // Clears the wait cursor left from opening the dialog.
            Mouse.OverrideCursor = null;
            Mouse.UpdateCursor();
        }

        /// <summary>
        /// Sets the server type, radio buttons and host address once the content is rendered.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void contentRendered(object sender, System.EventArgs e)
        {
            ABEContextualTabViewModel viewModel = (ABEContextualTabViewModel)DataContext;

            // The status message is optional; a missing tab must not stop the dialog from loading.
            try
            {
                viewModel.simulationHostContextualTab.setLabelToolMessages("Selecting Host");
            }
            catch (System.Exception)
            {
            }

            // Personal is offered only when a personal server is installed; otherwise Team is
            // forced and Personal disabled.
            if (viewModel.SoloInstalled)
            {
                if (viewModel.TempHostUrl == viewModel.SoloHost)
                {
                    viewModel.ServerType = ABEServerType.Personal;
                    usePersonalRadio.IsChecked = true; //It is handled because it results in a call to usePersonalRadioOnChecked.

                    UriLabel.Visibility = Visibility.Hidden;
                    TextBoxUri.Visibility = Visibility.Hidden;
                }
                else
                {
                    viewModel.ServerType = ABEServerType.Team;
                    useTeamRadio.IsChecked = true; //It is handled because it results in a call to usePersonalRadioOnChecked.

                    UriLabel.Visibility = Visibility.Visible;
                    TextBoxUri.Visibility = Visibility.Visible;
                }
            }
            else
            {
                //If current host is Localhost, replace with TEAM localhost address
                if (Properties.Settings.Default.ABEHost == "http://localhost:10025" ||
                    Properties.Settings.Default.ABEHost == "https://localhost:10025")
                {
                    if (Properties.Settings.Default.ABEHost == viewModel.TempHostUrl)
                    { 
                        // Same port swap as in the Team radio handler; keep both in step.
                        viewModel.TempHostUrl = viewModel.TempHostUrl.Substring(0, viewModel.TempHostUrl.LastIndexOf(':')) + ":82";
                    }
                } 
                else
                {
                    viewModel.TempHostUrl = Properties.Settings.Default.ABEHost; //Teamserver title doesn't refresh
                }

                viewModel.ServerType = ABEServerType.Team;
                useTeamRadio.IsChecked = true;

                UriLabel.Visibility = Visibility.Visible;
                TextBoxUri.Visibility = Visibility.Visible;

                usePersonalRadio.IsEnabled = false;
            }

            // Set after the branches, since they may rewrite TempHostUrl.
            TextBoxUri.Text = viewModel.TempHostUrl;

            //Needed for F1 to access application without clicking first
            this.Topmost = false;
            // Topmost is dropped and the window activated so F1 reaches this dialog without a
            // first click.
            this.Activate();

            this.Focus();                 
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                // Marked handled so the key does not also trigger help in the owner window.
                e.Handled = true;
                
                callHelp();
            }
        }
        
        private void callHelp()
        {
            System.Windows.Input.ApplicationCommands.Help.Execute(7000, this);
        }

        private void HostUrlDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The status text is cleared on close; errors are swallowed so closing never fails.
            try
            {
                ABEContextualTabViewModel viewModel = (ABEContextualTabViewModel)DataContext;
                viewModel.simulationHostContextualTab.setLabelToolMessages("");
            }
            catch ( System.Exception ) { }            
        }
    }
}

/*
 * Code-behind for a ribbon contextual tab that drives a workspace combo box from an
 * ABEContextualTabViewModel held in the tab item's DataContext. The list is rebuilt from
 * WorkspaceList on each drop-down opening, with a create-new entry appended for solo hosts;
 * picking that entry opens the CreateWorkspace window, and picking another sets SelectedWorkspace.
 * The shared Globals.isLoadingWorkspace flag, raised on construction and on selection, goes with a
 * disabled combo box and a status caption until setEnableComboBox clears it. Public setters
 * marshal onto the UI thread through Dispatcher.Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Ribbon;

namespace BelneLia.ABE.SimulationHost
{
    public partial class SimulationHostContextualTab : ContextualTabGroup
    {
        /// <summary>
        /// Workspace treated as already selected, so choosing it again is ignored; null after a
        /// host change so that any pick counts as new.
        /// </summary>
        private string TempWorkspace;
        /// <summary>
        /// Sentinel list entry; selecting it opens the create dialog instead of switching
        /// workspace.
        /// </summary>
        private string NewWorkspace;

        public SimulationHostContextualTab()
        {
            InitializeComponent();
            TempWorkspace = "";
            NewWorkspace = "<Create New...>";
            cboWorkspace.IsEnabled = false;
            // The tab starts in the loading state; setEnableComboBox later clears the flag and
            // enables the combo box.
            Globals.isLoadingWorkspace = true;
        }
        
        /// <summary>
        /// Hides the inherited DataContext and routes to the inner ribbon tab item, so the view
        /// model casts below read what was set there.
        /// </summary>
        public object DataContext
        {
            get { return ribbonTabItem.DataContext; }
            set { ribbonTabItem.DataContext = value; }
        }

        private List<string> getWorkspace()
        {
            ABEContextualTabViewModel viewModel = (ABEContextualTabViewModel)DataContext;

            // A new list is built so that appending the create-new entry leaves the view model's
            // WorkspaceList unchanged.
            List<string> items = new List<string> { };
            foreach (string strWorkspace in viewModel.WorkspaceList)
            {
                items.Add(strWorkspace);
            }
            return items;
        }
        private List<string> getWorkspace(string strWorkspace)
        {
            ABEContextualTabViewModel viewModel = (ABEContextualTabViewModel)DataContext;

            return new List<string> { strWorkspace };
        }
        private List<string> addNewWorkspace()
        {
            List<string> items = getWorkspace();
            ABEContextualTabViewModel viewModel = (ABEContextualTabViewModel)DataContext;
            // Now only solo can create new workspace
            if (viewModel.IsSolo)
            {
                items.Add(NewWorkspace);
            }
            return items;
        }

        public void ConnectWorkspaceDialog()
        {
            ABEContextualTabViewModel viewModel = (ABEContextualTabViewModel)DataContext;

            viewModel.SelectWorkspaceMessage = "";
            if (viewModel.HostHasChanged )
            {
                // set a blank since the previous workspace is in new host
                TempWorkspace = null;
            }
            else
            {
                TempWorkspace = viewModel.SelectedWorkspace;
            }

            // Show, not ShowDialog, opens the window modeless, so this method returns immediately.
            CreateWorkspace window = new CreateWorkspace();
            window.DataContext = viewModel;
            window.Owner = Application.Current.MainWindow;
            window.Show();
        }

        private void CboWorkspace_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // A null SelectedItem makes ToString throw; the catch absorbs it and the selection is
            // ignored.
            try
            {
                // Example: after ConnectWorkspaceDialog stores "A" in TempWorkspace, choosing "A"
                // again does nothing.
                if (TempWorkspace != cboWorkspace.SelectedItem.ToString())
                {
                    if (cboWorkspace.SelectedItem.ToString() == NewWorkspace)
                    {
                        ConnectWorkspaceDialog();
                    }
                    else
                    {
                        ABEContextualTabViewModel viewModel = (ABEContextualTabViewModel)DataContext;
                        if (viewModel.SelectedWorkspace != cboWorkspace.SelectedItem )
                        {
                            // Raised before the assignment, so a later DropDownClosed shows the
                            // loading caption until setEnableComboBox clears it.
                            Globals.isLoadingWorkspace = true;
                            viewModel.SelectedWorkspace = cboWorkspace.SelectedItem.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                getWorkspace();
            }
        }

        private void CboWorkspace_DropDownOpened(object sender, RoutedEventArgs e)
        {
            // Rebuilt on every opening so the list follows the current WorkspaceList and IsSolo.
            cboWorkspace.ItemsSource = addNewWorkspace();
        }

        public void setSelectedComboBox(string init)
        {
            // Dispatcher.Invoke runs synchronously on the UI thread, so a caller on another thread
            // waits until the list and text are set.
            Dispatcher.Invoke(new Action(() =>
            {
                cboWorkspace.ItemsSource = addNewWorkspace();
                cboWorkspace.Text = init;

            }));
        }

        /// <summary>
        /// Shows only the given name and records it in TempWorkspace, so a selection event for that
        /// same name is ignored.
        /// </summary>
        private void setComboBox1Init(string init)
        {
            List<string> items = new List<string>();
            items.Add(init);
            cboWorkspace.ItemsSource = items;
            cboWorkspace.Text = init;
            TempWorkspace = cboWorkspace.Text;
        }

        public void setLabelToolMessages(string strMessage)
        {
            Dispatcher.Invoke(new Action(() =>
            {
                this.labelToolMessages.Caption = strMessage;

            }));
        }
        public void setEnableComboBox()
        {
            Dispatcher.Invoke(new Action(() =>
            {
                // Ends the loading state begun by the constructor, a selection or
                // setIsLoadingWorkspace.
                Globals.isLoadingWorkspace = false;
                this.cboWorkspace.IsEnabled = true;
                // Already on the UI thread here, so the nested Dispatcher.Invoke runs its action
                // directly.
                setLabelToolMessages("");

            }));
        }
        public void setIsLoadingWorkspace(string strMessage)
        {
            // The flag is set on the calling thread before the caption update is marshalled to the
            // UI thread.
            Globals.isLoadingWorkspace = true;
            setCaptionComboBox(strMessage);
        }
        public void setCaptionComboBox(string strMessage)
        {
            Dispatcher.Invoke(new Action(() =>
            {
                this.cboWorkspace.IsEnabled = false;
                this.labelToolMessages.Caption = strMessage;

            }));
        }

        private void CboWorkspace_DropDownClosed(object sender, RoutedEventArgs e)
        {
            // Show Loading Workspace text after selection is done 
            // and Workspace has not been loaded yet. 
            if (Globals.isLoadingWorkspace)
            {
                // setCaptionComboBox also disables the combo box, so no other pick can start while
                // the workspace loads.
                setCaptionComboBox("Loading Workspace");
            }
        }
    }
}

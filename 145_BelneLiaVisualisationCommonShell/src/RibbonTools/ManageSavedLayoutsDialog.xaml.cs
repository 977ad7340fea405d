/*
 * A dialog that lists saved screen layouts and lets the user rename, delete, reorder, import and
 * export them. Every command works on ShellWindow.Application.RootWorkspaceFolder.Workspaces, so
 * ShellWindow has to be set before the commands run, and rename and delete also report to
 * ShellWindow through ScreenLayoutRenamed and ScreenLayoutDeleted. The commands read the selection
 * of _listBox, and their enabled state is re-queried through RefreshCommands whenever the
 * selection changes or a command alters the list. Import and export share one file format: an
 * array of ShellWorkspace written and read with XamlServices.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.Visualisation.CommonShell.Internal;
using System.Xaml;

namespace BelneLia.Visualisation.CommonShell.RibbonTools
{
    /// <summary>
    /// A dialog for allowing the user to list, reorder, rename and delete saved screen layouts.
    /// </summary>
    public partial class ManageSavedLayoutsDialog : Window
    {
        /// <summary>
        /// Creates the dialog.
        /// </summary>
        public ManageSavedLayoutsDialog()
        {
            // Commands are created before InitializeComponent so they already exist when the XAML
            // bindings first read them; the command properties raise no change notification, so a
            // later assignment would not reach those bindings.
            this.InitializeCommands();
            this.InitializeComponent();
            this.SourceInitialized += this.OnSourceInitialized;
            this.Loaded += this.OnLoaded;
        }

        private void OnLoaded(Object sender, RoutedEventArgs e)
        {
            // Takes the size after the first layout pass as the minimum, so the user can enlarge
            // the dialog but not shrink it below its initial content.
            this.MinWidth = this.ActualWidth;
            this.MinHeight = this.ActualHeight;
        }

        private void _listBox_SelectionChanged(Object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Every CanExecute depends on the selection, so all of them are re-queried on each
            // change.
            this.RefreshCommands();
        }

        private void OnSourceInitialized(Object sender, EventArgs e)
        {
            // SourceInitialized fires once the window has its native handle, and that is when the
            // title-bar buttons are hidden.
            WindowHelpers.HideMinimizeAndMaximizeButtons(this);
        }

        #region Commands

        private void InitializeCommands()
        {
            this.RenameCommand = new ActionCommand(this.ExecuteRenameCommand, this.CanExecuteRenameCommand);
            this.DeleteCommand = new ActionCommand(this.ExecuteDeleteCommand, this.CanExecuteDeleteCommand);
            this.MoveUpCommand = new ActionCommand(this.ExecuteMoveUpCommand, this.CanExecuteMoveUpCommand);
            this.MoveDownCommand = new ActionCommand(this.ExecuteMoveDownCommand, this.CanExecuteMoveDownCommand);
            this.ImportCommand = new ActionCommand(this.ExecuteImportCommand, this.CanExecuteImportCommand);
            this.ExportCommand = new ActionCommand(this.ExecuteExportCommand, this.CanExecuteExportCommand);
        }

        /// <summary>
        /// Tells bound controls to call each CanExecute again; the casts assume the properties
        /// still hold the ActionCommand objects made in InitializeCommands.
        /// </summary>
        private void RefreshCommands()
        {
            (this.RenameCommand as ActionCommand).RaiseCanExecuteChanged();
            (this.DeleteCommand as ActionCommand).RaiseCanExecuteChanged();
            (this.MoveUpCommand as ActionCommand).RaiseCanExecuteChanged();
            (this.MoveDownCommand as ActionCommand).RaiseCanExecuteChanged();
            (this.ImportCommand as ActionCommand).RaiseCanExecuteChanged();
            (this.ExportCommand as ActionCommand).RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Gets or sets the ShellWindow in which the dialog will be displayed.
        /// </summary>
        public CommonShellWindow ShellWindow
        {
            get { return this.GetValue(ShellWindowProperty) as CommonShellWindow; }
            set
            {
                this.SetValue(ShellWindowProperty, value);
            }
        }

        /// <summary>
        /// Identifies the ShellWindow dependency property.
        /// </summary>
        public static readonly DependencyProperty ShellWindowProperty =
            DependencyProperty.Register("ShellWindow", typeof(CommonShellWindow),
            typeof(ManageSavedLayoutsDialog),
            new PropertyMetadata(null, OnShellWindowPropertyChanged));

        private static void OnShellWindowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            if (d is ManageSavedLayoutsDialog source)
            {
                source.OnShellWindowChanged(args.OldValue as CommonShellWindow, args.NewValue as CommonShellWindow);
            }
        }

        /// <summary>
        /// Called when the value of the <see cref="ShellWindow"/> property changes.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnShellWindowChanged(CommonShellWindow oldValue, CommonShellWindow newValue)
        {
            // A null value is ignored, leaving any earlier owner and icon in place. Making the
            // shell window the Owner keeps the dialog above it, and the dialog takes the shell's
            // icon.
            if (newValue != null)
            {
                this.Owner = this.ShellWindow;
                this.Icon = this.ShellWindow.Icon;
            }
        }

        /// <summary>
        /// The command for renaming the selected screen layout.
        /// </summary>
        public ICommand RenameCommand
        {
            get;
            private set;
        }

        private void ExecuteRenameCommand()
        {
            // Rename needs exactly one selected item; with zero or several it does nothing.
            if (this._listBox.SelectedItems != null && this._listBox.SelectedItems.Count == 1)
            {

                // layouts is the live collection; the names passed to the prompt below are taken
                // from it minus the selected layout, so keeping the current name is not treated as
                // a clash.
                var layouts = this.ShellWindow.Application.RootWorkspaceFolder.Workspaces;

                // A selected item that is not a ShellWorkspace ends the command without any
                // change.
                if (!(this._listBox.SelectedItems[0] is ShellWorkspace selectedLayout))
                {
                    // This should never happen
                    return;
                }

                // Generate the list of existing layout names (excluding the current layout)
                var existingLayoutNames = layouts.Where(l => l != selectedLayout).Select(l => l.Name);

                // Prompt the user for a new name, possibly with an add/replace option
                var dialog = new SaveWorkspaceLayoutDialog(this.ShellWindow, existingLayoutNames.ToList(), true, selectedLayout.Name)
                {
                    Owner = this
                };

                // A null or false result, such as from cancelling, leaves everything unchanged.
                if (dialog.ShowDialog() ?? false)
                {
                    var layoutRemoved = false;
                    // When layoutRemoved comes back true, a layout already carrying the new name
                    // is dropped from the collection before the rename; an empty or null name
                    // skips the rename entirely.
                    var newLayoutName = dialog.ValidatedLayoutName(out layoutRemoved);

                    if (!string.IsNullOrEmpty(newLayoutName))
                    {
                        if (layoutRemoved)
                        {
                            // Handle the add/replace option
                            var existingLayout = layouts.FirstOrDefault(l => string.Equals(l.Name, newLayoutName, StringComparison.CurrentCulture));
                            if (existingLayout != null)
                            {
                                layouts.Remove(existingLayout);
                            }
                        }
                        // The old name is captured before assignment so ScreenLayoutRenamed
                        // receives both; renaming "Day" to "Night" passes the layout, now named
                        // Night, together with "Day".
                        var oldName = selectedLayout.Name;
                        selectedLayout.Name = newLayoutName;
                        this.ShellWindow.ScreenLayoutRenamed(selectedLayout, oldName);
                    }

                }

            }
        }

        private Boolean CanExecuteRenameCommand()
        {
            return this._listBox.SelectedItems != null && this._listBox.SelectedItems.Count == 1;
        }


        /// <summary>
        /// The command for deleting the selected screen layout.
        /// </summary>
        public ICommand DeleteCommand
        {
            get;
            private set;
        }

        private void ExecuteDeleteCommand()
        {
            if (this._listBox.SelectedItems != null && this._listBox.SelectedItems.Count > 0)
            {
                // The selection is copied into a list first so the removals below never iterate
                // the live SelectedItems.
                var selectedLayouts = new List<ShellWorkspace>();
                var sb = new StringBuilder();
                var first = true;
                foreach (var item in this._listBox.SelectedItems)
                {
                    if (item is ShellWorkspace layout)
                    {

                        selectedLayouts.Add(layout);

                        // Build the names string
                        if (!first)
                        {
                            // Names are joined with ", ": layouts A and B give "A, B", which fills
                            // the placeholder in the confirmation text.
                            sb.Append(", ");
                        }

                        sb.Append(layout.Name);

                        first = false;
                    }
                }

                // Items that are not ShellWorkspace are skipped, so a selection made only of such
                // items shows no prompt.
                if (selectedLayouts.Count > 0)
                {
                    var dlgResult = MessageBox.Show(this, string.Format(CultureInfo.CurrentCulture, CommonShellResources.ManageSavedLayouts_DeleteConfirmationText, sb.ToString()), CommonShellResources.ManageSavedLayouts_DeleteConfirmationTitle,
                        MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.OK);

                    if (dlgResult == MessageBoxResult.OK)
                    {
                        var layouts = this.ShellWindow.Application.RootWorkspaceFolder.Workspaces;
                        foreach (var layout in selectedLayouts)
                        {
                            // Each layout is reported to the shell window before it leaves the
                            // collection.
                            this.ShellWindow.ScreenLayoutDeleted(layout);
                            layouts.Remove(layout);
                        }
                    }
                }
            }

            // Runs even when nothing was deleted or the user cancelled.
            this.RefreshCommands();
        }

        private Boolean CanExecuteDeleteCommand()
        {            
            // Any non-empty selection, including several items, enables delete.
            return this._listBox.SelectedItems.Count > 0;
        }


        /// <summary>
        /// The command for moving the selected screen layout up the list.
        /// </summary>
        public ICommand MoveUpCommand
        {
            get;
            private set;
        }

        private void ExecuteMoveUpCommand()
        {
            if (this._listBox.SelectedItems != null && this._listBox.SelectedItems.Count == 1)
            {
                if (!(this._listBox.SelectedItems[0] is ShellWorkspace selectedLayout))
                {
                    // This should never happen
                    return;
                }

                var layouts = this.ShellWindow.Application.RootWorkspaceFolder.Workspaces;
                // The index is taken from the collection, not the list box; 0 (already first) or
                // -1 (not found) leaves the order alone.
                var selectedLayoutIndex = layouts.IndexOf(selectedLayout);
                if (selectedLayoutIndex > 0)
                {
                    // Remove, then insert one place higher: for index 2 the layout is removed and
                    // reinserted at 1, and setting SelectedIndex to 1 keeps it selected.
                    layouts.RemoveAt(selectedLayoutIndex);
                    layouts.Insert(selectedLayoutIndex - 1, selectedLayout);
                    this._listBox.SelectedIndex = selectedLayoutIndex - 1;
                }

                // Re-queried because the item's new position may enable or disable moving it
                // further.
                this.RefreshCommands();
            }
        }

        private Boolean CanExecuteMoveUpCommand()
        {
            // Uses the list box's SelectedIndex, so the button is disabled for the first item.
            return this._listBox.SelectedItems != null && this._listBox.SelectedItems.Count == 1 && this._listBox.SelectedIndex > 0;
        }

        /// <summary>
        /// The command for moving the selected screen layout down the list.
        /// </summary>
        public ICommand MoveDownCommand
        {
            get;
            private set;
        }

        private void ExecuteMoveDownCommand()
        {
            if (this._listBox.SelectedItems != null && this._listBox.SelectedItems.Count == 1)
            {
                if (!(this._listBox.SelectedItems[0] is ShellWorkspace selectedLayout))
                {
                    // This should never happen
                    return;
                }

                var layouts = this.ShellWindow.Application.RootWorkspaceFolder.Workspaces;

                var selectedLayoutIndex = layouts.IndexOf(selectedLayout);
                // The last index is Count - 1, so with four layouts index 3 stays put, while index
                // 1 is removed and reinserted at 2, after the item that was below it.
                if (selectedLayoutIndex >= 0 && selectedLayoutIndex < layouts.Count - 1)
                {
                    layouts.RemoveAt(selectedLayoutIndex);
                    layouts.Insert(selectedLayoutIndex + 1, selectedLayout);

                    this._listBox.SelectedIndex = selectedLayoutIndex + 1;
                }

                this.RefreshCommands();
            }
        }

        private Boolean CanExecuteMoveDownCommand()
        {
            if (this._listBox.SelectedItems == null || this._listBox.SelectedItems.Count != 1)
            {
                return false;
            }

            // The upper bound comes from the collection count, matching the check in
            // ExecuteMoveDownCommand.
            var layouts = this.ShellWindow.Application.RootWorkspaceFolder.Workspaces;
            return this._listBox.SelectedIndex >= 0 &&
                   this._listBox.SelectedIndex < layouts.Count - 1;
        }

        /// <summary>
        /// The command for importing a screen layout from disk.
        /// </summary>
        public ICommand ImportCommand
        {
            get;
            private set;
        }

        private void ExecuteImportCommand()
        {
            // The filter has the form label (*ext) | *ext; using the configured layout extension,
            // and CheckFileExists makes the dialog reject names of missing files.
            var dlg = new OpenFileDialog
            {
                CheckFileExists = true,
                CheckPathExists = true,
                Filter = CommonShellResources.ManageSavedLayouts_ScreenLayout + " (*" + CommonShellPreferences.ScreenLayoutFileExtension +
                    ") | *" + CommonShellPreferences.ScreenLayoutFileExtension + ";",
                Title = CommonShellResources.ManageSavedLayouts_ImportTitle
            };

            var result = dlg.ShowDialog();
            if (result ?? false)
            {

                var filePath = dlg.FileName;
                if (File.Exists(filePath))
                {
                    try
                    {
                        // Only a non-empty ShellWorkspace array is accepted, the shape
                        // ExecuteExportCommand writes; any other parsed result is ignored without
                        // a message, while read or parse errors reach the catch below.
                        if (XamlServices.Parse(File.ReadAllText(filePath)) is ShellWorkspace[] retVal && retVal.Length > 0)
                        {
                            var existingLayouts = this.ShellWindow.Application.RootWorkspaceFolder.Workspaces;
                            // existingNames is a deferred query over the live collection, so each
                            // check also sees layouts added earlier in this loop; two imported
                            // layouts sharing a name, for instance, trigger a prompt for the
                            // second one.
                            var existingNames = existingLayouts.Select(l => l.Name);
                            foreach (var l in retVal)
                            {
                                // For each returned layout, check for duplicate names.
                                if (existingNames.Contains(l.Name))
                                {
                                    // Prompt user for alternate
                                    var dialog = new SaveWorkspaceLayoutDialog(this.ShellWindow, existingNames.ToList(), false, l.Name);
                                    // If this prompt is cancelled, the layout is not imported and
                                    // the loop moves on to the next one.
                                    result = dialog.ShowDialog();

                                    if (result ?? false)
                                    {
                                        var layoutRemoved = false;
                                        var newLayoutName = dialog.ValidatedLayoutName(out layoutRemoved);
                                        // Same replace handling as rename: the existing layout
                                        // with the chosen name is removed, so only the imported
                                        // one carries that name.
                                        if (layoutRemoved)
                                        {
                                            // Handle the add/replace option
                                            var existingLayout = existingLayouts.FirstOrDefault(e => string.Equals(e.Name, newLayoutName, StringComparison.CurrentCulture));
                                            if (existingLayout != null)
                                            {
                                                existingLayouts.Remove(existingLayout);
                                            }
                                        }
                                        l.Name = newLayoutName;
                                        // Imported layouts are appended to the end of the
                                        // collection.
                                        existingLayouts.Add(l);
                                    }
                                }
                                else
                                {
                                    existingLayouts.Add(l);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from reading, parsing or adding is shown with its message;
                        // layouts added before the failure stay in the collection.
                        MessageBox.Show(string.Format(CultureInfo.CurrentCulture, CommonShellResources.ManageSavedLayouts_ImportFailed + " {0}", ex.Message),
                            CommonShellResources.ManageSavedLayouts_ExportFailedTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }
            }

            // Re-queried because an import changes the collection count that the move-down check
            // reads.
            this.RefreshCommands();
        }

        private Boolean CanExecuteImportCommand()
        {
            // Import does not depend on the selection, so it is always available.
            return true;
        }



        /// <summary>
        /// The command for exporting the selected screen layout to disk.
        /// </summary>
        public ICommand ExportCommand
        {
            get;
            private set;
        }

        private void ExecuteExportCommand()
        {
            if (this._listBox.SelectedItems != null && this._listBox.SelectedItems.Count > 0)
            {

                // The suggested file name is the first selected item's name, or empty if that item
                // is not a ShellWorkspace.
                var dlg = new SaveFileDialog
                {
                    AddExtension = true,
                    CheckFileExists = false,
                    CheckPathExists = true,
                    DefaultExt = CommonShellPreferences.ScreenLayoutFileExtension,
                    FileName = this._listBox.SelectedItems[0] is ShellWorkspace layout ? layout.Name : "",
                    Filter = CommonShellResources.ManageSavedLayouts_ScreenLayout + " (*" + CommonShellPreferences.ScreenLayoutFileExtension +
                    ") | *" + CommonShellPreferences.ScreenLayoutFileExtension + ";",
                    Title = CommonShellResources.ManageSavedLayouts_ExportTitle,
                    ValidateNames = true
                };

                var result = dlg.ShowDialog(this.ShellWindow);
                if (result ?? false)
                {
                    try
                    {
                        // All selected ShellWorkspace items are exported together as one array,
                        // not just the first; the file is written only after serialization has
                        // produced the text, and any failure is shown with its message.
                        var list = new List<ShellWorkspace>();
                        foreach(var item in this._listBox.SelectedItems)
                        {
                            if (item is ShellWorkspace workspace)
                            {
                                list.Add(workspace);
                            }
                        }
                        File.WriteAllText(dlg.FileName, System.Xaml.XamlServices.Save(list.ToArray()));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(string.Format(CultureInfo.CurrentCulture, CommonShellResources.ManageSavedLayouts_ExportFailed + " {0}", ex.Message),
                            CommonShellResources.ManageSavedLayouts_ExportFailedTitle, MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }
            }
        }

        private Boolean CanExecuteExportCommand()
        {
            return this._listBox.SelectedItems != null && this._listBox.SelectedItems.Count > 0;
        }
        #endregion Commands

        private void _closeButton_Click(Object sender, RoutedEventArgs e)
        {
            // DialogResult can be set only on a window opened with ShowDialog; it becomes the true
            // result returned to that caller.
            this.DialogResult = true;
            this.Close();
        }

    }
}

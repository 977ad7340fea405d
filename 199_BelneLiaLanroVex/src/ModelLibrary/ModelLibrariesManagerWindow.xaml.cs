/*
 * Shows the user's model libraries in a grid and lets the user choose which are in use, open one
 * in an editor screen, create a new one, or import a library file. Refresh rebuilds the bound
 * collection from ModelLibraryLoader; it runs when the control is initialized and again after a
 * create or import succeeds. Ticking a row's checkbox sets that library's IsInUse, and MakeChanges
 * then hands every in-use name to ModelLibraryHelper, saves, and publishes a selection-changed
 * event. Opening details publishes a ShowScreenEvent whose pane name comes from a static map that
 * all instances of this window share.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;
using Microsoft.Win32;

namespace BelneLia.LanroVex.ModelLibrary
{
    public partial class ModelLibrariesManagerWindow : TormedorPanelControl
    {
        /// <summary>
        /// Maps each library display name to a pane name, using the default case-sensitive key
        /// comparison, so the same library always reuses its editor pane. Names are numbered by
        /// arrival: the first name gets suffix 0, the second gets 1.
        /// </summary>
        private static readonly Dictionary<string, string> _editorPaneNames = new Dictionary<string, string>();
        private Size InitialSize { get { return new Size(this.MinWidth, 300); } }
        public ObservableCollection<UserModelLibrary> UserModelLibraries { get; private set; }

        public IUnityContainer Container { get; private set; }
        public ModelLibrariesManagerWindow(IUnityContainer container)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }
            Container = container;
            // The collection is created before InitializeComponent, so it is not null once the
            // XAML has loaded.
            UserModelLibraries = new ObservableCollection<UserModelLibrary>();
            InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            // The grid is filled before base initialization finishes.
            Refresh();

            base.OnInitialized(e);
        }

        public override void OnOpening(ScreenOpeningEventArgs args)
        {
            args.InitialWindowSize = InitialSize;
            base.OnOpening(args);
        }

        private void Refresh()
        {
            // The same collection instance is cleared and refilled rather than replaced, so
            // existing bindings keep working. Any grid selection is lost.
            UserModelLibraries.Clear();
            foreach (var one in ModelLibraryLoader.GetAllUserModelLibraries())
                UserModelLibraries.Add(one);
        }

        private void MakeChanges()
        {
            // This query is lazy and is only enumerated when UpdateLibrarySelection walks it.
            var libraries = UserModelLibraries.Where(x => x.IsInUse).Select(x => x.DisplayName);
            bool refreshNeeded = ModelLibraryHelper.UpdateLibrarySelection(libraries);

            // When the helper reports false, nothing is saved or published and an error is shown
            // instead.
            if (refreshNeeded)
            {
                ModelLibraryHelper.SaveTormedorLibraries();

                var eventManager = Container.Resolve<IEventAggregator>().GetEvent<SelectedModelLibrariesChangedEvent>();
                eventManager.Publish(new SelectedModelLibrariesChangedEventArgs());
            }
            else
            {
                MMMessageBox.Show(ModelLibraryResources.ManagerWindowMakeChangeErrorMessage, ModelLibraryResources.ModelLibraryMakingChangeErrorTitle, MMMessageBoxButton.OK, MMMessageBoxImage.Error);
            }
        }

        private string HandleEditorPaneName(string displayName)
        {
            // Only unseen names add an entry, so the count used for the suffix grows by one for
            // each new name.
            if (!_editorPaneNames.ContainsKey(displayName))
            {
                var key = "ModelLibraryEditor_PaneName_" + _editorPaneNames.Count.ToString();
                _editorPaneNames.Add(displayName, key);
            }

            return _editorPaneNames[displayName];
        }

        private void checkBoxIsInUse_Click(object sender, RoutedEventArgs e)
        {
            // Clicks that arrive before the control has loaded are ignored.
            if (IsLoaded)
            {
                var checkbox = sender as CheckBox;
                var userModelLibrary = checkbox.Tag as UserModelLibrary;

                // enable/disable prefered method in model library
                // Update the check box status

                if (userModelLibrary == null) return;
                // The library is changed, and MakeChanges runs, only when the checkbox state
                // differs from IsInUse.
                if (userModelLibrary.IsInUse != checkbox.IsChecked.Value)
                {
                    // IsInUse is updated before MakeChanges runs and keeps its new value even if
                    // the helper rejects the selection.
                    userModelLibrary.IsInUse = checkbox.IsChecked.Value;
                    MakeChanges();
                }
            }
        }

        private void buttonViewDetail_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            var userModelLibrary = button.Tag as UserModelLibrary;
            if (userModelLibrary != null)
            {
                var displayName = userModelLibrary.DisplayName;

                var eventManager = Container.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>();
                // The editor opens floating, and the subject copies the library's name, location,
                // built-in flag and in-use flag at the time of the click.
                eventManager.Publish(
                    new ShowScreenEventArgs
                    {
                        PaneName = HandleEditorPaneName(displayName),
                        ScreenFactoryKey = "ModelLibraryEditorScreenFactoryKey",
                        InitialLocation = ScreenLocation.Floating,
                        ScreenSubject = new ModelLibraryEditorScreenSubject
                        {
                            ModelLibraryDisplayName = displayName,
                            ModelLibraryLocation = userModelLibrary.Location,
                            ModelLibraryIsBuiltIn = userModelLibrary.IsBuiltIn,
                            ModelLibraryIsInUse = userModelLibrary.IsInUse
                        }
                    });
            }


        }

        private void buttonNew_Click(object sender, RoutedEventArgs e)
        {
            // The presenter is resolved through the base class's UnityContainer property, not
            // through the Container passed to the constructor.
            var libraryPresenter = this.UnityContainer.Resolve<IModelLibraryPresenter>();
            bool refreshNeeded = libraryPresenter.ShowAddNewLibraryWindow();
            if (refreshNeeded)
            {
                Refresh();
            }
        }

        private void buttonImport_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog
            {
                RestoreDirectory = true,
                Filter = ModelLibraryResources.ModelLibraryFileFilter + " (*.apm)|*.apm|" + TormedorResources.FileType_All_Files + " (*.*)|*.*",
                Title = ModelLibraryResources.ModelLibraryImportWindowTitle
            };
            // Show open file dialog box
            var result = dlg.ShowDialog(Window.GetWindow(this));

            // Process open file dialog box results
            if (result != true || !result.Value) return;
            string displayName = null;
            string sourcePath = dlg.FileName;
            // A positive result means displayName was filled in; -1 produces the file-locked
            // message, and any other value produces the invalid-file message.
            int rc = ModelLibraryHelper.GetModelLibraryDisplayName(sourcePath, ref displayName);
            if (rc > 0)
            {
                // Reserved names are refused before any registration takes place.
                if (ModelLibraryHelper.IsDisplayNameReserved(displayName))
                {
                    MessageBox.Show(string.Format(ModelLibraryResources.ReserveModelLibraryName, MMVersionHelper.MVGetI18nProductNameM(), displayName), ModelLibraryResources.ModelLibraryImportingErrorTitle);
                    return;
                }
                // Names are matched with a case-insensitive, current-culture comparison. A name
                // not yet listed is registered at the chosen file and then selected.
                if (UserModelLibraries.FirstOrDefault(x => string.Equals(displayName, x.DisplayName, StringComparison.CurrentCultureIgnoreCase)) == null)
                {
                    ModelLibraryHelper.RegisterModelLibrary(displayName, sourcePath);
                    Refresh();
                    theDataGrid.SelectedItem = UserModelLibraries.FirstOrDefault(x => string.Equals(displayName, x.DisplayName, StringComparison.CurrentCultureIgnoreCase));
                   
                    return;
                }
                // The name is already listed. For example, if the library is registered at
                // C:\A\p.apm and the user imports D:\B\p.apm, the user is asked whether to replace
                // it. If the paths match, ignoring case, or no path is registered, the list is
                // only refreshed.
                string filePath = ModelLibraryHelper.GetModelLibraryFilePath(displayName);
                if (!string.IsNullOrEmpty(filePath) && !string.Equals(sourcePath, filePath, StringComparison.OrdinalIgnoreCase))
                {
                    string message = string.Format(ModelLibraryResources.ManagerWindowBrowseButtonFileExisting, displayName);
                    var rcalt = MMMessageBox.Show(Window.GetWindow(this), message, ModelLibraryResources.ManagerWindowTitle, MMMessageBoxButton.YesNo, MMMessageBoxImage.Question);
                    if (rcalt == MMMessageBoxResult.No)
                    {
                        return;
                    }
                    // The old registration is removed before the new file is registered under the
                    // same name.
                    ModelLibraryHelper.UnregisterModelLibrary(displayName);
                    ModelLibraryHelper.RegisterModelLibrary(displayName, sourcePath);
                }
                Refresh();
                // The grid selection is set after Refresh because Refresh clears the items.
                theDataGrid.SelectedItem = UserModelLibraries.FirstOrDefault(x => string.Equals(displayName, x.DisplayName, StringComparison.CurrentCultureIgnoreCase));
            }
            else if (rc == -1)
            {
                MMMessageBox.Show(ModelLibraryResources.ManagerWindowBrowseButtonFileLocked, ModelLibraryResources.ModelLibraryImportingErrorTitle, MMMessageBoxButton.OK, MMMessageBoxImage.Error);
            }
            else
            {
                MMMessageBox.Show(ModelLibraryResources.ManagerWindowBrowseButtonFileInvalid, ModelLibraryResources.ModelLibraryImportingErrorTitle, MMMessageBoxButton.OK, MMMessageBoxImage.Error);
            }
        }
    }
}

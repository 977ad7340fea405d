/*
 * Carries out the model-library commands of the shell: opening and closing the palette, opening
 * the manager windows and the create-library dialog, and starting the model-type wizard for
 * several entry points. The interface members are implemented explicitly, so callers reach them
 * only through IModelLibraryPresenter. Every collaborator (shell application, event aggregator,
 * the case object) is resolved from the Unity container at call time rather than stored. Screens
 * appear in two ways: dockable or floating panes are requested by publishing ShowScreenEvent with
 * the keys that ModelLibraryModule registered, while dialogs are constructed here and shown
 * modally over the shell's active window. Library state is read and changed through
 * ModelLibraryLoader and ModelLibraryHelper.
 */
using BelneLia.CydaRa;
using BelneLia.LanroVex.Aosapfs;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using System;
using Microsoft.Practices.Composite.Events;
using System.IO;
using System.Linq;
using System.Windows;

namespace BelneLia.LanroVex.ModelLibrary
{
    /// <summary>
    /// ModelLibrary presenter
    /// </summary>
    public class ModelLibraryPresenter : IModelLibraryPresenter
    {
        /// <summary>
        /// No backing field: reads and writes go straight to ModelLibraryLoader.BatchProcessMode,
        /// so the value lives in the loader, not in this presenter.
        /// </summary>
        public bool BatchProcessMode
        {
            get
            {
                return ModelLibraryLoader.BatchProcessMode;
            }
            set
            {
                ModelLibraryLoader.BatchProcessMode = value;
            }
        }

        public IUnityContainer Container { get; private set; }

        /// <summary>
        /// Throws ArgumentNullException for a null container, leaving Container non-null for every
        /// later member.
        /// </summary>
        public ModelLibraryPresenter(IUnityContainer container)
        {
            if (container == null)
                throw new ArgumentNullException("container");
            Container = container;
        }      

        #region IModelLibraryPresenter

        /// <summary>
        /// Walks container, then shell application, then active window, then the pane named with
        /// the palette key; it returns null at the first missing link, when the active window is
        /// not a CommonShellWindow, or when the pane is not a TormedorPanelControl.
        /// </summary>
        TormedorPanelControl IModelLibraryPresenter.ActivePalette
        {
            get
            {
                if (Container != null)
                {
                    var shellApp = Container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                    if (shellApp != null)
                    {
                        var window = shellApp.ActiveWindow as CommonShellWindow;
                        if (window != null)
                        {
                            return window.FindNamedPaneScreen(ModelLibraryModule.ModelLibraryScreenFactoryKey) as TormedorPanelControl;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// FirstOrDefault stops at the first editable library, so this is true as soon as one
        /// exists and false for an empty sequence.
        /// </summary>
        bool IModelLibraryPresenter.HasEditableModelLibrary
        {
            get
            {
                return ModelLibraryLoader.GetAllEditableLibraries().FirstOrDefault() != null;
            }
        }

        /// <summary>
        /// Returns false in every case.
        /// </summary>
        bool IModelLibraryPresenter.CanEditCurrentIcon
        {
            get
            {
                return false;
            }
        }

        void IModelLibraryPresenter.ShowModelLibraryPalette()
        {
            ModelLibraryLoader.BatchProcessMode = BatchProcessMode;
            if (Container != null)
            {
                var eventAggregator = Container.Resolve<IEventAggregator>();
                // Asks the shell to build ModelLibraryScreen and dock it on the left; using the
                // factory key as the pane name is what lets ActivePalette and
                // CloseModelLibraryPalette find the same pane later.
                eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs()
                    {                        
                        PaneName = ModelLibraryModule.ModelLibraryScreenFactoryKey,
                        ScreenFactoryKey = ModelLibraryModule.ModelLibraryScreenFactoryKey,
                        InitialLocation = ScreenLocation.Left
                    });
            }
        }

        /// <summary>
        /// Uses the same lookup chain as ActivePalette and closes the pane only when every link is
        /// present, so a call with no palette open does nothing.
        /// </summary>
        void IModelLibraryPresenter.CloseModelLibraryPalette()
        {
            if (Container != null)
            {
                var shellApp = Container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApp != null)
                {
                    var window = shellApp.ActiveWindow as CommonShellWindow;
                    if (window != null)
                    {
                        var screen = window.FindNamedPaneScreen(ModelLibraryModule.ModelLibraryScreenFactoryKey) as TormedorPanelControl;
                        if (screen != null)
                        {
                            window.CloseScreen(screen);
                        }
                    }
                }
            }
        }

        void IModelLibraryPresenter.ShowModelLibraryManagerWindow()
        {
            if (Container != null)
            {
                var eventAggregator = Container.Resolve<IEventAggregator>();
                // Opens the libraries manager as a floating pane, starting at 620 by 200 in WPF
                // device-independent units.
                eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs()
                {                    
                    PaneName = ModelLibraryModule.ModelLibrariesManagerWindowKey,
                    ScreenFactoryKey = ModelLibraryModule.ModelLibrariesManagerWindowKey,
                    InitialLocation = ScreenLocation.Floating,
                    InitialSize = new System.Windows.Size(620, 200)
                });
            }
        }

        /// <summary>
        /// The dialog is shown modally and owned by the active shell window; when there is no shell
        /// application or the active window is not a CommonShellWindow, the dialog is created but
        /// never shown.
        /// </summary>
        void IModelLibraryPresenter.ShowManageHybridLibraries()
        {
            if (Container != null)
            {
                var window = new HybridModelManagerDialog(Container.Resolve<IEventAggregator>());
                if (window == null)
                    throw new ArgumentNullException("dialog");
                var shellApp = Container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
                if (shellApp != null)
                {
                    var owner = shellApp.ActiveWindow as CommonShellWindow;
                    if (owner != null)
                    {
                        window.Owner = owner;
                        window.ShowDialog();
                    }
                }
            }
        }

        void IModelLibraryPresenter.ShowPaletteCategoriesWindow()
        {
            if (Container != null)
            {
                var eventAggregator = Container.Resolve<IEventAggregator>();
                // No InitialSize is given, so the floating categories window opens at whatever
                // size the shell chooses.
                eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs()
                {                   
                    PaneName = ModelLibraryModule.ModelCategoriesManagerWindowKey,
                    ScreenFactoryKey = ModelLibraryModule.ModelCategoriesManagerWindowKey,
                    InitialLocation = ScreenLocation.Floating
                });
            }
        }

        /// <summary>
        /// Reads the default value of a key under HKEY_CLASSES_ROOT and starts it as a process. Any
        /// failure lands in the catch: a missing key (OpenSubKey returns null), a missing value, or
        /// a failed Process.Start all end with the same warning, which formats the tool's
        /// executable name into the localized resource text.
        /// </summary>
        void IModelLibraryPresenter.ShowManageACMLibraries()
        {
            if (Container != null)
            {
                try
                {
                    var cmdObject = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"BelneLia.Modeler.LibraryManager\exe").GetValue("");
                    System.Diagnostics.Process appProcess = new System.Diagnostics.Process();
                    appProcess.StartInfo.FileName = cmdObject.ToString();
                    appProcess.Start();
                }
                catch
                {
                    string lmToolExeName = "MineTo.exe";
                    MessageBox.Show(String.Format(TormedorResources.MineTo, lmToolExeName), "LanroVex", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Returns true only when the user confirms the dialog and the helper reports that it
        /// created the library. Cancelling, no CommonShellWindow to own the dialog, a false result
        /// from the helper (shown with MMMessageBox) or an exception (shown with a plain MessageBox
        /// plus the exception message) all return false.
        /// </summary>
        bool IModelLibraryPresenter.ShowAddNewLibraryWindow()
        {
            var shellapp = Container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
            if (shellapp != null)
            {
                var owner = shellapp.ActiveWindow as CommonShellWindow;
                if (owner != null)
                {
                    var wizard = new ModelLibraryCreateNewWindow();
                    wizard.Owner = owner;
                    wizard.DefaultBrowserDirectory = GetDefaultBrowserDirectory();
                    var result = wizard.ShowDialog();
                    if (result == true)
                    {
                        string fileName = wizard.FilePath;
                        // A path with no extension gets ".apm" appended: "C:\Libs\MyLib" becomes
                        // "C:\Libs\MyLib.apm", while "C:\Libs\My.Lib" already has the extension
                        // ".Lib" and is left unchanged.
                        if (string.IsNullOrEmpty(Path.GetExtension(fileName)))
                            fileName += ".apm";
                        try
                        {
                            if (ModelLibraryHelper.CreateNewUserModelLibrary(wizard.DisplayName, fileName))
                                return true;
                            else
                                Infrastructure.MMMessageBox.Show(ModelLibraryResources.ManagerWindowSystemErrorCreate, ModelLibraryResources.ModelLibraryCreatingErrorTitle, Infrastructure.MMMessageBoxButton.OK, Infrastructure.MMMessageBoxImage.Error);
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(ModelLibraryResources.ManagerWindowSystemErrorCreate + "\n" + err.Message, ModelLibraryResources.ModelLibraryCreatingErrorTitle);
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Any exception from resolving CxsCase, from BatchGet or from the string cast is swallowed
        /// and the empty string is returned. If BatchGet returns null, the cast also gives null, so
        /// the caller can get null as well as "".
        /// </summary>
        private string GetDefaultBrowserDirectory()
        {
            string path = "";
            try
            {
                var cxsCase = Container.Resolve<CxsCase>();
                path = (string)cxsCase.BatchGet("Top.appModelV8.Settings.startupdir", "value");
            }
            catch
            { }

            return path;
        }

        /// <summary>
        /// The wizard constructor overload depends on whether there is a current model. The owner
        /// is the shell's active window cast to Window, and it is left null when that cast fails.
        /// </summary>
        void IModelLibraryPresenter.AddSelected(IAModel documentRootModel, IAModel screenRootModel, IAModel currentModel, IEnumAModel selectedModels)
        {            
            if (currentModel == null)
            {
                var wizard = new ModelTypeWizard(documentRootModel, screenRootModel, selectedModels, Container);
                wizard.Owner = Container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>().ActiveWindow as Window;
                wizard.ShowDialog();
            }
            else
            {
                var wizard = new ModelTypeWizard(documentRootModel, screenRootModel, currentModel, selectedModels, Container);
                wizard.Owner = Container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>().ActiveWindow as Window;
                wizard.ShowDialog();
            }
        }

        /// <summary>
        /// Starts the wizard from the root model alone, owned by the active shell window.
        /// </summary>
        void IModelLibraryPresenter.AddCase(IAModel rootModel)
        {            
            var wizard = new ModelTypeWizard(rootModel, Container);
            wizard.Owner = Container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>().ActiveWindow as Window;
            wizard.ShowDialog();
        }

        /// <summary>
        /// Returns false when either argument is null. Otherwise it first makes each editable
        /// library's category object writable, which happens even when the result is false. The
        /// Select is lazy and only runs inside the foreach. It returns true only if the helper
        /// allows appending and the node's value at index 66 is non-null and not zero. Because the
        /// value is dynamic, the comparison with 0 is bound at run time to the value's actual type.
        /// </summary>
        bool IModelLibraryPresenter.CanAppendToTemplate(IAModel documentRootModel, IHNode sourceNode)
        {
            if (documentRootModel != null && sourceNode != null)
            {
                var editableLibraries = ModelLibraryLoader.GetAllEditableLibraries().Select(x => x.UnamangedIAEditCategories);
                foreach (var lib in editableLibraries)
                {
                    ModelLibraryHelper.EnsureUserModelLibraryWritable(lib);
                }

                if (ModelLibraryHelper.CanAppendModelToTormedorLibraries())
                {
                    dynamic useNodeBlock = sourceNode[66];
                    if (useNodeBlock != null && useNodeBlock != 0)
                        return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Opens the wizard for the given source node without checking CanAppendToTemplate, so
        /// callers are expected to check it first.
        /// </summary>
        void IModelLibraryPresenter.AppendToTemplate(IAModel documentRootModel, IHNode sourceNode)
        {            
            var wizard = new ModelTypeWizard(documentRootModel, sourceNode, Container);
            wizard.Owner = Container.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>().ActiveWindow as Window;
            wizard.ShowDialog();
        }

        /// <summary>
        /// The body is empty, so a call has no effect.
        /// </summary>
        void IModelLibraryPresenter.EditCurrentIcon()
        {
        }

        #endregion
    }
}

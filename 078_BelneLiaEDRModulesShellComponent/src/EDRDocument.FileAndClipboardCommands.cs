/*
 * Provides the shell document's backstage and ribbon actions: the recent-case list with an
 * application icon per file, commands that open help pages, clipboard commands that forward
 * keystrokes, example browsing, geometry refresh, units maintenance, and the new, open, save,
 * save-as and close flow for a case. Each command property builds its EDRCommand on the first get
 * and caches it in a backing field, so every binding shares one instance. Open, new and close are
 * gated on ApplicationData.IsInGlobalOperation and IsFileOpened, and save and close on
 * ApplicationHelper.GetExecutableForFileOpened. The real work is handed to DoOpenFile, DoSaveFile,
 * DoCloseFile and DoNewFile, while _ATVService holds the session's file name, folder and dirty
 * flag. Save and save-as share the _filePath field: Save rebuilds it from the service, and save-as
 * replaces it from the dialog or the script argument, both before DoSaveFile runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.CommonShell.Controls.Startup.Primitive;
using BelneLia.EDR.Components;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.NewCost;
using BelneLia.EDR.Resources;
using BelneLia.Visualisation.CommonShell;
using System.Xml;
using BelneLia.EDR.Infrastructure;
using System.Windows.Forms;
using BelneLia.EDR.Resources.Localization;
using BelneLia.EDR.Components.UtilityForms.NewSelection;
using Microsoft.Win32;
using System.Windows.Threading;
using static BelneLia.EDR.Infrastructure.SystemEnvironment;

namespace BelneLia.EDR.Modules.ShellComponents
{
    public partial class EDRDocument : IEDRDocument, INotifyPropertyChanged
    {
        /// <summary>
        /// True when either launch flag is set, meaning the process was started to create a new
        /// case or to open a file. Both flags are properties defined elsewhere in the class.
        /// </summary>
        private bool IsLaunchingToOpenCaseDirectly()
        {
            return IsLaunchedByCreateNew ||
                   IsLaunchedByOpenFile;
        }

        /// <summary>
        /// Builds the recent-case list from GetMostRecentFiles, keeping the source order and
        /// dropping paths that no longer exist on disk. Each remaining path gets an icon chosen
        /// from the name attribute of its XML application element. A null or empty source list
        /// gives an empty list, never null.
        /// </summary>
        public List<RecentFileItem> GetRecentCases()
        {
            List<string> fileItems = GetMostRecentFiles();
            List<RecentFileItem> items = new List<RecentFileItem>();

            if (fileItems != null && fileItems.Count > 0)
            {
                foreach (string file in fileItems)
                {
                    if (File.Exists(file))    //Make sure the file exists
                    {
                        string app = string.Empty;
                        // A fresh XmlDocument is used for each file, so a failed load cannot leave
                        // the previous file's content behind.
                        XmlDocument document = new XmlDocument();

                        try
                        {
                            // A load or parse failure lands in the catch and leaves app empty. So
                            // does an application element with no name attribute, because
                            // Attributes["name"] is then null and reading .Value throws.
                            document.Load(file);

                            // The XPath "//application" matches at any depth, and SelectSingleNode
                            // returns the first match in document order.
                            XmlNode node = document.SelectSingleNode("//application");
                            if (node != null)
                            {
                                app = node.Attributes["name"].Value;
                            }
                        }
                        catch
                        {
                            //
                            //If any exception generated, take a default image for this file
                            //
                        }


                        // The generic icon is set before the switch so that files with no readable
                        // application name still get an image.
                        BitmapImage image = (BitmapImage)EDRImageResources.OtherApplications_32;
                        if (!string.IsNullOrEmpty(app))
                        {
                            // Matching is case-insensitive through ToUpper: name="Tasc" becomes
                            // "TASC" and gets the TASC icon. Names not listed fall through to the
                            // same generic icon as the initial value.
                            switch (app.ToUpper())
                            {
                                case "TASC":
                                    image = (BitmapImage)EDRImageResources.Tasc_32;
                                    break;

                                case "FIRE":
                                    image = (BitmapImage)EDRImageResources.FiredHeater_32;
                                    break;

                                case "APLE":
                                    image = (BitmapImage)EDRImageResources.Aple_32;
                                    break;

                                case "ACOL":
                                    image = (BitmapImage)EDRImageResources.Acol_32;
                                    break;

                                case "PLATEFIN":
                                    image = (BitmapImage)EDRImageResources.PlateFinHeatExchanger_32;
                                    break;

                                case "COILWOUND":
                                    image = (BitmapImage)EDRImageResources.CoilWoundHeatExchanger_32;
                                    break;

                                case "PROPS":
                                    image = (BitmapImage)EDRImageResources.Props_32;
                                    break;

                                case "TEAMS":
                                    image = (BitmapImage)EDRImageResources.Teams_32;
                                    break;
                                case "TEAMSC":
                                    image = (BitmapImage)EDRImageResources.Teamsc_32;
                                    break;
                                case "ENSEA":
                                    image = (BitmapImage)EDRImageResources.ENSEA_32;
                                    break;
                                case "METALS":
                                    image = (BitmapImage)EDRImageResources.Metals_32;
                                    break;

                                case "QCHEX":
                                    image = (BitmapImage)EDRImageResources.QCHEX_32;
                                    break;

                                default:
                                    image = (BitmapImage)EDRImageResources.OtherApplications_32;
                                    break;
                            }
                        }

                        RecentFileItem recentFileItem = new RecentFileItem(file, image);
                        items.Add(recentFileItem);
                    }
                }
            }

            return items;
        }
        /// <summary>
        /// Invoke if user click other application from the file open browse button
        /// </summary>
        private void OpenOtherFile()
        {
            // Reuses FileOpenCommand with a null argument, so the call reaches DoOpenFile with an
            // empty path and a null last parameter, as a ribbon click would.
            FileOpenCommand.Execute(null);
        }
        /// <summary>
        /// Invoke when user click the recent file item
        /// </summary>
        private void OpenFile(string pathName)
        {
            // Passes the clicked path straight to DoOpenFile with an empty string as the last
            // argument. ExecuteFileOpenCommand does the reverse: it passes an empty path and the
            // command argument.
            DoOpenFile(pathName, null, true, "");
        }
        /// <summary>
        /// Invoke when user click the application button from the backstage
        /// </summary>
        private void NewFile()
        {
            // Goes through FileNewCommand, so the backstage button opens the same new-selection
            // dialog as the ribbon.
            FileNewCommand.Execute(null);
        }

        public ICommand CommunityCommand
        {
            get
            {
                // The command is created on the first get only, so every binding receives the same
                // cached instance.
                if (this._communityCommand == null)
                {
                    this._communityCommand = new EDRCommand<object>(
                        obj =>
                        {
                            // Process.Start with a web address opens it in the system's default
                            // handler. This lambda has no try/catch, so an exception from
                            // Process.Start propagates to whoever runs the command.
                            Process.Start("https://www.vendor.example/community");
                        });
                }
                return _communityCommand;
            }
        }

        public ICommand ViewUpdateReadmeCommand
        {
            get
            {
                if (this._ViewUpdateReadmeCommand == null)
                {
                    this._ViewUpdateReadmeCommand = new EDRCommand<object>(
                        obj =>
                            {
                                // The try/catch keeps a failed browser launch inside the command.
                                // The failure is reported at HyperLink level instead of being
                                // thrown back into the ribbon.
                                try
                                {
                                    Process.Start("https://support.vendor.example/updates/");
                                }
                                catch (Exception ex)
                                {
                                    // The report carries the exception's Source and Message, not
                                    // the stack trace.
                                    ErrorReporter.ReportError(ex.Source, ErrorLevel.HyperLink, ex.Message);
                                }
                            });
                }

                return this._ViewUpdateReadmeCommand;
            }
        }
        
        public ICommand ShowSupportCenterPageCommand
        {
            get
            {
                if (this._showSupportCenterPageCommand == null)
                {
                    // Same pattern as the other help-page commands: one cached command whose
                    // launch errors are reported, not thrown.
                    this._showSupportCenterPageCommand = new EDRCommand<object>(
                        obj =>
                        {
                            try
                            {
                                Process.Start("https://support.vendor.example");
                            }
                            catch (Exception ex)
                            {
                                ErrorReporter.ReportError(ex.Source, ErrorLevel.HyperLink, ex.Message);
                            }
                        });
                }

                return this._showSupportCenterPageCommand;
            }
        }

        /// <summary>
        /// Gets the show Support page command.
        /// </summary>
        /// <value>The show Support page command.</value>
        public ICommand ShowSupportPageCommand
        {
            get
            {
                if (this._showSupportPageCommand == null)
                {
                    // Built the same way as the support-center command. Only the page it opens
                    // differs.
                    this._showSupportPageCommand = new EDRCommand<object>(
                        obj =>
                        {
                            try
                            {
                                Process.Start("https://support.vendor.example/issues/new");
                            }
                            catch (Exception ex)
                            {
                                ErrorReporter.ReportError(ex.Source, ErrorLevel.HyperLink, ex.Message);
                            }                            
                        });
                }

                return this._showSupportPageCommand;
            }
        }

        /// <summary>
        /// Gets the Show Live Chat page command.
        /// </summary>
        /// <value>The Show Live Chat page command.</value>
        public ICommand ShowLiveChatPageCommand
        {
            get
            {
                if (this._showLiveChatPageCommand == null)
                {
                    // Same cached command and error reporting as the other help-page commands.
                    this._showLiveChatPageCommand = new EDRCommand<object>(
                        obj =>
                        {
                            try
                            {
                                Process.Start("https://support.vendor.example/contact");
                            }
                            catch (Exception ex)
                            {
                                ErrorReporter.ReportError(ex.Source, ErrorLevel.HyperLink, ex.Message);
                            }
                        });
                }

                return this._showLiveChatPageCommand;
            }
        }

        /// <summary>
        /// Gets the show training page command.
        /// </summary>
        public ICommand ShowTrainingPageCommand
        {
            get
            {
                if (this._showTrainingPageCommand == null)
                {
                    // Same cached command and error reporting as the other help-page commands.
                    this._showTrainingPageCommand = new EDRCommand<object>(
                        obj =>
                        {
                            try
                            {
                                Process.Start(
                                    "https://support.vendor.example/training");
                            }
                            catch (Exception ex)
                            {
                                ErrorReporter.ReportError(ex.Source, ErrorLevel.HyperLink, ex.Message);
                            }
                        });
                }

                return this._showTrainingPageCommand;
            }
        }

        /// <summary>
        /// Gets the show documentation page command.
        /// </summary>
        public ICommand ShowDocumentationPageCommand
        {
            get
            {
                if (this._showDocumentationPageCommand == null)
                {
                    // Same cached command and error reporting as the other help-page commands.
                    this._showDocumentationPageCommand = new EDRCommand<object>(
                        obj =>
                        {
                            try
                            {
                                Process.Start("https://support.vendor.example/documentation");
                            }
                            catch (Exception ex)
                            {
                                ErrorReporter.ReportError(ex.Source, ErrorLevel.HyperLink, ex.Message);
                            }
                        });
                }

                return this._showDocumentationPageCommand;
            }
        }

        /// <summary>
        /// Shows the page inside the shell instead of in an external browser. It resolves the event
        /// aggregator from the Unity container and publishes ShowScreenEvent with the browser
        /// screen factory key and the Uri as the screen subject. new Uri throws UriFormatException
        /// for a relative or malformed string, before anything is published.
        /// </summary>
        public void OpenUri(string uri, bool isSupressed)
        {
            // The aggregator is resolved on every call, not cached in a field.
            var aggegator = _unityContainer.Resolve<IEventAggregator>();
            
            aggegator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs
            {
                ScreenFactoryKey = EDRScreenFactoryKeys.BrowserScreenFactory,
                ScreenSubject = new BrowserScreenSubject { Uri = new Uri(uri) }
            });
        }

        public ICommand ShowExamplesCommand
        {
            get
            {
                if (_showExamplesCommand == null)
                {
                    // The command is bound to ExecuteShowExamples, which is public, so it can also
                    // be called directly.
                    _showExamplesCommand = new EDRCommand<object>(ExecuteShowExamples);
                }
                return _showExamplesCommand;
            }
        }
        /// <summary>
        /// Returns without any message when there is no ATV service or it reports no install path.
        /// Otherwise, for a path of "C:\App", it opens the file dialog at "C:\App\Examples" through
        /// ExecuteFileOpenCommand, which passes that folder on as DoOpenFile's last argument. It
        /// shows a localized message when the folder does not exist.
        /// </summary>
        public void ExecuteShowExamples(object arg)
        {
            if (this._ATVService == null)
            {
                return;
            }
            string path = _ATVService.GetPath();
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            string exampleFolder = Path.Combine(path, "Examples");
            if (Directory.Exists(exampleFolder))
            {
                ExecuteFileOpenCommand(exampleFolder);
            }
            else
            {
                System.Windows.MessageBox.Show(ShellApp.sfo_ExamplesNotFound);
            }
        }

        public ICommand ShowSearchDialogCommand
        {
            get
            {
                if (_showSearchDialogCommand == null)
                {
                    _showSearchDialogCommand = new EDRCommand<object>(ExecuteShowSearchDialog);
                }
                return _showSearchDialogCommand;
            }
        }

        private void ExecuteShowSearchDialog(object arg)
        {
            System.Windows.MessageBox.Show("Not Implement.");
        }
        
        public EDRCommand<string> CutCommand
        {
            get
            {
                if (_openCutCommand == null)
                {
                    // CanExecute always returns true, so Cut is always enabled.
                    _openCutCommand = new EDRCommand<string>(ExecuteOpenCutCommand, CanExecuteOpenCutCommand);
                }
                return _openCutCommand;
            }
        }

        private void ExecuteOpenCutCommand(string appName)
        {
            // The clipboard is not touched directly. The standard shortcut is sent as keystrokes
            // (^ is Ctrl), so whichever control has focus does the cut. SendWait blocks until the
            // active application has processed the keys.
            SendKeys.SendWait("^x");
        }
        private bool CanExecuteOpenCutCommand(string appName)
        {
            return true;
        }

        public EDRCommand<string> CopyCommand
        {
            get
            {
                if (_openCopyCommand == null)
                {
                    // Built the same way as Cut: always enabled, and it forwards Ctrl+C to the
                    // focused control.
                    _openCopyCommand = new EDRCommand<string>(ExecuteOpenCopyCommand, CanExecuteOpenCopyCommand);
                }
                return _openCopyCommand;
            }
        }
        private void ExecuteOpenCopyCommand(string appName)
        {
            SendKeys.SendWait("^c");
        }
        private bool CanExecuteOpenCopyCommand(string appName)
        {
            return true;
        }

        public EDRCommand<string> CopyWithDescriptionCommand
        {
            get
            {
                if (_openCopyWithDescriptionCommand == null)
                {
                    // Always enabled. In SendKeys syntax the + adds Shift, so it sends
                    // Ctrl+Shift+C, and the focused control decides what that shortcut does.
                    _openCopyWithDescriptionCommand = new EDRCommand<string>(ExecuteOpenCopyWithDescriptionCommand, CanExecuteOpenCopyWithDescriptionCommand);
                }
                return _openCopyWithDescriptionCommand;
            }
        }
        private void ExecuteOpenCopyWithDescriptionCommand(string appName)
        {
            // "^+c" is Ctrl+Shift+C.
            SendKeys.SendWait("^+c");
        }
        private bool CanExecuteOpenCopyWithDescriptionCommand(string appName)
        {
            return true;
        }

        public EDRCommand<string> CopyForASWCommand
        {
            get
            {
                if (_openCopyForASWCommand == null)
                {
                    _openCopyForASWCommand = new EDRCommand<string>(ExecuteOpenCopyForASWCommand, CanExecuteOpenCopyForASWCommand);
                }
                return _openCopyForASWCommand;
            }
        }
        private void ExecuteOpenCopyForASWCommand(string appName)
        {
            System.Windows.MessageBox.Show("Copy for ASW - to be implemented in the future.");
        }
        private bool CanExecuteOpenCopyForASWCommand(string appName)
        {
            return true;
        }

        public EDRCommand<string> PasteCommand
        {
            get
            {
                if (_openPasteCommand == null)
                {
                    // Built the same way as Cut: always enabled, and it forwards Ctrl+V to the
                    // focused control.
                    _openPasteCommand = new EDRCommand<string>(ExecuteOpenPasteCommand, CanExecuteOpenPasteCommand);
                }
                return _openPasteCommand;
            }
        }
        private void ExecuteOpenPasteCommand(string appName)
        {
            SendKeys.SendWait("^v");
        }
        private bool CanExecuteOpenPasteCommand(string appName)
        {
            return true;
        }

        public EDRCommand<string> PasteWithDescriptionCommand
        {
            get
            {
                if (_openPasteWithDescriptionCommand == null)
                {
                    _openPasteWithDescriptionCommand = new EDRCommand<string>(ExecuteOpenPasteWithDescriptionCommand, CanExecuteOpenPasteWithDescriptionCommand);
                }
                return _openPasteWithDescriptionCommand;
            }
        }
        private void ExecuteOpenPasteWithDescriptionCommand(string appName)
        {
        }
        private bool CanExecuteOpenPasteWithDescriptionCommand(string appName)
        {
            return true;
        }

        public EDRCommand<string> PasteForASWCommand
        {
            get
            {
                if (_openPasteForASWCommand == null)
                {
                    _openPasteForASWCommand = new EDRCommand<string>(ExecuteOpenPasteForASWCommand, CanExecuteOpenPasteForASWCommand);
                }
                return _openPasteForASWCommand;
            }
        }
        private void ExecuteOpenPasteForASWCommand(string appName)
        {
        }
        private bool CanExecuteOpenPasteForASWCommand(string appName)
        {
            return true;
        }
        
        public ICommand UpdateGeometryCommand
        {
            get
            {
                if (_updateGeometryCommand == null)
                {
                    // Whether this command is enabled depends on CanExecuteUpdateGeometryCommand,
                    // which looks at the currently selected application.
                    _updateGeometryCommand = new EDRCommand<object>(ExecuteUpdateGeometryCommand, CanExecuteUpdateGeometryCommand);
                }

                return _updateGeometryCommand;
            }
        }


        /// <summary>
        /// Does nothing when no application is current. Otherwise it looks the application up by
        /// name and asks the service to update it. Any exception is caught and discarded, so the
        /// command never throws into the ribbon.
        /// </summary>
        private void ExecuteUpdateGeometryCommand(object args)
        {
            try
            {
                if (ApplicationNames.CurrentAppName == null)
                    return;
                else
                {
                    IATVApp app = this._ATVService.GetAppByName(ApplicationNames.CurrentAppName);

                    if (app != null)
                    {
                        // UpdateApp takes its argument by ref as object, and a ref argument must
                        // match the parameter type exactly. That is why the IATVApp is first
                        // copied into an object variable.
                        object appObj = app;
                        this._ATVService.UpdateApp(ref appObj);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enabled only when all three hold: the current application is found by name, the service
        /// holds more than one application (per the comment below, a count of one means only the
        /// global application), and that application HasResults. For example, a session with just
        /// the global application always gives false.
        /// </summary>
        private bool CanExecuteUpdateGeometryCommand(object args)
        {
            if (this._ATVService.GetAppByName(ApplicationNames.CurrentAppName) == null)
                return false;

            //Invalid if no app or stream apps (includes Global app)
            if (this._ATVService == null || this._ATVService.Apps.Count == 1)
                return false;

            //Valid only if currently selected app has results
            if (this._ATVService.GetAppByName(ApplicationNames.CurrentAppName).HasResults)
                return true;
            else return false;
        }

        /// <summary>
        /// Reads and writes pass straight through to the service's ConvertPQValue, so this property
        /// keeps no state of its own.
        /// </summary>
        public bool IsNumConversion
        {
            get
            {
                return _ATVService.ConvertPQValue;
            }
            set
            {
                _ATVService.ConvertPQValue = value;
            }
        }
        public ICommand NumConversionCommand
        {
            get
            {
                if (_NumConversionCommand == null)
                {
                    // This command is always enabled.
                    _NumConversionCommand = new EDRCommand<object>(ExecuteNumConversionCommand, CanExecuteNumConversionCommand);
                }

                return _NumConversionCommand;
            }
        }

        private bool CanExecuteNumConversionCommand(object arg)
        {
            return true;
        }

        private void ExecuteNumConversionCommand(object arg)
        {
            // Do nothing.
        }

        public ICommand UnitsMaintenanceCommand
        {
            get
            {
                if (_UnitsMaintenanceCommand == null)
                {
                    // Although the property type is ICommand, the command is typed on string, so
                    // its argument arrives as appName.
                    _UnitsMaintenanceCommand = new EDRCommand<string>(ExecuteUnitsMaintenanceCommand, CanExecuteUnitsMaintenanceCommand);
                }
                return _UnitsMaintenanceCommand;
            }
        }
        /// <summary>
        /// Creates a fresh launcher on each run and hands it the ATV service and the Unity
        /// container, from which the utility gets its session and services.
        /// </summary>
        private void ExecuteUnitsMaintenanceCommand(string appName)
        {
            BelneLia.EDR.Components.UtilityForms.UtitlityLauncher util = new BelneLia.EDR.Components.UtilityForms.UtitlityLauncher();
            util.LaunchUnitsMaintenance(this._ATVService, this._unityContainer);
        }

        /// <summary>
        /// Enabled only when IsUtilityAppExist reports that the utility application is present.
        /// </summary>
        private bool CanExecuteUnitsMaintenanceCommand(string appName)
        {
            if (IsUtilityAppExist())
                return true;

            return false;
        }

        public ICommand FileNewCommand
        {
            get
            {
                if (_fileNewCommand == null)
                {
                    _fileNewCommand = new EDRCommand<object>(ExecuteFileNewCommand, CanExecuteFileNewCommand);
                }
                return _fileNewCommand;
            }
        }
        /// <summary>
        /// New and open are both disabled while a global operation is in progress.
        /// </summary>
        private bool CanExecuteFileNewCommand(object arg)
        {
            return !ApplicationData.IsInGlobalOperation;
        }

        /// <summary>
        /// When ApplicationHelper.CalledFromScriptWithArg reports a scripted call with an argument,
        /// this method does nothing. Otherwise it shows the new-selection dialog modally. The view
        /// model is created on the calling thread, but the window is created, given its owner and
        /// shown inside Dispatcher.Invoke, so all window work runs on the UI thread and the caller
        /// blocks until the dialog closes.
        /// </summary>
        private void ExecuteFileNewCommand(object arg)
        {
            if (!ApplicationHelper.CalledFromScriptWithArg(arg))
            {
                FrmNewSelection _newSelecView;
                NewSelectionViewModel _newSelecModel = new NewSelectionViewModel(this);

                System.Windows.Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                {
                    _newSelecView = new FrmNewSelection();
                    _newSelecView.DataContext = _newSelecModel;
                    // The owner is first taken from the "MainWindow" application property and then
                    // overwritten by Application.Current.MainWindow when that is set. The latter
                    // wins whenever both exist.
                    if (System.Windows.Application.Current.Properties["MainWindow"] != null)
                    {
                        _newSelecView.Owner = System.Windows.Application.Current.Properties["MainWindow"] as Window;
                    }
                    if (System.Windows.Application.Current.MainWindow != null)
                    {
                        _newSelecView.Owner = System.Windows.Application.Current.MainWindow;
                    }
                    _newSelecView.ShowDialog();
                }));
            }
        }

        public ICommand FileOpenCommand
        {
            get
            {
                if (_fileOpenCommand == null)
                {
                    _fileOpenCommand = new EDRCommand<object>(ExecuteFileOpenCommand, CanExecuteFileOpenCommand);
                }
                return _fileOpenCommand;
            }
        }

        private bool CanExecuteFileOpenCommand(object arg)
        {
            return !ApplicationData.IsInGlobalOperation;
        }

        public void ExecuteFileOpenCommand(object arg)
        {
            // The as-cast turns a non-string argument into null. A string argument, such as the
            // examples folder, becomes DoOpenFile's last parameter.
            DoOpenFile(string.Empty, null, true, arg as string);
        }

        public ICommand SaveAsCommand
        {
            get
            {
                if (_saveAsCommand == null)
                {
                    _saveAsCommand = new EDRCommand<object>(ExecuteSaveAsCommand, CanExecuteSaveAsCommand);
                }
                return _saveAsCommand;
            }
        }
        /// <summary>
        /// Save, Save As and Close all share this enable rule from
        /// ApplicationHelper.GetExecutableForFileOpened.
        /// </summary>
        public bool CanExecuteSaveAsCommand(object arg)
        {
            return ApplicationHelper.GetExecutableForFileOpened();
        }

        /// <summary>
        /// Without a script argument, the method resets SaveAsNonMultiStream, shows a save dialog
        /// set to the current name and type, and, on OK, replaces _filePath and calls DoSaveFile.
        /// Cancelling leaves _filePath unchanged and saves nothing. With a script argument, the
        /// argument is used directly as the target path.
        /// </summary>
        public void ExecuteSaveAsCommand(object arg)
        {
            //Check if calling from external script, save as with specified file name
            if (!ApplicationHelper.CalledFromScriptWithArg(arg))
            {
                // first, always save as normal EDR single stream
                _ATVService.SaveAsNonMultiStream = false;

                // Save As SaveFileDialog
                Microsoft.Win32.SaveFileDialog saveFileDlg = new Microsoft.Win32.SaveFileDialog();
                // The dialog's default extension is .EDR.
                saveFileDlg.DefaultExt = ".EDR";
                // The filter lists EDR, BJT and EDT in that order, and the FilterIndex values
                // below (which start at 1) depend on that order. Reorder the filter and the switch
                // must change with it.
                saveFileDlg.Filter = string.Format("{0} (*.EDR)|*.EDR|{1} (*.BJT)|*.BJT|{2} (*.EDT)|*.EDT",
                            ShellApp.sfg_FileterName1,
                            ShellApp.sfg_FileterName3,
                            ShellApp.sfg_FileterName4);

                if (_filePath != null)
                {
                    // For a current file "C:\cases\pump.BJT", the dialog opens with the name
                    // "pump" and the BJT filter (index 2). Any other extension keeps the dialog's
                    // default index.
                    saveFileDlg.FileName = Path.GetFileNameWithoutExtension(_filePath.Name);

                    switch (_filePath.Extension.ToUpper())
                    {
                        case ".EDR":
                            saveFileDlg.FilterIndex = 1;
                            break;
                        case ".BJT":
                            saveFileDlg.FilterIndex = 2;
                            break;
                        case ".EDT":
                            saveFileDlg.FilterIndex = 3;
                            break;
                        default:
                            break;
                    }
                }

                // The Win32 SaveFileDialog returns true on OK and false on cancel.
                if (saveFileDlg.ShowDialog().Value)
                {
                    _filePath = new FileInfo(saveFileDlg.FileName);

                    DoSaveFile();


                }
            }
            else
            {
                // For a scripted call, the argument is taken as the full target path and no dialog
                // is shown.
                _filePath = new FileInfo(arg as string);
                DoSaveFile();
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    _saveCommand = new EDRCommand<object>(ExecuteSaveCommand, CanExecuteSaveCommand);
                }
                return _saveCommand;
            }
        }
        public bool CanExecuteSaveCommand(object arg)
        {
            return ApplicationHelper.GetExecutableForFileOpened();
        }

        /// <summary>
        /// Rebuilds _filePath by plain string concatenation of GetInpPath and Filename, so the
        /// folder must end with a separator: "C:\cases\" + "pump.EDR". Nothing is written unless
        /// the session IsDirty.
        /// </summary>
        public void ExecuteSaveCommand(object arg)
        {
            _filePath = new FileInfo(_ATVService.GetInpPath() + _ATVService.Filename);

            // Is the ATV session going to be saved as template?

            bool isTemplate = false;
            string ext = System.IO.Path.GetExtension(_ATVService.Filename);
            // The extension check uses ToUpperInvariant, so ".tai" and ".TAI" both mark the
            // session as a template.
            if (ext.ToUpperInvariant() == ".TAI" ||
                ext.ToUpperInvariant() == ".ACI" ||
                ext.ToUpperInvariant() == ".API" ||
                ext.ToUpperInvariant() == ".FHI" ||
                ext.ToUpperInvariant() == ".MUI")
                isTemplate = true;

            if (_ATVService.IsDirty)
            {
                // Template files and read-only files are never overwritten in place. They go to
                // Save As instead, if Save As is currently allowed.
                if (!_filePath.IsReadOnly && isTemplate != true)
                {
                    DoSaveFile();
                }
                else if (CanExecuteSaveAsCommand(arg))
                {
                    // The same argument is passed on, so a scripted Save on a template or
                    // read-only file becomes a scripted Save As to the path in that argument.
                    ExecuteSaveAsCommand(arg);
                }
            }
        }

        public ICommand CloseCommand
        {
            get
            {
                if (_closeCommand == null)
                {
                    _closeCommand = new EDRCommand<bool>(ExecuteCloseCommand, CanExecuteCloseCommand);
                }
                return _closeCommand;
            }
        }
        private bool CanExecuteCloseCommand(bool arg)
        {
            return ApplicationHelper.GetExecutableForFileOpened();
        }

        private void ExecuteCloseCommand(bool arg)
        {
            // The success flag returned by DoCloseFile is not used here. Compare
            // ExecuteFileClosedCommand, which checks it.
            DoCloseFile();
        }

        /// <summary>
        /// Uses the same rule as CanExecuteFileOpenCommand: disabled during a global operation.
        /// </summary>
        public bool CanExecuteOpenFile(object arg)
        {
            return !ApplicationData.IsInGlobalOperation;
        }

        public ICommand FileClosedCommand
        {
            get
            {
                if (_fileClosedCommand == null)
                {
                    _fileClosedCommand = new EDRCommand<bool>(ExecuteFileClosedCommand, CanExecuteFileClosedCommand);
                }
                return _fileClosedCommand;
            }
        }

        /// <summary>
        /// Enabled only when a file is open and no global operation is running.
        /// </summary>
        private bool CanExecuteFileClosedCommand(bool arg)
        {
            return !ApplicationData.IsInGlobalOperation && ApplicationData.IsFileOpened;
        }

        private void ExecuteFileClosedCommand(bool arg)
        {
            // The UI is reset only if DoCloseFile reports that the file really closed.
            bool isClosed = DoCloseFile();

            if (isClosed)
            {
                // Hides the navigator bar and switches the ribbon to the tab named
                // "Get_Resources". This relies on the active window being a CommonShellWindow
                // whose ribbon has a tab of that name. First throws InvalidOperationException when
                // no tab matches.
                IShellApplication app = _unityContainer.Resolve<IShellApplication>();
                ((app.ActiveWindow as CommonShellWindow).NavigatorBar as UIElement).Visibility = Visibility.Collapsed;
                (app.ActiveWindow as CommonShellWindow).Ribbon.SelectedTab = (app.ActiveWindow as CommonShellWindow).Ribbon.Tabs.Where(x => x.Name == "Get_Resources").First<Infragistics.Windows.Ribbon.RibbonTabItem>();
            }



        }

        public EDRCommand<string> ApplicationCommand
        {
            get
            {
                if (_openApplicationCommand == null)
                {
                    // Always enabled. The string argument carries the application names, separated
                    // by commas.
                    _openApplicationCommand = new EDRCommand<string>(ExecuteOpenApplicationCommand, CanExecuteOpenApplicationCommand);
                }
                return _openApplicationCommand;
            }
        }

        private void ExecuteOpenApplicationCommand(string appName)
        {
            OpenApplication(appName);
        }

        private bool CanExecuteOpenApplicationCommand(string appName)
        {
            return true;
        }

        /// <summary>
        /// Splits the argument on commas, so "TASC,PROPS" becomes the list ["TASC","PROPS"]. When
        /// Service.StartUpMode is 1 it passes false as DoNewFile's second argument, and true for
        /// any other mode.
        /// </summary>
        private void OpenApplication(string appName)
        {
            if (Service.StartUpMode == 1)
            {
                DoNewFile(appName.Split(',').ToList(), false);
            }
            else
            {
                DoNewFile(appName.Split(',').ToList(), true);
            }

            //no file opened, need set default file name
            _ATVService.Filename = "Untitled.EDR";
        }

        public ICommand TransferOrAddCommand
        {
            get
            {
                if (_transferOrAddCommand == null)
                {
                    // This command is typed on string, and its enable state comes from
                    // CanTransferOrAddExecute.
                    _transferOrAddCommand = new EDRCommand<string>(ExecuteTransferOrAddCommand, CanTransferOrAddExecute);
                }
                return _transferOrAddCommand;
            }
        }

        /// <summary>
        /// Does the transfer or add through FuncExecuteTranserOrAddCommand, then calls
        /// RaiseCanExecute(null). Because of this order, anything RaiseCanExecute re-evaluates sees
        /// the state after the transfer.
        /// </summary>
        private void ExecuteTransferOrAddCommand(String args)
        {
            FuncExecuteTranserOrAddCommand(args);

            RaiseCanExecute(null);
        }
    }
}

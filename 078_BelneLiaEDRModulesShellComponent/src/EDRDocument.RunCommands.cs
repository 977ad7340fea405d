/*
 * Runs, stops and reports on the current application's calculation, and also launches the external
 * version-compare tool, keeps the recent-file list in the registry and forwards drawing-copy
 * requests. A run starts in ExecuteRunCommand, which sets IsEDRRunning and the global-operation
 * flag, publishes RunStartEvent and then calls bw_Run and bw_RunCompleted in one of three ways:
 * queued on the UI dispatcher, inline on the caller's thread, or through a BackgroundWorker.
 * bw_RunCompleted refreshes result controls, publishes completion events and clears the flags.
 * StopCommand is only enabled while IsEDRRunning is true, so every change to that flag is followed
 * by RunControlRibbonGroupRaiseCanExecute.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using Infragistics.Windows.Ribbon;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.Common;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Modules.ShellComponents;
using BelneLia.EDR.Resources.Localization;
using BelneLia.InContextGuidance.Widgets;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.ShellComponents
{
    public partial class EDRDocument : IEDRDocument, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts a run. Unless CalledFromScriptWithArg is true for args, it runs the full
        /// interactive sequence. The literal "Scripting" takes a short path with no save and no
        /// events. Any other scripted argument does nothing.
        /// </summary>
        private void ExecuteRunCommand(object args)
        {
            if (!args.CalledFromScriptWithArg())
            {
                // Set before anything else so that StopCommand can execute as soon as the ribbon
                // re-queries it.
                this.IsEDRRunning = true;

                // When SaveWhenStarts is 1, the document is saved before the run begins.
                if (this._ATVService.SaveWhenStarts == 1) this.ExecuteSaveCommand(null);
                this._unityContainer.Resolve<IEventAggregator>().GetEvent<RunStartEvent>().Publish(new RunStartEventArgs());
                this.RunControlRibbonGroupRaiseCanExecute();
                ApplicationData.IsInGlobalOperation = true;

                bool useTaskAysnc = false;
                if (ApplicationNames.CurrentAppName != null)
                {
                    ATVInterfacesVB.IATVApp currApp = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
                    // In VANISHING_SIMULATOR mode, an app that is not connected to simulators has
                    // its LastCallFromSimulator scalar emptied before the run.
                    if (this._ATVService.StartUpMode == (int)EDRConstants.StartUpMode.VANISHING_SIMULATOR && !currApp.IsConnectedToSimulators)
                    {
                        var scalar = currApp.Scalars["LastCallFromSimulator"];
                        if (scalar != null) scalar.Value = string.Empty;
                    }

                    // Two app-specific settings force the dispatcher path: TubeInsertType "7" for
                    // the TASC app and EnhanceTypeTS "5" for the ACOL app. Values are trimmed
                    // before they are compared.
                    if (currApp.Name == ApplicationNames.TascAppName && currApp.Scalars["TubeInsertType"].szValue.Trim() == "7")
                    {
                        useTaskAysnc = true;
                    }

                    if (currApp.Name == ApplicationNames.AcolAppName && currApp.Scalars["EnhanceTypeTS"].szValue.Trim() == "5")
                    {
                        useTaskAysnc = true;
                    }
                }


                //set this if we cannnot execute this in a background thread.
                if (useTaskAysnc)
                {
                    // BeginInvoke queues the run and completion on the UI thread and returns at
                    // once. Without an Application the run is skipped, but the flags set above
                    // stay on.
                    if (Application.Current != null)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            this.bw_Run(null, null);
                            this.bw_RunCompleted(null, null);
                        }));
                    }
                }
                else if (this._ATVService.StartUpMode == (int)EDRConstants.StartUpMode.INTERACTIVE)
                {
                    // Interactive mode runs and completes synchronously on the calling thread.
                    this.RunInForeground();
                }
                else
                {
                    var bw = new System.ComponentModel.BackgroundWorker();
                    bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_Run);
                    // RunWorkerCompleted fires even if bw_Run threw. Completion therefore always
                    // resets the flags before the error, if any, is shown.
                    bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((s, e) =>
                    {
                        bw_RunCompleted(s, e);
                        if (e.Error != null)
                        {
                            MessageBox.Show("Error running: \n" + e.Error.Message, ApplicationConstants.EDRApplication.APPLICATION_NAME, MessageBoxButton.OK, MessageBoxImage.Stop);
                        }
                    });
                    bw.RunWorkerAsync();
                }
            }
            else if (args as string == "Scripting")
            {
                // The scripted path sets the same flags as the interactive path. It does not save,
                // publish RunStartEvent or refresh the ribbon first.
                this.IsEDRRunning = true;
                ApplicationData.IsInGlobalOperation = true;
                this.bw_Run(null, null);
                this.bw_RunCompleted(null, null);
            }
        }

        /// <summary>
        /// Explicit values keep a fixed integer for each response when it is cast to or from int.
        /// </summary>
        private enum ReconnectDialogueResponse
        {
            Cancel = 0,
            ApplyResults = 1,
            Continue = 2
        }

        /// <summary>
        /// Called after every run path, with null arguments on the synchronous ones. It refreshes
        /// controls bound to result arrays, recap arrays and result scalars, copies HasResults into
        /// AppHasResults, and publishes RunCompletedEvent followed by PostRunCompletedEvent. If no
        /// app matches the current name, nothing here runs and IsEDRRunning stays true.
        /// </summary>
        void bw_RunCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            var app = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
            if (app != null)
            {
                app.UpdateControlsInArrays(app.ResultArrays);
                app.UpdateControlsInArrays(app.RecapArrays);
                app.UpdateControlsInScalars(app.ResultScalars);
                this.AppHasResults = app.HasResults;
                // The global-operation flag is cleared before the events go out, so handlers
                // already see the run as finished.
                ApplicationData.IsInGlobalOperation = false;
                _unityContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>()
                        .Publish(ApplicationNames.CurrentAppName);

                if (app.HasResults)
                {
                    _unityContainer.Resolve<IEventAggregator>().GetEvent<PostRunCompletedEvent>()
                        .Publish(ApplicationNames.CurrentAppName);
                }
                else
                {
                    _unityContainer.Resolve<IEventAggregator>().GetEvent<PostRunCompletedEvent>()
                        .Publish(ApplicationNames.CurrentAppName);
                }

                // The ribbon is re-queried only if the flag was still set. This disables Stop and
                // re-enables the run controls.
                if (this.IsEDRRunning)
                {
                    this.IsEDRRunning = false;
                    ApplicationData.IsInGlobalOperation = false;
                    this.RunControlRibbonGroupRaiseCanExecute();
                }
            }
        }

        /// <summary>
        /// Does the run itself, possibly on a worker thread. That is why every UI step inside goes
        /// through Dispatcher.Invoke, which blocks until the UI thread has finished it.
        /// </summary>
        void bw_Run(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (ApplicationNames.CurrentAppName != null)
            {
                ATVInterfacesVB.IATVApp currentApp = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);

                // UpdatePrevious is skipped in all three simulator modes, CONNECTED, VANISHING and
                // SCRIPT, and runs in every other mode.
                if (_ATVService.StartUpMode != (int)EDRConstants.StartUpMode.CONNECTED_SIMULATOR
                    && _ATVService.StartUpMode != (int)EDRConstants.StartUpMode.VANISHING_SIMULATOR
                    && _ATVService.StartUpMode != (int)EDRConstants.StartUpMode.SCRIPT_SIMULATOR)
                {
                    ConsoleHelper.UpdatePrevious(currentApp);
                }

                //This shows the RunsStatus panel as soon as the Run existing file is used
                Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                    delegate
                    {
                        // The run-status pane opens automatically only if the app allows running
                        // and the RunStateAuto setting equals 1. Because Invoke is synchronous,
                        // the pane exists before the calculation starts.
                        if (currentApp.EnableRun && BelneLia.EDR.Components.Configuration.ConfigHelper.GetConfigHeper().SettingsSection.Settings.RunStateAuto == 1)
                        {
                            this._unityContainer.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Publish(
                            new ShowScreenEventArgs()
                            {
                                PaneName = EDRScreenKeys.RunStatusKey,
                                ScreenFactoryKey = EDRScreenFactoryKeys.RunStatusScreenFactory,
                                InitialLocation = ScreenLocation.Right,
                                ReuseExisting = ShowScreenReuseOptions.UpdateExisting,
                                CreateNewTab = true,
                            });
                        }
                    }));

                // In connected or vanishing simulator mode, old status messages are cleared and
                // the app's own Run is called. Every other mode goes through the service's RunApp.
                if (_ATVService.StartUpMode == (int)EDRConstants.StartUpMode.CONNECTED_SIMULATOR || _ATVService.StartUpMode == (int)EDRConstants.StartUpMode.VANISHING_SIMULATOR)
                {
                    Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                    delegate
                    {
                        (RunStatusVM as RunStatusViewModel).ClearMessages();
                        _unityContainer.Resolve<IEventAggregator>().GetEvent<GetStatusViewModelEvent>()
                        .Publish(new GetStatusViewModelEventArgs());
                    }));

                    // The app's own Run is called on this thread, after the dispatcher work above
                    // has completed.
                    currentApp.Run();
                }
                else
                {
                    // The second argument to RunApp is passed as 0.
                    _ATVService.RunApp(ApplicationNames.CurrentAppName, 0);
                }
            }
        }

        /// <summary>
        /// Created on first access and cached, so bindings always see the same command instance.
        /// </summary>
        public System.Windows.Input.ICommand StopCommand
        {
            get
            {
                if (this._stopCommand == null)
                {
                    this._stopCommand = new EDRCommand<object>(ExecuteStopCommand, CanExecuteStopCommand);
                }
                return this._stopCommand;
            }
        }

        /// <summary>
        /// Enabled only while a run is in progress. The result changes only after
        /// RunControlRibbonGroupRaiseCanExecute has been called.
        /// </summary>
        private bool CanExecuteStopCommand(object args)
        {
            if (this.IsEDRRunning) return true;
            return false;
        }

        /// <summary>
        /// Stops the current app's engine with argument 1, then announces RunStopEvent. If no app
        /// matches the current name, neither step happens.
        /// </summary>
        private void ExecuteStopCommand(object args)
        {
            ATVInterfacesVB.IATVApp currentApp = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);

            if (currentApp != null)
            {
                currentApp.Engine.Stop(1);

                this._unityContainer.Resolve<IEventAggregator>().GetEvent<RunStopEvent>()
                    .Publish(new RunStopEventArgs());
            }
        }

        #region RunStatusCommand

        /// <summary>
        /// Created lazily and cached, the same way as StopCommand.
        /// </summary>
        public System.Windows.Input.ICommand RunStatusCommand
        {
            get
            {
                if (this._RunStatusCommand == null)
                {
                    this._RunStatusCommand = new EDRCommand<object>(ExecuteRunStatusCommand, CanExecuteRunStatusCommand);
                }
                return this._RunStatusCommand;
            }
        }

        /// <summary>
        /// Always enabled. ExecuteRunStatusCommand decides what to show, or returns early.
        /// </summary>
        private bool CanExecuteRunStatusCommand(object args)
        {
            return true;
        }

        /// <summary>
        /// Chooses among three ways to show run status, based on startup mode and app name.
        /// </summary>
        private void ExecuteRunStatusCommand(object args)
        {
            if (this._unityContainer == null)
                return;

            if (this._ATVService.StartUpMode == (int)EDRConstants.StartUpMode.CONNECTED_SIMULATOR ||
                this._ATVService.StartUpMode == (int)EDRConstants.StartUpMode.VANISHING_SIMULATOR)
            {
                // In simulator modes, TASC and ACOL show status inside their console form.
                // Publishing FileOpenedCompletedEvent with the console view name brings that form
                // up, and then its Run Status tab is selected.
                if (ApplicationNames.CurrentAppName == ApplicationNames.TascAppName ||
                    ApplicationNames.CurrentAppName == ApplicationNames.AcolAppName)
                {
                    FileOpenedCompletedEventArgs fileOpenArgs =
                        new FileOpenedCompletedEventArgs(ApplicationNames.CurrentAppName,
                            ConsoleViewModel.ViewName);

                    _unityContainer.Resolve<IEventAggregator>().GetEvent<FileOpenedCompletedEvent>().Publish(
                            fileOpenArgs);

                    if (RunStatusVM == null || RunStatusVM.FormViewModel == null)
                        return;
                    // Every tab whose caption contains "Run Status" is assigned in turn, so if
                    // several match, the last one stays selected.
                    foreach (var tabItem in RunStatusVM.FormViewModel.TabsInForm)
                    {
                        if (tabItem.TabCaption.Contains("Run Status"))
                        {
                            RunStatusVM.FormViewModel.SelectedTab = (Tab)tabItem;
                        }
                    }
                }
                else
                {
                    // Other apps in simulator modes get the simulator status screen, with default
                    // location and reuse settings.
                    this._unityContainer.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Publish(
                    new ShowScreenEventArgs()
                    {
                        PaneName = EDRScreenKeys.RunStatusKey,
                        ScreenFactoryKey = EDRScreenFactoryKeys.SimulatorRunStatusScreenFactory,
                    });
                }
            }
            else
            {
                // Outside simulator modes, the standard status screen docks on the right and
                // updates an existing pane instead of opening a duplicate.
                this._unityContainer.Resolve<IEventAggregator>().GetEvent<ShowScreenEvent>().Publish(
                new ShowScreenEventArgs()
                {
                    PaneName = EDRScreenKeys.RunStatusKey,
                    ScreenFactoryKey = EDRScreenFactoryKeys.RunStatusScreenFactory,
                    InitialLocation = ScreenLocation.Right,
                    ReuseExisting = ShowScreenReuseOptions.UpdateExisting,
                    CreateNewTab = true,
                });
            }
        }

        #endregion

        #region VersionCompareCommand

        /// <summary>
        /// Typed to string: the command parameter is the app name. VersionCompare receives it but
        /// does not use it.
        /// </summary>
        public System.Windows.Input.ICommand VersionCompareCommand
        {
            get
            {
                if (this._VersionCompareCommand == null)
                {
                    this._VersionCompareCommand = new EDRCommand<string>(ExecuteVersionCompareCommand, CanExecuteVersionCompareCommand);
                }
                return this._VersionCompareCommand;
            }
        }

        private void ExecuteVersionCompareCommand(string appName)
        {
            this.VersionCompare(appName);
        }

        /// <summary>
        /// The one CLSID used both for the registry check and for COM activation, so the two always
        /// agree.
        /// </summary>
        private Guid getAVCARemoteLauncherGuid()
        {
            return new Guid("17AAF0C1-9254-4C1E-9B9C-3629BB482F95");
        }

        /// <summary>
        /// Implements INotifyPropertyChanged and is raised through OnPropertyChanged.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Enabled only when the launcher's CLSID is registered and the current app is one of six
        /// named apps. "B" format gives the braced GUID text used as the key name under
        /// HKEY_CLASSES_ROOT\CLSID.
        /// </summary>
        private bool CanExecuteVersionCompareCommand(string appName)
        {
            bool bExists = false;
            try
            {
                Microsoft.Win32.RegistryKey classesRoot = Microsoft.Win32.Registry.ClassesRoot;
                Microsoft.Win32.RegistryKey ClassIDKey = classesRoot.OpenSubKey("CLSID");
                if (ClassIDKey != null)
                {
                    if (ClassIDKey.OpenSubKey(getAVCARemoteLauncherGuid().ToString("B")) != null)
                    {
                        bExists = true;
                    }
                }
            }
            catch (Exception)
            {
                //Should not try to log since the logger could use the LMS.
            }

            // Any registry exception leaves bExists false, so the command is simply disabled.
            if (bExists)
            {
                if (!string.IsNullOrEmpty(ApplicationNames.CurrentAppName))
                {
                    if (ApplicationNames.CurrentAppName.Equals(ApplicationNames.TascAppName) || ApplicationNames.CurrentAppName.Equals(ApplicationNames.AcolAppName)
                        || ApplicationNames.CurrentAppName.Equals(ApplicationNames.FireAppName) || ApplicationNames.CurrentAppName.Equals(ApplicationNames.ApleAppName)
                        || ApplicationNames.CurrentAppName.Equals(ApplicationNames.PlateFinAppName) || ApplicationNames.CurrentAppName.Equals(ApplicationNames.CoilWoundAppName))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Does nothing if the document has no file name. Cancel aborts. Yes runs Save As first and
        /// then reads the file name again, because the user may have picked a new path. No compares
        /// the file as it is on disk.
        /// </summary>
        private void VersionCompare(string appName)
        {
            string fullEDRFileName = this._ATVService.GetFullFileName();

            if (!string.IsNullOrEmpty(fullEDRFileName))
            {
                MessageBoxResult res = MessageBox.Show(ShellApp.msgVersionCompareMessage + Environment.NewLine + Environment.NewLine + ShellApp.msgVersionCompareSave + Environment.NewLine,
                    "Aspen EDR", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

                if (res == MessageBoxResult.Cancel)
                {
                    return;
                }

                if (res == MessageBoxResult.Yes)
                {
                    this.ExecuteSaveAsCommand(null);
                    fullEDRFileName = this._ATVService.GetFullFileName();
                }

                try
                {
                    Guid remoteLauncherGuid = this.getAVCARemoteLauncherGuid();
                    // Late binding: the type comes from the CLSID, an instance is created through
                    // COM, and StartGivenPath is found and called by reflection. No interop
                    // assembly is referenced.
                    Type versionCompareType = Type.GetTypeFromCLSID(remoteLauncherGuid);
                    if (versionCompareType != null)
                    {
                        object versionCompare = Activator.CreateInstance(versionCompareType);
                        System.Reflection.MethodInfo StartGivenPath = versionCompareType.GetMethod("StartGivenPath");
                        if (StartGivenPath != null)
                        {
                            // Start VersionCompare and local launcher
                            StartGivenPath.Invoke(versionCompare,
                                new object[]
                                {
                                    ApplicationConstants.EDRApplication.APPLICATION_NAME, // Application name. The value passed must be EDR. Required.
                                    fullEDRFileName // File in focus when dialog appears. Required.
                                });
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in activation or in the call is shown to the user instead of
                    // being thrown.
                    MessageBox.Show("Error running Version Compare: \n" + ex.Message, "Aspen EDR", MessageBoxButton.OK, MessageBoxImage.Stop);
                }
            }
        }
        #endregion

        #region Most recently used filenames (from OPEN panel)

        /// <summary>
        /// Number of registry slots, named RecentFile1 to RecentFile10. Index 0 of the lists below
        /// holds slot 1, the most recent file.
        /// </summary>
        private const int MRU_COUNT = 10;

        /// <summary>
        /// Reads all ten slots in order, so the list always has exactly MRU_COUNT entries.
        /// </summary>
        private List<string> GetMostRecentFiles()
        {
            List<string> listMostRecentFiles = new List<string>();
            ATVInterfacesVB.CRegAid RegAid = new ATVInterfacesVB.CRegAid();
            for (int fileIndex = 1; fileIndex <= MRU_COUNT; fileIndex++)
            {
                listMostRecentFiles.Add((string)RegAid.GetJaldevikString("RecentFile", "RecentFile" + fileIndex));
            }
            return listMostRecentFiles;
        }

        /// <summary>
        /// Writes slots 1 to 10 from list positions 0 to 9. The list must hold at least MRU_COUNT
        /// entries, or the indexer throws.
        /// </summary>
        private void SetMostRecentFiles(List<string> recentFiles)
        {
            ATVInterfacesVB.CRegAid RegAid = new ATVInterfacesVB.CRegAid();
            for (int fileIndex = 1; fileIndex <= MRU_COUNT; fileIndex++)
            {
                RegAid.SetJaldevikString("RecentFile", "RecentFile" + fileIndex, recentFiles[fileIndex - 1]);
            }
        }

        /// <summary>
        /// Moves fileName to the front and keeps the list at ten entries. For example, with slots A
        /// to J, writing C (in any letter case) removes C and gives C,A,B,D,…,J. Writing a new K
        /// drops J and gives K,A,…,I.
        /// </summary>
        private void WriteRecentFile(string fileName)
        {
            List<string> recentFiles = GetMostRecentFiles();
            bool bFound = false;
            for (int fileIndex = 0; fileIndex < recentFiles.Count; fileIndex++)
            {
                // The comparison ignores case, so paths that differ only in letter case count as
                // the same file.
                if (string.Compare(fileName, recentFiles[fileIndex], true) == 0)
                {
                    recentFiles.RemoveAt(fileIndex);
                    bFound = true;
                    break;
                }
            }
            if (!bFound)    // remove last entry.
            {
                recentFiles.RemoveAt(recentFiles.Count - 1);
            }
            recentFiles.Insert(0, fileName);   // most recent file.

            SetMostRecentFiles(recentFiles);
        }
        #endregion
        /// <summary>
        /// Raises PropertyChanged with the given name, only if there are subscribers.
        /// </summary>
        private void OnPropertyChanged(string property)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(property));
            }
        }
        /// <summary>
        /// Gets if user has application installed in machine
        /// </summary>
        public void CheckWordExcelInstalled()
        {
            // Checks for these two ProgID keys under HKEY_CLASSES_ROOT. A missing key sets the
            // matching flag to false, and neither flag is ever set to true here.
            string wordApp = "Word.Application";
            string excelApp = "Excel.Application";

            Microsoft.Win32.RegistryKey classesRoot = Microsoft.Win32.Registry.ClassesRoot;
            Microsoft.Win32.RegistryKey wordAppKey = classesRoot.OpenSubKey(wordApp);
            Microsoft.Win32.RegistryKey excelAppKey = classesRoot.OpenSubKey(excelApp);

            if (wordAppKey == null)
            {
                this.isWordInstalled = false;
            }

            if (excelAppKey == null)
            {
                this.isExcelInstalled = false;
            }

            // Opened keys are closed so that registry handles are released.
            if (wordAppKey != null)
            {
                wordAppKey.Close();
            }

            if (excelAppKey != null)
            {
                excelAppKey.Close();
            }
        }
        /// <summary>
        /// Builds the request, including the region name derived from appName, and publishes
        /// CopyDrawingEvent synchronously on the UI thread.
        /// </summary>
        public void InvokeCopyDrawingEvent(string appName, string controlName, string formNodeKey, string tabKey, double height, double width)
        {
            var args = new CopyDrawingEventArgs()
            {
                AppName = appName,
                ControlName = controlName,
                FormNodeKey = formNodeKey,
                ViewKey = RegionNames.GetRegionNameByApp(appName),
                TabKey = tabKey,
                Height = height,
                Width = width
            };
            Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal,
                new Action(() => { _unityContainer.Resolve<IEventAggregator>()
                                                          .GetEvent<CopyDrawingEvent>()
                                                          .Publish(args); }));
            // Then blocks for up to 5000 ms until DrawingCopiedEvent is signalled. The wait result
            // is ignored, so the method also returns after a timeout.
            FormTabViewModelBase.DrawingCopiedEvent.WaitOne(5000);
        }

        /// <summary>
        /// Used for interactive mode. It relies on ExecuteRunCommand having already set
        /// IsEDRRunning and the global-operation flag, which bw_RunCompleted then clears.
        /// </summary>
        private void RunInForeground()
        {
            this.bw_Run(null, null);
            this.bw_RunCompleted(null, null);
        }
    }
}

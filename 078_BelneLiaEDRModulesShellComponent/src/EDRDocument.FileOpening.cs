/*
 * Opens, creates and closes the shell's EDR document, and defines the import commands that act on
 * the open file. Opening loads the file on the UI dispatcher, prepares each selected app, and then
 * OnOpenFileCompleted publishes the events that drive the views. Creating a new file first needs
 * DoCloseFile to succeed, then runs bw_NewFile and bw_NewFileCompleted in that order. Closing
 * destroys every app and clears shared state such as ApplicationNames.CurrentAppName,
 * ApplicationData.IsFileOpened and the auto-save timer. The same open-or-new state in _ATVService
 * and _filePath is read by all of these paths.
 */
namespace BelneLia.EDR.Modules.ShellComponents
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using ATVInterfacesVB;
    using Microsoft.Practices.Unity;
    using BelneLia.Visualisation.CommonShell;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Win32;
    using System.Collections.Generic;
    using Microsoft.Practices.Composite.Presentation.Events;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.Events;
    using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows;


    using BelneLia.EDR.Components.Configuration;
    using BelneLia.EDR.Components.PSFImport;
    using BelneLia.EDR.Components.UtilityForms;
    using Path = System.IO.Path;
    using BelneLia.EDR.Infrastructure.ErrorReporter;
    using BelneLia.EDR.Infrastructure.CommonTools;
    using System.Windows.Input;
    using Infragistics.Windows.Ribbon;
    using Microsoft.Practices.Composite.Regions;
    using BelneLia.EDR.Modules.PropertiesViews;
    using BelneLia.EDR.Modules.GeneralScreens;
    using System.Windows.Threading;
    using BelneLia.EDR.Infrastructure.Commands;
    using BelneLia.EDR.Infrastructure.Helper;
    using System.IO.Compression;
    using Localization = BelneLia.EDR.Resources.Localization;

    public partial class EDRDocument : IEDRDocument, INotifyPropertyChanged
    {
        #region private

        /// <summary>
        /// Stays null while no auto-save runs. OnOpenFileCompleted creates it once and DoCloseFile
        /// stops and clears it, so its null check keeps a second open from starting another timer.
        /// </summary>
        private DispatcherTimer _autoSaveTimer;


        /// <summary>
        /// The work runs as a DoWork handler, but nearly all of it is marshalled to the UI thread
        /// with a synchronous Dispatcher.Invoke. The calling thread therefore blocks until loading
        /// and per-app setup are done.
        /// </summary>
        private void bw_OpenFile(object sender, DoWorkEventArgs e)
        {
            // The path is written to the recent-file list before loading starts, so it is recorded
            // even if LoadApp fails.
            WriteRecentFile(_filePath.FullName);

            _ATVService.SaveAsNonMultiStream = false;
            _ATVService.Filename = _filePath.Name;

                        // Invoke, not BeginInvoke, is used so the completion handler sees the apps
                        // already loaded and initialised.
                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(
                                delegate()
                                {
                                    try
                                    {
                                        // When LoadApp returns false, nothing else in this block
                                        // runs and Apps is left as the load left it.
                                        // bw_OpenFileCompleted then decides from Apps.Count
                                        // whether the open failed.
                                        if (_ATVService.LoadApp(_filePath.FullName, _ATVService.Language))
                                        {
                                            // Calls RegisterWithROT by name through reflection on
                                            // the late-bound JaldevikApp object. DoCloseFile makes
                                            // the matching RevokeFromROT call.
                                            if (_ATVService.JaldevikApp != null)
                                                _ATVService.JaldevikApp.GetType().InvokeMember("RegisterWithROT", BindingFlags.InvokeMethod, null, _ATVService.JaldevikApp, null);

                                            //TASC IP Import HDF file. The checkbox is not checked.
                                            if (ConfigHelper.GetConfigHeper().SettingsSection.Settings.ShowDialogueToSelectApplications > 0 && _ATVService.Apps.Count > 2)
                                            {
                                                // The app-selection dialog is shown only when the
                                                // setting is positive and more than two apps are
                                                // loaded. The user's choice is expected to set
                                                // IsSelectedForOpen, which the filter below reads.
                                                new UtitlityLauncher().LaunchShowDialoguetoSelectApps(_ATVService,_unityContainer);
                                            }

                                            // Excludes the UTILITIES entry and keeps apps whose
                                            // IsSelectedForOpen is true. The query is lazy, so
                                            // Count() and the foreach below each re-run it against
                                            // Apps.
                                            var allVisibleApps = _ATVService.Apps.Values.Where(app => { return app.Name != "UTILITIES" && app.IsSelectedForOpen == true ? true : false; });
                                            if (allVisibleApps.Count() <= 0)//no selected and visible app
                                            {
                                                // The dirty flag is cleared first so that closing
                                                // does not prompt to save a file the user chose not
                                                // to open any app from.
                                                _ATVService.IsDirty = false;
                                                // This is called from the UI thread, so the nested
                                                // Invoke runs inline. The return only leaves this
                                                // delegate; bw_OpenFileCompleted still runs
                                                // afterwards.
                                                Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(delegate() { ExecuteFileClosedCommand(true); }));
                                                return;
                                            }

                                            foreach (var app in allVisibleApps)
                                            {
                                                // A foreach iteration variable cannot be passed by
                                                // ref, so a local copy is handed to the ref-taking
                                                // initialisers.
                                                var appCopy = app;
                                                ShowStatusMessage(string.Format(Localization.ShellApp.label_CheckingLicense, ApplicationNames.ApplicationNameMap[app.Name]));
                                                // The per-app status message is shown before thermo
                                                // and property info are initialised.
                                                _ATVService.InitializeThermoInfo(ref appCopy);
                                                _ATVService.InitializeAspenPropInfo(ref appCopy);

                                                // Only these three apps have their stream-dependent
                                                // arrays resized after load.
                                                // ResizeArraysMultiStreamApps does nothing for other
                                                // names.
                                                if (app.Name == "PlateFin" 
                                                    || app.Name == "Fire" 
                                                    || app.Name == "CoilWound" )
                                                    ResizeArraysMultiStreamApps(ref appCopy);

                                                // Component information for the properties views is
                                                // set up only for these five app names.
                                                if (app.Name == "PlateFin" || app.Name == "Fire"
                                                    || app.Name == "Acol" || app.Name == "Tasc"
                                                    || app.Name == "Aple")
                                                    PropertiesViewsHelper.InitCompInformation(app);                                                
                                                    
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any exception from loading or app setup is reported and
                                        // swallowed here. The completion handler then judges the
                                        // result from the state of Apps alone.
                                        ErrorReporter.ReportError(ex.Source, ErrorLevel.Error, ex.Message, false, true, true);

                                    }

                                }));

        }

        /// <summary>
        /// Finishes an open on the UI thread: it publishes the open and then updates the shell for
        /// each selected app. This must run after loading, because it reads IsSelectedForOpen,
        /// UomSet and EnableRun from the loaded apps.
        /// </summary>
        public void OnOpenFileCompleted()
        {
            GenerateTooltip();
            // The subscription is removed in DoCloseFile, so each open adds it and each close
            // takes it away again.
            ApplicationNames.Changed += GenerateTooltip;
            // The cast yields null when the active window is not a CommonShellWindow. The
            // navigator bar and units steps below then skip their work.
            var shellWindow = _unityContainer.Resolve<IShellApplication>().ActiveWindow as CommonShellWindow;
            var selectedApp = _ATVService.Apps.Values.Where(application => { return application.Name != "UTILITIES" && application.IsSelectedForOpen == true ? true : false; });
            // Views receive the same filtered list of app names that the loop below walks: not
            // UTILITIES and selected for open.
            _unityContainer.Resolve<IEventAggregator>().GetEvent<FileOpenedEvent>().Publish(new FileOpenedEventArgs(GetCurrentVisibleApps()));

            foreach (IATVApp app in selectedApp)
            {

                // Only the first selected app becomes current when none is set yet; later apps
                // leave the name unchanged.
                if (string.IsNullOrEmpty(ApplicationNames.CurrentAppName))
                    ApplicationNames.CurrentAppName = app.Name;
                ApplicationData.IsFileOpened = true;
                RaiseCanExecute(null);
                if (shellWindow != null)
                    shellWindow.NavigatorBar.Visibility = Visibility.Visible;

                if (app != null && shellWindow != null)
                {
                    // UomSet is treated as 1-based and mapped to a 0-based UOMs index, with 0 kept
                    // at 0. For example, UomSet 3 reads UOMs[2], and both 1 and 0 read UOMs[0].
                    UnitsValue = UOMs[app.UomSet > 0 ? app.UomSet - 1 : app.UomSet];
                }

                // An app without run permission ends the operation with the licence error appended
                // and stops the loop. The default form and the auto-save timer are then not
                // started for this or any later app.
                if (!app.EnableRun)
                {
                    EndFileOperation(Localization.ShellApp.sfo_FileOpened + " " + Localization.ShellApp.label_LicenseError);

                    //Bug 589265 - License checking cannot work when open ixrerio license file
                    //Change: If the application missing "E" license, show message "No License" only. If the application missing other license lead to "E" license missing, also opening the app but show "No License" message.
                    break;
                }

                EndFileOperation(Localization.ShellApp.sfo_FileOpened);

                // Publishes the event that opens the current app's starting form, as chosen in
                // ShowDefaultForm.
                ShowDefaultForm();
                #region Autosave
                // One timer starts for the open document and is stopped when it closes. AutoSave
                // is in minutes, so a value of 10 gives a 10-minute interval.
                if (_ATVService.AutoSave > 0 && _autoSaveTimer == null)
                {
                    DispatcherTimer timer = new DispatcherTimer(new TimeSpan(0, (int)_ATVService.AutoSave, 0), DispatcherPriority.Background, new EventHandler(AutoSaveTimerCallback),
                     Dispatcher.CurrentDispatcher);
                    _autoSaveTimer = timer;
                    timer.Start();
                }
                #endregion
            }


            // AppHasResults follows whichever app ended up current. It keeps its previous value
            // when no app by that name exists.
            if (_ATVService.GetAppByName(ApplicationNames.CurrentAppName) != null)
            {
                AppHasResults = _ATVService.GetAppByName(ApplicationNames.CurrentAppName).HasResults;
            }
        }

        /// <summary>
        /// Completion step for an open. It also checks the result, because bw_OpenFile reports
        /// errors itself and never fails.
        /// </summary>
        private void bw_OpenFileCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // With zero or one entry left in Apps, the open is treated as failed. The document is
            // closed without a save prompt and the failure message ends the operation.
            if (_ATVService.Apps.Count <= 1)
            {
                ExecuteFileClosedCommand(true);
                EndFileOperation(Localization.ShellApp.sfo_FailedToOpenFile);
                return;
            }
            OnOpenFileCompleted();
        }

        /// <summary>
        /// Returns false only when the document is dirty and AskBeforeClosing declines. In that
        /// case nothing is torn down and the timer keeps running. Otherwise every app is destroyed
        /// and the document state is reset.
        /// </summary>
        public bool DoCloseFile()
        {
            // isCloseFile records the outcome for other members as well as being returned.
            if (_ATVService.IsDirty && !AskBeforeClosing())
            {
                isCloseFile = false;
                return isCloseFile;
            }

            // The timer is stopped before the apps are destroyed, so no auto-save tick can run
            // against a half-closed document.
            if (_autoSaveTimer != null)
            {
                _autoSaveTimer.Stop();
                _autoSaveTimer = null;
            }

            // Names are collected first so that removing apps from Apps later does not change the
            // collection being enumerated.
            var apps = new List<string>(_ATVService.Apps.Count);
            
            //Foreach throw invalid operation exception because using _ATVService.Apps collection inside the loop and it is changing in the refactored code.
            //This part of code just showing a message and leaving the method, as a result _ATVService.Apps collection is not changed.
            //In the old code, we just send the messages to remove the apps and before completing the loop we clear the apps.
            //Here _ATVService.Apps.remove statement is executing, so after each execution the collection is being changed and when foreach trying to excute the next iteration
            //it throw exception.
            //The solution is to add the application names to a new collection and execute the messaging logic of removing the apps, at the end we leave current method.
            foreach (var app in _ATVService.Apps.Values)
            {
                if (app != null && app.Name != "UTILITIES")
                {
                    apps.Add(app.Name);
                }
            }
            // The start and end status messages appear only when at least one app other than
            // UTILITIES was present.
            if (apps.Count > 0)
            {
                StartFileOperation(Localization.ShellApp.sfo_ClosingFile);
            }
            foreach (var appName in apps)
            {
                // CleanAppEvent is published before Destroy, so subscribers can release what they
                // hold while the app still exists.
                _unityContainer.Resolve<IEventAggregator>().GetEvent<CleanAppEvent>().Publish(new CleanAppEventArgs(appName));
                //clean up resources
                var app = _ATVService.Apps[appName];
                // Destroy runs before the app is removed from Apps. The FileClosedEvent and the
                // shell-state reset that follow are repeated once for each app.
                app.Destroy();
                _ATVService.Apps.Remove(app.Name);

                _unityContainer.Resolve<IEventAggregator>().GetEvent<FileClosedEvent>().Publish(new FileClosedEventArgs());
                RefreshFileName(string.Empty);
                ApplicationNames.Changed -= GenerateTooltip;
                ApplicationNames.CurrentAppName = string.Empty;
                ApplicationData.IsFileOpened = false;
                RaiseCanExecute(null);
            }

            // Once the loop is done, the dirty flag and file name are cleared even when only
            // UTILITIES was present.
            _ATVService.IsDirty = false;
            _ATVService.Filename = "";

            _filePath = null;
            UnitsValue = null;

            if (apps.Count > 0)
            {
                EndFileOperation(Localization.ShellApp.sfo_FileClosed);
            }

            if (m_vmRunStatusViewModelInGeneralScreens != null)
            {
                m_vmRunStatusViewModelInGeneralScreens = null;
            }

            isCloseFile = true;

            // Undoes the RegisterWithROT call made when the file was opened.
            if (_ATVService.JaldevikApp != null)
                _ATVService.JaldevikApp.GetType().InvokeMember("RevokeFromROT", BindingFlags.InvokeMethod, null, _ATVService.JaldevikApp, null);

            return isCloseFile;
        }

        /// <summary>
        /// Returns, in Apps order, the names of apps other than UTILITIES whose IsSelectedForOpen
        /// is true. The same rule is used when an open is filtered.
        /// </summary>
        private List<string> GetCurrentVisibleApps()
        {
            List<string> apps = new List<string>();
            foreach (var item in _ATVService.Apps.Values)
            {
                if (item.Name != "UTILITIES")
                {
                    if ((bool)item.IsSelectedForOpen)
                    {
                        apps.Add(item.Name);
                    }
                }
            }

            return apps;
        }
        
        /// <summary>
        /// Creates a document with the given app names. If DoCloseFile is refused, nothing happens.
        /// The event-args parameters of the two handlers are filled in by hand, and the completion
        /// handler gets null for both.
        /// </summary>
        private void DoNewFile(List<string> apps , bool async = true)
        {
            if (DoCloseFile())
            {
                StartFileOperation(Localization.ShellApp.sfo_CreatingNewFile);
                // With async set, the work is queued with BeginInvoke and the caller returns at
                // once. Otherwise it runs inline before this method returns.
                if (async)
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        var doWorkArgs = new DoWorkEventArgs(apps);
                        bw_NewFile(null, doWorkArgs);
                        bw_NewFileCompleted(null, null);
                    }), null);
                    return;
                }

                var doWorkEventArgs = new DoWorkEventArgs(apps);
                bw_NewFile(null, doWorkEventArgs);
                bw_NewFileCompleted(null, null);
            }

            return;
        }

        /// <summary>
        /// Loads a fresh instance of each requested app using the service's language and default
        /// units. No file path is involved.
        /// </summary>
        private void bw_NewFile(object sender, DoWorkEventArgs e)
        {
            _ATVService.SaveAsNonMultiStream = false;

            _filePath = null;
            // A new document has no path and starts dirty, so closing it prompts to save.
            _ATVService.Filename = "Untitled.EDR";
            _ATVService.IsDirty = true;

            // The argument is the app-name list that DoNewFile packed into DoWorkEventArgs.
            List<string> apps = e.Argument as List<string>;

            foreach (var appName in apps)
            {
                // An app name that fails to load leaves GetAppByName returning null, and that name
                // is then skipped.
                _ATVService.LoadNewApp(appName, _ATVService.Language, (int)_ATVService.DefaultUnits);

                var app = _ATVService.GetAppByName(appName);
                if (app != null)
                {
                    ShowStatusMessage(string.Format(Localization.ShellApp.label_CheckingLicense, ApplicationNames.ApplicationNameMap[app.Name]));
                    _ATVService.InitializeThermoInfo(ref app);
                    // Unlike opening a file, a new file resizes arrays only for PlateFin and
                    // CoilWound.
                    if (app.Name == "PlateFin" || app.Name == "CoilWound")
                        ResizeArraysMultiStreamApps(ref app);
                }
            }
        }


        /// <summary>
        /// Publishes the new document and makes the last app in Apps order the current one. Its
        /// units and licence state then drive the status message.
        /// </summary>
        private void bw_NewFileCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _unityContainer.Resolve<IEventAggregator>().GetEvent<FileOpenedEvent>().Publish(new FileOpenedEventArgs(GetCurrentVisibleApps()));
            _unityContainer.Resolve<IEventAggregator>().GetEvent<RefreshFileNameEvent>().Publish(_ATVService.Filename);

            ApplicationData.IsFileOpened = true;
            if (_unityContainer.Resolve<IShellApplication>() != null)
            {
                // Apps.Values is copied to an array so the last app can be read by index. Count -
                // 1 assumes at least one app was loaded.
                var apps = _ATVService.Apps.Values.ToArray();
                // For example, after loading two apps into an empty service, the second one
                // becomes current.
                var activeApp = apps[_ATVService.Apps.Count - 1];

                ApplicationNames.CurrentAppName = activeApp.Name;
                RaiseCanExecute(null);

                // Same 1-based UomSet to 0-based UOMs mapping as in OnOpenFileCompleted.
                UnitsValue = UOMs[activeApp.UomSet > 0 ? activeApp.UomSet - 1 : activeApp.UomSet];
                if (!activeApp.EnableRun)
                {
                    //License Validation failed and EDR is running in Concurrent mode. So the application is not created successfully.
                    EndFileOperation(Localization.ShellApp.sfo_FileCreated + " " + Localization.ShellApp.label_LicenseError);
                }
                else
                {
                    EndFileOperation(Localization.ShellApp.sfo_FileCreated);
                }
                    // The default form is shown whether or not the licence check passed.
                    ShowDefaultForm();

                if (_ATVService.GetAppByName(ApplicationNames.CurrentAppName) != null)
                {
                    AppHasResults = _ATVService.GetAppByName(ApplicationNames.CurrentAppName).HasResults;
                }
            }
            GenerateTooltip();
            // Heading scalars are filled only after all apps exist, because the loop inside walks
            // every entry of Apps.
            InitializeHeadingDrawing();
        }

        /// <summary>
        /// Initial the heading.
        /// </summary>
        private void InitializeHeadingDrawing()
        {
            // With no service there are no apps whose headings could be set.
            if (this.Service == null)
            {
                return;
            }

            try
            {
                string customizedDatabaseFolder = ConfigHelper.GetConfigHeper().SettingsSection.Settings.CustomizedDatabaseFolder;

                // The shipped heading file is read from the PDA folder under the DAT folder of
                // Service.GetPath().
                string systemPSFFolder = this.Service != null ? Path.Combine(this.Service.GetPath(), @"DAT") : string.Empty;
                string systemPSFSubFolder = string.IsNullOrEmpty(systemPSFFolder) ? string.Empty : Path.Combine(systemPSFFolder, @"PDA");
                string defaultPSFName = "G_PROFIL.PDA";
                string destPSFFilePath = string.IsNullOrEmpty(customizedDatabaseFolder) ? string.Empty : Path.Combine(customizedDatabaseFolder, defaultPSFName);

                // When a customised database folder is configured, the shipped file is copied
                // there once and the copy is read from then on. Without that setting, the shipped
                // file is read directly.
                if (!string.IsNullOrEmpty(customizedDatabaseFolder))
                {
                    if (!File.Exists(destPSFFilePath))
                    {
                        File.Copy(Path.Combine(systemPSFSubFolder, defaultPSFName), destPSFFilePath);
                    }
                }
                else
                {
                    destPSFFilePath = Path.Combine(systemPSFSubFolder, defaultPSFName);
                }
                // A missing heading file leaves every Heading scalar untouched.
                if (!File.Exists(destPSFFilePath))
                {
                    return;
                }

                List<string> heading = null;
                try
                {
                    // A read failure is ignored and the headings are left as they are.
                    heading = File.ReadAllLines(destPSFFilePath).ToList<string>();
                }
                catch
                {
                    return;
                }

                // The first line is never used as a heading, so a file needs at least two lines.
                if (heading == null || heading.Count < 2)
                {
                    return;
                }

                int indexTemp = 1;
                StringBuilder sbTemp = new StringBuilder();
                do
                {
                    // there is no Heading's line, will ignore it.
                    if (!string.IsNullOrEmpty(heading[indexTemp]))
                    {
                        if (indexTemp != 1)
                        {
                            sbTemp.Append(Environment.NewLine);
                        }
                        sbTemp.Append(heading[indexTemp]);
                    }
                    indexTemp++;
                }
                while (indexTemp <= 5 && indexTemp < heading.Count);

                // delimit the line with the special char ','
                // reference code from TransPSF
                var headingLines = EDRControlHelper.ParseString(sbTemp.ToString(), Environment.NewLine);

                // set the heading value into each application
                IATVApp app = null;
                // Every app in the service gets the same headings, including entries such as
                // UTILITIES.
                foreach (KeyValuePair<string, IATVApp> appItem in this.Service.Apps)
                {
                    app = appItem.Value;
                    if (app == null)
                    {
                        continue;
                    }
                    for (int i = 0; i < 5; i++)
                    {
                        var scalar = app.GetScalar("Heading", i + 1);
                        if (scalar != null && headingLines != null)
                        {
                            if (headingLines.Count > i)
                            {
                                scalar.szValue = headingLines[i];
                            }
                            else
                            {
                                scalar.szValue = string.Empty;
                            }
                        }
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps the current app name to the name of its starting form and publishes it. For any
        /// name not listed, no event is published and no form is shown.
        /// </summary>
        private void ShowDefaultForm()
        {
            FileOpenedCompletedEventArgs fileOpenedCompletedEventArgs = null;
            switch (ApplicationNames.CurrentAppName)
            {
                case "Tasc":
                    fileOpenedCompletedEventArgs = new FileOpenedCompletedEventArgs(ApplicationNames.CurrentAppName, "Console");
                    break;
                case "Acol":
                    fileOpenedCompletedEventArgs = new FileOpenedCompletedEventArgs(ApplicationNames.CurrentAppName, "Console");
                    break;
                case "Fire":
                    fileOpenedCompletedEventArgs = new FileOpenedCompletedEventArgs(ApplicationNames.CurrentAppName, "Firebox");
                    break;
                case "Aple":
                    fileOpenedCompletedEventArgs = new FileOpenedCompletedEventArgs(ApplicationNames.CurrentAppName, "Process Data");
                    break;
                case "PlateFin":
                    fileOpenedCompletedEventArgs = new FileOpenedCompletedEventArgs(ApplicationNames.CurrentAppName, "General");
                    break;
                case "Teams":
                    fileOpenedCompletedEventArgs = new FileOpenedCompletedEventArgs(ApplicationNames.CurrentAppName, "Design Specifications");
                    break;
                case "CoilWound":
                    fileOpenedCompletedEventArgs = new FileOpenedCompletedEventArgs(ApplicationNames.CurrentAppName, "Application Options");
                    break;
                default:
                    //deprecated applications should not be opened...
                    break;
            }
            if (fileOpenedCompletedEventArgs != null)
                _eventAggregator.GetEvent<FileOpenedCompletedEvent>().Publish(fileOpenedCompletedEventArgs);
        }

        /// <summary>
        /// Resize the arrays after importing PSF.
        /// </summary>
        private void ResizeArraysMultiStreamApps(ref IATVApp app)
        {
            // Each branch resizes arrays from the app's current counts, so it must run after data
            // that changes those counts has been loaded or imported.
            if (app.Name == "PlateFin")
            {
                string arrayDistTypeName = "Exch_NumDistributorTypes";
                string arrayFinMethodName = "Exch_NumFinTypes";
                string arrayNumStreamsName = "Exch_NumStreams";
                string arrayNumThermalSiphonName = "Exch_NumThSiphStreams";
                string scalarNumOfLayers = "Exch_NumLayerTypes";
                bool isSetDefaultsToArrays = false;
                // For PlateFin, the thermosiphon arrays are forced to this size unless their count
                // scalar parses to more than 1.
                int overrideValue = 1;

                _ATVService.ResizeArrays(ref app, ref arrayDistTypeName, ref isSetDefaultsToArrays);
                _ATVService.ResizeArrays(ref app, ref arrayFinMethodName, ref isSetDefaultsToArrays);
                _ATVService.ResizeArrays(ref app, ref arrayNumStreamsName, ref isSetDefaultsToArrays);

                // Example: a count of "3" resizes normally, while "1", "0" or text that does not
                // parse as a short uses the override size of 1.
                IATVScalar scalar = app.Scalars[arrayNumThermalSiphonName];
                short scalarValue;
                if (scalar != null && short.TryParse(scalar.szValue, out scalarValue) && scalarValue > 1)
                {
                    _ATVService.ResizeArrays(ref app, ref arrayNumThermalSiphonName, ref isSetDefaultsToArrays);
                }
                else
                {
                    _ATVService.ResizeArraysOverrideSize(ref app, arrayNumThermalSiphonName, isSetDefaultsToArrays, overrideValue);
                }

                // Layer-type variables are resized only when the layer count scalar exists and
                // parses as a short.
                IATVScalar scalarNumOfLays = app.Scalars[scalarNumOfLayers];
                short scalarNumOfLaysValue;
                if (scalarNumOfLays != null && short.TryParse(scalarNumOfLays.szValue, out scalarNumOfLaysValue))
                {
                    PlateFinHelper.ResizeLayerTypeVariables(app, scalarNumOfLaysValue);
                }
            }
            else if (app.Name == "Fire")
            {
                // Both Fire arrays are sized to the app's stream count. Each is given its own fill
                // value, with the final argument passed as false.
                app.Arrays["PropertyMethod"].SetSize(app.NumberOfStreams, "", false);
                app.Arrays["DBToBeUsed"].SetSize(app.NumberOfStreams, "4", false);
            }
            else if (app.Name == "CoilWound")
            {
                // For CoilWound, only the stream-count arrays are resized.
                string arrayNumStreamsName = "Exch_NumStreams";
                bool isSetDefaultsToArrays = false;

                _ATVService.ResizeArrays(ref app, ref arrayNumStreamsName, ref isSetDefaultsToArrays);
            }
        }
        #endregion

        #region Command
        /// <summary>
        /// Each import command here is created on first access and then reused, pairing an execute
        /// method with a can-execute method.
        /// </summary>
        public ICommand ImportPSFCommand
        {
            get
            {
                if (_ImportPSFCommand == null)
                    _ImportPSFCommand = new EDRCommand<string>(ExecuteImportPSFCommand, CanExecuteImportPSFCommand);
                return _ImportPSFCommand;
            }
        }

        /// <summary>
        /// Imports PSF data into the current app. If the stream count changes, property nodes are
        /// reloaded and multi-stream arrays resized before every stream's form is refreshed.
        /// </summary>
        void ExecuteImportPSFCommand(string appName)
        {
            // Acts on the app named by ApplicationNames.CurrentAppName; nothing happens when no
            // such app exists.
            var app = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
            int oldStreamsNumber = app != null ? app.NumberOfStreams : 0;

            if (app != null)
            {
                new PSFImporter().ImportPSF(_ATVService, app);
                                
                // Node reloading and resizing happen only when the import changed the number of
                // streams.
                if (oldStreamsNumber != app.NumberOfStreams)
                {
                    _eventAggregator.GetEvent<ReloadPropertyNodeEvent>().Publish(new ReloadPropertyNodeEventArgs(app.Name));

                    if (app.Name == "PlateFin" ||
                        app.Name == "Fire")
                    {
                        ResizeArraysMultiStreamApps(ref app);
                    }
                }

                // Streams are numbered from 1, so forms 1 through NumberOfStreams are refreshed.
                for (int i = 1; i <= app.NumberOfStreams; i++)
                {
                    _eventAggregator.GetEvent<RefreshPropertyFormEvent>().Publish(new RefreshPropertyFormEventArgs(i, true));
                }
            }
        }
        /// <summary>
        /// PSF import is enabled whenever ApplicationHelper.GetExecutableForFileOpened allows it;
        /// no per-app check is made.
        /// </summary>
        bool CanExecuteImportPSFCommand(string appName)
        {
            return ApplicationHelper.GetExecutableForFileOpened(null);
        }
        /// <summary>
        /// Each versioned import command below passes its own ProgID string to ImportHysys and uses
        /// that same string in its can-execute check.
        /// </summary>
        public ICommand ImportHysysCommand
        {
            get
            {
                if (_ImportHysysCommand == null)
                    _ImportHysysCommand = new EDRCommand<string>(ExecuteImportHysysCommand, CanExecuteImportHysysCommand);
                return _ImportHysysCommand;
            }
        }
        void ExecuteImportHysysCommand(string appName)
        {
            // This command uses the unversioned ProgID.
            ImportHysys("HYSYS.Application");
        }
        bool CanExecuteImportHysysCommand(string appName)
        {
            // Enabled only when HasKey finds the ProgID and
            // ApplicationHelper.GetExecutableForFileOpened allows it. Every versioned variant
            // below repeats this check with its own string.
            return HasKey("HYSYS.Application") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        public ICommand ImportHysys121Command
        {
            get
            {
                if (_ImportHysys121Command == null)
                    _ImportHysys121Command = new EDRCommand<string>(ExecuteImportHysys121Command, CanExecuteImportHysys121Command);
                return _ImportHysys121Command;
            }
        }
        void ExecuteImportHysys121Command(string appName)
        {
            ImportHysys("HYSYS.Application.V12.1");
        }
        bool CanExecuteImportHysys121Command(string appName)
        {
            return HasKey("HYSYS.Application.V12.1") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        public ICommand ImportHysys120Command
        {
            get
            {
                if (_ImportHysys120Command == null)
                    _ImportHysys120Command = new EDRCommand<string>(ExecuteImportHysys120Command, CanExecuteImportHysys120Command);
                return _ImportHysys120Command;
            }
        }
        void ExecuteImportHysys120Command(string appName)
        {
            ImportHysys("HYSYS.Application.V12.0");
        }
        bool CanExecuteImportHysys120Command(string appName)
        {
            return HasKey("HYSYS.Application.V12.0") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        public ICommand ImportHysys110Command
        {
            get
            {
                if (_ImportHysys110Command == null)
                    _ImportHysys110Command = new EDRCommand<string>(ExecuteImportHysys110Command, CanExecuteImportHysys110Command);
                return _ImportHysys110Command;
            }
        }
        void ExecuteImportHysys110Command(string appName)
        {
            ImportHysys("HYSYS.Application.V11.0");
        }
        bool CanExecuteImportHysys110Command(string appName)
        {
            return HasKey("HYSYS.Application.V11.0") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        public ICommand ImportHysys100Command
        {
            get
            {
                if (_ImportHysys100Command == null)
                    _ImportHysys100Command = new EDRCommand<string>(ExecuteImportHysys100Command, CanExecuteImportHysys100Command);
                return _ImportHysys100Command;
            }
        }
        void ExecuteImportHysys100Command(string appName)
        {
            ImportHysys("HYSYS.Application.V10.0");
        }
        bool CanExecuteImportHysys100Command(string appName)
        {
            return HasKey("HYSYS.Application.V10.0") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        public ICommand ImportHysys90Command
        {
            get
            {
                if (_ImportHysys90Command == null)
                    _ImportHysys90Command = new EDRCommand<string>(ExecuteImportHysys90Command, CanExecuteImportHysys90Command);
                return _ImportHysys90Command;
            }
        }
        void ExecuteImportHysys90Command(string appName)
        {
            ImportHysys("HYSYS.Application.V9.0");
        }
        bool CanExecuteImportHysys90Command(string appName)
        {
            return HasKey("HYSYS.Application.V9.0") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        public ICommand ImportHysys88Command
        {
            get
            {
                if (_ImportHysys88Command == null)
                    _ImportHysys88Command = new EDRCommand<string>(ExecuteImportHysys88Command, CanExecuteImportHysys88Command);
                return _ImportHysys88Command;
            }
        }
        void ExecuteImportHysys88Command(string appName)
        {
            ImportHysys("HYSYS.Application.V8.8");
        }
        bool CanExecuteImportHysys88Command(string appName)
        {
            return HasKey("HYSYS.Application.V8.8") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        public ICommand ImportHysys86Command
        {
            get
            {
                if (_ImportHysys86Command == null)
                    _ImportHysys86Command = new EDRCommand<string>(ExecuteImportHysys86Command, CanExecuteImportHysys86Command);
                return _ImportHysys86Command;
            }
        }
        void ExecuteImportHysys86Command(string appName)
        {
            ImportHysys("HYSYS.Application.V8.6");
        }
        bool CanExecuteImportHysys86Command(string appName)
        {
            return HasKey("HYSYS.Application.V8.6") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        public ICommand ImportHysys84Command
        {
            get
            {
                if (_ImportHysys84Command == null)
                    _ImportHysys84Command = new EDRCommand<string>(ExecuteImportHysys84Command, CanExecuteImportHysys84Command);
                return _ImportHysys84Command;
            }
        }
        void ExecuteImportHysys84Command(string appName)
        {
            ImportHysys("HYSYS.Application.V8.4");
        }
        bool CanExecuteImportHysys84Command(string appName)
        {
            return HasKey("HYSYS.Application.V8.4") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        public ICommand ImportHysys83Command
        {
            get
            {
                if (_ImportHysys83Command == null)
                    _ImportHysys83Command = new EDRCommand<string>(ExecuteImportHysys83Command, CanExecuteImportHysys83Command);
                return _ImportHysys83Command;
            }
        }
        #endregion
    }
}

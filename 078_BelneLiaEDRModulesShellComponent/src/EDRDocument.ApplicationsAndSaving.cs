/*
 * Switches between, adds and removes the exchanger applications held in _ATVService.Apps, keeps
 * the toolbar tooltips in step, and runs the open, save and close-prompt flows of the document. On
 * a switch, FuncExecuteTranserOrAddCommand uses the transfer rules, the loaded set and the visible
 * set to decide whether to show the transfer dialog. It then adds, reloads or merges apps through
 * AddEDRAppCommand, RemoveApplicationCommand and TransferHelper before updating
 * ApplicationNames.CurrentAppName, the tooltips and the navigator. File operations are bracketed
 * by StartFileOperation and EndFileOperation, which set and clear
 * ApplicationData.IsInGlobalOperation and re-query commands. DoOpenFile sets _filePath, SaveFile
 * reads it and sets it to null on failure so SaveFileCompleted can report the outcome.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Resources.Localization;
using BelneLia.EDR.Infrastructure.Helper;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Regions;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Interop;
using Microsoft.Win32;

namespace BelneLia.EDR.Modules.ShellComponents
{
    public partial class EDRDocument : IEDRDocument, INotifyPropertyChanged
    {
        /// <summary>
        /// check current app name if contains in list
        /// if contains, change to current app and return
        /// if not, run transfer command parameter, if false, check add
        /// if false, do not show window
        /// </summary>
        /// <param name="args"></param>
        private void FuncExecuteTranserOrAddCommand(string args)
        {
            // if toolbar equals current app, nothing to do
            if (ApplicationNames.CurrentAppName.Equals(args, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // The two flags worked out below are passed to TransferAppDialog, and GenerateTooltip
            // applies the same rules, so the tooltip text matches what this method will offer. An
            // app already in Apps counts as a load-transfer candidate even when the transfer rules
            // reject the pair.
            var visibleApps = GetCurrentVisibleApps();
            var currentApp = ApplicationNames.CurrentAppName;
            var loadTransfer = false;
            // has load, but not in switched model
            if (_ATVService.Apps.ContainsKey(args))
            {
                loadTransfer = true;
            }

            // only can transfer or loadtransfer or can create
            if (TransferHelper.CanTransferFromTo(currentApp, args) || loadTransfer)
            {
                // canCreate starts true and is cleared when the add command refuses, for example
                // when the target is already loaded or Apps holds one entry or fewer.
                var canCreate = true;
                if (!AddEDRAppCommand.CanExecute(args))
                {
                    canCreate = false;
                }

                // An app that is already visible can be neither created nor loaded, so the dialog
                // is told both options are unavailable.
                if (visibleApps.Contains(args))
                {
                    canCreate = false;
                    loadTransfer = false;
                }

                var dialog = new Components.UtilityForms.TransferAppDialog.TransferAppDialog(currentApp, args, canCreate, loadTransfer);
                // Cancel reassigns the name captured at entry and returns before the event,
                // tooltip and navigation steps at the end.
                if (dialog.Setting == Components.UtilityForms.TransferAppDialog.TransferAppDialog.TransferSettings.Cancel)
                {
                    // rollback current app
                    ApplicationNames.CurrentAppName = currentApp;
                    return;
                }

                if (dialog.Setting == Components.UtilityForms.TransferAppDialog.TransferAppDialog.TransferSettings.Overwrite)
                {
                    // Overwrite only adds a fresh app; without creation rights it rolls back the
                    // same way as Cancel.
                    if (canCreate)
                    {
                        AddEDRAppCommand.Execute(args);
                    }
                    else
                    {
                        // rollback current app
                        ApplicationNames.CurrentAppName = currentApp;
                        return;
                    }
                }
                else if (dialog.Setting == Components.UtilityForms.TransferAppDialog.TransferAppDialog.TransferSettings.TransferMerge)
                {
                    // With creation allowed, the target is added first so GetAppByName can find it
                    // for TransferApp; otherwise a target already in Apps has its license checked
                    // before the transfer.
                    if (canCreate)
                    {
                        AddEDRAppCommand.Execute(args);
                        TransferHelper.TransferApp(_ATVService.GetAppByName(currentApp), _ATVService.GetAppByName(args));
                    }
                    else if (_ATVService.Apps.ContainsKey(args))
                    {
                        var apps = _ATVService.Apps;
                        var toLoadApp = _ATVService.Apps[args];
                        this.ShowStatusMessage(string.Format(ShellApp.label_CheckingLicense, ApplicationNames.ApplicationNameMap[apps[args].Name]));

                        // app has load license before, need check
                        _ATVService.InitializeThermoInfo(ref toLoadApp);
                        // Clears the global-operation flag, re-queries commands, shows the
                        // file-opened message and restores the arrow cursor after the license
                        // check.
                        EndFileOperation(ShellApp.sfo_FileOpened);
                        TransferHelper.TransferApp(_ATVService.GetAppByName(currentApp), _ATVService.GetAppByName(args));
                    }

                    // Both merge paths re-read the target after the transfer, so CheckData and
                    // InitializeAspenPropInfo run on the transferred data.
                    var updatedApp = _ATVService.GetAppByName(args);
                    updatedApp.CheckData(false);
                    _ATVService.InitializeAspenPropInfo(ref updatedApp);
                }
                else if (dialog.Setting == Components.UtilityForms.TransferAppDialog.TransferAppDialog.TransferSettings.OverwriteReload)
                {
                    // OverwriteReload removes any loaded copy before adding a new one; the remove
                    // command publishes CleanAppEvent, and when Apps holds exactly two entries it
                    // closes the whole file instead.
                    if (RemoveApplicationCommand.CanExecute(args))
                    {
                        RemoveApplicationCommand.Execute(args);
                    }

                    AddEDRAppCommand.Execute(args);
                    TransferHelper.TransferApp(_ATVService.GetAppByName(currentApp), _ATVService.GetAppByName(args));

                    var updatedApp = _ATVService.GetAppByName(args);
                    updatedApp.CheckData(false);
                    _ATVService.InitializeAspenPropInfo(ref updatedApp);
                }
                else if (dialog.Setting == Components.UtilityForms.TransferAppDialog.TransferAppDialog.TransferSettings.LoadTransferMerge)
                {
                    // The target is read straight from Apps, licensed and given property info;
                    // TransferApp is not called on this path.
                    var apps = _ATVService.Apps;
                    var toLoadApp = _ATVService.Apps[args];
                    this.ShowStatusMessage(string.Format(ShellApp.label_CheckingLicense, ApplicationNames.ApplicationNameMap[apps[args].Name]));

                    // app has load license before, need CheckLicense
                    _ATVService.InitializeThermoInfo(ref toLoadApp);
                    _ATVService.InitializeAspenPropInfo(ref toLoadApp);

                    EndFileOperation(ShellApp.sfo_FileOpened);

                    // Setting IsSelectedForOpen to true makes CanTransferOrAddExecute return false
                    // for this target whenever it is not current and the transfer rules reject it.
                    toLoadApp.IsSelectedForOpen = true;
                }

                // Published once the chosen action has run, for every dialog result that reaches
                // this point.
                _unityContainer.Resolve<IEventAggregator>().GetEvent<AppAddedEvent>().Publish(new AppAddedEventArgs(args));
            }
            else
            {
                // Without a transfer rule or a loaded copy, adding is the only option; if the add
                // command refuses, the name rolls back and nothing else happens.
                if (AddEDRAppCommand.CanExecute(args))
                {
                    AddEDRAppCommand.Execute(args);
                }
                else
                {
                    // rollback current app
                    ApplicationNames.CurrentAppName = currentApp;
                    return;
                }
            }
            // Reached only after a successful path; the tooltips are rebuilt because the transfer
            // and create options depend on which app is current.
            ApplicationNames.CurrentAppName = args;
            this.GenerateTooltip();

            var _shell = _unityContainer.Resolve<Visualisation.CommonShell.IShellApplication>();
            var win = _shell.ActiveWindow as Visualisation.CommonShell.CommonShellWindow;
            var navigateTo = string.Empty;
            // Each app maps to its start screen; a name with no case leaves navigateTo empty, and
            // NavigateTo still receives that empty path.
            switch (args)
            {
                case ApplicationNames.Tasc:
                    navigateTo = @"Shell & Tube/frmTasConsoleA";
                    break;
                case ApplicationNames.Acol:
                    navigateTo = @"Air Cooled/frmAcoConsoleA";
                    break;
                case ApplicationNames.Teams:
                    navigateTo = @"Shell & Tube Mech/Input/Teams.InputFolder.ProblemDef/frmTeaSpecs";
                    break;
                case ApplicationNames.Aple:
                    navigateTo = @"Plate/Input/Aple.Input.ProblemDefinition/frmAplProcessData";
                    break;
                case ApplicationNames.PlateFin:
                    navigateTo = @"PlateFin/Input/PlateFin.Input.ExchangerGeometry/frmPlaGeneral";
                    break;
                case ApplicationNames.Fire:
                    navigateTo = @"Fired Heater/Input/Fire.Input.ExchangerGeometry/frmFirFirebox";
                    break;
                case ApplicationNames.CoilWound:
                    navigateTo = @"Coil Wound/Input/CoilWound.Input.ProblemDefinition/frmWouApplOpt";
                    break;
            }
            // Navigation stays in the navigator's selected group, with options set to always reuse
            // an existing screen and to create a new tab.
            win.NavigatorBar.NavigateTo(win.NavigatorBar.SelectedGroup.Key, navigateTo,
               new Visualisation.CommonShell.ShowScreenOptions()
               {
                   ReuseExisting = Visualisation.CommonShell.ShowScreenReuseOptions.Always,
                   CreateNewTab = true
               });
        }

        private bool CanTransferOrAddExecute(string args)
        {
            // Without the service or its dictionary nothing can be checked, so the command reports
            // false.
            if (_ATVService == null || _ATVService.Apps == null)
            {
                return false;
            }

            // Only a target that differs from the current app and is rejected by the transfer
            // rules is checked further; every other target is allowed.
            if (ApplicationNames.CurrentAppName != args
                 && (!TransferHelper.CanTransferFromTo(ApplicationNames.CurrentAppName, args)))
            {
                // A loaded target with IsSelectedForOpen true is disabled, and one with false is
                // enabled; a null flag or an unloaded target falls through to true.
                if (_ATVService.Apps.ContainsKey(args) && _ATVService.Apps[args].IsSelectedForOpen.HasValue)
                {
                    return !_ATVService.Apps[args].IsSelectedForOpen.Value;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds one tooltip per toolbar app from the same availability rules as
        /// FuncExecuteTranserOrAddCommand. CoilWound is not in the list, so ToolTipCoilWound is not
        /// set here.
        /// </summary>
        private void GenerateTooltip()
        {
            foreach (var app in new[] { ApplicationNames.Acol, ApplicationNames.Fire, ApplicationNames.Aple,
                ApplicationNames.PlateFin, ApplicationNames .Tasc, ApplicationNames.Teams })
            {
                var tooltip = string.Empty;
                bool loadTransfer = false;
                bool canTransfer = false;
                bool canCreate = true;
                var visibleApps = this.GetCurrentVisibleApps();

                // has load, but not in switched model
                if (_ATVService.Apps.ContainsKey(app))
                {
                    loadTransfer = true;
                }

                if (!this.AddEDRAppCommand.CanExecute(app))
                {
                    canCreate = false;
                }

                if (TransferHelper.CanTransferFromTo(ApplicationNames.CurrentAppName, app))
                {
                    canTransfer = true;
                }

                // Visible apps lose both the create and load-transfer options, matching the flags
                // given to the dialog.
                if (visibleApps.Contains(app))
                {
                    canCreate = false;
                    loadTransfer = false;
                }

                // The order sets the priority: load-transfer first, then transfer plus create,
                // then transfer alone or the current app, then create alone. Example: a loaded,
                // non-visible target gets the load-transfer text even when transfer is allowed; a
                // visible app that the rules reject and that is not current gets no text.
                if (loadTransfer)
                {
                    tooltip = string.Format(ShellApp.tltp_LoadTransferToCreate, ApplicationNames.ApplicationNameMap[app]);
                }
                else if (canTransfer && canCreate)
                {
                    tooltip = string.Format(ShellApp.tltp_TransferToCreate, ApplicationNames.ApplicationNameMap[app]);
                }
                else if (canTransfer || ApplicationNames.CurrentAppName == app)
                {
                    tooltip = string.Format(ShellApp.tltp_TransferTo, ApplicationNames.ApplicationNameMap[app]);
                }
                else if (canCreate)
                {
                    tooltip = string.Format(ShellApp.tltp_Create, ApplicationNames.ApplicationNameMap[app]);
                }

                // An empty tooltip leaves the property's previous text in place.
                if (!string.IsNullOrEmpty(tooltip))
                {
                    this.SetToolTip(app, tooltip);
                }
            }
        }

        /// <summary>
        /// Routes the text to the matching property; names with no case, including CoilWound, are
        /// ignored.
        /// </summary>
        private void SetToolTip(string item, string toolTip)
        {
            switch (item)
            {
                case ApplicationNames.Acol:
                    this.ToolTipAcol = toolTip;
                    break;
                case ApplicationNames.Fire:
                    this.ToolTipFire = toolTip;
                    break;
                case ApplicationNames.Aple:
                    this.ToolTipAple = toolTip;
                    break;
                case ApplicationNames.PlateFin:
                    this.ToolTipPlateFin = toolTip;
                    break;
                case ApplicationNames.Tasc:
                    this.ToolTipTasc = toolTip;
                    break;
                case ApplicationNames.Teams:
                    this.ToolTipTeams = toolTip;
                    break;
            }
        }

        /// <summary>
        /// Each tooltip setter raises PropertyChanged on every assignment, even when the text is
        /// unchanged.
        /// </summary>
        public string ToolTipAcol
        {
            get
            {
                return _ToolTipAcol;
            }
            set
            {
                _ToolTipAcol = value;
                OnPropertyChanged("ToolTipAcol");
            }
        }

        public string ToolTipFire
        {
            get
            {
                return _ToolTipFire;
            }
            set
            {
                _ToolTipFire = value;
                OnPropertyChanged("ToolTipFire");
            }
        }

        public string ToolTipAple
        {
            get
            {
                return _ToolTipAple;
            }
            set
            {
                _ToolTipAple = value;
                OnPropertyChanged("ToolTipAple");
            }
        }

        public string ToolTipPlateFin
        {
            get
            {
                return _ToolTipPlateFin;
            }
            set
            {
                _ToolTipPlateFin = value;
                OnPropertyChanged("ToolTipPlateFin");
            }
        }

        public string ToolTipCoilWound
        {
            get
            {
                return _ToolTipCoilWound;
            }
            set
            {
                _ToolTipCoilWound = value;
                OnPropertyChanged("ToolTipCoilWound");
            }
        }

        public string ToolTipTasc
        {
            get
            {
                return _ToolTipTasc;
            }
            set
            {
                _ToolTipTasc = value;
                OnPropertyChanged("ToolTipTasc");
            }
        }

        public string ToolTipTeams
        {
            get
            {
                return _ToolTipTeams;
            }
            set
            {
                _ToolTipTeams = value;
                OnPropertyChanged("ToolTipTeams");
            }
        }
        public EDRCommand<string> AddEDRAppCommand
        {
            get
            {
                // Created on first access and reused after that, so every caller shares one
                // command instance.
                return this._AddEDRAppCommand ??
                       (this._AddEDRAppCommand = new EDRCommand<string>(this.ExecuteAddEDRAppCommand, this.CanExecuteAddEDRAppCommand));
            }
        }
        public void ExecuteAddEDRAppCommand(string appName)
        {
            ShowStatusMessage(string.Format(ShellApp.label_LoadNewApplication, ApplicationNames.ApplicationNameMap[appName]));

            // The units argument is the one-based position of UnitsValue in UOMs. For example, the
            // third entry (index 2) gives 3, and a value not in the list gives 0.
            _ATVService.LoadNewApp(appName, _ATVService.Language, UOMs.IndexOf(this.UnitsValue) + 1);
            var app = _ATVService.GetAppByName(appName);
            // A null lookup after LoadNewApp is treated as a failed load and reported both in a
            // message box and in the status bar.
            if (app == null)
            {
                MessageBox.Show(string.Format(ShellApp.label_AddApplicationFailed, ApplicationNames.ApplicationNameMap[appName]), "Aspen EDR", MessageBoxButton.OK, MessageBoxImage.Error);
                ShowStatusMessage(string.Format(ShellApp.label_AddApplicationFailed, ApplicationNames.ApplicationNameMap[appName]));
                return;
            }

            ShowStatusMessage(string.Format(ShellApp.label_CheckingLicense, ApplicationNames.ApplicationNameMap[app.Name]));

            // app has loaded, need CheckLicense
            _ATVService.InitializeThermoInfo(ref app);

            // publish App Added event
            _unityContainer.Resolve<IEventAggregator>().GetEvent<AppAddedEvent>().Publish(new AppAddedEventArgs(appName));

            // EnableRun reflects the license check in InitializeThermoInfo above; when it is
            // false, the license error is appended to the loaded message.
            if (!app.EnableRun)
            {
                ShowStatusMessage(string.Format(ShellApp.label_ApplicationLoaded + " " + ShellApp.label_LicenseError, ApplicationNames.ApplicationNameMap[app.Name]));
            }
            else
            {
                ShowStatusMessage(string.Format(ShellApp.label_ApplicationLoaded, ApplicationNames.ApplicationNameMap[app.Name]));
            }

            // After a fresh add, only PlateFin and CoilWound get their arrays resized.
            if (app.Name == ApplicationNames.PlateFin || app.Name == ApplicationNames.CoilWound)
            {
                ResizeArraysMultiStreamApps(ref app);
            }
        }

        public bool CanExecuteAddEDRAppCommand(string appName)
        {
            // Adding is refused when the service or its dictionary is missing, when the app is
            // already loaded, or when Apps holds one entry or fewer.
            return this._ATVService != null && this._ATVService.Apps != null && !this._ATVService.Apps.ContainsKey(appName) && this._ATVService.Apps.Count > 1;
        }
        public ICommand RemoveApplicationCommand
        {
            get
            {
                if (_RemoveApplicationCommand == null)
                {
                    _RemoveApplicationCommand = new EDRCommand<string>(this.ExecuteRemoveApplicationCommand, this.CanExecuteRemoveApplicationCommand);
                }
                return _RemoveApplicationCommand;
            }
        }

        /// <summary>
        /// CleanAppEvent is published before removal, so its subscribers run while the app is still
        /// in Apps.
        /// </summary>
        private void ExecuteRemoveApplicationCommand(string appName)
        {
            // publish Clean app event
            _unityContainer.Resolve<IEventAggregator>().GetEvent<CleanAppEvent>().Publish(new CleanAppEventArgs(appName));

            this.RemoveApplication(appName);
        }

        private bool CanExecuteRemoveApplicationCommand(string appName)
        {
            // The count check keeps a dictionary with a single entry from losing it.
            return this._ATVService.Apps.ContainsKey(appName) && this._ATVService.Apps.Count > 1;
        }
        private void RemoveApplication(string appName)
        {
            // With exactly two entries the whole file is closed instead of one app being removed,
            // and no AppRemovedEvent is published from here.
            if (this._ATVService.Apps.Count == 2)
            {
                // 1 Utility + 1 App, close directly
                this.ExecuteFileClosedCommand(true);
            }
            else
            {
                // Destroy is called on the app fetched by name before its dictionary entry is
                // removed.
                this._ATVService.GetAppByName(appName).Destroy();
                this._ATVService.Apps.Remove(appName);

                // change to other app
                foreach (var app in this._ATVService.Apps.Values)
                {
                    // If the removed app was current, the first remaining non-UTILITIES entry in
                    // dictionary order becomes current; if another app was current, the loop
                    // changes nothing.
                    if (!app.Name.Equals("UTILITIES") && ApplicationNames.CurrentAppName.Equals(appName))
                    {
                        ApplicationNames.CurrentAppName = app.Name;
                        break;
                    }
                }

                ShowStatusMessage(string.Format(ShellApp.label_ApplicationRemoved, ApplicationNames.ApplicationNameMap[appName]));

                this._unityContainer.Resolve<IEventAggregator>().GetEvent<AppRemovedEvent>()
                    .Publish(new AppRemovedEventArgs(appName));
            }

        }

        /// <summary>
        /// Deleting an app node calls the execute handler directly, so
        /// CanExecuteRemoveApplicationCommand is not consulted.
        /// </summary>
        private void OnAppNodeDeleted(DeleteAppNodeEventArgs args)
        {
            this.ExecuteRemoveApplicationCommand(args.AppName);
        }

        /// <summary>
        /// Called when MainWindow is closing
        /// </summary>
        /// <returns>Returns true if no need to cancel closing, false if closing should be cancelled.</returns>
        public bool AskBeforeClosing()
        {
            // With no file name there is no prompt and closing goes ahead.
            if (!string.IsNullOrEmpty(_ATVService.Filename))
            {
                var answer = MessageBox.Show(_ATVService.GetLabel("OTHER", "DoYouWantToSaveInput", _ATVService.Language) + " " + _ATVService.Filename + "?", "Aspen Exchanger Design & Rating", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                switch (answer)
                {
                    case MessageBoxResult.Yes:
                        this.SaveCommand.Execute(null);
                        // The save is judged by IsDirty: if it is still set after the save,
                        // closing is cancelled.
                        if (this._ATVService.IsDirty)
                        {
                            return false;
                        }

                        break;

                    case MessageBoxResult.No:
                        break;

                    case MessageBoxResult.Cancel:
                        return false;
                }
            }

            // Reached after a save that cleared IsDirty, after a No answer, or when no file name
            // is set.
            return true;
        }
        /// <summary>
        /// Runs the save synchronously between locking and unlocking global operations; _filePath
        /// must already be set.
        /// </summary>
        private void DoSaveFile()
        {
            this.StartFileOperation(ShellApp.sfo_SavingFile);
            this.SaveFile();
            this.SaveFileCompleted();
        }
        private void SaveFile()
        {
            var filename = _filePath.FullName;
            // The path is written to the recent-file list before SaveApp, so it is recorded even
            // when saving fails.
            this.WriteRecentFile(filename);

            // filename and version are passed by reference into SaveApp, with version starting at
            // 1.
            short version = 1;
            if (this._ATVService.SaveApp(ref filename, ref version))
            {
                // On success the dirty flag is cleared, the file counts as opened, commands are
                // re-queried, and the displayed name becomes the short file name.
                this._ATVService.IsDirty = false;
                ApplicationData.IsFileOpened = true;
                this.RaiseCanExecute(null);
                this._ATVService.Filename = _filePath.Name;
                // When JaldevikApp exists, its RevokeFromROT and then RegisterWithROT methods are
                // invoked by reflection, in that order, so its registration is redone after each
                // save.
                if (this._ATVService.JaldevikApp != null)
                {
                    // avoid the case when new file name but the command is still in DGN2587 bug
                    this._ATVService.JaldevikApp.GetType().InvokeMember("RevokeFromROT", System.Reflection.BindingFlags.InvokeMethod, null, _ATVService.JaldevikApp, null);
                    this._ATVService.JaldevikApp.GetType().InvokeMember("RegisterWithROT", System.Reflection.BindingFlags.InvokeMethod, null, _ATVService.JaldevikApp, null);
                }
            }
            else
            {
                // Clearing _filePath tells SaveFileCompleted that the save failed; the error text
                // is built from the service's last error number.
                _filePath = null;
                var err = this._ATVService.GetExecError((int)this._ATVService.GetExecErrorNum(), filename, this._ATVService.Language);
                ErrorReporter.ReportError("Aspen Exchanger Design & Rating", ErrorLevel.Error, err, true, true, true);
            }
        }

        private void SaveFileCompleted()
        {
            // On failure the event carries the unchanged Filename, so the window title keeps the
            // previous name.
            this.EndFileOperation(_filePath == null ? ShellApp.sfo_FailedToSaveFile : ShellApp.sfo_FileSaved);
            _unityContainer.Resolve<IEventAggregator>().GetEvent<RefreshFileNameEvent>()
                .Publish(_ATVService.Filename);
        }

        private void RefreshFileName(string fileName)
        {
            if (Application.Current.MainWindow != null)
            {
                // Does nothing before a main window exists; a blank name is shown as the
                // no-document label, and the title reads file name, dash, product title.
                if (string.IsNullOrWhiteSpace(fileName))
                {
                    fileName = ShellApp.label_NoDocument;
                }

                Application.Current.MainWindow.Title = string.Format("{0} - {1}", fileName, string.Format(ShellApp.title_AspenEDR, "V12"));
            }
        }
        private void StartFileOperation(string status)
        {
            // lock the menu command
            ApplicationData.IsInGlobalOperation = true;
            // The flag is set before the re-query, so commands that read it see the locked state
            // during the operation.
            this.RaiseCanExecute(null);
            Mouse.SetCursor(Cursors.Wait);
            ShowStatusMessage(status);
        }
        private void EndFileOperation(string status)
        {
            // Undoes StartFileOperation; the transfer paths also call it on its own after their
            // license checks.
            ApplicationData.IsInGlobalOperation = false;
            this.RaiseCanExecute(null);
            ShowStatusMessage(status);
            Mouse.SetCursor(Cursors.Arrow);
        }

        public void DoOpenFile(string filename, object apps, bool @async = true, string initialDirectory = "")
        {
            // With no file name, the user picks one; with async true the load runs on a
            // BackgroundWorker, otherwise inline with the same completion handler.
            if (string.IsNullOrEmpty(filename))
            {
                var dialog = new OpenFileDialog();
                dialog.FileName = string.Empty; // Default file name
                dialog.DefaultExt = ".edr"; // Default file extension
                // The first filter gathers the main openable extensions; EDT and DBO appear only
                // as their own entries below.
                dialog.Filter = string.Format("{0} (*.EDR;*.BJT;*.TAI;*.ACI;*.API;*.FHI;*.MUI)|*.EDR;*.BJT;*.TAI;*.ACI;*.API;*.FHI;*.MUI", ShellApp.ofg_FilterName);
                dialog.Filter += string.Format("|{0} (*.EDR)|*.EDR", ShellApp.sfg_FileterName6);
                dialog.Filter += string.Format("|{0} (*.TAI;*.ACI)|*.TAI;*.ACI", ShellApp.sfg_FileterName7);
                dialog.Filter += string.Format("|{0} (*.EDT)|*.EDT", ShellApp.sfg_FileterName4);
                dialog.Filter += string.Format("|{0} (*.BJT)|*.BJT", ShellApp.sfg_FileterName3);
                dialog.Filter += string.Format("|{0} (*.TAI)|*.TAI", ShellApp.sfg_FileterName8);
                dialog.Filter += string.Format("|{0} (*.ACI)|*.ACI", ShellApp.sfg_FileterName9);
                dialog.Filter += string.Format("|{0} (*.API)|*.API", ShellApp.sfg_FileterName10);
                dialog.Filter += string.Format("|{0} (*.FHI)|*.FHI", ShellApp.sfg_FileterName11);
                dialog.Filter += string.Format("|{0} (*.MUI)|*.MUI", ShellApp.sfg_FileterName12);
                dialog.Filter += string.Format("|{0} (*.DBO)|*.DBO", ShellApp.sfg_FileterName13);

                // An explicit directory wins; otherwise Documents is used when the configured
                // StartIn says so, and failing both the dialog keeps its own default.
                if (!string.IsNullOrEmpty(initialDirectory))
                {
                    dialog.InitialDirectory = initialDirectory;
                }
                else if (ConfigHelper.GetConfigHeper().SettingsSection.Settings.StartIn ==
                         TStartIn.Documents)
                {
                    dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }

                // Only an explicit false cancels; otherwise the chosen path replaces the empty
                // filename.
                bool? result = dialog.ShowDialog();

                // Test result.
                if (result == false)
                {
                    return;
                }

                filename = dialog.FileName;
            }

            // The current document is closed first; if DoCloseFile returns false, the open is
            // abandoned before anything is locked.
            if (!this.DoCloseFile())
            {
                return;
            }

            StartFileOperation(ShellApp.sfo_OpeningFile);
            // _filePath is set before loading, so the title and any later save use the new file.
            _filePath = new FileInfo(filename);
            this.RefreshFileName(_filePath.Name);

            if (@async)
            {
                var worker = new BackgroundWorker();
                worker.DoWork += bw_OpenFile;
                worker.RunWorkerCompleted += this.bw_OpenFileCompleted;
                // The file name is passed as the worker argument, and completion comes back
                // through bw_OpenFileCompleted.
                worker.RunWorkerAsync(filename);
            }
            else
            {
                this._ATVService.SaveAsNonMultiStream = false; // reset this flag, it will be used by FHCAPEA to skip supress values
                this._ATVService.Filename = _filePath.Name;
                // Recorded as recent before LoadApp, as SaveFile also does.
                this.WriteRecentFile(filename);
                // License and property setup run only when LoadApp succeeds, and the UTILITIES
                // entry is skipped.
                if (_ATVService.LoadApp(filename, _ATVService.Language))
                {
                    foreach (var app in _ATVService.Apps.Values.Where(app => { return app.Name != "UTILITIES"; }))
                    {
                        // A foreach iteration variable cannot be passed by ref, so a local copy is
                        // used for the ref calls.
                        var app1 = app;
                        ShowStatusMessage(string.Format(ShellApp.label_CheckingLicense, ApplicationNames.ApplicationNameMap[app.Name]));

                        // app has loaded, need CheckLicense
                        _ATVService.InitializeThermoInfo(ref app1);
                        _ATVService.InitializeAspenPropInfo(ref app1);

                        // PlateFin, Fire and CoilWound get their arrays resized; component
                        // information is set up for PlateFin, Fire, Acol, Tasc and Aple, so Teams
                        // and CoilWound skip that step.
                        if (app.Name == ApplicationNames.PlateFin || app.Name == ApplicationNames.Fire || app.Name == ApplicationNames.CoilWound)
                        {
                            this.ResizeArraysMultiStreamApps(ref app1);
                        }
                        if (app.Name == ApplicationNames.PlateFin || app.Name == ApplicationNames.Fire || app.Name == ApplicationNames.Acol || app.Name == ApplicationNames.Tasc || app.Name == ApplicationNames.Aple)
                        {
                            PropertiesViews.PropertiesViewsHelper.InitCompInformation(app);
                        }
                    }
                }
                // The completion handler runs whether or not LoadApp succeeded, with a null sender
                // and null arguments.
                bw_OpenFileCompleted(null, null);
            }
        }

        #region AutoSave

        private void AutoSaveTimerCallback(object sender, EventArgs args)
        {
            // Each timer tick saves through ExecuteSaveCommand with a null parameter, the same
            // path the save command uses.
            ExecuteSaveCommand(null);
        }


        #endregion
    }
}

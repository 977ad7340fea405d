/*
 * Wires an EDR document to the shell's event aggregator and reacts to what other parts of the
 * shell publish: form activation, application tree selection, unit changes, foreign updates, zoom
 * requests and drawing header lookups. Most handlers find the current application through
 * _ATVService by the shared ApplicationNames.CurrentAppName, and whenever that name changes they
 * call RaiseCanExecute so ribbon commands re-check their state. Several "Get" events are answered
 * by filling fields of the args object the publisher passed in, while the status view model
 * request is answered by publishing a separate event. SubscribeEvents must run before any of these
 * events are published. The form-loaded handler removes itself after its first call and starts a
 * background lookup. The variable explorer commands depend on the form info stored when a form
 * view is activated.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Media;
using System.Diagnostics;
using System.Security;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using InfragisticsWPF3 = Infragistics.Windows;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using Microsoft.Practices.Composite.Events;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Drawing.Events;
using WorkItem = BelneLia.Visualisation.CommonShell.IShellMainWindow;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Modules.ShellComponents
{
    public partial class EDRDocument : IEDRDocument
    {
        #region Subscribe events

        /// <summary>
        /// Registers every handler on _eventAggregator. An event published before this runs reaches
        /// none of these handlers.
        /// </summary>
        private void SubscribeEvents()
        {

            _eventAggregator.GetEvent<FormViewActivatedEvent>()
            .Subscribe(FormViewActivated_Execute);
            _eventAggregator.GetEvent<AppTreeNodeSelectedEvent>().Subscribe(OnAppTreeNodeSelected);

            _eventAggregator.GetEvent<SetRibbonUomEvent>().Subscribe(ChangeUnitsValue);

            _eventAggregator.GetEvent<OpenApplicationEvent>()
                .Subscribe(OpenApplication);

            _eventAggregator.GetEvent<RefreshFileNameEvent>().Subscribe(RefreshFileName);

            // This subscription is one-shot: FormLoaded_Execute unsubscribes itself through the
            // aggregator resolved from the container the first time it runs.
            _eventAggregator.GetEvent<FormLoadedEvent>()            
                 .Subscribe(FormLoaded_Execute);

            _eventAggregator.GetEvent<DeleteAppNodeEvent>()
               .Subscribe(OnAppNodeDeleted);

            _eventAggregator.GetEvent<GetStatusViewModelEvent>().Subscribe(OnGetStatusViewModelEvent);

            _eventAggregator.GetEvent<UpdateOnForeignActionEvent>()
                .Subscribe(OnUpdateOnForeignActionEvent);

            // This and the following "Get" subscriptions are answered by writing into the args
            // object, so the publisher reads the answer from its own args after Publish returns.
            _eventAggregator.GetEvent<GetCommonShellZoomFactorEvent>()
                .Subscribe(OnGetCommonShellZoomFactor);

            _eventAggregator.GetEvent<SetCommonShellZoomFactorEvent>()
                .Subscribe(OnSetCommonShellZoomFactor);

            _eventAggregator.GetEvent<ResetCommonShellZoomToFitCommandEvent>()
                .Subscribe(OnResetCommonShellZoomToFitCommandEvent);

            _eventAggregator.GetEvent<GetDrawingBoxZoomRangeEvent>()
                .Subscribe(OnGetDrawingBoxZoomRangeEvent);

            _eventAggregator.GetEvent<GetDrawingHeaderInformationEvent>()
                .Subscribe(OnGetDrawingHeaderInformationEvent);
        }

        /// <summary>
        /// Returns 0, 1 or 2 depending on the branch taken. 1 comes back when the application's
        /// program-mode scalar makes a choice unnecessary, when the dialog is disabled, or when the
        /// dialog setting is Online. 0 comes back only when the dialog setting is OffLine. 2 covers
        /// an empty name, a start-up mode other than 4, an unrecognised name, and a dialog setting
        /// that is neither Online nor OffLine.
        /// </summary>
        public int OnEDRBackOnline(String appName, Boolean enableDialog)
        {
            //There is no APP name loaded, show no dialog
            if (string.IsNullOrEmpty(appName))
            {
                return 2;
            }

            // EDR
            if (_ATVService.StartUpMode != 4)
            {
                return 2;
            }

            // Tasc
            if (appName == "Tasc")
            {
                // If Tasc is not in correct mode (Executable discovered), no need
                // for the dialog, default options to GO ON-LINE
                ATVInterfacesVB.IATVApp tascApp = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);

                // For Tasc, the dialog path continues only when TascProgMode is exactly "1". Any
                // other value returns 1 at once without executing UpdateGeometryCommand.
                if (tascApp.Scalars["TascProgMode"].szValue != "1")
                {
                    return 1;
                }

                // Instead of popping up the On-Line/OFF-Line Status Dialog in Run, 
                // set Tasc to the On-Line automatic and run solution as requested.
                if (!enableDialog)
                {
                    // With the dialog suppressed, geometry is updated and 1 is returned just as if
                    // Online had been chosen.
                    UpdateGeometryCommand.Execute(null);

                    return 1;
                }

                // Setting is read directly after construction and is compared only against Online
                // and OffLine. Any other value falls through to the final return of 2.
                SimulatorRunModeDialog tascDialog = new SimulatorRunModeDialog(string.Empty, true);

                if (tascDialog.Setting == SimulatorRunModeDialog.RunModeSetting.Online)
                {
                    UpdateGeometryCommand.Execute(null);
                    return 1;
                }
                else if (tascDialog.Setting == SimulatorRunModeDialog.RunModeSetting.OffLine)
                {
                    return 0;
                }
            }
            else if (appName == "Acol")
            {
                // The Acol test is inverted compared with Tasc: AcolProgMode values "2" or "3"
                // skip the dialog and return 1, and every other value leads to the dialog path.
                IATVApp acolApp1 = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
                IATVScalar acolScaleProgramMode = acolApp1.Scalars["AcolProgMode"];

                if (acolScaleProgramMode.szValue == "2"
                    || acolScaleProgramMode.szValue == "3")
                {
                    return 1;
                }

                if (!enableDialog)
                {
                    UpdateGeometryCommand.Execute(null);

                    return 1;
                }

                SimulatorRunModeDialog acolDialog = new SimulatorRunModeDialog(string.Empty, true);

                if (acolDialog.Setting == SimulatorRunModeDialog.RunModeSetting.Online)
                {
                    UpdateGeometryCommand.Execute(null);
                    return 1;
                }
                else if (acolDialog.Setting == SimulatorRunModeDialog.RunModeSetting.OffLine)
                {
                    return 0;
                }
            }
            else if (appName == "Aple")
            {
                // The Aple branch follows the same rules as Acol but reads the "PlateProgMode"
                // scalar.
                IATVApp plateApp1 = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
                IATVScalar plateScaleProgramMode = plateApp1.Scalars["PlateProgMode"];

                if (plateScaleProgramMode.szValue == "2"
                    || plateScaleProgramMode.szValue == "3")
                {
                    return 1;
                }

                if (!enableDialog)
                {
                    UpdateGeometryCommand.Execute(null);

                    return 1;
                }

                SimulatorRunModeDialog plateDialog = new SimulatorRunModeDialog(string.Empty, true);

                if (plateDialog.Setting == SimulatorRunModeDialog.RunModeSetting.Online)
                {
                    UpdateGeometryCommand.Execute(null);
                    return 1;
                }
                else if (plateDialog.Setting == SimulatorRunModeDialog.RunModeSetting.OffLine)
                {
                    return 0;
                }
            }

            // Reached for names other than the three handled above, and for dialog settings that
            // are neither Online nor OffLine.
            return 2;
        }

        /// <summary>
        /// Makes the selected tree node's application the current one. Selecting a node of the
        /// application that is already current changes nothing and raises no CanExecute refresh.
        /// </summary>
        private void OnAppTreeNodeSelected(AppTreeNodeSelectedEventArgs args)
        {

            string curAppName = (args.SelectedNode as ITreeItemPresenter).ATVAppName;
            if (ApplicationNames.CurrentAppName != curAppName)
            {
                ApplicationNames.CurrentAppName = curAppName;
                RaiseCanExecute(null);
            }
        }

        /// <summary>
        /// Fills static print state: the full file path for the results print dialog, five heading
        /// lines and the default print font.
        /// </summary>
        private void SetupPrintHelperRequisitions(IATVApp app)
        {
            BelneLia.EDR.Components.Print.PrintResultsDialog.EDRFileFullPath = _ATVService.GetFullFileName();

            if (app.GetScalar("Heading", 1) != null)
            {
                PrintHelper.HeadingProperty.Line1 = app.GetScalar("Heading", 1).szValue;
                PrintHelper.HeadingProperty.Line2 = app.GetScalar("Heading", 2).szValue;
                PrintHelper.HeadingProperty.Line3 = app.GetScalar("Heading", 3).szValue;
                PrintHelper.HeadingProperty.Line4 = app.GetScalar("Heading", 4).szValue;
                PrintHelper.HeadingProperty.Line5 = app.GetScalar("Heading", 5).szValue;
            }

            FontFamily printFont = new FontFamily(_ATVService.PrintFontName);

            if (!Fonts.SystemFontFamilies.Contains(printFont))
            {
                // If the font name saved in the ATV file is not on the system, default it to "Arial Regular" because this font exists by default on all systems. 
                printFont = new FontFamily("Arial Regular");
            }

            PrintHelper.DefaultPrintFont = printFont;
        }

        /// <summary>
        /// Asks the ribbon to re-query Run and Stop. This depends on StopCommand actually being an
        /// EDRCommand&lt;object&gt;, because the cast throws otherwise.
        /// </summary>
        private void RunControlRibbonGroupRaiseCanExecute()
        {
            this.RunCommand.RaiseCanExecuteChanged();
            ((EDRCommand<object>)StopCommand).RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Copies HasResults of the current application into AppHasResults. AppHasResults keeps its
        /// old value when no application matches the current name. Exceptions are reported as
        /// critical and then swallowed.
        /// </summary>
        private void UpdateResultsRibbonGroupState()
        {
            try
            {
                if (_ATVService.GetAppByName(ApplicationNames.CurrentAppName) != null)
                {
                    AppHasResults = _ATVService.GetAppByName(ApplicationNames.CurrentAppName).HasResults;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportError(ex.Source, ErrorLevel.Critical, ex.Message, false, true, true);
            }
        }

        /// <summary>
        /// Publishes on the active window's own event aggregator rather than on _eventAggregator.
        /// Nothing is shown when the shell has no active window.
        /// </summary>
        private void ShowStatusMessage(string message)
        {
            IShellApplication shellApplication = _unityContainer.Resolve<IShellApplication>();

            WorkItem workItem = shellApplication.ActiveWindow;
            if (workItem != null)
            {
                UpdateStatusTextEventArgs args = new UpdateStatusTextEventArgs();
                args.Text = message;
                args.TextForeground = Brushes.Black;

                workItem.EventAggregator.GetEvent<UpdateStatusTextEvent>().Publish(args);
            }
        }

        /// <summary>
        /// Runs once per subscription. It removes itself first, then starts the lookup on a
        /// BackgroundWorker so the UI thread is not blocked. No completion handler is attached.
        /// </summary>
        private void FormLoaded_Execute(object param)
        {
            _unityContainer.Resolve<IEventAggregator>()
               .GetEvent<FormLoadedEvent>().Unsubscribe(FormLoaded_Execute);

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bw_LocateExcelApp);
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread. Exceptions are caught here and reported, because nothing reads
        /// a RunWorkerCompleted error for this worker.
        /// </summary>
        private void bw_LocateExcelApp(object sender, DoWorkEventArgs e)
        {
            IATVApp curApp = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
            if (curApp != null)
            {
                try
                {
                    curApp.LocateExcelApp();
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportError("LocateExcelApp", ErrorLevel.Critical, ex.Message, false, true, true);
                }
            }
        }

        /// <summary>
        /// Answers a status view model request by publishing SetStatusViewModelEvent carrying
        /// m_vmRunStatusViewModelInGeneralScreens. No reply is published while the container or
        /// RunStatusVM is null.
        /// </summary>
        private void OnGetStatusViewModelEvent(GetStatusViewModelEventArgs args)
        {
            if (_unityContainer != null && RunStatusVM != null)
            {
                SetStatusViewModelEventArgs setArgs = new SetStatusViewModelEventArgs();
                setArgs.RSViewModel = m_vmRunStatusViewModelInGeneralScreens;

                _unityContainer.Resolve<IEventAggregator>()
                    .GetEvent<SetStatusViewModelEvent>().Publish(setArgs);
            }

        }

        /// <summary>
        /// Refreshes the controls bound to the named application's result arrays, recap arrays and
        /// result scalars. It then publishes RunCompletedEvent and PostRunCompletedEvent. It does
        /// nothing when the service is missing or no application has that name.
        /// </summary>
        public void OnSizingCompleted(string appname)
        {
            if (_ATVService == null)
            {
                return;
            }

            IATVApp curApp = _ATVService.GetAppByName(appname);
            if (curApp != null)
            {
                curApp.UpdateControlsInArrays(curApp.ResultArrays);
                curApp.UpdateControlsInArrays(curApp.RecapArrays);
                curApp.UpdateControlsInScalars(curApp.ResultScalars);

                // Both events carry ApplicationNames.CurrentAppName, not the appname argument.
                _unityContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Publish(ApplicationNames.CurrentAppName);

                // Both branches publish the same event, so PostRunCompletedEvent is published
                // whether or not the application has results.
                if (curApp.HasResults)
                {
                    _unityContainer.Resolve<IEventAggregator>().GetEvent<PostRunCompletedEvent>().Publish(ApplicationNames.CurrentAppName);
                }
                else
                {
                    _unityContainer.Resolve<IEventAggregator>().GetEvent<PostRunCompletedEvent>().Publish(ApplicationNames.CurrentAppName);
                }
            }
        }

        /// <summary>
        /// Reads HtmlHelpRoot from a version-specific key under HKEY_LOCAL_MACHINE, opened
        /// read-only. Returns null when the key or value is missing, or when reading the value
        /// throws.
        /// </summary>
        public static string GetHtmlHelpPath()
        {
            string stdRegPath = @"SOFTWARE\BelneLia\Aspen Exchanger Design and Rating\" + SystemEnvironment.InternalVersionString;
            Microsoft.Win32.RegistryKey edrKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(stdRegPath, false);
            if (edrKey == null)
            {
                return null;
            }
            string hhRoot = null;
            try
            {
                object o = edrKey.GetValue("HtmlHelpRoot");
                if (o != null)
                {
                    hhRoot = o.ToString();
                }
            }
            catch (System.Exception)
            {
            }

            // Closing happens after the try/catch so the key is released on both the success path
            // and the swallowed-failure path.
            edrKey.Close();
            return hhRoot;
        }

        /// <summary>
        /// Same lookup as GetHtmlHelpPath, but for the HtmlHelpExtractor value, with the same null
        /// results for a missing key, a missing value or a failed read.
        /// </summary>
        public static string GetHtmlHelpExtractor()
        {
            string stdRegPath = @"SOFTWARE\BelneLia\Aspen Exchanger Design and Rating\" + SystemEnvironment.InternalVersionString;
            Microsoft.Win32.RegistryKey edrKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(stdRegPath, false);
            if (edrKey == null)
            {
                return null;
            }
            string hhRootExtractor = null;
            try
            {
                object o = edrKey.GetValue("HtmlHelpExtractor");
                if (o != null)
                {
                    hhRootExtractor = o.ToString();
                }
            }
            catch (System.Exception)
            {
            }

            edrKey.Close();
            return hhRootExtractor;
        }

        /// <summary>
        /// Reacts to a change made outside this document. A null argument is ignored. StatusChanged
        /// re-checks the current application's data before the run-completed refresh, and
        /// ResultsChanged only does the refresh.
        /// </summary>
        private void OnUpdateOnForeignActionEvent(UpdateOnForeignActionEventArgs arg)
        {
            if (arg != null)
            {
                switch (arg.Action)
                {
                    case UpdateActionEnum.StatusChanged:
                        {
                            try
                            {
                                ATVInterfacesVB.IATVApp curApp = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
                                if (curApp != null)
                                {
                                    curApp.CheckData(false);
                                }
                                // bw_RunCompleted is called directly, with null sender and null
                                // event args, so it also runs when there is no current
                                // application.
                                bw_RunCompleted(null, null);
                            }
                            catch (System.Exception ex)
                            {
                                ErrorReporter.ReportError(ex, false, true, true);
                            }

                            break;
                        }
                    case UpdateActionEnum.ResultsChanged:
                        try
                        {
                            bw_RunCompleted(null, null);
                        }
                        catch (System.Exception ex)
                        {
                            ErrorReporter.ReportError(ex, false, true, true);
                        }
                        break;
                    default:
                        // Debug.Fail only stops debug builds. In release builds an unknown action
                        // is silently ignored.
                        Debug.Fail("Undefined Action Type of Update");
                        break;
                }

            }
        }

        /// <summary>
        /// Event to publish upon the Global Zoom Factor being successfully updated for the CommonShell
        /// </summary>
        /// <param name="args"></param>
        private void OnGetCommonShellZoomFactor(Infrastructure.Events.GetCommonShellZoomFactorEventArgs args)
        {
            // Leaves args unchanged when the main window is not a CommonShellWindow or has no
            // active document screen, so the publisher then sees whatever value it set itself.
            var CommonShellWindow = Application.Current.MainWindow as BelneLia.Visualisation.CommonShell.CommonShellWindow;

            if (CommonShellWindow == null)
            {
                return;
            }

            BelneLia.Visualisation.CommonShell.ScreenContentControl currentScreen = CommonShellWindow.ActiveDocumentScreen;

            if (currentScreen == null)
            {
                return;
            }

            args.CommonShellZoomFactor = currentScreen.Zoom;
        }

        /// <summary>
        /// Event to publish upon the Global Zoom Factor being successfully updated for the CommonShell
        /// </summary>
        /// <param name="args"></param>
        private void OnSetCommonShellZoomFactor(Infrastructure.Events.SetCommonShellZoomFactorEventArgs args)
        {
            var CommonShellWindow = Application.Current.MainWindow as BelneLia.Visualisation.CommonShell.CommonShellWindow;

            if (CommonShellWindow == null)
            {
                return;
            }

            BelneLia.Visualisation.CommonShell.ScreenContentControl currentScreen = CommonShellWindow.ActiveDocumentScreen;

            if (currentScreen == null)
            {
                return;
            }

            // Clamps the requested zoom into the screen's range. For example, with a minimum of
            // 0.25 and a maximum of 4, a request of 1.5 is used as given, 0.1 becomes 0.25 and 5
            // becomes 4. A request exactly equal to a bound takes the matching else branch and
            // gives that same bound.
            if (args.ZoomFactor > currentScreen.ZoomMinimum && args.ZoomFactor < currentScreen.ZoomMaximum)
            {
                // Not exceeding the ScreenScreenContentControl min/max limits.
                currentScreen.Zoom = args.ZoomFactor;
            }
            else if (args.ZoomFactor <= currentScreen.ZoomMinimum)
            {
                // Coerced to the minimum.
                currentScreen.Zoom = currentScreen.ZoomMinimum;
            }
            else if (args.ZoomFactor >= currentScreen.ZoomMaximum)
            {
                // Coerced to the maximum.
                currentScreen.Zoom = currentScreen.ZoomMaximum;
            }
        }
        /// <summary>
        /// Event to set the zoom factor value for allowed minimum and maximum ranges for the SheetView zoom factor range.
        /// </summary>
        /// <param name="args"></param>
        private void OnGetDrawingBoxZoomRangeEvent(Infrastructure.Events.GetDrawingBoxZoomRangeEventArgs args)
        {
            // The answer comes from static DrawingBox limits, independent of which screen is
            // active.
            args.Minimum = BelneLia.EDR.Drawing.DrawingBox.MinZoomFactor;
            args.Maximum = BelneLia.EDR.Drawing.DrawingBox.MaxZoomFactor;
        }

        /// <summary>
        /// Event to publish upon the global ResetZoomToFitCommandEvent being successfully updated for the CommonShell.
        /// This updates the command the global zoom to fit drop down list item will trigger when clicked.
        /// </summary>
        /// <remarks>
        /// Should be implemented on a per application basis.
        /// </remarks>
        /// <param name="args"></param>
        private void OnResetCommonShellZoomToFitCommandEvent(ResetCommonShellZoomToFitCommandEventArgs args)
        {
            // Replaces the active screen's zoom-to-fit command and its zoom range with the values
            // from the publisher. These bounds are the ones later used by
            // OnSetCommonShellZoomFactor to clamp zoom requests.
            var CommonShellWindow = Application.Current.MainWindow as BelneLia.Visualisation.CommonShell.CommonShellWindow;

            if (CommonShellWindow == null)
            {
                return;
            }

            BelneLia.Visualisation.CommonShell.ScreenContentControl currentScreen = CommonShellWindow.ActiveDocumentScreen;

            if (currentScreen == null)
            {
                return;
            }

            // Clear the previous command as it will be set to non-executable state.
            // This is needed as the viewmodel of the active sheetview is updated.
            currentScreen.ZoomToFitCommand = null;
            currentScreen.ZoomToFitCommand = args.ZoomToFitCommand;
            currentScreen.ZoomMinimum = args.ZoomMinimum;
            currentScreen.ZoomMaximum = args.ZoomMaximum;
        }

        /// <summary>
        /// Fills drawing header fields from two PDA text files: a profile file for unit, item, date
        /// and revision, and a company file for name, locations and text size. Every failure,
        /// including a failed file copy, is reported and leaves the remaining fields untouched.
        /// FileName is set first, so it is filled even when a later step fails.
        /// </summary>
        private void OnGetDrawingHeaderInformationEvent(GetDrawingHeaderInformationEventArgs args)
        {
            try
            {
                args.FileName = this.Service.Filename;
                string fn = "G_PROFIL.PDA";
                string fn2 = "G_COMPNA.PDA";
                string custPath = ConfigHelper.GetConfigHeper().SettingsSection.Settings.CustomizedDatabaseFolder;
                string pdaPath;
                string pdaPath2;
                // The default folder is the service path plus DAT\PDA. For example, a service path
                // "Root" gives "Root\DAT\PDA". It is empty when there is no service.
                string cfsPath = this.Service == null ? string.Empty : System.IO.Path.Combine(this.Service.GetPath(), "DAT");
                string defaultPath = string.IsNullOrEmpty(cfsPath) ? string.Empty : System.IO.Path.Combine(cfsPath, "PDA");
                pdaPath = string.IsNullOrEmpty(custPath) ? string.Empty : System.IO.Path.Combine(custPath, fn);
                pdaPath2 = string.IsNullOrEmpty(custPath) ? string.Empty : System.IO.Path.Combine(custPath, fn2);
                if (!string.IsNullOrEmpty(custPath))
                {
                    if (!System.IO.File.Exists(pdaPath))
                    {
                        // When a customized database folder is configured, each missing file is
                        // first copied there from the default folder, so both files are then read
                        // from the customized folder. File.Copy throws if the default file is
                        // absent, and that exception ends the method in the catch below.
                        System.IO.File.Copy(System.IO.Path.Combine(defaultPath, fn), pdaPath);
                    }
                    if (!System.IO.File.Exists(pdaPath2))
                    {
                        System.IO.File.Copy(System.IO.Path.Combine(defaultPath, fn2), pdaPath2);
                    }
                }
                else
                {
                    pdaPath = System.IO.Path.Combine(defaultPath, fn);
                    pdaPath2 = System.IO.Path.Combine(defaultPath, fn2);
                }
                List<string> rows = ReadPDA(pdaPath);
                // Row 0 is never used, so a file with fewer than two lines yields no profile
                // fields and also stops before the company file is read.
                if (rows == null || rows.Count < 2)
                {
                    return;
                }
                int startRow = 1;
                int endRow = 5;
                // Scans rows 1 through 5 inclusive, stopping early if the file is shorter.
                for (int i = startRow; i <= endRow && i < rows.Count; i++)
                {
                    if (!(string.IsNullOrEmpty(rows[i])))
                    {
                        if (rows[i].StartsWith("Service of Unit:") && rows[i].Contains("Our Reference:"))
                        {
                            // Takes the text before "Our Reference:" and removes the label. For
                            // example, "Service of Unit: Cooler   Our Reference: R1" gives
                            // "Cooler".
                            args.ServiceOfUnit = rows[i].Substring(0, rows[i].IndexOf("Our Reference:")).Replace("Service of Unit:", "").Trim();
                        }
                        else if (rows[i].StartsWith("Item No.:") && rows[i].Contains("Your Reference:"))
                        {
                            args.ItemNo = rows[i].Substring(0, rows[i].IndexOf("Your Reference:")).Replace("Item No.:", "").Trim();
                        }
                        else if (rows[i].StartsWith("Date:") && rows[i].Contains("Rev No.:") && rows[i].Contains("Job No.:"))
                        {
                            // The date is the text before "Rev No.:". The revision is the text
                            // between "Rev No.:" and "Job No.:".
                            args.Date = rows[i].Substring(0, rows[i].IndexOf("Rev No.:")).Replace("Date:", "").Trim();
                            // 8 is the length of "Rev No.:". For example, "Date: D1 Rev No.: 3 Job
                            // No.: J7" gives Date "D1" and RevNo "3".
                            string sTemp = rows[i].Substring(rows[i].IndexOf("Rev No.:") + 8);
                            args.RevNo = sTemp.Substring(0, sTemp.IndexOf("Job No.:")).Trim();
                        }
                    }
                }

                rows = ReadPDA(pdaPath2);

                if (rows == null || rows.Count < 2)
                {
                    return;
                }

                // In the company file, rows 1 to 4 map to company name, two location lines and
                // text size. An empty row leaves its field unset.
                if (rows.Count > 1 && !string.IsNullOrEmpty(rows[1]))
                {
                    args.CompanyName = rows[1];
                }

                if (rows.Count > 2 && !string.IsNullOrEmpty(rows[2]))
                {
                    args.Location1 = rows[2];
                }

                if (rows.Count > 3 && !string.IsNullOrEmpty(rows[3]))
                {
                    args.Location2 = rows[3];
                }

                if (rows.Count > 4 && !string.IsNullOrEmpty(rows[4]))
                {
                    args.TextSize = rows[4];
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportError(ex, true, true, true);
            }
        }

        /// <summary>
        /// Returns every line of the file. Returns null when the file does not exist or cannot be
        /// read, so callers treat a missing file and a failed read the same way.
        /// </summary>
        private List<string> ReadPDA(string filePath)
        {
            if (!System.IO.File.Exists(filePath))
            {
                return null;
            }
            List<string> rows = null;
            try
            {
                rows = System.IO.File.ReadAllLines(filePath).ToList();
            }
            catch
            {
            }
            return rows;
        }
        #endregion Subscribe events

        #region Variable Explorer Ex
        /// <summary>
        /// Created lazily and then reused, so every binding shares one instance. Its CanExecute
        /// follows isVarExplorerEnabled, which FormViewActivated_Execute sets.
        /// </summary>
        public ICommand VariableListExCommand
        {
            get
            {
                if (_variableListExCommand == null)
                {
                    _variableListExCommand = new EDRCommand<object>(ExecuteSaveVariableListExCommand, CanExecuteVariableListExCommand);
                }

                return _variableListExCommand;
            }
        }

        private bool CanExecuteVariableListExCommand(object arg)
        {
            return isVarExplorerEnabled;
        }

        /// <summary>
        /// Opens the variable explorer only when there is a current application, an activated form,
        /// and a view model for that form. Otherwise it returns without any message.
        /// </summary>
        private void ExecuteSaveVariableListExCommand(object arg)
        {
            IATVApp curApp = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);

            if (curApp == null)
            {
                return;
            }

            if (_formInfo == null)
            {
                return;
            }

            FormViewModelBase vm = _formInfo.NewFormViewModel;

            if (vm == null)
            {
                return;
            }

            VarExplorer.Launch(curApp, vm, _formInfo.FormViewTitle);
        }
        #endregion Variable Explorer Ex

        #region Search Variable
        /// <summary>
        /// Created lazily like VariableListExCommand and enabled under the same flag,
        /// isVarExplorerEnabled.
        /// </summary>
        public ICommand SearchVariableCommand
        {
            get
            {
                if (_searchVariableCommand == null)
                {
                    _searchVariableCommand = new EDRCommand<object>(ExecuteSearchVariableCommand, CanExecuteSearchVariableCommand);
                }

                return _searchVariableCommand;
            }
        }

        private bool CanExecuteSearchVariableCommand(object arg)
        {
            return isVarExplorerEnabled;
        }

        private void ExecuteSearchVariableCommand(object arg)
        {
        }

        /// <summary>
        /// Records the newly activated form and moves the tab-changing handler from the old view
        /// model to the new one, so only the active form's view model notifies this document. It
        /// enables the variable explorer commands when a view model exists. Unless the variable
        /// explorer is showing, it then makes that form's application current and clears stale
        /// highlights.
        /// </summary>
        void FormViewActivated_Execute(FormViewActivatedEventArgs param)
        {
            _formInfo = param;

            if (_formInfo == null)
            {
                isVarExplorerEnabled = false;
                return;
            }

            if(_formInfo.OldFormViewModel != null)
            {
                // Removal works with a newly created delegate because delegates compare equal by
                // target and method.
                _formInfo.OldFormViewModel.OnSelectedTabItemChanging -= new SelectedTabItemChanging(FormViewModel_OnSelectedTabItemChanging);
            }
            
            if (_formInfo.NewFormViewModel != null)
            {
                _formInfo.NewFormViewModel.OnSelectedTabItemChanging += new SelectedTabItemChanging(FormViewModel_OnSelectedTabItemChanging);
            }

            isVarExplorerEnabled = (_formInfo.NewFormViewModel != null);
            
            // While the variable explorer is open, the current application name and the highlights
            // are left as they were.
            if (VarExplorer.IsViewShowing)
            {
                return;
            }
            
            // The same name-change rule as OnAppTreeNodeSelected applies: RaiseCanExecute runs
            // only when the application really changes.
            if (param != null
                && param.NewFormViewModel != null
                && param.NewFormViewModel.App != null)
            {
                string curAppName = param.NewFormViewModel.App.Name;
                if (ApplicationNames.CurrentAppName != curAppName)
                {
                    ApplicationNames.CurrentAppName = curAppName;
                    RaiseCanExecute(null);
                }
            }

            if (_ATVService.GetAppByName(ApplicationNames.CurrentAppName) == null)
            {
                return;
            }

            // Highlights belonging to another form's view model are cleared, but only while the
            // search variable view is closed.
            if (!SearchVariableLauncher.GetSearchVariableLauncher().IsViewShowing
                && HighLightControlHelper.FormViewModel != null
                && HighLightControlHelper.FormViewModel != _formInfo.NewFormViewModel)
            {
                HighLightControlHelper.ClearHighLight();
            }
        }

        void FormViewModel_OnSelectedTabItemChanging(int oldTabIndex, int newTabIndex, Tab newTab)
        {
            if(_formInfo == null)
            {
                return;
            }

            IATVApp curApp = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);
        }

        #endregion

        #region ALA Market View

        /// <summary>
        /// Created lazily as a DelegateCommand, and CanExecuteALAMarketCommand always returns true.
        /// </summary>
        public ICommand ALAMarketCommand
        {
            get
            {
                if (_alaMarketCommand == null)
                {
                    _alaMarketCommand = new DelegateCommand<object>(ExecuteALAMarketCommand, CanExecuteALAMarketCommand);
                }

                return _alaMarketCommand;
            }
        }

        private void ExecuteALAMarketCommand(object arg)
        {
        }

        #endregion

        #region Other Methods

        /// <summary>
        /// Adds an in-context guidance search box configured for the EDR product and context, with
        /// its popup not suppressed.
        /// </summary>
        public void CustomizeRibbonPostTabContent(StackPanel panel)
        {
            InContextGuidance.Widgets.SearchBox search = new InContextGuidance.Widgets.SearchBox()
            {
                ProductName = InContextGuidance.CfsNet.CfsProductName.AspenEdr,
                ProductVersion = InContextGuidance.CfsNet.CfsProductVersion.V112,
                ContextId = "EDR",
                IsPopupSuppressed = false
            };

            // Inserting at index 0 places the search box before anything already in the panel.
            panel.Children.Insert(0, search);
        }

        private bool CanExecuteALAMarketCommand(object arg)
        {
            return true;
        }

        #endregion
    }
}

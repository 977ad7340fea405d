/*
 * Provides the document's import, export, form-navigation and print commands, which the shell
 * binds to as ICommand properties. Each property builds its command on first read from a private
 * Execute and CanExecute pair. Many CanExecute methods combine a specific test with
 * ApplicationHelper.GetExecutableForFileOpened(null): a registry class key, an installed Office
 * product, or the application type. The actions look up the current application through
 * _ATVService using ApplicationNames.CurrentAppName. They then hand work to an importer, an
 * exporter, an Inventor CApplication or a PrintLauncher. Effects other views must see are sent as
 * events through _eventAggregator, such as a navigation-tree reload or a next/previous form
 * request.
 */
using System;
using Microsoft.Practices.Unity;
using System.IO;
using System.Xml.Serialization;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.Visualisation.CommonShell;
using System.Windows;
using BelneLia.EDR.Resources;
using BelneLia.EDR.Resources.Localization;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Windows.Input;
using WinForms=System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Reflection;
using ATVInterfacesVB;
using ATVInventor;
using BelneLia.EDR.Components.ExcelExport;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Components.Print;
using System.Windows.Threading;
using BelneLia.InContextGuidance.CfsNet;
using System.Linq;

namespace BelneLia.EDR.Modules.ShellComponents
{
    public partial class EDRDocument : IEDRDocument, INotifyPropertyChanged
    {
        #region Import Command Methods

        #region ImportHysys80Command Methods
        /// <summary>
        /// Imports through the fixed V8.3 class name. The appName argument is ignored, and the full
        /// registry class name is passed on as the version, as the 8.2 and 8.0 commands also do.
        /// </summary>
        private void ExecuteImportHysys83Command(string appName)
        {
            ImportHysys("HYSYS.Application.V8.3");
        }
        private bool CanExecuteImportHysys83Command(string appName)
        {
            // The command is enabled only when HKEY_CLASSES_ROOT has this exact class key and the
            // file-opened check returns true. The menu entry therefore follows which versions are
            // registered on the machine. When the key is missing, && stops before the second call.
            return HasKey("HYSYS.Application.V8.3") && ApplicationHelper.GetExecutableForFileOpened(null);
        }

        /// <summary>
        /// ImportHysys82 command event
        /// </summary>
        public ICommand ImportHysys82Command
        {
            get
            {
                // The command is created on the first read, and the same instance is returned
                // afterwards, so every binding that reads the property shares one command and one
                // CanExecute state. Every command property in this file follows this pattern.
                if (_ImportHysys82Command == null)
                {
                    _ImportHysys82Command = new EDRCommand<string>(ExecuteImportHysys82Command, CanExecuteImportHysys82Command);
                }
                return _ImportHysys82Command;
            }
        }

        private void ExecuteImportHysys82Command(string appName)
        {
            // The class name here must match the one tested in CanExecuteImportHysys82Command, or
            // the command could be enabled for a version that is not passed on.
            ImportHysys("HYSYS.Application.V8.2");
        }
        private bool CanExecuteImportHysys82Command(string appName)
        {
            return HasKey("HYSYS.Application.V8.2") && ApplicationHelper.GetExecutableForFileOpened(null);
        }

        /// <summary>
        /// ImportHysys80 command event
        /// </summary>
        public ICommand ImportHysys80Command
        {
            get
            {
                if (_ImportHysys80Command == null)
                {
                    _ImportHysys80Command = new EDRCommand<string>(ExecuteImportHysys80Command, CanExecuteImportHysys80Command);
                }
                return _ImportHysys80Command;
            }
        }
        private void ExecuteImportHysys80Command(string appName)
        {
            // Same flow as the 8.3 and 8.2 commands, differing only in the class name handed to
            // ImportHysys.
            ImportHysys("HYSYS.Application.V8.0");
        }
        private bool CanExecuteImportHysys80Command(string appName)
        {
            return HasKey("HYSYS.Application.V8.0") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        #endregion
        
        #region ImportLanroVex Command Methods
        /// <summary>
        /// ImportLanroVex command event
        /// </summary>
        public ICommand ImportLanroVexCommand
        {
            get
            {
                if (_ImportLanroVexCommand == null)
                {
                    _ImportLanroVexCommand = new EDRCommand<string>(ExecuteImportLanroVexCommand, CanExecuteImportLanroVexCommand);
                }
                return _ImportLanroVexCommand;
            }
        }
        private void ExecuteImportLanroVexCommand(string appName)
        {
            // Starts as an empty string, so when the CurVer key is absent, ImportLanroVex still
            // runs, with an empty version.
            string lanroVexVersion = "";
            // Reads the CurVer subkey of the Tormedor.Document class. By the usual COM registry
            // convention, its default value holds the class name of the currently registered
            // version.
            RegistryKey rkApl = Registry.ClassesRoot.OpenSubKey("Tormedor.Document" + @"\CurVer");
            if (rkApl != null)
            {
                // GetValue("") returns the key's default value. Substring(14) keeps everything
                // from the fifteenth character on, and that remainder is the version passed to the
                // importer.
                lanroVexVersion = rkApl.GetValue("").ToString().Substring(14);
            }
            ImportLanroVex(lanroVexVersion);
        }
        private bool CanExecuteImportLanroVexCommand(string appName)
        {
            // Unlike the fixed-version commands below, this tests only that the unversioned
            // Tormedor.Document class is registered. It does not test any particular archive
            // version.
            return HasKey("Tormedor.Document") && ApplicationHelper.GetExecutableForFileOpened(null);
        }

        public ICommand ImportLanroVex110Command
        {
            get
            {
                if (_ImportLanroVex110Command == null)
                {
                    _ImportLanroVex110Command = new EDRCommand<string>(ExecuteImportLanroVex110Command, CanExecuteImportLanroVex110Command);
                }
                return _ImportLanroVex110Command;
            }
        }
        private void ExecuteImportLanroVex110Command(string appName)
        {
            // The version string "37.0" must stay in step with the Tormedor.Archive.37.0 key
            // tested in the matching CanExecute method. The 38.0 and 39.0 commands below pair
            // their strings the same way.
            ImportLanroVex("37.0");
        }
        private bool CanExecuteImportLanroVex110Command(string appName)
        {
            return HasKey("Tormedor.Archive.37.0") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        public ICommand ImportLanroVex120Command
        {
            get
            {
                if (_ImportLanroVex120Command == null)
                {
                    _ImportLanroVex120Command = new EDRCommand<string>(ExecuteImportLanroVex120Command, CanExecuteImportLanroVex120Command);
                }
                return _ImportLanroVex120Command;
            }
        }
        private void ExecuteImportLanroVex120Command(string appName)
        {
            // Passes "38.0", matching the Tormedor.Archive.38.0 key checked by
            // CanExecuteImportLanroVex120Command.
            ImportLanroVex("38.0");
        }
        private bool CanExecuteImportLanroVex120Command(string appName)
        {
            return HasKey("Tormedor.Archive.38.0") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        public ICommand ImportLanroVex121Command
        {
            get
            {
                if (_ImportLanroVex121Command == null)
                {
                    _ImportLanroVex121Command = new EDRCommand<string>(ExecuteImportLanroVex121Command, CanExecuteImportLanroVex121Command);
                }
                return _ImportLanroVex121Command;
            }
        }
        private void ExecuteImportLanroVex121Command(string appName)
        {
            // Passes "39.0", matching the Tormedor.Archive.39.0 key checked by
            // CanExecuteImportLanroVex121Command.
            ImportLanroVex("39.0");
        }
        private bool CanExecuteImportLanroVex121Command(string appName)
        {
            return HasKey("Tormedor.Archive.39.0") && ApplicationHelper.GetExecutableForFileOpened(null);
        }
        #endregion
        #region Helper Methods
        private bool HasKey(string keyName)
        {
            // OpenSubKey returns null when the subkey does not exist, and that is the only case
            // reported as false. An existing key with no values still counts as present.
            RegistryKey keyRE = Registry.ClassesRoot.OpenSubKey(keyName);
            if (keyRE == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>Imports from Hysys
        /// </summary>
        /// <param name="hysysVersion"> like '8.0'</param>
        private void ImportHysys(string hysysVersion)
        {
            // When no application is registered under the current name, the import is skipped
            // without any message.
            IATVApp application = _ATVService.GetAppByName(BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName);
            if (application != null)
            {
                // The stream count is recorded before the import so the navigation tree is
                // reloaded only when the import changed it. For example, 4 streams before and 6
                // after publishes ReloadPropertyNodeEvent with the application's name, while 4 and
                // 4 publishes nothing.
                short oldStreamNumber = application.NumberOfStreams;
                BelneLia.EDR.Components.PSFImport.PSFImporter document = new Components.PSFImport.PSFImporter();
                // The shared _ATVService is passed along with the application, so the importer
                // works against the same service the rest of the document uses.
                document.ImportHYSYS(this._ATVService, application, hysysVersion);
                if (oldStreamNumber != application.NumberOfStreams)
                {
                    //Reload stream part of navigation tree anyway
                    _eventAggregator.GetEvent<BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents.ReloadPropertyNodeEvent>()
                        .Publish(new BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents.ReloadPropertyNodeEventArgs(application.Name));
                }
            }
        }

        /// <summary>
        /// Imports from lanrovex
        /// </summary>
        /// <param name="lanroVexVersion"> like '21.0' or '22.0'</param>
        private void ImportLanroVex(string lanroVexVersion)
        {
            IATVApp application = _ATVService.GetAppByName(BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName);
            if (application != null)
            {
                // Same stream-count comparison as ImportHysys. Only the importer method called and
                // the format of the version string differ.
                short oldStreamNumber = application.NumberOfStreams;
                BelneLia.EDR.Components.PSFImport.PSFImporter document = new Components.PSFImport.PSFImporter();
                document.ImportLanroVex(this._ATVService, application, lanroVexVersion);

                if (oldStreamNumber != application.NumberOfStreams)
                {
                    //Reload stream part of navigation tree anyway
                    _eventAggregator.GetEvent<BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents.ReloadPropertyNodeEvent>()
                        .Publish(new BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents.ReloadPropertyNodeEventArgs(application.Name));
                }
            }
        }
        #endregion

        #endregion

        #region ExportToExcel

        /// <summary>
        /// ExportExcelDefault command event
        /// </summary>
        public ICommand ExportExcelDefaultCommand
        {
            get
            {
                if (_ExportExcelDefaultCommand == null)
                {
                    _ExportExcelDefaultCommand = new EDRCommand<string>(ExecuteExportExcelDefaultCommand, CanExecuteExportExcelDefaultCommand);
                }
                return _ExportExcelDefaultCommand;
            }
        }

        private void ExecuteExportExcelDefaultCommand(string appName)
        {
            // ExportExcel acts only on the codes 1, 2 and 5. This command passes 1 and the
            // specified-export command passes 2.
            ExportExcel(1);
        }
        private bool CanExecuteExportExcelDefaultCommand(string appName)
        {
            // The tests run in order: is Excel installed, then the application type through
            // AppCanExport, then the file-opened check. The first failing test disables the
            // command.
            if (!isExcelInstalled)
            {
                return false;
            }
            else
            {
                if (!AppCanExport())
                {
                    return false;
                }
                return ApplicationHelper.GetExecutableForFileOpened(null);
            }
        }

        /// <summary>
        /// ExportExcelSpecified command event
        /// </summary>
        public ICommand ExportExcelSpecifiedCommand
        {
            get
            {
                if (_ExportExcelSpecifiedCommand == null)
                {
                    _ExportExcelSpecifiedCommand = new EDRCommand<string>(ExecuteExportExcelSpecifiedCommand, CanExecuteExportExcelSpecifiedCommand);
                }
                return _ExportExcelSpecifiedCommand;
            }
        }
        private void ExecuteExportExcelSpecifiedCommand(string appName)
        {
            // Same export path as the default command, differing only in the numeric code handed
            // to the exporter.
            ExportExcel(2);
        }
        private bool CanExecuteExportExcelSpecifiedCommand(string appName)
        {
            if (!isExcelInstalled)
            {
                return false;
            }
            else
            {
                if (!AppCanExport())
                {
                    return false;
                }  

                if (this._ATVService != null)
                {
                    // In SelfExtended or InContext start-up mode, the command is enabled without
                    // the file-opened check, although the Excel and application-type tests above
                    // still apply. A null _ATVService falls through to the file-opened check.
                    if (this._ATVService.StartUpMode == (int)OperationServiceManager.OperationMode.SelfExtended || this._ATVService.StartUpMode == (int)OperationServiceManager.OperationMode.InContext)
                    {
                        return true;
                    }
                }
                    
                return ApplicationHelper.GetExecutableForFileOpened(null);
            }
        }
        #endregion

        #region ExportToDXF
        /// <summary>
        /// ExportDXF command event
        /// </summary>
        public ICommand ExportDXFCommand
        {
            get
            {
                if (_ExportDXFCommand == null)
                {
                    _ExportDXFCommand = new EDRCommand<string>(ExecuteExportDXFCommand, CanExecuteExportDXFCommand);
                }
                return _ExportDXFCommand;
            }
        }
        /// <summary>
        /// Delegate method for ExportDXF command
        /// </summary>
        /// <param name="appName">Application name</param>
        private void ExecuteExportDXFCommand(string appName)
        {
        }
        private bool CanExecuteExportDXFCommand(string appName)
        {
            // Uses the same application-type gate as the Excel and Word exports, but with no
            // installed-product test.
            if (!AppCanExport())
            {
                return false;
            }
            return ApplicationHelper.GetExecutableForFileOpened(null);
        }
        #endregion

        #region ExportToInventor

        /// <summary>
        /// ExportToInventor command event
        /// </summary>
        public ICommand ExportInventorCommand
        {
            get
            {
                if (_ExportInventorCommand == null)
                {
                    _ExportInventorCommand = new EDRCommand<string>(ExecuteExportInventorCommand, CanExecuteExportInventorCommand);
                }
                return _ExportInventorCommand;
            }
        }
        /// <summary>
        /// Delegate method for ExportToInventor command
        /// </summary>
        /// <param name="appName">Application name</param>
        private void ExecuteExportInventorCommand(string appName)
        {
            ExportToInventor();
        }
        /// <summary>
        /// Determine whether the command can be excuted
        /// </summary>
        /// <param name="appName"></param>
        /// <returns></returns>
        private bool CanExecuteExportInventorCommand(string appName)
        {
            // Only Tasc and Teams enable the export. A null or empty current name disables it, and
            // string.Equals compares ordinally and case-sensitively.
            if (!string.IsNullOrEmpty(BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName))
            {
                if (BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName.Equals(BelneLia.EDR.Infrastructure.ApplicationNames.Tasc)
                    || BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName.Equals(BelneLia.EDR.Infrastructure.ApplicationNames.Teams))
                {
                    return true;
                }
            }
            return false;
        }

        private void ExportToInventor()
        {
            IATVApp application = (this._ATVService).GetAppByName(BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName);
            CApplication oApp = new CApplication();
            // Repeats the Tasc/Teams test at execution time, so calling ExportToInventor with any
            // other application type returns before anything is created.
            if (application.Name != BelneLia.EDR.Infrastructure.ApplicationNames.Teams && application.Name != BelneLia.EDR.Infrastructure.ApplicationNames.Tasc)
                return;
            // The export proceeds only when the application holds a BEXStructure object with a
            // non-null Value. Otherwise the method ends with no message to the user.
            if (application.Objects["BEXStructure"] != null && application.Objects["BEXStructure"].Value != null)
            {
                oApp = new CApplication();
                // SetApp binds the CApplication to this application before Create is called.
                // Create depends on that binding, so the two calls must stay in this order.
                oApp.SetApp(ref application);
                if (application.Name == BelneLia.EDR.Infrastructure.ApplicationNames.Teams)
                {
                    // Teams passes "Mechanical" as the mode, while Tasc passes "Thermal". sType is
                    // passed empty, and fileName is the open document's full path. All three are
                    // locals because Create takes them by ref.
                    string repairMode = "Mechanical";
                    string sType = "";
                    string fileName = this._ATVService.GetFullFileName();
                    oApp.Create(ref repairMode, ref sType, ref fileName);
                }
                else if (application.Name == BelneLia.EDR.Infrastructure.ApplicationNames.Hetran)
                {
                    string repairMode = "Thermal";
                    string sType = "";
                    string fileName = this._ATVService.GetFullFileName();
                    oApp.Create(ref repairMode, ref sType, ref fileName);
                }
                else if (application.Name == BelneLia.EDR.Infrastructure.ApplicationNames.Tasc)
                {
                    string repairMode = "Thermal";
                    string sType = "";
                    string fileName = this._ATVService.GetFullFileName();
                    oApp.Create(ref repairMode, ref sType, ref fileName);
                }
                // Releases the local reference once Create has returned.
                oApp = null;
            }
        }
        #endregion

        #region ExportToWord

        /// <summary>
        /// ExportWord command event
        /// </summary>
        public ICommand ExportWordCommand
        {
            get
            {
                if (_ExportWordCommand == null)
                {
                    _ExportWordCommand = new EDRCommand<string>(ExecuteExportWordCommand, CanExecuteExportWordCommand);
                }
                return _ExportWordCommand;
            }
        }
        private void ExecuteExportWordCommand(string appName)
        {
            // Word export goes through the same ExcelExporter path with code 5, so ExportExcel
            // must keep accepting 5 for this command to do anything.
            ExportExcel(5);
        }
        private bool CanExecuteExportWordCommand(string appName)
        {
            // Same gate order as the Excel commands, with the Word installation flag in place of
            // the Excel one.
            if (!isWordInstalled)
            {
                return false;
            }
            else
            {
                if (!AppCanExport())
                {
                    return false;
                }
                return ApplicationHelper.GetExecutableForFileOpened(null);
            }
        }
        #endregion
        #region Export Helper Methods
        private void ExportExcel(int func)
        {
            // Any other code is ignored without error and without looking up the application.
            if (func == 1 || func == 2 || func == 5)
            {
                IATVApp application = (this._ATVService).GetAppByName(BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName);
                if (application != null)
                {
                    // The open file's full path is given to the exporter as its input file,
                    // together with the service, the application, the numeric code and an empty
                    // final string argument.
                    string inFile = this._ATVService.GetFullFileName();
                    ExcelExporter exporter = new ExcelExporter(this._unityContainer);
                    exporter.ExportToExcel(this._ATVService, application, inFile, func,string.Empty);
                }
            }
        }

        //Application like Tasc, Teams, Fire, Acol, PlateFin, Aple, CoilWound can export to Excel, DXF, Word
        private bool AppCanExport()
        {
            // A null or empty current name disables export. Otherwise the name must equal one of
            // seven application names exactly, since Equals is ordinal and case-sensitive.
            if (!string.IsNullOrEmpty(BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName))
            {
                if (BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName.Equals(BelneLia.EDR.Infrastructure.ApplicationNames.Tasc)
                    || BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName.Equals(BelneLia.EDR.Infrastructure.ApplicationNames.Teams)
                    || BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName.Equals(BelneLia.EDR.Infrastructure.ApplicationNames.Fire)
                    || BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName.Equals(BelneLia.EDR.Infrastructure.ApplicationNames.Acol)
                    || BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName.Equals(BelneLia.EDR.Infrastructure.ApplicationNames.PlateFin)
                    || BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName.Equals(BelneLia.EDR.Infrastructure.ApplicationNames.Aple)
                    || BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName.Equals(BelneLia.EDR.Infrastructure.ApplicationNames.CoilWound))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region NavigaitonCommand
        /// <summary>
        /// This backing field is a RelayActionCommand&lt;object&gt; rather than an
        /// EDRCommand&lt;string&gt;, because the argument may be a boxed Boolean instead of an
        /// application name.
        /// </summary>
        private RelayActionCommand<object> _nextCommand;
        /// <summary>
        /// Next Command
        /// </summary>
        public RelayActionCommand<object> NextCommand
        {
            get
            {
                if (_nextCommand == null)
                {
                    _nextCommand = new RelayActionCommand<object>(ExecuteNextCommand, CanExecuteNextCommand);
                }
                return _nextCommand;
            }
        }

        private void ExecuteNextCommand(object args)
        {
            // The pattern matches a boxed bool. Any other argument, including null, takes the
            // normal path with run prompts enabled.
            if(args is Boolean?)
            {
                // A true argument in InContext mode runs navigation with canRun false. When the
                // application status is not zero, no run prompt is shown and the method simply
                // returns.
                if((args as Boolean?).Equals(true) && this._ATVService.StartUpMode == (int)OperationServiceManager.OperationMode.InContext)
                {
                    NextCommandInput(false);
                    return;
                }
            }
            NextCommandInput();
        }

        /// <summary>
        /// Delegate method for next command
        /// </summary>
        /// <param name="args">Event argument</param>
        /// <returns>Return true if the command can be executed</returns>
        private bool CanExecuteNextCommand(object args)
        {
            if (this._ATVService != null)
            {
                // In SelfExtended or InContext mode, the command is enabled unless the application
                // is both connected to simulators and complete. In other modes, or when
                // _ATVService is null, the file-opened check decides.
                if (this._ATVService.StartUpMode == (int)OperationServiceManager.OperationMode.SelfExtended || this._ATVService.StartUpMode == (int)OperationServiceManager.OperationMode.InContext)
                {
                    IATVApp application = (this._ATVService).GetAppByName(BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName);
                    if(application.IsConnectedToSimulators && application.IsComplete)
                        return false;
                    return true;
                }
            }
            return ApplicationHelper.GetExecutableForFileOpened(null);
        }
        private void NextCommandInput(bool canRun = true)
        {
            IATVApp application = (this._ATVService).GetAppByName(BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName);
            // Status zero takes the form-navigation path. Any other status leads to the run
            // prompts, and only when canRun is true.
            if (application.Status == 0)
            {
                IShellApplication shellApp = this._unityContainer.Resolve<IShellApplication>();
                // With no active screen, or on the Start Page, NextCommandEvent is published at
                // once, and the move is left to the event's subscribers.
                if (shellApp.ActiveWindow.ActiveScreen == null)
                {
                    this._eventAggregator.GetEvent<BelneLia.EDR.Infrastructure.Events.NextCommandEvent>().Publish(null);
                }
                else if (shellApp.ActiveWindow.ActiveScreen.Header.Equals("Start Page"))
                {
                    this._eventAggregator.GetEvent<BelneLia.EDR.Infrastructure.Events.NextCommandEvent>().Publish(null);
                }
                else
                {
                    FormView formView = shellApp.ActiveWindow.ActiveScreen.Content as FormView;
                    // An EDRBrowser screen wraps its form. The type is matched by name and
                    // CurrentContent is read through dynamic, so renaming either breaks this
                    // lookup only at run time.
                    if (formView == null && shellApp.ActiveWindow.ActiveScreen.Content.GetType().Name == "EDRBrowser")
                    {
                        dynamic EDRBrowser = shellApp.ActiveWindow.ActiveScreen.Content;
                        formView = EDRBrowser.CurrentContent as FormView;
                    }
                        
                    FormViewModelBase EDRForm = null;
                    if (formView != null)
                    {
                        // A screen whose content is not a FormView, or whose DataContext is not a
                        // FormViewModelBase, reaches the final else and publishes NextCommandEvent
                        // without any completeness check.
                        EDRForm = formView.DataContext as FormViewModelBase;
                    }
                    if (EDRForm != null)
                    {
                        if (EDRForm.TabsInForm.Count > 0)
                        {
                            // Recomputes the form's IsComplete from its tabs. A disabled tab that
                            // is not complete is marked complete, so only enabled incomplete tabs
                            // keep the form incomplete. For example, tabs [complete,
                            // disabled-incomplete, enabled-incomplete] leave the second tab marked
                            // complete and the form incomplete. An empty tab list leaves
                            // IsComplete as it was.
                            bool complete = true;
                            foreach (Tab tab in EDRForm.TabsInForm)
                            {
                                if (!tab.TabIsEnabled && !tab.IsComplete)
                                {
                                    tab.IsComplete = true;
                                }
                                else if (!tab.IsComplete)
                                {
                                    complete = false;
                                }
                                    
                            }
                            EDRForm.IsComplete = complete;
                        }
                        if (EDRForm.IsComplete)
                        {
                            //Current form is complete then go to next form
                            BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage tabPage = formView.SelectedTab as BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage;
                            if (tabPage != null)
                            {
                                // Makes the current tab page give up control focus while the form
                                // is still shown, before NextCommandEvent moves to the next form.
                                tabPage.ForceLoseControlFocus();
                            }

                            this._eventAggregator.GetEvent<BelneLia.EDR.Infrastructure.Events.NextCommandEvent>().Publish(null);
                        }
                        else
                        {
                            //Find the tab page which is not complete and display it
                            //if the taget tab page index larger than total, reinitial to zero
                            if (EDRForm.TabsInForm.Count > 0 && EDRForm.TabsInForm[EDRForm.SelectedTabIndex].IsComplete)
                            {
                                bool find = false;
                                int repeatTime = 0;//To avoid endless loop when all tab is complete
                                // Scans forward from the tab after the selected one and wraps to
                                // the start. For example, with 3 tabs, tab 1 selected and tab 2
                                // complete: n=2 passes, n=3 wraps (repeatTime 1), then tab 0, if
                                // incomplete, is selected. If every tab is complete, the second
                                // wrap sets repeatTime to 2 and the method returns without
                                // selecting anything.
                                for (int n = EDRForm.SelectedTabIndex + 1; ; n++)
                                {
                                    if (n >= EDRForm.TabsInForm.Count)
                                    {
                                        repeatTime++;
                                        // Set to -1 because the loop's n++ brings it to 0 on the
                                        // next pass.
                                        n = -1;
                                    }
                                    else if (!EDRForm.TabsInForm[n].IsComplete)
                                    {
                                        find = true;
                                        EDRForm.SelectedTab = EDRForm.TabsInForm[n];
                                    }
                                    if (find)
                                        break;
                                    else if (repeatTime >= 2)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        this._eventAggregator.GetEvent<BelneLia.EDR.Infrastructure.Events.NextCommandEvent>().Publish(null);
                    }

                }
            }
            else if (canRun)
            {
                // A cancelled run asks whether to run again, and Yes executes RunCommand with a
                // null argument.
                if (application.ResultStatus == (int)OperationServiceManager.ResultStatusType.RanCancelled)
                {
                    // The prompt text is the current application's entry in
                    // ApplicationFolderNameMap followed by a localized resource string, so the map
                    // must hold the current application name.
                    if (MessageBox.Show(ApplicationNames.ApplicationFolderNameMap[ApplicationNames.CurrentAppName] + ShellApp.mbr_Message2, "Aspen EDR", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        RunCommand.Execute(null);
                    }
                }
                else
                {
                    // When IsMatch is true, only an information message is shown. Otherwise the
                    // user is asked whether to run, and Yes executes RunCommand.
                    if (application.IsMatch)
                    {
                        MessageBox.Show(ApplicationNames.ApplicationFolderNameMap[ApplicationNames.CurrentAppName] + ShellApp.mbr_Message4, "Aspen EDR", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        if (MessageBox.Show(ApplicationNames.ApplicationFolderNameMap[ApplicationNames.CurrentAppName] + ShellApp.mbr_Message3, "Aspen EDR", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            RunCommand.Execute(null);
                        }
                    }
                }
            }
        }
        #endregion

        #region Utility Application Form Navigaiton Commands

        /// <summary>
        /// Previous Form command event
        /// </summary>
        public ICommand PreviousFormCommand
        {
            get
            {
                if (_PreviousFormCommand == null)
                {
                    _PreviousFormCommand = new EDRCommand<string>(ExecutePreviousFormCommand, CanExecutePreviousFormCommand);
                }
                return _PreviousFormCommand;
            }
        }
        /// <summary>
        /// Delegate method for previous form command
        /// </summary>
        /// <param name="appName">Application name</param>
        private void ExecutePreviousFormCommand(string appName)
        {
            // Only publishes PreviousFormEvent, and the subscribers perform the move.
            // NextFormCommand works the same way with NextFormEvent.
            this._eventAggregator.GetEvent<BelneLia.EDR.Infrastructure.Events.PreviousFormEvent>().Publish(null);
        }
        /// <summary>
        /// Determines whether the previous form command can be executed
        /// </summary>
        /// <param name="appName">Application name</param>
        /// <returns>
        /// Returns true if the command can be executed
        /// </returns>
        private bool CanExecutePreviousFormCommand(string appName)
        {
            // Both form-navigation commands are enabled solely by IsUtilityAppExist, with no
            // file-opened check.
            return IsUtilityAppExist();
        }

        /// <summary>
        /// Next form command event
        /// </summary>
        public ICommand NextFormCommand
        {
            get
            {
                if (_NextFormCommand == null)
                {
                    _NextFormCommand = new EDRCommand<string>(ExecuteNextFormCommand, CanExecuteNextFormCommand);
                }
                return _NextFormCommand;
            }
        }
        /// <summary>
        /// Delegate method for next form command
        /// </summary>
        /// <param name="appName">Application name</param>
        private void ExecuteNextFormCommand(string appName)
        {
            this._eventAggregator.GetEvent<BelneLia.EDR.Infrastructure.Events.NextFormEvent>().Publish(null);
        }
        /// <summary>
        /// Determines whether the next form command can be executed
        /// </summary>
        /// <param name="appName">Application name</param>
        /// <returns>
        /// Returns true if the command can be executed
        /// </returns>
        private bool CanExecuteNextFormCommand(string appName)
        {
            return IsUtilityAppExist();
        }
        #endregion

        #region Print Commands
        /// <summary>
        /// Reads and writes m_bAppHasResults directly. The setter raises PropertyChanged on every
        /// assignment, even when the value is unchanged, so bindings refresh each time.
        /// </summary>
        public bool AppHasResults{ 
            get
            {
                return m_bAppHasResults;
            }
            set
            { 
                m_bAppHasResults = value;
                OnPropertyChanged("AppHasResults");
            }  
        }

        // The Print command event
        public ICommand PrintCommand
        {
            get
            {
                if (_PrintCommand == null)
                {
                    _PrintCommand = new EDRCommand<string>(ExecutePrintCommand, CanExecutePrintCommand);
                }
                return _PrintCommand;
            }
        }

        // Command to print
        // The Print command event        
        public void ExecutePrintCommand(string appName)
        {
            IShellApplication shellApp = this._unityContainer.Resolve<IShellApplication>();
            // When the active screen is the run-status screen, its view model does the printing
            // through DoCustomPrint. The method returns early even if that view model was not
            // found, so the launcher is never used for this screen.
            if (shellApp.ActiveWindow != null && shellApp.ActiveWindow.ActiveScreen is BelneLia.EDR.Modules.GeneralScreens.ScreenRunStatus)
            {
                BelneLia.EDR.Infrastructure.IPrintSupport viewModel = ((BelneLia.EDR.Modules.GeneralScreens.ScreenRunStatus)(shellApp.ActiveWindow.ActiveScreen)).DataContext as BelneLia.EDR.Modules.GeneralScreens.RunStatusViewModel;
                if (viewModel != null)
                {
                    viewModel.DoCustomPrint();
                }
                return;
            }

            // A null appName falls back to the current application name, so a binding without a
            // parameter prints the current application.
            IATVApp application = _ATVService.GetAppByName(appName ?? ApplicationNames.CurrentAppName);

            // The launcher is chosen per application by PrintLauncher.GetPrintLauncher.
            PrintLauncher launcher = PrintLauncher.GetPrintLauncher(application);

            if (shellApp != null)
            {
                // SetupPrintHelperRequisitions is called before every Print and PrintSetup in this
                // file, so the launcher always starts from state prepared for this application.
                // Keep that order when adding print paths.
                SetupPrintHelperRequisitions(application);
                // The owner is the active window cast to CommonShellWindow, which is null for any
                // other window type. The views come from AppViewsHelper, and false is passed as
                // the last flag, where ExecuteSilentPrint passes true.
                launcher.Print(shellApp.ActiveWindow as CommonShellWindow, BelneLia.EDR.Infrastructure.Helper.AppViewsHelper.GetAppViews(application, this._unityContainer), false);
            }
        }
        // To check if the print command can be executed
        public bool CanExecutePrintCommand(string appName)
        {
            return ApplicationHelper.GetExecutableForFileOpened(null);
        }


        /// <summary>
        /// A public print path not tied to a command. It skips the run-status check, passes no
        /// owner window and sets the last flag to true, but it still calls
        /// SetupPrintHelperRequisitions first.
        /// </summary>
        public void ExecuteSilentPrint(string appName)
        {
            IATVApp application = _ATVService.GetAppByName(appName ?? ApplicationNames.CurrentAppName);

            PrintLauncher launcher = PrintLauncher.GetPrintLauncher(application);

            SetupPrintHelperRequisitions(application);
            launcher.Print(null, BelneLia.EDR.Infrastructure.Helper.AppViewsHelper.GetAppViews(application, this._unityContainer), true);

        }

        public ICommand SimulatorPrintCommand
        {
            get
            {
                if (_SimulatorPrintCommand == null)
                {
                    _SimulatorPrintCommand = new EDRCommand<string>(ExecuteSimulatorPrintCommand, CanExecuteSimulatorPrintCommand);
                }
                return _SimulatorPrintCommand;
            }
        }
        private void ExecuteSimulatorPrintCommand(string appName)
        {
            IShellApplication shellApp = this._unityContainer.Resolve<IShellApplication>();
            if (shellApp.ActiveWindow != null && shellApp.ActiveWindow.ActiveScreen is BelneLia.EDR.Modules.GeneralScreens.ScreenRunStatus)
            {
                BelneLia.EDR.Infrastructure.IPrintSupport viewModel = ((BelneLia.EDR.Modules.GeneralScreens.ScreenRunStatus)(shellApp.ActiveWindow.ActiveScreen)).DataContext as BelneLia.EDR.Modules.GeneralScreens.RunStatusViewModel;
                if (viewModel != null)
                {
                    viewModel.DoCustomPrint();
                }
                return;
            }
            
            // Unlike PrintCommand, this always prints the current application and ignores appName.
            // Otherwise it follows the same run-status check and launcher steps.
            IATVApp application = _ATVService.GetAppByName(ApplicationNames.CurrentAppName);

            PrintLauncher launcher = PrintLauncher.GetPrintLauncher(application);

            if (shellApp != null)
            {
                SetupPrintHelperRequisitions(application);
                launcher.Print(shellApp.ActiveWindow as CommonShellWindow, BelneLia.EDR.Infrastructure.Helper.AppViewsHelper.GetAppViews(application, this._unityContainer), false);
            }
        }
        private bool CanExecuteSimulatorPrintCommand(string appName)
        {
            bool retVal = true;

            //EDR in no license mode, using End Program button to exit smulator
            if (BelneLia.EDR.Infrastructure.ApplicationNames.CurrentAppName == "ResearchNetwork")
            {
                // The ResearchNetwork application name always disables this command.
                retVal = false;
            }
            else
            {
                // Any other application is enabled unless ApplicationData.IsInGlobalOperation is
                // true.
                retVal = !BelneLia.EDR.Infrastructure.ApplicationData.IsInGlobalOperation;
            }

            return retVal;
        }


        /// <summary>
        /// Printer setup command
        /// </summary>
        public ICommand PrintSetupCommand
        {
            get
            {
                if (_PrintSetupCommand == null)
                {
                    _PrintSetupCommand = new EDRCommand<string>(ExecutePrintSetupCommand, CanExecutePrintSetupCommand);
                }
                return _PrintSetupCommand;
            }
        }
        // Command to printsetup
        private void ExecutePrintSetupCommand(string appName)
        {
            // Same lookup and setup steps as printing, but PrintSetup receives only the owner
            // window and the views, with no flag.
            IATVApp application = _ATVService.GetAppByName(appName ?? ApplicationNames.CurrentAppName);

            PrintLauncher launcher = PrintLauncher.GetPrintLauncher(application);

            IShellApplication shellApp = this._unityContainer.Resolve<IShellApplication>();
            if (shellApp != null)
            {
                SetupPrintHelperRequisitions(application);
                launcher.PrintSetup(shellApp.ActiveWindow as CommonShellWindow, BelneLia.EDR.Infrastructure.Helper.AppViewsHelper.GetAppViews(application, this._unityContainer));
            }
        }

        // To check if the printsetup command can be executed
        private bool CanExecutePrintSetupCommand(string appName)
        {
            // The printer-setup command shares the print command's enabling rule, the file-opened
            // check alone.
            return ApplicationHelper.GetExecutableForFileOpened(null);
        }
        #endregion
    }
}

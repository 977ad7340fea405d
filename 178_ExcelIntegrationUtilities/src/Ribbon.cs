/*
 * Links the active Excel workbook to an external application process, through an
 * IRefineryApplication automation object and an OLE DB connection to that application's model
 * database. The Connection button runs ConnectToDB, which finds or starts the process for
 * currentType, reads database details from it, opens _dbConnection and enables the action buttons.
 * If the process first has to be started, a BackgroundWorker polls for it and repeats the
 * connection. Validate, Audit and Load each call Preparation, which maps the active sheet to an
 * integration command and configures it from the Settings sheet and the stored connection state.
 * Messages collect in errorProcessor and errorRecord and are shown through ReportMessage and
 * ErrorView. Each click handler ends by unchecking its toggle button and calling
 * ReleaseRefineryApp, so GetRefineryApp creates a fresh automation object on the next click.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;

using Microsoft.Office.Tools.Ribbon;
using ExcelIntegrationUtilities.PublicResources;
using ExcelIntegrationUtilities.IntegrationCommands;
using Microsoft.Office.Interop.Excel;
using ASPENABOUTBOXLib;
using Microsoft.Office.Core;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Diagnostics;
using System.Data;
using Microsoft.Win32;
using System.ComponentModel;
using System.Reflection.Emit;
using ExcelIntegrationUtilities.Properties;
using System.Management;
using System.Threading;

namespace ExcelIntegrationUtilities
{
    public partial class Ribbon : RibbonBase
    {
        #region Private Variables
        /// <summary>
        /// These three severity labels are filled once by the static constructor from localized
        /// resources and are passed as the errorType argument of ReportMessage. The entries that
        /// ReportMessage records therefore carry the same text as the Resources.reportMessage_*
        /// values that other methods pass to errorProcessor directly.
        /// </summary>
        private static readonly string errorType_Error;
        private static readonly string errorType_Warning;
        private static readonly string errorType_Information;

        /// <summary>
        /// Preparation binds this to the automation object's inventory, event or assay dialog
        /// method to match the sheet type. Only the Audit handler invokes it, passing
        /// integrationCommand.GetExcelDate(). It is not rebound for ComponentRundowns or PriceSet
        /// sheets, but Audit refuses those types before it would reach the call.
        /// </summary>
        private event LaunchDialogEventHandler eventLaunchDialog;

        static Ribbon()
        {
            // The static constructor runs before any instance exists, so the labels are ready
            // before the first ribbon event.
            errorType_Error = Properties.Resources.reportMessage_Error;
            errorType_Warning = Properties.Resources.reportMessage_Warning;
            errorType_Information = Properties.Resources.reportMessage_Information;
        }
        #endregion

        #region On_Load
        /// <summary>
        /// Configures the shared backgroundWorker when the ribbon loads. Cancellation support lets
        /// ConnectToDB stop the polling loop once a connection succeeds. DoWork is routed into
        /// StartBackgroundWorker, and RunWorkerCompleted clears isBackgroundWorkerRunning so that
        /// ConnectToDB can start another worker later.
        /// </summary>
        private void Ribbon_Load(object sender, RibbonUIEventArgs e)
        {
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.WorkerReportsProgress = true;
            // The handlers are attached only here. If Load were raised more than once, each
            // handler would be attached again and would run once per attachment.
            this.backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted); 
        }
        #endregion
        #region On_Click_Connection
        /// <summary>
        /// Works as a toggle on the connection state. When not connected, it runs ConnectToDB and
        /// enables the action buttons only if connectSuccessful was set during that call. When
        /// ConnectToDB has only started the external application, the background worker does the
        /// enabling later. When already connected, it shows the stored connection details in a
        /// Prompt and disconnects if the user confirms.
        /// </summary>
        private void toggleButton_Connection_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                Trace.WriteLine("Connection button is clicked");
                if (!isConnectedToDatabase)
                {
                    // ConnectToDB may return after merely launching the application and starting
                    // the worker. In that case connectSuccessful is still false and nothing below
                    // runs.
                    ConnectToDB();
                    if (connectSuccessful)
                    {
                        isConnectedToDatabase = true;
                        this.toggleButton_Audit.Enabled = true;
                        this.toggleButton_Error.Enabled = true;
                        this.toggleButton_Load.Enabled = true;
                        this.toggleButton_Validate.Enabled = true;
                        this.toggleButton_Topics.Enabled = true;
                        // The icon and label switch to the connected state. Disconnect switches
                        // them back to the not-connected resources.
                        this.toggleButton_Connection.Image = Properties.Resources.StatusConnected_32.ToBitmap();
                        this.toggleButton_Connection.Label = Properties.Resources.toggleButtonText_Connected;
                    }
                }
                else
                {
                    // Builds a newline-separated summary. The database type line is always added.
                    // ACCESS adds the file path. SQL_SERVER and ORACLE_SERVER add the server and
                    // database, then either the trusted-connection note or the user ID. The
                    // password is not included.
                    StringBuilder connectionInfo = new StringBuilder();
                    connectionInfo.Append(Properties.Resources.connectionInfo_DBType).Append(entranceInformation.DataBaseType).Append("\n");
                    if (entranceInformation.DataBaseType.Equals("ACCESS", StringComparison.OrdinalIgnoreCase))
                    {
                        connectionInfo.Append(Properties.Resources.connectionInfo_DataSource).Append(entranceInformation.AccessFilePath).Append("\n");
                    }

                    // The type checks here ignore case, while ConnectToDB compares with exact
                    // upper-case literals. The values come from the same
                    // entranceInformation.DataBaseType that ConnectToDB filled.
                    if (entranceInformation.DataBaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase) || (entranceInformation.DataBaseType.Equals("ORACLE_SERVER", StringComparison.OrdinalIgnoreCase)))
                    {
                        connectionInfo.Append(Properties.Resources.connectionInfo_DataSource).Append(entranceInformation.DataSource).Append("\n").Append(Properties.Resources.connectionInfo_Database).Append(entranceInformation.DatabaseName).Append("\n");
                        if (entranceInformation.IsTrustConnection)
                        {
                            connectionInfo.Append(Properties.Resources.connectionInfo_Trusted_Connection).Append("\n");
                        }
                        else
                        {
                            connectionInfo.Append(Properties.Resources.connectionInfo_DBUser).Append(entranceInformation.DatabaseUserID).Append("\n");
                        }
                    }

                    if (string.IsNullOrEmpty(connectionInfo.ToString()))
                    {
                        throw new Exception(Properties.Resources.exceptionString_No_Connection_Info);
                    }

                    // The Prompt receives the help file path, a topic key and the object from
                    // GetRefineryApp. GetRefineryApp may create a new automation object when none
                    // is held, and the ReleaseRefineryApp call at the end of this handler disposes
                    // it.
                    Prompt frmPrompt = new Prompt(helpFilePath, "ConnectionInformation", GetRefineryApp());

                    frmPrompt.InitializeConnectionInfo(connectionInfo.ToString());
                    // Only OK disconnects. Any other result leaves the connection, logs and button
                    // states unchanged.
                    if (DialogResult.OK == frmPrompt.ShowDialog())
                    {
                        Disconnect();
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                // isCollect is true here, so the failure text goes into both logs as well as into
                // the ErrorView that opens.
                this.ReportMessage(errorType_Error, ex.Message, true, false, true);
            }

            // Unchecking sits in its own try, after the main catch, so the toggle button returns
            // to unpressed even when the action failed. A failure here is only traced.
            try
            {
                toggleButton_Connection.Checked = false;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            
            // The automation object obtained during this click is disposed, so no reference to the
            // external application is kept between clicks.
            this.ReleaseRefineryApp();
        }
        #endregion
        #region On_Click_Template

        /// <summary>
        /// The same action is reachable from the split button's own click, and both paths call
        /// OpenDefaultTemplate.
        /// </summary>
        private void toggleButton_Template_Click(object sender, RibbonControlEventArgs e)
        {
            OpenDefaultTemplate();
        }

        /// <summary>
        /// Opens either a user-configured local template or the template embedded in the resources.
        /// EIUConfigXmlMgr.Read runs on every call, so the choice is not cached between clicks.
        /// Failures are traced and reported through ReportMessage, and the toggle button is
        /// unchecked afterwards.
        /// </summary>
        private void OpenDefaultTemplate() 
        {
            try
            {
                Trace.WriteLine("Template button is clicked");

                EIUConfigXmlMgr eiuConfigMgr = new EIUConfigXmlMgr();
                // IsDefaultTemplate decides the path. False means LocalTemplate names a file that
                // must already exist on disk.
                eiuConfigMgr.Read();
                if (!eiuConfigMgr.IsDefaultTemplate)
                {
                    // A missing configured file is reported with its path through
                    // ERR_FILE_NOT_EXIST, and nothing is opened.
                    if (!File.Exists(eiuConfigMgr.LocalTemplate))
                    {
                        MessageBox.Show(string.Format(Resources.ERR_FILE_NOT_EXIST, eiuConfigMgr.LocalTemplate));
                        return;
                    }
                    else
                    {
                        try
                        {
                            // xlRepairFile is passed as the CorruptLoad argument, so Excel tries
                            // to repair a damaged file while opening it. An open failure is only
                            // traced and no message is shown to the user.
                            Globals.ThisAddIn.Application.Workbooks.Open(eiuConfigMgr.LocalTemplate, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, Microsoft.Office.Interop.Excel.XlCorruptLoad.xlRepairFile);
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex.ToString());
                        }
                    }
                }
                else
                {
                    // The embedded template bytes are written to Example.xltx in the user's temp
                    // folder. FileMode.Create overwrites any earlier copy, and the file is then
                    // opened from that path.
                    string tempFolderPath = System.IO.Path.GetTempPath();
                    byte[] templateData = Properties.Resources.Example;
                    FileStream oFileWM = new FileStream(tempFolderPath + "Example.xltx", FileMode.Create);
                    oFileWM.Write(templateData, 0, templateData.Length);
                    oFileWM.Close();

                    Globals.ThisAddIn.Application.Workbooks.Open(tempFolderPath + "Example.xltx", objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt, objOpt);

                    // Chooses the save name Example{i}.xlsx in the temp folder. The first name
                    // that does not exist is used. An existing file is deleted and its name reused
                    // if the delete succeeds. If the delete throws, for example because the file
                    // is open in Excel, i advances. Example: Example1.xlsx locked and
                    // Example2.xlsx absent gives Example2.xlsx.
                    int i = 1;
                    string newStrigFile;
                    while (true)
                    {
                        newStrigFile = Path.Combine(tempFolderPath, "Example" + i + ".xlsx");
                        if (!File.Exists(newStrigFile))
                        {
                            break;
                        }

                        try
                        {
                            File.Delete(newStrigFile);
                            break;
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex.ToString());
                        }

                        i++;
                    }

                    // SaveAs acts on ActiveWorkbook, the workbook just opened from the template.
                    // After this call the workbook open in Excel is the .xlsx copy, not the .xltx
                    // file in the temp folder.
                    Globals.ThisAddIn.Application.ActiveWorkbook.SaveAs(newStrigFile, objOpt, objOpt, objOpt, objOpt, objOpt, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, objOpt, objOpt, objOpt, objOpt, objOpt);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                this.ReportMessage(errorType_Error, ex.Message, true, false, true);
            }

            try
            {
                toggleButton_Template.Checked = false;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            this.ReleaseRefineryApp();
        }

        #endregion
        #region On_Click_Validate
        /// <summary>
        /// Runs validation only. Preparation selects and configures the integration command,
        /// OnDataValidation fills ErrorMsgs and WarnMsgs, and the outcome is reported by severity
        /// without writing anything. isPrepared is cleared afterwards, so the next action reads the
        /// Settings sheet and builds a new command.
        /// </summary>
        private void toggleButton_Validate_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                Trace.WriteLine("Validate button is clicked");
                // Only the per-action collector is cleared. errorRecord, which ReportMessage also
                // fills when isCollect is true, keeps its entries until Disconnect.
                errorProcessor.Clear();

                // Preparation returns false both on errors, which set m_errorMsg, and when the
                // user cancels a sheet or component prompt. The message box is skipped when
                // m_errorMsg is empty.
                if (!Preparation())
                {
                    if (!string.IsNullOrEmpty(m_errorMsg))
                    {
                        MessageBox.Show(m_errorMsg);
                    }

                    return;
                }

                if (null != sheetName && isPrepared)
                {
                    // For assay sheets the user is asked whether mapping data should be included.
                    // The cleanup block after the catch calls DisableImportAssayMappingData for
                    // every assay sheet, whatever the answer and whatever the outcome.
                    if (entranceInformation.SheetName.Equals("Assays", StringComparison.OrdinalIgnoreCase))
                    {
                        if (DialogResult.Yes == MessageBox.Show(Resources.message_Validate_Mapping_Data, Resources.message_Validate_Mapping_Data_Title, MessageBoxButtons.YesNo))
                        {
                            this.integrationCommand.EnableImportAssayMappingData();
                        }
                    }
                    // The command receives the automation object obtained for this click, because
                    // the ReleaseRefineryApp at the end of each handler disposes the previous one.
                    integrationCommand.SetRefineryAutoInterface(refineryApp);
                    integrationCommand.OnDataValidation();

                    // There are three outcomes. No errors and no warnings gives an information box
                    // only. Warnings alone are added to errorProcessor and ErrorView opens. Any
                    // error adds errors, then warnings, and opens ErrorView. Example: 0 errors and
                    // 2 warnings take the second branch.
                    if (integrationCommand.ErrorMsgs.Count() == 0 && integrationCommand.WarnMsgs.Count() == 0)
                    {
                        // showMessageBox is true and isCollect and showErrorView are false, so a
                        // clean validation leaves both logs untouched.
                        ReportMessage(errorType_Information, Resources.exceptionString_Validate_Success, false, true, false);
                    }
                    else if (integrationCommand.ErrorMsgs.Count() == 0 && integrationCommand.WarnMsgs.Count() != 0)
                    {
                        errorProcessor.Add(Resources.reportMessage_Warning, DateTime.Now, integrationCommand.WarnMsgs, this.workFolder);
                        ReportMessage(errorType_Warning, Resources.exceptionString_Data_Load_Warning, false, false, true);
                    }
                    else
                    {
                        // Warnings are still added in the error branch, so ErrorView lists both
                        // kinds together.
                        errorProcessor.Add(Resources.reportMessage_Error, DateTime.Now, integrationCommand.ErrorMsgs, this.workFolder);
                        errorProcessor.Add(Resources.reportMessage_Warning, DateTime.Now, integrationCommand.WarnMsgs, this.workFolder);
                        ReportMessage(errorType_Error, Resources.exceptionString_Data_Load_Failure, false, false, true);
                    }

                    // Clearing isPrepared makes the next Validate, Audit or Load rebuild the
                    // command even when the same sheet is still active.
                    this.isPrepared = false;
                }
                else
                {
                    // sheetName is cleared so that the next Preparation sees a name mismatch with
                    // the active sheet and rebuilds.
                    this.sheetName = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by Preparation or by the command, clears
                // isPrepared, so the next action re-reads the Settings sheet and rebuilds.
                this.isPrepared = false;
                Trace.WriteLine(ex.ToString());
                this.ReportMessage(errorType_Error, ex.Message, true, false, true);
            }

            try
            {
                // The null check covers a failure that happened before Preparation ever assigned a
                // sheet type.
                if (entranceInformation.SheetName != null &&entranceInformation.SheetName.Equals("Assays", StringComparison.OrdinalIgnoreCase))
                {
                    this.integrationCommand.DisableImportAssayMappingData();
                }
                toggleButton_Validate.Checked = false;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            this.ReleaseRefineryApp();
        }
        #endregion
        #region On_Click_Audit
        /// <summary>
        /// Validates the sheet and, if there are no errors, audits the data into the external
        /// application and opens the matching dialog there. isAudit is set before Preparation, so
        /// ComponentRundowns and PriceSet sheets return without the component selection prompt.
        /// Those two types are then refused with a message that points to the Load action.
        /// </summary>
        private void toggleButton_Audit_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                Trace.WriteLine("Audit button is clicked");
                errorProcessor.Clear();
                // Preparation reads isAudit to skip the component prompt and the command
                // construction for rundown and price-set sheets.
                this.isAudit = true;
                if (!Preparation())
                {
                    if (!string.IsNullOrEmpty(m_errorMsg))
                    {
                        MessageBox.Show(m_errorMsg);
                    }

                    // The return below skips the cleanup block after the catch, so isAudit has to
                    // be reset here as well. Otherwise it would still be true for a later Validate
                    // or Load.
                    this.isAudit = false;
                    return;
                }

                if (isPrepared)
                {
                    // Preparation returns for these two types without building a command.
                    // isPrepared is cleared here, so a later Load or Validate on the same sheet
                    // runs the full preparation.
                    if (entranceInformation.SheetName.Equals("ComponentRundowns", StringComparison.OrdinalIgnoreCase) || entranceInformation.SheetName.Equals("PriceSet", StringComparison.OrdinalIgnoreCase))
                    {
                        this.isPrepared = false;
                        // The message names the sheet and the localized Load button label as the
                        // alternative action.
                        MessageBox.Show(string.Format(Resources.exceptionString_Cannot_Audit, entranceInformation.SheetName, Resources.toggleButtonText_Load), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (null != sheetName)
                        {
                            if (entranceInformation.SheetName.Equals("Assays", StringComparison.OrdinalIgnoreCase))
                            {
                                if (DialogResult.Yes == MessageBox.Show(Resources.message_Load_Mapping_Data, Resources.message_Load_Mapping_Data_Title, MessageBoxButtons.YesNo))
                                {
                                    this.integrationCommand.EnableImportAssayMappingData();
                                }
                            }
                            integrationCommand.SetRefineryAutoInterface(refineryApp);

                            integrationCommand.OnDataValidation();

                            // The audit continues only when there are no errors. Warnings alone
                            // are shown in ErrorView first, and ReportMessage returns true when
                            // that view is closed with Cancel, which skips the audit. Example: 0
                            // errors, 3 warnings and Cancel give shouldNotify true, so OnAuditData
                            // is skipped but the cleanup below still runs.
                            if (integrationCommand.ErrorMsgs.Count() == 0)
                            {
                                bool shouldNotify = false;
                                // isDataLoadSuccess is set before ReportMessage because the
                                // ErrorView built there receives it. It is reset after the
                                // cleanup, so a later View Errors click passes false.
                                this.isDataLoadSuccess = true;
                                if (integrationCommand.WarnMsgs.Count() > 0)
                                {
                                    errorProcessor.Add(Resources.reportMessage_Warning, DateTime.Now, integrationCommand.WarnMsgs, this.workFolder);
                                    shouldNotify = ReportMessage(errorType_Information, Resources.exceptionString_Data_Load_Warning, false, false, true);
                                }
                                
                                if (!shouldNotify)
                                {
                                   
                                    // OnAuditData runs before the dialog launch, so the dialog is
                                    // opened with data the command has already audited.
                                    integrationCommand.OnAuditData();
                                    // The main window handle of each running process of the
                                    // current model type is passed to ShowWindow and SetWindowPos
                                    // before the dialog is launched. When currentType matches
                                    // neither case, processes stays null and this step is skipped.
                                    Process[] processes = null;
                                    switch (this.currentType)
                                    {
                                        case PublicResources.ModelType.APS:
                                            processes = Process.GetProcessesByName("ORION");
                                            break;
                                        case PublicResources.ModelType.MBO:
                                            processes = Process.GetProcessesByName("ASPENMBO");
                                            break;
                                    }
                                    if (processes != null && processes.Length > 0)
                                    {
                                        foreach (Process process in processes)
                                        {
                                            IntPtr h = process.MainWindowHandle;
                                            ShowWindow(h, 3);
                                            SetWindowPos((int)h, 0, 0, 0, 0, 0, 3u);
                                        }
                                    }

                                    try
                                    {
                                        // Any exception from launching the dialog is traced and
                                        // reported with the fixed automation-dialog resource text
                                        // instead of the exception message.
                                        this.eventLaunchDialog(integrationCommand.GetExcelDate());
                                    }
                                    catch (Exception ex)
                                    {
                                        Trace.WriteLine(ex.ToString());
                                        this.ReportMessage(errorType_Error, Resources.exceptionString_Automation_Dialog, true, false, true);
                                    }
                                }

                                this.isPrepared = false;
                                // CleanWorkFolder only calls integrationCommand.Close. It runs
                                // whether or not the user cancelled at the warning view.
                                this.CleanWorkFolder();
                                this.isDataLoadSuccess = false;
                            }
                            else
                            {
                                this.isPrepared = false;
                                errorProcessor.Add(Resources.reportMessage_Warning, DateTime.Now, integrationCommand.WarnMsgs, this.workFolder);
                                errorProcessor.Add(Resources.reportMessage_Error, DateTime.Now, integrationCommand.ErrorMsgs, this.workFolder);
                                // isCollect is true, so the failure summary is also stored in
                                // errorRecord and errorProcessor next to the individual messages.
                                ReportMessage(errorType_Error, Resources.exceptionString_Data_Load_Failure, true, false, true);
                            }
                        }
                        else
                        {
                            this.sheetName = string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.isPrepared = false;
                Trace.WriteLine(ex.ToString());
                this.ReportMessage(errorType_Error, ex.Message, true, false, true);
            }

            try
            {
                // Both the flag reset and the assay mapping switch-off are in this second try, so
                // they run after both success and caught failures.
                this.isAudit = false;
                if (entranceInformation.SheetName != null && entranceInformation.SheetName.Equals("Assays", StringComparison.OrdinalIgnoreCase))
                {
                    this.integrationCommand.DisableImportAssayMappingData();
                }
                toggleButton_Audit.Checked = false;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            this.ReleaseRefineryApp();
        }
        #endregion
        #region On_Click_Load
        /// <summary>
        /// Validates the sheet and then writes its data to the database through OnLoadData. Assays,
        /// ProductEvents and CrudeEvents sheets are refused and pointed to the Audit button. A
        /// successful ComponentRundowns load also asks the external application to reload its
        /// simulator.
        /// </summary>
        private void toggleButton_Load_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                Trace.WriteLine("Load button is clicked");
                errorProcessor.Clear();
                if (!Preparation())
                {
                    if (!string.IsNullOrEmpty(m_errorMsg))
                    {
                        MessageBox.Show(m_errorMsg);
                    }

                    return;
                }

                if (isPrepared)
                {
                    // These checks use the canonical sheet types that Preparation stores in
                    // entranceInformation.SheetName, not the worksheet's real name.
                    if (entranceInformation.SheetName.Equals("Assays", StringComparison.OrdinalIgnoreCase) || entranceInformation.SheetName.Equals("ProductEvents", StringComparison.OrdinalIgnoreCase) || entranceInformation.SheetName.Equals("CrudeEvents", StringComparison.OrdinalIgnoreCase))
                    {
                        this.isPrepared = false;
                        MessageBox.Show(String.Format(Resources.exceptionString_Cannot_Load, entranceInformation.SheetName, Resources.toggleButtonText_Audit), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (null != this.sheetName)
                        {
                            integrationCommand.SetRefineryAutoInterface(refineryApp);
                            // Validation always runs before loading, so OnLoadData is reached only
                            // with zero errors.
                            integrationCommand.OnDataValidation();

                            if (integrationCommand.ErrorMsgs.Count() == 0)
                            {
                                bool shouldNotify = false;
                                this.isDataLoadSuccess = true;
                                if (integrationCommand.WarnMsgs.Count() > 0)
                                {
                                    // With warnings, the load continues only if the user closes
                                    // ErrorView with something other than Cancel.
                                    errorProcessor.Add(Resources.reportMessage_Warning, DateTime.Now, integrationCommand.WarnMsgs, this.workFolder);
                                    shouldNotify = ReportMessage(errorType_Information, Resources.exceptionString_Data_Load_Warning, false, false, true);
                                }

                                if (!shouldNotify)
                                {
                                    integrationCommand.OnLoadData();
                                    // The success box is shown right after OnLoadData returns. An
                                    // exception from OnLoadData skips it and goes to the catch
                                    // below.
                                    ReportMessage(errorType_Information, Resources.exceptionString_Data_Load_Success, false, true, false);

                                    // This compares with the exact name ComponentRundowns, which
                                    // Preparation assigns for every configured rundown sheet
                                    // whatever its worksheet name is.
                                    if (entranceInformation.SheetName.Equals("ComponentRundowns"))
                                    {
                                        this.refineryApp.ReloadSimulator();
                                    }
                                }
                                this.isPrepared = false;
                                this.CleanWorkFolder();
                                this.isDataLoadSuccess = false;
                            }
                            else
                            {
                                this.isPrepared = false;
                                // Errors are added before warnings, so ErrorView shows them first.
                                errorProcessor.Add(Resources.reportMessage_Error, DateTime.Now, integrationCommand.ErrorMsgs, this.workFolder);
                                errorProcessor.Add(Resources.reportMessage_Warning, DateTime.Now, integrationCommand.WarnMsgs, this.workFolder);
                                ReportMessage(errorType_Error, Resources.exceptionString_Data_Load_Failure, true, false, true);
                            }
                        }
                        else
                        {
                            this.sheetName = string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.isPrepared = false;
                Trace.WriteLine(ex.ToString());
                this.ReportMessage(errorType_Error, ex.Message, true, false, true);
            }

            try
            {
                toggleButton_Load.Checked = false;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            this.ReleaseRefineryApp();
        }
        #endregion
        #region On_Click_ViewError
        /// <summary>
        /// Shows everything collected in errorProcessor since its last Clear. isDataLoadSuccess is
        /// passed as the view's flag, and the actions reset it to false when they finish normally.
        /// </summary>
        private void toggleButton_Error_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                Trace.WriteLine("View Error button is clicked");
                // GetRefineryApp may create an automation object for the view, and the
                // ReleaseRefineryApp call below disposes it.
                ErrorView winErrorView = new ErrorView(errorProcessor.DumpErrorInformation(), this.isDataLoadSuccess, helpFilePath, "ErrorView", GetRefineryApp());
                winErrorView.TopMost = true;
                winErrorView.ShowDialog();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                this.ReportMessage(errorType_Error, ex.Message, true, false, true);
            }

            try
            {
                toggleButton_Error.Checked = false;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            this.ReleaseRefineryApp();
        }
        #endregion
        #region On_Click_Topics

        /// <summary>
        /// Opens context help inside the external application. CheckWorksheet maps the active sheet
        /// to a topic id, and an empty id falls back to the Contents topic. When no automation
        /// object can be obtained, GetRefineryApp disconnects and stores a message in m_errorMsg,
        /// which this handler does not show.
        /// </summary>
        private void toggleButton_Topics_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                Trace.WriteLine("Topic button is clicked");
                // The object is stored in the field so that the ReleaseRefineryApp call below
                // disposes it.
                this.refineryApp = GetRefineryApp();

                if (null != this.refineryApp)
                {
                    CheckWorksheet();
                    if (string.IsNullOrEmpty(this.topicId))
                    {
                        refineryApp.ShowHelpTopic("Contents");
                    }
                    else
                    {
                        refineryApp.ShowHelpTopic(this.topicId);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                this.ReportMessage(errorType_Error, ex.Message, true, false, true);
            }

            try
            {
                toggleButton_Topics.Checked = false;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            this.ReleaseRefineryApp();
        }

        #endregion
        #region On_Click_About

        /// <summary>
        /// Shows the about box with the assembly version. It does not use the automation object, so
        /// unlike the other handlers it neither obtains one nor releases one.
        /// </summary>
        private void toggleButton_About_Click(object sender, RibbonControlEventArgs e)
        {
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;

            // In order to get the right version while using ASPENABOUTBOX, ProductName in resource file should be corresponding to the name in registry file.
            AspenAboutBox AspenAbotBox = new AspenAboutBox();
            AspenAbotBox.AppName = Properties.Resources.ProductName;
            AspenAbotBox.AppVersion = ver.ToString();
            AspenAbotBox.ExternalVersion = "V12.0";

            AspenAbotBox.BeginCopyDate = "2010";
            AspenAbotBox.EndCopyDate = "2020";
            AspenAbotBox.Show();
 
            // Unchecking happens outside any try, so an exception from the about box would leave
            // the toggle pressed.
            toggleButton_About.Checked = false;
        }
        #endregion
        #region Report Message
        /// <summary>
        /// Central reporting path. isCollect records the message in both errorRecord and
        /// errorProcessor, showMessageBox shows a plain information box, and showErrorView opens
        /// ErrorView with everything in errorProcessor. The method returns true only when ErrorView
        /// was shown and closed with Cancel, which Audit and Load use to stop after warnings.
        /// Exceptions are traced and give false.
        /// </summary>
        private bool ReportMessage(string errorType, string reportMessage, bool isCollect, bool showMessageBox, bool showErrorView)
        {
            bool shouldCancel = false;
            try
            {
                if (isCollect)
                {
                    // Both logs use the same timestamp source and workFolder. errorProcessor is
                    // cleared at the start of each action, while errorRecord keeps entries until
                    // Disconnect.
                    errorRecord.Add(errorType, DateTime.Now, reportMessage, this.workFolder);
                    errorProcessor.Add(errorType, DateTime.Now, reportMessage, this.workFolder);
                }

                if (showMessageBox)
                {
                    // The box uses the Asterisk icon whatever errorType is. Callers pass
                    // showMessageBox only for information messages.
                    MessageBox.Show(reportMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                if (showErrorView)
                {
                    ErrorView winErrorView = new ErrorView(errorProcessor.DumpErrorInformation(), this.isDataLoadSuccess, helpFilePath, "ErrorView", GetRefineryApp());
                    winErrorView.TopMost = true;

                    // Any result other than Cancel, including OK or closing the window, lets the
                    // calling action continue.
                    if (winErrorView.ShowDialog() == DialogResult.Cancel)
                    {
                        shouldCancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            return shouldCancel;
        }

        /// <summary>
        /// Turns a two-element validation result, with errors at index 0 and warnings at index 1,
        /// into log entries. A non-null array needs at least two elements, because index 1 is read.
        /// It returns 2 when errors exist, also recording warnings and clearing isPrepared, 1 for
        /// warnings only, and 0 for no messages or a null array.
        /// </summary>
        private int ValidationMessageProcess(StringBuilder[] validationResult)
        {
            if (null == validationResult)
            {
                return 0; 
            }

            if (validationResult[0] != null && validationResult[0].Length > 0)
            {
                // Literal backslash-n sequences become real newlines and the text is split, so
                // each line becomes its own entry. Example: errors text a\nb, with a literal
                // backslash, produces two entries, a and b.
                this.errorRecord.Add(Resources.reportMessage_Error, DateTime.Now, validationResult[0].ToString().Replace("\\n", "\n").Split('\n'), this.workFolder);
                errorProcessor.Add(Resources.reportMessage_Error, DateTime.Now, validationResult[0].ToString().Replace("\\n", "\n").Split('\n'), this.workFolder);
                if (null != validationResult[1] && !validationResult[1].Equals(string.Empty))
                {
                    this.errorRecord.Add(Resources.reportMessage_Warning, DateTime.Now, validationResult[1].ToString().Replace("\\n", "\n").Split('\n'), this.workFolder);
                    errorProcessor.Add(Resources.reportMessage_Warning, DateTime.Now, validationResult[1].ToString().Replace("\\n", "\n").Split('\n'), this.workFolder);
                }
                this.isPrepared = false;
                return 2;
            }
            else if (validationResult[1] != null && validationResult[1].Length > 0)
            {
                // With warnings only, isPrepared stays set, so the caller can continue with the
                // same prepared command.
                this.errorRecord.Add(Resources.reportMessage_Warning, DateTime.Now, validationResult[1].ToString().Replace("\\n", "\n").Split('\n'), this.workFolder);
                errorProcessor.Add(Resources.reportMessage_Warning, DateTime.Now, validationResult[1].ToString().Replace("\\n", "\n").Split('\n'), this.workFolder);
                return 1;
            }

            return 0;
        }

        #endregion
        #region Private Functions
        /// <summary>
        /// Builds the whole connection state in stages. It fixes the model type once, finds the
        /// install executables, finds or starts the application process, creates the automation
        /// object, reads database details, opens an OleDbConnection with a login fallback for
        /// server databases, builds _sqlserverConnectionString and derives helpFilePath. Most
        /// failure paths reset the three connection flags. The finally block releases the
        /// automation object on every exit, including early returns.
        /// </summary>
        private void ConnectToDB()
        {
            bool correct = false;
            try
            {
                string connectionString = string.Empty;
                string productName = string.Empty;

                DialogResult dialoRet = DialogResult.None;
                // The type prompt appears only until a type has been chosen. isConnectionSelected
                // then keeps currentType for later attempts, including the call made from the
                // background worker, which therefore shows no type prompt.
                if (!this.isConnectionSelected)
                {
                    Prompt frmPrompt = new Prompt(this.helpFilePath, string.Empty, null);
                    frmPrompt.InitializeConnection(this.currentType);
                    dialoRet = frmPrompt.ShowDialog();
                    if (DialogResult.OK == dialoRet)
                    {
                        
                        // currentType decides which process name is searched, which automation
                        // class is created and which help file is used, for the rest of the
                        // connection.
                        currentType = frmPrompt.OrionOrMBO;
                        this.isConnectionSelected = true;
                    }
                    else
                    {
                        return;
                    }
                }

                // Installation paths are looked up only while at least one is empty, and a value
                // once found stays in its field for later calls. The first key is tried before the
                // second. A missing key surfaces as an exception from GetValueNames and leads to
                // the fallback. If both keys fail, the outer catch only traces, leaving the paths
                // empty.
                if (string.IsNullOrEmpty(installationFolder_APS) || string.IsNullOrEmpty(installationFolder_MBO))
                {
                    try
                    {                        
                        RegistryKey regKey = null;                       

                        try
                        {
                            // A key counts as usable only when it holds at least one of the two
                            // directory values. Otherwise the exception below moves the lookup to
                            // the second key.
                            regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BelneLia\Wow6432Node\Setup");
                            string[] valueNames = regKey.GetValueNames();

                            if (!valueNames.Contains("ASPENMBODIRDir") && !valueNames.Contains("ASPENORIONDIRDir"))
                            {
                                throw new Exception();
                            }
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex.ToString());
                            regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BelneLia\Setup");
                            string[] valueNames = regKey.GetValueNames();
                            
                            if (!valueNames.Contains("ASPENMBODIRDir") && !valueNames.Contains("ASPENORIONDIRDir"))
                            {
                                throw new Exception();
                            }
                        }

                        try
                        {
                            // Each value is read in its own try, so a missing MBO value does not
                            // stop the APS path from being set, and the other way round. A null
                            // from GetValue throws on ToString and is only traced.
                            string MBO_Installation_Dir = regKey.GetValue("ASPENMBODIRDir").ToString();
                            installationFolder_MBO = Path.Combine(MBO_Installation_Dir, "ASPENMBO.exe");
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex.ToString());
                        }

                        try
                        {
                            string APS_Installation_Dir = regKey.GetValue("ASPENORIONDIRDir").ToString();
                            installationFolder_APS = Path.Combine(APS_Installation_Dir, "Orion.exe");
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex.ToString());
                        }

                        // The key is closed after both reads, whichever of the two keys was
                        // opened.
                        regKey.Close();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                    }
                }

                try
                {
                    // The process scan repeats after any kill, so the decision to connect is made
                    // on a list with no killed processes. A process counts as stalled when its
                    // main window title is empty and its WMI owner matches the current user name,
                    // ignoring case. Example: two instances with one stalled: one is killed, the
                    // loop rescans and connects to the remaining one. If every instance was
                    // stalled, the rescan finds none and the start branch runs.
                    while (true)
                    {
                        int index = 0;
                        
                        Process[] processes = null;
                        switch (this.currentType)
                        {
                            case PublicResources.ModelType.APS:
                                
                                processes = Process.GetProcessesByName("ORION");
                                productName = "APS";
                                // Closed all stalled APS windows.
                                if (processes.Length > 0)
                                {
                                    foreach (Process process in processes)
                                    {
                                        try
                                        {
                                            // A process whose owner lookup fails gets an empty
                                            // user name, so it is not killed even when its title
                                            // is empty.
                                            if (string.IsNullOrEmpty(process.MainWindowTitle) && string.Equals(GetProcessUserNameByID(process.Id), Environment.UserName, StringComparison.OrdinalIgnoreCase))
                                            {
                                                process.Kill();
                                                process.WaitForExit();
                                                index++;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Trace.WriteLine(ex.ToString());
                                        }
                                    }

                                    if (index > 0)
                                    {
                                        continue;
                                    }
                                    else if (processes.Count() > index)
                                    {
                                        // Connect to APS.
                                        refineryApp = new OrionAutomation();
                                        // correct ends the while loop after the switch, and the
                                        // database setup below starts.
                                        correct = true;
                                    }
                                }
                                else
                                {
                                    // When the application is not running, it is started and a
                                    // background worker polls for it and calls ConnectToDB again.
                                    // The method returns at once so the ribbon is not blocked. If
                                    // the worker is already running, the method returns without
                                    // starting another instance.
                                    if (!string.IsNullOrEmpty(installationFolder_APS))
                                    {
                                        if (!isBackgroundWorkerRunning)
                                        {
                                            Process.Start(installationFolder_APS);
                                            backgroundWorker.RunWorkerAsync();
                                        }
                                        return;
                                    }
                                    else
                                    {
                                        // With no running process and no known executable path,
                                        // the exception goes to the catch below, which resets the
                                        // connection and reports the application as not found.
                                        throw new Exception();
                                    }
                                }
                                break;

                            // Any currentType other than APS, including an unset default, is
                            // treated as MBO.
                            case PublicResources.ModelType.MBO:
                            default:
                                processes = Process.GetProcessesByName("ASPENMBO");
                                productName = "MBO";
                                // Closed all stalled MBO windows.
                                if (processes.Length > 0)
                                {
                                    foreach (Process process in processes)
                                    {
                                        try
                                        {
                                            if (string.IsNullOrEmpty(process.MainWindowTitle) && string.Equals(GetProcessUserNameByID(process.Id), Environment.UserName, StringComparison.OrdinalIgnoreCase))
                                            {
                                                process.Kill();
                                                process.WaitForExit();
                                                index++;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Trace.WriteLine(ex.ToString());
                                        }
                                    }

                                    if (index > 0)
                                    {
                                        continue;
                                    }
                                    else if (processes.Count() > index)
                                    {
                                        // Connect to MBO.
                                        refineryApp = new MboAutomation();
                                        correct = true;
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(installationFolder_MBO))
                                    {
                                        if (!isBackgroundWorkerRunning)
                                        {
                                            Process.Start(installationFolder_MBO);
                                            backgroundWorker.RunWorkerAsync();
                                        }
                                        return;
                                    }
                                    else
                                    {
                                        throw new Exception();
                                    }
                                }
                                break;
                        }

                        if (correct)
                        {
                            break;
                        }
                    }
                    
                }
                catch(Exception ex)
                {
                    Trace.WriteLine(ex.ToString());

                    string productNameDisplay = productName;
                    // productName is set to APS or MBO before any throw in the loop. APS is shown
                    // under its localized display name, and MBO is shown as is.
                    if (productName.ToUpper() == "APS")
                        productNameDisplay = Properties.Resources.orionType;
                    // The failure resets all three flags and drops the automation object, so the
                    // next Connection click asks for the model type again.
                    this.connectSuccessful = false;
                    this.isConnectionSelected = false;
                    this.isConnectedToDatabase = false;
                    this.refineryApp = null;
                    MessageBox.Show(String.Format(Resources.exceptionString_Utility_Not_Found, productNameDisplay), String.Format(Resources.exceptionString_Utility_Not_Started_Title,productNameDisplay), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (correct)
                {
                    try
                    {
                        // A throw from GetConnectionString is reported with the model-not-open
                        // resource text and resets the connection state before returning.
                        refineryApp.GetConnectionString(out connectionString);
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());

                        this.connectSuccessful = false;
                        this.isConnectionSelected = false;
                        this.isConnectedToDatabase = false;
                        this.refineryApp = null;
                        MessageBox.Show(String.Format(Resources.exceptionString_Model_Not_Open,productName), Resources.exceptionString_Model_Not_Open_Title, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    
                    // These values fill entranceInformation, which Preparation later passes to
                    // every integration command. WorkFolderPath is the base of the Temp work
                    // folder, and InstallationPath is the base of helpFilePath.
                    entranceInformation.DataBaseType = refineryApp.GetDataBaseType();
                    entranceInformation.Case = refineryApp.GetCurrentCase();
                    entranceInformation.OrionUserName = refineryApp.GetCurrentUser();
                    entranceInformation.WorkFolderPath = refineryApp.GetWorkingDir();                   
                    entranceInformation.ModelStartDate = refineryApp.GetModelStartDate();
                    entranceInformation.InstallationPath = refineryApp.GetInstallPath();

                    
                    // For ACCESS the opened model name is used as the database file. When opening
                    // fails, the user may pick another .mdb file, and the loop retries with it
                    // until a connection opens or the file dialog is cancelled. A cancel returns
                    // with connectSuccessful unchanged.
                    if (entranceInformation.DataBaseType == "ACCESS")
                    {
                        entranceInformation.AccessFilePath = refineryApp.GetOpenedModelName();

                        while (true)
                        {
                            try
                            {
                                OleDbConnection oleDBConnectionTest = null;

                                // GetACCESSProvider chooses the provider from registered COM
                                // classes, and the file path follows as the Data Source value.
                                oleDBConnectionTest = new OleDbConnection(GetACCESSProvider() + "; Data Source = " + entranceInformation.AccessFilePath);
                                oleDBConnectionTest.Open();
                                this._dbConnection = oleDBConnectionTest;
                                connectSuccessful = true;
                                break;
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine(ex.ToString());
                                MessageBox.Show(Resources.exceptionString_Test_Connection_Failure_Access, Resources.exceptionString_Test_Connection_Failure, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                OpenFileDialog openFileDialog = new OpenFileDialog();
                                openFileDialog.Filter = "Access file|*.mdb";
                                dialoRet = openFileDialog.ShowDialog();
                                if (DialogResult.OK == dialoRet)
                                {
                                    entranceInformation.AccessFilePath = openFileDialog.FileName;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                    else if (entranceInformation.DataBaseType == "SQL_SERVER" || entranceInformation.DataBaseType == "ORACLE_SERVER")
                    {
                        // IsTrustConnection is reset first, so only a Trusted_Connection=Yes line
                        // in the file turns it on. The opened model name is read as a text file of
                        // key=value lines.
                        entranceInformation.IsTrustConnection = false;
                        FileStream fs = File.OpenRead(refineryApp.GetOpenedModelName());
                        StreamReader sr = new StreamReader(fs);
                        while (!sr.EndOfStream)
                        {
                            // Only lines with exactly one '=' count. Keys match ignoring case and
                            // values are trimmed. Example: SERVER=srv01 sets DataSource to srv01,
                            // and Address=host,1433 sets Port to 1433. PWD=a=b splits into three
                            // parts and is ignored. DBQ and SERVER both set DataSource, so the
                            // later line wins.
                            string[] splitedString = sr.ReadLine().Split('=');
                            if (2 == splitedString.Length)
                            {
                                if (splitedString[0].Equals("UID", StringComparison.OrdinalIgnoreCase))
                                {
                                    entranceInformation.DatabaseUserID = splitedString[1].Trim();
                                }
                                else if (splitedString[0].Equals("PWD", StringComparison.OrdinalIgnoreCase))
                                {
                                    entranceInformation.DatabaseUserPassword = splitedString[1].Trim();
                                }
                                else if (splitedString[0].Equals("DBQ", StringComparison.OrdinalIgnoreCase))
                                {
                                    entranceInformation.DataSource = splitedString[1].Trim();
                                }
                                else if (splitedString[0].Equals("Trusted_Connection", StringComparison.OrdinalIgnoreCase))
                                {
                                    if(splitedString[1].Equals("Yes", StringComparison.OrdinalIgnoreCase))
                                    {
                                        entranceInformation.IsTrustConnection = true;
                                    }
                                }
                                else if (splitedString[0].Equals("SERVER", StringComparison.OrdinalIgnoreCase))
                                {
                                    entranceInformation.DataSource = splitedString[1].Trim();
                                }
                                else if (splitedString[0].Equals("DATABASE", StringComparison.OrdinalIgnoreCase))
                                {
                                    entranceInformation.DatabaseName = splitedString[1].Trim();
                                }
                                else if (splitedString[0].Equals("Address", StringComparison.OrdinalIgnoreCase))
                                {
                                    // Only the part after the single comma is kept, as the port.
                                    // An Address value without exactly one comma leaves Port
                                    // unchanged.
                                    string[] addr = splitedString[1].Split(',');
                                    if(2 == addr.Length)
                                    {
                                        entranceInformation.Port = addr[1].Trim();
                                    }
                                }        
                            }
                        }

                        sr.Close();
                        fs.Close();

                        string databaseConnectionString = string.Empty;
                        // The SQL Server provider prefix is read from
                        // StaticStrings.databaseConnectString_SQL_Server after
                        // RegistryProcessor.SetSQLServerProvider has run. The two trace lines
                        // record its value.
                        RegistryProcessor.SetSQLServerProvider();
                        Trace.WriteLine("In ConnectToDB sqlserver driver after calling SetSQLProvider is" + PublicResources.StaticStrings.databaseConnectString_SQL_Server);
                        if (entranceInformation.DataBaseType == "SQL_SERVER")
                        {
                            Trace.WriteLine("SqlProvider is " + PublicResources.StaticStrings.databaseConnectString_SQL_Server);
                            // A port is appended to DataSource as a comma and the number, the form
                            // SQL Server accepts for an explicit port. Example: srv01 with Port
                            // 1433 gives srv01,1433. The change is stored in entranceInformation,
                            // so it also appears in the connection summary and in
                            // _sqlserverConnectionString.
                            string port = string.IsNullOrWhiteSpace(entranceInformation.Port) ? string.Empty : $",{entranceInformation.Port}";
                            if (!string.IsNullOrWhiteSpace(port))
                            {
                                entranceInformation.DataSource += port;
                            }
                            // A trusted connection uses SSPI and no credentials. Otherwise the
                            // user ID and password read from the file are inserted as they are.
                            if (entranceInformation.IsTrustConnection)
                            {
                                databaseConnectionString = PublicResources.StaticStrings.databaseConnectString_SQL_Server
                                                            + "; Data Source = " + entranceInformation.DataSource
                                                            + "; Initial Catalog = " + entranceInformation.DatabaseName
                                                            + "; Integrated Security = SSPI;";
                            }
                            else
                            {
                                databaseConnectionString = PublicResources.StaticStrings.databaseConnectString_SQL_Server
                                        + "; Data Source = " + entranceInformation.DataSource
                                        + "; Initial Catalog = " + entranceInformation.DatabaseName
                                        + "; User Id = " + entranceInformation.DatabaseUserID
                                        + "; Password = " + entranceInformation.DatabaseUserPassword + ";";
                            }
                        }
                        else if (entranceInformation.DataBaseType == "ORACLE_SERVER")
                        {
                            // Oracle uses the OraOLEDB provider with only the data source and
                            // credentials. DatabaseName and Port are not part of this string.
                            databaseConnectionString = "Provider = OraOLEDB.Oracle; Data Source = " + entranceInformation.DataSource + "; User Id = " + entranceInformation.DatabaseUserID + "; Password = " + entranceInformation.DatabaseUserPassword + ";";
                        }

                        // When a password is set, every occurrence of it is replaced with
                        // asterisks before the string is traced.
                        Trace.WriteLine("In Connect To DB. The connection string is " + (string.IsNullOrEmpty(entranceInformation.DatabaseUserPassword) ? databaseConnectionString : databaseConnectionString.Replace(entranceInformation.DatabaseUserPassword, "****")));

                        OleDbConnection oleDBConnectionTest = new OleDbConnection(databaseConnectionString);

                        try
                        {
                            oleDBConnectionTest.Open();
                            this._dbConnection = oleDBConnectionTest;
                            // On success _dbConnection stays open and is shared with every command
                            // through Preparation until Disconnect closes it.
                            connectSuccessful = true;
                            Trace.WriteLine("Connect Successful");
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex.ToString());

                            // If the first open fails, LoginFrm is shown again and again. OK takes
                            // its credentials, or the trusted choice for SQL Server, together with
                            // its own connection. Retry shows the form again, and Ignore abandons
                            // the connection and resets the flags. Any other result, such as
                            // Cancel, also shows the form again, because only OK and Ignore leave
                            // the loop.
                            LoginFrm loginFrm = new LoginFrm(entranceInformation.DataSource, entranceInformation.DatabaseName, entranceInformation.DataBaseType, entranceInformation.DatabaseUserID);
                            while (true)
                            {
                                dialoRet = loginFrm.ShowDialog();
                                if (DialogResult.OK == dialoRet)
                                {
                                    // The trusted choice counts only for SQL_SERVER. For Oracle
                                    // the user name and password from the form are always taken.
                                    if ((loginFrm.NtTrusted) && (entranceInformation.DataBaseType == "SQL_SERVER"))
                                    {
                                        entranceInformation.IsTrustConnection = true;
                                    }
                                    else
                                    {
                                        entranceInformation.DatabaseUserID = loginFrm.UserName;
                                        entranceInformation.DatabaseUserPassword = loginFrm.Password;
                                    }
                                    
                                    // _dbConnection takes the form's OleDBConnection. The
                                    // connection built above, which failed to open, is not stored.
                                    this._dbConnection = loginFrm.OleDBConnection;
                                    connectSuccessful = true;
                                    break;
                                }
                                else if (DialogResult.Retry == dialoRet)
                                {
                                    continue;
                                }
                                else if (DialogResult.Ignore == dialoRet)
                                {
                                    connectSuccessful = false;
                                    this.isConnectionSelected = false;
                                    this.isConnectedToDatabase = false;
                                    this.refineryApp = null;
                                    return;
                                }
                            }
                        }
                    }

                    // _sqlserverConnectionString is a SQL Server string without a provider that
                    // begins with '; Data Source'. Preparation passes it with _dbConnection to
                    // every command. Unlike the OLE DB string above, the user and password go
                    // through LoginFrm.QuoteConnectionValue. It is set only for SQL_SERVER, and
                    // Disconnect clears it.
                    if (entranceInformation.DataBaseType == "SQL_SERVER")
                    {
                        if (entranceInformation.IsTrustConnection)
                        {
                            if (entranceInformation.DataBaseType == "SQL_SERVER")
                            {
                                this._sqlserverConnectionString = "; Data Source = " + entranceInformation.DataSource
                                                            + "; Initial Catalog = " + entranceInformation.DatabaseName
                                                            + "; Integrated Security = SSPI;";
                                Trace.WriteLine(this._sqlserverConnectionString);
                            }
                        }
                        else if (entranceInformation.DataBaseType == "SQL_SERVER")
                        {
                            this._sqlserverConnectionString = "; Data Source = " + entranceInformation.DataSource
                                            + "; Initial Catalog = " + entranceInformation.DatabaseName
                                            + "; User Id = " + LoginFrm.QuoteConnectionValue(entranceInformation.DatabaseUserID)
                                            + "; Password = " + LoginFrm.QuoteConnectionValue(entranceInformation.DatabaseUserPassword) + ";";
                            Trace.WriteLine(string.IsNullOrEmpty(entranceInformation.DatabaseUserPassword) ? this._sqlserverConnectionString : this._sqlserverConnectionString.Replace(entranceInformation.DatabaseUserPassword, "****"));
                        }
                    }
                    
                    // When ConnectToDB was called from the worker's own loop, this requests
                    // cancellation of that same loop, which also breaks right after ConnectToDB
                    // returns.
                    if (isBackgroundWorkerRunning)
                    {
                        this.backgroundWorker.CancelAsync();
                    }

                    // helpFilePath is InstallationPath plus the help file for the current model
                    // type, with a backslash added only when the path lacks one. Example: a path
                    // without a trailing backslash gets one before the file name.
                    if (entranceInformation.InstallationPath.EndsWith("\\"))
                    {
                        this.helpFilePath = entranceInformation.InstallationPath + ((int)this.currentType == (int)ModelType.APS ? "ORION" : "ASPENMBO") + ".chm";
                    }
                    else
                    {
                        this.helpFilePath = entranceInformation.InstallationPath + "\\" + ((int)this.currentType == (int)ModelType.APS ? "ORION" : "ASPENMBO") + ".chm";
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch handles failures outside the inner catches, for example reading the
                // server model file, and reports them with isCollect set.
                Trace.WriteLine(ex.ToString());
                this.connectSuccessful = false;
                this.isConnectionSelected = false;
                this.isConnectedToDatabase = false;
                this.ReportMessage(errorType_Error, ex.Message, true, false, true);
            }
            finally
            {
                // The finally block disposes the automation object on every exit, so any later
                // click obtains a new one through GetRefineryApp.
                this.ReleaseRefineryApp();
            }
        }

        /// <summary>
        /// Returns the held automation object, or creates one for a running process of currentType.
        /// On failure it fully disconnects, which clears the logs, closes _dbConnection and
        /// disables the buttons, and it stores a not-started message in m_errorMsg for the caller
        /// to show. CreateRefineryApp sets productName before its first throw, so the message names
        /// APS or MBO.
        /// </summary>
        private IRefineryApplication GetRefineryApp()
        {
            if (this.refineryApp != null)
            {
                return this.refineryApp;
            }

            string productName = string.Empty;

            try
            {
                this.CreateRefineryApp(out productName);
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.ToString());

                refineryApp = null;
                Disconnect();
                this.m_errorMsg = String.Format(Resources.exceptionString_Utility_Not_Started, productName);
                return null;
            }

            return this.refineryApp;
        }

        /// <summary>
        /// Prepares the active sheet for an action. It returns false with m_errorMsg set on errors,
        /// or with sheetName set to null when the user cancels. It skips the work when isPrepared
        /// is still true and the active sheet name matches sheetName. Otherwise it reads Settings,
        /// classifies the sheet, creates the matching command with its RegistryProcessor, topic and
        /// launch delegate, prepares the work folder and passes the connection data to the command.
        /// </summary>
        private bool Preparation()
        {
            if (null == this.GetRefineryApp())
            {
                return false;
            }
            // The automation object is checked first, so an unreachable application stops the
            // action before any workbook checks.
            if (null == Globals.ThisAddIn.Application.ActiveWorkbook)
            {
                this.m_errorMsg = Resources.exceptionString_No_Workbook;
                return false;
            }
            Worksheet sheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            

            // The name comparison ignores case, so changing only the letter case of the active
            // sheet's name does not force a rebuild.
            if (!this.isPrepared || !sheet.Name.Equals(this.sheetName, StringComparison.OrdinalIgnoreCase))
            {
                string type = string.Empty;

                //Get settings file
                Worksheet settingsSheet = null;
                // Only worksheets are checked, and the first one named Settings, in any letter
                // case, is used. Without one the action stops with the settings-missing message.
                foreach (object obj in Globals.ThisAddIn.Application.ActiveWorkbook.Sheets)
                {
                    if (obj is Worksheet)
                    {
                        Worksheet tempSheet = obj as Worksheet;

                        if (tempSheet.Name.Equals("Settings", StringComparison.OrdinalIgnoreCase))
                        {
                            settingsSheet = tempSheet;
                            break;

                        }
                    }
                }

                if (null == settingsSheet)
                {
                    this.m_errorMsg = Resources.ERROR_SETTINGS_SHEET_MISSING;
                    return false;
                }

                
                //Read Settings
                SettingsSheetProcessor setProc = new SettingsSheetProcessor(settingsSheet);
                // SettingsSheetProcessor parses the Settings sheet into settingParameter. That
                // object supplies the assay, component-rundown and price-set sheet names used for
                // classification below. A non-empty ErrorMsg stops the action.
                setProc.Process();
                if (!string.IsNullOrEmpty(setProc.ErrorMsg))
                {
                    this.m_errorMsg = setProc.ErrorMsg;
                    return false;
                }

                this.settingParameter = setProc.Settings;

                // Classifies the active sheet in a fixed order: the six built-in names, then the
                // configured assay names, rundown names and price-set values. The configured lists
                // are compared with the upper-cased sheet name by Contains, so their entries must
                // be upper case to match. Example: a sheet CRUDE_A listed in Assays_SheetNames
                // gets the type Assays, while sheetName stays CRUDE_A.
                while (true)
                {
                    // The built-in list is upper-cased and compared with the upper-cased sheet
                    // name, so these names match in any letter case.
                    string[] workSheetNames = "CrudeInventory,ProcessInventory,ComponentRundowns,CrudeEvents,ProductEvents,Assays".ToUpper().Split(',');
                    if (workSheetNames.Contains(sheet.Name.ToUpper()))
                    {
                        // For built-in sheets the type is the worksheet's own name as written, and
                        // the exact comparisons in the command selection below use that value.
                        entranceInformation.SheetName = sheet.Name;
                        this.sheetName = sheet.Name;
                    }
                    else if (null != this.settingParameter.Assays_SheetNames && this.settingParameter.Assays_SheetNames.Contains<string>(sheet.Name.ToUpper()))
                    {
                        entranceInformation.SheetName = "Assays";
                        this.sheetName = sheet.Name;
                    }
                    else if (null != this.settingParameter.CR_SheetNames && this.settingParameter.CR_SheetNames.Contains(sheet.Name.ToUpper()))
                    {
                        entranceInformation.SheetName = "ComponentRundowns";
                        this.sheetName = sheet.Name;
                        // For Audit the component prompt is skipped and true is returned before
                        // any command is built, because the Audit handler refuses this sheet type.
                        if (true == this.isAudit)
                        {
                            this.isPrepared = true;
                            return true;
                        }

                        // for load or validate ui launch
                        Prompt prompt = new Prompt(this.helpFilePath, "Auditing_Component_Rundowns", GetRefineryApp());
                        // Any result other than OK or Cancel shows the prompt again through
                        // continue.
                        prompt.InitializeComponentsSelection(this.settingParameter.CR_Components, this.settingParameter.CR_SheetNames);
                        DialogResult dialoResult = prompt.ShowDialog();
                        if (DialogResult.OK == dialoResult)
                        {
                            // OK replaces the configured rundown sheets and components with the
                            // user's selection. This changes settingParameter, which the command
                            // receives below.
                            settingParameter.CR_SheetNames = prompt.SelectedComponentSheets;
                            settingParameter.CR_Components = prompt.SelectedComponents;
                        }
                        else
                        {
                            if (DialogResult.Cancel == dialoResult)
                            {
                                // Cancel sets sheetName to null and returns false without setting
                                // m_errorMsg.
                                this.sheetName = null;
                                return false;
                            }

                            continue;
                        }
                    }
                    else if (null != this.settingParameter.PriceSets && this.settingParameter.PriceSets.ContainsValue(sheet.Name.ToUpper()))
                    {
                        entranceInformation.SheetName = "PriceSet";
                        this.sheetName = sheet.Name;
                        if (true == this.isAudit)
                        {
                            this.isPrepared = true;
                            return true;
                        }
                    }
                    else
                    {
                        // An unrecognized active sheet is not an error in itself. Every worksheet
                        // that the branches above would accept is offered, and the chosen one is
                        // selected in Excel and classified on the next pass. With no matching
                        // sheet at all, the action stops with a message.
                        Prompt prompt;
                        List<string> sheetNames = new List<string>();
                        foreach (Worksheet tempSheet in Globals.ThisAddIn.Application.ActiveWorkbook.Worksheets)
                        {
                            if (workSheetNames.Contains(tempSheet.Name.ToUpper()))
                            {
                                sheetNames.Add(tempSheet.Name);
                            }
                            else if (null != this.settingParameter.Assays_SheetNames && this.settingParameter.Assays_SheetNames.Contains(tempSheet.Name.ToUpper()))
                            {
                                sheetNames.Add(tempSheet.Name);
                            }
                            else if (null != this.settingParameter.CR_SheetNames && this.settingParameter.CR_SheetNames.Contains(tempSheet.Name.ToUpper()))
                            {
                                sheetNames.Add(tempSheet.Name);
                            }
                            else if (null != this.settingParameter.PriceSets && this.settingParameter.PriceSets.ContainsValue(tempSheet.Name.ToUpper()))
                            {
                                sheetNames.Add(tempSheet.Name);
                            }
                        }

                        // The list holds only sheets that one of the classification branches
                        // accepts, so the sheet chosen from it is classified on the next pass.
                        if (sheetNames.Count == 0)
                        {
                            this.m_errorMsg = Resources.exceptionString_No_Applicable_Sheet;
                            return false;
                        }

                        prompt = new Prompt(this.helpFilePath, "SelectWorksheet", GetRefineryApp());
                        prompt.InitializeSheetSelection(sheetNames.ToArray());
                        if (DialogResult.OK != prompt.ShowDialog())
                        {
                            this.sheetName = null;
                            return false;
                        }

                        // ExcelProcessor.GetWorkSheet resolves the chosen name, and selecting it
                        // makes it Excel's active sheet, matching the sheetName set on the next
                        // pass.
                        sheet = ExcelProcessor.GetWorkSheet(prompt.SelectedSheet);
                        sheet.Select(objOpt);
                        continue;
                    }

                    
                    // Each sheet type gets its own integration command and RegistryProcessor.
                    // ComponentRundowns and PriceSet use ModelType.MBO whatever currentType is and
                    // do not bind eventLaunchDialog. The other types use currentType and bind a
                    // launch method of the current automation object.
                    if (entranceInformation.SheetName == "CrudeInventory")
                    {
                        this.integrationCommand = new CrudeInventoryIntegrationCommand();
                        this.registryProcessor = new RegistryProcessor(this.currentType, SheetName.CrudeInventory);
                        this.topicId = "CrudeInventory_Worksheet";
                        // The delegate is bound to the automation object instance held at this
                        // moment.
                        this.eventLaunchDialog = new LaunchDialogEventHandler(this.refineryApp.LaunchInventoryDialog);
                    }                    
                    else if (entranceInformation.SheetName == "ProcessInventory")
                    {
                        this.integrationCommand = new ProcessInventoryIntegrationCommand();
                        this.registryProcessor = new RegistryProcessor(this.currentType, SheetName.ProcessInventory);
                        this.topicId = "ProcessInventory_Worksheet";
                        this.eventLaunchDialog = new LaunchDialogEventHandler(this.refineryApp.LaunchInventoryDialog);
                    }
                    else if (entranceInformation.SheetName == "ComponentRundowns")
                    {
                        this.integrationCommand = new ComponentRundownsIntegrationCommand();
                        this.registryProcessor = new RegistryProcessor(ModelType.MBO, SheetName.ComponentRundowns);
                        this.topicId = "Component_Rundown_Worksheets";
                    }
                    else if (entranceInformation.SheetName == "CrudeEvents")
                    {
                        
                        this.integrationCommand = new CrudeEventsIntegrationCommand();
                        this.registryProcessor = new RegistryProcessor(this.currentType, SheetName.CrudeEvents);
                        

                        this.topicId = "CrudeEvents_Worksheet";

                        this.eventLaunchDialog = new LaunchDialogEventHandler(this.refineryApp.LaunchEventDialog);
                    }
                    else if (entranceInformation.SheetName == "ProductEvents")
                    {
                        this.integrationCommand = new ProductEventsIntegrationCommand();
                        this.registryProcessor = new RegistryProcessor(this.currentType, SheetName.ProductEvents);
                        
                        this.topicId = "ProductEvents_Worksheet";

                        this.eventLaunchDialog = new LaunchDialogEventHandler(this.refineryApp.LaunchEventDialog);
                    }
                    else if (entranceInformation.SheetName == "Assays")
                    {
                        this.integrationCommand = new AssaysIntegrationCommand();
                        this.registryProcessor = new RegistryProcessor(this.currentType, SheetName.Assays);
                        this.topicId = "Assay_Worksheets.htm";
                        this.eventLaunchDialog = new LaunchDialogEventHandler(this.refineryApp.LaunchAssayDialog);
                    }
                    else if (entranceInformation.SheetName == "PriceSet")
                    {
                        this.integrationCommand = new PriceSetIntegrationCommand();
                        this.topicId = "PriceSets_Worksheets";
                        this.registryProcessor = new RegistryProcessor(ModelType.MBO, SheetName.PriceSets);
                    }
                    else
                    {
                        throw new Exception(String.Format(Resources.exceptionString_Incorrect_Sheet_Name, entranceInformation.SheetName));
                    }

                    // Temp is appended to WorkFolderPath with no separator added, so
                    // WorkFolderPath must end with one. The trailing backslash below is for the
                    // command. Example: C:\Work\ gives C:\Work\Temp\.
                    this.workFolder = entranceInformation.WorkFolderPath + @"Temp";

                    if (null != this.registryProcessor)
                    {
                        // UpdateRegistry runs on each rebuild, for the model type and sheet type
                        // chosen above.
                        this.registryProcessor.UpdateRegistry();
                    }

                    // The folder is created when missing, before the command receives its path.
                    if (!Directory.Exists(this.workFolder))
                    {
                        Directory.CreateDirectory(this.workFolder);
                    }

                    if (!this.workFolder.EndsWith(@"\"))
                    {
                        this.workFolder = this.workFolder + '\\';
                    }

                    integrationCommand.SetWorkFolderPath(this.workFolder);
                    if(entranceInformation.DataBaseType == "ORACLE_SERVER")
                    {
                        // For ORACLE_SERVER the machine's installed UI culture replaces the data
                        // file culture from the settings before the settings reach the command.
                        this.settingParameter.DatafileFormatCultureInfo = System.Globalization.CultureInfo.InstalledUICulture;
                    }
                    // Every value below comes from the Settings sheet, entranceInformation or the
                    // connection fields filled by ConnectToDB, so a completed connection must come
                    // before preparation.
                    integrationCommand.SetSettingsParameter(this.settingParameter);
                    integrationCommand.SetModelStartDate(entranceInformation.ModelStartDate);
                    integrationCommand.SetCurrentUser(entranceInformation.OrionUserName);
                    integrationCommand.SetModelCase(entranceInformation.Case);
                    integrationCommand.SetDataBaseType(entranceInformation.DataBaseType);
                    integrationCommand.SetDBConnection(this._dbConnection, this._sqlserverConnectionString);
                    integrationCommand.SetDBDetailInfo(entranceInformation.DatabaseUserID, entranceInformation.DatabaseUserPassword, entranceInformation.DataSource);


                    // isPrepared is set only after the command is fully configured. Any exception
                    // above leaves it false.
                    this.isPrepared = true;
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// Hands cleanup to integrationCommand.Close. It needs a command built by Preparation, and
        /// Audit and Load call it only after a validation without errors.
        /// </summary>
        private void CleanWorkFolder()
        {
            this.integrationCommand.Close();
        }

        /// <summary>
        /// Maps the active sheet to a help topic for the Topics button without running Preparation.
        /// Built-in names are compared ignoring case. Configured names use the settingParameter
        /// from the last Preparation and are skipped while it is null. Anything else, including
        /// having no open workbook, gives the general worksheet configuration topic.
        /// </summary>
        private void CheckWorksheet()
        {
            string sheetName = string.Empty;
            if (null != Globals.ThisAddIn.Application.ActiveWorkbook)
            {
                Worksheet sheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;

                sheetName = sheet.Name;
            }

            if (sheetName.Equals("Settings", StringComparison.OrdinalIgnoreCase))
            {
                this.topicId = "Settings_Worksheet";
            }
            else if (sheetName.Equals("CrudeInventory", StringComparison.OrdinalIgnoreCase))
            {
                this.topicId = "CrudeInventory_Worksheet";
            }
            else if (sheetName.Equals("ProcessInventory", StringComparison.OrdinalIgnoreCase))
            {
                this.topicId = "ProcessInventory_Worksheet";
            }
            else if (sheetName.Equals("CrudeEvents", StringComparison.OrdinalIgnoreCase))
            {
                this.topicId = "CrudeEvents_Worksheet";
            }
            else if (sheetName.Equals("ProductEvents", StringComparison.OrdinalIgnoreCase))
            {
                this.topicId = "ProductEvents_Worksheet";
            }
            else if (null != this.settingParameter && null != this.settingParameter.Assays_SheetNames && this.settingParameter.Assays_SheetNames.Contains<string>(sheetName.ToUpper()))
            {
                this.topicId = "Assay_Worksheets.htm";
            }
            else if (null != this.settingParameter && null != this.settingParameter.CR_SheetNames && this.settingParameter.CR_SheetNames.Contains<string>(sheetName.ToUpper()))
            {
                this.topicId = "Component_Rundown_Worksheets";
            }
            else if (null != this.settingParameter && null != this.settingParameter.PriceSets && this.settingParameter.PriceSets.ContainsValue(sheetName.ToUpper()))
            {
                this.topicId = "PriceSets_Worksheets";
            }
            else
            {
                this.topicId = "Configuring_Your_Excel_Worksheets";
            }
        }

        /// <summary>
        /// Runs on the worker thread after ConnectToDB has started the application. Every 300 ms it
        /// checks whether a process of currentType shows the expected main window title. Once one
        /// does, it creates the automation object, calls ConnectToDB again, enables the action
        /// buttons on success and exits. Exceptions restart the loop without waiting, and
        /// CancelAsync ends it at the next check.
        /// </summary>
        private void StartBackgroundWorker(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // This flag makes ConnectToDB return without starting another process or worker while
            // the polling is active.
            this.isBackgroundWorkerRunning = true;
            Process[] processExcel = null;
            while(true)
            {
                // Cancellation is checked only at the top of each pass, so a pass that has started
                // finishes first.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                else
                {
                    try
                    {
                        switch (this.currentType)
                        {
                            case PublicResources.ModelType.APS:
                                processExcel = Process.GetProcessesByName("ORION");
                                // Only the first process returned is checked. An empty title while
                                // the application is still starting keeps the loop sleeping.
                                if (processExcel.Length > 0 && processExcel[0].MainWindowTitle.Contains("Aspen Petroleum Scheduler"))
                                {
                                    refineryApp = new OrionAutomation();
                                    
                                }
                                break;
                            case PublicResources.ModelType.MBO:
                            default:
                                processExcel = Process.GetProcessesByName("ASPENMBO");
                                if (processExcel.Length > 0 && processExcel[0].MainWindowTitle.Contains("Aspen Refinery Multi-Blend Optimizer"))
                                {
                                    refineryApp = new MboAutomation();
                                }
                                break;
                        }

                        if (null != refineryApp)
                        {
                            // The connection string is stored in the connectionString field. A
                            // throw here lands in the catch below, and the loop tries again.
                            refineryApp.GetConnectionString(out this.connectionString);
                            if (!isConnectedToDatabase)
                            {
                                // ConnectToDB runs on this worker thread, including its message
                                // boxes and dialogs. isConnectionSelected is already true, so it
                                // does not ask for the model type again.
                                this.ConnectToDB();
                                if (connectSuccessful)
                                {
                                    isConnectedToDatabase = true;
                                    this.toggleButton_Audit.Enabled = true;
                                    this.toggleButton_Error.Enabled = true;
                                    this.toggleButton_Load.Enabled = true;
                                    this.toggleButton_Validate.Enabled = true;
                                    this.toggleButton_Connection.Image = Properties.Resources.StatusConnected_32.ToBitmap();
                                    this.toggleButton_Connection.Label = Properties.Resources.toggleButtonText_Connected;
                                }

                                // The loop ends after one ConnectToDB attempt, whether or not it
                                // succeeded.
                                break;
                            }
                        }
                        else
                        {
                            Thread.Sleep(300);
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                        // The continue retries at once, without the 300 ms pause used when no
                        // process is found.
                        continue;
                    }
                }
            }

            // The automation object created during polling is disposed when the loop ends.
            // ConnectToDB's own finally block has normally disposed it already.
            this.ReleaseRefineryApp();
        }

        /// <summary>
        /// Clears the flag, so a later ConnectToDB may start the application and the worker again.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.isBackgroundWorkerRunning = false;
        }

        /// <summary>
        /// DoWork runs on a thread-pool thread. The sender is the shared backgroundWorker, which
        /// StartBackgroundWorker polls for cancellation.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            this.StartBackgroundWorker(worker, e);
        }

        /// <summary>
        /// Creates the automation object for currentType when its process is running and reports
        /// APS or MBO through the out parameter. It throws when no process exists. It kills stalled
        /// instances owned by the current user, using the same test as ConnectToDB, and rescans
        /// until a pass kills none. It does not start the application. Example: three processes
        /// with one stalled: one is killed, the rescan finds two, none are killed, and the method
        /// returns.
        /// </summary>
        private void CreateRefineryApp(out string type)
        {
            int index;
            Process[] processes;
            while (true)
            {
                index = 0;
                switch (this.currentType)
                {
                    case PublicResources.ModelType.APS:

                        processes = Process.GetProcessesByName("ORION");
                        type = "APS";
                        if (processes.Length > 0)
                        {
                            // The object is created before the stalled check. A later pass creates
                            // a new one if instances were killed.
                            refineryApp = new OrionAutomation();
                        }

                        break;
                    case PublicResources.ModelType.MBO:
                    default:
                        processes = Process.GetProcessesByName("ASPENMBO");
                        type = "MBO";
                        if (processes.Length > 0)
                        {
                            refineryApp = new MboAutomation();
                        }

                        break;
                }                

                // No process of the model type means failure. GetRefineryApp turns this into a
                // disconnect and a not-started message.
                if (processes.Length == 0)
                {
                    throw new Exception();
                }

                // Closed all stalled windows.
                foreach (Process process in processes)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(process.MainWindowTitle) && string.Equals(GetProcessUserNameByID(process.Id), Environment.UserName, StringComparison.OrdinalIgnoreCase))
                        {

                            process.Kill();
                            process.WaitForExit();
                            index++;
                        }
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                    }
                }

                // The method returns only from a pass that killed nothing. The inner else cannot
                // be reached while processes is non-empty.
                if (index == 0)
                {
                    if (processes.Count() > index)
                    {
                        break;
                    }
                    else
                    {
                        throw new Exception();
                    }
                    
                }
            }    
        }

        /// <summary>
        /// Disposes the automation object through IDisposable, clears the field and forces a
        /// garbage collection. The held object must implement IDisposable for the cast to be
        /// usable. The method does nothing when no object is held.
        /// </summary>
        private void ReleaseRefineryApp()
        {
            if (null != this.refineryApp)
            {
                (this.refineryApp as IDisposable).Dispose();
                this.refineryApp = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Returns the ribbon to its unconnected state. It clears both logs and the connection
        /// flags and drops the automation object reference without disposing it. It also disables
        /// every action button, Topics included, clears helpFilePath, closes an open _dbConnection
        /// and clears the SQL Server string. With isConnectionSelected cleared, the next connection
        /// attempt asks for the model type again.
        /// </summary>
        private void Disconnect()
        {
            errorProcessor.Clear();
            errorRecord.Clear();
            this.connectSuccessful = false;
            this.isConnectionSelected = false;
            this.isConnectedToDatabase = false;
            this.refineryApp = null;
            this.toggleButton_Topics.Enabled = false;
            this.toggleButton_Audit.Enabled = false;
            this.toggleButton_Error.Enabled = false;
            this.toggleButton_Load.Enabled = false;
            this.toggleButton_Validate.Enabled = false;
            this.toggleButton_Connection.Image = Properties.Resources.StatusNotConnected_32.ToBitmap();
            this.toggleButton_Connection.Label = Properties.Resources.toggleButtonText_Not_Connected;
            this.helpFilePath = string.Empty;

            // Only a connection that is not already closed is closed and set to null. A closed one
            // stays referenced in _dbConnection.
            if (!(null == this._dbConnection) && !(this._dbConnection.State == System.Data.ConnectionState.Closed))
            {
                try
                {
                    this._dbConnection.Close();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                }
                finally
                {
                    this._dbConnection = null;
                }
            }
            this._sqlserverConnectionString = string.Empty;
        }

        #endregion

        /// <summary>
        /// Shows the customize dialog modally. The template choice it may affect is read again from
        /// EIUConfigXmlMgr on the next OpenDefaultTemplate call.
        /// </summary>
        private void btnCustomize_Click(object sender, RibbonControlEventArgs e)
        {
            CustomizeFrm form = new CustomizeFrm();
            form.ShowDialog();
        }

        /// <summary>
        /// Clicking the main part of the split button runs the same template action as the toggle
        /// inside it.
        /// </summary>
        private void splitBtnDefaultTemplate_Click(object sender, RibbonControlEventArgs e)
        {
            OpenDefaultTemplate();
        }

        /// <summary>
        /// Chooses the OLE DB provider for Access files by checking two COM class IDs under the
        /// CLSID key of HKEY_CLASSES_ROOT. If the first is registered, the ACE 12.0 provider is
        /// returned, otherwise the Jet 4.0 provider. Jet is also returned when neither is found or
        /// the lookup throws.
        /// </summary>
        private string GetACCESSProvider()
        {
            try
            {
                if (Registry.ClassesRoot.OpenSubKey("CLSID").OpenSubKey("{3BE786A0-0366-4F5C-9434-25CF162E475E}") != null)
                {
                    return "Provider = Microsoft.ACE.OLEDB.12.0";
                }
                else if (Registry.ClassesRoot.OpenSubKey("CLSID").OpenSubKey("{dee35070-506b-11cf-b1aa-00aa00b8de95}") != null)
                {
                    return "Provider = Microsoft.Jet.OleDb.4.0";
                }
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }


            return "Provider = Microsoft.Jet.OleDb.4.0";
        }

        /// <summary>
        /// Gets a process owner's user name through WMI. It queries Win32_Process for the id, calls
        /// the GetOwner method and takes the User field of the first match. Any failure, or no
        /// matching process, returns an empty string, which does not match a non-empty
        /// Environment.UserName, so such processes are not killed as stalled.
        /// </summary>
        private string GetProcessUserNameByID(int pID)
        {
            string procUser = "";
            System.Management.ObjectQuery query = new System.Management.SelectQuery(string.Format("Select * from Win32_Process WHERE processID={0}", pID));
            var searcher = new ManagementObjectSearcher(query);

            try
            {
                
                foreach (ManagementObject mo in searcher.Get())
                {
                    var triper = mo.GetMethodParameters("GetOwner");
                    var user = mo.InvokeMethod("GetOwner", triper, null);
                    // The loop stops after the first result, because a process id selects at most
                    // one process.
                    procUser = user["User"].ToString();
                    break;
                }
                
            }
            catch { }
            return procUser;

        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then runs the base
        /// ribbon disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {


            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);

        }

        /// <summary>
        /// Builds the ribbon tab with four groups: status, open, actions and help. It creates the
        /// toggle and split buttons and wires each Click to its handler and Load to Ribbon_Load.
        /// Validate, Audit, Load, View Errors and Topics start disabled until a connection
        /// succeeds. The template toggle and the Customize button sit inside the default-template
        /// split button.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab_ExcelIntegrationUtilities = this.Factory.CreateRibbonTab();
            this.Group_Status = this.Factory.CreateRibbonGroup();
            this.group_Open = this.Factory.CreateRibbonGroup();
            this.group_Actions = this.Factory.CreateRibbonGroup();
            this.group_Help = this.Factory.CreateRibbonGroup();
            this.toggleButton_Connection = this.Factory.CreateRibbonToggleButton();
            this.toggleButton_Template = this.Factory.CreateRibbonToggleButton();
            this.btnCustomize = this.Factory.CreateRibbonButton();
            this.toggleButton_Validate = this.Factory.CreateRibbonToggleButton();
            this.toggleButton_Audit = this.Factory.CreateRibbonToggleButton();
            this.toggleButton_Load = this.Factory.CreateRibbonToggleButton();
            this.toggleButton_Error = this.Factory.CreateRibbonToggleButton();
            this.toggleButton_Topics = this.Factory.CreateRibbonToggleButton();
            this.toggleButton_About = this.Factory.CreateRibbonToggleButton();
            this.splitBtnDefaultTemplate = this.Factory.CreateRibbonSplitButton();
            this.tab_ExcelIntegrationUtilities.SuspendLayout();
            this.Group_Status.SuspendLayout();
            this.group_Open.SuspendLayout();
            this.group_Actions.SuspendLayout();
            this.group_Help.SuspendLayout();
            // 
            // tab_ExcelIntegrationUtilities
            // 
            this.tab_ExcelIntegrationUtilities.Groups.Add(this.Group_Status);
            this.tab_ExcelIntegrationUtilities.Groups.Add(this.group_Open);
            this.tab_ExcelIntegrationUtilities.Groups.Add(this.group_Actions);
            this.tab_ExcelIntegrationUtilities.Groups.Add(this.group_Help);
            this.tab_ExcelIntegrationUtilities.Label = "Aspen_EIU";
            this.tab_ExcelIntegrationUtilities.Name = "tab_ExcelIntegrationUtilities";
            // 
            // Group_Status
            // 
            this.Group_Status.Items.Add(this.toggleButton_Connection);
            this.Group_Status.Label = "Status";
            this.Group_Status.Name = "Group_Status";
            // 
            // group_Open
            // 
            this.group_Open.Items.Add(this.splitBtnDefaultTemplate);
            this.group_Open.Label = "Open";
            this.group_Open.Name = "group_Open";
            // 
            // group_Actions
            // 
            this.group_Actions.Items.Add(this.toggleButton_Validate);
            this.group_Actions.Items.Add(this.toggleButton_Audit);
            this.group_Actions.Items.Add(this.toggleButton_Load);
            this.group_Actions.Items.Add(this.toggleButton_Error);
            this.group_Actions.Label = "Actions";
            this.group_Actions.Name = "group_Actions";
            // 
            // group_Help
            // 
            this.group_Help.Items.Add(this.toggleButton_Topics);
            this.group_Help.Items.Add(this.toggleButton_About);
            this.group_Help.Label = "Help";
            this.group_Help.Name = "group_Help";
            // 
            // toggleButton_Connection
            // 
            this.toggleButton_Connection.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.toggleButton_Connection.Label = "Not Connected";
            this.toggleButton_Connection.Name = "toggleButton_Connection";
            this.toggleButton_Connection.ShowImage = true;
            this.toggleButton_Connection.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton_Connection_Click);
            // 
            // toggleButton_Template
            // 
            this.toggleButton_Template.Label = "Default Template";
            this.toggleButton_Template.Name = "toggleButton_Template";
            this.toggleButton_Template.ShowImage = true;
            this.toggleButton_Template.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton_Template_Click);
            // 
            // btnCustomize
            // 
            this.btnCustomize.Label = "Customize";
            this.btnCustomize.Name = "btnCustomize";
            this.btnCustomize.ShowImage = true;
            this.btnCustomize.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCustomize_Click);
            // 
            // toggleButton_Validate
            // 
            this.toggleButton_Validate.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.toggleButton_Validate.Enabled = false;
            this.toggleButton_Validate.Label = "Validate Spreadsheet";
            this.toggleButton_Validate.Name = "toggleButton_Validate";
            this.toggleButton_Validate.ShowImage = true;
            this.toggleButton_Validate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton_Validate_Click);
            // 
            // toggleButton_Audit
            // 
            this.toggleButton_Audit.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.toggleButton_Audit.Enabled = false;
            this.toggleButton_Audit.Label = "Audit Data";
            this.toggleButton_Audit.Name = "toggleButton_Audit";
            this.toggleButton_Audit.ShowImage = true;
            this.toggleButton_Audit.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton_Audit_Click);
            // 
            // toggleButton_Load
            // 
            this.toggleButton_Load.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.toggleButton_Load.Enabled = false;
            this.toggleButton_Load.Label = " Export to Database";
            this.toggleButton_Load.Name = "toggleButton_Load";
            this.toggleButton_Load.ShowImage = true;
            this.toggleButton_Load.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton_Load_Click);
            // 
            // toggleButton_Error
            // 
            this.toggleButton_Error.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.toggleButton_Error.Enabled = false;
            this.toggleButton_Error.Label = "View Errors";
            this.toggleButton_Error.Name = "toggleButton_Error";
            this.toggleButton_Error.ShowImage = true;
            this.toggleButton_Error.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton_Error_Click);
            // 
            // toggleButton_Topics
            // 
            this.toggleButton_Topics.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.toggleButton_Topics.Enabled = false;
            this.toggleButton_Topics.Label = "Topics";
            this.toggleButton_Topics.Name = "toggleButton_Topics";
            this.toggleButton_Topics.ShowImage = true;
            this.toggleButton_Topics.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton_Topics_Click);
            // 
            // toggleButton_About
            // 
            this.toggleButton_About.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.toggleButton_About.Label = "About";
            this.toggleButton_About.Name = "toggleButton_About";
            this.toggleButton_About.ShowImage = true;
            this.toggleButton_About.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton_About_Click);
            // 
            // splitBtnDefaultTemplate
            // 
            this.splitBtnDefaultTemplate.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.splitBtnDefaultTemplate.Items.Add(this.toggleButton_Template);
            this.splitBtnDefaultTemplate.Items.Add(this.btnCustomize);
            this.splitBtnDefaultTemplate.Label = "Default Template";
            this.splitBtnDefaultTemplate.Name = "splitBtnDefaultTemplate";
            this.splitBtnDefaultTemplate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.splitBtnDefaultTemplate_Click);
            // 
            // Ribbon
            // 
            this.Name = "Ribbon";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab_ExcelIntegrationUtilities);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon_Load);
            this.tab_ExcelIntegrationUtilities.ResumeLayout(false);
            this.tab_ExcelIntegrationUtilities.PerformLayout();
            this.Group_Status.ResumeLayout(false);
            this.Group_Status.PerformLayout();
            this.group_Open.ResumeLayout(false);
            this.group_Open.PerformLayout();
            this.group_Actions.ResumeLayout(false);
            this.group_Actions.PerformLayout();
            this.group_Help.ResumeLayout(false);
            this.group_Help.PerformLayout();
            
        }
        /// <summary>
        /// Replaces the fixed designer labels and empty images with localized resource strings and
        /// icons. It must run after InitializeComponent, because it writes to the controls that
        /// method creates. The connection button starts with the not-connected image and label, the
        /// same ones Disconnect restores.
        /// </summary>
        private void InitializeLocalization()
        {
            this.toggleButton_Connection.Image = Properties.Resources.StatusNotConnected_32.ToBitmap();
            this.toggleButton_About.Image = Properties.Resources.AspenPetroleumScheduler_32.ToBitmap();
            this.toggleButton_Audit.Image = Properties.Resources.AuditData_32.ToBitmap();
            this.toggleButton_Error.Image = Properties.Resources.ViewErrorLog.ToBitmap();
            this.toggleButton_Load.Image = Properties.Resources.SaveToDatabase.ToBitmap();
            this.toggleButton_Template.Image = Properties.Resources.GetDefaultTemplate.ToBitmap();
            this.toggleButton_Topics.Image = Properties.Resources.Help_32.ToBitmap();
            this.toggleButton_Validate.Image = Properties.Resources.Validate_32.ToBitmap();
            this.splitBtnDefaultTemplate.Image = Properties.Resources.GetDefaultTemplate.ToBitmap();

            this.tab_ExcelIntegrationUtilities.Label = Properties.Resources.tab_ExcelIntegrationUtilitiesText;
            this.group_Actions.Label = Properties.Resources.groupText_Actions;
            this.group_Help.Label = Properties.Resources.groupText_Help;
            this.group_Open.Label = Properties.Resources.groupText_Open;
            this.Group_Status.Label = Properties.Resources.groupText_Status;
            this.toggleButton_Connection.Label = Properties.Resources.toggleButtonText_Not_Connected;
            this.toggleButton_About.Label = Properties.Resources.toggleButtonText_About;
            this.toggleButton_Audit.Label = Properties.Resources.toggleButtonText_Audit;
            this.toggleButton_Error.Label = Properties.Resources.toggleButtonText_Error;
            this.toggleButton_Load.Label = Properties.Resources.toggleButtonText_Load;
            this.toggleButton_Template.Label = Properties.Resources.toggleButtonText_Template;
            this.toggleButton_Topics.Label = Properties.Resources.toggleButtonText_Topics;
            this.toggleButton_Validate.Label = Properties.Resources.toggleButtonText_Validate;
            
        }
    }
}

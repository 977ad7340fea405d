/*
 * Implements the add-in's Excel ribbon. GetCustomUI hands Office the embedded ribbon XML, and the
 * public methods are the callbacks that XML names, supplying labels, tips, enabled and pressed
 * states and images, and handling clicks. Enabled-state callbacks read flags on the current
 * session workbook and the bulk-loading workflow pane held by Globals.ThisAddIn.IP21Config, while
 * click handlers forward to that session, to named macros, to Profit views or to template dialogs.
 * Ribbon_Load stores the IRibbonUI so that Invalidate can make Office re-query the callbacks after
 * state changes. The template configuration and save-as dialogs are wired through paired subscribe
 * and unsubscribe methods, so each dialog's OK, Cancel, Apply and Error events route back here.
 */
namespace BelneLia.PME.ExcelAddin.View
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Reflection;
    using System.IO;
    using Excel = Microsoft.Office.Interop.Excel;
    using Office = Microsoft.Office.Core;
    using ProfitView = BelneLia.PME.ExcelAddin.AspenProfit.View;
    using ProfitUtils = BelneLia.PME.ExcelAddin.AspenProfit.View.ProfitUtils;



    #region MidPME Ribbon
    /// <summary>
    /// COM visibility is needed because Office reaches GetCustomUI and every ribbon callback
    /// through COM, finding callbacks by name. Renaming a public callback therefore breaks the
    /// matching attribute in the ribbon XML without any compile error.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class FluentRibbonTab : Office.IRibbonExtensibility
    {

        #region Private Members
        /// <summary>
        /// Created on the first online training or documentation click, then reused by both
        /// handlers for the life of the ribbon object.
        /// </summary>
        private BelneLia.AESTraining.AESTrainingDoc.IAESTrainingDoc m_TrainDoc = null;
        /// <summary>
        /// A single instance that lives as long as the ribbon. OnProfitEnterCostStart and
        /// OnProfitEnterCostFinish both use it, so Finish acts on the same object that opened the
        /// template. The configure and verify-flow handlers instead build a new view on each click.
        /// </summary>
        private ProfitView.ProfitAccountingView m_profitView = new ProfitView.ProfitAccountingView();
        #endregion

        #region Public Member
        /// <summary>
        /// Stays null until Office calls Ribbon_Load, which is why the Invalidate overloads check
        /// it before use.
        /// </summary>
        public Microsoft.Office.Core.IRibbonUI ribbon;

        #endregion

        #region Ribbon Events and Property Method
        /// <summary>
        ///Get configuration resource text as a string
        /// </summary>
        /// <param name="RibbonID">Get configuration resource text as a string</param>
        public string GetCustomUI(string RibbonID)
        {
            // RibbonID is ignored, so the same XML is returned for every ribbon ID.
            // GetResourceText returns null when no embedded resource has this name.
            return GetResourceText("BelneLia.PME.ExcelAddin.Resources.IP21ConfigFluentRibbonTab.xml");
        }

        /// <summary>
        /// Returns false whatever the workbook or pane state, so the control bound to this callback
        /// always shows as disabled.
        /// </summary>
        public bool OnInfoPlus21BulkLoadingDefinitionRecordFilterEnabled(Office.IRibbonControl control)
        {
            bool isEnabled = false;

            return isEnabled;
        }

        /// <summary>
        /// Enabled only when a workbook is open, the active sheet is not a bulk-loading sheet, and
        /// the workflow pane is hidden or has not been created. For example, a normal sheet with
        /// the pane created and visible gives false; the same sheet with no pane gives true.
        /// </summary>
        public bool OnInfoPlus21GetTagsEnabled(Office.IRibbonControl control)
        {
            bool isEnabled = false;

            // Excel's active workbook is checked first, so with no workbook open the session
            // workbook flags are never read and the result stays false.
            if (RangeReference.ExcelApplication.ActiveWorkbook != null)
            {
                if (!Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetBulkLoading)
                {
                    // A null pane means it has not been created yet, and that counts the same as
                    // hidden.
                    if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane != null)
                    {
                        if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane.Visible == false)
                        {
                            isEnabled = true;
                        }
                    }
                    else
                    {
                        isEnabled = true;
                    }
                }
            }
            return isEnabled;
        }

        /// <summary>
        /// Return ribbon label
        /// </summary>
        public string OnGetProcessDataRibbonLabel(Office.IRibbonControl control)
        {
            string strRibbonLabel = string.Empty;
            // The switch compares ids with case-sensitive string equality, so each case must match
            // an id in the ribbon XML exactly. Two ids, IP21Configuration and IP21BC, share one
            // resource string.
            switch (control.Id)
            {
                case "AspenMscExcelConfiguration":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_ASPEN_CONFIGURATION);
                    break;
                case "IP21Configuration":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_IP21);
                    break;
                case "IP21Configuration_Wizard":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_CONFIG_WIZARD);
                    break;
                case "IP21Config_ShowDiffs":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_SHOW_DIFF);
                    break;
                case "IP21Config_ShowDiffsNext":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_NEXT);
                    break;
                case "IP21Config_ShowDiffsPrevious":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_PREVIOUS);
                    break;
                case "IP21Config_GetTags":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_MANAGE_RECORDS);
                    break;
                case "IP21Config_UpdateIP21":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TITLE_UPDATA_IP21);
                    break;
                case "IP21BackCompatibility":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_PAST_ADDIN);
                    break;
                case "IP21BC":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_IP21);
                    break;
                case "IP21BC_GetDefRecords":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_BCGETRECORD);
                    break;
                case "IP21BC_OpenDefRecords":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_BCOPENRECORD);
                    break;
                case "IP21BC_UpdateTags":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_BCUPDATETAG);
                    break;
                case "IP21BC_CreateTags":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_BCCREATETAG);
                    break;
                case "IP21BC_GetTags":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_RIBBON_BCGETTAG);
                    break;
                case "IP21BC_Help":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_HELP);
                    break;
                case "Online_Training":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_HELP_PD_ONLINE_TRAINING);
                    break;
                case "Online_Document":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_HELP_PD_ONLINE_DOCUMENT);
                    break;
                case "PD_Help":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_IP21_ADDIN_HELP);
                    break;
                case "AspenProfit":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_ASPEN_PROFIT);
                    break;
                case "ProfitConfigure":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_CONFIGURATION);
                    break;
                case "ProfitEnterCost":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_DAILY_COSTS);
                    break;
                case "ProfitVerifyFlow":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_DAILY_FLOW);
                    break;
                case "ProfitConfigureTagBroswer":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_TAG_BROWSER);
                    break;
                case "ProfitConfigureStart":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_CONFIGURE);
                    break;
                case "ProfitEnterCostStart":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_EDIT_COSTS);
                    break;
                case "ProfitVerifyFlowStart":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_VERIFY_FLOWS);
                    break;
                case "ProfitConfigureFinish":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_SAVE);
                    break;
                case "ProfitEnterCostFinish":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_UPDATE);
                    break;
                case "ProfitVerifyFlowFinish":
                    strRibbonLabel = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_UPDATE_PROFIT);
                    break;
                // Ids with no case get an empty label and are not treated as an error.
                default:
                    strRibbonLabel = String.Empty;
                    break;
            }
            return strRibbonLabel;
        }

        /// <summary>
        /// Return the SuperTip 
        /// </summary>
        /// <param name="control">Get the Ribbon Control</param>
        /// <returns></returns>
        public string OnGetInfoPlus21SuperTip(Office.IRibbonControl control)
        {
            string strSuperTip = string.Empty;
            // Seven control ids have supertips here. Any other id, including every Profit id, gets
            // an empty string from this callback.
            switch (control.Id)
            {
                case "IP21Configuration_Wizard":
                    strSuperTip = AddinResources.GetLocalizedString(AddinResources.IDS_TIP_CONFIG_WIZARD);
                    break;
                case "IP21Config_ShowDiffs":
                    strSuperTip = AddinResources.GetLocalizedString(AddinResources.IDS_TIP_SHOW_DIFF);
                    break;
                case "IP21Config_ShowDiffsNext":
                    strSuperTip = AddinResources.GetLocalizedString(AddinResources.IDS_TIP_NEXT);
                    break;
                case "IP21Config_ShowDiffsPrevious":
                    strSuperTip = AddinResources.GetLocalizedString(AddinResources.IDS_TIP_PREVIOUS);
                    break;
                case "IP21Config_GetTags":
                    strSuperTip = AddinResources.GetLocalizedString(AddinResources.IDS_TIP_MANAGE_RECORDS);
                    break;
                case "IP21Config_UpdateIP21":
                    strSuperTip = AddinResources.GetLocalizedString(AddinResources.IDS_TIP_UPDATE_IP21);
                    break;
                case "IP21BC":
                    strSuperTip = AddinResources.GetLocalizedString(AddinResources.IDS_TIP_PAST_ADDIN);
                    break;

                default:
                    strSuperTip = String.Empty;
                    break;
            }
            return strSuperTip;
        }


        /// <summary>
        /// Return the SuperTip 
        /// </summary>
        /// <param name="control">Get the Ribbon Control</param>
        /// <returns></returns>
        public string OnProfitSuperTip(Office.IRibbonControl control)
        {
            string strSuperTip = string.Empty;
            // These Profit supertips are literal English strings, not AddinResources lookups, so
            // they do not follow the localization the labels use. The embedded quotes are escaped
            // and appear in the tip text.
            switch (control.Id)
            {
                case "ProfitConfigureStart":
                    strSuperTip = "Add or modify a plant to Profit";
                    break;
                case "ProfitConfigureFinish":
                    strSuperTip = "Save the plant configuration";
                    break;
                case "ProfitConfigureTagBroswer":
                    strSuperTip = "Search for tags to drag in the \"Flow Tag\" field of the spreadsheet ";
                    break;
                case "ProfitEnterCostStart":
                    strSuperTip = "Verify and correct Costs and Target daily";
                    break;
                case "ProfitEnterCostFinish":
                    strSuperTip = "Save the updated costs";
                    break;
                case "ProfitVerifyFlowStart":
                    strSuperTip = "Verify each flow totals daily. Enter \"Override Flow\" when \"Confidence Factor\" is red flagged";
                    break;
                case "ProfitVerifyFlowFinish":
                    strSuperTip = "Save the verified flows";
                    break;
                default:
                    strSuperTip = String.Empty;
                    break;
            }
            return strSuperTip;
        }
        #endregion

        #region Profit Context Menu Items
        /// <summary>
        /// Office passes the new toggle state, and it goes unchanged to GetTags.
        /// </summary>
        public void OnInfoPlus21GetTags(Office.IRibbonControl control, bool isPressed)
        {
            Globals.ThisAddIn.IP21Config.GetTags(isPressed);
        }
        /// <summary>
        /// The pressed state mirrors whether the get-tags form is visible. Office caches this
        /// value, so the button only updates after the ribbon or the control is invalidated.
        /// </summary>
        public bool OnGetInfoPlus21ShowGetTagsPressed(Office.IRibbonControl control)
        {
            return Globals.ThisAddIn.IP21Config.IsFrmIP21ConfigGetTagsVisible;
        }

        public void OnOpenOnlineTraining(Office.IRibbonControl control)
        {
            // Creates the training object on first use and stores it in the field that
            // OnOpenOnlineDocument also uses.
            if (m_TrainDoc == null)
            {
                BelneLia.AESTraining.AESTrainingDoc.AESTrainingDocClass aes
                    = new BelneLia.AESTraining.AESTrainingDoc.AESTrainingDocClass();
                m_TrainDoc = aes;
            }
            if (m_TrainDoc != null)
                m_TrainDoc.OpenTraining("Aspen InfoPlus.21", "V9");
        }

        /// <summary>
        /// Follows the same lazy creation as OnOpenOnlineTraining and shares its object, then opens
        /// documentation with fixed product and version strings. Both middle arguments are empty
        /// strings.
        /// </summary>
        public void OnOpenOnlineDocument(Office.IRibbonControl control)
        {
            if (m_TrainDoc == null)
            {
                BelneLia.AESTraining.AESTrainingDoc.AESTrainingDocClass aes
                    = new BelneLia.AESTraining.AESTrainingDoc.AESTrainingDocClass();
                m_TrainDoc = aes;
            }
            if (m_TrainDoc != null)
                m_TrainDoc.OpenDocumentation("Aspen InfoPlus.21",
                "Aspen InfoPlus.21", "", "", "V9");
        }

        /// <summary>
        /// Opens the help at the contents topic that IP21ConfigHelp exposes.
        /// </summary>
        public void OnIP21ConfigHelp(Office.IRibbonControl control)
        {
            BelneLia.PME.ExcelAddin.IP21Config.View.IP21ConfigHelp.ShowHelp(BelneLia.PME.ExcelAddin.IP21Config.View.IP21ConfigHelp.Contents);
        }

        /// <summary>
        /// Returns a fixed English screentip rather than a localized resource.
        /// </summary>
        public string OnGetInfoPlus21ShowGetTagsScreentip(Office.IRibbonControl control)
        {
            return "Retrieve IP.21 tag data.";
        }

        /// <summary>
        /// Calculate PME visibility
        /// </summary>
        public bool OnIP21BackwardVisible(Office.IRibbonControl control)
        {
            var methodStart = AddinLogging.Logging.OutputMethodStart("FluentRibbonIP21Config::OnBackwardVisible");
            // Visibility depends on whether "LanveZo.xlam" is found by Utils.CheckPastAddin; the
            // start and end log calls bracket that check.
            bool _bCalculatePMEProfit = Utils.CheckPastAddin("LanveZo.xlam");
            AddinLogging.Logging.OutputMethodEnd(methodStart, "FluentRibbonIP21Config::OnBackwardVisible");
            return _bCalculatePMEProfit;
        }

        /// <summary>
        /// Reads the machine-wide registry on every call, so a changed EnableProfit value takes
        /// effect the next time Office re-queries this callback.
        /// </summary>
        public bool OnProfitEnabled(Office.IRibbonControl control)
        {
            bool isEnabled = false;

            // Asking for the 64-bit view explicitly means a 32-bit Excel process reads the native
            // 64-bit key instead of being redirected to the WOW6432Node copy.
            Microsoft.Win32.RegistryKey localMachine = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
            Microsoft.Win32.RegistryKey key = localMachine.OpenSubKey(@"SOFTWARE\BELNELIA\InfoPlus.21");
            if (key != null)
            {
                Object o = key.GetValue("EnableProfit");
                if (o != null)
                {
                    // The value's string form must be exactly "1". A DWORD 1 or the string "1"
                    // enables; "true", "01", 0 or a missing key or value leaves the result false.
                    if (o.ToString() == "1")
                    {
                        isEnabled = true;
                    }
                }
            }
            return isEnabled;
        }

        /// <summary>
        /// The three Profit step callbacks below return true unconditionally and do not look at the
        /// registry flag used by OnProfitEnabled.
        /// </summary>
        public bool OnProfitConfigureEnabled(Office.IRibbonControl control)
        {
            return true;
        }

        public bool OnProfitEnterCostEnabled(Office.IRibbonControl control)
        {
            return true;
        }

        public bool OnProfitVerifyFlowEnabled(Office.IRibbonControl control)
        {
            return true;
        }

        #region InfoPlus21UpdateIP21

        public void OnInfoPlus21UpdateIP21(Office.IRibbonControl control)
        {
            // Exports the active worksheet through the session workbook, always passing false as
            // the flag argument on this ribbon path.
            Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ExportCurrentWorkSheetToIP21(false);
        }

        public string OnInfoPlus21UpdateIP21Screentip(Office.IRibbonControl control)
        {
            return "Update the IP.21 database, based on the active worksheet.";
        }

        /// <summary>
        /// Enabled only when a workbook is open, the active sheet is not a bulk-loading sheet, and
        /// the active sheet is a maintenance table. A maintenance-table sheet that is also flagged
        /// bulk-loading therefore stays disabled.
        /// </summary>
        public bool OnInfoPlus21UpdateIP21Enabled(Office.IRibbonControl control)
        {
            bool isEnabled = false;

            if (RangeReference.ExcelApplication.ActiveWorkbook != null)
            {
                if (!Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetBulkLoading)
                {
                    if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetMaintenanceTable)
                    {
                        isEnabled = true;
                    }
                }
            }
            return isEnabled;
        }

        #endregion

        #region InfoPlus21ShowDiffs
        public void OnInfoPlus21ShowDiffs(Office.IRibbonControl control)
        {
            Globals.ThisAddIn.IP21Config.ShowDiffs();
        }

        public string OnInfoPlus21ShowDiffsScreentip(Office.IRibbonControl control)
        {
            return "Show the differences between the active worksheet, and the IP.21 database.";
        }

        public void OnInfoPlus21ShowDiffsNext(Office.IRibbonControl control)
        {
            // Searches forward from the active cell; the Previous handler below runs the same
            // search with the reverse direction.
            Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ShowDiffsFind(Excel.XlSearchDirection.xlNext);
        }

        public string OnInfoPlus21ShowDiffsNextScreentip(Office.IRibbonControl control)
        {
            return "Show the next IP.21 difference in the worksheet from the active cell location.";
        }

        public void OnInfoPlus21ShowDiffsPrevious(Office.IRibbonControl control)
        {
            Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ShowDiffsFind(Excel.XlSearchDirection.xlPrevious);
        }

        public string OnInfoPlus21ShowDiffsPreviousScreentip(Office.IRibbonControl control)
        {
            return "Show the previous IP.21 difference in the worksheet from the active cell location.";
        }

        /// <summary>
        /// Unlike the other enabled callbacks, this one checks the session workbook object for null
        /// rather than Excel's active workbook. It enables on either a maintenance table or a
        /// bulk-loading sheet.
        /// </summary>
        public bool OnInfoPlus21ShowDiffsEnabled(Office.IRibbonControl control)
        {
            bool isEnabled = false;

            if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
            {
                isEnabled = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetMaintenanceTable ||
                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetBulkLoading;
            }
            return isEnabled;
        }

        /// <summary>
        /// Uses the same sheet-type test as OnInfoPlus21ShowDiffsEnabled, and also requires the
        /// workbook to hold a non-null ShowDiffsCurrentRange. Next and Previous stay disabled until
        /// that range exists.
        /// </summary>
        public bool OnInfoPlus21ShowDiffsNextPreviousEnabled(Office.IRibbonControl control)
        {
            bool isEnabled = false;

            if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
            {
                isEnabled = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetMaintenanceTable ||
            Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetBulkLoading;

                if (isEnabled)
                {
                    isEnabled = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ShowDiffsCurrentRange != null;
                }
            }

            return isEnabled;
        }
        #endregion

        #region InfoPlus21GroupBulkLoadingShowWorkFlow

        /// <summary>
        /// Pressing shows the pane through ThisAddIn. Unpressing sets Visible directly on the pane,
        /// so this branch relies on the pane already existing. The pressed callback below reports
        /// true only when the pane exists and is visible.
        /// </summary>
        public void OnInfoPlus21GroupBulkLoadingShowWorkFlow(Office.IRibbonControl control, bool isPressed)
        {
            if (isPressed)
            {
                Globals.ThisAddIn.ShowIP21BulkLoadingWorkFlow(isPressed);
            }
            else
            {
                Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane.Visible = false;
            }
        }

        public bool OnGetInfoPlus21GroupBulkLoadingShowWorkFlowPressed(Office.IRibbonControl control)
        {
            bool isVisible = false;
            // A pane that has not been created reads as not pressed, and the result matches
            // Visible otherwise.
            if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane != null)
            {
                if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlowPane.Visible == false)
                {
                    isVisible = false;
                }
                else
                {
                    isVisible = true;
                }
            }
            return isVisible;
        }

        public string OnGetInfoPlus21GroupBulkLoadingShowWorkFlowScreenTip(Office.IRibbonControl control)
        {
            return "Configure the IP.21 database";
        }

        #endregion

        #region IP21BC
        /// <summary>
        /// Each IP21BC button runs a macro named by a fixed string, with "IP21" as the second
        /// argument to Utils.RunMacroApplication. The strings must match macro names that the
        /// helper can resolve.
        /// </summary>
        public void OnIP21BCGetDefRecordsClick(Office.IRibbonControl control)
        {
            Utils.RunMacroApplication("RetrieveDefinitions", "IP21");
        }
        public void OnIP21BCOpenDefRecordsClick(Office.IRibbonControl control)
        {
            Utils.RunMacroApplication("GenDefinitionWorksheets", "IP21");
        }

        public void OnIP21BCUpdateTagsClick(Office.IRibbonControl control)
        {
            Utils.RunMacroApplication("PopulateTags", "IP21");
        }

        public void OnIP21BCCreateTagsClick(Office.IRibbonControl control)
        {
            Utils.RunMacroApplication("CreateTags", "IP21");
        }

        public void OnIP21BCGetTagValuesClick(Office.IRibbonControl control)
        {
            Utils.RunMacroApplication("GetTagValues", "IP21");
        }

        public void OnIP21BCHelpClick(Office.IRibbonControl control)
        {
            Utils.RunMacroApplication("ShowConfigHelp", "IP21");
        }
        #endregion
        /// <summary>
        /// The template dialog is modal. Only on OK does its DataSource replace the session's
        /// TargetIP21 before the configure view opens the chosen template. The order matters: the
        /// view opens with the target already set, and Cancel leaves the session untouched.
        /// </summary>
        public void OnProfitConfigureStart(Office.IRibbonControl control)
        {
            ProfitView.frmProfitTemplate openTemplateDlg =
                                        new ProfitView.frmProfitTemplate(ProfitUtils.ProfitActionEnum.Configure);
            if (openTemplateDlg.ShowDialog() == DialogResult.OK)
            {
                Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21 = openTemplateDlg.DataSource;
                ProfitView.ProfitConfigureView profitView = new ProfitView.ProfitConfigureView();
                profitView.OpenProfitConfigureTemplate(openTemplateDlg.Template);
            }
        }

        /// <summary>
        /// Builds a new ProfitConfigureView, so Finish cannot rely on per-instance state from the
        /// view that Start created.
        /// </summary>
        public void OnProfitConfigureFinish(Office.IRibbonControl control)
        {
            ProfitView.ProfitConfigureView profitView = new ProfitView.ProfitConfigureView();
            profitView.OnFinishProfitConfigure();
        }

        public void OnProfitConfigureTagBrowser(Office.IRibbonControl control)
        {
            try
            {
                // The registry value is joined to the relative path with no separator, so it must
                // end in a backslash. For example "C:\Root\" gives "C:\Root\Apex\TagBrowser.exe".
                string aspenRoot = Utils.GetPathFromRegistry(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\BELNELIA\SETUP", "ASPENCOMMON");
                System.Diagnostics.Process.Start(aspenRoot + @"Apex\TagBrowser.exe");
            }
            catch (Exception e)
            {
                // Any exception, such as Process.Start not finding the executable, becomes a
                // message box prefixed "PMExcelAddin:" instead of escaping to Office.
                Utils.DisplayErrorMessage("PMExcelAddin:" + e.Message);
            }
        }

        /// <summary>
        /// Follows the same dialog-then-target order as OnProfitConfigureStart, but opens the
        /// template on the shared m_profitView so the Finish handler sees that instance.
        /// </summary>
        public void OnProfitEnterCostStart(Office.IRibbonControl control)
        {
            ProfitView.frmProfitTemplate openTemplateDlg =
                                      new ProfitView.frmProfitTemplate(ProfitUtils.ProfitActionEnum.EnterCosts);
            if (openTemplateDlg.ShowDialog() == DialogResult.OK)
            {
                Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21 = openTemplateDlg.DataSource;
                m_profitView.OpenTemplate(openTemplateDlg.Template);
            }
        }

        public void OnProfitEnterCostFinish(Office.IRibbonControl control)
        {
            m_profitView.OnFinishProfitEnterCost();
        }

        /// <summary>
        /// Follows the configure pattern: the target is set from the dialog on OK, then a fresh
        /// verify view opens the template. The Finish handler creates its own separate view.
        /// </summary>
        public void OnProfitVerifyFlowStart(Office.IRibbonControl control)
        {
            ProfitView.frmProfitTemplate openTemplateDlg =
                                      new ProfitView.frmProfitTemplate(ProfitUtils.ProfitActionEnum.VerifyFlows);
            if (openTemplateDlg.ShowDialog() == DialogResult.OK)
            {
                Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21 = openTemplateDlg.DataSource;
                ProfitView.ProfitVerifyFlowView profitVerify = new ProfitView.ProfitVerifyFlowView();
                profitVerify.OpenTemplate(openTemplateDlg.Template);
            }
        }

        public void OnProfitVerifyFlowFinish(Office.IRibbonControl control)
        {
            ProfitView.ProfitVerifyFlowView profitVerify = new ProfitView.ProfitVerifyFlowView();
            profitVerify.OnFinishProfitVerify();
        }

        /// <summary>
        /// Private events raised by the On...EventHandlers methods below. Each one passes the
        /// dialog inside its event args before this class attaches or detaches its own dialog
        /// handlers, so any subscriber acts first.
        /// </summary>
        private event ViewModel.TemplatesConfigEventHandler InitializeTemplateConfigEventHandlers;
        private event ViewModel.TemplatesConfigEventHandler RemoveTemplateConfigEventHandlers;
        private event ViewModel.SaveAsTemplateEventHandler InitializeSaveAsTemplateEventHandlers;
        private event ViewModel.SaveAsTemplateEventHandler RemoveSaveAsTemplateEventHandlers;
        #endregion


        #region IRibbonExtensibility Members
        public void Initialize()
        {
        }
        /// <summary>
        /// These properties read the Excel application on every access and cache nothing, so they
        /// always reflect the current active cell, workbook or sheet.
        /// </summary>
        private Excel.Range ActiveCell
        {
            get { return RangeReference.ExcelApplication.ActiveCell; }
        }
        private Microsoft.Office.Tools.Excel.Workbook ActiveWorkbook
        {
            get { return (Microsoft.Office.Tools.Excel.Workbook)RangeReference.ExcelApplication.ActiveWorkbook; }
        }
        private Microsoft.Office.Tools.Excel.Worksheet ActiveWorksheet
        {
            get { return (Microsoft.Office.Tools.Excel.Worksheet)RangeReference.ExcelApplication.ActiveSheet; }
        }
        /// <summary>
        /// Searches the manifest resource names in order with an ordinal, case-insensitive
        /// comparison. A requested name that differs from the embedded name only in letter case
        /// still matches. The first match's full text is returned, or null when nothing matches.
        /// </summary>
        private static string GetResourceText(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }
        #endregion

        #region Ribbon Callbacks

        /// <summary>
        /// Makes Office re-query every callback on the ribbon. Before Ribbon_Load has run it does
        /// nothing.
        /// </summary>
        public void Invalidate()
        {
            if (null != ribbon)
            {
                ribbon.Invalidate();
            }
        }

        /// <summary>
        /// Re-queries only the control with this id, which costs less than a full Invalidate.
        /// </summary>
        public void Invalidate(string controlId)
        {
            if (null != ribbon)
            {
                ribbon.InvalidateControl(controlId);
            }
        }

        /// <summary>
        /// Office calls this onLoad callback named in the ribbon XML as the ribbon loads. Without
        /// the stored reference, the Invalidate methods and SaveTemplate's menu refresh have
        /// nothing to call.
        /// </summary>
        public void Ribbon_Load(Microsoft.Office.Core.IRibbonUI ribbonUI)
        {
            this.ribbon = ribbonUI;
        }

        public Bitmap GetBitmap(string imageName)
        {
            Assembly _assembly = Assembly.GetExecutingAssembly();
            // Resource names are built as "BelneLia.PME.ExcelAddin.Resources." plus imageName, so
            // imageName must include the file extension as embedded, for example "Icon.png"
            // becomes "BelneLia.PME.ExcelAddin.Resources.Icon.png".
            using (Stream stream = _assembly.GetManifestResourceStream(String.Format("BelneLia.PME.ExcelAddin.Resources.{0}", imageName)))
            {
                // A missing resource gives a null stream, so the method returns null rather than
                // throwing.
                if (stream != null)
                {
                    return new Bitmap(stream);
                }
            }
            return null;
        }

        /// <summary>
        /// Logs every request. A missing resource returns null without an error. A stream that
        /// fails to decode is both shown to the user and logged, and also returns null.
        /// </summary>
        public Image GetImage(string imageName)
        {
            Image image = null;
            try
            {
                AddinLogging.Logging.OutputResults("GetImage: " + imageName);
                Assembly _assembly = Assembly.GetExecutingAssembly();
                using (Stream stream = _assembly.GetManifestResourceStream(String.Format("BelneLia.PME.ExcelAddin.Resources.{0}", imageName)))
                {
                    if (stream != null)
                    {
                        image = Image.FromStream(stream);

                    }
                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("FluentRibbonTab::GetImage:" + ex.Message);
                AddinLogging.Logging.OutputError("FluentRibbonTab::GetImage: " + imageName + " - " + ex.Message);
                image = null;
            }
            return image;
        }

        /// <summary>
        /// Office image callbacks take the COM IPictureDisp type, so the embedded image is
        /// converted here. The result is null when GetImage found or decoded nothing.
        /// </summary>
        public stdole.IPictureDisp GetIPictureDisp(string imageName)
        {
            using (Image image = GetImage(imageName))
            {
                if (image != null)
                {
                    return IPictureDispFactory.CreateFromImage(image);
                }
            }
            return null;
        }

        internal void DisplayError(string errorMessage)
        {
            Utils.DisplayErrorMessage(errorMessage);
        }

        /// <summary>
        /// Raises the private event first, then attaches OK, Cancel and Error. Each dialog must be
        /// passed to OnRemoveTemplateConfigEventHandlers exactly once, which the OK and Cancel
        /// handlers do, so the ribbon does not keep handlers on closed dialogs.
        /// </summary>
        internal void OnInitializeTemplateConfigEventHandlers(ExcelAddin.Controls.frmTemplatesConfiguration templatesCfgDlg)
        {
            if (InitializeTemplateConfigEventHandlers != null)
                InitializeTemplateConfigEventHandlers(this, new ViewModel.TemplatesConfigEventArgs(templatesCfgDlg));
            templatesCfgDlg.OnOK += new EventHandler(frmTemplatesConfigurationDlg_OnOK);
            templatesCfgDlg.OnCancel += new EventHandler(frmTemplatesConfigurationDlg_OnCancel);
            templatesCfgDlg.OnError += new ErrorEventHandler(frmTemplatesConfigurationDlg_OnError);
        }

        internal void OnRemoveTemplateConfigEventHandlers(ExcelAddin.Controls.frmTemplatesConfiguration templatesCfgDlg)
        {
            if (RemoveTemplateConfigEventHandlers != null)
                RemoveTemplateConfigEventHandlers(this, new ExcelAddin.ViewModel.TemplatesConfigEventArgs(templatesCfgDlg));
            // Removing with a newly built delegate works because delegates compare equal by target
            // and method, so this removes the handler attached earlier.
            templatesCfgDlg.OnOK -= new EventHandler(frmTemplatesConfigurationDlg_OnOK);
            templatesCfgDlg.OnCancel -= new EventHandler(frmTemplatesConfigurationDlg_OnCancel);
            templatesCfgDlg.OnError -= new ErrorEventHandler(frmTemplatesConfigurationDlg_OnError);
        }

        /// <summary>
        /// Works like the template-config wiring, but attaches Apply, OK and Cancel and no error
        /// event. The matching removal runs from the OK and Cancel handlers.
        /// </summary>
        internal void OnInitializeSaveAsTemplateEventHandlers(ExcelAddin.Controls.frmSaveAsTemplate frmSaveAsTemplateDlg)
        {
            if (InitializeSaveAsTemplateEventHandlers != null)
                InitializeSaveAsTemplateEventHandlers(this, new ViewModel.SaveAsTemplateEventArgs(frmSaveAsTemplateDlg));
            frmSaveAsTemplateDlg.OnApply += new EventHandler(frmSaveAsTemplateDlg_OnApply);
            frmSaveAsTemplateDlg.OnOK += new EventHandler(frmSaveAsTemplateDlg_OnOK);
            frmSaveAsTemplateDlg.OnCancel += new EventHandler(frmSaveAsTemplateDlg_OnCancel);
        }

        /// <summary>
        /// Returns early for a null dialog, which happens when a sender is not a frmSaveAsTemplate.
        /// </summary>
        private void OnRemoveSaveAsTemplateEventHandlers(ExcelAddin.Controls.frmSaveAsTemplate saveAsTemplateDlg)
        {
            if (saveAsTemplateDlg == null)
                return;
            if (RemoveSaveAsTemplateEventHandlers != null)
                RemoveSaveAsTemplateEventHandlers(this, new ExcelAddin.ViewModel.SaveAsTemplateEventArgs(saveAsTemplateDlg));
            saveAsTemplateDlg.OnApply -= new EventHandler(frmSaveAsTemplateDlg_OnApply);
            saveAsTemplateDlg.OnOK -= new EventHandler(frmSaveAsTemplateDlg_OnOK);
            saveAsTemplateDlg.OnCancel -= new EventHandler(frmSaveAsTemplateDlg_OnCancel);
        }

        /// <summary>
        /// The whole ribbon is invalidated before the tag checks, so it happens even when no dialog
        /// opens. The tag must split on commas into exactly two parts: "A,B" opens the dialog with
        /// "A" and "B", while "", "A" or "A,B,C" return silently. Parts are not trimmed, so "A, B"
        /// passes " B".
        /// </summary>
        public void OnConfigureTemplatesClick(Office.IRibbonControl control)
        {
            Globals.ThisAddIn.FluentRibbonTab.Invalidate();
            if (string.IsNullOrEmpty(control.Tag))
                return;
            string[] tagParts = control.Tag.Split(new char[] { ',' });
            if (tagParts.Length != 2)
                return;
            var templatesCfgDlg = new ExcelAddin.Controls.frmTemplatesConfiguration(tagParts[0], tagParts[1]);
            OnInitializeTemplateConfigEventHandlers(templatesCfgDlg);
            templatesCfgDlg.ShowDialog();
        }

        private void frmTemplatesConfigurationDlg_OnError(object sender, ErrorEventArgs e)
        {
            Utils.DisplayErrorMessage(e.GetException().Message);
        }

        /// <summary>
        /// OK and Cancel both detach this ribbon's handlers from the dialog. A sender that is not a
        /// frmTemplatesConfiguration casts to null, which the removal method ignores.
        /// </summary>
        private void frmTemplatesConfigurationDlg_OnCancel(object sender, EventArgs e)
        {
            ExcelAddin.Controls.frmTemplatesConfiguration templatesConfigurationDlg = sender
                as ExcelAddin.Controls.frmTemplatesConfiguration;
            RemoveTemplatesConfigurationEventHandlers(templatesConfigurationDlg);
        }

        private void frmTemplatesConfigurationDlg_OnOK(object sender, EventArgs e)
        {
            ExcelAddin.Controls.frmTemplatesConfiguration templatesConfigurationDlg = sender
                as ExcelAddin.Controls.frmTemplatesConfiguration;
            RemoveTemplatesConfigurationEventHandlers(templatesConfigurationDlg);
        }

        private void RemoveTemplatesConfigurationEventHandlers(ExcelAddin.Controls.frmTemplatesConfiguration frmTemplatesConfigurationDlg)
        {
            if (frmTemplatesConfigurationDlg == null)
                return;
            OnRemoveTemplateConfigEventHandlers(frmTemplatesConfigurationDlg);
        }

        private void frmSaveAsTemplateDlg_OnCancel(object sender, EventArgs e)
        {
            ExcelAddin.Controls.frmSaveAsTemplate saveAsTemplateDlg = sender as ExcelAddin.Controls.frmSaveAsTemplate;
            OnRemoveSaveAsTemplateEventHandlers(saveAsTemplateDlg);
        }

        /// <summary>
        /// SaveTemplate reports its own save errors. The empty catch stops anything else, such as a
        /// null sender, from propagating into the dialog, and in that case the handlers are not
        /// detached.
        /// </summary>
        private void frmSaveAsTemplateDlg_OnOK(object sender, EventArgs e)
        {
            try
            {
                ExcelAddin.Controls.frmSaveAsTemplate saveAsTemplateDlg = sender as ExcelAddin.Controls.frmSaveAsTemplate;
                SaveTemplate(saveAsTemplateDlg.TemplateSource, saveAsTemplateDlg.TemplateName, saveAsTemplateDlg.Formula, saveAsTemplateDlg.DynamicMenuName);
                OnRemoveSaveAsTemplateEventHandlers(saveAsTemplateDlg);
            }
            catch
            { }
        }

        /// <summary>
        /// Apply saves but keeps the handlers attached, so the user can apply several times and
        /// then press OK or Cancel.
        /// </summary>
        private void frmSaveAsTemplateDlg_OnApply(object sender, EventArgs e)
        {
            ExcelAddin.Controls.frmSaveAsTemplate saveAsTemplateDlg = sender as ExcelAddin.Controls.frmSaveAsTemplate;
            SaveTemplate(saveAsTemplateDlg.TemplateSource, saveAsTemplateDlg.TemplateName, saveAsTemplateDlg.Formula, saveAsTemplateDlg.DynamicMenuName);
        }

        public void ShowSaveAsTemplate(string templateSource, string suggestedTemplateName, string formula, string dynamicMenuName)
        {
            // All four arguments must be non-empty. If any is null or empty, no dialog appears and
            // the caller gets no indication.
            if (string.IsNullOrEmpty(templateSource) || string.IsNullOrEmpty(suggestedTemplateName) || string.IsNullOrEmpty(formula) || string.IsNullOrEmpty(dynamicMenuName))
                return;

            var saveAsTemplateDlg = new ExcelAddin.Controls.frmSaveAsTemplate(templateSource, suggestedTemplateName, formula, dynamicMenuName);
            OnInitializeSaveAsTemplateEventHandlers(saveAsTemplateDlg);
            saveAsTemplateDlg.StartPosition = FormStartPosition.CenterScreen;
            saveAsTemplateDlg.ShowDialog();
        }

        /// <summary>
        /// Shows the wait cursor during the save and restores the saved cursor on both the success
        /// and the failure path. The finally block always invalidates the dynamic menu named by
        /// dynamicMenuName so Office rebuilds it. Only the name and formula go into the model;
        /// source selects where Templates.Save writes it.
        /// </summary>
        private void SaveTemplate(string source, string templateName, string formula, string dynamicMenuName)
        {
            // Starts as xlDefault so the catch block has a cursor to restore even if reading the
            // current cursor was what threw.
            Excel.XlMousePointer orgMousePointer = Excel.XlMousePointer.xlDefault;
            try
            {
                orgMousePointer = RangeReference.ExcelApplication.Cursor;
                RangeReference.ExcelApplication.Cursor = Excel.XlMousePointer.xlWait;
                ExcelAddin.Model.TemplateModel template = new ExcelAddin.Model.TemplateModel();
                template.TemplateName = templateName;
                template.Formula = formula;
                ExcelAddin.DataAccess.Templates.Save(source, template);
                RangeReference.ExcelApplication.Cursor = orgMousePointer;
            }
            catch (Exception ex)
            {
                RangeReference.ExcelApplication.Cursor = orgMousePointer;
                // The localized save error and the exception message are joined with " - " into
                // one message box.
                string errMsg = BelneLia.PME.ExcelAddin.AddinResources.GetLocalizedString(BelneLia.PME.ExcelAddin.AddinResources.IDS_ERR_SAVING_TEMPLATE);
                Utils.DisplayErrorMessage(String.Format("{0} - {1}", errMsg, ex.Message));
            }
            finally
            {
                Globals.ThisAddIn.FluentRibbonTab.ribbon.InvalidateControl(dynamicMenuName);
            }
        }
        #endregion

        /// <summary>
        /// Derives from AxHost only to reach its protected static GetIPictureDispFromPicture. The
        /// private constructor exists to satisfy the base constructor, and conversion goes through
        /// the static method.
        /// </summary>
        private class IPictureDispFactory : System.Windows.Forms.AxHost
        {
            private IPictureDispFactory()
                : base(String.Empty)
            {
            }
            public static stdole.IPictureDisp CreateFromImage(System.Drawing.Image image)
            {
                if (image == null)
                {
                    return null;
                }
                // The as-cast yields null instead of throwing if the returned object is not an
                // IPictureDisp.
                return AxHost.GetIPictureDispFromPicture(image) as stdole.IPictureDisp;
            }
        }      
    }
    #endregion

}

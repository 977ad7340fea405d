/*
 * Holds the add-in's IP21 configuration state and drives the get-tags form, diff display and
 * bulk-load pane. The constructor creates the schema, workbook, utility and session objects, but
 * not the bulk-load workflow, so the methods that use the workflow test it for null first. The
 * template folder and template list are built on first read and then cached. GetTags, ShowDiffs,
 * UpdateMaintenanceForm and both lazy getters report errors through Utils.DisplayErrorMessage
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Excel;
using BelneLia.PME.ExcelAddin.IP21Config.View;
using Microsoft.Office.Tools.Excel;
using BelneLia.PME.ExcelAddin.View;
using Microsoft.Office.Tools;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    internal class IP21Config
    {
        /// <summary>
        /// The constructor does not create this object, so it stays null until assigned; that is
        /// why the methods below test it before use.
        /// </summary>
        public IP21ConfigBulkLoadWorkFlow BulkLoadWorkFlow;

        internal Microsoft.Office.Tools.CustomTaskPane BulkLoadWorkFlowPane { get; set; }

        internal IP21ConfigUtilities Utilities { get; set; }

        internal IP21ConfigDatabaseSchemas DatabaseSchemas { get; set; }

        internal IP21ConfigWorkBooks WorkBooks { get; set; }

        internal CurrentSession CurrentSession { get; set; }

        internal IP21Config()
        {
            DatabaseSchemas = new IP21ConfigDatabaseSchemas();
            WorkBooks = new IP21ConfigWorkBooks();
            Utilities = new IP21ConfigUtilities();
            CurrentSession = new CurrentSession();
        }

        internal bool IsAutoTest { get; set; }

        internal bool IsAutoSummaryTest { get; set; }

        /// <summary>
        /// An empty value means the path is not resolved yet; the getter fills it in on first read.
        /// </summary>
        private string m_bulkLoadingTemplatesPath = "";

        internal string BulkLoadingTemplatesPath
        {
            get
            {
                try
                {
                    if (m_bulkLoadingTemplatesPath.Length == 0)
                    {
                        // The trailing backslash matters: GetDirectoryName of X\Templates\ gives
                        // X\Templates, so the check and the creation target the Templates folder
                        // itself rather than its parent.
                        m_bulkLoadingTemplatesPath = Path.Combine(Globals.ThisAddIn.CommonApplicationDataPath, ("Templates\\"));
                        if (!Directory.Exists(Path.GetDirectoryName(m_bulkLoadingTemplatesPath)))
                            Directory.CreateDirectory(Path.GetDirectoryName(m_bulkLoadingTemplatesPath));
                    }
                }
                catch (Exception ex)
                {
                    // On failure the field keeps whatever was assigned before the error: empty if
                    // the combine failed, or the path if only the folder creation failed.
                    Utils.DisplayErrorMessage("IP21Config.BulkLoadingTemplatesPath: " + ex.Message);
                }
                return m_bulkLoadingTemplatesPath;
            }
            set
            {
                m_bulkLoadingTemplatesPath = value;
            }
        }

        /// <summary>
        /// Null means the list is not built; assigning null through the setter makes the next read
        /// rescan the templates folder.
        /// </summary>
        private List<String> m_bulkLoadingMapTemplates = null;

        internal List<String> BulkLoadingMapTemplates
        {
            get
            {
                try
                {
                    if (m_bulkLoadingMapTemplates == null)
                    {
                        m_bulkLoadingMapTemplates = new List<string>();
                        m_bulkLoadingMapTemplates.Add("<None>");
                        DirectoryInfo diTemplates = new DirectoryInfo(this.BulkLoadingTemplatesPath);
                        FileInfo[] files = diTemplates.GetFiles("*.mpt");
                        foreach (FileInfo file in files)
                        {
                            // Replace drops the extension, so pump.mpt becomes pump. The list is
                            // assigned before scanning, so a scan failure leaves a cached list
                            // holding only the entries added so far.
                            m_bulkLoadingMapTemplates.Add(file.Name.Replace(".mpt", ""));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21Config.BulkLoadingMapTemplates: " + ex.Message);
                }
                return m_bulkLoadingMapTemplates;
            }
            set
            {
                m_bulkLoadingMapTemplates = value;
            }
        }

        private frmIP21ConfigExportToIP21 m_updateStatusForm;

        private frmIP21ConfigGetTags m_frmIP21ConfigGetTags = null;
        /// <summary>
        /// This property is read-only; the form is created or replaced only by GetTags.
        /// </summary>
        internal frmIP21ConfigGetTags GetTagsForm
        {
            get
            {
                return m_frmIP21ConfigGetTags;
            }
        }
        /// <summary>
        /// Set the Update Status Form 
        /// </summary>
        internal frmIP21ConfigExportToIP21 UpdateStatusForm
        {
            get { return m_updateStatusForm; }
            set { m_updateStatusForm = value; }
        }


        internal void EnableBulkLoadingWorkFlowControls()
        {
            if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow != null)
            {
                Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.EnableControls();
            }
        }

        /// <summary>
        /// Shows or hides the get-tags form. Showing reuses the existing form unless it was never
        /// created or has been disposed, then resets it and reloads the maintenance table
        /// properties before calling Show. Both paths end by restoring the default cursor and
        /// invalidating the ribbon tab.
        /// </summary>
        internal void GetTags(bool visible)
        {
            try
            {
                if ( visible )
                {
                    RangeReference.ExcelApplication.Cursor = XlMousePointer.xlWait;
                    try
                    {
                        // A disposed form cannot be shown again, so a fresh instance replaces it.
                        if (m_frmIP21ConfigGetTags == null)
                            m_frmIP21ConfigGetTags = new frmIP21ConfigGetTags();
                        else if (m_frmIP21ConfigGetTags.IsDisposed)
                            m_frmIP21ConfigGetTags = new frmIP21ConfigGetTags();

                        m_frmIP21ConfigGetTags.Reset();
                        m_frmIP21ConfigGetTags.LoadMaintenanceTableProperties();
                        m_frmIP21ConfigGetTags.Show();
                    }
                    catch (Exception ex)
                    {
                        Utils.DisplayErrorMessage("IP21Config.GetTags: " + ex.Message);
                    }
                }
                else
                    m_frmIP21ConfigGetTags.Visible = false;
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21Config.GetTags: " + ex.Message);
            }
            finally
            {
                // This runs on every path, including the hide and error paths, so a wait cursor
                // set above is always cleared.
                RangeReference.ExcelApplication.Cursor = XlMousePointer.xlDefault;
                Globals.ThisAddIn.FluentRibbonTab.Invalidate();
            }
        }

        internal void ShowDiffs()
        {
            try
            {
                RangeReference.ExcelApplication.Cursor = XlMousePointer.xlWait;
                // Nothing is processed if the IP21 connection check fails.
                if (Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(true, false))
                {
                    IP21ConfigExportToIP21 ip21XferProc = new IP21ConfigExportToIP21();
                    // For example, when the active sheet is not a maintenance table,
                    // singleWorkSheetSelected is true; when it is one, the value is false.
                    bool singleWorkSheetSelected = !(Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetMaintenanceTable);
                    ip21XferProc.ProcessWorksheet(singleWorkSheetSelected, true);
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21Config.ShowDiffs: " + ex.Message);
            }
            finally
            {
                RangeReference.ExcelApplication.Cursor = XlMousePointer.xlDefault;
            }
        }

        /// <summary>
        /// Refreshes the get-tags form's properties only while that form is shown; a hidden form is
        /// refreshed anyway by GetTags before its next Show.
        /// </summary>
        internal void UpdateMaintenanceForm()
        {
            try
            {
                if (this.IsFrmIP21ConfigGetTagsVisible)
                {
                    m_frmIP21ConfigGetTags.LoadMaintenanceTableProperties();
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21Config.UpdateMaintenanceForm: " + ex.Message);
            }
        }

        internal bool IsFrmIP21ConfigGetTagsVisible
        {
            get
            {
                return (m_frmIP21ConfigGetTags != null && m_frmIP21ConfigGetTags.Visible);
            }
        }

        /// <summary>
        /// Reloads the bulk-load pane when the workflow exists, and always invalidates the ribbon
        /// tab.
        /// </summary>
        internal void ResetIP21Config()
        {
            if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow != null)
            {
                Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.ReloadPane();
            }
            Globals.ThisAddIn.FluentRibbonTab.Invalidate();
        }

    } // end of class IP21Config

}

/*
 * Handles Excel workbook and sheet events for the add-in and keeps per-workbook ribbon state. On
 * save, the table tags, ribbon state and active IP.21 configuration are written to the workbook as
 * custom XML parts. On open, they are read back into the add-in's shared state. Ribbon states live
 * in one static list shared by all workbooks and are matched to a workbook by reference.
 * Activation and deactivation add or remove the workbook by name from the add-in's workbook
 * collection and reset the IP.21 configuration, while sheet and selection events refresh ribbon
 * controls and validation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using BelneLia.PME.ExcelAddin.Common.View;
using BelneLia.PME.ExcelAddin.View;
using BelneLia.PME.ExcelAddin.IP21Config.Model;
using Microsoft.Office.Interop.Excel;
using VSTO = Microsoft.Office.Tools.Excel;
using XL = Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.IP21Config.View
{
    public static class WorkbookExtensions
    {

        /// <summary>
        /// Return the RibbonState for the specified workbook. If one does not exist for the
        /// workbook, an empty one is returned.
        /// </summary>
        internal static RibbonState GetRibbonState(this VSTO.Workbook workbook)
        {
            // Unwraps the VSTO host object to the interop workbook, because the states in
            // RibbonStates are keyed by the interop object.
            return GetRibbonState(workbook.InnerObject as XL.Workbook);
        }


        /// <summary>
        /// Return the RibbonState for the specified workbook.
        /// </summary>
        private static RibbonState GetRibbonState(this XL.Workbook workbook)
        {
            // find the ribbon matching the workbook
            foreach (var ribbonState in RibbonStates)
                if (ReferenceEquals(ribbonState.Parent, workbook))
                    return ribbonState;

            // not found, create one transparently
            return workbook.AddRibbonState(new RibbonState());
        }

        /// <summary>
        /// Add the given ribbon state to the workbook.
        /// </summary>
        private static RibbonState AddRibbonState(this XL.Workbook workbook, RibbonState ribbonState)
        {
            // The parent is set before the state is added, so later reference lookups can find it.
            ribbonState.Parent = workbook;
            RibbonStates.Add(ribbonState);
            return ribbonState;
        }


        /// <summary>
        /// Return all the list objects that have a ListObjectTag
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<VSTO.ListObject> GetProcessDataListObjects(this VSTO.Workbook workbook)
        {
            // This is a lazy iterator, so worksheets are scanned again each time the result is
            // enumerated.
            foreach (var wsheet in workbook.Worksheets)
            {
                var vsto_wsheet = Globals.ThisAddIn.GetWorksheetVstoObject(wsheet as Worksheet);
                // Worksheets that have no VSTO host object cannot hold the tables, so they are
                // skipped.
                if (vsto_wsheet == null)
                    continue;

                foreach (var control in vsto_wsheet.Controls)
                {
                    var listObject = control as VSTO.ListObject;
                    if (listObject == null)
                        continue;
                    
                    // Only tables that carry a ListObjectTag count, which includes tags created on
                    // demand by the table's GetTag helper.
                    if (listObject.Tag is ListObjectTag)
                        yield return listObject;
                }
            }
        }
        
        private static FluentRibbonTab FluentRibbonTab
        {
            get { return Globals.ThisAddIn.FluentRibbonTab; }
        }

        /// <summary>
        /// Shared across all open workbooks. Entries are only added, by AddRibbonState.
        /// </summary>
        private static List<RibbonState> RibbonStates = new List<RibbonState>();


        // ============================ Helper functions ==============================================

        internal static string GenerateUniqueListObjectName(this VSTO.Workbook workbook)
        {
            string listObjectName = null;
            bool foundUniqueName = false;

            int i = 1;
            // Tries the localized name format with 1, 2, 3 and so on. Example: if tables named
            // with 1 and 2 already exist, the name made with 3 is returned. Each attempt scans
            // every tagged table again.
            do
            {
                // create a name
                listObjectName = string.Format(AddinResources.GetLocalizedString(AddinResources.IDS_TXT_LISTOBJECTNAMEFORMAT), i++);

                // compare against the others
                foundUniqueName = true;
                foreach (var name in workbook.GetProcessDataListObjects())
                    if (name.Name == listObjectName)
                    {
                        foundUniqueName = false;
                        break;
                    }
                // if we compared all the object and found no match, we are done
            } while (!foundUniqueName);

            return listObjectName;
        }
        // =========   Excel events ==========
        /*
        Excel events are passed an Excel.Workbook
        We work with a Microsof.Office.Tools.Excel.Workbook in addin
        */

        public static void OnActivate(this Workbook workbook)
        {
            // Any failure while registering the activated workbook is silently ignored.
            try
            {
                // Registers the workbook by name, with IsClosing cleared, before the configuration
                // is reset.
                Globals.ThisAddIn.IP21Config.WorkBooks.IsClosing = false;
                Globals.ThisAddIn.IP21Config.WorkBooks.AddIfNotPresent(workbook.Name);
                Globals.ThisAddIn.IP21Config.ResetIP21Config();
            }
            catch
            { ;  }
        }

        public static void OnDeactivate(this Workbook workbook)
        {
            try
            {
                // IsClosing is true only while the workbook is removed and the configuration
                // reset. The finally block clears it even if those steps throw.
                Globals.ThisAddIn.IP21Config.WorkBooks.IsClosing = true;
                Globals.ThisAddIn.IP21Config.WorkBooks.RemoveIfPresent(workbook.Name);
                Globals.ThisAddIn.IP21Config.ResetIP21Config();
                Globals.ThisAddIn.FluentRibbonTab.Invalidate();
            }
            catch (Exception ex)
            {
                // Unlike activation, failures here are shown to the user.
                Utils.DisplayErrorMessage("WorkbookExtensions.OnDeactivate: " + ex.Message);
            }
            finally
            {
                Globals.ThisAddIn.IP21Config.WorkBooks.IsClosing = false;
            }
        }

        internal static void OnBeforeSave(this Workbook workbook, bool saveAsUI, ref bool cancel)
        {
            // this events is called before save and save as operations

            var vstoWorkbook = Globals.ThisAddIn.GetWorkbookVstoObject(workbook);
            // Without a VSTO host object nothing is persisted, and the skip is only logged.
            if (vstoWorkbook == null)
            {
                AddinLogging.Logging.OutputMessage("Can not perform OnBeforeSave for workbook: " + workbook.Name);
                return;
            }
            try
            {
                var persistentListObjectTags = new PersistentListObjectTags();
                // The tags part is written first, because its result decides whether the ribbon
                // state is stored.
                var tagsPartSaved = persistentListObjectTags.Save(vstoWorkbook);

                var persistentRibbonState = new PersistentCustomXmlPart<RibbonState>();
                // Ribbon state is kept only alongside stored table tags. Otherwise any stale
                // ribbon part is removed so that a later open does not restore it. GetRibbonState
                // creates an empty state if the workbook has none.
                if (tagsPartSaved)
                {
                    persistentRibbonState.CustomXmlPart = workbook.GetRibbonState();
                    persistentRibbonState.Save(vstoWorkbook);
                }
                else
                {
                    persistentRibbonState.DeleteAnyExisting(vstoWorkbook);
                }
            }
            catch
            {
                // Failures in the tags and ribbon parts are swallowed so that the configuration
                // save below still runs.
                ;
            }
            //Save active configuration to custom property
            try
            {
                var persistentIP21ConfigWorkBook = new PersistentCustomXmlPart<IP21ConfigWorkBook>();
                // When a session workbook exists but the registry has no entry under this
                // workbook's name, nothing is written and any existing configuration part is left
                // as it is.
                if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                {
                    // The saved configuration is looked up by the name of the workbook being
                    // saved, and its stored name is taken from that same workbook.
                    var wbook = Globals.ThisAddIn.IP21Config.WorkBooks.GetWorkbookByName(workbook.Name);
                    if (wbook != null)
                    {
                        wbook.WorkBookName = workbook.Name;
                        persistentIP21ConfigWorkBook.CustomXmlPart = wbook;
                        persistentIP21ConfigWorkBook.Save(vstoWorkbook);
                    }
                }
                else
                {
                    // With no active session workbook, any stored configuration is removed from
                    // the file.
                    persistentIP21ConfigWorkBook.DeleteAnyExisting(vstoWorkbook);
                }
            }
            catch { }
        }

        /// <summary>
        /// On the .NET Framework this attribute lets the catch block below also receive
        /// corrupted-state exceptions, so they are logged instead of ending the process.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        internal static void OnOpen(this Workbook workbook)
        {
            // this event is called after open workbook
            try
            {
                // The ribbon is invalidated before any loading, so it refreshes even if the steps
                // below return early or fail.
                FluentRibbonTab.Invalidate();

                var vstoWorkbook = Globals.ThisAddIn.GetWorkbookVstoObject(workbook);
                if (vstoWorkbook == null)
                {
                    AddinLogging.Logging.OutputMessage("Can not perform VSTO OnOpen for workbook: " + workbook.Name);
                    return;
                }

                var persistentListObjectTags = new PersistentListObjectTags();
                var persistentTagsLoaded = persistentListObjectTags.Load(vstoWorkbook);

                // Ribbon state is read only when tags were found, matching the rule OnBeforeSave
                // uses when writing.
                if (persistentTagsLoaded)
                {
                    var persistentRibbonState = new PersistentCustomXmlPart<RibbonState>();
                    if (persistentRibbonState.Load(vstoWorkbook))
                    {
                        workbook.AddRibbonState(persistentRibbonState.CustomXmlPart);
                    }
                }

                //Load active configuration from custom property
                object obj = null;
                var persistentIP21ConfigWorkBook = new PersistentCustomXmlPart<IP21ConfigWorkBook>();
                // The out overload does not set CustomXmlPart, so the loaded object is taken from
                // obj and cast.
                if (persistentIP21ConfigWorkBook.Load(vstoWorkbook, out obj))
                {
                    var ip21ConfigWorkBook = (IP21ConfigWorkBook)obj;
                    // The stored configuration is added to the shared workbook registry, replacing
                    // any existing entry.
                    Globals.ThisAddIn.IP21Config.WorkBooks.AddReplace(ip21ConfigWorkBook);

                    // load the Database Schema from the custom property if available
                    if(ip21ConfigWorkBook.IP21DatabaseSchema != null)
                    {
                        // add it to the collection if not exists
                        bool foundSchema = false;

                        foreach(var schema in Globals.ThisAddIn.IP21Config.DatabaseSchemas)
                        {
                            // Schemas are matched by name, ignoring case, so an already known
                            // schema is not added a second time.
                            if(schema.SchemaName.Equals(ip21ConfigWorkBook.IP21DatabaseSchema.SchemaName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                foundSchema = true;
                                break;
                            }
                        }
                        if(!foundSchema)
                        {
                            Globals.ThisAddIn.IP21Config.DatabaseSchemas.Add(ip21ConfigWorkBook.IP21DatabaseSchema);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during open is logged with the workbook name and is not shown to the
                // user.
                AddinLogging.Logging.OutputMessage("WorkbookExtensionsIP21.cs::OnOpen: " + workbook.Name +" :"+ex.Message);
            }
        }

        /// <summary>
        /// On every sheet switch, refreshes the bulk-loading controls, the ribbon and the
        /// maintenance form.
        /// </summary>
        internal static void OnSheetActivate(object Sh)
        {
            Globals.ThisAddIn.IP21Config.EnableBulkLoadingWorkFlowControls();
            Globals.ThisAddIn.FluentRibbonTab.Invalidate();
            Globals.ThisAddIn.IP21Config.UpdateMaintenanceForm();
        }

        /// <summary>
        /// Has no body, so close requests are never cancelled here.
        /// </summary>
        public static void OnBeforeClose(this Workbook workbook, ref bool Cancel)
        {
        }

        internal static void OnSelectionChange(object Sh, Range Target)
        {
            try
            {
                // OnSelectionChange are occuring frequently, since it is inexpesive to call ApplyRangeValidation
                // it's simpler to
                // do it in nearly in all ribbonbutton unposting/press operations rather then to keep track if
                // anything is changed
                if (Globals.ThisAddIn.IP21Config != null && Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook != null)
                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ApplyRangeValidation(Globals.ThisAddIn.ActiveCell, true);
            }
            catch (Exception ex)
            {
                AddinLogging.Logging.OutputError("OnSelectionChange: " + ex.Message);
            }
            finally
            {
                // Runs even when validation throws, so the update control always reflects the new
                // selection.
                Globals.ThisAddIn.FluentRibbonTab.Invalidate("IP21Config_UpdateIP21");
            }
        }

        internal static void OnSheetChange(object Sh, Range Target)
        {
        }
    }
}

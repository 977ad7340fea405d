/*
 * Exports the rows of the active worksheet to an IP.21 database and reports progress and results
 * on a status form that is held on the add-in's shared IP21Config object, so every instance works
 * with the same form. ProcessWorksheet runs a loop. Each pass resets the form and waits for the
 * user to confirm an export or ask for a summary view. It then connects if needed, builds the tag
 * array and starts an IP21ConfigExportUpdateTags worker on its own thread, pumping UI messages
 * until that thread ends. The worker's events write the record range being processed and the
 * returned status rows into fields that the polling loop and the form read. The private helpers
 * work on 1-based object arrays whose first row holds IP.21 field names: they reorder columns to
 * the definition record's update order, collect selector and format records that do not yet exist,
 * fill IO columns and drop empty rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Interop.Excel;
using BelneLia.SQLplus;
using BelneLia.PME.ExcelAddin.IP21Config.View;
using BelneLia.Time;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{ 
    internal partial class IP21ConfigExportToIP21
    {
        #region Private Members
        /// <summary>
        /// Start of the record range last reported by the worker through RecordsToProcessUpdate.
        /// The polling loop in ProcessWorksheet passes it to the form while the worker runs.
        /// </summary>
        private int m_updateStatusfromRecord;
        /// <summary>
        /// End of that range. CompleteExport also receives it as the final count once the worker
        /// thread has ended.
        /// </summary>
        private int m_updateStatusToRecord;
        /// <summary>
        /// Status rows returned during the latest export pass, each one holding the values of one
        /// reader row; HasError reads element 0 as an enumStatusUpdateType. The list is replaced at
        /// the start of every export pass, so it only ever holds one pass's results, and it stays
        /// null until the first pass runs.
        /// </summary>
        private List<object[]> m_statusUpdates;
        /// <summary>
        /// Set at the start of ProcessWorksheet. When true, the run is a diff preview: no dialog is
        /// shown, the loop ends after the export pass, and the finally block disposes the form and
        /// hands the status rows to the workbook.
        /// </summary>
        private bool m_isShowDiffs;
        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Closes and disposes any status form left by an earlier export and clears the shared
        /// reference, so ProcessWorksheet creates a fresh form on its first pass.
        /// </summary>
        internal IP21ConfigExportToIP21()
        {
            if (Globals.ThisAddIn.IP21Config.UpdateStatusForm != null)
            {
                Globals.ThisAddIn.IP21Config.UpdateStatusForm.Close();
                Globals.ThisAddIn.IP21Config.UpdateStatusForm.Dispose();
            }
            Globals.ThisAddIn.IP21Config.UpdateStatusForm = null;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Handed to the form wrapped in a GetStatusUpdates delegate. It returns the live list, and
        /// that list is replaced on each export pass, so a caller sees whichever list is current at
        /// the moment of the call.
        /// </summary>
        public List<object[]> GetStatusUpdates()
        {
            return m_statusUpdates;
        }

        /// <summary>
        /// Exposes the form held on the shared IP21Config rather than a copy, so it reflects
        /// whatever ProcessWorksheet last created or disposed.
        /// </summary>
        public frmIP21ConfigExportToIP21 UpdateStatusForm
        {
            get
            {
                return Globals.ThisAddIn.IP21Config.UpdateStatusForm;
            }
        }

        /// <summary>
        /// Given to the worker as a CancelOperation delegate so the worker can poll for
        /// cancellation. It returns true only when a form exists, is not disposed and has
        /// UserCancelled set; a missing or disposed form counts as not cancelled.
        /// </summary>
        public bool CancelOperation()
        {
            return (Globals.ThisAddIn.IP21Config.UpdateStatusForm != null &&
                    !Globals.ThisAddIn.IP21Config.UpdateStatusForm.IsDisposed &&
                    Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserCancelled);
        }

        /// <summary>
        /// isBulkLoading selects the bulk-load column maps and row counting; showDiffs runs a diff
        /// preview instead of an interactive export. Exceptions inside the try block are shown as a
        /// message and are not rethrown.
        /// </summary>
        internal void ProcessWorksheet(bool isBulkLoading, bool showDiffs)
        {
            bool doMaintenanceProcess = false;
            bool firstShowSummaryPass = false;
            bool lastSummaryView = false;
            int numberOfSelectedRows = 0;

            RangeReference.ExcelApplication.Cursor = Microsoft.Office.Interop.Excel.XlMousePointer.xlDefault;
            
            // Counted before the try block, so an exception here reaches the caller and the
            // finally block below does not run.
            numberOfSelectedRows = GetNumberOfValidRows(isBulkLoading);

            try
            {
                m_isShowDiffs = showDiffs;

                if (numberOfSelectedRows > 0)
                {
                    if (isBulkLoading)
                    {
                        // Bulk loading refreshes its column maps before any pass builds a tag
                        // array from them.
                        Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.UpdateColumnMaps();
                    }

                    // Each pass either runs one export, shows a view, or ends the run by setting
                    // doMaintenanceProcess. A continue inside a do-while jumps to the while test,
                    // so a pass that continues repeats unless doMaintenanceProcess is already
                    // true.
                    do
                    {
                        if (Globals.ThisAddIn.IP21Config.UpdateStatusForm == null)
                        {
                            Globals.ThisAddIn.IP21Config.UpdateStatusForm = new frmIP21ConfigExportToIP21();
                        }
                        else
                        {
                            if (Globals.ThisAddIn.IP21Config.UpdateStatusForm.IsDisposed)
                            {
                                Globals.ThisAddIn.IP21Config.UpdateStatusForm = new frmIP21ConfigExportToIP21();
                            }
                            // ShowDialog throws on a form that is already visible, so a reused
                            // form is hidden before it can be shown modally again.
                            Globals.ThisAddIn.IP21Config.UpdateStatusForm.Visible = false;
                        }

                        // A cancelled form is not reset, so its cancel state carries into the
                        // checks that follow.
                        if (!Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserCancelled)
                        {
                            Globals.ThisAddIn.IP21Config.UpdateStatusForm.ResetForm(numberOfSelectedRows, new GetStatusUpdates(this.GetStatusUpdates), m_isShowDiffs);
                        }

                        // In diff mode no dialog is shown, and the flags tested below come from
                        // the form's current state.
                        if (!m_isShowDiffs)
                        {
                            // After a confirmed export that produced an error row, the summary
                            // view is shown and the loop ends instead of asking the user again;
                            // otherwise ShowDialog blocks until the user answers.
                            if (firstShowSummaryPass && HasError(m_statusUpdates))
                            {
                                Globals.ThisAddIn.IP21Config.UpdateStatusForm.ShowSummaryView();
                                doMaintenanceProcess = true;
                            }
                            else
                            {
                                Globals.ThisAddIn.IP21Config.UpdateStatusForm.ShowDialog();
                            }
                        }

                        // The && operators bind tighter than ||. An export runs when the user
                        // confirms and no confirmed pass has run yet, or when the user asks for a
                        // summary, none has been run and no confirmed pass has run. For example, a
                        // summary request on pass one runs a summary export; a second summary
                        // request is skipped, but a later confirm still runs the real export once.
                        if (
                            !firstShowSummaryPass &&
                            Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserConfirmed ||
                            !lastSummaryView &&
                            Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserSummaryViewRequest && !firstShowSummaryPass
                            )
                        {
                            if (!Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserClosed)
                            {
                                // Records which kind of pass this is, so the test above rejects a
                                // repeat of the same kind.
                                firstShowSummaryPass = Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserConfirmed;
                                lastSummaryView = Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserSummaryViewRequest;
                                // A new list per export pass keeps status rows from an earlier
                                // pass out of HasError and out of the diff results.
                                m_statusUpdates = new List<object[]>();

                                // The non-modal progress form is shown for normal exports and for
                                // diff runs over 300 rows. Smaller diff runs and auto tests run
                                // without it.
                                if (showDiffs && numberOfSelectedRows > 300 || !showDiffs)
                                {
                                    if (!Globals.ThisAddIn.IP21Config.IsAutoTest)
                                        Globals.ThisAddIn.IP21Config.UpdateStatusForm.Show();
                                }

                                // Connects only when the session has no connection yet; the state
                                // check below decides whether the pass can go on.
                                if (Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection == null)
                                {
                                    Globals.ThisAddIn.IP21Config.Utilities.ConnectIP21(Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21);
                                }
                                SQLplusCommand cmd = new SQLplusCommand();
                                // The command is only used to reach the session connection's State
                                // below.
                                cmd.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                                if (cmd == null)
                                {
                                    continue;
                                }
                                else if (cmd.Connection.State == System.Data.ConnectionState.Open)
                                {
                                    object[,] t = null;
                                    object[,] c = null;
                                    IP21DefinitionRecord mtDefinitionRecord = null;
                                    IP21RecordField mtRepeatingField = null;
                                    string mtComment = "";
                                    string mtRepeatAreaName = "";
                                    string mtDefinitionRecordName = "";
                                    int fieldOffset = 0;
                                    string tagPrefix = "";
                                    bool useNonOrderedTagList = false;

                                    // Reads the repeat area, definition record, comment and tag
                                    // prefix of the active maintenance table. When no definition
                                    // record is found, the name passed on stays empty.
                                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.GetActiveMaintenanceTableProperties(out mtRepeatingField, out mtDefinitionRecord, out mtComment, out mtRepeatAreaName, out tagPrefix);
                                    if (mtDefinitionRecord != null)
                                    {
                                        mtDefinitionRecordName = mtDefinitionRecord.DefinitionRecordName;
                                    }

                                    // prepare the dataarray
                                    object[,] tagArray = null;
                                    // Builds the data array to send, together with t, c, the field
                                    // offset and whether the tag list is unordered. A null result
                                    // ends this pass with nothing sent.
                                    tagArray = GetTagArray(out t, out c, isBulkLoading, out fieldOffset, out useNonOrderedTagList, mtDefinitionRecordName, mtRepeatAreaName, showDiffs);

                                    if (tagArray == null)
                                    {
                                        continue;
                                    }

                                    // update the tags
                                    IP21ConfigExportUpdateTags updateTags = new IP21ConfigExportUpdateTags(
                                        isBulkLoading,
                                        useNonOrderedTagList,
                                        mtRepeatAreaName,
                                        fieldOffset,
                                        mtDefinitionRecordName,
                                        mtComment,
                                        Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection,
                                        tagArray,
                                        t,
                                        c,
                                        Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserSummaryViewRequest,
                                        new CancelOperation(CancelOperation)
                                    );

                                    // All handlers are attached before the thread starts, so no
                                    // event raised by Execute is missed.
                                    updateTags.RecordsToProcessUpdate +=
                                        new IP21ConfigExportUpdateTags.ExportToIP21RecordsToProcessUpdateHandler(IP21UpdateTags_OnRecordsToProcessUpdate);
                                    updateTags.StatusUpdate +=
                                        new IP21ConfigExportUpdateTags.ExportToIP21StatusUpdateHandler(IP21UpdateTags_OnStatusUpdate);
                                    updateTags.ExportChunkCompleted +=
                                        new IP21ConfigExportUpdateTags.ExportToIP21ExportChunkCompleteHandler(IP21UpdateTags_OnExportChunkCompleted);
                                    updateTags.ThrowError +=
                                        new IP21ConfigExportUpdateTags.ExportToIP21ErrorHandler(IP21UpdateTags_OnThrowError);

                                    // Execute runs on a separate thread so that this thread stays
                                    // free to keep the Excel and form UI responsive.
                                    System.Threading.Thread updateTags_Thread = new System.Threading.Thread(updateTags.Execute);
                                    updateTags_Thread.Start();

                                    // While not cancelled, each turn pushes the latest reported
                                    // range to the form when the form is idle, then pumps messages
                                    // so the form repaints and its buttons respond, then sleeps 50
                                    // ms. Once cancelled, the loop only waits for the worker to
                                    // end, without pumping messages or sleeping.
                                    while (updateTags_Thread.IsAlive)
                                    {
                                        if (!Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserCancelled)
                                        {
                                            if (!Globals.ThisAddIn.IP21Config.UpdateStatusForm.IsProcessing)
                                            {
                                                Globals.ThisAddIn.IP21Config.UpdateStatusForm.RecordsToProcessUpdate(m_updateStatusfromRecord, m_updateStatusToRecord);
                                            }
                                            System.Windows.Forms.Application.DoEvents();
                                            System.Threading.Thread.Sleep(50);
                                        }
                                    }

                                    // Final counts are shown only after the worker thread has
                                    // ended, so the range fields no longer change.
                                    Globals.ThisAddIn.IP21Config.UpdateStatusForm.CompleteExport(m_updateStatusToRecord, numberOfSelectedRows);
                                    Globals.ThisAddIn.IP21Config.UpdateStatusForm.Refresh();

                                    // A real export reloads the schema from the database so later
                                    // passes see any records it created. A summary run leaves the
                                    // schema as it is and either shows the summary or, in diff
                                    // mode, ends the loop.
                                    if (!Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserSummaryViewRequest)
                                    {
                                        // Reload schema from database
                                        Globals.ThisAddIn.IP21Config.CurrentSession.Schema.LoadSchema();
                                    }
                                    else
                                    {
                                        if (!m_isShowDiffs)
                                        {
                                            Globals.ThisAddIn.IP21Config.UpdateStatusForm.ShowSummaryView();
                                        }
                                        else
                                        {
                                            doMaintenanceProcess = true;
                                        }
                                    }

                                    if (Globals.ThisAddIn.IP21Config.IsAutoTest)
                                    {
                                        // Sets the UserClosed flag that the end-of-pass check
                                        // tests, which ends the run there.
                                        Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserClosed = true;
                                    }
                                    continue;
                                }
                                else
                                {
                                    // An unopened connection is reported and the pass repeats
                                    // through the loop test.
                                    Utils.DisplayErrorMessage("Not able to connect to IP.21 on [" + Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21 + "]");
                                    continue; 
                                }
                            }
                        }

                        // A closed form or a diff run ends the loop. Otherwise a pending summary
                        // request makes the form visible in its summary view and the loop asks the
                        // user again.
                        if (Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserClosed || m_isShowDiffs)
                        {
                            doMaintenanceProcess = true;
                        }
                        else
                        {
                            if (Globals.ThisAddIn.IP21Config.UpdateStatusForm.UserSummaryViewRequest)
                            {
                                Globals.ThisAddIn.IP21Config.UpdateStatusForm.Visible = true;
                                Globals.ThisAddIn.IP21Config.UpdateStatusForm.ShowSummaryView();
                            }
                        }

                    } while (!doMaintenanceProcess);
                }
                else
                {
                    Globals.ThisAddIn.DisplayInformationMessage("There are no records to process.");
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportUpdateTags.IP21ConfigExportToIP21.Process: " + ex.Message);
            }
            finally
            {
                // In diff mode the form is disposed and the latest status rows go to the
                // workbook's diff results. Otherwise the form stays open showing the final counts.
                // Screen updating is always switched back on.
                if (Globals.ThisAddIn.IP21Config.UpdateStatusForm != null)
                {
                    if (m_isShowDiffs)
                    {
                        Globals.ThisAddIn.IP21Config.UpdateStatusForm.Close();
                        Globals.ThisAddIn.IP21Config.UpdateStatusForm.Dispose();
                        Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ShowDiffsProcessResults(0, m_statusUpdates);
                    }
                    else
                    {
                        Globals.ThisAddIn.IP21Config.UpdateStatusForm.CompleteExport(m_updateStatusToRecord, numberOfSelectedRows);
                        Globals.ThisAddIn.IP21Config.UpdateStatusForm.Refresh();
                    }
                }
                RangeReference.ExcelApplication.ScreenUpdating = true;
            }
        }
        #endregion

        #region Private Methods
        #region Model Implementation
        /// <summary>
        /// Returns a copy of a 1-based tag array whose columns, starting just after fldOffset,
        /// follow the definition record's update order for the repeat area. Each listed field found
        /// in header row 1 takes the next position, and its whole column, header included, is
        /// copied there from the unmodified input. For example, with fldOffset 2 and order [A, B],
        /// where B sits at column 3 and A at column 5: A is copied into column 3 and B into column
        /// 4, while column 5 still holds A. Any exception, such as an unknown definition record
        /// name, is reported and the copy as reordered so far is returned.
        /// </summary>
        private object[,] OrderTagArray(object[,] nonOrderedTagArray, string ip21DefinitionRecordName, string ip21RepeatAreaName, int fldOffset)
        {
            object[,] orderedTagArray = (object[,])nonOrderedTagArray.Clone();

            try
            {
                int currentPos = fldOffset;
                System.Collections.Generic.List<string> orderedFldList = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetRecordByName(ip21DefinitionRecordName).GetOrderedFieldListingForUpdate(ip21RepeatAreaName);

                for (int ordered = 0; ordered <= orderedFldList.Count - 1; ordered++)
                {
                    string fldName = orderedFldList[ordered];
                    int toBeUpdatedIndx = IsOrderedFldToBeUpdated(fldName, nonOrderedTagArray);

                    if (toBeUpdatedIndx >= 0)
                    {
                        currentPos += 1;
                        if (currentPos != toBeUpdatedIndx)
                        {
                            for (int indx = 1; indx <= nonOrderedTagArray.GetUpperBound(0); indx++)
                            {
                                orderedTagArray[indx, currentPos] = nonOrderedTagArray[indx, toBeUpdatedIndx];
                                if (fldName == "TagType")
                                {
                                    // A moved TagType column is blanked at its source position in
                                    // every row, header included, so it is not sent twice.
                                    orderedTagArray[indx, toBeUpdatedIndx] = "";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportUpdateTags.IP21ConfigExportToIP21.OrderTagArray: " + ex.Message);
            }

            return orderedTagArray;
        }

        /// <summary>
        /// Scans header row 1 from column 1 to the last column and returns the first column whose
        /// text equals the name exactly, case included. It returns -1 when the name is not found or
        /// the scan fails.
        /// </summary>
        private int IsOrderedFldToBeUpdated(string orderedFld, object[,] tagArray)
        {
            int updateIndx = -1;

            try
            {
                for (int indx = 1; indx <= tagArray.GetUpperBound(1); indx++)
                {
                    if ((tagArray[1, indx] != null) && (tagArray[1, indx].ToString() == orderedFld))
                    {
                        updateIndx = indx;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportUpdateTags.IP21ConfigExportToIP21.IsOrderedFldToBeUpdated: " + ex.Message);
            }

            return updateIndx;
        }

        /// <summary>
        /// Collects the selector descriptions in the data that are not yet defined in IP.21. The
        /// scan covers columns 1 to maxCol whose header names a field formatted by a selector
        /// record, and rows from startRow down. A value is kept when it is non-empty, contains no
        /// "&gt;&gt;&gt;&gt;", is not already among the field's descriptions and has not been seen
        /// in that column. Each kept value becomes a row of a zero-based n by 2 array holding the
        /// selector record name and the description. Repeats are only filtered per column and tag
        /// type, so the same text in two columns gives two rows.
        /// </summary>
        private object[,] GetNewSelectorOccs(
            object[,] tagDataArray,
            List<string> uniqueTagTypes,
            int maxCol,
            int startRow)
        {
            object[,] newSelectorOccs = null;

            try
            {
                System.Collections.Generic.List<string[]> selectorOccs = new System.Collections.Generic.List<string[]>();
                IP21DefinitionRecord ip21DefinitionRecord;
                int col;
                string colname;
                IP21RecordField ip21RepeatingField;
                System.Collections.Generic.List<string> newOccs;
                int iUpdate;
                string desc;

                // loop through all unique tag types
                foreach (string tagTypeName in uniqueTagTypes)
                {
                    ip21DefinitionRecord = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetRecordByName(tagTypeName);
                    // A definition record not yet in the cached schema is loaded once and looked
                    // up again. If it is still missing, the field lookup throws, the error is
                    // reported and null is returned.
                    if (ip21DefinitionRecord == null)
                    {
                        Globals.ThisAddIn.IP21Config.CurrentSession.Schema.LoadSchemaDefinitionRecord(tagTypeName);
                        ip21DefinitionRecord = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetRecordByName(tagTypeName);
                    }

                    // loop through the repeating area columns
                    for (col = 1; col <= maxCol; col++)
                    {
                        if (tagDataArray[1, col] != null)
                        {
                            colname = tagDataArray[1, col].ToString();

                            if (colname.Length > 0)
                            {
                                ip21RepeatingField = ip21DefinitionRecord.DefinitionRecordFields.GetFieldByName(colname);
                                if (ip21RepeatingField != null && ip21RepeatingField.IsFormattedBySelectorRecord == true)
                                {
                                    // get the selector record which already exist
                                    newOccs = new System.Collections.Generic.List<string>();
                                    for (iUpdate = startRow; iUpdate <= tagDataArray.GetUpperBound(0); iUpdate++)
                                    {
                                        if (tagDataArray[iUpdate, col] != null)
                                        {
                                            desc = tagDataArray[iUpdate, col].ToString();
                                            if (!desc.Contains(">>>>") &&
                                                desc.Length > 0 &&
                                                !ip21RepeatingField.FieldFormatSelectDescriptionsList.Contains(desc) &&
                                                !newOccs.Contains(desc))
                                            {
                                                newOccs.Add(desc);

                                                // Add selector record for update
                                                string[] newSelectorOcc = new string[2];
                                                newSelectorOcc[0] = ip21RepeatingField.FieldFormatSelectorRecord.RecordName;
                                                newSelectorOcc[1] = desc;
                                                selectorOccs.Add(newSelectorOcc);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // With no new descriptions the result is a 0 by 2 array, not null; null is only
                // returned after an error.
                newSelectorOccs = new object[selectorOccs.Count, 2];
                int indx = 0;
                foreach (string[] newOcc in selectorOccs)
                {
                    newSelectorOccs[indx, 0] = newOcc[0];
                    newSelectorOccs[indx, 1] = newOcc[1];
                    indx++;
                }


            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportToIP21.GetNewSelectorOccs: " + ex.Message);
            }

            return newSelectorOccs;
        }

        private object[,] GetNewFormatRecords(
            object[,] tagDataArray,
            List<string> uniqueTagTypes,
            int maxCol,
            int startRow)
        {
            object[,] newFormatRecords = null;

            try
            {
                List<string[]> records = new List<string[]>();
                IP21DefinitionRecord ip21DefinitionRecord;
                int col;
                string colname;
                IP21RecordField ip21RepeatingField;
                List<string> newRecords;
                int iUpdate;
                string desc;

                // loop through all unique definition records
                foreach (string dRecordName in uniqueTagTypes)
                {
                    ip21DefinitionRecord = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetRecordByName(dRecordName);
                    if (ip21DefinitionRecord == null)
                    {
                        Globals.ThisAddIn.IP21Config.CurrentSession.Schema.LoadSchemaDefinitionRecord(dRecordName);
                        ip21DefinitionRecord = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetRecordByName(dRecordName);
                    }

                    // loop through the repeating area columns
                    for (col = 1; col <= maxCol; col++)
                    {
                        if (tagDataArray[1, col] != null)
                        {
                            colname = tagDataArray[1, col].ToString();

                            if (colname.Length > 0)
                            {
                                ip21RepeatingField = ip21DefinitionRecord.DefinitionRecordFields.GetFieldByName(colname);
                                if (ip21RepeatingField != null && ip21RepeatingField.IsFormattedByRecord == true)
                                {
                                    // get the format record which already exist
                                    newRecords = new List<string>();
                                    for (iUpdate = startRow; iUpdate <= tagDataArray.GetUpperBound(0); iUpdate++)
                                    {
                                        if (tagDataArray[iUpdate, col] != null)
                                        {
                                            desc = tagDataArray[iUpdate, col].ToString().Replace(" ", "");
                                            string fieldStart = String.Empty;
                                            if (!String.IsNullOrEmpty(desc)) 
                                            {
                                                fieldStart = desc.Substring(0, 1);
                                            }
                                            if (fieldStart.Equals("I", StringComparison.CurrentCultureIgnoreCase) || fieldStart.Equals("F", StringComparison.CurrentCultureIgnoreCase))
                                            {
                                                if (!ip21RepeatingField.FieldFormatRecordsList.Contains(desc) &&
                                                    !newRecords.Contains(desc))
                                                {
                                                    Boolean isValidRecord = false;
                                                    short tmpshort = 0;
                                                    string recordDescField1 = String.Empty;
                                                    string recordDescField2 = String.Empty;
                                                    string recordName = String.Empty;
                                                    int periodInd =0 ;
                                                    
                                                    if (fieldStart.Equals("F", StringComparison.CurrentCultureIgnoreCase))
                                                    {
                                                        recordName = "RealFormatDef";
                                                        periodInd = desc.IndexOf('.');

                                                        // Both parts must be non-empty, so "F.2" (empty
                                                        // first part) and "F8." (empty second part) are
                                                        // rejected by the test below.
                                                        if (periodInd > 0)
                                                        {
                                                            recordDescField1 = desc.Substring(1, periodInd - 1);
                                                        }
                                                        if ((periodInd > -1) && (periodInd < desc.Length - 1))
                                                        {
                                                            recordDescField2 = desc.Substring(periodInd + 1);
                                                        }

                                                        // Each part must parse as a short, so codes such as
                                                        // "F8.x" or "F70000.2" are skipped.
                                                        if (recordDescField1.Length > 0 && recordDescField2.Length > 0 &&
                                                            short.TryParse(recordDescField1, out tmpshort) &&
                                                            short.TryParse(recordDescField2, out tmpshort))
                                                        {
                                                            isValidRecord = true;
                                                        }
                                                    }
                                                    else if (fieldStart.Equals("I", StringComparison.CurrentCultureIgnoreCase))
                                                    {
                                                        recordName = "IntegerFormatDef";
                                                        recordDescField1 = desc.Substring(1);

                                                        if (recordDescField1.Length > 0 && short.TryParse(recordDescField1, out tmpshort)) 
                                                        {
                                                            isValidRecord = true;
                                                        }
                                                    }

                                                    if (isValidRecord)
                                                    {
                                                        string[] record = new string[4];
                                                        newRecords.Add(desc);

                                                        // Add format record for update
                                                        record[0] = recordName;
                                                        record[1] = desc.ToUpper();
                                                        record[2] = recordDescField1;
                                                        record[3] = recordDescField2;
                                                        records.Add(record);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                newFormatRecords = new object[records.Count, 4];
                int indx = 0;
                foreach (string[] newFormat in records)
                {
                    newFormatRecords[indx, 0] = newFormat[0];
                    newFormatRecords[indx, 1] = newFormat[1];
                    newFormatRecords[indx, 2] = newFormat[2];
                    newFormatRecords[indx, 3] = newFormat[3];
                    indx++;
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportToIP21.GetNewFormatRecords: " + ex.Message);
            }

            return newFormatRecords;
        }

        /// <summary>
        /// Marks this column with "*****" in row 2 and fills it with IO record base names built
        /// from the IO_TYPE and IO_FREQUENCY column maps. When the type is a constant, only row 3
        /// is written, either "AT_IoPut" for Put or one name from the frequency. When the type
        /// comes from a column, each type cell from row 2 on is first translated in place by
        /// TranslateIoType, and then each row gets its own name. Errors are reported, and the
        /// method returns true in every case.
        /// </summary>
        private bool FillTagArrayIoTypeBaseName(object[,] tagDataArray,
                                            int colIndx)
        {
            try
            {
                tagDataArray[2, colIndx] = "*****";
                IP21ConfigColumnMap ioTypeColMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName("IO_TYPE");
                IP21ConfigColumnMap ioFrequencyColMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName("IO_FREQUENCY");
                string ioType;

                if (ioTypeColMap.IsConstantMap)
                {
                    ioType = ioTypeColMap.ConstantValue;
                    if (ioTypeColMap.ConstantValue == "Put")
                    {
                        tagDataArray[3, colIndx] = "AT_IoPut";
                    }
                    else if (ioFrequencyColMap.IsConstantMap)
                    {
                        GetTagArrayIoTypeBaseName(
                            tagDataArray,
                            3,
                            colIndx,
                            ioFrequencyColMap.ConstantValue,
                            ioType);
                    }
                    else
                    {
                        int colFrq = ioFrequencyColMap.ColumnIndex;

                        for (int iRow = 2; iRow <= tagDataArray.GetUpperBound(0); iRow++)
                        {
                            if (tagDataArray[iRow, colFrq] != null)
                            {
                                string ioFrequency = tagDataArray[iRow, colFrq].ToString();

                                GetTagArrayIoTypeBaseName(
                                    tagDataArray,
                                    iRow,
                                    colIndx,
                                    ioFrequency,
                                    ioType);
                            }
                        }
                    }
                }
                else
                {
                    int colType = ioTypeColMap.ColumnIndex;

                    for (int iRow = 2; iRow <= tagDataArray.GetUpperBound(0); iRow++)
                    {
                        if (tagDataArray[iRow, ioTypeColMap.ColumnIndex] != null)
                        {
                            string edittedIoType = Globals.ThisAddIn.IP21Config.Utilities.TranslateIoType(tagDataArray[iRow, ioTypeColMap.ColumnIndex].ToString());
                            tagDataArray[iRow, ioTypeColMap.ColumnIndex] = edittedIoType;
                        }
                    }
                    if (ioFrequencyColMap.IsConstantMap)
                    {
                        string ioFrequency = ioFrequencyColMap.ConstantValue;

                        for (int iRow = 2; iRow <= tagDataArray.GetUpperBound(0); iRow++)
                        {
                            if (tagDataArray[iRow, colType] != null)
                            {
                                string rowIoType = tagDataArray[iRow, colType].ToString();

                                GetTagArrayIoTypeBaseName(
                                    tagDataArray,
                                    iRow,
                                    colIndx,
                                    ioFrequency,
                                    rowIoType);
                            }
                        }
                    }
                    else
                    {
                        int colFrq = ioFrequencyColMap.ColumnIndex;

                        for (int iRow = 2; iRow <= tagDataArray.GetUpperBound(0); iRow++)
                        {
                            if (tagDataArray[iRow, colFrq] != null)
                            {
                                string ioFrequency = tagDataArray[iRow, colFrq].ToString();
                                string rowIoType = tagDataArray[iRow, colType].ToString();

                                GetTagArrayIoTypeBaseName(
                                    tagDataArray,
                                    iRow,
                                    colIndx,
                                    ioFrequency,
                                    rowIoType);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportToIP21.GetTagArrayIoTagType: " + ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Marks this column with "*****" in row 2 and fills it with formatted IO_FREQUENCY text:
        /// row 3 only when the frequency map is constant, otherwise each row from row 2 whose
        /// frequency cell is set. Errors are reported, and the method returns true in every case.
        /// </summary>
        private bool FillTagArrayIoFormattedFrequency(object[,] tagDataArray,
                                                 int colIndx)
        {

            try
            {
                tagDataArray[2, colIndx] = "*****";
                IP21ConfigColumnMap ioFrequencyColMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName("IO_FREQUENCY");

                if (ioFrequencyColMap.IsConstantMap)
                {
                    GetTagArrayIoFormattedFrequency(tagDataArray, 3, colIndx, 
                        ioFrequencyColMap.ConstantValue);

                }
                else
                {
                    int colFrq = ioFrequencyColMap.ColumnIndex;

                    for (int iRow = 2; iRow <= tagDataArray.GetUpperBound(0); iRow++)
                    {
                        if (tagDataArray[iRow, colFrq] != null)
                        {
                            string ioFrequency = tagDataArray[iRow, colFrq].ToString();

                            GetTagArrayIoFormattedFrequency(tagDataArray, 
                                iRow, 
                                colIndx, 
                                ioFrequency);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportToIP21.GetTagArrayIoFormattedFrequency: " + ex.Message);
            }

            return true;

        }

        /// <summary>
        /// Fills row 3 of this column from the column map of the given IP.21 field. A constant map
        /// writes the "*****" marker and the constant value. A mapped column writes the "*****Ref"
        /// marker and the zero-based column index, so ColumnIndex 5 is stored as 4. The method
        /// returns true when a map exists and false when none exists or an error occurs.
        /// </summary>
        private bool FillTagArrayIo(
            object[,] tagDataArray,
            int colIndx,
            string ioIp21FieldName)
        {
            try
            {
                IP21ConfigColumnMap ioColMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName(ioIp21FieldName);

                if (ioColMap != null)
                {
                    if (ioColMap.IsConstantMap)
                    {
                        tagDataArray[2, colIndx] = "*****";
                        tagDataArray[3, colIndx] = ioColMap.ConstantValue;
                    }
                    else
                    {
                        tagDataArray[2, colIndx] = "*****Ref";
                        tagDataArray[3, colIndx] = ioColMap.ColumnIndex-1;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportToIP21.GetTagArrayIo: " + ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Turns a frequency in seconds into text of the form +HHHHH:MM:SS.0, so "90" gives
        /// "+00000:01:30.0". Fractional seconds are dropped, and the text always ends in ".0". An
        /// empty string leaves the cell unchanged, and so does a value that fails to convert,
        /// because the catch block swallows that error.
        /// </summary>
        private void GetTagArrayIoFormattedFrequency(
            object[,] tagDataArray,
            int iRow,
            int colIndx,
            string ioFrequency)
        {
            try
            {
                if (ioFrequency.Length > 0)
                {
                    TimeSpan ts = TimeSpan.FromSeconds(Convert.ToDouble(ioFrequency));
                    int mseconds = Convert.ToInt32(Math.Floor(Convert.ToDecimal(ioFrequency)));
                    string formattedFrequency = "+" + ts.Hours.ToString("00000") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00") + ".0";
                    tagDataArray[iRow, colIndx] = formattedFrequency;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a base name from the type and the frequency floored to whole seconds, padded to
        /// four digits. "Get" with "5" gives AT_IoGet_0005, "Unsolicited" with "2.7" gives
        /// AT_IoUnSol_0002, and "Put" gives AT_Put_. Any other type writes an empty string. The
        /// frequency is converted before the switch, so a frequency that is not numeric leaves the
        /// cell unchanged even for Put.
        /// </summary>
        private void GetTagArrayIoTypeBaseName(
            object[,] tagDataArray,
            int iRow,
            int colIndx,
            string ioFrequency,
            string ioType)
        {
            try
            {
                if (ioType.Length > 0)
                {
                    TimeSpan ts = TimeSpan.FromSeconds(Convert.ToDouble(ioFrequency));
                    int mseconds = Convert.ToInt32(Math.Floor(Convert.ToDecimal(ioFrequency)));
                    string bType = "";
                    switch (ioType)
                    {
                        case "Get":
                            bType = "AT_IoGet_" + mseconds.ToString("0000");
                            break;
                        case "Unsolicited":
                            bType = "AT_IoUnSol_" + mseconds.ToString("0000");
                            break;
                        case "Put":
                            // Ignore Frequency value as there is no loop around IO_PUT
                            bType = "AT_Put_";
                            break;
                    }

                    tagDataArray[iRow, colIndx] = bType;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true as soon as a row's first value converts to the Error status type. A null
        /// list or a value that cannot be converted is reported and the method returns false.
        /// </summary>
        private bool HasError(List<object[]> statusUpdates)
        {
            bool hasError = false;

            try
            {
                foreach (object[] statusUpdate in statusUpdates)
                {
                    enumStatusUpdateType suType = (enumStatusUpdateType)Convert.ToInt32(statusUpdate[0]);
                    if (suType == enumStatusUpdateType.enumStatusUpdateType_Error)
                    {
                        hasError = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportToIP21.HasError: " + ex.Message);
            }
            return hasError;
        }

        /// <summary>
        /// Counts the rows of a 1-based array that have at least one non-null cell, by starting
        /// from the row upper bound and subtracting each all-null row. For example, with rows 1 to
        /// 5 where rows 2 and 4 are all null, the count is 3. A null array gives 0.
        /// </summary>
        private int GetNumberOfValidRows(object[,] data)
        {
            int validRows = 0;

            if (data != null)
            {
                validRows = data.GetUpperBound(0);

                for (int row = 1; row <= data.GetUpperBound(0); row++)
                {
                    bool isEmpty = true;

                    for (int col = 1; col <= data.GetUpperBound(1); col++)
                    {
                        if (data[row, col] != null)
                        {
                            isEmpty = false;
                            break;
                        }
                    }
                    if (isEmpty)
                    {
                        validRows -= 1;
                    }
                }
            }

            return validRows;
        }


        /// <summary>
        /// Returns a new 1-based array holding the non-empty rows in their original order, with at
        /// least minSize rows; padding rows stay null. For example, 5 rows with 2 empty and minSize
        /// 4 give 4 rows, the last one null. When no row has data, null is returned whatever
        /// minSize is.
        /// </summary>
        private object[,] RemoveEmptyRows(object[,] data, int minSize)
        {
            object[,] purgedData = null;

            int numRowGTNull = GetNumberOfValidRows(data);

            if (numRowGTNull > 0)
            {
                numRowGTNull = Math.Max(numRowGTNull, minSize);

                purgedData = (object[,])Array.CreateInstance(typeof(object),
                    new int[] { numRowGTNull, data.GetUpperBound(1) },
                    new int[] { 1, 1 });

                int cumRowCnt = 1;

                for (int row = 1; row <= data.GetUpperBound(0); row++)
                {
                    bool isEmpty = true;

                    for (int col = 1; col <= data.GetUpperBound(1); col++)
                    {
                        if (data[row, col] != null)
                        {
                            isEmpty = false;
                            break;
                        }
                    }
                    if (!isEmpty)
                    {
                        for (int col = 1; col <= data.GetUpperBound(1); col++)
                        {
                            purgedData[cumRowCnt, col] = data[row, col];
                        }
                        cumRowCnt += 1;
                    }
                }
            }
            return purgedData;
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Only stores the range; the polling loop in ProcessWorksheet passes it on to the form.
        /// </summary>
        private void IP21UpdateTags_OnRecordsToProcessUpdate(int fromRecord, int toRecord)
        {
            try
            {
                m_updateStatusfromRecord = fromRecord;
                m_updateStatusToRecord = toRecord;
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportToIP21.IP21UpdateTags_OnRecordsToProcessUpdate: " + ex.Message);
            }
        }

        /// <summary>
        /// Appends every row of the reader's result to the current pass's status list, copying all
        /// column values per row. The list must already exist, so this relies on the export pass
        /// having created it before the worker starts.
        /// </summary>
        private void IP21UpdateTags_OnStatusUpdate(SQLplusDataReader reader, int chunkNumber)
        {
            try
            {
                if (reader != null && reader.HasRows)
                {
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        m_statusUpdates.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportToIP21.IP21UpdateTags_OnStatusUpdate: " + ex.Message);
            }
        }

        private void IP21UpdateTags_OnThrowError(string errorText)
        {
            Utils.DisplayErrorMessage(errorText);
        }

        /// <summary>
        /// Writes a log entry for the finished chunk, using the chunk's start time and the session
        /// connection string.
        /// </summary>
        private void IP21UpdateTags_OnExportChunkCompleted(DateTime startTime)
        {
            Globals.ThisAddIn.IP21Config.Utilities.PostLogEntry(startTime, Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection.ConnectionString, 0, DateTime.MinValue);
        }

        #endregion

        #endregion

    }
}

/*
 * Keeps the per-workbook state of an Excel add-in that edits an IP21 database: column mappings,
 * the chosen mapping template name and a cached database schema. It decides whether the active
 * sheet counts as a maintenance table or a bulk-loading sheet, and uses that to attach Excel data
 * validation to cells from field definitions in the session schema. Difference records are painted
 * onto the sheet in batches of about 100 and walked with an Excel Find that matches yellow-filled
 * cells. Mapping templates are binary files in the templates folder, and field values come from
 * SQLplus query text filled into a DataTable; most methods show errors rather than throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Microsoft.Office.Interop.Excel;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Data;
using BelneLia.SQLplus;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;


using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    [Serializable]
    public partial class IP21ConfigWorkBook
    {
        /// <summary>
        /// Starts with an empty column-map collection and an empty template name, so the count
        /// check in IsActiveSheetBulkLoading and the Length check in SaveMappingTemplate work on a
        /// fresh workbook.
        /// </summary>
        public IP21ConfigWorkBook()
        {
            ColumnMaps = new IP21ConfigColumnMaps();
            MappingTemplateName = "";
        }

        public string WorkBookName { get; set; }

        /// <summary>
        /// Empty means no template has been chosen yet, which makes SaveMappingTemplate ask for a
        /// file name; the value "&lt;None&gt;" is kept out of the dialog's suggested name.
        /// </summary>
        public string MappingTemplateName { get; set; }

        /// <summary>
        /// Replaced as a whole by ApplyMappingTemplate and written as the content of a template by
        /// SaveMappingTemplate.
        /// </summary>
        public IP21ConfigColumnMaps ColumnMaps { get; set; }

        ///repository, avoids querying repeatedly for schema tables
        private IP21ConfigDatabaseSchema m_ip21DatabaseSchema;

        /// <summary>
        /// Reloads the cached schema only when nothing is cached or the cached SchemaName differs
        /// from the session's TargetIP21. A change of target server therefore takes effect on the
        /// next read, and repeated reads for the same target reuse one object. On an exception the
        /// message is shown and whatever is cached, possibly null, is returned.
        /// </summary>
        public IP21ConfigDatabaseSchema IP21DatabaseSchema
        {
        get
        {
            try
            {
                bool refreshSchema = false;
                if (m_ip21DatabaseSchema == null)
                {
                    refreshSchema = true;
                }
                else
                {
                    // The comparison ignores case, so a cached "IP21A" against a target of "ip21a"
                    // keeps the cache.
                    if (m_ip21DatabaseSchema.SchemaName.Equals(Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21, StringComparison.CurrentCultureIgnoreCase) == false)
                    {
                        refreshSchema = true;
                    }
                }

                if (refreshSchema == true)
                {
                    m_ip21DatabaseSchema = Globals.ThisAddIn.IP21Config.DatabaseSchemas.GetSchemaByName(Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21);
                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigWorkBook.IP21DatabaseSchema: " + ex.Message);
            }
            return m_ip21DatabaseSchema;
        }
        // Replaces the cache directly; a later get still swaps it out if its SchemaName does not
        // match the current target.
        set
        {
            m_ip21DatabaseSchema = value;
        }
        }
        /// <summary>
        /// True whenever the session holds a maintenance-table named range; the active sheet itself
        /// is not inspected. Any exception is reported and yields false.
        /// </summary>
        internal bool IsActiveSheetMaintenanceTable
        {
            get
            {
                try
                {
                    Microsoft.Office.Interop.Excel.Name NamedRange = Globals.ThisAddIn.IP21Config.CurrentSession.MaintenanceTable;
                    if (NamedRange != null)
                    {
                        return true; ;
                    }
                }
                catch (System.Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21ConfigWorkBook.IsActiveCellMaintenanceTable: " + ex.Message);
                }
                return false;
            }
        }
        /// <summary>
        /// True only when there is an active sheet that is not a maintenance table and not blank,
        /// at least one column map exists, and every non-constant map placed at column 1 or beyond
        /// has header text.
        /// </summary>
        internal bool IsActiveSheetBulkLoading
        {
            get
            {
                bool isBulkLoading = false;
                try
                {
                    if (Globals.ThisAddIn.ActiveWorksheet != null)
                    {
                        if (!this.IsActiveSheetMaintenanceTable && !Globals.ThisAddIn.IsActiveSheetBlank() && this.ColumnMaps != null && this.ColumnMaps.Count > 0)
                        {
                            isBulkLoading = true;
                            foreach (IP21ConfigColumnMap columnMap in this.ColumnMaps)
                            {
                                // Example: maps {constant map; column 3 with header "NAME"; column
                                // 0 with empty header} give true, because the third map's index is
                                // below 1; an empty header on the column-3 map gives false.
                                if (!columnMap.IsConstantMap && columnMap.ColumnIndex >= 1 && columnMap.ColumnHeader.Length == 0)
                                {
                                    isBulkLoading = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21ConfigWorkBook.IsActiveCellMaintenanceTable: " + ex.Message);
                }
                return isBulkLoading;
            }
        }

        /// <summary>
        /// Internal so ApplyMappingTemplate can set the flag without running the property setter
        /// and its control refresh.
        /// </summary>
        internal bool m_isMappingDirty;
        /// <summary>
        /// Each set refreshes the bulk-load workflow controls, so their enabled state follows the
        /// flag; the setter therefore needs BulkLoadWorkFlow to be present.
        /// </summary>
        [XmlIgnoreAttribute()]
        internal bool IsMappingDirty
        {
            get { return this.m_isMappingDirty; }
            set 
            {
                this.m_isMappingDirty = value;
                Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.EnableControls();
            }
        }
        [XmlIgnoreAttribute()]
        internal object CellValueBeforeEdit { get; set; }

        /// <summary>
        /// Last cell found by ShowDiffsFind; reset to null when a new difference run starts at
        /// index 0.
        /// </summary>
        [XmlIgnoreAttribute()]
        internal Range ShowDiffsCurrentRange { get; set; }

        //list of found cells to go over - re-do if need more than 100 results
        private List<object[]> m_showDiffsResults;

        /// <summary>
        /// Index in m_showDiffsResults of the first record not yet painted; written after each
        /// batch in ShowDiffsProcessResults and read by ShowDiffsFind to decide whether another
        /// batch is due.
        /// </summary>
        [XmlIgnoreAttribute()]
        private int ShowDiffsNextIndx { get; set; }

        /// <summary>
        /// Its address is compared with each found cell; a match while searching forward triggers
        /// painting of the next batch.
        /// </summary>
        [XmlIgnoreAttribute()]
        private Range ShowDiffsNextIndxRange { get; set; }

        /// <summary>
        /// Locates the next/prev difference cell relative to current range and highlights the cell
        internal Range ShowDiffsFind(XlSearchDirection direction)
        {
            try
            {
                // Clearing and then setting FindFormat makes the following Find, whose last
                // argument turns on format search and whose What is Missing, match any cell with a
                // yellow interior regardless of its content.
                Globals.ThisAddIn.Application.FindFormat.Clear();
                Globals.ThisAddIn.Application.FindFormat.Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                object activeCell = Globals.ThisAddIn.ActiveCell;
                try
                {
                    // The search starts after the active cell and runs by rows in the given
                    // direction; Excel's Find wraps around the used range, so the result is a cell
                    // or null.
                    ShowDiffsCurrentRange = Globals.ThisAddIn.ActiveWorksheet.UsedRange.Find(System.Reflection.Missing.Value, 
                                                                    activeCell, 
                                                                    XlFindLookIn.xlFormulas, 
                                                                    XlLookAt.xlPart, 
                                                                    XlSearchOrder.xlByRows, 
                                                                    direction, 
                                                                    false, false, true);
                }
                catch ///excel loss of context in search upon locating cells with large results (>100)
                {
                    // A Find that throws is treated as no match, so the method still returns
                    // normally and the finally block still restores the cursor.
                    ShowDiffsCurrentRange = null;
                }

                if (ShowDiffsCurrentRange != null)
                {
                    // Reaching the stored boundary cell while moving forward, with records still
                    // unpainted, paints the next batch from ShowDiffsNextIndx. Example: 250
                    // records with ShowDiffsNextIndx at 100 paints from record 100 onward. Passing
                    // null keeps the stored list.
                    if (ShowDiffsCurrentRange.GetAddress() == ShowDiffsNextIndxRange.GetAddress())
                    {
                        if (direction == XlSearchDirection.xlNext)
                        {
                            if (ShowDiffsNextIndx < m_showDiffsResults.Count)
                            {
                                // Wait cursor and status text cover the batch and are reset in the
                                // finally block.
                                Globals.ThisAddIn.Application.Cursor = XlMousePointer.xlWait;
                                Globals.ThisAddIn.Application.StatusBar = AddinResources.GetLocalizedString(AddinResources.IDS_STATUS_START);
                                this.ShowDiffsProcessResults(ShowDiffsNextIndx, null);
                            }
                        }
                    }
                    // Activate selects the found cell; Goto with Scroll false brings it into view
                    // without forcing it to the top-left corner.
                    ShowDiffsCurrentRange.Activate();
                    Globals.ThisAddIn.Application.Goto(ShowDiffsCurrentRange, false);             
                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigWorkBook.ShowDiffsFind: " + ex.Message);
            }
            finally
            {
                // Runs on every path, so the status bar and cursor are reset even when no batch
                // was started.
                Globals.ThisAddIn.Application.StatusBar = "";
                Globals.ThisAddIn.Application.Cursor = XlMousePointer.xlDefault;
            }
            // Null when no yellow cell was found or the Find failed.
            return ShowDiffsCurrentRange;
        }
        /// <summary>
        /// Re-checks external data source with data in current worksheet and highlights discrepancies
        internal void ShowDiffsProcessResults(int startIndx, List<object[]> differences)
        {
            try
            {
                // Screen updating stays off for the whole run, including the nested ShowDiffsFind
                // call, and is restored in the finally block.
                Globals.ThisAddIn.Application.ScreenUpdating = false;
                
                int row;
                int fieldIndx = 0;
                int nCounter = 0;
                // Null differences means continue with the list stored by an earlier call;
                // ShowDiffsFind relies on this when it asks for the next batch.
                if (differences != null)
                {
                    m_showDiffsResults = differences;
                }
                // First worksheet row holding data: row 3 on a maintenance table, row 2 otherwise.
                int topIndex = (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetMaintenanceTable == true) ? 3 : 2;
                // Index 0 marks a fresh run: all comments and all formats of the used range are
                // cleared, removing earlier highlights before new ones are painted.
                if (startIndx == 0)
                {
                    Globals.ThisAddIn.ActiveWorksheet.UsedRange.ClearComments();
                    Globals.ThisAddIn.ActiveWorksheet.UsedRange.ClearFormats();
                    ShowDiffsCurrentRange = null;
                }
                bool hasResults = true;
                if (m_showDiffsResults == null)
                {
                    hasResults = false;
                }
                else
                {
                    if (m_showDiffsResults.Count == 0)
                    {
                        hasResults = false;
                    }
                }
                if (hasResults == false)
                {
                    Globals.ThisAddIn.DisplayInformationMessage(AddinResources.GetLocalizedString(AddinResources.IDS_TXT_NODIFF));
                }
                else
                {
                    int cnt = 0;
                    cnt = startIndx;
                    // cnt is declared outside the loop so its final value can be stored as the
                    // resume point.
                    for (; cnt <= m_showDiffsResults.Count - 1; cnt++)
                    {
                        // The cap counts reported cells, not records, and is checked before each
                        // record, so a modified record with many fields can push one batch past
                        // 100. Only the first interactive batch tells the user that more
                        // differences exist; later batches and auto-test runs stop silently.
                        if (nCounter >= 100)
                        {
                            if (startIndx != 0 || Globals.ThisAddIn.IP21Config.IsAutoTest)
                            {
                                break;
                            }
                            else
                            {
                                Globals.ThisAddIn.DisplayInformationMessage(AddinResources.GetLocalizedString(AddinResources.IDS_TXT_DIFF_MSG));
                                break;
                            }
                        }
                        object[] differenceRecord = m_showDiffsResults[cnt];
                        // differenceRecord[2] is the record position. Example: position 1 maps to
                        // row 1+2-1 = 2 on a bulk sheet and to row 3 on a maintenance table;
                        // position 0 or below falls under topIndex and is skipped.
                        row = System.Convert.ToInt32(differenceRecord[2]) + topIndex - 1;
                        if (row >= topIndex)
                        {
                            string fieldValueFormatted = "";
                            // differenceRecord[0] holds the update type as a number. Created,
                            // deleted and deleted-occurrence records are flagged in column 2 with
                            // a localized message; any other type is ignored.
                            switch ((enumStatusUpdateType)(System.Convert.ToInt32(differenceRecord[0])))
                            {
                                case enumStatusUpdateType.CreatedRecords:
                                    nCounter = nCounter + 1;
                                    ShowDiffsReportDiff(row, 2, AddinResources.GetLocalizedString(AddinResources.IDS_TXT_RECORD_NOTEXIST));
                                    break;
                                case enumStatusUpdateType.DeletedRecords:
                                    nCounter = nCounter + 1;
                                    ShowDiffsReportDiff(row, 2, AddinResources.GetLocalizedString(AddinResources.IDS_TXT_RECORD_DELETE));
                                    break;
                                case enumStatusUpdateType.ModifiedRecords:
                                    // differenceRecord[3] lists field/value pairs separated by
                                    // "////", with slashes trimmed from both ends first. Example:
                                    // "//2<><>10.5////4<><>//" becomes "2<><>10.5////4<><>" and
                                    // then the pairs "2<><>10.5" and "4<><>".
                                    string[] fieldValues = Regex.Split(differenceRecord[3].ToString().Trim(new char[] { '/' }), "////");

                                    foreach (string fieldValuePair in fieldValues)
                                    {
                                        fieldValueFormatted = AddinResources.GetLocalizedString(AddinResources.IDS_TXT_CURRENT_VALUE) + " ";
                                        string[] fieldValuePairArray = Regex.Split(fieldValuePair, "<><>");
                                        // The field index is shifted by one to give the column, so
                                        // index 2 reports in column 3 and index 4 in column 5.
                                        fieldIndx = System.Convert.ToInt32(fieldValuePairArray[0]) + 1;

                                        // An empty value is reported as the text NULL after the
                                        // localized current-value label, so an emptied field still
                                        // gets a visible note.
                                        if (fieldValuePairArray[1].Length > 0)
                                        {
                                            fieldValueFormatted += fieldValuePairArray[1];
                                        }
                                        else
                                        {
                                            fieldValueFormatted += "NULL";
                                        }

                                        nCounter = nCounter + 1;
                                        ShowDiffsReportDiff(row, fieldIndx, fieldValueFormatted);
                                    }
                                    break;
                                case enumStatusUpdateType.DeletedOccurrences:
                                    nCounter = nCounter + 1;
                                    ShowDiffsReportDiff(row, 2, AddinResources.GetLocalizedString(AddinResources.IDS_TXT_OCCURENCE_DELETE));
                                    break;
                            }
                        }
                    }
                    // Equals the list count when every record was painted, which makes the `<
                    // Count` check in ShowDiffsFind stop asking for further batches.
                    ShowDiffsNextIndx = cnt;
                }
                // After a fresh run, moves to the first highlighted cell forward from the active
                // cell.
                if (startIndx == 0)
                {
                    ShowDiffsCurrentRange = ShowDiffsFind(XlSearchDirection.xlNext);
                }
                // Invalidating the ribbon makes it query its controls' state again after the
                // results change.
                Globals.ThisAddIn.FluentRibbonTab.Invalidate();
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigWorkBook.ShowDiffs: " + ex.Message);
            }
            finally
            {
                // Screen updating is turned back on whether or not painting succeeded.
                Globals.ThisAddIn.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Calls the IP21 Config Engine method to update the data source with the current worksheet
        internal void ExportCurrentWorkSheetToIP21(bool isBulkLoading)
        {
            try
            {
                // All export work is handed to IP21ConfigExportToIP21.ProcessWorksheet, with false
                // for its second flag; any exception is shown rather than passed to the caller.
                IP21ConfigExportToIP21 exportToIP21 = new IP21ConfigExportToIP21();
                exportToIP21.ProcessWorksheet(isBulkLoading, false);
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigWorkBook.ExportToIP21: " + ex.Message);
            }
        }
        /// <summary>
        /// Returns the field format for bulk loading, field by column
        internal void GetBulkLoadingCellFieldFormat(Range range,
                                                    out IP21RecordField ip21DefRecordField, 
                                                    out IP21DefinitionRecord ip21DefRecord)
        {
            // Both outputs start as null, so any early exit or exception leaves them null, which
            // ApplyRangeValidation treats as no field-specific rule.
            ip21DefRecordField = null;
            ip21DefRecord = null;
            try
            {
                // Two lookups are needed: column number to header text, then header text to the
                // column map.
                string columnHeader = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnHeaderTextByIndex(range.Column);
                if (columnHeader.Length > 0)
                {
                    IP21ConfigColumnMap columnMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByColumnHeaderName(columnHeader);

                    if (columnMap != null)
                    {
                        string ip21DefRecordName = "";

                        // IO columns always use the definition "IO_GetDef". Other columns read the
                        // mapped "TagType" value of the same row and translate it into a
                        // definition record name, so different rows of one column can resolve to
                        // different definitions.
                        if (columnMap.IsIOColumn)
                        {
                            ip21DefRecordName = "IO_GetDef";
                        }
                        else
                        {
                            ip21DefRecordName = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetMappedFieldValueByFieldNameAndRow("TagType", range.Row);
                            ip21DefRecordName = Globals.ThisAddIn.IP21Config.Utilities.TranslateIP21DefinitionRecordName(ip21DefRecordName);
                        }

                        // Needs both a non-empty definition name and a loaded session schema;
                        // otherwise both outputs stay null.
                        if (ip21DefRecordName.Length > 0 && Globals.ThisAddIn.IP21Config.CurrentSession.Schema != null)
                        {
                            ip21DefRecord = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetRecordByName(ip21DefRecordName);
                            if (ip21DefRecord != null)
                            {
                                ip21DefRecordField = ip21DefRecord.DefinitionRecordFields.GetFieldByName(columnMap.IP21FieldName);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigWorkBook.GetBulkLoadingCellFieldFormat: " + ex.Message);
            }
        }
        /// <summary>
        /// Applies HARD validation to current range for Character field length and list of values
        internal void ApplyRangeValidation(Range rangeToValidate, bool configureInputMessage)
        {
            try
            {
                // A null range is ignored before any lookup is done.
                if (rangeToValidate == null) return;
                
                IP21RecordField ip21RecordField = null;
                IP21DefinitionRecord ip21DefinitionRecord = null;
                string maintDefinitionRecordName = "";
                string maintFieldName = "";
                string maintRecordName = "";
                bool validateCell = false;

                // A maintenance table takes precedence; a sheet that is neither a maintenance
                // table nor a bulk-loading sheet keeps its existing validation untouched.
                if (this.IsActiveSheetMaintenanceTable)
                {
                    this.GetActiveMaintenanceTableProperties(out ip21RecordField, out ip21DefinitionRecord, out maintFieldName, out maintDefinitionRecordName, out maintRecordName);
                    validateCell = true;
                }
                else 
                {   
                    if (this.IsActiveSheetBulkLoading)
                    {
                        this.GetBulkLoadingCellFieldFormat(rangeToValidate, out ip21RecordField, out ip21DefinitionRecord);
                        validateCell = true;
                    }
                }
                
                if (validateCell)
                {
                    // Existing validation is removed before a rule is chosen, so a cell that ends
                    // with no rule also loses any earlier one.
                    rangeToValidate.Validation.Delete();
                    // "NONE" is the marker for no rule chosen and is tested again before anything
                    // is added.
                    string formula1 = "NONE";
                    string formula2 = "";
                    string inputMessage = "";
                    XlDVType validationType = XlDVType.xlValidateCustom;
                    
                    // The first column of a maintenance table accepts only Yes or No.
                    if (this.IsActiveSheetMaintenanceTable && rangeToValidate.Column == 1)
                    {
                        formula1 = "Yes,No";
                        validationType = XlDVType.xlValidateList;
                    }
                    else if (ip21RecordField != null)
                    {
                        // Only the first matching case applies, in this order: list of format
                        // records, list of selector descriptions, read-only field, character
                        // length.
                        if (ip21RecordField.IsFormattedByRecord)
                        {
                            formula1 = ip21RecordField.FieldFormatRecords;
                            validationType = XlDVType.xlValidateList;
                        }
                        else if (ip21RecordField.IsFormattedBySelectorRecord)
                        {
                            formula1 = ip21RecordField.FieldFormatSelectDescriptions;
                            validationType = XlDVType.xlValidateList;
                        }
                        else if (ip21RecordField.ChangeAbility == enumIP21ConfigFieldChangeability.FormReadOnly)
                        {
                            // A read-only field becomes a one-item list holding the current value,
                            // so any other entry is refused with a stop alert. Example: a cell
                            // holding 42 gets the list "42". An empty cell gets a single space,
                            // because an empty list formula would not validate.
                            if (rangeToValidate.Value2 == null) 
                            {
                                formula1 = " "; /// value must be not null (blank string is null) to validate list of values with single elements
                            }
                            else
                            {
                                formula1 = rangeToValidate.Value2.ToString();
                            }
                            validationType = XlDVType.xlValidateList;
                            inputMessage = AddinResources.GetLocalizedString(AddinResources.IDS_ERR_FIELD_NOTCHANGED);
                        }
                        else if (ip21RecordField.DataType == "Character")
                        {
                            // Character fields are limited to between 0 and the field Length
                            // characters. Example: Length 24 allows 0 to 24 characters, and the
                            // error text quotes 24.
                            validationType = XlDVType.xlValidateTextLength;
                            formula1 = "0";
                            formula2 = ip21RecordField.Length.ToString();
                            inputMessage = string.Format(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_FIELD_LENGTH_EXCEED), ip21RecordField.Length.ToString());
                        }
                    }

                    if (formula1 != "NONE")
                    {
                        rangeToValidate.Validation.Delete();
                        // An empty list formula, for instance a field whose format record list is
                        // empty, adds no rule, leaving the cell without validation.
                        if (formula1.Length > 0)
                        {
                            rangeToValidate.Validation.Add(validationType, XlDVAlertStyle.xlValidAlertStop, XlFormatConditionOperator.xlBetween, formula1, formula2);
                            // The error alert is shown only when a message was prepared; the two
                            // format-list cases have none, so ShowError is false for them and
                            // Excel does not show its stop alert for those lists.
                            if (inputMessage.Length > 0)
                            {
                                rangeToValidate.Validation.ErrorMessage = inputMessage;
                                rangeToValidate.Validation.ShowError = true;
                            }
                            else
                            {
                                rangeToValidate.Validation.ShowError = false;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigWorkBook.ApplyRangeValidation: " + ex.Message);
            }
        }
        /// <summary>
        /// Applies the mapping template specified and displays the error message if any
        internal bool ApplyMappingTemplate(string mappingTemplateName)
        {
            // Screen updating is off during the load and restored in the finally block.
            Globals.ThisAddIn.Application.ScreenUpdating = false;
            bool ret = false;
            FileStream settingsStream = null;
            try
            {
                // An empty name returns false without touching the current maps.
                if (mappingTemplateName.Length > 0)
                {
                    IP21ConfigMappingTemplate template = new IP21ConfigMappingTemplate();

                    string filePath = Globals.ThisAddIn.IP21Config.BulkLoadingTemplatesPath;
                    // The file is the template name plus ".mpt" in BulkLoadingTemplatesPath, so
                    // "Pumps" opens Pumps.mpt there. FileMode.Open throws for a missing file,
                    // which is reported and returns false.
                    filePath = Path.Combine(filePath, mappingTemplateName + ".mpt");
                    settingsStream = new FileStream(filePath, FileMode.Open);

                    BinaryFormatter serializationFormatter = new BinaryFormatter();
                    // The binder limits deserialization to the types listed in
                    // MappingTemplateBinder; any other type in the file ends in the catch block.
                    serializationFormatter.Binder = new MappingTemplateBinder();
                    template = (IP21ConfigMappingTemplate)serializationFormatter.Deserialize(settingsStream);
                    if (template != null)
                    {
                        // The current maps are cleared and then replaced by the template's own
                        // collection object.
                        this.ColumnMaps.Clear();
                        this.ColumnMaps = template.IP21ConfigColumnMaps;
                        if (Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow != null)
                        {
                            Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.ReloadPane();
                            // The dirty flag is set through the field, so the setter's control
                            // refresh does not run here; the controls are refreshed once at the
                            // end instead.
                            Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.m_isMappingDirty = true;
                        }
                    }
                    // True once the file was read and cast without an exception.
                    ret = true;
                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage(ex.Message);
            }
            finally
            {
                Globals.ThisAddIn.Application.ScreenUpdating = true;
                if (settingsStream != null)
                {
                    settingsStream.Close();
                }
            }
            // Runs after the finally block on every path, including a failed load.
            Globals.ThisAddIn.IP21Config.EnableBulkLoadingWorkFlowControls();
            return ret;
        }

        /// <summary>
        /// Saves the mapping template for current bulk loading column maps
        internal string SaveMappingTemplate(bool saveAs)
        {
            // The saved template name, or "" when nothing was saved or saving failed.
            string ret = "";
            string filePath = Globals.ThisAddIn.IP21Config.BulkLoadingTemplatesPath;
            try
            {
                string templateName = "";

                // The dialog appears when no template name is set yet or a Save As was requested;
                // otherwise the current name is reused and the file is overwritten.
                if (this.MappingTemplateName.Length == 0 || saveAs)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Title = AddinResources.GetLocalizedString(AddinResources.IDS_TITLE_SAVE_MAPPING_TEMP);
                    saveFileDialog.Filter = "Mapping Template File (*.mpt)|*.mpt";
                    saveFileDialog.InitialDirectory = filePath;
                    if (this.MappingTemplateName != "<None>") saveFileDialog.FileName = this.MappingTemplateName.Replace(".mpt", "");
                    saveFileDialog.ShowDialog();

                    // The dialog result is not examined; the name comes from FileName alone, with
                    // every ".mpt" removed and the directory dropped, so "C:\x\Pumps.mpt" yields
                    // "Pumps" and the file always goes into the templates folder. An empty
                    // FileName gives an empty name and nothing is saved.
                    templateName = Path.GetFileName(saveFileDialog.FileName.Replace(".mpt",""));
                }
                else
                {
                    templateName = this.MappingTemplateName;
                }

                if (templateName.Length > 0)
                {
                    IP21ConfigMappingTemplate template = new IP21ConfigMappingTemplate();

                    template.IP21ConfigColumnMaps = this.ColumnMaps;
                    filePath = Path.Combine(filePath, templateName + ".mpt");

                    // FileMode.Create replaces an existing file of the same name.
                    Stream stream = File.Open(filePath, FileMode.Create);
                    BinaryFormatter serializationFormatter = new BinaryFormatter();
                    serializationFormatter.Serialize(stream, template);
                    stream.Close();

                    ret = templateName;

                    // The add-in's template list is set to null and the workflow is pointed at the
                    // saved name.
                    Globals.ThisAddIn.IP21Config.BulkLoadingMapTemplates = null;
                    Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.MappingTemplate = ret; 
                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Returns data table of IP21 field value(s) for specified definition record name and record and repeat area names
        internal DataTable GetIP21FieldValues(IP21ConfigDatabaseSchema ip21Schema, string ip21DefinitionRecordName, string ip21RepeatAreaName, string ip21RecordName, string filter)
        {
            // The command uses the session's IP21 connection and is disposed in the finally block.
            SQLplusCommand command = new SQLplusCommand();
            command.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;

            SQLplusDataAdapter dataAdapter = new SQLplusDataAdapter();

            DataTable dt = new DataTable();

            try
            {
                // "<All>" is resolved to the definition record that owns the given record.
                if (ip21DefinitionRecordName.Equals("<All>"))
                {
                    ip21DefinitionRecordName = ip21Schema.DefinitionRecords.GetDefinitionRecordNameByRecordName(ip21RecordName);
                }

                IP21DefinitionRecord ip21DefinitionRecord = ip21Schema.DefinitionRecords.GetRecordByName(ip21DefinitionRecordName);

                bool overrideWithSchemaFields = false;
                // An unknown definition name skips the query and returns an empty table.
                if (ip21DefinitionRecord != null)
                {
                    StringBuilder queryText = new StringBuilder();

                    // The filter is converted once for both branches. Example: "FI*" becomes
                    // "FI%", and "PUMP" becomes "%PUMP%".
                    this.ConvertFilterToSQLPlusWhereClause(ref filter);

                    if (ip21RepeatAreaName.Length > 0)
                    {
                        if (ip21RecordName.Length == 0)
                        {
                            // With a repeat area but no record, the query lists the field names of
                            // that repeat area from DEFINITIONDEF.1, locating the area by the
                            // FIELD_LOCATION of its own entry. The filter is not used in this
                            // branch.
                            queryText.Append("SELECT FIELD_NAME_RECORD WIDTH 256 FROM DEFINITIONDEF.1 WHERE NAME = '" + EscapeLiteral(ip21DefinitionRecordName) +
                                            "' AND  REPEAT_AREA_INDEX = (SELECT FIELD_LOCATION FROM DEFINITIONDEF.1 WHERE NAME = '" + EscapeLiteral(ip21DefinitionRecordName) +
                                            "' AND FIELD_NAME_RECORD = '" + EscapeLiteral(ip21RepeatAreaName) + "')");
                            overrideWithSchemaFields = true;
                        }
                        else
                        {

                            // A repeat area missing from the cached definition is loaded into the
                            // session schema and looked up again. If it is still missing, reading
                            // its index throws, the catch shows the message, and the table is
                            // returned empty.
                            IP21RecordRepeatArea ip21RepeatArea = ip21DefinitionRecord.DefinitionRecordRepeatAreas.GetRepeatAreaByName(ip21RepeatAreaName);
                            if (ip21RepeatArea == null)
                            {
                                Globals.ThisAddIn.IP21Config.CurrentSession.Schema.LoadSchemaRepeatArea(ip21DefinitionRecordName, ip21RepeatAreaName);
                                ip21RepeatArea = ip21DefinitionRecord.DefinitionRecordRepeatAreas.GetRepeatAreaByName(ip21RepeatAreaName);
                            }

                            // Example: record "FIC101" with repeat area index 3 produces SELECT *
                            // FROM "FIC101".3, plus the optional filter and ORDER BY OCCNUM.
                            queryText.Append("SELECT * FROM \"" + EscapeIdentifier(ip21RecordName) + "\"." + ip21RepeatArea.RepeatAreaIndex.ToString());

                            if (filter.Length > 0)
                            {
                                queryText.Append(" WHERE NAME LIKE '" + EscapeLiteral(filter) + "'");
                            }

                            queryText.Append(" ORDER BY OCCNUM");
                        }
                    }
                    else
                    {
                        // Lists records of one definition: NAME, then every other field wrapped in
                        // COALESCE with '' and aliased by its own name, so nulls arrive as empty
                        // strings and column names equal field names. Example: SELECT NAME WIDTH
                        // 256, COALESCE("IP_DESCRIPTION", '') "IP_DESCRIPTION" FROM "IP_AnalogDef"
                        // ORDER BY NAME.
                        queryText.Append("SELECT NAME WIDTH 256");
                        
                        foreach (IP21RecordField field in ip21DefinitionRecord.DefinitionRecordFields)
                        {
                            if (field.FieldName != "NAME")
                            {
                                queryText.Append(", COALESCE(\"" + EscapeIdentifier(field.FieldName) + "\", '') " + "\"" + EscapeIdentifier(field.FieldName) + "\"");
                            }
                        }

                        queryText.Append(" FROM \"" + EscapeIdentifier(ip21DefinitionRecordName) + "\"");

                        if (filter.Length > 0)
                        {
                            queryText.Append(" WHERE NAME LIKE '" + EscapeLiteral(filter) + "'");
                        }

                        queryText.Append(" ORDER BY NAME");
                    }

                    command.CommandText = queryText.ToString();

                    dataAdapter.SelectCommand = command;
                    dataAdapter.Fill(dt);

                    // For the field-name query, the result is replaced by a table with no rows
                    // whose columns are the returned names; with no rows returned, the empty
                    // original table is kept.
                    if (overrideWithSchemaFields)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            DataTable dtSchemaColumns = new DataTable();
                            for (int cnt = 0; cnt <= dt.Rows.Count - 1; cnt++)
                            {
                                dtSchemaColumns.Columns.Add(dt.Rows[cnt][0].ToString());
                            }
                            dt = dtSchemaColumns;
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigWorkBook.GetDefinitionRecordRecords: " + ex.Message);
            }
            finally
            {
                // Disposal runs on every path.
                command.Dispose();
                command = null;
            }
            return dt;
        }

        /// <summary>
        /// Doubles single quotes so the value can be placed inside a SQLplus string literal
        private static string EscapeLiteral(string value)
        {
            // Example: it's becomes it''s; null becomes "".
            return (value == null) ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Doubles double quotes so the value can be placed inside a quoted SQLplus name
        private static string EscapeIdentifier(string value)
        {
            // Example: a"b becomes a""b; null becomes "".
            return (value == null) ? "" : value.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Replaces wildcard characters (* or ?) with sql wildcard characters % and _, otherwise wraps it with %
        private void ConvertFilterToSQLPlusWhereClause(ref string filter)
        {
            try
            {
                // An empty filter stays empty, which makes the callers leave out the WHERE clause.
                if (filter.Length > 0)
                {
                    // An underscore counts as a wildcard, so a filter with one is passed on with
                    // only * and ? replaced. Examples: "TI_1" stays "TI_1", "TI?1" becomes "TI_1",
                    // and "TI1" becomes "%TI1%".
                    bool useLikePredicate = filter.IndexOf('*') >= 0 || filter.IndexOf('?') >= 0 || filter.IndexOf('_') >= 0;
                    //does not want to surround with % if the user types in a wild card * or ?
                    if (useLikePredicate)
                    {
                        filter = filter.Replace("*", "%");
                        filter = filter.Replace("?", "_");
                    }
                    else
                    {
                        filter = "%" + filter + "%";
                    }

                }
            }
            catch (System.Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigWorkBook.ConvertFilterToWhereClause: " + ex.Message);
            }
        }  

        /// <summary>
        /// Admits only the types SaveMappingTemplate writes into a mapping template file.
        /// </summary>
        private sealed class MappingTemplateBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Holds only the template, its column-map collection and the primitive types the maps
            /// contain.
            /// </summary>
            private static readonly Type[] s_templateTypes = { typeof(IP21ConfigMappingTemplate), typeof(IP21ConfigColumnMaps), typeof(List<IP21ConfigColumnMap>),
                typeof(IP21ConfigColumnMap[]), typeof(IP21ConfigColumnMap), typeof(string), typeof(int), typeof(bool) };

            /// <summary>
            /// A type is accepted only when its full name and its simple assembly name both match
            /// an entry, so the assembly version does not matter. Anything else throws
            /// SerializationException, which ApplyMappingTemplate catches and displays.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in s_templateTypes)
                {
                    if (type.FullName == typeName && type.Assembly.GetName().Name == new System.Reflection.AssemblyName(assemblyName).Name)
                        return type;
                }
                throw new System.Runtime.Serialization.SerializationException("The mapping template holds an unexpected type: " + typeName);
            }
        }
    }
}

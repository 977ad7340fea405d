/*
 * Turns the crude-event rows of the CrudeEvents worksheet into four linked staging outputs: one
 * event table plus property, destination and source tables keyed by application and movement ID.
 * ConvertData checks the quantity, rate and composition settings, builds the OPTIONS code, loads
 * lookup lists and writes header lines into four text builders. It then hands the sheet to
 * CrudeEventProcessor and passes the resulting events to Analyze. Analyze adds DataTable rows for
 * SQL Server, or tab-separated text lines otherwise, and builds DELETE commands limited to the IDs
 * it saw. ConvertData then writes the four text files and records their paths, keeping one index
 * order in every per-table array.
 */
using ExcelIntegrationUtilities.Properties;
using System;
using System.Collections.Generic;
using System.Text;
using ExcelIntegrationUtilities.PublicResources;
using System.Data;
using System.Globalization;

namespace ExcelIntegrationUtilities.DataAnalysers
{
    /// <summary>
    /// Analyze relies on m_option and on the header lines that ConvertData sets first, so the two
    /// methods run in that order.
    /// </summary>
    public class CrudeEventsAnalyser : ExcelDataAnalyser
    {
        /// <summary>
        /// OPTIONS code built in ConvertData from the settings and written into every event row or
        /// line by Analyze; it is null until ConvertData passes its checks.
        /// </summary>
        private string m_option;
        private string settingRate = string.Empty;
        private string settingQuantity = string.Empty;
        private string settingComposition = string.Empty;
        //contents of the staging text files
        System.Text.StringBuilder m_content_ORION_MGR_EVENT_IMPORT =new System.Text.StringBuilder();
        /// <summary>
        /// Each builder holds one staging file in memory: ConvertData appends its header line,
        /// Analyze appends one line per event or sub-item, and ConvertData then writes the whole
        /// text out.
        /// </summary>
        System.Text.StringBuilder m_content_ORION_MGR_EVPROP_IMPORT =new System.Text.StringBuilder();
        System.Text.StringBuilder m_content_ORION_MGR_EVDESTIN_IMPORT =new System.Text.StringBuilder();
        System.Text.StringBuilder m_content_ORION_MGR_EVSOURCE_IMPORT =new System.Text.StringBuilder();

        /// <summary>
        /// initial the variables whose values are depend on Administration system
        /// </summary>
        public CrudeEventsAnalyser() : base()
        {
            #region set specific variables related with .txt strings
            
            // Every per-table array is sized four and index-aligned: slot 0 is events, 1
            // properties, 2 destinations and 3 sources, the same order used by the DataTables,
            // column lists, file paths and DELETE commands.
            m_dataModel.StagingTableNameList = new String[4];
            m_dataModel.TextFileNameList_Original = new String[1];
            m_dataModel.TextFileNameList_Staging = new String[4];
            m_dataModel.StagingTableNameList[0] = "ORION_MGR_EVENT_IMPORT";
            m_dataModel.StagingTableNameList[1] = "ORION_MGR_EVPROP_IMPORT";
            m_dataModel.StagingTableNameList[2] = "ORION_MGR_EVDESTIN_IMPORT";
            m_dataModel.StagingTableNameList[3] = "ORION_MGR_EVSOURCE_IMPORT";
            // Filled in ConvertData with the 24-column text layout, which leaves out
            // START_LINK_ID, STOP_LINK_ID, CONFIDENCE, COLOR and BLENDER from the 29-column event
            // DataTable and puts DEPENDENT before TRAN_MODE.
            m_tableColumnList_staging = new String[4];

            //Initialize the staging data tables' header
            m_dataModel.StagingDataTables = new DataTable[4];
            //1. construct staging table ORION_MGR_EVENT_IMPORT
            m_dataModel.StagingDataTables[0] = new DataTable(m_dataModel.StagingTableNameList[0]);
            //headers for staging data tables
            //generate table structure for staging data table
            AddColumnForTable(m_dataModel.StagingDataTables[0], "PROD_ID\tSRC_ID\tDEST_ID\tPIPELINE_ID\tSTART_DATE\tSTOP_DATE\tQUANTITY\tMOVEMENT_ID\tAPPLICATION_ID\tSTART_LINK_ID\tSTOP_LINK_ID\tPREP_HOURS\tPOST_HOURS\tEVENT_TYPE\tCONFIDENCE\tBATCH_ID\tCOMMENTS\tDESCRIPTION\tLABEL\tX_UPDATED\tX_BY\tOPTIONS\tCOLOR\tTRAN_MODE\tDEPENDENT\tBLENDER\tSECPIPELINE_ID\tDISPLACEMENT_TANK\tMAX_FORWARD");
            //2. construct staging table ORION_MGR_EVPROP_IMPORT
            m_dataModel.StagingDataTables[1] = new DataTable(m_dataModel.StagingTableNameList[1]);
            //headers for staging data tables
            //generate table structure for staging data table
            AddColumnForTable(m_dataModel.StagingDataTables[1], "APPLICATION_ID\tMOVEMENT_ID\tPROP_ID\tPROP_VALUE\tX_UPDATED\tX_BY");
            //3. construct staging table ORION_MGR_EVDESTIN_IMPORT
            m_dataModel.StagingDataTables[2] = new DataTable(m_dataModel.StagingTableNameList[2]);
            //headers for staging data tables
            //generate table structure for staging data table
            AddColumnForTable(m_dataModel.StagingDataTables[2], "APPLICATION_ID\tMOVEMENT_ID\tDESTINATION\tVALUE\tX_UPDATED\tX_BY");
            //4. construct staging table ORION_MGR_EVSOURCE_IMPORT
            m_dataModel.StagingDataTables[3] = new DataTable(m_dataModel.StagingTableNameList[3]);
            //headers for staging data tables
            //generate table structure for staging data table
            AddColumnForTable(m_dataModel.StagingDataTables[3], "APPLICATION_ID\tMOVEMENT_ID\tSOURCE\tVALUE\tX_UPDATED\tX_BY");

            #endregion

            #region set specific variables
            // The same name is used in the no-valid-records error in ConvertData.
            m_sheetName = "CrudeEvents";
            #endregion
        }
        /// <summary>
        /// call this method to convert the events to staging rows or text file contents
        /// </summary>
        public System.Text.StringBuilder Analyze(List<EventItem> events)
        {
            // Distinct IDs in first-seen order, later used as the IN lists of the DELETE
            // condition; application IDs 3, 3, 7 give [3, 7].
            List<Int32> ApplicationIdList = new List<Int32>();
            List<String> MovementIdList = new List<String>();
            StringBuilder warnStrings = new System.Text.StringBuilder();
            StringBuilder errStrings = new System.Text.StringBuilder();

            StringBuilder errorMessage = new StringBuilder();
            #region Process the DataRows to see if the data is valid
            //file format time
            string datafileFormatDateTimeString;
            // One timestamp taken before the loop fills X_UPDATED on every text line. Access gets
            // month/day/year without leading zeros and every other type a year-month-day form,
            // both with invariant culture so separators don't follow the user's locale.
            if (m_dbProcessor.DatabaseType.Equals("ACCESS", StringComparison.OrdinalIgnoreCase))
            {

                datafileFormatDateTimeString = System.DateTime.Now.ToString("M/d/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);

            }
            else
            {

                datafileFormatDateTimeString = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);

            }

            foreach (EventItem ei in events)
            {
                if (!ApplicationIdList.Contains(ei.ApplicationId))
                {
                    ApplicationIdList.Add(ei.ApplicationId);
                }
                if (!MovementIdList.Contains(ei.MovementId))
                {
                    MovementIdList.Add(ei.MovementId);
                }
                //If we've got this far then we can try to create an import event
                string startDate = ei.Start.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                string endDate = ei.Stop.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                //Access format:
                if (m_dbProcessor.DatabaseType.Equals("ACCESS", StringComparison.OrdinalIgnoreCase))
                {
                    // These strings are used only on the text path; SQL Server rows take the
                    // DateTime values directly.
                    startDate = ei.Start.ToString("M/d/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                    endDate = ei.Stop.ToString("M/d/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);

                }
                #region generate database table rows
                // For SQL Server each event becomes one DataTable row. DEST_ID, START_LINK_ID,
                // STOP_LINK_ID, CONFIDENCE, COLOR and BLENDER get DBNull, and X_UPDATED is read
                // per row rather than taken from the shared timestamp.
                if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                {
                    // Values are placed by position: Route fills PIPELINE_ID, ShipVia fills
                    // TRAN_MODE and DisplacementSegment fills SECPIPELINE_ID. Moving a column in
                    // the constructor means moving the argument at the same position here.
                    m_dataModel.StagingDataTables[0].Rows.Add(ei.Product, ei.Source, System.DBNull.Value/*DEST*/, ei.Route, ei.Start, ei.Stop, ei.Quantity,
                    ei.MovementId, ei.ApplicationId, System.DBNull.Value/*START_LINK*/, System.DBNull.Value/*STOP_LINK*/, ei.Prep, ei.Post, ei.Type, System.DBNull.Value/*CONFIDENCE*/, ei.Batch, ei.Comment, ei.Description, ei.Label, System.DateTime.Now, X_BY, m_option, System.DBNull.Value, ei.ShipVia, ei.Dependent, System.DBNull.Value/*BLENDER*/, ei.DisplacementSegment
                    , ei.DisplacementTank, ei.MaxForwardRate);
                    // Each sub-item becomes its own child row that carries the parent's IDs, so an
                    // event with two properties, one destination and no sources adds two, one and
                    // zero rows.
                    foreach (EventSubItem p in ei.Properties)
                    {
                        m_dataModel.StagingDataTables[1].Rows.Add(ei.ApplicationId, ei.MovementId, p.Tag, p.Val, System.DateTime.Now, X_BY);
                    }
                    foreach (EventSubItem p in ei.Destinations)
                    {
                        m_dataModel.StagingDataTables[2].Rows.Add(ei.ApplicationId, ei.MovementId, p.Tag, p.Val, System.DateTime.Now, X_BY);
                    }
                    foreach (EventSubItem p in ei.Sources)
                    {
                        m_dataModel.StagingDataTables[3].Rows.Add(ei.ApplicationId, ei.MovementId, p.Tag, p.Val, System.DateTime.Now, X_BY);
                    }
                    // Skips the text section, so on SQL Server the builders keep only their header
                    // lines. For other types, each event is written as 24 tab-separated fields,
                    // with an empty third field for DEST_ID, matching the Access header.
                    continue;
                }
                #endregion generate database table rows

                #region generate txt files
                //ORION_MGR_EVENT_IMPORT.txt File
                string line1 = string.Format("{0}\t{1}\t\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t{14}\t{15}\t{16}\t{17}\t{18}\t{19}\t{20}\t{21}\t{22}",
                    ei.Product, ei.Source, ei.Route, startDate, endDate, ei.Quantity.Equals(Math.Truncate(ei.Quantity)) ? ei.Quantity.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : ei.Quantity.ToString(SettingsParameter.DatafileFormatCultureInfo),
                    ei.MovementId, ei.ApplicationId, ei.Prep.Equals(Math.Truncate(ei.Prep)) ? ei.Prep.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : ei.Prep.ToString(SettingsParameter.DatafileFormatCultureInfo), ei.Post.Equals(Math.Truncate(ei.Post)) ? ei.Post.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : ei.Post.ToString(SettingsParameter.DatafileFormatCultureInfo),
                    ei.Type, ei.Batch, ei.Comment, ei.Description, ei.Label, datafileFormatDateTimeString, X_BY, m_option, ei.Dependent,
                    ei.ShipVia, ei.DisplacementSegment, ei.DisplacementTank, ei.MaxForwardRate.Equals(Math.Truncate(ei.MaxForwardRate)) ? ei.MaxForwardRate.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : ei.MaxForwardRate.ToString(SettingsParameter.DatafileFormatCultureInfo));

                //Append the information to the main content
                m_content_ORION_MGR_EVENT_IMPORT.AppendLine(line1);
                //Now add the properties
                foreach (EventSubItem p in ei.Properties)
                {
                    // Whole values use "F", which adds the culture's default decimal places, while
                    // fractional ones use plain ToString. With two default places, 120 becomes
                    // "120.00" and 120.5 stays "120.5". Quantity, Prep, Post and MaxForwardRate
                    // follow the same rule.
                    string line = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", ei.ApplicationId, ei.MovementId, p.Tag,
                        p.Val.Equals(Math.Truncate(p.Val)) ? p.Val.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : p.Val.ToString(SettingsParameter.DatafileFormatCultureInfo), datafileFormatDateTimeString, X_BY);
                    m_content_ORION_MGR_EVPROP_IMPORT.AppendLine(line);

                }
                //Now add the destinations
                foreach (EventSubItem dest in ei.Destinations)
                {
                    // Destination and source lines use the same six-field layout and number
                    // formatting as property lines.
                    string line = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", ei.ApplicationId, ei.MovementId, dest.Tag,
                        dest.Val.Equals(Math.Truncate(dest.Val)) ? dest.Val.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : dest.Val.ToString(SettingsParameter.DatafileFormatCultureInfo), datafileFormatDateTimeString, X_BY);
                    m_content_ORION_MGR_EVDESTIN_IMPORT.AppendLine(line);
                }
                //Now add the sources
                foreach (EventSubItem source in ei.Sources)
                {
                    string line = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", ei.ApplicationId, ei.MovementId, source.Tag,
                        source.Val.Equals(Math.Truncate(source.Val)) ? source.Val.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : source.Val.ToString(SettingsParameter.DatafileFormatCultureInfo), datafileFormatDateTimeString, X_BY);
                    m_content_ORION_MGR_EVSOURCE_IMPORT.AppendLine(line);
                }
                #endregion generate txt files


            }
            //end of Foreach
            #endregion Process the DataRows to see if the data is valid

            #region construct the delete sql command
            m_sqlCommandList_Staging = new String[4];
            // Stays empty when there are no events, and an empty condition is then passed to
            // GenerateSQLCommand.
            String sqlCondition = "";
            // IDs [3, 7] with movements ["A", "B'C"] give APPLICATION_ID in (3,7) and MOVEMENT_ID
            // in ('A','B''C'). Because the lists are joined with and, a row matches when each of
            // its IDs is in its own list, even if no event had that exact pair.
            if (ApplicationIdList.Count > 0)
            {
                sqlCondition = "APPLICATION_ID in (";
                int applicationIdIndex = 0;
                foreach (Int32 appId in ApplicationIdList)
                {
                    sqlCondition = sqlCondition + appId;
                    if (applicationIdIndex != ApplicationIdList.Count - 1)
                    {
                        sqlCondition = sqlCondition + ",";
                    }
                    applicationIdIndex++;
                }
                sqlCondition = sqlCondition + ")";
            }
            if (MovementIdList.Count > 0)
            {
                // Every event adds to both lists, so both lists are non-empty together.
                if (sqlCondition != String.Empty)
                {
                    sqlCondition = sqlCondition + " and ";
                }
                sqlCondition = sqlCondition + "MOVEMENT_ID in (";
                int movementIdIndex = 0;
                foreach (String movementId in MovementIdList)
                {
                    // Single quotes inside a movement ID are doubled and null is written as an
                    // empty string; application IDs are integers and go in unquoted.
                    sqlCondition = sqlCondition + String.Format(@"'{0}'", (movementId ?? String.Empty).Replace("'", "''"));
                    if (movementIdIndex != MovementIdList.Count - 1)
                    {
                        sqlCondition = sqlCondition + ",";
                    }
                    movementIdIndex++;
                }
                sqlCondition = sqlCondition + ")";
            }
            //delete from ORION_MGR_EVENT_IMPORT where  APPLICATION_ID in ...  and MOVEMENT_ID in ...
            m_sqlCommandList_Staging[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, m_dataModel.StagingTableNameList[0], sqlCondition, String.Empty);
            //delete from ORION_MGR_EVPROP_IMPORT where  APPLICATION_ID in  ...  and MOVEMENT_ID in ...
            m_sqlCommandList_Staging[1] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, m_dataModel.StagingTableNameList[1], sqlCondition, String.Empty);
            //delete from ORION_MGR_EVDESTIN_IMPORT where  APPLICATION_ID in  ...  and MOVEMENT_ID in ...
            m_sqlCommandList_Staging[2] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, m_dataModel.StagingTableNameList[2], sqlCondition, String.Empty);
            //delete from ORION_MGR_EVSOURCE_IMPORT where  APPLICATION_ID in  ...  and MOVEMENT_ID in ...
            m_sqlCommandList_Staging[3] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, m_dataModel.StagingTableNameList[3], sqlCondition, String.Empty);
            // All four DELETE commands share one condition and follow the StagingTableNameList
            // order; ConvertData doesn't use the returned builder.
            return errStrings;
            #endregion construct the delete sql command
        }
        #region override the procesing method for special analyzer

        /// <summary>
        /// Stops at the first failure by adding to ErrorMsg and returning, so files are written and
        /// m_isDataConverted is set only when the settings, the processor and at least one event
        /// all pass.
        /// </summary>
        public override void ConvertData()
        {
            // Only the first missing setting is reported.
            if (string.IsNullOrEmpty(SettingsParameter.CE_Quantity))
            {
                ErrorMsg.Add(String.Format(Resources.exceptionString_No_Key_Word, "Quantity", "Settings"));                
                return;
            }
            if (string.IsNullOrEmpty(SettingsParameter.CE_Rate))
            {
                ErrorMsg.Add(String.Format(Resources.exceptionString_No_Key_Word, "Rate", "Settings"));
                return;
            }
            if (string.IsNullOrEmpty(SettingsParameter.CE_Crude_Composition))
            {
                ErrorMsg.Add(String.Format(Resources.exceptionString_No_Key_Word, "Crude Composition", "Settings"));
                return;
            }
            // The rate must begin with the quantity code, ignoring case, so quantity V with rate
            // V/d passes and W/h fails with the volume error. A whitespace-only rate passes the
            // empty check above and skips this test.
            if (!string.IsNullOrWhiteSpace(SettingsParameter.CE_Rate) && !SettingsParameter.CE_Rate.StartsWith(SettingsParameter.CE_Quantity, StringComparison.OrdinalIgnoreCase))
            {
                if (SettingsParameter.CE_Quantity.Equals("V", StringComparison.OrdinalIgnoreCase))
                {
                    ErrorMsg.Add(Resources.ERROR_RATE_NOT_VOL);
                    return;
                }
                ErrorMsg.Add(Resources.ERROR_RATE_NOT_WGT);
                return;
            }

            // V or W (any quantity other than V counts as W), then D when the rate ends with /d
            // and H otherwise, then the upper-cased composition: V, V/d and p give VDP.
            m_option = SettingsParameter.CE_Quantity.Equals("V", StringComparison.OrdinalIgnoreCase) ? "V" : "W";
            m_option += SettingsParameter.CE_Rate.EndsWith("/d", StringComparison.OrdinalIgnoreCase) ? "D" : "H";
            m_option += SettingsParameter.CE_Crude_Composition.ToUpper();

            // Plain concatenation, so WorkFolder must already end with a directory separator; each
            // file is named after its staging table.
            String fileNameStringPrefix = WorkFolder + "ORION_MGR_EVENT_IMPORT" + ".txt";
            String fileNameChronPrefix = WorkFolder + "ORION_MGR_EVPROP_IMPORT" + ".txt";
            String fileNameCorrDailySupPrefix = WorkFolder + "ORION_MGR_EVDESTIN_IMPORT" + ".txt";
            String fileNameOrionWeeklyPrefix = WorkFolder + "ORION_MGR_EVSOURCE_IMPORT" + ".txt";
            const String status1 = "ACTIVE <> 0";
            // A DAYS value that isn't a 16-bit integer throws here, before anything is written.
            // Only crudes with ACTIVE not zero and tanks of type CRUDE are loaded.
            Int16 maxProd = Convert.ToInt16(GetValidationData("CONFIG", "VALUE_", "ID = 'DAYS'")[0]);
            String[] tanks = GetValidationData("TANKS", "ID", "TYPE = 'CRUDE'");
            String[] tranModes = GetValidationData("TRAN_MODES", "ID", String.Empty);
            String[] crudes = GetValidationData("CRUDES", "ID", status1);
            String[] products = GetValidationData("PRODUCTS", "ID", String.Empty);
            #region generate header information
            //the header information for staging table
            m_tableColumnList_staging[0] = "PROD_ID\tSRC_ID\tDEST_ID\tPIPELINE_ID\tSTART_DATE\tSTOP_DATE\tQUANTITY\tMOVEMENT_ID\tAPPLICATION_ID\tPREP_HOURS\tPOST_HOURS\tEVENT_TYPE\tBATCH_ID\tCOMMENTS\tDESCRIPTION\tLABEL\tX_UPDATED\tX_BY\tOPTIONS\tDEPENDENT\tTRAN_MODE\tSECPIPELINE_ID\tDISPLACEMENT_TANK\tMAX_FORWARD";
            //APPLICATION_ID	MOVEMENT_ID	PROP_ID	PROP_VALUE	X_UPDATED	X_BY
            m_tableColumnList_staging[1] = "APPLICATION_ID\tMOVEMENT_ID\tPROP_ID\tPROP_VALUE\tX_UPDATED\tX_BY";
            //APPLICATION_ID	MOVEMENT_ID	DESTINATION	VALUE	X_UPDATED	X_BY
            m_tableColumnList_staging[2] = "APPLICATION_ID\tMOVEMENT_ID\tDESTINATION\tVALUE\tX_UPDATED\tX_BY";
            //APPLICATION_ID	MOVEMENT_ID	SOURCE	VALUE	X_UPDATED	X_BY
            m_tableColumnList_staging[3] = "APPLICATION_ID\tMOVEMENT_ID\tSOURCE\tVALUE\tX_UPDATED\tX_BY";
            // Headers are appended before Analyze so they become the first line of each file; the
            // Access event header has the same 24-column layout as the text lines.
            if (m_dbProcessor.DatabaseType.Equals("ACCESS", StringComparison.OrdinalIgnoreCase))
            {
                m_content_ORION_MGR_EVENT_IMPORT.Append("PROD_ID" + '\t' + "SRC_ID" + '\t' + "DEST_ID" + '\t' + "PIPELINE_ID" + '\t' + "START_DATE" + '\t' + "STOP_DATE" + '\t' + "QUANTITY" + '\t' + "MOVEMENT_ID" + '\t' + "APPLICATION_ID" + '\t' + "PREP_HOURS" + '\t' + "POST_HOURS" + '\t' + "EVENT_TYPE" + '\t' + "BATCH_ID" + '\t' + "COMMENTS" + '\t' + "DESCRIPTION" + '\t' + "LABEL" + '\t' + "X_UPDATED" + '\t' + "X_BY" + '\t' + "OPTIONS" + '\t' + "DEPENDENT" + '\t' + "TRAN_MODE" + '\t' + "SECPIPELINE_ID" + '\t' + "DISPLACEMENT_TANK" + '\t' + "MAX_FORWARD").Append("\r\n");
                //APPLICATION_ID	MOVEMENT_ID	PROP_ID	PROP_VALUE	X_UPDATED	X_BY
                m_content_ORION_MGR_EVPROP_IMPORT.Append("APPLICATION_ID" + '\t' + "MOVEMENT_ID" + '\t' + "PROP_ID" + '\t' + "PROP_VALUE" + '\t' + "X_UPDATED" + '\t' + "X_BY").Append("\r\n");
                //APPLICATION_ID	MOVEMENT_ID	DESTINATION	VALUE	X_UPDATED	X_BY
                m_content_ORION_MGR_EVDESTIN_IMPORT.Append("APPLICATION_ID" + '\t' + "MOVEMENT_ID" + '\t' + "DESTINATION" + '\t' + "VALUE" + '\t' + "X_UPDATED" + '\t' + "X_BY").Append("\r\n");
                //APPLICATION_ID	MOVEMENT_ID	SOURCE	VALUE	X_UPDATED	X_BY
                m_content_ORION_MGR_EVSOURCE_IMPORT.Append("APPLICATION_ID" + '\t' + "MOVEMENT_ID" + '\t' + "SOURCE" + '\t' + "VALUE" + '\t' + "X_UPDATED" + '\t' + "X_BY").Append("\r\n");
            }
            #endregion

            //Sql Server format:
            if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
            {
                // Matches the 29-column DataTable layout. A database type that is neither ACCESS
                // nor SQL_SERVER gets no header line.
                m_content_ORION_MGR_EVENT_IMPORT.AppendLine("PROD_ID" + '\t' + "SRC_ID" + '\t' + "DEST_ID" + '\t' + "PIPELINE_ID" + '\t' + "START_DATE" + '\t' + "STOP_DATE" + '\t' + "QUANTITY" + '\t' + "MOVEMENT_ID" + '\t' + "APPLICATION_ID" + '\t' + "START_LINK_ID" + '\t' + "STOP_LINK_ID" + '\t' + "PREP_HOURS" + '\t' + "POST_HOURS" + '\t' + "EVENT_TYPE" + '\t' + "CONFIDENCE" + '\t' + "BATCH_ID" + '\t' + "COMMENTS" + '\t' + "DESCRIPTION" + '\t' + "LABEL" + '\t' + "X_UPDATED" + '\t' + "X_BY" + '\t' + "OPTIONS" + '\t' + "COLOR" + '\t' + "TRAN_MODE" + '\t' + "DEPENDENT" + '\t' + "BLENDER" + '\t' + "SECPIPELINE_ID" + '\t' + "DISPLACEMENT_TANK" + '\t' + "MAX_FORWARD");
                m_content_ORION_MGR_EVPROP_IMPORT.AppendLine("APPLICATION_ID" + '\t' + "MOVEMENT_ID" + '\t' + "PROP_ID" + '\t' + "PROP_VALUE" + '\t' + "X_UPDATED" + '\t' + "X_BY");
                m_content_ORION_MGR_EVDESTIN_IMPORT.AppendLine("APPLICATION_ID" + '\t' + "MOVEMENT_ID" + '\t' + "DESTINATION" + '\t' + "VALUE" + '\t' + "X_UPDATED" + '\t' + "X_BY");
                m_content_ORION_MGR_EVSOURCE_IMPORT.AppendLine("APPLICATION_ID" + '\t' + "MOVEMENT_ID" + '\t' + "SOURCE" + '\t' + "VALUE" + '\t' + "X_UPDATED" + '\t' + "X_BY");
            }

            #region call the data processor class            
            
            // Checks the worksheet against the crude, tank and tranModes lists and a PLValidator
            // on the same database processor.
            CrudeEventProcessor crudeEventProcessor = new CrudeEventProcessor(PublicResources.ExcelProcessor.GetWorkSheet("CrudeEvents"), crudes, tanks, tranModes, new PLValidator(true, m_dbProcessor), SettingsParameter.CE_Crude_Composition, SettingsParameter.CE_Rate);
            crudeEventProcessor.Process();

            // Warnings are kept even when an error follows.
            WarnMsg.AddRange(crudeEventProcessor.WarningMsg);
            if (!String.IsNullOrEmpty(crudeEventProcessor.ErrorMsg))
            {
                ErrorMsg.Add(crudeEventProcessor.ErrorMsg);
                return;
            }
            // Analyze never runs on an empty list from here.
            if (crudeEventProcessor.Events.Count == 0)
            {
                ErrorMsg.Add(String.Format(Resources.ERROR_NO_VALID_RECORDS, m_sheetName));
                return;
            }


            // Runs after the headers and m_option are set, because it appends after the headers
            // and writes m_option into every event.
            Analyze(crudeEventProcessor.Events);
            #endregion

            #region generate text file paths and store them in member fields of this class
            PublicResources.TextFileProcessor.WriteTextFile(fileNameStringPrefix, m_content_ORION_MGR_EVENT_IMPORT.ToString());//convert value of stringBuilder to text file
            PublicResources.TextFileProcessor.WriteTextFile(fileNameChronPrefix, m_content_ORION_MGR_EVPROP_IMPORT.ToString());//convert value of stringBuilder to text file
            PublicResources.TextFileProcessor.WriteTextFile(fileNameCorrDailySupPrefix, m_content_ORION_MGR_EVDESTIN_IMPORT.ToString());//convert value of stringBuilder to text file
            PublicResources.TextFileProcessor.WriteTextFile(fileNameOrionWeeklyPrefix, m_content_ORION_MGR_EVSOURCE_IMPORT.ToString());//convert value of stringBuilder to text file
            // Paths go to m_textFileList in write order and to TextFileNameList_Staging at the
            // indexes matching StagingTableNameList.
            m_textFileList.Add(fileNameStringPrefix);
            m_textFileList.Add(fileNameChronPrefix);
            m_textFileList.Add(fileNameCorrDailySupPrefix);
            m_textFileList.Add(fileNameOrionWeeklyPrefix);
            m_isDataConverted = true;
            m_dataModel.TextFileNameList_Staging[0] = fileNameStringPrefix;
            m_dataModel.TextFileNameList_Staging[1] = fileNameChronPrefix;
            m_dataModel.TextFileNameList_Staging[2] = fileNameCorrDailySupPrefix;
            m_dataModel.TextFileNameList_Staging[3] = fileNameOrionWeeklyPrefix;
            #endregion

            // Reached only when every earlier check passed.
            m_dbProcessor.DisableAdapter();
        }
        #endregion
    }
}

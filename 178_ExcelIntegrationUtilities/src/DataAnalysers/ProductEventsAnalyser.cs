/*
 * Turns the ProductEvents worksheet into staging data for three import tables: events, event
 * properties and event destinations. ConvertData checks the quantity and rate settings and builds
 * the options code. It loads lookup lists, has a ProductEventProcessor read and check the sheet,
 * and then passes the returned events to Analyze. Analyze routes each event by database type: for
 * SQL Server it adds rows to the three in-memory DataTables, and otherwise it appends
 * tab-separated lines to three StringBuilder fields. Analyze also builds one delete filter from
 * the events' application and movement ids for all three tables. ConvertData then writes the
 * buffers to text files in the work folder and records their paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using ExcelIntegrationUtilities.PublicResources;

namespace ExcelIntegrationUtilities.DataAnalysers
{
    public class ProductEventsAnalyser : ExcelDataAnalyser
    {
        /// <summary>
        /// Text buffers for the three staging files, in the same order as StagingTableNameList;
        /// ConvertData writes the header first, and Analyze appends one line per event, property or
        /// destination.
        /// </summary>
        StringBuilder m_content_ORION_MGR_EVENT_IMPORT = new StringBuilder();
        StringBuilder m_content_ORION_MGR_EVPROP_IMPORT = new StringBuilder();
        StringBuilder m_content_ORION_MGR_EVDESTIN_IMPORT = new StringBuilder();

        /// <summary>
        /// Options code stored on every event row. ConvertData builds it from the quantity basis,
        /// the rate unit and a fixed P, so Analyze has to run after it is set.
        /// </summary>
        string m_option;

        public ProductEventsAnalyser()
        {
            // Index 0, 1 and 2 pair each staging table name with its DataTable, text file name,
            // column list and delete command throughout the class.
            m_dataModel.StagingTableNameList = new string[3] { "ORION_MGR_EVENT_IMPORT", "ORION_MGR_EVPROP_IMPORT", "ORION_MGR_EVDESTIN_IMPORT" };
            m_dataModel.TextFileNameList_Staging = new string[3];

            m_tableColumnList_staging = new string[3];

            m_dataModel.StagingDataTables = new DataTable[3] 
                { new DataTable("ORION_MGR_EVENT_IMPORT"), new DataTable("ORION_MGR_EVPROP_IMPORT"), new DataTable("ORION_MGR_EVDESTIN_IMPORT") };

            // These DataTable column lists hold the full SQL Server layout, 29 columns for events,
            // and must match the value order of the Rows.Add calls in Analyze.
            AddColumnForTable(m_dataModel.StagingDataTables[0], "PROD_ID\tSRC_ID\tDEST_ID\tPIPELINE_ID\tSTART_DATE\tSTOP_DATE\tQUANTITY\tMOVEMENT_ID\tAPPLICATION_ID\tSTART_LINK_ID\tSTOP_LINK_ID\tPREP_HOURS\tPOST_HOURS\tEVENT_TYPE\tCONFIDENCE\tBATCH_ID\tCOMMENTS\tDESCRIPTION\tLABEL\tX_UPDATED\tX_BY\tOPTIONS\tCOLOR\tTRAN_MODE\tDEPENDENT\tBLENDER\tSECPIPELINE_ID\tDISPLACEMENT_TANK\tMAX_FORWARD");
            AddColumnForTable(m_dataModel.StagingDataTables[1], "APPLICATION_ID\tMOVEMENT_ID\tPROP_ID\tPROP_VALUE\tX_UPDATED\tX_BY");
            AddColumnForTable(m_dataModel.StagingDataTables[2], "APPLICATION_ID\tMOVEMENT_ID\tDESTINATION\tVALUE\tX_UPDATED\tX_BY");

            m_sheetName = "ProductEvents";
        }


        /// <summary>
        /// Fills either the DataTables or the text buffers from the events, then builds a delete
        /// command per staging table. ConvertData only calls it with a non-empty event list.
        /// </summary>
        public void Analyze(List<EventItem> events)
        {
            // Distinct ids in first-seen order, gathered for the delete filter; the Contains
            // checks keep duplicates out.
            List<int> applicationIdList = new List<int>();
            List<string> movementIdList = new List<string>();

            // One timestamp per call, so every text row from a run gets the same X_UPDATED value.
            // Access gets month/day/year; other databases get year-month-day.
            string dts;
            if (m_dbProcessor.DatabaseType.Equals("ACCESS", StringComparison.OrdinalIgnoreCase))
            {
                dts = DateTime.Now.ToString("M/d/yyyy HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
            else
            {
                dts = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
            string applicationIdsForDelete;
            string movementIdsForDelete;

            foreach (EventItem ev in events)
            {
                if (!applicationIdList.Contains(ev.ApplicationId))
                {
                    applicationIdList.Add(ev.ApplicationId);
                }
                if (!movementIdList.Contains(ev.MovementId))
                {
                    movementIdList.Add(ev.MovementId);
                }

                // Event dates follow the same rule as the timestamp: year-month-day by default,
                // replaced with month/day/year for Access.
                string startDate = ev.Start.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                string stopDate = ev.Stop.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                if (m_dbProcessor.DatabaseType.Equals("ACCESS", StringComparison.OrdinalIgnoreCase))
                {
                    startDate = ev.Start.ToString("M/d/yyyy HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    stopDate = ev.Stop.ToString("M/d/yyyy HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                }

                // SQL Server rows go to the DataTables as typed values, with DBNull for columns
                // that have no event value. The continue skips the text branch, so for SQL Server
                // the text buffers keep only their header.
                if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                {
                    // ORION_MGR_EVENT_IMPORT
                    m_dataModel.StagingDataTables[0].Rows.Add(
                        ev.Product,
                        ev.Source,
                        DBNull.Value,
                        ev.Route,
                        ev.Start,
                        ev.Stop,
                        ev.Quantity,
                        ev.MovementId,
                        ev.ApplicationId,
                        DBNull.Value,       // START_LINK_ID
                        DBNull.Value,       // STOP_LINK_ID
                        ev.Prep,
                        ev.Post,
                        ev.Type,
                        DBNull.Value,       // CONFIDENCE
                        ev.Batch,
                        ev.Comment,
                        ev.Description,
                        ev.Label,
                        DateTime.Now,
                        X_BY,
                        m_option,
                        DBNull.Value,       // COLOR
                        ev.ShipVia,
                        ev.Dependent,
                        DBNull.Value,       // BLENDER
                        ev.DisplacementSegment,
                        ev.DisplacementTank,
                        ev.MaxForwardRate
                        );
                    // ORION_MGR_EVPROP_IMPORT
                    foreach (EventSubItem p in ev.Properties)
                    {
                        // One property row per sub-item, keyed by the parent event's application
                        // and movement ids.
                        m_dataModel.StagingDataTables[1].Rows.Add(
                            ev.ApplicationId,
                            ev.MovementId,
                            p.Tag,
                            p.Val,
                            DateTime.Now,
                            X_BY
                            );
                    }
                    // ORION_MGR_EVDESTIN_IMPORT
                    foreach (EventSubItem d in ev.Destinations)
                    {
                        m_dataModel.StagingDataTables[2].Rows.Add(
                            ev.ApplicationId,
                            ev.MovementId,
                            d.Tag,
                            d.Val,
                            DateTime.Now,
                            X_BY
                            );
                    }

                    continue;
                }

                string content_ORION_MGR_EVENT_IMPORT;
                // Writes 24 tab-separated fields matching m_tableColumnList_staging[0]. The
                // doubled tab leaves DEST_ID empty, ShipVia fills TRAN_MODE and
                // DisplacementSegment fills SECPIPELINE_ID. Whole numbers use the F format, so 100
                // prints as 100.00 when the culture uses two decimal digits, while a fractional
                // value such as 12.5 keeps its general form.
                content_ORION_MGR_EVENT_IMPORT = string.Format("{0}\t{1}\t\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}\t{14}\t{15}\t{16}\t{17}\t{18}\t{19}\t{20}\t{21}\t{22}",
                    ev.Product,
                    ev.Source,
                    ev.Route,
                    startDate,
                    stopDate,
                    ev.Quantity.Equals(Math.Truncate(ev.Quantity)) ? ev.Quantity.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : ev.Quantity.ToString(SettingsParameter.DatafileFormatCultureInfo),
                    ev.MovementId,
                    ev.ApplicationId,
                    ev.Prep.Equals(Math.Truncate(ev.Prep)) ? ev.Prep.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : ev.Prep.ToString(SettingsParameter.DatafileFormatCultureInfo),
                    ev.Post.Equals(Math.Truncate(ev.Post)) ? ev.Post.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : ev.Post.ToString(SettingsParameter.DatafileFormatCultureInfo),
                    ev.Type,
                    ev.Batch,
                    ev.Comment,
                    ev.Description,
                    ev.Label,
                    dts,
                    X_BY,
                    m_option,
                    ev.Dependent,
                    ev.ShipVia,
                    ev.DisplacementSegment,
                    ev.DisplacementTank,
                    ev.MaxForwardRate.Equals(Math.Truncate(ev.MaxForwardRate)) ? ev.MaxForwardRate.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : ev.MaxForwardRate.ToString(SettingsParameter.DatafileFormatCultureInfo)
                    );

                m_content_ORION_MGR_EVENT_IMPORT.AppendLine(content_ORION_MGR_EVENT_IMPORT);

                foreach (EventSubItem p in ev.Properties)
                {
                    // Property values use the same whole-number rule as the event quantities, and
                    // the same run timestamp.
                    string content_ORION_MGR_EVPROP_IMPORT = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                        ev.ApplicationId,
                        ev.MovementId,
                        p.Tag,
                        p.Val.Equals(Math.Truncate(p.Val)) ? p.Val.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : p.Val.ToString(SettingsParameter.DatafileFormatCultureInfo),
                        dts,
                        X_BY
                        );
                    m_content_ORION_MGR_EVPROP_IMPORT.AppendLine(content_ORION_MGR_EVPROP_IMPORT);
                }

                foreach (EventSubItem d in ev.Destinations)
                {
                    string content_ORION_MGR_EVDESTIN_IMPORT = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                        ev.ApplicationId,
                        ev.MovementId,
                        d.Tag,
                        d.Val.Equals(Math.Truncate(d.Val)) ? d.Val.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : d.Val.ToString(SettingsParameter.DatafileFormatCultureInfo),
                        dts,
                        X_BY
                        );
                    m_content_ORION_MGR_EVDESTIN_IMPORT.AppendLine(content_ORION_MGR_EVDESTIN_IMPORT);
                }
            }

            // Recreated on each call, with one DELETE per staging table built from the ids
            // collected above.
            m_sqlCommandList_Staging = new string[3];

            applicationIdsForDelete = string.Empty;
            // Example: ids 5 and 7 give APPLICATION_ID in (5,7); no comma is added after the last
            // id.
            if (applicationIdList.Count > 0)
            {
                applicationIdsForDelete = "APPLICATION_ID in (";
                int i = 0;
                foreach (int applicationId in applicationIdList)
                {
                    applicationIdsForDelete += applicationId;
                    if (i != applicationIdList.Count - 1)
                    {
                        applicationIdsForDelete += ",";
                    }
                    i++;
                }
                applicationIdsForDelete += ")";
            }

            movementIdsForDelete = string.Empty;
            if (movementIdList.Count > 0)
            {
                // The and joins the two conditions only when an application condition exists, so
                // the filter stays well formed with either part alone.
                if (applicationIdsForDelete != string.Empty)
                {
                    movementIdsForDelete += " and ";
                }
                movementIdsForDelete += "MOVEMENT_ID in (";
                int i = 0;
                foreach (string movementId in movementIdList)
                {
                    // Quotes in movement ids are doubled, so O'X becomes 'O''X'; a null id becomes
                    // an empty quoted string.
                    movementIdsForDelete += string.Format("'{0}'", movementId == null ? null : movementId.Replace("'", "''"));
                    if (i != movementIdList.Count - 1)
                    {
                        movementIdsForDelete += ",";
                    }
                    i++;
                }
                movementIdsForDelete += ")";
            }

            // The same combined filter goes to all three tables. It matches any row whose
            // application id is in the first list and whose movement id is in the second, not only
            // the exact pairs seen. For example, the filter is APPLICATION_ID in (5,7) and
            // MOVEMENT_ID in ('M1','M2').
            m_sqlCommandList_Staging[0] = m_dbProcessor.GenerateSQLCommand(
                "DELETE ",
                string.Empty,
                m_dataModel.StagingTableNameList[0],
                applicationIdsForDelete + movementIdsForDelete,
                string.Empty
                );
            m_sqlCommandList_Staging[1] = m_dbProcessor.GenerateSQLCommand(
                "DELETE ",
                string.Empty,
                m_dataModel.StagingTableNameList[1],
                applicationIdsForDelete + movementIdsForDelete,
                string.Empty
                );
            m_sqlCommandList_Staging[2] = m_dbProcessor.GenerateSQLCommand(
                "DELETE ",
                string.Empty,
                m_dataModel.StagingTableNameList[2],
                applicationIdsForDelete + movementIdsForDelete,
                string.Empty
                );
        }


        /// <summary>
        /// Entry point for the sheet. It stops with an error message at the first failed check;
        /// otherwise it leaves the text files written, their paths recorded and the converted flag
        /// set.
        /// </summary>
        public override void ConvertData()
        {
            // Both settings must be present before the rate can be compared with the quantity
            // basis.
            if (string.IsNullOrEmpty(SettingsParameter.PE_Quantity))
            {
                ErrorMsg.Add(string.Format(Properties.Resources.exceptionString_No_Key_Word, "Quantity", "Settings"));
                return;
            }
            if (string.IsNullOrEmpty(SettingsParameter.PE_Rate))
            {
                ErrorMsg.Add(string.Format(Properties.Resources.exceptionString_No_Key_Word, "Rate", "Settings"));
                return;
            }
            // The rate must start with the quantity basis: quantity V with rate V/d passes, but
            // rate W/h does not. The message names the basis that was expected.
            if (!string.IsNullOrWhiteSpace(SettingsParameter.PE_Rate) &&
                !SettingsParameter.PE_Rate.StartsWith(SettingsParameter.PE_Quantity, StringComparison.OrdinalIgnoreCase))
            {
                if (SettingsParameter.PE_Quantity.Equals("V", StringComparison.OrdinalIgnoreCase))
                {
                    ErrorMsg.Add(Properties.Resources.ERROR_RATE_NOT_VOL);
                }
                else
                {
                    ErrorMsg.Add(Properties.Resources.ERROR_RATE_NOT_WGT);
                }

                return;
            }

            // Example: quantity V and rate V/d give VDP; quantity W and rate W/h give WHP. Any
            // rate not ending in /d counts as hourly.
            m_option = SettingsParameter.PE_Quantity.Equals("V", StringComparison.OrdinalIgnoreCase) ? "V" : "W";
            m_option += SettingsParameter.PE_Rate.EndsWith("/d", StringComparison.OrdinalIgnoreCase) ? "D" : "H";
            m_option += "P";

            // The table name is appended directly to WorkFolder, with no separator added.
            string fn_ORION_MGR_EVENT_IMPORT = WorkFolder + m_dataModel.StagingTableNameList[0] + ".txt";
            // Get the event properties and destinations for generating text file of ORION_MGR_EVPROP_IMPORT
            string fn_ORION_MGR_EVPROP_IMPORT = WorkFolder + m_dataModel.StagingTableNameList[1] + ".txt";
            string fn_ORION_MGR_EVDESTIN_IMPORT = WorkFolder + m_dataModel.StagingTableNameList[2] + ".txt";

            Convert.ToInt16(GetValidationData("CONFIG", "VALUE_", "ID = 'DAYS'")[0]);

            // Id lists read for the sheet processor: tanks of type PROCESS, all tanks, TRAN_MODES
            // and PROPS.
            string[] validProcesses = GetValidationData("TANKS", "ID", "TYPE = 'PROCESS'");
            string[] validTanks = GetValidationData("TANKS", "ID", string.Empty);
            string[] validTranModes = GetValidationData("TRAN_MODES", "ID", string.Empty);
            string[] validProps = GetValidationData("PROPS", "ID", string.Empty);
            GetValidationData("PRODUCTS", "ID", string.Empty);

            // Generating the temporary text file for staging tables.
            m_tableColumnList_staging[0] = "PROD_ID\tSRC_ID\tDEST_ID\tPIPELINE_ID\tSTART_DATE\tSTOP_DATE\tQUANTITY\tMOVEMENT_ID\tAPPLICATION_ID\tPREP_HOURS\tPOST_HOURS\tEVENT_TYPE\tBATCH_ID\tCOMMENTS\tDESCRIPTION\tLABEL\tX_UPDATED\tX_BY\tOPTIONS\tDEPENDENT\tTRAN_MODE\tSECPIPELINE_ID\tDISPLACEMENT_TANK\tMAX_FORWARD";
            m_tableColumnList_staging[1] = "APPLICATION_ID\tMOVEMENT_ID\tPROP_ID\tPROP_VALUE\tX_UPDATED\tX_BY";
            m_tableColumnList_staging[2] = "APPLICATION_ID\tMOVEMENT_ID\tDESTINATION\tVALUE\tX_UPDATED\tX_BY";

            // Headers are written before Analyze runs, so they come first. Access gets the
            // 24-column layout that the text rows use, ending in CR LF. SQL Server gets the full
            // 29-column layout. Any other database type gets no header line.
            if (m_dbProcessor.DatabaseType.Equals("ACCESS", StringComparison.OrdinalIgnoreCase))
            {
                m_content_ORION_MGR_EVENT_IMPORT.Append("PROD_ID\tSRC_ID\tDEST_ID\tPIPELINE_ID\tSTART_DATE\tSTOP_DATE\tQUANTITY\tMOVEMENT_ID\tAPPLICATION_ID\tPREP_HOURS\tPOST_HOURS\tEVENT_TYPE\tBATCH_ID\tCOMMENTS\tDESCRIPTION\tLABEL\tX_UPDATED\tX_BY\tOPTIONS\tDEPENDENT\tTRAN_MODE\tSECPIPELINE_ID\tDISPLACEMENT_TANK\tMAX_FORWARD").Append("\r\n");
                m_content_ORION_MGR_EVPROP_IMPORT.Append("APPLICATION_ID\tMOVEMENT_ID\tPROP_ID\tPROP_VALUE\tX_UPDATED\tX_BY").Append("\r\n");
                m_content_ORION_MGR_EVDESTIN_IMPORT.Append("APPLICATION_ID\tMOVEMENT_ID\tDESTINATION\tVALUE\tX_UPDATED\tX_BY").Append("\r\n");

            }
            if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
            {
                m_content_ORION_MGR_EVENT_IMPORT.AppendLine("PROD_ID\tSRC_ID\tDEST_ID\tPIPELINE_ID\tSTART_DATE\tSTOP_DATE\tQUANTITY\tMOVEMENT_ID\tAPPLICATION_ID\tSTART_LINK_ID\tSTOP_LINK_ID\tPREP_HOURS\tPOST_HOURS\tEVENT_TYPE\tCONFIDENCE\tBATCH_ID\tCOMMENTS\tDESCRIPTION\tLABEL\tX_UPDATED\tX_BY\tOPTIONS\tCOLOR\tTRAN_MODE\tDEPENDENT\tBLENDER\tSECPIPELINE_ID\tDISPLACEMENT_TANK\tMAX_FORWARD");
                m_content_ORION_MGR_EVPROP_IMPORT.AppendLine("APPLICATION_ID\tMOVEMENT_ID\tPROP_ID\tPROP_VALUE\tX_UPDATED\tX_BY");
                m_content_ORION_MGR_EVDESTIN_IMPORT.AppendLine("APPLICATION_ID\tMOVEMENT_ID\tDESTINATION\tVALUE\tX_UPDATED\tX_BY");
            }

            // The processor reads the worksheet and checks it against the lookup lists, a
            // validator built on the same database processor, and the rate setting; its events
            // feed Analyze.
            ProductEventProcessor processor =
                new ProductEventProcessor(
                    ExcelProcessor.GetWorkSheet(m_sheetName),
                    validProps,
                    validProcesses,
                    validTranModes,
                    new PLValidator(false, m_dbProcessor),
                    validTanks,
                    SettingsParameter.PE_Rate
                    );

            processor.Process();
            // Warnings are kept even when an error follows. A processor error or an empty event
            // list ends the conversion before any file is written.
            WarnMsg.AddRange(processor.WarningMsg);

            if (!string.IsNullOrEmpty(processor.ErrorMsg))
            {
                ErrorMsg.Add(processor.ErrorMsg);
                return;
            }

            if (processor.Events.Count == 0)
            {
                ErrorMsg.Add(string.Format(Properties.Resources.ERROR_NO_VALID_RECORDS, m_sheetName));
                return;
            }

            // Analyze must run after m_option is set and the headers are written, and before the
            // buffers are saved.
            Analyze(processor.Events);


            // Each file gets its buffer content. On SQL Server that is the header line alone,
            // since Analyze put those rows in the DataTables.
            ExcelIntegrationUtilities.PublicResources.TextFileProcessor.WriteTextFile(fn_ORION_MGR_EVENT_IMPORT, m_content_ORION_MGR_EVENT_IMPORT.ToString());
            ExcelIntegrationUtilities.PublicResources.TextFileProcessor.WriteTextFile(fn_ORION_MGR_EVPROP_IMPORT, m_content_ORION_MGR_EVPROP_IMPORT.ToString());
            ExcelIntegrationUtilities.PublicResources.TextFileProcessor.WriteTextFile(fn_ORION_MGR_EVDESTIN_IMPORT, m_content_ORION_MGR_EVDESTIN_IMPORT.ToString());
            
            m_textFileList.Add(fn_ORION_MGR_EVENT_IMPORT);
            m_textFileList.Add(fn_ORION_MGR_EVPROP_IMPORT);
            m_textFileList.Add(fn_ORION_MGR_EVDESTIN_IMPORT);

            // The converted flag and staging file names are set only after all three files are
            // written.
            m_isDataConverted = true;

            m_dataModel.TextFileNameList_Staging[0] = fn_ORION_MGR_EVENT_IMPORT;
            m_dataModel.TextFileNameList_Staging[1] = fn_ORION_MGR_EVPROP_IMPORT;
            m_dataModel.TextFileNameList_Staging[2] = fn_ORION_MGR_EVDESTIN_IMPORT;

            m_dbProcessor.DisableAdapter();
        }
    }
}

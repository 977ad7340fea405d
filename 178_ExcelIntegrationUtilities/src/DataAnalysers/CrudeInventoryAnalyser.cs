/*
 * Converts one crude inventory worksheet into rows for a staging table and the CRDINV data table,
 * and builds the delete commands that clear the same date first. ConvertData checks three settings
 * and that the reporting basis matches the model's crude basis. It then passes the sheet, the
 * active crude IDs and the crude tank IDs to CrudeInventoryProcessor. It uses that processor's
 * tank/crude values, or, when there are none, compositions computed from its tank quantities. For
 * SQL Server the rows go into the in-memory DataTables; for other database types they go into
 * tab-separated text files in the work folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Globalization;

using Microsoft.Office.Interop.Excel;

using ExcelIntegrationUtilities.PublicResources;


namespace ExcelIntegrationUtilities.DataAnalysers
{
    public class CrudeInventoryAnalyser : ExcelDataAnalyser
    {
       /// <summary>
       /// Set by ConvertData from CI_Reporting: false only for exactly "V", so any other reporting
       /// value means weight based.
       /// </summary>
       bool isWeightBased = false;
         public CrudeInventoryAnalyser()
            : base()
        {
            #region initialize base datamodel -- m_dataModel

            // One staging table and one data table, so every model array here has a single slot
            // that ConvertData fills at index 0.
            m_dataModel.StagingTableNameList = new string[1];        
            m_dataModel.DataTableNameList = new string[1];
            m_dataModel.DataTables = new DataTable[1];
            m_dataModel.DataTables[0] = new DataTable("CRDINV");
            // Column names are tab-separated; their order must match the six-value rows that
            // ConvertData adds for SQL Server.
            AddColumnForTable(m_dataModel.DataTables[0], "TANK\tCRUDE\tVALUE_\tDATE_\tX_UPDATED\tX_BY");
            m_dataModel.TextFileNameList_Staging = new string[1];
            
            m_dataModel.TextFileNameList = new string[1];

            m_dataModel.StagingTableNameList[0] = "ORION_MGR_CRDINV_IMPORT";           
            m_dataModel.DataTableNameList[0] = "CRDINV";
            m_tableColumnList = new string[1];
            m_tableColumnList_staging = new string[1];

            m_dataModel.StagingDataTables = new DataTable[1];
            m_dataModel.StagingDataTables[0] = new DataTable("ORION_MGR_CRDINV_IMPORT");
            // Ten columns, matching the ten-value staging row added for SQL Server, where
            // SIM_VALUE, REJECT and SOURCE are left as DBNull.
            AddColumnForTable(m_dataModel.StagingDataTables[0], "TANK\tCRUDE\tPLANT_VALUE\tSIM_VALUE\tVALUE_\tDATE_\tREJECT\tSOURCE\tX_UPDATED\tX_BY");

            #endregion
            #region other initialization
            m_sheetName = "CrudeInventory";

            #endregion
        }

        #region public methods
        public override void ConvertData()
        {
            #region validation
            // Each missing setting records an error and ends the conversion before the worksheet
            // is read.
            if (string.IsNullOrEmpty(SettingsParameter.CI_Reporting))
            {               
                ErrorMsg.Add(string.Format(Properties.Resources.exceptionString_No_Key_Word, "Inventory Reporting", "Settings"));
                return;
            }
            if (string.IsNullOrEmpty(SettingsParameter.CI_Composition))
            {                
                ErrorMsg.Add(string.Format(Properties.Resources.exceptionString_No_Key_Word, "Composition", "Settings"));
                return;
            }
            if (string.IsNullOrEmpty(SettingsParameter.CI_VOL_WGT))
            {
                ErrorMsg.Add(string.Format(Properties.Resources.exceptionString_No_Key_Word, "Validate VOL_WGT Row", "Settings"));
                return;
            }

            // The reporting basis must equal the model's crude basis; the message depends on which
            // basis the settings ask for.
            if (GetModelCrudeBasis() != SettingsParameter.CI_Reporting)
            {
                if (SettingsParameter.CI_Reporting.Equals("V", StringComparison.OrdinalIgnoreCase))
                {
                    ErrorMsg.Add(Properties.Resources.exceptionString_V_To_W);
                }
                else
                    ErrorMsg.Add(Properties.Resources.exceptionString_W_To_V);

                return;
            } 
            #endregion
            #region Declare variables
            StringBuilder sb = new StringBuilder();
            StringBuilder sb_staging = new StringBuilder();

            StringBuilder[] commandSB = new StringBuilder[2];

            string dataFileName1 = WorkFolder + "ORION_MGR_CRDINV_IMPORT.txt";
            string dataFileName2 = WorkFolder + "CRDINV.txt";

            // Column lists for the text imports; the staging list has PLANT_VALUE because each
            // staging line repeats the value in that column.
            m_tableColumnList[0] = "TANK\tCRUDE\tVALUE_\tDATE_\tX_UPDATED\tX_BY";
            m_tableColumnList_staging[0] = "TANK\tCRUDE\tPLANT_VALUE\tVALUE_\tDATE_\tX_UPDATED\tX_BY";
            
            string sqlCrudesWhereCondition = "ACTIVE <> 0";
            string[] crudeList = GetValidationData("CRUDES", "ID", sqlCrudesWhereCondition);
            string[] tankList = GetValidationData("TANKS", "ID", "TYPE = 'CRUDE'");

            // VOL and WGT are added to the crude IDs so the processor accepts those row labels as
            // well as real crudes.
            List<string> crudes = crudeList.ToList();
            crudes.Add("VOL");
            crudes.Add("WGT");

            commandSB[0] = new StringBuilder();
            commandSB[1] = new StringBuilder();
            // Only Access text files get a header line; for other database types the files start
            // directly with data.
            if (m_dbProcessor.DatabaseType.Equals("ACCESS", System.StringComparison.OrdinalIgnoreCase))
            {
                sb.AppendLine("TANK\tCRUDE\tPLANT_VALUE\tVALUE_\tDATE_\tX_UPDATED\tX_BY");
                sb_staging.AppendLine("TANK\tCRUDE\tVALUE_\tDATE_\tX_UPDATED\tX_BY");
            }
            #endregion
            #region process data
            isWeightBased = (SettingsParameter.CI_Reporting == "V") ? false : true;
            Worksheet targetWorksheet = ExcelProcessor.GetWorkSheet(m_sheetName);
            // when crude Inventory is Weight based,need change its Volume value to weight value by multiple factor
            double weightFactor = isWeightBased ? GetModelWeightFactor() : 1.0;
            // when crude Inventory is Weight based,volume value needs to match with crudes SPG for getting right weight Value
            Dictionary<string, double> crudeSPGDict = isWeightBased ? GetCrudesSPG() : new Dictionary<string, double>();

            // The flags come from exact, case-sensitive matches: CI_VOL_WGT "Y" and CI_Composition
            // "P"; the label is "VOL" for reporting "V" and "WGT" otherwise.
            CrudeInventoryProcessor processor = new CrudeInventoryProcessor(targetWorksheet,
                tankList, crudes.ToArray(), (SettingsParameter.CI_VOL_WGT == "Y") ? true : false, SettingsParameter.CI_Reporting == "V" ? "VOL" : "WGT", (SettingsParameter.CI_Composition == "P") ? true : false,weightFactor,crudeSPGDict);
            processor.Process();

            // Warnings are kept even when the processor also reports an error.
            WarnMsg.AddRange(processor.WarningMsg);
            if (!string.IsNullOrEmpty(processor.ErrorMsg))
            {
                ErrorMsg.Add(processor.ErrorMsg);
                return;
            }
            // The conversion fails only when the processor produced neither direct values nor tank
            // quantities.
            if (processor.TabelValuesCalc.Count == 0 && processor.TankQtyDict.Count == 0)
            {
                ErrorMsg.Add(string.Format(Properties.Resources.ERROR_NO_VALID_RECORDS, m_sheetName));
                return;
            }
            // calculate crude composition for each tank 
            List<XYZValue<string, string, double>> commpositionList = processor.TabelValuesCalc;
            // Direct values take precedence; compositions are computed from tank quantities only
            // when the processor returned no values.
            if (commpositionList.Count == 0)
            {
                commpositionList = RefineryAutoApp.GetCompositionForCrudeTankList(processor.TankQtyDict, processor.Dt, isWeightBased, weightFactor, crudeSPGDict);
            }
            ExcelDate = processor.Dt;

            // Access gets M/d/yyyy text; other databases get ISO-style yyyy-MM-dd text. The same
            // text is reused in the delete conditions below.
            string time = processor.Dt.ToString("M/d/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            string Stamp = DateTime.Now.ToString("M/d/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            if (m_dbProcessor.DatabaseType != "ACCESS")
            {
                time = processor.Dt.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                Stamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            }

            foreach (XYZValue<string, string, double> item in commpositionList)
            {
                // SQL Server rows keep typed values; the staging row stores ZValue as both
                // PLANT_VALUE and VALUE_.
                if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", System.StringComparison.OrdinalIgnoreCase))
                {
                    m_dataModel.StagingDataTables[0].Rows.Add(new object[] { item.XValue, item.YValue, item.ZValue, DBNull.Value, item.ZValue, processor.Dt, DBNull.Value, DBNull.Value, DateTime.Now, X_BY });
                    m_dataModel.DataTables[0].Rows.Add(new object[] { item.XValue, item.YValue, item.ZValue, processor.Dt, DateTime.Now, X_BY });
                }
                else
                {
                    // A whole number is written with "F", so 250 becomes 250.00 when the culture
                    // uses two decimal digits; other values use the default format. The value
                    // fills two columns, PLANT_VALUE and VALUE_.
                    sb.AppendLine(string.Format("{0}\t{1}\t{2}\t{2}\t{3}\t{4}\t{5}", item.XValue, item.YValue, item.ZValue.Equals(Math.Truncate(item.ZValue)) ? item.ZValue.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : item.ZValue.ToString(SettingsParameter.DatafileFormatCultureInfo), time, Stamp, X_BY));
                    // Same as the line above but with the value written once, matching the
                    // six-column CRDINV layout.
                    sb_staging.AppendLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", item.XValue, item.YValue, item.ZValue.Equals(Math.Truncate(item.ZValue)) ? item.ZValue.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : item.ZValue.ToString(SettingsParameter.DatafileFormatCultureInfo), time, Stamp, X_BY));
                }
            }

            List<string> tankNameList = new List<string>();
            string tankNames = string.Empty;

            // Builds a quoted, comma-separated tank list with single quotes doubled, e.g. tanks T1
            // and O'X give 'T1','O''X',.
            foreach (string tankName in processor.TankQtyDict.Keys)
            {
                if (!tankNameList.Contains(tankName))
                {
                    tankNameList.Add(tankName);
                    tankNames += string.Format("'{0}',", tankName.Replace("'", "''"));
                }
            }
            string tankNameCondition = string.Empty; 
            // The trailing comma is removed. With no tanks the condition stays empty, so the
            // deletes below clear every tank for that date.
            if (tankNames.Length > 0)
            {
                tankNames = tankNames.Substring(0, tankNames.Length - 1);
                tankNameCondition = " AND TANK IN (" + tankNames + ")";
            }      

            // Old files are removed before rewriting. The builder with the PLANT_VALUE header goes
            // to the staging file and the six-column one goes to CRDINV.txt.
            TextFileProcessor.DeleteFile(dataFileName1);
            TextFileProcessor.DeleteFile(dataFileName2);
            TextFileProcessor.WriteTextFile(dataFileName1, sb.ToString());
            TextFileProcessor.WriteTextFile(dataFileName2, sb_staging.ToString());

            m_textFileList.Add(dataFileName1);
            m_textFileList.Add(dataFileName2);
            m_dataModel.TextFileNameList_Staging[0] = dataFileName1;  
            m_dataModel.TextFileNameList[0] = dataFileName2;
            // commandSB[0] is never appended to in this method, so the flag is set whenever
            // execution reaches this point.
            if (commandSB[0].Length == 0)
            {
                m_isDataConverted = true;
            }
            #endregion
            #region Genenate sql script for staging tables and data tables
            m_sqlCommandList_Staging = new string[1];
            // Date literal syntax depends on the database: Oracle uses TO_DATE with the ISO text,
            // SQL Server a quoted string, and others the #...# form with the M/d/yyyy text.
            if (m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", System.StringComparison.OrdinalIgnoreCase))
            {
                m_sqlCommandList_Staging[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "ORION_MGR_CRDINV_IMPORT", "DATE_ = TO_DATE('" + time + "','yyyy-MM-dd HH24:mi:ss')" + tankNameCondition, string.Empty);
            }
            else if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", System.StringComparison.OrdinalIgnoreCase))
            {
                m_sqlCommandList_Staging[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "ORION_MGR_CRDINV_IMPORT", "DATE_ = '" + time + "'" + tankNameCondition, string.Empty);

            }
            else
            {

                // for excel,need to convert date time to according format
                m_sqlCommandList_Staging[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "ORION_MGR_CRDINV_IMPORT", "DATE_ = #" + time + "#" + tankNameCondition, string.Empty);
            }
            // Same date-specific delete, now for CRDINV, limited to the same tanks.
            m_sqlCommandList = new string[1];
            if (m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", System.StringComparison.OrdinalIgnoreCase))
            {
                m_sqlCommandList[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "CRDINV", "DATE_ = TO_DATE('" + time + "','yyyy-MM-dd HH24:mi:ss')" + tankNameCondition, string.Empty);
            }
            else if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", System.StringComparison.OrdinalIgnoreCase))
            {
                m_sqlCommandList[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "CRDINV", "DATE_ = '" + time + "'" + tankNameCondition, string.Empty);
            }
            else
            {
                // for excel,need to convert date time to according format
                m_sqlCommandList[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "CRDINV", "DATE_ = #" + time + "#" + tankNameCondition, string.Empty);
            }
            #endregion
        }
        #endregion
    }
}

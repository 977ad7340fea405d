/*
 * Turns a process inventory worksheet into rows for the TNKINV table and its staging table
 * ORION_MGR_TNKINV_IMPORT. The constructor fixes one staging table and one data table, each at
 * index 0 of the model's parallel arrays. ConvertData runs a sheet processor first and stops on
 * its error or on an empty result. It then derives the missing volume, weight or specific gravity
 * per tank and reads SIM_VALUE from staging rows already stored for the same timestamp. For SQL
 * Server it fills in-memory DataTables, and for other databases it writes tab-separated text,
 * always writing two text files. It ends by building DELETE commands scoped to that timestamp and
 * to the same tanks and properties.
 */
using ExcelIntegrationUtilities.PublicResources;
using ExcelIntegrationUtilities.Properties;
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace ExcelIntegrationUtilities.DataAnalysers
{
    public class ProcessInventoryAnalyser : ExcelDataAnalyser
    {
        /// <summary>
        /// Process Inventory
        /// </summary>       
        public ProcessInventoryAnalyser()
        {
            // Every list here has length one, and index 0 in each refers to the same staging/data
            // table pair used throughout ConvertData.
            m_dataModel.StagingTableNameList = new string[] { "ORION_MGR_TNKINV_IMPORT" };
            m_dataModel.TextFileNameList_Original = new string[1];
            m_dataModel.TextFileNameList_Staging = new string[1];
            m_dataModel.TextFileNameList = new string[1];
            m_dataModel.DataTableNameList = new string[] { "TNKINV" };
            m_dataModel.DataTables = new DataTable[1];
            m_dataModel.DataTables[0] = new DataTable("TNKINV");
            // Columns are given as one tab-separated string; this order is the order of the row
            // arrays added for SQL Server in ConvertData.
            AddColumnForTable(m_dataModel.DataTables[0], "TANK\tPROP\tVALUE_\tDATE_\tX_UPDATED\tX_BY");
            m_dataModel.StagingTableNameList[0] = "ORION_MGR_TNKINV_IMPORT";
            m_dataModel.DataTableNameList[0] = "TNKINV";
            m_tableColumnList = new string[1];
            m_tableColumnList_staging = new string[1];
            m_dataModel.StagingDataTables = new DataTable[1];
            m_dataModel.StagingDataTables[0] = new DataTable("ORION_MGR_TNKINV_IMPORT");
            // The staging table has ten columns, including REJECT and SOURCE, and the object array
            // added per row must follow this exact order.
            AddColumnForTable(m_dataModel.StagingDataTables[0], "TANK\tPROP\tPLANT_VALUE\tSIM_VALUE\tVALUE_\tDATE_\tREJECT\tSOURCE\tX_UPDATED\tX_BY");
            m_sheetName = "ProcessInventory";
        }
         
        public override void ConvertData()
        {
            StringBuilder dataContent = new StringBuilder();
            StringBuilder dataContent_tankinv = new StringBuilder();
            string originalFile = WorkFolder + "ORION_MGR_TNKINV_IMPORT.txt";
            string dataFile = WorkFolder + "TNKINV.txt";
            StringBuilder[] sqlCommand = new StringBuilder[2];
            m_tableColumnList[0] = "TANK\tPROP\tVALUE_\tDATE_\tX_UPDATED\tX_BY";
            // This staging column list leaves out REJECT, like the Access header line written
            // below.
            m_tableColumnList_staging[0] = "TANK\tPROP\tPLANT_VALUE\tSIM_VALUE\tVALUE_\tDATE_\tSOURCE\tX_UPDATED\tX_BY";

            // Both lists are handed to the sheet processor; tanks are limited by the condition
            // TYPE = 'PROCESS'.
            string[] props = GetValidationData("PROPS", "ID", string.Empty);
            string[] validTanks = GetValidationData("TANKS", "ID", "TYPE = 'PROCESS'");
            sqlCommand[0] = new StringBuilder();
            sqlCommand[1] = new StringBuilder();

            // The Access header has nine columns without REJECT and matches the nine fields
            // written per row; no header is added for any other database type.
            if (m_dbProcessor.DatabaseType.Equals("ACCESS", StringComparison.OrdinalIgnoreCase))
            {
                dataContent.Append("TANK\tPROP\tPLANT_VALUE\tSIM_VALUE\tVALUE_\tDATE_\tSOURCE\tX_UPDATED\tX_BY\r\n");
                dataContent_tankinv.Append("TANK\tPROP\tVALUE_\tDATE_\tX_UPDATED\tX_BY\r\n");
            }
            if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
            {
                dataContent.Append("TANK\tPROP\tPLANT_VALUE\tSIM_VALUE\tVALUE_\tDATE_\tREJECT\tSOURCE\tX_UPDATED\tX_BY").Append("\r\n");
                dataContent_tankinv.Append("TANK\tPROP\tVALUE_\tDATE_\tX_UPDATED\tX_BY").Append("\r\n");
            }

            // Warnings are kept even when conversion stops; an error or an empty result returns
            // before any file or command is produced.
            ProcessInventoryProcessor pieceProcessor = new ProcessInventoryProcessor(ExcelProcessor.GetWorkSheet(m_sheetName), validTanks, props);
            pieceProcessor.Process();
            WarnMsg.AddRange(pieceProcessor.WarningMsg);

            if (!string.IsNullOrEmpty(pieceProcessor.ErrorMsg))
            {
                ErrorMsg.Add(pieceProcessor.ErrorMsg);
                return;
            }
            if (pieceProcessor.TableValues.Count == 0)
            {
                ErrorMsg.Add(string.Format(Resources.ERROR_NO_VALID_RECORDS, m_sheetName));
                return;
            }

            List<XYZValue<string, string, double>> dtValues = pieceProcessor.TableValues;
            ExcelDate = pieceProcessor.Dt;
            // Access gets month/day/year text, while the other databases get yyyy-MM-dd HH:mm:ss,
            // which the Oracle TO_DATE mask below expects. The same string is later wrapped in #,
            // quotes or TO_DATE.
            string achievementDate = pieceProcessor.Dt.ToString("M/d/yyyy HH:mm:ss", CultureInfo.InvariantCulture.DateTimeFormat);
            string lastUpdatedTime = System.DateTime.Now.ToString("M/d/yyyy HH:mm:ss", CultureInfo.InvariantCulture.DateTimeFormat);
            if (m_dbProcessor.DatabaseType != "ACCESS")
            {
                achievementDate = pieceProcessor.Dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture.DateTimeFormat);
                lastUpdatedTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture.DateTimeFormat);
            }
            List<XYZValue<string, string, double>> addVs = new List<XYZValue<string, string, double>>();
            // Holds tanks already handled, so each tank's derivation runs once, triggered by its
            // first VOL or WGT row.
            List<string> calculatedTanks = new List<string>();

            // Links the two units: weight = volume × factor × specific gravity.
            double modelWeightFactor = GetModelWeightFactor();

            foreach (XYZValue<string, string, double> value in dtValues)
            {
                string tank = value.XValue;
                if (!calculatedTanks.Contains(tank))
                {
                    // Collects this tank's properties keyed in upper case. ToDictionary throws if
                    // one tank has two rows whose property names match after upper-casing.
                    Dictionary<string, double> dictValues = dtValues.Where(p => p.XValue == tank).ToDictionary(p => p.YValue.ToUpper(), p => p.ZValue);

                    string userPropType = value.YValue;
                    double userPropValue = value.ZValue;
                    //if the user input is in volume or in weight
                    if (userPropType.Equals("VOL", StringComparison.OrdinalIgnoreCase) || userPropType.Equals("WGT", StringComparison.OrdinalIgnoreCase))
                    {
                        double spgValue = 1;
                        //if there are weight and volume values for the same tank, derive the specific gravity from them
                        if (dictValues.ContainsKey("VOL") && dictValues.ContainsKey("WGT"))
                        {
                            // Example: WGT 500, VOL 100 and factor 2 give SPG 500 / 100 / 2 = 2.5.
                            spgValue = dictValues["WGT"] / dictValues["VOL"] / modelWeightFactor;

                            if (dictValues.ContainsKey("SPG"))
                            {
                                // This is an exact double comparison. A sheet SPG that differs
                                // only raises a warning, and the sheet value is kept.
                                if (dictValues["SPG"] != spgValue)
                                {
                                    WarnMsg.Add(string.Format(Resources.WARN_VOL_WGT_SPG, tank, spgValue, dictValues["VOL"], dictValues["WGT"], (float)modelWeightFactor));
                                }

                            }
                            else
                            {
                                addVs.Add(new XYZValue<string, string, double>(tank, "SPG", spgValue));
                            }
                        }
                        else//only volume or weight values
                        {
                            // Only one of VOL or WGT exists, so SPG comes from the sheet if
                            // present. Otherwise it comes from the tanks lookup for the sheet
                            // date, or defaults to 1, and that SPG is added as a new row.
                            XYZValue<string, string, double> v = dtValues.FirstOrDefault(p => p.XValue.Equals(tank, StringComparison.OrdinalIgnoreCase) && p.YValue.Equals("SPG", StringComparison.OrdinalIgnoreCase));
                            if (v != null)
                            {
                                spgValue = v.ZValue;
                            }
                            else
                            {
                                //check tanks table
                                double? dValue = this.GetTankSPGFromPublishTANKS(tank, pieceProcessor.Dt);
                                if (dValue != null)
                                {
                                    spgValue = dValue.Value;
                                }

                                addVs.Add(new XYZValue<string, string, double>(tank, "SPG", spgValue));
                            }


                            if (userPropType.Equals("VOL", StringComparison.OrdinalIgnoreCase))
                            {
                                // Example: VOL 100, factor 2 and SPG 0.8 give WGT 160.
                                addVs.Add(new XYZValue<string, string, double>(tank, "WGT", userPropValue * modelWeightFactor * spgValue));
                            }
                            else
                            {
                                // Example: WGT 160, factor 2 and SPG 0.8 give VOL 100.
                                addVs.Add(new XYZValue<string, string, double>(tank, "VOL", userPropValue / modelWeightFactor / spgValue));
                            }
                        }

                        // Tanks are marked only after a VOL or WGT row; rows with other properties
                        // pass through without deriving anything.
                        calculatedTanks.Add(tank);
                    }

                }
                    
            }

            // Derived rows are added after the loop, because adding to dtValues while enumerating
            // it would throw. dtValues is the processor's own TableValues list, so these rows
            // appear there too.
            foreach (XYZValue<string, string, double> v in addVs)
            {
                dtValues.Add(v);
            }

            string sqlCondition = string.Empty;
            // Builds a quoted IN list with single quotes doubled, so tanks A and B give " And TANK
            // IN ('A','B')". TableValues was checked as non-empty, so this list is never empty
            // here.
            List<string> blockNameList = dtValues.Select(p => p.XValue).Distinct().ToList();
            string str = string.Empty;
            foreach (string s in blockNameList)
            {
                str += string.Format("'{0}',", s == null ? null : s.Replace("'", "''"));
            }
            if (str.Length > 0)
            {
                str = str.Substring(0, str.Length - 1);
                sqlCondition += " And TANK IN (" + str + ")";

            }
            // Property names include the derived SPG, WGT or VOL rows, so the SELECT and DELETE
            // filters cover them.
            List<string> propertyNameList = dtValues.Select(p => p.YValue).Distinct().ToList();
            string strNameList = string.Empty;
            foreach (string s in propertyNameList)
            {
                strNameList += string.Format("'{0}',", s == null ? null : s.Replace("'", "''"));
            }
            if (strNameList.Length > 0)
            {
                strNameList = strNameList.Substring(0, strNameList.Length - 1);
                sqlCondition += " And PROP IN (" + strNameList + ")";
            }

            // Get records in ORION_MGR_TNKINV_IMPORT with the same timestamp
            string sqlCommand1 = string.Empty;
            // Oracle parses the yyyy-MM-dd text with TO_DATE, SQL Server takes a quoted string,
            // and anything else gets Access-style # delimiters.
            if (m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", StringComparison.OrdinalIgnoreCase))
            {
                sqlCommand1 = m_dbProcessor.GenerateSQLCommand("SELECT ", "*", "ORION_MGR_TNKINV_IMPORT", "DATE_ = TO_DATE('" + achievementDate + "', 'yyyy-MM-dd HH24:mi:ss')" + sqlCondition);
            }
            else if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
            {
                sqlCommand1 = m_dbProcessor.GenerateSQLCommand("SELECT ", "*", "ORION_MGR_TNKINV_IMPORT", "DATE_ = '" + achievementDate + "'" + sqlCondition);
            }
            else
            {
                sqlCommand1 = m_dbProcessor.GenerateSQLCommand("SELECT ", "*", "ORION_MGR_TNKINV_IMPORT", "DATE_ = #" + achievementDate + "#" + sqlCondition);
            }
            DataTable dtOld = m_dbProcessor.LoadDataFromDB("ORION_MGR_TNKINV_IMPORT", sqlCommand1);
            List<XYZValue<string, string, double>> oldValues = new List<XYZValue<string, string, double>>();
            // Only stored rows with a SIM_VALUE are kept, so the rebuilt staging rows carry that
            // value forward after the old rows are deleted.
            foreach (DataRow row in dtOld.Rows)
            {
                if (row["SIM_VALUE"] != null && row["SIM_VALUE"] != DBNull.Value)
                {
                    oldValues.Add(new XYZValue<string, string, double>(row["TANK"].ToString(), row["PROP"].ToString(), Convert.ToDouble(row["SIM_VALUE"])));
                }
            }

            foreach (XYZValue<string, string, double> value in dtValues)
            {
                object simValue = DBNull.Value;
                string strPreValue = string.Empty;
                // Matches on exact, case-sensitive tank and property and takes the first match.
                XYZValue<string, string, double> oldvalue = oldValues.FirstOrDefault(p => p.XValue == value.XValue && p.YValue == value.YValue);
                if (oldvalue != null)
                {
                    simValue = oldvalue.ZValue;
                    // Whole numbers use the "F" fixed-point format so they keep decimal digits,
                    // such as 5 becoming 5.00 when the culture uses two decimals. Other values use
                    // the default format.
                    strPreValue = oldvalue.ZValue.Equals(Math.Truncate(oldvalue.ZValue)) ? oldvalue.ZValue.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : oldvalue.ZValue.ToString(SettingsParameter.DatafileFormatCultureInfo);
                   
                }

                if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                {
                    // PLANT_VALUE and VALUE_ both get the sheet value, SIM_VALUE gets the
                    // carried-forward value or null, and REJECT is null. For SQL Server the text
                    // files therefore hold only their header lines.
                    m_dataModel.StagingDataTables[0].Rows.Add(new object[] { value.XValue, value.YValue, value.ZValue, simValue, value.ZValue, pieceProcessor.Dt, DBNull.Value, "Excel APP", System.DateTime.Now, X_BY });
                    m_dataModel.DataTables[0].Rows.Add(new object[] { value.XValue, value.YValue, value.ZValue, pieceProcessor.Dt, System.DateTime.Now, X_BY });
                }
                else
                {
                    // Placeholder {2} fills both PLANT_VALUE and VALUE_; strPreValue stays empty
                    // when no stored SIM_VALUE exists. That gives nine fields, matching the header
                    // without REJECT.
                    dataContent.AppendLine(string.Format("{0}\t{1}\t{2}\t{3}\t{2}\t{4}\t{5}\t{6}\t{7}", 
                        value.XValue, 
                        value.YValue, 
                        value.ZValue.Equals(Math.Truncate(value.ZValue)) ? value.ZValue.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : value.ZValue.ToString(SettingsParameter.DatafileFormatCultureInfo),
                        strPreValue,
                        achievementDate,
                        "Excel APP",
                        lastUpdatedTime,
                        X_BY));
                    dataContent_tankinv.AppendLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                        value.XValue,
                        value.YValue,
                        value.ZValue.Equals(Math.Truncate(value.ZValue)) ? value.ZValue.ToString("F", SettingsParameter.DatafileFormatCultureInfo) : value.ZValue.ToString(SettingsParameter.DatafileFormatCultureInfo),
                        achievementDate,
                        lastUpdatedTime,
                        X_BY));
                }
            }
            // Old files are removed first so each file holds only this run's content.
            TextFileProcessor.DeleteFile(originalFile);
            TextFileProcessor.DeleteFile(dataFile);
            TextFileProcessor.WriteTextFile(originalFile, dataContent.ToString());
            TextFileProcessor.WriteTextFile(dataFile, dataContent_tankinv.ToString());
            // Both paths are recorded in the text file list and at index 0 of the model's staging
            // and data file lists.
            m_textFileList.Add(originalFile);
            m_textFileList.Add(dataFile);
            m_dataModel.TextFileNameList_Staging[0] = originalFile;
            m_dataModel.TextFileNameList[0] = dataFile;

            // Nothing is ever appended to sqlCommand[0], so this flag is set whenever execution
            // gets this far.
            if (sqlCommand[0].ToString().Equals(string.Empty))
            {
                m_isDataConverted = true;
            }
            // The DELETE uses the same timestamp and IN filters as the SELECT above, so it targets
            // only staging rows for this timestamp, tanks and properties.
            m_sqlCommandList_Staging = new string[1];
            if (m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", StringComparison.OrdinalIgnoreCase))
            {
                m_sqlCommandList_Staging[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "ORION_MGR_TNKINV_IMPORT", "DATE_ = TO_DATE('" + achievementDate + "', 'yyyy-MM-dd HH24:mi:ss')" + sqlCondition);
            }
            else if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
            {
                m_sqlCommandList_Staging[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "ORION_MGR_TNKINV_IMPORT", "DATE_ = '" + achievementDate + "'" + sqlCondition);
            }
            else
            {
                m_sqlCommandList_Staging[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "ORION_MGR_TNKINV_IMPORT", "DATE_ = #" + achievementDate + "#" + sqlCondition);
            }
            // The TNKINV DELETE mirrors the staging one, with the same date format per database
            // and the same tank and property filters.
            m_sqlCommandList = new string[1];
            if (m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", StringComparison.OrdinalIgnoreCase))
            {
                m_sqlCommandList[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "TNKINV", "DATE_ = TO_DATE('" + achievementDate + "', 'yyyy-MM-dd HH24:mi:ss')" + sqlCondition);
            }
            else if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
            {
                m_sqlCommandList[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "TNKINV", "DATE_ = '" + achievementDate + "'" + sqlCondition);
            }
            else
            {
                m_sqlCommandList[0] = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "TNKINV", "DATE_ = #" + achievementDate + "#" + sqlCondition);
            }
        }       
    }
}

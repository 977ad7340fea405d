/*
 * Reads per-component rundown sheets from an Excel workbook and turns each sheet's property, date
 * and value triples into rows for the COMP_RD table. ConvertData loops over the configured
 * components and decides for each whether its dates are cut to whole days (common components) or
 * keep their time. It then runs a ComponetRdProcessor on the paired sheet, rejects repeated days
 * and calls Analyze to format the rows. Alongside the rows it builds one DELETE command per
 * component, so stored rows for the same dates, ID and case are cleared before the new data loads.
 * Analyze writes tab-separated text for every database type except SQL_SERVER, which gets rows in
 * the in-memory DataTable instead.
 */
using ExcelIntegrationUtilities.Properties;
using ExcelIntegrationUtilities.PublicResources;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ExcelIntegrationUtilities.DataAnalysers
{
    public class ComponentRundownsAnalyser : ExcelDataAnalyser
    {
        private List<string> workSheets = new List<string>();
        private List<string> compList = new List<string>();

        /// <summary>
        /// Sets up a single COMP_RD table with seven tab-separated columns; Analyze adds SQL_SERVER
        /// rows in exactly this column order.
        /// </summary>
        public ComponentRundownsAnalyser()
        {
            m_dataModel.DataTableNameList = new string[] { "COMP_RD" };
            m_dataModel.DataTables = new DataTable[m_dataModel.DataTableNameList.Length];
            m_dataModel.DataTables[0] = new DataTable("COMP_RD");
            AddColumnForTable(m_dataModel.DataTables[0], "ID\tPROP\tDATE_\tVALUE_\tCASE\tX_BY\tX_UPDATED");

            // Holds one slot, filled with the text file path at the end of ConvertData.
            m_dataModel.TextFileNameList = new string[1];
            m_dataModel.DataTableNameList[0] = "COMP_RD";
            m_tableColumnList = new string[] { "ID\tPROP\tDATE_\tVALUE_\tCASE\tX_BY\tX_UPDATED" };

            m_sheetName = "ComponentRundowns";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public override void ConvertData()
        {
            string textFile = WorkFolder + @"COMP_RD.txt";
            StringBuilder sb = new StringBuilder();
            string updateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            // Oracle gets an ISO-style timestamp, and every other database gets month/day/year
            // with a 24-hour time, the same formats the DELETE literals use below.
            if (!m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", StringComparison.OrdinalIgnoreCase))
            {
                updateTime = DateTime.Now.ToString("M/d/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            }

            List<string> sqlCommands = new List<string>();
            string[] componentPropValues = GetValidationData("PROPS", "ID", string.Empty);
            string[] componentValues = GetValidationData("COMPONENTS", "ID", string.Empty);

            // Only ACCESS and SQL_SERVER output starts with a header line; an Oracle file has data
            // rows only.
            if (m_dbProcessor.DatabaseType.Equals("ACCESS", StringComparison.OrdinalIgnoreCase))
            {
                sb.AppendLine("ID\tPROP\tDATE_\tVALUE_\tCASE\tX_BY\tX_UPDATED");
            }
            else if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
            {
                sb.AppendLine("ID\tPROP\tDATE_\tVALUE_\tCASE\tX_BY\tX_UPDATED");
            }

            string[] comps = GetValidationData("COMPONENTS", "ID", string.Empty);
            // i indexes CR_SheetNames in step with CR_Components, so every path through the loop,
            // including the catch, must advance it exactly once.
            int i = 0;
            foreach (string comp in SettingsParameter.CR_Components)
            {
                // check if it is a common component or pesudo;
                DateTime modeltime = new DateTime(ModelStartDate.Year, ModelStartDate.Month, ModelStartDate.Day);
                bool iscommContainer = true;

                // Components missing from COMPONENTS, or whose COMP_TYPE is 1, 4 or 5, keep the
                // full ModelStartDate and their exact timestamps.
                if (!comps.Contains(comp))
                {
                    modeltime = ModelStartDate;
                    iscommContainer = false;
                }
                else
                {
                    try
                    {
                        string sql = m_dbProcessor.GenerateSQLCommand("SELECT ", "COMP_TYPE", "COMPONENTS",
                                        String.Format(" ID ='{0}'", EscapeSqlLiteral(comp)), string.Empty);
                        DataTable dt = m_dbProcessor.LoadDataFromDB("COMPONENTS", sql);
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0][0] != DBNull.Value)
                            {
                                int type = Convert.ToInt32(dt.Rows[0][0], CultureInfo.InvariantCulture);
                                if (type == 4 || type == 5 || type == 1)
                                {
                                    modeltime = ModelStartDate;
                                    iscommContainer = false;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed lookup records the message, moves the sheet index on so the
                        // next component still meets its own sheet, and skips this component.
                        ErrorMsg.Add(ex.Message);
                        i++;
                        continue;
                    }
                }

                // Assumes CR_SheetNames has at least as many entries as CR_Components.
                string sheetName = SettingsParameter.CR_SheetNames[i];
                i++;

                ComponetRdProcessor processor = new ComponetRdProcessor(
                     ExcelProcessor.GetWorkSheet(sheetName), modeltime, comp, componentPropValues);
                processor.Process();

                // Warnings are kept in every case, but a processor error or an empty result leaves
                // this component with no rows and no DELETE.
                WarnMsg.AddRange(processor.WarningMsg);
                if (!string.IsNullOrEmpty(processor.ErrorMsg))
                {
                    ErrorMsg.Add(processor.ErrorMsg);
                }
                else
                    if (processor.TableValues.Count == 0)
                    {
                        // Reports the fixed m_sheetName, not the component's own sheet name.
                        ErrorMsg.Add(string.Format(Resources.ERROR_NO_VALID_RECORDS, this.m_sheetName));
                    }
                    else
                    {
                        // remove the existing component assay data before input new data;
                        StringBuilder condition = new StringBuilder();
                        condition.Append("DATE_ in ( ");
                        // For a common component, two timestamps on one day, such as 08:00 and
                        // 14:00, are distinct here but collapse to the same day below and count as
                        // a duplicate.
                        List<DateTime> dates = processor.TableValues.Select(p => p.YValue).Distinct().ToList();

                        List<DateTime> finalDates = new List<DateTime>();
                        bool foundErrorDate = false;
                        int index = 0;

                        foreach (DateTime tempDt in dates)
                        {
                            DateTime dt = tempDt;
                            // Only common components are checked for repeats, because the other
                            // components keep exact times that Distinct has already made unique.
                            if (iscommContainer)
                            {
                                dt = dt.Date;
                                if (finalDates.Contains(dt))
                                {
                                    foundErrorDate = true;
                                    ErrorMsg.Add(string.Format(Resources.COMPONET_DUPLICATE_DATE, dt.ToShortDateString(), comp));

                                    break;
                                }
                                else
                                {
                                    finalDates.Add(dt);
                                }
                            }

                            if (index != 0)
                            {
                                condition.Append(",");
                            }

                            // The date literal follows each engine's syntax: a quoted ISO-style
                            // value for Oracle, a quoted month/day/year value for SQL Server, and
                            // #-delimited for the rest.
                            if (m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", StringComparison.OrdinalIgnoreCase))
                            {
                                condition.Append("'").Append(dt.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo)).Append("'");
                            }
                            else if (m_dbProcessor.DatabaseType.Equals("SQL_SERVER", StringComparison.OrdinalIgnoreCase))
                            {
                                condition.Append("'").Append(dt.ToString("M/d/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo)).Append("'");
                            }
                            else
                            {
                                condition.Append("#").Append(dt.ToString("M/d/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo)).Append("#");
                            }

                            index++;
                        }

                        // After a duplicate day the whole component is dropped, both its rows and
                        // its DELETE, while its error message stays in ErrorMsg.
                        if (!foundErrorDate)
                        {
                            StringBuilder sb1 = Analyze(processor.TableValues, comp, updateTime, iscommContainer);

                            sb.Append(sb1);

                            condition.Append(")");
                            // The finished condition reads DATE_ in (...) AND ID = 'comp' AND CASE
                            // = 'case'. CASE is a reserved word, so it is wrapped in double quotes
                            // for Oracle and in brackets otherwise.
                            condition.Append(" AND ID= '").Append(EscapeSqlLiteral(comp)).Append("'");
                            if (m_dbProcessor.DatabaseType.Equals("ORACLE_SERVER", StringComparison.OrdinalIgnoreCase))
                            {
                                condition.Append(" AND \"CASE\" = '").Append(EscapeSqlLiteral(this.Case)).Append("'");
                            }
                            else
                            {
                                condition.Append(" AND [CASE] = '").Append(EscapeSqlLiteral(this.Case)).Append("'");
                            }

                            string sqlcommand = m_dbProcessor.GenerateSQLCommand("DELETE ", string.Empty, "COMP_RD", condition.ToString(), string.Empty);
                            sqlCommands.Add(sqlcommand);
                        }
                    }
            }
            // The early return compares the number of error messages with the number of
            // components. When they are equal, no commands, text file or path are stored.
            if (ErrorMsg.Count == SettingsParameter.CR_Components.Count())
            {
                return;
            }

            m_sqlCommandList = sqlCommands.ToArray();

            // The previous file is deleted first, so each run writes the text file fresh.
            TextFileProcessor.DeleteFile(textFile);
            TextFileProcessor.WriteTextFile(textFile, sb.ToString());
            m_textFileList.Add(textFile);
            m_dataModel.TextFileNameList[0] = textFile;
        }

        /// <summary>
        /// Turns one component's values into output rows, cutting each date to midnight for common
        /// components. For SQL_SERVER the rows go into DataTables[0] and the returned builder stays
        /// empty, so that file holds only the header.
        /// </summary>
        public StringBuilder Analyze(List<XYZValue<string, DateTime, double>> values, string component, string updateTime, bool isCommonComponent)
        {
            string rowText = string.Empty;
            StringBuilder sqlcommands = new StringBuilder();
            StringBuilder headers = new StringBuilder();
            StringBuilder sb = new StringBuilder();

            foreach (XYZValue<string, DateTime, double> datavalue in values)
            {
                DateTime date = isCommonComponent ? datavalue.YValue.Date : datavalue.YValue;

                string cmdTime = date.ToString("M/d/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                // Uses a case-sensitive == here, whereas ConvertData compares database types with
                // OrdinalIgnoreCase.
                if (m_dbProcessor.DatabaseType == "ORACLE_SERVER")
                {
                    cmdTime = date.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                }

                if (m_dbProcessor.DatabaseType != "SQL_SERVER")
                {
                    // Whole numbers use the "F" format, e.g. 12.0 becomes "12.00" under an
                    // invariant-style culture. Other values use the default format, e.g. 12.345
                    // stays "12.345".
                    if (datavalue.ZValue.Equals(Math.Truncate(datavalue.ZValue)))
                    {
                        rowText = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}",
                            component,
                            datavalue.XValue,
                            cmdTime,
                            datavalue.ZValue.ToString("F", SettingsParameter.DatafileFormatCultureInfo),
                            Case,
                            X_BY,
                            updateTime);
                    }
                    else
                    {
                        rowText = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}",
                            component,
                            datavalue.XValue,
                            cmdTime,
                            datavalue.ZValue.ToString(SettingsParameter.DatafileFormatCultureInfo),
                            Case,
                            X_BY,
                            updateTime);
                    }

                    sb.AppendLine(rowText);
                }
                else
                {
                    // This path stores the date as a DateTime and X_UPDATED as the current time,
                    // not the formatted updateTime string.
                    this.m_dataModel.DataTables[0].Rows.Add(component, datavalue.XValue, date, datavalue.ZValue, Case, X_BY, System.DateTime.Now);
                }
            }

            return sb;
        }

    }

    /// <summary>
    /// Pairs a code with a decimal composition, both set through the constructor and open to change
    /// through public setters.
    /// </summary>
    public class EVPROP
    {
        public EVPROP(string code, decimal composition)
        {
            this.Code = code;
            this.Compositon = composition;
        }

        public string Code { get; set; }

        public decimal Compositon { get; set; }
    }
}

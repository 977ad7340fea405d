using System;
using System.Data;
using Microsoft.Office.Interop.Excel;
using BelneLia.SQLplus;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    partial class IP21ConfigTestingVerification
    {
        /// <summary>
        /// The active sheet must hold a maintenance table with at least one record, every NAME
        /// (first column) containing the filter when one was given.
        /// </summary>
        internal string VerifyGetTagsWorksheet(string filter)
        {
            try
            {
                Name table = Globals.ThisAddIn.IP21Config.CurrentSession.MaintenanceTable;
                if (table == null)
                    return "The active sheet holds no maintenance table";
                Range range = table.RefersToRange;
                if (range.Rows.Count < 2)
                    return "The maintenance table holds no records";
                for (int row = 2; row <= range.Rows.Count; row++)
                {
                    string name = Convert.ToString(((Range)range.Cells[row, 1]).Value2);
                    if (filter.Length > 0 && name.IndexOf(filter, StringComparison.OrdinalIgnoreCase) < 0)
                        return "Record " + name + " does not match the filter " + filter;
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// The active sheet must hold the occurrences of a repeat area: a maintenance table made
        /// for a repeat area, with at least one occurrence.
        /// </summary>
        internal string VerifyGetRepeatAreaWorksheet()
        {
            Name table = Globals.ThisAddIn.IP21Config.CurrentSession.MaintenanceTable;
            if (table == null)
                return "The active sheet holds no maintenance table";
            string[] parts = Convert.ToString(table.Comment).Split('|');
            if (parts.Length < 4 || parts[2].Length == 0)
                return "The maintenance table is not a repeat area";
            return VerifyGetTagsWorksheet("");
        }

        /// <summary>
        /// Every NAME mapped on the bulk-loading sheet must now exist in IP.21.
        /// </summary>
        internal string VerifyBulkLoadFields()
        {
            try
            {
                IP21ConfigColumnMap nameMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName("NAME");
                if (nameMap == null)
                    return "No column is mapped to NAME";
                Range used = Globals.ThisAddIn.ActiveWorksheet.UsedRange;
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    sqlCommand.CommandText = "SELECT COUNT(*) Cnt FROM ALL_RECORDS WHERE NAME = ?";
                    SQLplusParameter nameParameter = new SQLplusParameter();
                    nameParameter.DbType = DbType.String;
                    nameParameter.ParameterName = "NAME";
                    sqlCommand.Parameters.Add(nameParameter);
                    for (int row = used.Row + 1; row < used.Row + used.Rows.Count; row++)
                    {
                        string name = Convert.ToString(((Range)Globals.ThisAddIn.ActiveWorksheet.Cells[row, nameMap.ColumnIndex]).Value2);
                        if (string.IsNullOrEmpty(name))
                            continue;
                        nameParameter.Value = name;
                        using (SQLplusDataReader reader = sqlCommand.ExecuteReader())
                            if (!reader.Read() || Convert.ToInt32(reader["Cnt"]) == 0)
                                return "Record " + name + " was not created in IP.21";
                    }
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }
    }
}

/*
 * Supports the Profit views of the Excel add-in with three kinds of helpers: SQLplus queries
 * against IP21 records, tag attribute reads through a ProcessData Manager, and Excel cell
 * validation and highlighting. The query methods build the command text with quotes doubled in
 * names and literals, log it, run it and close the reader in finally. Failures are logged or
 * shown, and the method returns an empty list or false instead of throwing. ValidateRange drives
 * the formatting helpers: a failed check marks the cell red with a comment, and a pass resets
 * borders and comments.
 */
using static BelneLia.PME.ExcelAddin.AddinLogging;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BelneLia.SQLplus;
using Excel = Microsoft.Office.Interop.Excel;
using BelneLia.PME.ProcessData;

namespace BelneLia.PME.ExcelAddin.AspenProfit.View
{
    public class ProfitUtils
    {
        /// <summary>
        /// Selects one field from every row of sRecordName on the add-in's current IP21 connection
        /// and returns the values in row order. It does not connect first, so the session must
        /// already be open. Errors are logged, and the rows read before the failure are returned,
        /// so an empty list can mean no rows or an error.
        /// </summary>
        public static List<object> GetIP21RecordFieldValue(string sFieldName, string sRecordName)
        {
            var allRecords = new List<object>();
            SQLplusDataReader objReader = null;

            try
            {
                using (SQLplusCommand objCommand = new SQLplusCommand())
                {
                    objCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    objCommand.CommandType = CommandType.Text;
                    // Both names are put in double quotes with embedded quotes doubled, e.g. a
                    // record named ab"c becomes "ab""c", and the column width is fixed at 256.
                    objCommand.CommandText = "Select \"" + EscapeSqlIdentifier(sFieldName) + "\" width 256 from \"" + EscapeSqlIdentifier(sRecordName) + "\"";

                    // Log the SQLplus call
                    Logging.OutputCall("SQLplus:" + objCommand.CommandText);


                    objReader = objCommand.ExecuteReader() as SQLplusDataReader;
                    if (objReader.HasRows)
                    {
                        while (objReader.Read())
                        {
                            // The value is looked up by the unescaped field name, so that name
                            // must match the column name the reader reports.
                            allRecords.Add(objReader[sFieldName]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.OutputError("ProfitUtils::GetIP21SelectorRecords:" + ex.Message);
            }
            finally
            {
                // Closing in finally also covers a Read that throws partway through the rows.
                if (objReader != null) objReader.Close();
            }

            return allRecords;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal, e.g. it's becomes
        /// it''s; null is returned unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string sValue)
        {
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Doubles double quotes for use inside a "..." identifier; null is returned unchanged.
        /// </summary>
        private static string EscapeSqlIdentifier(string sName)
        {
            return sName == null ? sName : sName.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Uses the caller's command, whose connection must already be set, and overwrites its type
        /// and text. sRecordName goes into the query as given, without quotes, so the caller must
        /// pass it in usable form.
        /// </summary>
        public static bool IsRecordExist(SQLplusCommand _odbcCommand, string sPlantName, string sRecordName)
        {
            bool bExist = false;
            SQLplusDataReader objReader = null;

            try
            {
                _odbcCommand.CommandType = CommandType.Text;
                _odbcCommand.CommandText =
                    "Select name width 256 from " + sRecordName + " where name = '" + EscapeSqlLiteral(sPlantName) + "'";

                // Log the SQLplus call
                Logging.OutputCall("SQLplus:" + _odbcCommand.CommandText);

                objReader = _odbcCommand.ExecuteReader() as SQLplusDataReader;
                if (objReader.HasRows)
                {
                    bExist = true;
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and false is returned, the same result as when no
                // row matches.
                Utils.DisplayErrorMessage("ProfitUtils::IsRecordExist:" + ex.Message);
            }
            finally
            {
                if (objReader != null) objReader.Close();
            }

            return bExist;
        }

        /// <summary>
        /// Works like IsRecordExist but matches the Material column and puts the record name in
        /// escaped quotes.
        /// </summary>
        public static bool IsMaterialExist(SQLplusCommand _odbcCommand, string sMaterialName, string sRecordName)
        {
            bool bExist = false;
            SQLplusDataReader objReader = null;

            try
            {
                _odbcCommand.CommandType = CommandType.Text;
                _odbcCommand.CommandText =
                    "Select Material width 256 from \"" + EscapeSqlIdentifier(sRecordName) + "\" where Material = '" + EscapeSqlLiteral(sMaterialName) + "'";

                // Log the SQLplus call
                Logging.OutputCall("SQLplus:" + _odbcCommand.CommandText);

                objReader = _odbcCommand.ExecuteReader() as SQLplusDataReader;
                if (objReader.HasRows)
                {
                    bExist = true;
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("ProfitUtils::IsMaterialExist:" + ex.Message);
            }
            finally
            {
                if (objReader != null) objReader.Close();
            }

            return bExist;
        }

        /// <summary>
        /// Returns one object array per row of sRecord, with values in the order of listAttributes.
        /// listAttrWidth needs an entry for each attribute, and a null entry leaves out the width
        /// clause. Returns null only when the connection to the target IP21 fails; query errors are
        /// logged and give the rows read so far.
        /// </summary>
        public static List<object[]> GetProfitRecordDataFromIP21(string sRecord, List<string> listAttributes, List<int?> listAttrWidth)
        {
            SQLplusDataReader objReader = null;
            List<object[]> allRecordData = new List<object[]>();

            try
            {
                // Make sure we have session with IP21 
                if (!Globals.ThisAddIn.IP21Config.Utilities.ConnectIP21(Globals.ThisAddIn.IP21Config.CurrentSession.TargetIP21))
                    return null;

                using (SQLplusCommand objSQLplusCommand = new SQLplusCommand())
                {
                    objSQLplusCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;

                    StringBuilder strCmd = new StringBuilder("Select ");
                    for (int i = 0; i < listAttributes.Count; i++)
                    {
                        strCmd.Append(listAttributes[i]);
                        if (listAttrWidth[i].HasValue)
                            strCmd.Append(" width " + listAttrWidth[i]);
                        strCmd.Append(",");
                    }

                    // Each attribute is followed by a comma, and the last comma is cut off. For
                    // example, NAME with width 32 and VALUE with no width give Select NAME width
                    // 32,VALUE from "rec". Attribute names are inserted unquoted and only the
                    // record name is escaped.
                    objSQLplusCommand.CommandText = strCmd.ToString().Remove(strCmd.Length - 1) + " from \"" + EscapeSqlIdentifier(sRecord) + "\"";

                    // Log the SQLplus call
                    Logging.OutputCall("SQLplus: " + objSQLplusCommand.CommandText);

                    // get record values from IP21 and load them into the list
                    objReader = objSQLplusCommand.ExecuteReader() as SQLplusDataReader;
                    if (objReader.HasRows)
                    {
                        while (objReader.Read())
                        {
                            object[] objOrderData = new object[listAttributes.Count];
                            for (int i = 0; i < listAttributes.Count; i++)
                                objOrderData[i] = objReader[listAttributes[i]];

                            allRecordData.Add(objOrderData);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.OutputError("ProfitUtils::GetProfitRecordDataFromIP21: " + ex.Message);
            }
            finally
            {
                if (objReader != null)
                {
                    objReader.Close();
                    objReader.Dispose();
                    objReader = null;
                }
            }

            return allRecordData;
        }


        /// <summary>
        /// Reads a selector tag's selection descriptions through the Manager. Clearing the
        /// manager's tags first drops any tags the caller had added. A first read gets
        /// #_of_Selections as the count. A second batch read then gets VAL of each numbered
        /// description tag. Invalid entries are skipped, so the list can be shorter than the count.
        /// </summary>
        public static List<string> GetSelectorRecordValues(Manager manager, string sTag, string sDataSource)
        {
            List<string> retValues = new List<string>();

            try
            {
                manager.Tags.Clear();

                //First determine how many cost records there are
                Tag numSelections = new Tag(sTag, sDataSource);
                manager.Tags.Add(numSelections.Handle, numSelections);
                numSelections.AttributeRequest.AttributeName = "#_of_Selections";

                // The attribute name is set before the read, and the read takes the current time.
                manager.Tags.ReadAttributes(DateTime.Now, true, SteppedEnum.NotStepped);
                if (numSelections.AttributeRequest.Data.Valid)
                {
                    int iCount = Convert.ToInt32(numSelections.AttributeRequest.Data.Value);

                    //Now iterate through the cost records to get the actual names
                    Tag[] costRecordName = new Tag[iCount];
                    for (int i = 0; i < iCount; i++)
                    {
                        // Names are 1-based, e.g. sTag CostSel with a count of 2 gives CostSel 1
                        // select_description and CostSel 2 select_description.
                        costRecordName[i] = new Tag(sTag + " " + (i + 1) + " select_description", sDataSource);
                        manager.Tags.Add(costRecordName[i].Handle, costRecordName[i]);
                        costRecordName[i].AttributeRequest.AttributeName = "VAL";
                    }

                    manager.Tags.ReadAttributes(DateTime.Now, true, SteppedEnum.NotStepped);
                    for (int index = 0; index < iCount; index++)
                    {
                        if (costRecordName[index].AttributeRequest.Data.Valid)
                        {
                            retValues.Add(costRecordName[index].AttributeRequest.Data.ValueText);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.OutputError("ProfitUtils::GetSelectorRecordValues:" + ex.Message);
            }

            return retValues;
        }

        /// <summary>
        /// Gives the whole range thick red borders and makes sError the only comment on the
        /// top-left cell. Clearing first replaces any earlier comment instead of adding a second
        /// one.
        /// </summary>
        public static void FormatCelltoError(Excel.Range rgCell, string sError)
        {
            rgCell.Borders.Weight = XlBorderWeight.xlThick;
            rgCell.Borders.Color = ColorTranslator.ToOle(Color.Red);
            ((Range)rgCell.Cells[1, 1]).ClearComments();
            ((Range)rgCell.Cells[1, 1]).AddComment(sError);
        }

        /// <summary>
        /// Marks the range with thick orange borders and leaves comments as they are.
        /// </summary>
        public static void FormatCelltoWarning(Excel.Range rgCell)
        {
            rgCell.Borders.Weight = XlBorderWeight.xlThick;
            rgCell.Borders.Color = ColorTranslator.ToOle(Color.Orange);
        }

        /// <summary>
        /// Restores thin black borders and removes comments from the whole range, undoing both
        /// error and warning marks.
        /// </summary>
        public static void ClearCellFormat(Excel.Range rgCell)
        {
            rgCell.Borders.Weight = XlBorderWeight.xlThin;
            rgCell.Borders.Color = ColorTranslator.ToOle(Color.Black);
            rgCell.ClearComments();
        }

        /// <summary>
        /// Checks the top-left cell's trimmed text against each flag set in enumValidation in a
        /// fixed order: Required, Numeric, Datetime, Email, Maxlength, PlantName. It stops at the
        /// first failure, marks the cell with a localized message, sets bValid to false and returns
        /// false. bValid is never set to true, so a caller can start it at true and validate many
        /// cells to learn whether any failed. A thrown exception is logged and the method returns
        /// true.
        /// </summary>
        public static bool ValidateRange(Excel.Range rgCell, string sName, ProfitValidationEnum enumValidation, object objValue, ref bool bValid)
        {
            bool bClearSetting = true;
            try
            {
                string sValue = Utils.GetCellValue(rgCell, 1, 1).Trim();
                ((Range)rgCell.Cells[1, 1]).ClearComments();

                // Only Required rejects an empty value. Numeric, Datetime and Email skip empty
                // values, and an empty value passes Maxlength and PlantName.
                if ((enumValidation & ProfitValidationEnum.Required) > 0 && string.IsNullOrEmpty(sValue))
                {
                    bValid = bClearSetting = false;
                    FormatCelltoError(rgCell, AddinResources.GetLocalizedString(AddinResources.IDS_ERR_DATA_REQUIRED));
                    return false;
                }

                if ((enumValidation & ProfitValidationEnum.Numeric) > 0 && !string.IsNullOrEmpty(sValue))
                {
                    double dValue = 0;
                    if (!double.TryParse(sValue, out dValue))
                    {
                        bValid = bClearSetting = false;
                        FormatCelltoError(rgCell, AddinResources.GetLocalizedString(AddinResources.IDS_ERR_INVALID_FORMAT));
                        return false;
                    }
                }

                if ((enumValidation & ProfitValidationEnum.Datetime) > 0 && !string.IsNullOrEmpty(sValue))
                {
                    DateTime dtTime;
                    // Parses the cell's displayed Text rather than the trimmed value, so a date
                    // serial shown in a date format passes.
                    if (!DateTime.TryParse(rgCell.Text.ToString(), out dtTime))
                    {
                        bValid = bClearSetting = false;
                        FormatCelltoError(rgCell, AddinResources.GetLocalizedString(AddinResources.IDS_ERR_INVALID_DATE));
                        return false;
                    }
                }

                if ((enumValidation & ProfitValidationEnum.Email) > 0 && !string.IsNullOrEmpty(sValue))
                {
                    const string pattern = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
                    Regex rEmail = new Regex(pattern);
                    string[] emails = sValue.Split(';');
                    foreach (string email in emails)
                    {
                        Match match = rEmail.Match(email);
                        if (!match.Success)
                        {
                            bValid = bClearSetting = false;
                            FormatCelltoError(rgCell, AddinResources.GetLocalizedString(AddinResources.IDS_ERR_INVALID_EMAIL));
                            return false;
                        }
                    }
                }

                if ((enumValidation & ProfitValidationEnum.Maxlength) > 0)
                {
                    // Maximum length in range
                    int iMaxLength = 0;
                    // objValue carries the limit and must be non-null when this flag is set. If it
                    // does not parse as an integer, the check is skipped. With a limit of 10, an
                    // 11-character value fails.
                    if (Int32.TryParse(objValue.ToString(), out iMaxLength))
                    {
                        if (sValue.Length > iMaxLength)
                        {
                            bValid = bClearSetting = false;
                            FormatCelltoError(rgCell, AddinResources.GetLocalizedString(AddinResources.IDS_ERR_DATA_TOOLONG));
                            return false;
                        }
                    }
                }

                // Rejects a value that contains any of &, * or %.
                if ((enumValidation & ProfitValidationEnum.PlantName) > 0 && sValue.IndexOfAny(new char[] { '&', '*', '%' }) >= 0)
                {
                    bValid = bClearSetting = false;
                    FormatCelltoError(rgCell, AddinResources.GetLocalizedString(AddinResources.IDS_ERR_INVALID_PLANTNAME));
                    return false;
                }

            }
            catch (Exception ex)
            {
                Logging.OutputError("ProfitUtils::ValidateRange: " + ex.Message);
            }
            finally
            {
                // Runs only when no check failed, so a cell that now passes loses any earlier
                // error marks.
                if (bClearSetting) ClearCellFormat(rgCell);
            }

            return true;
        }

        /// <summary>
        /// Configure is 0, so it cannot be tested with a bitwise and; it stands for no other action
        /// flag being set.
        /// </summary>
        [Flags]
        public enum ProfitActionEnum
        {
            Configure = 0,
            EnterCosts = 0x1,
            VerifyFlows = 0x2
        }

        /// <summary>
        /// Each value is a separate bit and can be combined, e.g. Required | Numeric = 0x3 makes a
        /// value both mandatory and numeric.
        /// </summary>
        [Flags]
        public enum ProfitValidationEnum
        {
            Required = 0x1,
            Numeric = 0x2,
            Datetime = 0x4,
            Email = 0x8,
            Currency = 0x10,
            Maxlength = 0x20,
            PlantName = 0x40
        }

        /// <summary>
        /// Returns true while Excel is editing a cell. When Interactive is already false, it
        /// returns false without probing. Otherwise it turns Interactive off and back on. Excel
        /// refuses that while a cell is being edited, and the exception is taken as edit mode.
        /// </summary>
        public static bool IsEditMode()
        {
            bool bEditMode = false;

            if (!Globals.ThisAddIn.Application.Interactive)
                return false;

            // Changing the Interactive state will throw a COM exception during edit state.
            try
            {
                Globals.ThisAddIn.Application.Interactive = false;
                Globals.ThisAddIn.Application.Interactive = true;
            }
            catch (Exception)
            {
                return true;
            }

            return bEditMode;
        }
    }

}

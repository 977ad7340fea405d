/*
 * Checks, after add-in operations, that the IP21 database and the open Excel workbook hold the
 * expected state. Each check returns an empty string when it passes and a message otherwise. Most
 * checks run SQLplus queries on the current session's IP21 connection and compare counts or field
 * values with fixed expected numbers. Others read cell colors and values, the workbook's column
 * maps, or the session schema. VerifyReferencedIoType is the only check that chains: for each IO
 * occurrence row it calls VerifyIoRecord, then VerifyIoOccurrence, and stops at the first
 * non-empty result.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Diagnostics;
using BelneLia.SQLplus;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    partial class IP21ConfigTestingVerification
    {
        /// <summary>
        /// Joins the result of every column check, so all mapping problems come back together, one
        /// newline-ended line each. Example: if "Eng Unit" maps to another field and "Scan Rate"
        /// has no map, the result is two lines, in the order of the calls below.
        /// </summary>
        internal string VerifyColumnMaps()
        {
            string returnString = "";
            try
            {
                // Each pair is a sheet column header and the IP21 field name that header's column
                // map must carry.
                returnString += VerifyColumnMap("Tag Name", "NAME");
                returnString += VerifyColumnMap("Description", "IP_DESCRIPTION");
                returnString += VerifyColumnMap("Plant Area", "IP_PLANT_AREA");
                returnString += VerifyColumnMap("Eng Unit", "IP_ENG_UNITS");
                returnString += VerifyColumnMap("Value Format", "IP_VALUE_FORMAT");
                returnString += VerifyColumnMap("Graph Max Limit", "IP_GRAPH_MAXIMUM");
                returnString += VerifyColumnMap("Graph Min Limit", "IP_GRAPH_MINIMUM");
                returnString += VerifyColumnMap("High High Limit", "IP_HIGH_HIGH_LIMIT");
                returnString += VerifyColumnMap("High High Limit", "IP_HIGH_HIGH_LIMIT");
                returnString += VerifyColumnMap("High Limit", "IP_HIGH_LIMIT");
                returnString += VerifyColumnMap("Low Limit", "IP_LOW_LIMIT");
                returnString += VerifyColumnMap("Low Low Limit", "IP_LOW_LOW_LIMIT");
                returnString += VerifyColumnMap("Scan Rate", "IO_FREQUENCY");
            }
            catch (Exception ex)
            {
                // An exception replaces any messages already collected, so the caller sees only
                // the exception text.
                returnString = ex.Message;
            }
            return returnString;
        }
        /// <summary>
        /// Looks up the column map for a header in the current session's workbook. It returns an
        /// empty string when the map exists and its IP21FieldName equals the expected name, using
        /// exact, case-sensitive string equality. It returns one newline-ended message when the map
        /// points elsewhere or is missing.
        /// </summary>
        string VerifyColumnMap(string colHeader, string ip21FieldName)
        {
            string returnString = "";

            // There is no try block here, so a missing session or workbook throws to
            // VerifyColumnMaps, which turns the exception into its result.
            IP21ConfigColumnMap cm = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByColumnHeaderName(colHeader);
            if (cm != null)
            {
                if (cm.IP21FieldName != ip21FieldName)
                {
                    returnString = "Column header, " + colHeader + ", does not match IP21 fieldname of " + ip21FieldName + ".\n";
                }
            }
            else
            {
                returnString = "Column header, " + colHeader + " did not get mapped.\n";
            }
            return returnString;
        }
        /// <summary>
        /// Walks the ranges in list order and stops at the first range that has a color but not
        /// ColorIndex 6. An empty list, or ranges whose Interior.Color comes back null, pass
        /// without a message.
        /// </summary>
        internal string VerifyShowDiffs(List<Microsoft.Office.Interop.Excel.Range> rangesToVerify)
        {
            string returnString = "";
            try
            {

                foreach (Microsoft.Office.Interop.Excel.Range curRange in rangesToVerify)
                {
                    // Ranges with a null Color are skipped entirely, not counted as failures.
                    if (curRange.Interior.Color != null)
                    {
                        // Debug.WriteLine is compiled only into DEBUG builds, so this trace has no
                        // effect in release builds.
                        Debug.WriteLine(curRange.Interior.ColorIndex.ToString() + " | " + curRange.GetDisplayAddress());
                        // ColorIndex comes back from Excel as an object and is unboxed with a
                        // cast. If the value cannot be cast, the exception message becomes the
                        // result.
                        if ((int)curRange.Interior.ColorIndex != 6)
                        {
                            // Only the first offending cell is reported, because the loop breaks
                            // here.
                            returnString = "Cell: [" + curRange.GetDisplayAddress() + "] did not compute a difference, and it should have";
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            return returnString;
        }
        /// <summary>
        /// Pairs each range with the string at the same index in correctValues and compares
        /// Value2.ToString() with it exactly. The first mismatch ends the loop. Expected strings
        /// must match the .NET text form of the cell value, which for numbers depends on the
        /// current culture. For example, a cell holding 12.5 is compared as "12.5" under an English
        /// culture.
        /// </summary>
        internal string VerifyIP21UpdateSimple(List<Microsoft.Office.Interop.Excel.Range> rangesToVerify, List<string> correctValues)
        {
            string returnString = "";
            try
            {
                // With an empty range list the body never runs and the result is empty. If
                // correctValues is shorter than the range list, indexing throws, and that
                // exception message is returned.
                for (int t = 0; t <= (rangesToVerify.Count - 1); t++)
                {
                    // This line already dereferences Value2, so an empty cell throws here. The
                    // result is then the exception text, not the "did not get updated" message.
                    Debug.WriteLine(rangesToVerify[t].Value2.ToString());
                    if (rangesToVerify[t].Value2.ToString() != correctValues[t])
                    {
                        returnString = "Cell: [" + rangesToVerify[t].GetDisplayAddress() + "] did not get updated properly";
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            return returnString;
        }
        internal string VerifyBulkLoadIOField()
        {
            string returnString = "";

            return returnString;
        }
        /// <summary>
        /// Reads the AT_ occurrences that have a tag name from three IO definition tables in a
        /// fixed order: unsolicited, put, then get. For every row it validates the owning IO record
        /// through VerifyIoRecord. It then checks the referenced record name against an allow list
        /// for that table and validates the occurrence through VerifyIoOccurrence. The first
        /// non-empty message ends all loops and is returned. A table with no matching rows fails
        /// with a "No ... records were created" message.
        /// </summary>
        internal string VerifyReferencedIoType()
        {
            string returnString = "";
            // The reader is declared outside the try so that the finally block can close whichever
            // reader is current when the method ends.
            SQLplusDataReader OutputReader = null;
            try
            {
                // One command object serves all three tables; only its CommandText changes on each
                // pass.
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    string ReadTableName = "";
                    // The order 0, 1, 2 matters, because a failure on an earlier table means the
                    // later tables are never queried.
                    for (int x = 0; x <= 2; x++)
                    {
                        switch (x)
                        {
                            case 0:
                                ReadTableName = "IoLLTagUnsDef";
                                break;
                            case 1:
                                ReadTableName = "IoLLTagPutDef";
                                break;
                            case 2:
                                ReadTableName = "IoLLTagGetDef";
                                break;
                        }
                        // The column aliased Rec holds the value produced by casting
                        // IO_VALUE_RECORD&&FLD as RECORD. The allow lists below and
                        // VerifyIoOccurrence compare it as a record name. In LIKE 'AT_%' the
                        // underscore matches any single character, so a name needs at least three
                        // characters to match.
                        sqlCommand.CommandText = "SELECT NAME, CAST(\"IO_VALUE_RECORD&&FLD\" AS RECORD) Rec, OCCNUM FROM " + ReadTableName + " WHERE NAME LIKE 'AT_%' AND IO_TAGNAME <> ''";
                        // A new reader replaces the variable on each pass. The finally block
                        // closes the one held at the end.
                        OutputReader = sqlCommand.ExecuteReader();
                        if (OutputReader.HasRows)
                        {
                            while (OutputReader.Read())
                            {
                                string txtRecordData = OutputReader["Rec"].ToString();
                                string txtIoRecord = OutputReader["NAME"].ToString();
                                // The occurrence number is passed on to VerifyIoOccurrence, which
                                // uses it in its OCCNUM filter.
                                int txtOccNum = Convert.ToInt32(OutputReader["OCCNUM"]);
                                // The constant value of the IO_DEVICE column map becomes
                                // VerifyIoRecord's ioMainTask argument, where it is used as a
                                // record name in a sub-select. If no IO_DEVICE map exists, the
                                // null dereference throws and the exception message becomes the
                                // result.
                                string txtRecordDevice = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName("IO_DEVICE").ConstantValue;
                                // This interval string is the one VerifyReferencedIoFrequency's
                                // messages call 60 seconds. VerifyIoRecord compares it only for
                                // record names that do not contain AT_Put.
                                string txtFrequency = "+00000:01:00.0";

                                // This runs for every occurrence row, so a record with many
                                // occurrences is validated once per occurrence.
                                returnString = VerifyIoRecord(txtIoRecord, txtRecordDevice, txtFrequency);
                                // This break leaves the while loop, and the check after it stops
                                // the for loop, so a failure is kept.
                                if (returnString.Length > 0) { break; }
                                // The table being read decides which allow list applies. Any Rec
                                // value outside that list yields an "invalid record" message for
                                // the table. Only the get-table message also appends the Rec value
                                // itself.
                                switch (ReadTableName)
                                {
                                    case "IoLLTagUnsDef": //we know that UnSolicited has these values
                                        switch (txtRecordData)
                                        {
                                            case "TEST_A_0107_CMD": case "TEST_A_0107_ON": case "TEST_A_0200_AMPS": case "TEST_A_0200_CMD": case "TEST_A_0200_ON": case "TEST_A_0201_AMPS":
                                            returnString = VerifyIoOccurrence(txtIoRecord, txtRecordData, txtOccNum);
                                            break;
                                            default:
                                                returnString = "An invalid " + ReadTableName + " record was created in [" + txtIoRecord + "]";
                                            break;
                                        }
                                        break;
                                    case "IoLLTagPutDef": //we know that Put has these values
                                        switch (txtRecordData)
                                        {
                                            case "TEST_A_0102_CMD": case "TEST_A_0102_ON": case "TEST_A_0102_PV": case "TEST_A_0102_SP": case "TEST_A_0107_AMPS":
                                            returnString = VerifyIoOccurrence(txtIoRecord, txtRecordData, txtOccNum);
                                            break;
                                            default:
                                                returnString = "An invalid " + ReadTableName + " record was created in [" + txtIoRecord + "]";
                                            break;
                                        }
                                        break;
                                    case "IoLLTagGetDef": //we know that Get has these values (since it is large, won't verify all
                                        switch (txtRecordData)
                                        {
                                            case "TEST_0015_IPADOS_RCSFC": case "TEST_0102_F_ADD_SFC_ST": case "TEST_0202_F_ADD_SFC_ST": case "TEST_0302_F_ADD_SFC_ST": case "TEST_0402_F_ADD_SFC_ST":
                                            case "TEST_0800_ADD_SFC_ST": case "TEST_0801_PATH_0101_LOT": case "TEST_0801_PATH_0102_LOT": case "TEST_0801_PATH_0201_LOT": case "TEST_0801_PATH_0202_LOT":
                                            case "TEST_0801_PATH_0301_LOT": case "TEST_0801_PATH_0302_LOT": case "TEST_0801_PATH_0401_LOT": case "TEST_0801_PATH_0402_LOT": case "TEST_0884_COUPL_SFC_ST":
                                            case "TEST_2_EHA_0100_MP": case "TEST_2_EHA_0200_MP": case "TEST_2_EHA_0300_MP": case "TEST_2_EHA_0400_MP": case "TEST_2_EHA_0800_0101_MP":
                                            case "TEST_2_EHA_0800_0201_MP": case "TEST_2_EHA_0800_0301_MP": case "TEST_2_EHA_0800_0401_MP": case "TEST_A_0100_AMPS": case "TEST_A_0100_CMD":
                                            case "TEST_A_0100_ON": case "TEST_A_0101_AMPS": case "TEST_A_0101_CMD": case "TEST_A_0101_ON": case "TEST_A_0101_PV":
                                            case "TEST_A_0101_SP": case "TEST_A_0102_AMPS": case "TEST_A_0102_CMD": case "TEST_A_0201_CMD": case "TEST_A_0201_ON":
                                            case "TEST_A_0201_PV": case "TEST_A_0201_SP": case "TEST_A_0202_AMPS": case "TEST_A_0202_CMD": case "TEST_A_0202_ON": case "TEST_A_0202_PV":
                                            case "TEST_A_0202_SP": case "TEST_A_0207_AMPS": case "TEST_A_0207_CMD": case "TEST_A_0207_ON": case "TEST_A_0300_AMPS": case "TEST_A_0300_CMD":
                                            case "TEST_A_0300_ON": case "TEST_A_0301_AMPS": case "TEST_A_0301_CMD": case "TEST_A_0301_ON": case "TEST_A_0301_PV": case "TEST_A_0301_SP":
                                            case "TEST_A_0302_AMPS": case "TEST_A_0302_CMD": case "TEST_A_0302_ON": case "TEST_A_0302_PV": case "TEST_A_0302_SP": case "TEST_A_0307_AMPS":
                                            case "TEST_A_0307_CMD": case "TEST_A_0307_ON": case "TEST_A_0400_AMPS": case "TEST_A_0400_CMD": case "TEST_A_0400_ON": case "TEST_A_0401_AMPS":
                                            case "TEST_A_0401_CMD": case "TEST_A_0401_ON": case "TEST_A_0401_PV": case "TEST_A_0401_SP": case "TEST_A_0402_AMPS": case "TEST_A_0402_CMD":
                                            case "TEST_A_0402_ON": case "TEST_A_0402_PV": case "TEST_A_0402_SP": case "TEST_A_0407_AMPS": case "TEST_A_0407_CMD": case "TEST_A_0407_ON":
                                            case "TEST_A_0701_AMPS": case "TEST_A_0701_CMD": case "TEST_A_0701_ON": case "TEST_A_0702_AMPS": case "TEST_A_0702_CMD": case "TEST_A_0702_ON":
                                            case "TEST_A_0703_AMPS": case "TEST_A_0703_CMD": case "TEST_A_0703_ON": case "TEST_A_0704_AMPS": case "TEST_A_0704_CMD": case "TEST_A_0704_ON":
                                            case "TEST_A_0705_AMPS":
                                            returnString = VerifyIoOccurrence(txtIoRecord, txtRecordData, txtOccNum);
                                            break;
                                            default:
                                                returnString = "An invalid " + ReadTableName + " record was created in [" + txtIoRecord + "] - " + txtRecordData;
                                            break;
                                        }
                                        break;
                                }
                                // As above, a failure stops reading this table and the outer loop,
                                // so later tables cannot replace it.
                                if (returnString.Length > 0) { break; }
                            }
                        }
                        else
                        {
                            // HasRows is false only when no AT_ occurrence with a tag name exists
                            // in this table; the check below then stops the loop.
                            returnString = "No " + ReadTableName + " records were created.";
                        }
                        // This stops the table loop, so a message from one table is never
                        // overwritten by a later table.
                        if (returnString.Length > 0) { break; }
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            finally
            {
                if (OutputReader != null)
                {
                    // Only the last reader assigned is closed here.
                    OutputReader.Close(); OutputReader.Dispose();
                }
            }
            return returnString;
        }
        /// <summary>
        /// Counts the ACTG_AssocDef records whose names start with TEST and expects exactly 1. If
        /// the query returns no rows, the check passes with an empty string.
        /// </summary>
        internal string VerifyAccountingRecords()
        {
            string returnString = "";
            try
            {
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    sqlCommand.CommandText = "SELECT COUNT(*) Cnt FROM ACTG_AssocDef WHERE NAME LIKE 'TEST%'";
                    // Here the reader is scoped with using, so it is disposed as soon as the count
                    // has been read.
                    using (SQLplusDataReader OutputReader = sqlCommand.ExecuteReader())
                    {
                        if (OutputReader.HasRows)
                        {
                            OutputReader.Read();
                            int txtCountActg = Convert.ToInt32(OutputReader["Cnt"]);
                            if (txtCountActg != 1)
                            {
                                returnString = "Expected to see 1 ACTG_AssocDef record, and instead, found " + txtCountActg.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            return returnString;
        }
        /// <summary>
        /// Runs three counts of TEST-prefixed records in sequence and expects 33 discrete, 33 text
        /// and 34 analog records. Each later query runs only when the earlier counts passed, so
        /// only the first mismatch is reported. A query that returns no rows sets no message, and
        /// the next count still runs.
        /// </summary>
        internal string VerifyReferencedTagType()
        {
            string returnString = "";
            SQLplusDataReader OutputReader = null;
            try
            {
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    sqlCommand.CommandText = "SELECT COUNT(*) Cnt FROM IP_DiscreteDef WHERE NAME LIKE 'TEST%'";
                    OutputReader = sqlCommand.ExecuteReader();
                    if (OutputReader.HasRows)
                    {
                        OutputReader.Read();
                        int txtCountDisc = Convert.ToInt32(OutputReader["Cnt"]);
                        if (txtCountDisc != 33)
                        {
                            returnString = "Expected to see 33 IP_DiscreteDef records, and instead, found " + txtCountDisc.ToString();
                        }
                    }
                    // Guarding on an empty result keeps the first failure from being overwritten.
                    if (returnString.Length == 0)
                    {
                        sqlCommand.CommandText = "SELECT COUNT(*) Cnt FROM IP_TextDef WHERE NAME LIKE 'TEST%'";
                        OutputReader = sqlCommand.ExecuteReader();
                        if (OutputReader.HasRows)
                        {
                            OutputReader.Read();
                            int txtCountTxt = Convert.ToInt32(OutputReader["Cnt"]);
                            if (txtCountTxt != 33)
                            {
                                returnString = "Expected to see 33 IP_TextDef records, and instead, found " + txtCountTxt.ToString();
                            }
                        }
                        if (returnString.Length == 0)
                        {
                            sqlCommand.CommandText = "SELECT COUNT(*) Cnt FROM IP_AnalogDef WHERE NAME LIKE 'TEST%'";
                            OutputReader = sqlCommand.ExecuteReader();
                            if (OutputReader.HasRows)
                            {
                                OutputReader.Read();
                                int txtCountAnalog = Convert.ToInt32(OutputReader["Cnt"]);
                                if (txtCountAnalog != 34)
                                {
                                    returnString = "Expected to see 34 IP_AnalogDef records, and instead, found " + txtCountAnalog.ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            finally
            {
                if (OutputReader != null)
                {
                    OutputReader.Close(); OutputReader.Dispose();
                }
            }
            return returnString;
        }
        /// <summary>
        /// Checks the AT-prefixed get records in four steps, each run only if the earlier ones
        /// passed. There must be exactly one record whose IO_MAIN_TASK is TSK_ASIM and exactly one
        /// whose IO_MAIN_TASK is TSK_MSIM. Each of those must then have 50 occurrences with a
        /// non-empty IO_TAGNAME. No rows from either record-count query is treated as a failure,
        /// the same as a wrong count.
        /// </summary>
        internal string VerifyReferencedIoDevice()
        {
            string returnString = "";
            SQLplusDataReader OutputReader = null;
            try
            {
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    // LIKE 'AT%' matches any name starting with AT, which is wider than the 'AT_%'
                    // pattern used in VerifyReferencedIoType.
                    sqlCommand.CommandText = "SELECT COUNT(*) Cnt FROM IoLLTagGetDef WHERE NAME LIKE 'AT%' AND IO_MAIN_TASK = 'TSK_ASIM'";
                    OutputReader = sqlCommand.ExecuteReader();
                    if (OutputReader.HasRows)
                    {
                        OutputReader.Read();
                        int txtSSimGetDefCnt = Convert.ToInt32(OutputReader["Cnt"]);
                        if (txtSSimGetDefCnt != 1)
                        {
                            returnString = "Expected to see 1 IoLLTagGetDef with an IO_MAIN_TASK = 'TSK_ASIM' - did not see that.";
                        }
                    }
                    else
                    {
                        returnString = "Expected to see 1 IoLLTagGetDef with an IO_MAIN_TASK = 'TSK_ASIM' - did not see that.";
                    }
                    if (returnString.Length == 0)
                    {
                        sqlCommand.CommandText = "SELECT COUNT(*) Cnt FROM IoLLTagGetDef WHERE NAME LIKE 'AT%' AND IO_MAIN_TASK = 'TSK_MSIM'";
                        OutputReader = sqlCommand.ExecuteReader();
                        if (OutputReader.HasRows)
                        {
                            OutputReader.Read();
                            int txtMSimGetDefCnt = Convert.ToInt32(OutputReader["Cnt"]);
                            if (txtMSimGetDefCnt != 1)
                            {
                                returnString = "Expected to see 1 IoLLTagGetDef with an IO_MAIN_TASK = 'TSK_MSIM' - did not see that.";
                            }
                        }
                        else
                        {
                            returnString = "Expected to see 1 IoLLTagGetDef with an IO_MAIN_TASK = 'TSK_MSIM' - did not see that.";
                        }
                        if (returnString.Length == 0)
                        {
                            // COUNT(IO_TAGNAME) with IO_TAGNAME <> '' counts only the occurrence
                            // rows that carry a tag name, so empty occurrences are left out of the
                            // 50.
                            sqlCommand.CommandText = "SELECT COUNT(IO_TAGNAME) Cnt FROM IoLLTagGetDef WHERE NAME LIKE 'AT%' AND IO_MAIN_TASK = 'TSK_ASIM' AND IO_TAGNAME <> ''";
                            OutputReader = sqlCommand.ExecuteReader();
                            if (OutputReader.HasRows)
                            {
                                OutputReader.Read();
                                int txtOccCount = Convert.ToInt32(OutputReader["Cnt"]);
                                if (txtOccCount != 50)
                                {
                                    // On a count mismatch, a second query fetches the record name
                                    // only to put it in the message. The first row read is the one
                                    // named.
                                    sqlCommand.CommandText = "SELECT NAME FROM IoLLTagGetDef WHERE NAME LIKE 'AT%' AND IO_MAIN_TASK = 'TSK_ASIM'";
                                    OutputReader = sqlCommand.ExecuteReader();
                                    OutputReader.Read();
                                    returnString = "Expected to see 50 IoLLTagGetDef occurrences for, " + OutputReader["NAME"].ToString() + ", but did not.";
                                }
                            }
                            if (returnString.Length == 0)
                            {
                                // This is the same occurrence check as above, for the TSK_MSIM
                                // record. It runs only if the TSK_ASIM occurrences passed.
                                sqlCommand.CommandText = "SELECT COUNT(IO_TAGNAME) Cnt FROM IoLLTagGetDef WHERE NAME LIKE 'AT%' AND IO_MAIN_TASK = 'TSK_MSIM' AND IO_TAGNAME <> ''";
                                OutputReader = sqlCommand.ExecuteReader();
                                if (OutputReader.HasRows)
                                {
                                    OutputReader.Read();
                                    int txtOccCount = Convert.ToInt32(OutputReader["Cnt"]);
                                    if (txtOccCount != 50)
                                    {
                                        sqlCommand.CommandText = "SELECT NAME FROM IoLLTagGetDef WHERE NAME LIKE 'AT%' AND IO_MAIN_TASK = 'TSK_MSIM'";
                                        OutputReader = sqlCommand.ExecuteReader();
                                        OutputReader.Read();
                                        returnString = "Expected to see 50 IoLLTagGetDef occurrences for, " + OutputReader["NAME"].ToString() + ", but did not.";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            finally
            {
                if (OutputReader != null)
                {
                    OutputReader.Close(); OutputReader.Dispose();
                }
            }
            return returnString;
        }
        /// <summary>
        /// Counts the AT-prefixed get occurrences with a tag name at each of two IO_FREQUENCY
        /// strings, and expects 50 at each. The messages call these intervals 10 and 60 seconds.
        /// The 60-second count runs only if the 10-second count passed. No rows from a query is
        /// reported as a missing record rather than a wrong count.
        /// </summary>
        internal string VerifyReferencedIoFrequency()
        {
            string returnString = "";
            SQLplusDataReader OutputReader = null;
            try
            {
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    // The frequency is compared as an exact string, so a value written in any
                    // other form is not counted.
                    sqlCommand.CommandText = "SELECT COUNT(IO_TAGNAME) Cnt FROM IoLLTagGetDef WHERE NAME LIKE 'AT%' AND IO_FREQUENCY = '+00000:00:10.0' AND IO_TAGNAME <> ''";
                    OutputReader = sqlCommand.ExecuteReader();
                    if (OutputReader.HasRows)
                    {
                        OutputReader.Read();
                        int txtOccCount = Convert.ToInt32(OutputReader["Cnt"]);
                        if (txtOccCount != 50)
                        {
                            returnString = "Expected to see 50 IoLLTagGetDef with an iO_FREQUENCY of 10 seconds - did not find that.";
                        }
                    }
                    else
                    {
                        returnString = "Did not find an IoLLTagGetDef record configured with an IO_FREQUENCY of 10 seconds.";
                    }
                    if (returnString.Length == 0)
                    {
                        sqlCommand.CommandText = "SELECT COUNT(IO_TAGNAME) Cnt FROM IoLLTagGetDef WHERE NAME LIKE 'AT%' AND IO_FREQUENCY = '+00000:01:00.0' AND IO_TAGNAME <> ''";
                        OutputReader = sqlCommand.ExecuteReader();
                        if (OutputReader.HasRows)
                        {
                            OutputReader.Read();
                            int txtOccCount = Convert.ToInt32(OutputReader["Cnt"]);
                            if (txtOccCount != 50)
                            {
                                returnString = "Expected to see 50 IoLLTagGetDef with an iO_FREQUENCY of 60 seconds - did not find that.";
                            }
                        }
                        else
                        {
                            returnString = "Did not find an IoLLTagGetDef record configured with an IO_FREQUENCY of 60 seconds.";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            finally
            {
                if (OutputReader != null)
                {
                    OutputReader.Close(); OutputReader.Dispose();
                }
            }
            return returnString;
        }
        /// <summary>
        /// Validates one IO record by reading its header fields in a single query, and reports the
        /// first field that fails. It checks, in order: processing ON, IO_MAIN_TASK equal to the
        /// IO_MAIN_TASK of the record named by ioMainTask, async YES, a 30-second timeout string,
        /// IO_#TAGS equal to 350, and IO_FREQUENCY equal to ioFrequency. If the query returns no
        /// rows, the record passes with an empty string.
        /// </summary>
        internal string VerifyIoRecord(string ioRecordName, string ioMainTask, string ioFrequency)
        {
            string returnString = "";
            // Every failure message starts with this prefix, followed by the name of the field
            // that failed.
            string txtError = "IO Get record could not be validated [" + ioRecordName + "].";
            SQLplusDataReader OutputReader = null;

            try
            {
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    // The sub-select reads IO_MAIN_TASK from the record named by ioMainTask, so
                    // that argument must be a record name. Names containing ? or # are
                    // double-quoted in SQL but read back from the reader without quotes.
                    string selectStr = "SELECT IO_RECORD_PROCESSING, IO_MAIN_TASK, (SELECT IO_MAIN_TASK FROM " + ioMainTask + ") IoDeviceMainTask, IO_PRIORITY, \"IO_ASYNC?\", IO_TIMEOUT_VALUE, \"IO_#TAGS\"";
                    // Names containing AT_Put leave IO_FREQUENCY out of the select. The same test
                    // at 498 must stay in step with this one, since the frequency column is read
                    // only when it was selected.
                    if (ioRecordName.IndexOf("AT_Put") < 0)
                    {
                        selectStr = selectStr + ", IO_FREQUENCY";
                    }
                    // The record name itself is the FROM target, so each IO record is queried as
                    // its own table.
                    selectStr = selectStr + " FROM " + ioRecordName;
                    sqlCommand.CommandText = selectStr;
                    OutputReader = sqlCommand.ExecuteReader();
                    if (OutputReader.HasRows)
                    {
                        OutputReader.Read();
                        if (OutputReader["IO_RECORD_PROCESSING"].ToString() == "ON")
                        {
                            // The record's main task must equal its device's main task, and both
                            // values are compared as text.
                            if (OutputReader["IoDeviceMainTask"].ToString() == OutputReader["IO_MAIN_TASK"].ToString())
                            {
                                if (OutputReader["IO_ASYNC?"].ToString() == "YES")
                                {
                                    if (OutputReader["IO_TIMEOUT_VALUE"].ToString() == "+00000:00:30.0")
                                    {
                                        // The tag count is converted to an integer, so a
                                        // non-numeric value throws and its exception message is
                                        // returned.
                                        if (Convert.ToInt32(OutputReader["IO_#TAGS"]) == 350)
                                        {
                                            if (ioRecordName.IndexOf("AT_Put") < 0)
                                            {
                                                if (OutputReader["IO_FREQUENCY"].ToString() != ioFrequency)
                                                {
                                                    returnString = txtError + "  IO_FREQUENCY is faulty.";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            returnString = txtError + "  IO_#TAGS is faulty.";
                                        }
                                    }
                                    else
                                    {
                                        returnString = txtError + "  IO_TIMEOUT_VALUE is faulty.";
                                    }
                                }
                                else
                                {
                                    returnString = txtError + "  IO_ASYNC? is faulty.";
                                }
                            }
                            else
                            {
                                returnString = txtError + "  IO_MAIN_TASK is faulty.";
                            }
                        }
                        else
                        {
                            returnString = txtError + "  IO_RECORD_PROCESSING is faulty.";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            finally
            {
                if (OutputReader != null)
                {
                    OutputReader.Close(); OutputReader.Dispose();
                }
            }
            return returnString;
        }
        /// <summary>
        /// Reads the single occurrence occNum of an IO record. It expects IO_TAGNAME to equal
        /// recordName, IO_DATA_PROCESSING to be ON, and the cast record reference Rec to equal
        /// recordName as well. If no occurrence row comes back, the result is the prefix alone,
        /// with no field named.
        /// </summary>
        internal string VerifyIoOccurrence(string ioRecordName, string recordName, int occNum)
        {
            string returnString = "";
            string txtError = "IO Get occurrence could not be validated [" + ioRecordName + "." + recordName + "." + occNum.ToString() + "].";
            SQLplusDataReader OutputReader = null;
            try
            {
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    // The occurrence number is an int, so its text in the WHERE clause is always a
                    // plain integer.
                    sqlCommand.CommandText = "SELECT IO_TAGNAME, IO_DATA_PROCESSING, CAST(\"IO_VALUE_RECORD&&FLD\" AS RECORD) Rec FROM " + ioRecordName + " WHERE OCCNUM = " + occNum.ToString();
                    OutputReader = sqlCommand.ExecuteReader();
                    if (OutputReader.HasRows)
                    {
                        OutputReader.Read();
                        if (OutputReader["IO_TAGNAME"].ToString() == recordName)
                        {
                            if (OutputReader["IO_DATA_PROCESSING"].ToString() == "ON")
                            {
                                if (OutputReader["Rec"].ToString() != recordName)
                                {
                                    returnString = txtError + "  IO_DATA_PROCESSING is faulty.";
                                }
                            }
                            else
                            {
                                returnString = txtError + "  IO_DATA_PROCESSING is faulty.";
                            }
                        }
                        else
                        {
                            returnString = txtError + "  IO_TAGNAME is faulty.";
                        }
                    }
                    else
                    {
                        returnString = txtError;
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            finally
            {
                if (OutputReader != null)
                {
                    OutputReader.Close(); OutputReader.Dispose();
                }
            }
            return returnString;
        }

        /// <summary>
        /// Compares the lines of a summary text with sheet cells, pairing line index 3 onward in
        /// order with the ranges in the list. Each expected line is built as "&lt;field&gt;
        /// &lt;equipment&gt;=&lt;value&gt;". The field comes from column 2 of the cell's row, the
        /// equipment from row 2 of the cell's column, and the value from the cell itself. A
        /// mismatch overwrites the result without breaking the loop, so the last mismatching cell
        /// is the one reported.
        /// </summary>
        internal string VerifySummaryMaintenanceBasic(string summaryResults, List<Microsoft.Office.Interop.Excel.Range> m_sheetRanges)
        {
            string retString = "";
            try
            {
                int curRange = 0;
                // The split is on the two-character CRLF sequence, so lines separated only by a
                // line feed stay joined.
                string[] Summary = System.Text.RegularExpressions.Regex.Split(summaryResults, "\r\n");
                // The first three lines and the final element are skipped. Example: text that
                // splits into 7 elements has upper bound 6, so y runs 3, 4 and 5, which means
                // three lines are checked against the first three ranges.
                for (int y = 3; y <= Summary.GetUpperBound(0) - 1; y++)
                {
                    // The range list must hold at least as many entries as the lines checked;
                    // otherwise indexing throws and the exception message is returned.
                    Microsoft.Office.Interop.Excel.Range x = m_sheetRanges[curRange];
                    string summaryFieldName = Utils.GetCellValue(x.Row, 2);
                    string summaryEquipment = Utils.GetCellValue(2, x.Column);
                    string tmpVal = "";
                    // An empty cell contributes empty text, so its expected line ends with "=".
                    if (x.Value2 != null) { tmpVal = x.Value2.ToString(); }
                    string SummaryCalcStr = summaryFieldName + " " + summaryEquipment + "=" + tmpVal;
                    string SummarySheetStr = Summary[y];
                    SummarySheetStr = SummarySheetStr.Trim();
                    // Runs of spaces shrink on each pass until no double space is left. Example:
                    // "A    B" becomes "A  B", then "A B".
                    while (SummarySheetStr.IndexOf("  ") >= 0)
                    {
                        SummarySheetStr = SummarySheetStr.Replace("  ", " ");
                    }
                    // String.Compare with no options is culture-sensitive and case-sensitive; 0
                    // means the two lines are equal.
                    if (String.Compare(SummarySheetStr, SummaryCalcStr) != 0)
                    {
                        retString = "Summary result reported the update at [" + x.GetDisplayAddress() + "] incorrectly.";
                    }
                    curRange++;
                }
            }
            catch (Exception ex)
            {
                retString = ex.Message;
            }
            return retString;
        }
        /// <summary>
        /// Counts the TEST-prefixed IP_AnalogDef records and expects exactly 95. A query with no
        /// rows is reported as "Got none".
        /// </summary>
        internal string VerifyDeleteRecords()
        {
            string returnString = "";
            SQLplusDataReader OutputReader = null;
            try
            {
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    sqlCommand.CommandText = "SELECT COUNT(*) Cnt FROM IP_AnalogDef WHERE NAME LIKE 'TEST%'";
                    OutputReader = sqlCommand.ExecuteReader();
                    if (OutputReader.HasRows)
                    {
                        OutputReader.Read();
                        int txtCountActg = Convert.ToInt32(OutputReader["Cnt"]);
                        if (txtCountActg != 95)
                        {
                            returnString = "Expected to see 95 records.  Got - " + txtCountActg.ToString() + " instead.";
                        }
                    }
                    else
                    {
                        returnString = "Expected to see 95 records.  Got none.";
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            finally
            {
                if (OutputReader != null)
                {
                    OutputReader.Close(); OutputReader.Dispose();
                }
            }
            return returnString;
        }
        /// <summary>
        /// This runs the same count query as VerifyDeleteRecords but expects 100 records.
        /// </summary>
        internal string VerifyAddRecords()
        {
            string returnString = "";
            SQLplusDataReader OutputReader = null;
            try
            {
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    sqlCommand.CommandText = "SELECT COUNT(*) Cnt FROM IP_AnalogDef WHERE NAME LIKE 'TEST%'";
                    OutputReader = sqlCommand.ExecuteReader();
                    if (OutputReader.HasRows)
                    {
                        OutputReader.Read();
                        int txtCountActg = Convert.ToInt32(OutputReader["Cnt"]);
                        if (txtCountActg != 100)
                        {
                            returnString = "Expected to see 100 records.  Got - " + txtCountActg.ToString() + " instead.";
                        }
                    }
                    else
                    {
                        returnString = "Expected to see 100 records.  Got none.";
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            finally
            {
                if (OutputReader != null)
                {
                    OutputReader.Close(); OutputReader.Dispose();
                }
            }
            return returnString;
        }
        /// <summary>
        /// Counts the rows of the ENG-UNITS repeat-area query and compares the count with the
        /// caller's expectedCount. A query with no rows is reported as "Got none".
        /// </summary>
        internal string VerifyDeleteRepeatAreaOccurrences(int expectedCount)
        {
            string returnString = "";
            SQLplusDataReader OutputReader = null;
            try
            {
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    // The quoted name ENG-UNITS is followed by .1 outside the quotes to read
                    // repeat area 1.
                    sqlCommand.CommandText = "SELECT COUNT(*) Cnt FROM " + "\"ENG-UNITS\".1";
                    OutputReader = sqlCommand.ExecuteReader();
                    if (OutputReader.HasRows)
                    {
                        OutputReader.Read();
                        int txtCountActg = Convert.ToInt32(OutputReader["Cnt"]);
                        if (txtCountActg != expectedCount)
                        {
                            returnString = "Expected to see " + expectedCount.ToString() + " occurrences.  Got - " + txtCountActg.ToString() + " instead.";
                        }
                    }
                    else
                    {
                        returnString = "Expected to see " + expectedCount.ToString() + " occurrences.  Got none.";
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            finally
            {
                if (OutputReader != null)
                {
                    OutputReader.Close(); OutputReader.Dispose();
                }
            } 
            return returnString;
        }
        /// <summary>
        /// This runs the same query and comparison as VerifyDeleteRepeatAreaOccurrences; only the
        /// expectedCount the caller passes differs.
        /// </summary>
        internal string VerifyAddRepeatAreaOccurrences(int expectedCount)
        {
            string returnString = "";
            SQLplusDataReader OutputReader = null;
            try
            {
                using (SQLplusCommand sqlCommand = new SQLplusCommand())
                {
                    sqlCommand.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    // Here the quoted name ENG-UNITS is followed by .1 outside the quotes, as in
                    // the delete check above.
                    sqlCommand.CommandText = "SELECT COUNT(*) Cnt FROM " + "\"ENG-UNITS\".1";
                    OutputReader = sqlCommand.ExecuteReader();
                    if (OutputReader.HasRows)
                    {
                        OutputReader.Read();
                        int txtCountActg = Convert.ToInt32(OutputReader["Cnt"]);
                        if (txtCountActg != expectedCount)
                        {
                            returnString = "Expected to see " + expectedCount.ToString() + " occurrences.  Got - " + txtCountActg.ToString() + " instead.";
                        }
                    }
                    else
                    {
                        returnString = "Expected to see " + expectedCount.ToString() + " occurrences.  Got none.";
                    }
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            finally
            {
                if (OutputReader != null)
                {
                    OutputReader.Close(); OutputReader.Dispose();
                }
            }
            return returnString;
        }
        /// <summary>
        /// Counts the entries the session schema returns for the All definition-record list type,
        /// with true as the second argument, and compares that count with expectedCount. There is
        /// no database query here, so the count reflects whatever the schema object returns at the
        /// time of the call.
        /// </summary>
        internal string VerifyGetTagsDropdownDefinitionRecords(int expectedCount)
        {
            string returnString = "";
            try
            {
                int txtCountDisc = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetDefinitionRecordList(enumIP21ConfigDefinitionRecordListType.All, true).Count;
                if (txtCountDisc != expectedCount)
                {
                    returnString = "Expected to see " + expectedCount.ToString() + " definition records.  Got - " + txtCountDisc.ToString() + " instead.";
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            return returnString;
        }
        internal string VerifyGetTagsDropdownRecords(int expectedCount)
        {
            string returnString = "";
            try
            {
                // The count is of the records the schema lists for the Select10Def definition
                // record with an empty mask string.
                int txtCountDisc = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.GetRecordListByDefinitionRecordAndMask("Select10Def", "").Count;
                if (txtCountDisc != expectedCount)
                {
                    returnString = "Expected to see " + expectedCount.ToString() + " IP_AnalogDef records.  Got - " + txtCountDisc.ToString() + " instead.";
                }
            }
            catch (Exception ex)
            {
                returnString = ex.Message;
            }
            return returnString;
        }
    }
}

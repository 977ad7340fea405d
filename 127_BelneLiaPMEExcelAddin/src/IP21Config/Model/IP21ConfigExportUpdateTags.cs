/*
 * Uploads a sheet of tag rows to an IP.21 database through the stored procedure AtXl_UpdateTags,
 * in chunks of up to 1000 data rows, so that records are created, changed or deleted and each
 * chunk's log comes back. The constructor only stores its inputs. Execute builds one
 * SQLplusCommand and reuses it for every chunk: it copies each chunk of the 1-based tag array into
 * a zero-based buffer with the header row on top, then hands the buffer to
 * ExecuteUpdateTagsCommand. If the server reports the procedure as unknown,
 * ExecuteUpdateTagsCommand installs it from the text built by GetQueryText and retries once. The
 * procedure numbers rows across chunks by adding (chunk - 1) × 1000, so the chunk size in Execute
 * and the 1000 inside GetQueryText must stay equal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using BelneLia.SQLplus;
using BelneLia.Globalization;


namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    /// <summary>
    /// Used as a one-shot job: construct it with every input, attach handlers to
    /// RecordsToProcessUpdate, StatusUpdate, ExportChunkCompleted and ThrowError, then call
    /// Execute. The three progress events are raised without a null check, so they need subscribers
    /// before Execute runs.
    /// </summary>
    public class IP21ConfigExportUpdateTags
    {
        /// <summary>
        /// Receives the 1-based first and last data row of the chunk about to be sent, for example
        /// 1001 and 2000 for the second chunk of a large sheet.
        /// </summary>
        public delegate void ExportToIP21RecordsToProcessUpdateHandler(int fromRecord, int toRecord);
        /// <summary>
        /// Receives the reader returned for the chunk, whose rows come from the procedure's final
        /// SELECT on SummaryLog (LogType, LogEntry, RowNum, ExistingValue), together with the
        /// 1-based chunk number.
        /// </summary>
        public delegate void ExportToIP21StatusUpdateHandler(SQLplusDataReader reader, int chunkNumber);
        /// <summary>
        /// Receives text that starts with "Execute: " and ends with " | " plus the exception
        /// source.
        /// </summary>
        public delegate void ExportToIP21ErrorHandler(string errorText);
        /// <summary>
        /// Receives the local time read just before the chunk's ExecuteReader call. It is raised
        /// only after that call returned without an exception.
        /// </summary>
        public delegate void ExportToIP21ExportChunkCompleteHandler(DateTime startTime);

        /// <summary>
        /// Raised once per chunk after the cancel check, so a chunk skipped by cancellation never
        /// reports its range.
        /// </summary>
        public event ExportToIP21RecordsToProcessUpdateHandler RecordsToProcessUpdate;
        /// <summary>
        /// Raised only for a chunk whose command succeeded. When ExecuteUpdateTagsCommand returns
        /// false the loop ends first, so this is never raised for a failed chunk.
        /// </summary>
        public event ExportToIP21StatusUpdateHandler StatusUpdate;
        /// <summary>
        /// Raised only from Execute's catch block, and only for exceptions whose message does not
        /// contain "aborted" in any letter case.
        /// </summary>
        public event ExportToIP21ErrorHandler ThrowError;
        /// <summary>
        /// Raised inside ExecuteUpdateTagsCommand's try block, so it also fires after the
        /// successful retry that follows installing the procedure.
        /// </summary>
        public event ExportToIP21ExportChunkCompleteHandler ExportChunkCompleted;

        /// <summary>
        /// An empty name means each row is a record of its own. A non-empty name means each row is
        /// an occurrence of this repeat area in the one fixed record, with occurrences numbered
        /// across chunks.
        /// </summary>
        private string m_ip21RepeatAreaName = "";
        private string m_ip21DefRecName = "";                       // Real name of 21.1 definition record name
        private string m_ip21RecName = "";                          // Real name of 21.1 record name
        /// <summary>
        /// Sent to the procedure as 1 or 0. With 1, the procedure finds the NAME, TagType and
        /// Accounting_Records columns in the header row, and it never deletes rows.
        /// </summary>
        private bool m_isBulkLoading;
        /// <summary>
        /// Sent to the procedure as 1 or 0. With 1, the procedure treats the last six columns as
        /// I/O settings and links each newly created record to an I/O occurrence.
        /// </summary>
        private bool m_isIO;
        /// <summary>
        /// In later chunks, the last numFixedColumns + 1 columns are checked for the "*****"
        /// constant marker, so that their constant values can be carried into each chunk.
        /// </summary>
        private int m_numFixedColumns;
        private SQLplusConnection m_ip21Connection;
        /// <summary>
        /// Indexed from 1 in both dimensions. Row 1 holds the field names, which become row 0 of
        /// every chunk buffer, and rows 2 onward hold the data rows.
        /// </summary>
        private object[,] m_tagArray;
        private List<object[]> m_statusUpdates;
        /// <summary>
        /// Sent to the procedure as 1 or 0. With 1, the procedure runs a single pass, creates,
        /// writes and deletes nothing, and only fills its log with what would happen.
        /// </summary>
        private bool m_summaryMode;
        /// <summary>
        /// Rows of selector record name and description text, read by the procedure in columns 0
        /// and 1. They are sent with the first chunk only.
        /// </summary>
        private object[,] m_newSelectorRecordsArray;
        /// <summary>
        /// Rows of definition name, new format record name, display length and optional whole-digit
        /// count, read by the procedure in columns 0 to 3. They are sent with the first chunk only.
        /// </summary>
        private object[,] m_newFieldFormatRecordsArray;
        /// <summary>
        /// Checked before each chunk. Returning true ends the loop, and chunks already sent stay
        /// applied in the database.
        /// </summary>
        private CancelOperation m_cancelOperation;


        /// <summary>
        /// Only stores its arguments; no connection or command is used until Execute runs. The
        /// arrays are held by reference, so any change the caller makes to them before Execute is
        /// seen by the upload.
        /// </summary>
        public IP21ConfigExportUpdateTags(bool isBulkLoading, bool isIO, string ip21RepeatAreaName, int numFixedColumns, string ip21DefRecName, string ip21RecName, SQLplusConnection ip21Connection, object[,] tagArray, object[,] newSelectorRecordsArray, object[,] newFieldFormatRecordsArray, bool summaryMode, CancelOperation cancelOperation)

        {
            try
            {
                m_isBulkLoading = isBulkLoading;
                m_isIO = isIO;
                m_ip21Connection = ip21Connection;
                m_tagArray = tagArray;
                m_newSelectorRecordsArray = newSelectorRecordsArray;
                m_newFieldFormatRecordsArray = newFieldFormatRecordsArray;
                m_ip21RepeatAreaName = ip21RepeatAreaName;
                m_numFixedColumns = numFixedColumns;
                m_ip21DefRecName = ip21DefRecName;
                m_ip21RecName = ip21RecName;
                m_summaryMode = summaryMode;
                m_cancelOperation = cancelOperation;
            }
            catch (Exception exception)
            {
                Utils.DisplayErrorMessage("IP21ConfigExportUpdateTags.IP21ConfigExportUpdateTags: " + exception.Message);
            }
        }


        /// <summary>
        /// Exports (uploads) the tag changes to the IP.21 database in chunks.
        /// </summary>
        public void Execute()
        {
            SQLplusDataReader reader = null;
            // A single command serves every chunk. Between calls, only the TagArray and
            // ChunkNumber values change, and after the first chunk the two record-array values are
            // replaced as well.
            SQLplusCommand ip21Command = new SQLplusCommand();

            ip21Command.Connection = m_ip21Connection;
            try
            {
                // A missing procedure shows up as an "Unknown function:" error on the first
                // execution, and ExecuteUpdateTagsCommand installs it at that point.
                ip21Command.CommandText = "AtXl_UpdateTags";
                ip21Command.CommandType = CommandType.StoredProcedure;
                m_statusUpdates = new List<object[]>();
                // Number of data rows. With row 1 as the header of a 1-based array, a header plus
                // 2500 data rows gives GetUpperBound(0) = 2501 and rowUb = 2500.
                int rowUb = m_tagArray.GetUpperBound(0) - 1;
                // Must match the 1000 used in the procedure text, which turns chunk-relative row
                // numbers into sheet-wide row numbers.
                int recordChunkSize = 1000;
                // startRow and endRow are zero-based, inclusive indices of data rows. Data row i
                // sits in sheet row i + 2.
                int startRow = 0;
                // With 2500 data rows the first chunk spans 0..999. With 600 rows it spans 0..599,
                // and the loop ends after that single chunk.
                int endRow = recordChunkSize < rowUb ? recordChunkSize - 1 : rowUb - 1;
                // Last zero-based column of each chunk buffer. Sheet column c lands in buffer
                // column c - 1, so a sheet with 10 columns gives colUb = 9.
                int colUb = m_tagArray.GetUpperBound(1) - 1;
                int chunkNum = 0;

                // Parameters are added in the same order as the procedure's parameter list: tag
                // array, selector records, format records, definition name, record name, repeat
                // area, the three integer flags, then the chunk number. The TagArray value is
                // filled in for each chunk.
                SQLplusParameter ip21Parameter = new SQLplusParameter();
                ip21Parameter.DbType = DbType.Object;
                ip21Parameter.ParameterName = "TagArray";
                ip21Command.Parameters.Add(ip21Parameter);

                ip21Parameter = new SQLplusParameter();
                ip21Parameter.DbType = DbType.Object;
                ip21Parameter.ParameterName = "SelectorRecordArray";
                ip21Parameter.Value = m_newSelectorRecordsArray;
                ip21Command.Parameters.Add(ip21Parameter);

                ip21Parameter = new SQLplusParameter();
                ip21Parameter.DbType = DbType.Object;
                ip21Parameter.ParameterName = "FormatRecordArray";
                ip21Parameter.Value = m_newFieldFormatRecordsArray;
                ip21Command.Parameters.Add(ip21Parameter);

                ip21Parameter = new SQLplusParameter();
                ip21Parameter.DbType = DbType.String;
                ip21Parameter.ParameterName = "DefinitionRecordName";
                ip21Parameter.Value = m_ip21DefRecName;
                ip21Command.Parameters.Add(ip21Parameter);

                ip21Parameter = new SQLplusParameter();
                ip21Parameter.DbType = DbType.String;
                ip21Parameter.ParameterName = "RecordName";
                ip21Parameter.Value = m_ip21RecName;
                ip21Command.Parameters.Add(ip21Parameter);

                ip21Parameter = new SQLplusParameter();
                ip21Parameter.DbType = DbType.String;
                ip21Parameter.ParameterName = "RepeatAreaName";
                ip21Parameter.Value = m_ip21RepeatAreaName;
                ip21Command.Parameters.Add(ip21Parameter);

                ip21Parameter = new SQLplusParameter();
                ip21Parameter.DbType = DbType.Int32;
                ip21Parameter.ParameterName = "IsBulkLoading";
                // Each flag goes as an integer 0 or 1, because the procedure tests these
                // parameters with = 0 and = 1.
                ip21Parameter.Value = m_isBulkLoading ? 1 : 0;
                ip21Command.Parameters.Add(ip21Parameter);

                ip21Parameter = new SQLplusParameter();
                ip21Parameter.DbType = DbType.Int32;
                ip21Parameter.ParameterName = "IsIO";
                ip21Parameter.Value = m_isIO ? 1 : 0;
                ip21Command.Parameters.Add(ip21Parameter);

                ip21Parameter = new SQLplusParameter();
                ip21Parameter.DbType = DbType.Int32;
                ip21Parameter.ParameterName = "SummaryMode";
                ip21Parameter.Value = m_summaryMode ? 1 : 0;
                ip21Command.Parameters.Add(ip21Parameter);

                ip21Parameter = new SQLplusParameter();
                ip21Parameter.DbType = DbType.Int32;
                ip21Parameter.ParameterName = "ChunkNumber";
                // Set for each chunk below. The procedure uses it to offset row and occurrence
                // numbers by (chunkNum - 1) × 1000.
                ip21Command.Parameters.Add(ip21Parameter);

                // Ends once startRow reaches rowUb. A header-only array (rowUb 0) sends nothing
                // and raises no events.
                while (startRow < rowUb)
                {
                    // A cancel between chunks leaves earlier chunks committed and sends none of
                    // the later ones.
                    if (m_cancelOperation())
                    {
                        break;
                    }

                    chunkNum++;

                    if (chunkNum > 1)
                    {
                        // only pass the new records and field format records in the first chunk, then pass a blank record to procedure
                        ip21Command.Parameters["SelectorRecordArray"].Value = new object[0, 0];
                        ip21Command.Parameters["FormatRecordArray"].Value = new object[0, 0];
                    }

                    // The first buffer is sized for the header plus a full chunk, or the header
                    // plus all rows when there are fewer. A later buffer holds the header and only
                    // its own rows, at least three so the carried constant rows fit, so UBOUND in
                    // the procedure ends at the chunk's last row. For example, the third pass of a
                    // 2500-row sheet gets a 501-row buffer.
                    int chunkRows = startRow == 0 ? (recordChunkSize < rowUb ? recordChunkSize : rowUb) : Math.Max(endRow - startRow + 1, 3);
                    // Zero-based buffer: row 0 takes the field names and columns run 0..colUb. The
                    // procedure reads UBOUND of this array as the chunk's last row.
                    object[,] ip21Array = new object[chunkRows + 1, colUb + 1];

                    // In the first chunk, the header and its rows are contiguous in the sheet, so
                    // one loop copies them. With endRow 999, sheet rows 1..1001 fill buffer rows
                    // 0..1000.
                    if (startRow == 0)
                    {
                        // Build each row array, header row included.
                        for (int targetRow = 0; targetRow <= (endRow - startRow + 1); targetRow++)
                        {
                            for (int targetCol = 0; targetCol <= colUb; targetCol++)
                            {
                                // Buffer row k takes sheet row k + 1. So row 0 is the header and
                                // row k > 0 is data row k - 1, and the procedure's row 1 is always
                                // the chunk's first data row.
                                ip21Array[targetRow, targetCol] = m_tagArray[startRow + targetRow + 1, targetCol + 1];
                            }
                        }
                    }
                    else
                    {
                        // Build the names list array.
                        for (int targetCol = 0; targetCol <= colUb; targetCol++)
                        {
                            // Every chunk needs the header row, because the procedure finds its
                            // columns and field names by the text in row 0.
                            ip21Array[0, targetCol] = m_tagArray[1, targetCol + 1];
                        }

                        // Carry the fixed column values over into the later chunks
                        for (int targetCol = ip21Array.GetUpperBound(1) - m_numFixedColumns; targetCol <= colUb; targetCol++)
                        {
                            // Row 2 of the sheet is the first data row. Convert.ToString returns
                            // an empty string for a null cell, so an empty cell simply counts as
                            // no marker.
                            String headerVal = Convert.ToString(m_tagArray[2, targetCol + 1]);
                            // A column whose first data row holds "*****" keeps one constant value
                            // in the next row. The procedure reads that value from row 2 whenever
                            // row 1 of the column is "*****", so both rows are copied to the same
                            // positions in every chunk.
                            if (headerVal.IndexOf("*****") >= 0)
                            {
                                ip21Array[1, targetCol] = m_tagArray[2, targetCol + 1];
                                ip21Array[2, targetCol] = m_tagArray[3, targetCol + 1];
                                // A "*****Ref" column carries one more row, so buffer row 3 is
                                // filled too. This is why later buffers have at least three data
                                // rows.
                                if (headerVal == "*****Ref")
                                {
                                    ip21Array[3, targetCol] = m_tagArray[4, targetCol + 1];
                                }
                            }
                            else
                            {
                                // A trailing column without the marker is copied row by row,
                                // exactly like the other columns.
                                for (int targetRow = 1; targetRow <= (endRow - startRow + 1); targetRow++)
                                {
                                    ip21Array[targetRow, targetCol] = m_tagArray[startRow + targetRow + 1, targetCol + 1];
                                }
                            }
                        }

                        // Build each row array.
                        for (int targetRow = 1; targetRow <= (endRow - startRow + 1); targetRow++)
                        {
                            // Columns to the left of the fixed block always hold per-row values
                            // and are copied from the chunk's own sheet rows. Sheet row startRow +
                            // k + 1 lands in buffer row k.
                            for (int targetCol = 0; targetCol <= colUb - m_numFixedColumns - 1; targetCol++)
                            {
                                ip21Array[targetRow, targetCol] = m_tagArray[startRow + targetRow + 1, targetCol + 1];
                            }
                        }
                    }

                    // The buffer of the previous chunk is replaced, so each procedure call sees
                    // only its own rows.
                    ip21Command.Parameters["TagArray"].Value = ip21Array;
                    ip21Command.Parameters["ChunkNumber"].Value = chunkNum;
                    // Reports 1-based data row numbers. The second chunk of a 2500-row sheet
                    // reports 1001 and 2000, and the third reports 2001 and 2500.
                    RecordsToProcessUpdate(startRow + 1, endRow + 1);

                    m_statusUpdates.Clear();
                    // true allows a one-time install of the procedure. A false result means the
                    // error was already shown in a message box, and no later chunk is sent.
                    if (!ExecuteUpdateTagsCommand(ref reader, ip21Command, true))
                    {
                        break;
                    }

                    // The reader holds this chunk's SummaryLog rows, ordered by RowNum. RowNum is
                    // already a sheet-wide data row number, or -1 for entries tied to no row.
                    StatusUpdate(reader, chunkNum);
                    // For 2500 rows: after the first chunk the range is 1000..1999. After the
                    // second it is 2000..2999, clamped to 2499. After the third, startRow 2500
                    // equals rowUb and the loop ends.
                    startRow = endRow + 1;
                    endRow = endRow + recordChunkSize;
                    if (endRow >= rowUb)
                    {
                        endRow = rowUb - 1;
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors whose message contains "aborted" end the upload silently. Any other error
                // is reported through ThrowError.
                if (exception.Message.IndexOf("aborted", StringComparison.CurrentCultureIgnoreCase) == -1)
                {
                    ThrowError("Execute: " + exception.Message + " | " + exception.Source);
                }
            }
            finally
            {
                // Closes the reader left by the last executed chunk, whether the loop finished,
                // was cancelled or threw.
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                    reader = null;
                }

                ip21Command.Dispose();
                ip21Command = null;
            }
        }

        /// <summary>
        /// Runs the command and returns the reader through the ref parameter so that Execute can
        /// pass it on and close it. It returns true on success, or after a successful retry. It
        /// returns false after showing any other error in a message box.
        /// </summary>
        internal bool ExecuteUpdateTagsCommand(ref SQLplusDataReader reader, SQLplusCommand odbcCommand, bool fFirstCall)
        {
            try
            {
                // The time is read before the call, so ExportChunkCompleted receives the moment
                // the chunk started and the chunk's duration can be derived from it.
                DateTime start = DateTime.Now;
                reader = (SQLplusDataReader)odbcCommand.ExecuteReader();
                ExportChunkCompleted(start);
                return true;
            }
            catch (Exception exception)
            {
                // The install path runs only on the first call and only for the "Unknown
                // function:" message. Any other error, or the same error again on the retry, goes
                // to the message box.
                if (fFirstCall && exception.Message.IndexOf("Unknown function:") >= 0)
                {
                    // The procedure is not installed yet: create it, load its query text and retry.
                    SQLplusCommand component = new SQLplusCommand();
                    try
                    {
                        // A separate command on the same connection installs the procedure, so the
                        // parameters of the caller's command stay untouched.
                        component.Connection = odbcCommand.Connection;
                        component.CommandText = @"CREATEREC('AtXl_UpdateTags', 'ProcedureDef')";
                        // Errors from creating the ProcedureDef record are swallowed, so the steps
                        // that make it usable and load its text still run.
                        component.ExecuteNonQuery();
                    }
                    catch
                    {
                    }

                    // An exception here or in the load below leaves this catch block and reaches
                    // the catch in Execute, where it is reported through ThrowError.
                    component.CommandText = "UPDATE AtXl_UpdateTags SET USABLE = 1";
                    component.ExecuteNonQuery();

                    String queryText = GetQueryText();
                    // GetQueryText returns a chain of quoted literals joined by ||. That chain
                    // forms the second argument expression of LOAD_COMPQUERYDEF as it stands.
                    component.CommandText = "LOAD_COMPQUERYDEF('AtXl_UpdateTags'," + queryText + ")";

                    component.ExecuteNonQuery();

                    // Passing false limits installation to a single attempt per call. A second
                    // failure of any kind ends in the message box and returns false.
                    return ExecuteUpdateTagsCommand(ref reader, odbcCommand, false);  // retry
                }
                else
                {
                    // Afterwards the method falls through to return false, which stops the chunk
                    // loop in Execute.
                    Utils.DisplayErrorMessage(exception.Message + "  |  " + exception.Source);
                }
            }
            finally
            {
                // The command passed in stays with the caller, which disposes it after the last chunk.
                odbcCommand = null;
            }


            return false;
        }

        /// <summary>
        /// Builds the text of AtXl_UpdateTags. Each Append adds one single-quoted literal, all
        /// joined by || into one text. Inside the literals every quote the procedure needs is
        /// doubled, so '' stands for one quote, and a C# "" becomes the double quote around names
        /// such as "#_OF_SELECTIONS". The trailing spaces in each literal keep the joined
        /// statements apart.
        /// </summary>
        private String GetQueryText()
        {
            StringBuilder qSB = new StringBuilder();
            String qText = "";

            try
            {
                // The parameter list is in the same order as the parameters that Execute adds to
                // the command.
                qSB.Append(@"'Procedure AtXl_UpdateTags( tagArray, selectorRecordsArray, formatRecordsArray, fixedDefName CHARACTER(256), fixedRecName CHARACTER(256), repeatAreaName CHARACTER(256), isBulkLoading INT, isIO INT, summaryMode INT, chunkNum INT )     ' || ");
                qSB.Append(@"'LOCAL _iRec INT;     ' || ");
                qSB.Append(@"'LOCAL _recName CHARACTER(256);     ' || ");
                qSB.Append(@"'LOCAL _defName CHARACTER(256);     ' || ");
                qSB.Append(@"'LOCAL _rec RECORD;     ' || ");
                qSB.Append(@"'LOCAL _ioRec RECORD;     ' || ");
                qSB.Append(@"'LOCAL _recNameColIndx INT;     ' || ");
                qSB.Append(@"'LOCAL _defNameColIndx INT;     ' || ");
                qSB.Append(@"'LOCAL _recFld FIELD;     ' || ");
                qSB.Append(@"'LOCAL _iLoopControl INT;     ' || ");
                qSB.Append(@"'LOCAL _iFld INT;     ' || ");
                qSB.Append(@"'LOCAL _fldName CHARACTER(256);     ' || ");
                qSB.Append(@"'LOCAL _fldChangeAbility CHARACTER(12);     ' || ");
                qSB.Append(@"'LOCAL _recFldName CHARACTER(600);     ' || ");
                qSB.Append(@"'LOCAL _toFldValue CHARACTER(600);     ' || ");
                qSB.Append(@"'LOCAL _fromFldValue CHARACTER(600);     ' || ");
                qSB.Append(@"'LOCAL _toFldValueCompare CHARACTER(600);     ' || ");
                qSB.Append(@"'LOCAL _fromFldValueCompare CHARACTER(600);     ' || ");
                qSB.Append(@"'LOCAL _fldTest CHARACTER(600);     ' || ");
                qSB.Append(@"'LOCAL _selectorRecord RECORD;     ' || ");
                qSB.Append(@"'LOCAL _formatRecord RECORD;     ' || ");
                qSB.Append(@"'LOCAL _formatRecordName CHARACTER(256);     ' || ");
                qSB.Append(@"'LOCAL _formatRecordFld FIELD;     ' || ");
                qSB.Append(@"'LOCAL _formatDefRecordName CHARACTER(24);     ' || ");
                qSB.Append(@"'LOCAL _occIndx INT;     ' || ");
                qSB.Append(@"'LOCAL _processField INT;     ' || ");
                qSB.Append(@"'LOCAL _usableCheck INT;     ' || ");
                qSB.Append(@"'LOCAL _colUB INT;     ' || ");
                qSB.Append(@"'LOCAL _ioRecName CHARACTER(24);     ' || ");
                qSB.Append(@"'LOCAL _ioTagName CHARACTER(600);     ' || ");
                qSB.Append(@"'LOCAL _ioDefName CHARACTER(24);     ' || ");
                qSB.Append(@"'LOCAL _ioDeviceName CHARACTER(256);     ' || ");
                qSB.Append(@"'LOCAL _ioFrequency CHARACTER(24);     ' || ");
                qSB.Append(@"'LOCAL _ioFormattedFrequency CHARACTER(24);     ' || ");
                qSB.Append(@"'LOCAL _ioBaseRec CHARACTER(256);     ' || ");
                qSB.Append(@"'LOCAL _ioDefColIndx INT;     ' || ");
                qSB.Append(@"'LOCAL _ioTagNameColIndx INT;     ' || ");
                qSB.Append(@"'LOCAL _ioDeviceNameColIndx INT;     ' || ");
                qSB.Append(@"'LOCAL _ioFrequencyColIndx INT;     ' || ");
                qSB.Append(@"'LOCAL _ioFormattedFrequencyColIndx INT;     ' || ");
                qSB.Append(@"'LOCAL _ioBaseRecNameColIndx INT;     ' || ");
                qSB.Append(@"'LOCAL _accountingRecordColIndx INT;     ' || ");
                qSB.Append(@"'LOCAL _fAddOcc INT;     ' || ");
                qSB.Append(@"'LOCAL _ioRecSuffix INT;     ' || ");
                qSB.Append(@"'LOCAL _recordModified INT;     ' || ");
                qSB.Append(@"'LOCAL _recordCreated INT;     ' || ");
                qSB.Append(@"'LOCAL _logEntry CHARACTER(600);     ' || ");
                qSB.Append(@"'LOCAL _fldDataType CHARACTER(12);     ' || ");
                qSB.Append(@"'LOCAL _fldChangeToList CHARACTER(600);     ' || ");
                qSB.Append(@"'LOCAL _fldChangeFromList CHARACTER(600);     ' || ");
                qSB.Append(@"'LOCAL _endLoopCounter INT;     ' || ");
                qSB.Append(@"'LOCAL _defARCnt INT;                 ' || ");
                qSB.Append(@"'LOCAL _tmpInt INT;                 ' || ");
                qSB.Append(@"'LOCAL _tmpReal REAL;                 ' || ");
                qSB.Append(@"'LOCAL createassocrecordname CHARACTER(600);                 ' || ");
                qSB.Append(@"'LOCAL createassocactgcreate CHARACTER(600);                 ' || ");
                qSB.Append(@"'LOCAL createassocerror CHARACTER(600);                 ' || ");
                // SummaryLog is the result set. LogType 0 holds error text, 1 a created record or
                // association, 2 a deleted record, 3 changed fields, 4 an added selector
                // description, 5 a created format record and 6 a deleted occurrence. RowNum is -1
                // for entries tied to no row.
                qSB.Append(@"'DECLARE LOCAL TEMPORARY TABLE MODULE.SummaryLog (LogType INTEGER, LogEntry CHAR(600), RowNum INT, ExistingValue CHAR(600));     ' || ");
                qSB.Append(@"'DECLARE LOCAL TEMPORARY TABLE MODULE.Debugger (Statement CHAR(600));     ' || ");
                // DeleteOccs and DeleteRecords collect deletions during the row loops. They are
                // carried out only after every row of the chunk has been processed.
                qSB.Append(@"'DECLARE LOCAL TEMPORARY TABLE MODULE.DeleteOccs (DefName CHAR(256), RecName CHAR(256), FldName CHAR(600), OccIndx INT, LogEntry CHAR(600));     ' || ");
                qSB.Append(@"'DECLARE LOCAL TEMPORARY TABLE MODULE.DeleteRecords (DefName CHAR(256), RecName CHAR(256), RowNum INT);     ' || ");
                // These fixed names apply to every row. In bulk mode, a row's own name and
                // definition replace them only when the fixed name is empty.
                qSB.Append(@"'   _recName = TRIM(fixedRecName);     ' || ");
                qSB.Append(@"'   _defName = TRIM(fixedDefName);     ' || ");
                // These hold field names of the CreateAssoc record. The code later reads and
                // writes those fields through the * dereference.
                qSB.Append(@"'   createassocrecordname = ''CreateAssoc RECORD_NAME'';     ' || ");
                qSB.Append(@"'   createassocactgcreate = ''CreateAssoc ACTG_CREATE'';     ' || ");
                qSB.Append(@"'   createassocerror = ''CreateAssoc ERROR?'';     ' || ");
                // Only the first chunk carries a non-empty selector array, so each description is
                // appended once per upload.
                qSB.Append(@"'   IF ISARRAY(selectorRecordsArray) THEN     ' || ");
                qSB.Append(@"'      FOR _iRec = 0 TO UBOUND(selectorRecordsArray, 1) DO     ' || ");
                qSB.Append(@"'         BEGIN     ' || ");
                qSB.Append(@"'            _selectorRecord = CAST(selectorRecordsArray[_iRec, 0] AS RECORD);     ' || ");
                qSB.Append(@"'            _toFldValue = selectorRecordsArray[_iRec, 1];     ' || ");
                qSB.Append(@"'            IF (summaryMode = 0) THEN     ' || ");
                // Appends a new occurrence by raising the selection count. With 5 selections,
                // occurrence 6 receives the description and the count becomes 6.
                qSB.Append(@"'               _occIndx = _selectorRecord->""#_OF_SELECTIONS"" + 1;     ' || ");
                qSB.Append(@"'               _recFldName = _selectorRecord->Name || '' '' || _occIndx || '' SELECT_DESCRIPTION'';     ' || ");
                qSB.Append(@"'               _selectorRecord->""#_OF_SELECTIONS"" = _occIndx;     ' || ");
                qSB.Append(@"'               _recFld = CAST(_recFldName AS FIELD);     ' || ");
                qSB.Append(@"'               *_recFld = _toFldValue;     ' || ");
                qSB.Append(@"'            END     ' || ");
                // The log entry is the selector name padded to 36 characters, followed by the
                // description. It is logged in summary mode as well, where nothing is written.
                qSB.Append(@"'            _logEntry = PAD(TRAILING _selectorRecord->Name TO 36) || _toFldValue;     ' || ");
                qSB.Append(@"'            INSERT INTO MODULE.SummaryLog VALUES(4, _logEntry, -1, '''');     ' || ");
                qSB.Append(@"'         EXCEPTION     ' || ");
                qSB.Append(@"'            INSERT INTO MODULE.SummaryLog VALUES(0, ERROR_TEXT, -1, '''');     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'      END     ' || ");
                qSB.Append(@"'   END     ' || ");
                // Only the first chunk carries format records, so each one is created once per
                // upload.
                qSB.Append(@"'   IF ISARRAY(formatRecordsArray) THEN     ' || ");
                qSB.Append(@"'      FOR _iRec = 0 TO UBOUND(formatRecordsArray, 1) DO     ' || ");
                qSB.Append(@"'         _formatDefRecordName = formatRecordsArray[_iRec, 0];     ' || ");
                qSB.Append(@"'         _toFldValue = formatRecordsArray[_iRec, 1];     ' || ");
                qSB.Append(@"'         BEGIN     ' || ");
                qSB.Append(@"'            IF (summaryMode = 0) THEN     ' || ");
                // Creates the record named in column 1 under the definition named in column 0,
                // then makes it usable and sets its display length.
                qSB.Append(@"'               CREATEREC(_toFldValue, _formatDefRecordName);     ' || ");
                qSB.Append(@"'               _formatRecord = CAST(_toFldValue AS RECORD);     ' || ");
                qSB.Append(@"'               _formatRecord->USABLE = 1;     ' || ");
                qSB.Append(@"'               _formatRecord->DISPLAY_LENGTH = formatRecordsArray[_iRec, 2];     ' || ");
                // An empty whole-digit cell leaves DISPLAY_WHOLE_DIGITS as the new record has it.
                qSB.Append(@"'               IF (formatRecordsArray[_iRec, 3] <> '''') THEN     ' || ");
                qSB.Append(@"'                  _formatRecord->DISPLAY_WHOLE_DIGITS = formatRecordsArray[_iRec, 3];     ' || ");
                qSB.Append(@"'               END     ' || ");
                qSB.Append(@"'            END     ' || ");
                qSB.Append(@"'            INSERT INTO MODULE.SummaryLog VALUES(5, _formatDefRecordName || '' '' ||  _toFldValue, -1, '''');     ' || ");
                qSB.Append(@"'         EXCEPTION     ' || ");
                qSB.Append(@"'            INSERT INTO MODULE.SummaryLog VALUES(0, ERROR_TEXT, -1, '''');     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'      END     ' || ");
                qSB.Append(@"'   END     ' || ");
                // Without bulk loading, every row is one occurrence of a single fixed record and
                // the record name is in column 1. For a repeat area, the occurrence count is first
                // set to the number of rows up to the end of this chunk.
                qSB.Append(@"'   IF (isBulkLoading = 0) THEN     ' || ");
                qSB.Append(@"'      _colUB = UBOUND(tagArray, 2);     ' || ");
                qSB.Append(@"'      _recNameColIndx = 1;     ' || ");
                qSB.Append(@"'      IF (repeatAreaName <> '''') THEN     ' || ");
                // Sets the repeat area's occurrence count to the last row number this chunk
                // reaches. A 501-row third chunk gives 500 + 2 × 1000 = 2500.
                qSB.Append(@"'         *CAST(fixedRecName || '' '' || repeatAreaName AS FIELD) = UBOUND(tagArray, 1) + ((chunkNum - 1) * 1000);     ' || ");
                qSB.Append(@"'      END     ' || ");
                qSB.Append(@"'   ELSE     ' || ");
                // In bulk mode every field column up to the last one is processed, unless the I/O
                // block below removes six columns.
                qSB.Append(@"'      _colUB = UBOUND(tagArray, 2);     ' || ");
                qSB.Append(@"'      FOR _iFld = 0 TO UBOUND(tagArray, 2) DO     ' || ");
                // Column positions are found by header text in row 0. This is why Execute puts the
                // header into every chunk.
                qSB.Append(@"'         IF (tagArray[0, _iFld] = ''NAME'') THEN     ' || ");
                qSB.Append(@"'            _recNameColIndx = _iFld;     ' || ");
                qSB.Append(@"'         ELSE     ' || ");
                qSB.Append(@"'            IF (tagArray[0, _iFld] = ''TagType'') THEN     ' || ");
                qSB.Append(@"'               _defNameColIndx = _iFld;     ' || ");
                qSB.Append(@"'            ELSE     ' || ");
                qSB.Append(@"'               IF(tagArray[0, _iFld] = ''Accounting_Records'') THEN     ' || ");
                qSB.Append(@"'                  _accountingRecordColIndx = _iFld;     ' || ");
                qSB.Append(@"'               END     ' || ");
                qSB.Append(@"'            END     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'      END     ' || ");
                // A TagType column marked "*****" gives one definition for all rows, taken from
                // row 2. Setting fixedDefName to it makes the per-row lookup further down skip
                // that column.
                qSB.Append(@"'      IF (tagArray[1, _defNameColIndx] = ''*****'') THEN     ' || ");
                qSB.Append(@"'         _defName = tagArray[2, _defNameColIndx];     ' || ");
                qSB.Append(@"'         fixedDefName = _defName;     ' || ");
                qSB.Append(@"'      END     ' || ");
                qSB.Append(@"'      IF (isIO = 1) THEN     ' || ");
                // The six trailing columns hold I/O settings. A negative index means the column
                // holds a "*****" constant, whose value is read later from row 2 of column
                // ABS(index). Otherwise the index is used for per-row reads.
                qSB.Append(@"'         _ioTagNameColIndx = tagArray[2, _colUB];     ' || ");
                qSB.Append(@"'         IF (tagArray[1, _colUB - 1] = ''*****'') THEN     ' || ");
                qSB.Append(@"'            _ioDeviceNameColIndx = -1 * (_colUB - 1);     ' || ");
                qSB.Append(@"'         ELSE     ' || ");
                qSB.Append(@"'            _ioDeviceNameColIndx = tagArray[2, _colUB - 1];     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'         IF (tagArray[1, _colUB - 2] = ''*****'') THEN     ' || ");
                qSB.Append(@"'            _ioFrequencyColIndx = -1 * (_colUB - 2);     ' || ");
                qSB.Append(@"'         ELSE     ' || ");
                qSB.Append(@"'            _ioFrequencyColIndx = tagArray[2, _colUB - 2];     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'         IF (tagArray[1, _colUB - 2] = ''*****'') THEN     ' || ");
                qSB.Append(@"'            _ioFormattedFrequencyColIndx = -1 * (_colUB - 3);     ' || ");
                qSB.Append(@"'         ELSE     ' || ");
                qSB.Append(@"'            _ioFormattedFrequencyColIndx = _colUB - 3;     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'         IF (tagArray[1, _colUB - 4] = ''*****'') THEN     ' || ");
                qSB.Append(@"'            _ioDefColIndx = -1 * (_colUB - 4);     ' || ");
                qSB.Append(@"'         ELSE     ' || ");
                qSB.Append(@"'            _ioDefColIndx = tagArray[2, _colUB - 4];     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'         IF (tagArray[1, _colUB - 5] = ''*****'') THEN     ' || ");
                qSB.Append(@"'            _ioBaseRecNameColIndx = -1 * (_colUB - 5);     ' || ");
                qSB.Append(@"'         ELSE     ' || ");
                qSB.Append(@"'            _ioBaseRecNameColIndx = _colUB - 5;     ' || ");
                qSB.Append(@"'         END     ' || ");
                // Removes the six I/O columns from the field loop. With UBOUND 20 the fields
                // processed are columns 1..14.
                qSB.Append(@"'         _colUB = UBOUND(tagArray, 2) - 6;     ' || ");
                qSB.Append(@"'      END     ' || ");
                // Accounting associations are attempted only when exactly one CreateAssocDef
                // definition exists. A count of 0 is logged as a failure. The count is taken only
                // in bulk mode.
                qSB.Append(@"'   _defARCnt = (SELECT COUNT(*) Cnt FROM DefinitionDef WHERE NAME = ''CreateAssocDef'');     ' || ");
                qSB.Append(@"'   END     ' || ");
                // Normal runs make two passes. Pass 1 creates missing records, queues deletions
                // and sets fields that may change only while a record is unusable. Pass 2 makes
                // records usable and sets the remaining fields, accounting and I/O. Summary mode
                // runs pass 1 only.
                qSB.Append(@"'   IF (summaryMode = 1) THEN     ' || ");
                qSB.Append(@"'      _endLoopCounter = 1;     ' || ");
                qSB.Append(@"'   ELSE     ' || ");
                qSB.Append(@"'      _endLoopCounter = 2;     ' || ");
                qSB.Append(@"'   END     ' || ");
                qSB.Append(@"'   FOR _iLoopControl = 1 TO _endLoopCounter DO     ' || ");
                // Row 0 is the header, so data rows run from 1 to UBOUND.
                qSB.Append(@"'      FOR _iRec = 1 TO UBOUND(tagArray, 1) DO     ' || ");
                // Without a fixed record name, each row's name comes from its NAME column.
                qSB.Append(@"'         IF (fixedRecName = '''') THEN     ' || ");
                qSB.Append(@"'            _recName = tagArray[_iRec, _recNameColIndx];     ' || ");
                qSB.Append(@"'         END     ' || ");
                // A row with an empty record name is skipped in both passes.
                qSB.Append(@"'         IF (_recName <> '''') THEN     ' || ");
                // In non-bulk mode, a row whose column 0 is "Yes" takes the deletion branch
                // further down. Bulk rows always take the update branch.
                qSB.Append(@"'            IF ((isBulkLoading = 1) OR (isBulkLoading = 0 AND tagArray[_iRec, 0] <> ''Yes'')) THEN     ' || ");
                qSB.Append(@"'               _rec = NULL;     ' || ");
                qSB.Append(@"'               IF (fixedDefName = '''') THEN     ' || ");
                qSB.Append(@"'                  _defName = tagArray[_iRec, _defNameColIndx];     ' || ");
                qSB.Append(@"'               END     ' || ");
                qSB.Append(@"'               BEGIN     ' || ");
                // A record that does not exist makes the CAST fail. The empty EXCEPTION block then
                // leaves _rec NULL, which marks the record as new.
                qSB.Append(@"'                  _rec = CAST(_recName AS RECORD);     ' || ");
                qSB.Append(@"'               EXCEPTION     ' || ");
                qSB.Append(@"'               END     ' || ");
                qSB.Append(@"'               IF (_iLoopControl = 1) THEN     ' || ");
                qSB.Append(@"'                  _recordCreated = 0;     ' || ");
                qSB.Append(@"'                  IF (_rec IS NULL) THEN     ' || ");
                qSB.Append(@"'                     BEGIN     ' || ");
                qSB.Append(@"'                        IF (summaryMode = 0) THEN     ' || ");
                // In summary mode no record is created. The row is still logged as created, and
                // _rec stays NULL.
                qSB.Append(@"'                           CREATEREC(_recName, _defName);     ' || ");
                qSB.Append(@"'                           _rec = CAST(_recName AS RECORD);     ' || ");
                qSB.Append(@"'                        END     ' || ");
                qSB.Append(@"'                        _recordCreated = 1;     ' || ");
                // RowNum is the sheet-wide data row: row 5 of chunk 2 is logged as 1005, matching
                // the numbers sent by RecordsToProcessUpdate.
                qSB.Append(@"'                        INSERT INTO MODULE.SummaryLog VALUES(1, _defName || '' '' || _recName, _iRec + ((chunkNum - 1) * 1000), '''');     ' || ");
                qSB.Append(@"'                     EXCEPTION     ' || ");
                qSB.Append(@"'                        INSERT INTO MODULE.SummaryLog VALUES(0, ERROR_TEXT, -1, '''');     ' || ");
                qSB.Append(@"'                     END     ' || ");
                qSB.Append(@"'                  END     ' || ");
                qSB.Append(@"'               END     ' || ");
                // Summary mode continues even without a record, so that its field checks can still
                // be listed.
                qSB.Append(@"'               IF (_rec IS NOT NULL OR summaryMode = 1) THEN     ' || ");
                qSB.Append(@"'                  IF (_iLoopControl = 2) THEN     ' || ");
                qSB.Append(@"'                     IF (summaryMode = 0) THEN     ' || ");
                qSB.Append(@"'                        BEGIN     ' || ");
                // For a repeat area every row is an occurrence of the same record, so only row 1
                // makes that record usable.
                qSB.Append(@"'                           IF (repeatAreaName <> '''') THEN     ' || ");
                qSB.Append(@"'                              IF (_iRec = 1) THEN     ' || ");
                // For a repeat area only one shared record exists, so USABLE is set only
                // once, on row 1.
                qSB.Append(@"'                                 _rec->"+@""+"USABLE"+@""+" = 1;     ' || ");
                qSB.Append(@"'                              END     ' || ");
                qSB.Append(@"'                           ELSE     ' || ");
                qSB.Append(@"'                              _rec->"+@""+"USABLE"+@""+" = 1;                                        ' || ");
                // In bulk mode the Accounting_Records cell, or its "*****" constant from row 2,
                // decides whether an accounting association is requested.
                qSB.Append(@"'                              IF (isBulkLoading = 1) THEN                              ' || ");
                qSB.Append(@"'                                 IF (tagArray[1, _accountingRecordColIndx] = ''*****'') THEN           ' || ");
                qSB.Append(@"'                                    _toFldValue = TRIM(tagArray[2, _accountingRecordColIndx]);         ' || ");
                qSB.Append(@"'                                 ELSE                                               ' || ");
                qSB.Append(@"'                                    _toFldValue = TRIM(tagArray[_iRec, _accountingRecordColIndx]);     ' || ");
                qSB.Append(@"'                                 END                                                ' || ");
                // Compared after UPPER, so "yes" and "Yes" also request an association.
                qSB.Append(@"'                                 IF (UPPER(_toFldValue) = ''YES'') THEN             ' || ");
                qSB.Append(@"'                                    IF (_defARCnt = 1) THEN                               ' || ");
                // If the ACTG_CREATE field already holds the requested value, an error with the
                // ERROR? text is logged and no new request is made.
                qSB.Append(@"'                                       IF *createassocactgcreate = _toFldValue THEN     ' || ");
                qSB.Append("' \t                                       INSERT INTO MODULE.SummaryLog VALUES(0, ''TSK_ACTG Inactive ''|| _recName || '', Error = '' || *createassocerror, -1, '''' );     ' || ");
                qSB.Append(@"'                                       ELSE                                            ' || ");
                // The record name is written before ACTG_CREATE. The WAIT then waits for
                // ACTG_CREATE to change away from the value just written.
                qSB.Append(@"'                                          *createassocrecordname = _recName;          ' || ");
                qSB.Append(@"'                                          *createassocactgcreate = _toFldValue;       ' || ");
                qSB.Append(@"'                                          WAIT 50 FOR *createassocactgcreate <> _toFldValue THEN              ' || ");
                // The request counts as done when the ERROR? text contains "Created" and is logged
                // as type 1. Any other text is logged as an error.
                qSB.Append(@"'                                             IF POSITION (''Created'' in *createassocerror) > 0 THEN      ' || ");
                qSB.Append(@"'                                                INSERT INTO MODULE.SummaryLog VALUES(1, ''ACTG_AssocDef ''|| _recName ||'', Status = ''|| *createassocerror, -1, '''' );     ' || ");
                qSB.Append(@"'                                             ELSE                                      ' || ");
                qSB.Append(@"'                                                INSERT INTO MODULE.SummaryLog VALUES(0, ''ACTG_AssocDef ''|| _recName ||'', Error = '' || *createassocerror, -1, '''' );     ' || ");
                qSB.Append(@"'                                             END                                       ' || ");
                qSB.Append(@"'                                          ELSE     ' || ");
                // This branch runs when the WAIT times out before ACTG_CREATE changes.
                qSB.Append(@"'                                             INSERT INTO MODULE.SummaryLog VALUES(0, ''ACTG_AssocDef Time out. ''|| _recName || '', Error = ''|| *createassocerror, -1, '''' );     ' || ");
                qSB.Append(@"'                                          END     ' || ");
                qSB.Append(@"'                                       END     ' || ");
                qSB.Append(@"'                                    ELSE           ' || ");
                qSB.Append(@"'                                       IF (_defARCnt = 0 ) THEN     ' || ");
                qSB.Append(@"'                                          INSERT INTO MODULE.SummaryLog VALUES(0, ''Failed to create Accounting Records. No Accounting.21 Definitions exist.'', -1, '''');    ' || ");
                qSB.Append(@"'                                       END     ' || ");
                qSB.Append(@"'                                    END     ' || ");
                qSB.Append(@"'                                 END     ' || ");
                qSB.Append(@"'                              END     ' || ");
                qSB.Append(@"'                        END     ' || ");
                qSB.Append(@"'                        EXCEPTION     ' || ");
                qSB.Append(@"'                           INSERT INTO MODULE.SummaryLog VALUES(0, ERROR_TEXT, -1, '''');     ' || ");
                qSB.Append(@"'                        END     ' || ");
                qSB.Append(@"'                     END     ' || ");
                qSB.Append(@"'                  END     ' || ");
                // Selects which fields are processed. Pass 1 handles only records that are
                // unusable (USABLE 0), and pass 2 only records that are usable (USABLE 1). In
                // summary mode the record's current USABLE value decides.
                qSB.Append(@"'                  IF (summaryMode = 0) THEN     ' || ");
                qSB.Append(@"'                     IF (_iLoopControl = 1) THEN     ' || ");
                qSB.Append(@"'                        _usableCheck = 0;     ' || ");
                qSB.Append(@"'                     ELSE     ' || ");
                qSB.Append(@"'                        _usableCheck = 1;     ' || ");
                qSB.Append(@"'                     END     ' || ");
                qSB.Append(@"'                  ELSE     ' || ");
                qSB.Append(@"'                     _usableCheck = _rec->"+@""+"USABLE"+@""+";     ' || ");
                qSB.Append(@"'                  END     ' || ");
                qSB.Append(@"'                  IF (_rec->"+@""+"USABLE"+@""+" = _usableCheck) THEN     ' || ");
                // Holds -1 until a field changes. It then holds that field's column index, which
                // is at least 1, so > 0 means the record changed.
                qSB.Append(@"'                     _recordModified = -1;     ' || ");
                qSB.Append(@"'                     _fldChangeToList = '''';     ' || ");
                qSB.Append(@"'                     _fldChangeFromList = '''';     ' || ");
                // Column 0 is never a field: it holds the "Yes" deletion flag in non-bulk mode.
                qSB.Append(@"'                     FOR _iFld = 1 TO _colUB DO     ' || ");
                qSB.Append(@"'                        _fldName = TRIM(tagArray[0, _iFld]);     ' || ");
                // Columns with no header and the TagType and Accounting_Records columns are not
                // record fields.
                qSB.Append(@"'                        IF (_fldName <> '''' AND _fldName <> ''TagType'' AND _fldName <> ''Accounting_Records'') THEN     ' || ");
                qSB.Append(@"'                           IF (repeatAreaName <> '''') THEN     ' || ");
                // In a repeat area the field is addressed by its sheet-wide occurrence: row 3 of
                // chunk 2 with field X becomes "<record> 1003 X".
                qSB.Append(@"'                              _recFldName = _recName || '' '' || (_iRec + ((chunkNum - 1) * 1000)) || '' '' || _fldName;     ' || ");
                qSB.Append(@"'                           ELSE     ' || ");
                qSB.Append(@"'                              _recFldName = _recName || '' '' || _fldName;     ' || ");
                qSB.Append(@"'                           END     ' || ");
                qSB.Append(@"'                           _processField = 0;     ' || ");
                // Returns the changeability only for definition fields whose OP_CHANGE_REF_VALUES
                // is not "none". A field processed below needs "Unusable" in the unusable pass, or
                // "Always" or "Usable" in the usable pass.
                qSB.Append(@"'                           _fldChangeAbility = (SELECT FIELD_CHANGEABILITY FROM DEFINITIONDEF WHERE NAME = _defName AND FIELD_NAME_RECORD = _fldName AND OP_CHANGE_REF_VALUES <> ''none'');     ' || ");
                qSB.Append(@"'                           IF (_usableCheck = 0) THEN     ' || ");
                qSB.Append(@"'                              IF (_fldChangeAbility = ''Unusable'') THEN     ' || ");
                qSB.Append(@"'                                 _processField = 1;     ' || ");
                qSB.Append(@"'                              END     ' || ");
                qSB.Append(@"'                           ELSE     ' || ");
                qSB.Append(@"'                              IF (_fldChangeAbility = ''Always'' OR _fldChangeAbility = ''Usable'') THEN     ' || ");
                qSB.Append(@"'                                 _processField = 1;     ' || ");
                qSB.Append(@"'                              END     ' || ");
                qSB.Append(@"'                           END     ' || ");
                qSB.Append(@"'                           IF (_processField = 1) THEN     ' || ");
                qSB.Append(@"'                              _fromFldValue = '''';     ' || ");
                // A record counted as created in summary mode does not exist, so its old value
                // stays empty instead of being read.
                qSB.Append(@"'                              IF (summaryMode = 0 OR (summaryMode = 1 AND _recordCreated = 0)) THEN     ' || ");
                qSB.Append(@"'                                 _recFld = CAST(_recFldName AS FIELD);     ' || ");
                qSB.Append(@"'                                 _fromFldValue = CAST(*_recFld AS CHAR);     ' || ");
                qSB.Append(@"'                              END     ' || ");
                // A column whose row 1 is exactly "*****" gives every row the constant from row 2.
                // These are the rows that Execute carries into each chunk.
                qSB.Append(@"'                              IF (tagArray[1, _iFld] = ''*****'') THEN     ' || ");
                qSB.Append(@"'                                 _toFldValue = TRIM(tagArray[2, _iFld]);     ' || ");
                qSB.Append(@"'                              ELSE     ' || ");
                qSB.Append(@"'                                 _toFldValue = TRIM(tagArray[_iRec, _iFld]);     ' || ");
                qSB.Append(@"'                              END     ' || ");
                qSB.Append(@"'                              _fromFldValueCompare = _fromFldValue;     ' || ");
                qSB.Append(@"'                              _toFldValueCompare = _toFldValue;     ' || ");
                // Fields with equal text are skipped before any type lookup. An empty new value is
                // skipped as well, so a blank cell never clears a field.
                qSB.Append(@"'                              IF (_toFldValueCompare <> _fromFldValueCompare AND _toFldValue <> '''') THEN     ' || ");
                qSB.Append(@"'                                 _fldDataType = (SELECT FIELD_DATA_TYPE FROM DEFINITIONDEF WHERE NAME = _defName AND FIELD_NAME_RECORD = _fldName);     ' || ");
                // For Real fields, both values pass through a REAL conversion before being
                // compared again as text. The comparison is then on the converted values, not on
                // the raw cell text.
                qSB.Append(@"'                                 IF (_fldDataType = ''Real'') THEN     ' || ");
                qSB.Append(@"'                                    _tmpReal = *_recFld;     ' || ");
                qSB.Append(@"'                                    _toFldValueCompare = CAST(_toFldValueCompare AS REAL);     ' || ");
                qSB.Append(@"'                                    _fromFldValueCompare = _tmpReal;     ' || ");
                qSB.Append(@"'                                 ELSE     ' || ");
                qSB.Append(@"'                                    IF (_fldDataType = ''Integer'' OR _fldDataType = ''Repeat Area'') THEN     ' || ");
                // Integer and repeat-area fields are normalised only when no matching definition
                // row has no search key with a format record whose definition has activation code
                // 4.
                qSB.Append(@"'                                       IF (SELECT COUNT(*) FROM DEFINITIONDEF WHERE NAME = _defName AND FIELD_NAME_RECORD = _fldName AND     ' || ");
                qSB.Append(@"'                                          SEARCH_KEY_RECORD IS NULL AND FIELD_FORMAT_RECORD->DEFINITION->REC_ACTIVATION_CODE = 4) = 0 THEN     ' || ");
                qSB.Append(@"'                                          _formatRecordName = (SELECT FIELD_FORMAT_RECORD FROM DEFINITIONDEF WHERE NAME = _defName AND FIELD_NAME_RECORD = _fldName);     ' || ");
                // Plain integers are compared as INTEGER. Names starting with DT, and repeat
                // areas, are converted through their format record instead.
                qSB.Append(@"'                                          IF (_fldDataType = ''Integer'' AND _formatRecordName NOT LIKE ''DT%'') THEN     ' || ");
                qSB.Append(@"'                                                _tmpInt = *_recFld;     ' || ");
                qSB.Append(@"'                                                _toFldValueCompare = CAST(_toFldValueCompare AS INTEGER);     ' || ");
                qSB.Append(@"'                                                _fromFldValueCompare = _tmpInt;     ' || ");
                qSB.Append(@"'                                          ELSE     ' || ");
                qSB.Append(@"'                                             _formatRecord = CAST(_formatRecordName AS RECORD);     ' || ");
                qSB.Append(@"'                                             _toFldValueCompare = CAST(_toFldValueCompare AS INTEGER USING _formatRecord);     ' || ");
                qSB.Append(@"'                                             _fromFldValueCompare = CAST(_fromFldValueCompare AS INTEGER USING _formatRecord);     ' || ");
                qSB.Append(@"'                                          END     ' || ");
                qSB.Append(@"'                                       END     ' || ");
                qSB.Append(@"'                                    ELSE     ' || ");
                // For Record fields, spaces are removed on both sides, so "A B" and "AB" compare
                // equal and are not rewritten.
                qSB.Append(@"'                                       IF (_fldDataType = ''Record'') THEN     ' || ");
                qSB.Append(@"'                                          _toFldValueCompare = REPLACE('' '' WITH '''' IN _toFldValueCompare);     ' || ");
                qSB.Append(@"'                                          _fromFldValueCompare = REPLACE('' '' WITH '''' IN _fromFldValueCompare);     ' || ");
                qSB.Append(@"'                                       END     ' || ");
                qSB.Append(@"'                                    END     ' || ");
                qSB.Append(@"'                                 END     ' || ");
                // The field is written, and its change logged, only if the values still differ
                // after normalising.
                qSB.Append(@"'                                 IF (_toFldValueCompare <> _fromFldValueCompare) THEN     ' || ");
                qSB.Append(@"'                                    BEGIN     ' || ");
                qSB.Append(@"'                                       IF (summaryMode = 0) THEN     ' || ");
                qSB.Append(@"'                                          *_recFld = _toFldValue;     ' || ");
                // In bulk mode, a newly created record that gets IP_REPOSITORY in pass 2 also gets
                // one trend value and archiving ON. Both are added to the change list.
                qSB.Append(@"'                                          IF (isBulkLoading = 1 AND _recordCreated = 1 AND _fldName = ''IP_REPOSITORY'' AND _iLoopControl = 2) THEN     ' || ");
                qSB.Append(@"'                                             _rec->""IP_#_OF_TREND_VALUES"" = 1;     ' || ");
                qSB.Append(@"'                                             _fldChangeToList = _fldChangeToList || '' / IP_#_OF_TREND_VALUES=1'';     ' || ");
                qSB.Append(@"'                                             _rec->"+@""+"IP_ARCHIVING"+@""+" = ''ON'';     ' || ");
                qSB.Append(@"'                                             _fldChangeToList = _fldChangeToList || '' / IP_ARCHIVING=ON'';     ' || ");
                qSB.Append(@"'                                          END     ' || ");
                qSB.Append(@"'                                       END     ' || ");
                qSB.Append(@"'                                       _fldChangeToList = _fldChangeToList || '' / '' || _fldName || ''='' || _toFldValue;     ' || ");
                // The old values are listed as "////<column><><><value>", so changing column 4
                // from 10 adds "////4<><>10". The list is returned in ExistingValue.
                qSB.Append(@"'                                       _fldChangeFromList = _fldChangeFromList || ''////'' || _iFld || ''<><>'' || _fromFldValue;     ' || ");
                qSB.Append(@"'                                       _recordModified = _iFld;     ' || ");
                qSB.Append(@"'                                    EXCEPTION     ' || ");
                qSB.Append(@"'                                       INSERT INTO MODULE.SummaryLog VALUES(0, ERROR_TEXT, -1, '''');     ' || ");
                qSB.Append(@"'                                    END     ' || ");
                qSB.Append(@"'                                 END     ' || ");
                qSB.Append(@"'                              END     ' || ");
                qSB.Append(@"'                           END     ' || ");
                qSB.Append(@"'                        END     ' || ");
                qSB.Append(@"'                     END     ' || ");
                qSB.Append(@"'                     IF (_recordModified > 0 AND _recordCreated = 0) THEN     ' || ");
                // Logged only for existing records. SUBSTRING FROM 3 plus TRIM turn " / A=1 / B=2"
                // into "A=1 / B=2" after the padded definition and record names.
                qSB.Append(@"'                        INSERT INTO MODULE.SummaryLog VALUES(3, PAD(TRAILING _defName TO 35) || PAD(TRAILING _recName TO 35) || '' '' || TRIM(SUBSTRING(_fldChangeToList FROM 3)), _iRec + ((chunkNum - 1) * 1000), _fldChangeFromList);     ' || ");
                qSB.Append(@"'                     END     ' || ");
                qSB.Append(@"'                  END     ' || ");
                // I/O links are made only for records newly created in this upload, in pass 2, and
                // never in summary mode.
                qSB.Append(@"'                  IF (isIO = 1 AND summaryMode = 0 AND _recordCreated = 1 AND _iLoopControl = 2) THEN     ' || ");
                qSB.Append(@"'                     _ioTagName = tagArray[_iRec, _ioTagNameColIndx];     ' || ");
                qSB.Append(@"'                     IF (_ioDeviceNameColIndx < 0) THEN     ' || ");
                qSB.Append(@"'                        _ioDeviceName = TRIM(tagArray[2, ABS(_ioDeviceNameColIndx)]);     ' || ");
                qSB.Append(@"'                     ELSE     ' || ");
                qSB.Append(@"'                        _ioDeviceName = TRIM(tagArray[_iRec, _ioDeviceNameColIndx]);     ' || ");
                qSB.Append(@"'                     END     ' || ");
                // The device cell names an IoDeviceRecDef record. Its IO_MAIN_TASK replaces the
                // name, and that task is what I/O occurrences are matched on.
                qSB.Append(@"'                     _ioDeviceName = (SELECT IO_MAIN_TASK WIDTH 256 FROM IoDeviceRecDef WHERE NAME = _ioDeviceName);     ' || ");
                qSB.Append(@"'                     IF (_ioFrequencyColIndx < 0) THEN     ' || ");
                qSB.Append(@"'                        _ioFrequency = TRIM(tagArray[2, ABS(_ioFrequencyColIndx)]);     ' || ");
                qSB.Append(@"'                     ELSE     ' || ");
                qSB.Append(@"'                        _ioFrequency = TRIM(tagArray[_iRec, _ioFrequencyColIndx]);     ' || ");
                qSB.Append(@"'                     END     ' || ");
                qSB.Append(@"'                     IF (_ioBaseRecNameColIndx < 0) THEN     ' || ");
                qSB.Append(@"'                        _ioBaseRec = TRIM(tagArray[2, ABS(_ioBaseRecNameColIndx)]);     ' || ");
                qSB.Append(@"'                     ELSE     ' || ");
                qSB.Append(@"'                        _ioBaseRec = TRIM(tagArray[_iRec, _ioBaseRecNameColIndx]);     ' || ");
                qSB.Append(@"'                     END     ' || ");
                qSB.Append(@"'                     IF (_ioFormattedFrequencyColIndx < 0) THEN     ' || ");
                qSB.Append(@"'                        _ioFormattedFrequency = TRIM(tagArray[2, ABS(_ioFormattedFrequencyColIndx)]);     ' || ");
                qSB.Append(@"'                     ELSE     ' || ");
                qSB.Append(@"'                        _ioFormattedFrequency = TRIM(tagArray[_iRec, _ioFormattedFrequencyColIndx]);     ' || ");
                qSB.Append(@"'                     END     ' || ");
                qSB.Append(@"'                     IF (_ioDefColIndx < 0) THEN     ' || ");
                qSB.Append(@"'                        _ioDefName = TRIM(tagArray[2, ABS(_ioDefColIndx)]);     ' || ");
                qSB.Append(@"'                     ELSE     ' || ");
                qSB.Append(@"'                        _ioDefName = TRIM(tagArray[_iRec, _ioDefColIndx]);     ' || ");
                qSB.Append(@"'                     END     ' || ");
                qSB.Append(@"'                     IF (_ioTagName <> '''') THEN     ' || ");
                // Maps Get, Unsolicited and Put to their I/O definitions. It then looks for an
                // occurrence that already reads this tag into the record's IP_INPUT_VALUE and
                // keeps its "name occurrence" text.
                qSB.Append(@"'                        CASE _ioDefName     ' || ");
                qSB.Append(@"'                           WHEN ''Get'' THEN     ' || ");
                qSB.Append(@"'                              _ioDefName = ''IoLLTagGetDef'';     ' || ");
                qSB.Append(@"'                              _fldTest = (SELECT NAME || '' '' || OCCNUM WIDTH 256 FROM IoLLTagGetDef.1 WHERE IO_TAGNAME = _ioTagName AND ""IO_VALUE_RECORD&&&&FLD"" = _recName || '' IP_INPUT_VALUE'');     ' || ");
                qSB.Append(@"'                           WHEN ''Unsolicited'' THEN     ' || ");
                qSB.Append(@"'                              _ioDefName = ''IoLLTagUnsDef'';     ' || ");
                qSB.Append(@"'                              _fldTest = (SELECT NAME || '' '' || OCCNUM WIDTH 256 FROM IoLLTagUnsDef.1 WHERE IO_TAGNAME = _ioTagName AND ""IO_VALUE_RECORD&&&&FLD"" = _recName || '' IP_INPUT_VALUE'');     ' || ");
                qSB.Append(@"'                           WHEN    ''Put'' THEN     ' || ");
                qSB.Append(@"'                              _ioDefName = ''IoLLTagPutDef'';     ' || ");
                qSB.Append(@"'                              _fldTest = (SELECT NAME || '' '' || OCCNUM WIDTH 256 FROM IoLLTagPutDef.1 WHERE IO_TAGNAME = _ioTagName AND ""IO_VALUE_RECORD&&&&FLD"" = _recName || '' IP_INPUT_VALUE'');     ' || ");
                qSB.Append(@"'                        END     ' || ");
                qSB.Append(@"'                        IF (_fldTest <> '''') THEN     ' || ");
                qSB.Append(@"'                           CASE _ioDefName     ' || ");
                qSB.Append(@"'                              WHEN ''IoLLTagGetDef'' THEN     ' || ");
                // Checks whether that link also sits on the right device and, except for Put, the
                // right frequency. The SELECT result decides whether the link is kept as it is.
                qSB.Append(@"'                                 _fldName = (SELECT NAME || '' '' || OCCNUM WIDTH 256 FROM IoLLTagGetDef.1 WHERE IO_TAGNAME = _ioTagName     ' || ");
                qSB.Append(@"'                                                                              AND ""IO_VALUE_RECORD&&&&FLD"" = _recName || '' IP_INPUT_VALUE''     ' || ");
                qSB.Append(@"'                                                                             AND IO_MAIN_TASK = _ioDeviceName     ' || ");
                qSB.Append(@"'                                                                           AND IO_FREQUENCY = _ioFormattedFrequency);     ' || ");
                qSB.Append(@"'                              WHEN ''IoLLTagUnsDef'' THEN     ' || ");
                qSB.Append(@"'                                 _fldName = (SELECT NAME || '' '' || OCCNUM WIDTH 256 FROM IoLLTagUnsDef.1 WHERE IO_TAGNAME = _ioTagName     ' || ");
                qSB.Append(@"'                                                                              AND ""IO_VALUE_RECORD&&&&FLD"" = _recName || '' IP_INPUT_VALUE''     ' || ");
                qSB.Append(@"'                                                                             AND IO_MAIN_TASK = _ioDeviceName     ' || ");
                qSB.Append(@"'                                                                           AND IO_FREQUENCY = _ioFormattedFrequency);     ' || ");
                qSB.Append(@"'                              WHEN    ''IoLLTagPutDef'' THEN     ' || ");
                qSB.Append(@"'                                 _fldName = (SELECT NAME || '' '' || OCCNUM WIDTH 256 FROM IoLLTagPutDef.1 WHERE IO_TAGNAME = _ioTagName     ' || ");
                qSB.Append(@"'                                                                              AND ""IO_VALUE_RECORD&&&&FLD"" = _recName || '' IP_INPUT_VALUE''     ' || ");
                qSB.Append(@"'                                                                             AND IO_MAIN_TASK = _ioDeviceName);     ' || ");
                qSB.Append(@"'                           END     ' || ");
                // A link on the wrong device or frequency is cleared and turned off, and a new one
                // is made. A matching link is left as it is.
                qSB.Append(@"'                           IF (_fldName = '''') THEN     ' || ");
                qSB.Append(@"'                              *CAST(_fldTest || '' IO_TAGNAME'' AS FIELD) = '''';     ' || ");
                qSB.Append(@"'                              *CAST(_fldTest || '' IO_VALUE_RECORD&&&&FLD'' AS FIELD) = NULL;     ' || ");
                qSB.Append(@"'                              *CAST(_fldTest || '' IO_DATA_PROCESSING'' AS FIELD) = ''OFF'';     ' || ");
                qSB.Append(@"'                              _fAddOcc = 1;     ' || ");
                qSB.Append(@"'                           ELSE     ' || ");
                qSB.Append(@"'                              _fAddOcc = 0;     ' || ");
                qSB.Append(@"'                           END     ' || ");
                qSB.Append(@"'                        ELSE     ' || ");
                // If no occurrence links this tag yet, a new one is needed.
                qSB.Append(@"'                           _fAddOcc = 1;     ' || ");
                qSB.Append(@"'                        END     ' || ");
                qSB.Append(@"'                        IF (_fAddOcc = 1) THEN     ' || ");
                qSB.Append(@"'                           _ioRec = NULL;     ' || ");
                qSB.Append(@"'                           CASE _ioDefName     ' || ");
                qSB.Append(@"'                              WHEN ''IoLLTagGetDef'' THEN     ' || ");
                // Looks for a free occurrence, with an empty tag and no value record, on the same
                // device and, except for Put, the same frequency. These are the values that the
                // deletion code at the end writes when it frees a link.
                qSB.Append(@"'                                 _fldName = (SELECT NAME || '' '' || OCCNUM WIDTH 256 FROM IoLLTagGetDef.1 WHERE IO_TAGNAME = ''''     ' || ");
                qSB.Append(@"'                                                                              AND ""IO_VALUE_RECORD&&&&FLD"" IS NULL     ' || ");
                qSB.Append(@"'                                                                             AND IO_MAIN_TASK = _ioDeviceName     ' || ");
                qSB.Append(@"'                                                                           AND IO_FREQUENCY = _ioFormattedFrequency);     ' || ");
                qSB.Append(@"'                              WHEN ''IoLLTagUnsDef'' THEN     ' || ");
                qSB.Append(@"'                                 _fldName = (SELECT NAME || '' '' || OCCNUM WIDTH 256 FROM IoLLTagUnsDef.1 WHERE IO_TAGNAME = ''''     ' || ");
                qSB.Append(@"'                                                                              AND ""IO_VALUE_RECORD&&&&FLD"" IS NULL     ' || ");
                qSB.Append(@"'                                                                             AND IO_MAIN_TASK = _ioDeviceName     ' || ");
                qSB.Append(@"'                                                                           AND IO_FREQUENCY = _ioFormattedFrequency);     ' || ");
                qSB.Append(@"'                              WHEN    ''IoLLTagPutDef'' THEN     ' || ");
                qSB.Append(@"'                                 _fldName = (SELECT NAME || '' '' || OCCNUM WIDTH 256 FROM IoLLTagPutDef.1 WHERE IO_TAGNAME = ''''     ' || ");
                qSB.Append(@"'                                                                              AND ""IO_VALUE_RECORD&&&&FLD"" IS NULL     ' || ");
                qSB.Append(@"'                                                                             AND IO_MAIN_TASK = _ioDeviceName);     ' || ");
                qSB.Append(@"'                           END     ' || ");
                qSB.Append(@"'                           IF (_fldName = '''') THEN     ' || ");
                qSB.Append(@"'                              CASE _ioDefName     ' || ");
                qSB.Append(@"'                                 WHEN ''IoLLTagGetDef'' THEN     ' || ");
                // If no free occurrence exists, a new I/O record is numbered after those whose
                // names start with the base name. Two existing records on base B give B_0003.
                qSB.Append(@"'                                    _ioRecSuffix = (SELECT COUNT(NAME) + 1 FROM IoLLTagGetDef WHERE NAME LIKE _ioBaseRec || ''%'');     ' || ");
                qSB.Append(@"'                                 WHEN ''IoLLTagUnsDef'' THEN     ' || ");
                qSB.Append(@"'                                    _ioRecSuffix = (SELECT COUNT(NAME) + 1 FROM IoLLTagUnsDef WHERE NAME LIKE _ioBaseRec || ''%'');     ' || ");
                qSB.Append(@"'                                 WHEN    ''IoLLTagPutDef'' THEN     ' || ");
                qSB.Append(@"'                                    _ioRecSuffix = (SELECT COUNT(NAME) + 1 FROM IoLLTagPutDef WHERE NAME LIKE _ioBaseRec || ''%'');     ' || ");
                qSB.Append(@"'                              END     ' || ");
                qSB.Append(@"'                              _ioRecName = _ioBaseRec || ''_'' || PAD(_ioRecSuffix WITH ''0'' TO 4);     ' || ");
                qSB.Append(@"'                              BEGIN     ' || ");
                // A new I/O record gets fixed settings and is made usable. Its occurrence 1 is
                // then filled below.
                qSB.Append(@"'                                 CREATEREC(_ioRecName, _ioDefName);     ' || ");
                qSB.Append(@"'                                 _ioRec = CAST(_ioRecName AS RECORD);     ' || ");
                qSB.Append(@"'                                 _ioRec->IO_MAIN_TASK =    _ioDeviceName;     ' || ");
                qSB.Append(@"'                                 _ioRec->IO_FREQUENCY =    _ioFormattedFrequency;     ' || ");
                qSB.Append(@"'                                 _ioRec->IO_PRIORITY = 1;     ' || ");
                qSB.Append(@"'                                 _ioRec->""IO_ASYNC?"" = ''YES'';     ' || ");
                qSB.Append(@"'                                 _ioRec->""IO_TIMEOUT_VALUE"" = ''+00000:00:30.0'';     ' || ");
                qSB.Append(@"'                                 _ioRec->""IO_#TAGS"" = 350;     ' || ");
                qSB.Append(@"'                                 _ioRec->"+@""+"USABLE"+@""+" = 1;     ' || ");
                qSB.Append(@"'                                 _fldName = _ioRecName || '' 1'';     ' || ");
                qSB.Append(@"'                                 _ioRec->IO_RECORD_PROCESSING = ''ON'';     ' || ");
                qSB.Append(@"'                              EXCEPTION     ' || ");
                qSB.Append(@"'                                 INSERT INTO MODULE.SummaryLog VALUES(0, ERROR_TEXT, -1, '''');     ' || ");
                qSB.Append(@"'                              END     ' || ");
                qSB.Append(@"'                           END     ' || ");
                qSB.Append(@"'                           IF (_fldName <> '''') THEN     ' || ");
                qSB.Append(@"'                              BEGIN     ' || ");
                qSB.Append(@"'                                 IF (_ioRec IS Null) THEN     ' || ");
                // For a free occurrence found in an existing record, the record name is the "name
                // occurrence" text with its last three characters cut off: "IOREC 12" gives
                // "IOREC".
                qSB.Append(@"'                                    _ioRecName = SUBSTRING(_fldName from 1 for CHAR_LENGTH(_fldName) - 3)     ' || ");
                qSB.Append(@"'                                    _ioRec = CAST(_ioRecName AS RECORD);     ' || ");
                qSB.Append(@"'                                 END     ' || ");
                // Record processing is off while the tag, data processing and value record of the
                // occurrence are set, and is switched back on afterwards.
                qSB.Append(@"'                                 _ioRec->IO_RECORD_PROCESSING = ''OFF'';     ' || ");
                qSB.Append(@"'                                 *CAST(_fldName || '' IO_TAGNAME'' AS FIELD) = _ioTagName;     ' || ");
                qSB.Append(@"'                                 *CAST(_fldName || '' IO_DATA_PROCESSING'' AS FIELD) = ''ON'';     ' || ");
                qSB.Append(@"'                                 *CAST(_fldName || '' IO_VALUE_RECORD&&&&FLD'' AS FIELD) = _recName || '' IP_INPUT_VALUE'';     ' || ");
                qSB.Append(@"'                                 _ioRec->IO_RECORD_PROCESSING = ''ON'';     ' || ");
                qSB.Append(@"'                              EXCEPTION     ' || ");
                qSB.Append(@"'                                 INSERT INTO MODULE.SummaryLog VALUES(0, ERROR_TEXT, -1, '''');     ' || ");
                qSB.Append(@"'                              END     ' || ");
                qSB.Append(@"'                           END     ' || ");
                qSB.Append(@"'                        END     ' || ");
                qSB.Append(@"'                     END     ' || ");
                qSB.Append(@"'                  END     ' || ");
                qSB.Append(@"'               END     ' || ");
                // The deletion branch runs in pass 1 only. It queues deletions so that nothing is
                // removed while the rows are still being read.
                qSB.Append(@"'            ELSE     ' || ");
                qSB.Append(@"'               IF (_iLoopControl = 1) THEN     ' || ");
                qSB.Append(@"'                  BEGIN     ' || ");
                // A whole record is queued for removal, or only logged in summary mode. Its RowNum
                // is stored relative to the chunk and offset when the record is deleted.
                qSB.Append(@"'                     IF (repeatAreaName = '''') THEN     ' || ");
                qSB.Append(@"'                        IF (summaryMode = 0) THEN     ' || ");
                qSB.Append(@"'                           INSERT INTO MODULE.DeleteRecords VALUES(_defName, _recName, _iRec);     ' || ");
                qSB.Append(@"'                        ELSE     ' || ");
                qSB.Append(@"'                           INSERT INTO MODULE.SummaryLog VALUES(2, PAD(_defName TO 35) || '' '' || _recName, _iRec + ((chunkNum - 1) * 1000), '''');     ' || ");
                qSB.Append(@"'                        END     ' || ");
                qSB.Append(@"'                     ELSE     ' || ");
                // For a repeat area, only the row's occurrence is removed. Its current value in
                // the first field column is logged so the user can see what goes.
                qSB.Append(@"'                        _recFldName = _recName || '' '' || (_iRec + ((chunkNum - 1) * 1000)) || '' '' || tagArray[0, 1];     ' || ");
                qSB.Append(@"'                        _recFld = CAST(_recFldName AS FIELD);     ' || ");
                qSB.Append(@"'                        _fromFldValue = *_recFld;     ' || ");
                qSB.Append(@"'                        _logEntry = PAD(_defName TO 35) || '' '' || PAD(_recName TO 35) || '' '' || PAD((_iRec + ((chunkNum - 1) * 1000)) || '' '' || TRIM(tagArray[0, 1]) TO 35) || '' '' || _fromFldValue;     ' || ");
                qSB.Append(@"'                        IF (summaryMode = 0) THEN     ' || ");
                // The occurrence's number is kept with a field of occurrence 1. DELOCCS later uses
                // that field to remove the occurrence.
                qSB.Append(@"'                           _recFldName = _recName || '' 1 '' || tagArray[0, 1];     ' || ");
                qSB.Append(@"'                           _recFld = CAST(_recFldName AS FIELD);     ' || ");
                qSB.Append(@"'                           INSERT INTO MODULE.DeleteOccs VALUES(_defName, _recName, _recFld, _iRec + ((chunkNum - 1) * 1000), _logEntry);     ' || ");
                qSB.Append(@"'                        ELSE     ' || ");
                qSB.Append(@"'                           INSERT INTO MODULE.SummaryLog VALUES(6, _logEntry, _iRec + ((chunkNum - 1) * 1000), '''');     ' || ");
                qSB.Append(@"'                        END     ' || ");
                qSB.Append(@"'                     END     ' || ");
                qSB.Append(@"'                  EXCEPTION     ' || ");
                qSB.Append(@"'                     INSERT INTO MODULE.SummaryLog VALUES(0, ERROR_TEXT, -1, '''');     ' || ");
                qSB.Append(@"'                  END     ' || ");
                qSB.Append(@"'               END     ' || ");
                qSB.Append(@"'            END     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'      END     ' || ");
                qSB.Append(@"'   END     ' || ");
                // Deletions run only in normal mode, after both passes over every row of the
                // chunk.
                qSB.Append(@"'   IF (summaryMode = 0) THEN     ' || ");
                qSB.Append(@"'      FOR (SELECT DefName WIDTH 256, RecName WIDTH 256, RowNum FROM MODULE.DeleteRecords) DO     ' || ");
                qSB.Append(@"'         _rec = CAST(RecName AS RECORD);     ' || ");
                qSB.Append(@"'         BEGIN     ' || ");
                // Archiving is switched off first. Any error here is ignored, so the steps that
                // follow still run.
                qSB.Append(@"'            _rec->"+@""+"IP_ARCHIVING"+@""+" = 0;     ' || ");
                qSB.Append(@"'         EXCEPTION     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'         BEGIN     ' || ");
                // Frees every Get, Unsolicited and Put occurrence that points at the record. This
                // leaves them empty and off, the state the search for a free occurrence looks for.
                qSB.Append(@"'            UPDATE IoLLTagGetDef.1 SET IO_DATA_PROCESSING = ''OFF'', IO_TAGNAME = '''', ""IO_VALUE_RECORD&&&&FLD"" = NULL     ' || ");
                qSB.Append(@"'               WHERE CAST(""IO_VALUE_RECORD&&&&FLD"" AS RECORD) = RecName;     ' || ");
                qSB.Append(@"'            UPDATE IoLLTagUnsDef.1 SET IO_DATA_PROCESSING = ''OFF'', IO_TAGNAME = '''', ""IO_VALUE_RECORD&&&&FLD"" = NULL     ' || ");
                qSB.Append(@"'               WHERE CAST(""IO_VALUE_RECORD&&&&FLD"" AS RECORD) = RecName;     ' || ");
                qSB.Append(@"'            UPDATE IoLLTagPutDef.1 SET IO_DATA_PROCESSING = ''OFF'', IO_TAGNAME = '''', ""IO_VALUE_RECORD&&&&FLD"" = NULL     ' || ");
                qSB.Append(@"'               WHERE CAST(""IO_VALUE_RECORD&&&&FLD"" AS RECORD) = RecName;     ' || ");
                qSB.Append(@"'         EXCEPTION     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'         BEGIN     ' || ");
                // The record is made unusable before the delete. Failures of the delete and of
                // this step are logged separately.
                qSB.Append(@"'            _rec->"+@""+"USABLE"+@""+" = 0;     ' || ");
                qSB.Append(@"'            BEGIN     ' || ");
                qSB.Append(@"'               DELETE FROM ALL_RECORDS WHERE NAME = RecName;     ' || ");
                qSB.Append(@"'               INSERT INTO MODULE.SummaryLog VALUES(2, DefName || '' '' || RecName, RowNum + ((chunkNum - 1) * 1000), '''');     ' || ");
                qSB.Append(@"'            EXCEPTION     ' || ");
                qSB.Append(@"'               INSERT INTO MODULE.SummaryLog VALUES(0, ERROR_TEXT, -1, '''');     ' || ");
                qSB.Append(@"'            END     ' || ");
                qSB.Append(@"'         EXCEPTION     ' || ");
                qSB.Append(@"'            INSERT INTO MODULE.SummaryLog VALUES(0, ERROR_TEXT, -1, '''');     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'      END     ' || ");
                // Occurrences are removed from the highest number down. Removing 7 before 3 keeps
                // 7 valid, whereas removing 3 first would turn the old 7 into 6.
                qSB.Append(@"'      FOR (SELECT DefName WIDTH 256, RecName WIDTH 256, FldName WIDTH 256, OccIndx, LogEntry FROM MODULE.DeleteOccs ORDER BY OccIndx DESC) DO     ' || ");
                qSB.Append(@"'         BEGIN     ' || ");
                qSB.Append(@"'            DELOCCS(FldName, OccIndx, 1);     ' || ");
                qSB.Append(@"'            INSERT INTO MODULE.SummaryLog VALUES(6, LogEntry, OccIndx, '''');     ' || ");
                qSB.Append(@"'         EXCEPTION     ' || ");
                qSB.Append(@"'            INSERT INTO MODULE.SummaryLog VALUES(0, ERROR_TEXT, -1, '''');     ' || ");
                qSB.Append(@"'         END     ' || ");
                qSB.Append(@"'      END     ' || ");
                qSB.Append(@"'   END     ' || ");
                // Rows with RowNum -1 (errors, selectors, format records and accounting results)
                // come before the row entries. This result set is what StatusUpdate receives.
                qSB.Append(@"'   SELECT * FROM MODULE.SummaryLog ORDER BY RowNum;     ' || ");
                // The last literal has no trailing || because it closes both the chain and the
                // procedure.
                qSB.Append(@"'END'");

                qText = qSB.ToString();

            }
            catch (Exception exception)
            {
                Utils.DisplayErrorMessage("CurrentSession.VerifyIP21Connection: " + exception.Message);
            }

            return qText;
        }

        /// <summary>
        /// Fetches the procedure text and hands it to the add-in's script generator in
        /// IP21Config.Utilities.
        /// </summary>
        private void CreateSQLScript(object[,] data, int iChunk)
        {

            String query = GetQueryText();
            Globals.ThisAddIn.IP21Config.Utilities.GenerateSQLQueryWriterScript(query);
            int selectorRB = m_newSelectorRecordsArray.GetUpperBound(0);
            int formatRB = m_newFieldFormatRecordsArray.GetUpperBound(0);


            for (int i = 0; i <= data.GetUpperBound(0); i++)
            {
               for(int j = 0; j <= data.GetUpperBound(1); j++){
               if (data[i, j] != null)
               {
                   string.Concat("'", data[i, j].ToString(), "'");
               }
                   
               }
            }
            for (int iRec = 0; iRec <= m_newSelectorRecordsArray.GetUpperBound(0); iRec++)
            {
                for (int iFld = 0; iFld <= m_newSelectorRecordsArray.GetUpperBound(1); iFld++)
                {
                    if (m_newSelectorRecordsArray[iRec, iFld] != null)
                    {
                        m_newSelectorRecordsArray[iRec, iFld].ToString();
                    }
                }
            }

            for (int formatIndex = 1; formatIndex <= m_newFieldFormatRecordsArray.GetUpperBound(0); formatIndex++)
            {
                for (int formatField = 1; formatField <= m_newFieldFormatRecordsArray.GetUpperBound(1); formatField++)
                {
                    if (m_newFieldFormatRecordsArray[formatIndex, formatField] != null)
                    {
                        m_newFieldFormatRecordsArray[formatIndex, formatField].ToString();
                    }
                }
            }
        }
    }
}

/*
 * Keeps one shared OleDbCommand that runs every query against an external connection. It reads
 * tables, runs statements each in its own transaction, bulk-loads text files and hands out X_SEQ
 * sequence numbers. The SQL it writes depends on the DatabaseType string. Sequence numbers start
 * from LAST_ID in the ATORIONKey table and pass through UpdateXSeq into a static per-table cache
 * that GetXSeq drains, so blocks are reserved ahead of use and shared by all instances. Each
 * method overwrites the command's text, parameters and transaction, so calls must not overlap.
 * Failures are traced and rethrown as a plain Exception prefixed with a resource message.
 */
using ExcelIntegrationUtilities.Properties;
using System;
using System.Collections;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Data.OleDb;

namespace ExcelIntegrationUtilities.PublicResources
{
    public class DataBaseProcessor
    {
        /// <summary>
        /// Static, so every instance in the process shares it. It maps a table name to a
        /// List&lt;int&gt; of X_SEQ values that are reserved but not yet issued. Numbers still
        /// cached when the process ends are never used, because LAST_ID has already moved past
        /// them.
        /// </summary>
        private static Hashtable xseqhash = new Hashtable();
        /// <summary>
        /// Every method below uses this one command and replaces its CommandText, Parameters and
        /// Transaction. SqlCommand exposes the same object to callers.
        /// </summary>
        private OleDbCommand command = new OleDbCommand();
        private OleDbDataAdapter dataAdapter;
        /// <summary>
        /// Holds the last transaction begun by RumSQLCommand or InsertNUpdateCrudes. The command's
        /// Transaction property keeps pointing at it after commit or rollback.
        /// </summary>
        private OleDbTransaction transaction;

        /// <summary>
        /// These three fields are only used to build the user/password@source argument for Sqlldr
        /// in InsertTextDataInToTable.
        /// </summary>
        public string userID = string.Empty;
        public string passWord = string.Empty;
        public string dataSource = string.Empty;

        public OleDbConnection objConnection { get; set; }

        public OleDbCommand SqlCommand
        {
            get { return command; }
        }

        /// <summary>
        /// Separate SqlClient connection, used only by the bulk copy in InsertData. Close closes it
        /// and sets it to null if it is open.
        /// </summary>
        public System.Data.SqlClient.SqlConnection SqlserverConnection { get; set; }

        /// <summary>
        /// Compared against the exact strings ACCESS, SQL_SERVER, ORACLE_SERVER and EXCEL. With any
        /// other value, several branches below build or run nothing.
        /// </summary>
        public string DatabaseType { get; set; }

        /// <summary>
        /// Binds each value as a positional "?" parameter in array order, so the values must match
        /// the placeholders one for one. A null value is bound as an empty string, not as DBNull.
        /// </summary>
        private void AssignCommand(string sqlCommand, object[] values)
        {
            command.CommandText = sqlCommand;
            command.Parameters.Clear();
            foreach (object value in values)
            {
                command.Parameters.AddWithValue("?", value ?? string.Empty);
            }
        }

        /// <summary>
        /// Parameters are cleared in finally, even when the query throws, so the next caller starts
        /// with an empty parameter list.
        /// </summary>
        private object ExecuteScalarWithParameters(string sqlCommand, params object[] values)
        {
            AssignCommand(sqlCommand, values);
            try
            {
                return command.ExecuteScalar();
            }
            finally
            {
                command.Parameters.Clear();
            }
        }

        /// <summary>
        /// Same pattern as ExecuteScalarWithParameters; it returns the row count the provider
        /// reports.
        /// </summary>
        private int ExecuteNonQueryWithParameters(string sqlCommand, params object[] values)
        {
            AssignCommand(sqlCommand, values);
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                command.Parameters.Clear();
            }
        }

        /// <summary>
        /// Gets the last X_SEQ stored for the table.
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns>Last X_SEQ</returns>
        private int GetCurXSeq(string tablename)
        {
            int maxXseq = 0;

            try
            {
                // A missing row or a NULL LAST_ID leaves maxXseq at 0.
                object maxXseqObj = ExecuteScalarWithParameters("Select LAST_ID FROM ATORIONKey Where TABLE_NAME = ?", tablename);
                if (maxXseqObj != null && maxXseqObj != DBNull.Value)
                {
                    maxXseq = Convert.ToInt32(maxXseqObj);
                }

                // Zero can mean there is no row, or a stored LAST_ID of 0. The count tells these
                // apart, so an existing row is never inserted a second time.
                if (maxXseq == 0)
                {
                    int count = 0;
                    object countObj = ExecuteScalarWithParameters("SELECT COUNT(*) FROM ATORIONKey WHERE TABLE_NAME = ?", tablename);
                    if (countObj != null && countObj != DBNull.Value)
                    {
                        count = Convert.ToInt32(countObj);
                    }

                    if (count == 0)
                    {
                        // First use for this table: the start value is Max(X_SEQ) of the table
                        // itself, or 0 if the table is empty, and it is stored as a new row. For
                        // example, a table whose highest X_SEQ is 120 gets a row with LAST_ID 120,
                        // and 120 is returned. The number is formatted into the SQL text; only the
                        // table name is a parameter.
                        maxXseq = GetMaxSeqFromTable(tablename, "X_SEQ");

                        // Update LAST_ID in ATORIONKey            
                        ExecuteNonQueryWithParameters(string.Format("INSERT INTO ATORIONKey (TABLE_NAME,LAST_ID) VALUES(?, {0})", maxXseq), tablename);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                // Only the caught exception's message is kept in the new exception; its stack
                // trace goes only to the trace output.
                throw new Exception(Resources.exceptionString_Database_Update_Failure + ex.Message);
            }

            return maxXseq;
        }

        private void UpdateCurXSeq(string tablename, int xseq)
        {
            // A value of 0 is never written, so this method cannot set LAST_ID back to 0.
            if (xseq == 0)
            {
                return ;
            }

            // Relies on the row that GetCurXSeq inserts on first use; an UPDATE that matches no
            // row changes nothing and raises no error.
            try
            {
                // Update LAST_ID in ATORIONKey            
                ExecuteNonQueryWithParameters(string.Format("UPDATE ATORIONKey SET LAST_ID = {0} WHERE TABLE_NAME = ?", xseq), tablename);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                throw new Exception(Resources.exceptionString_Database_Update_Failure + ex.Message);
            }
        }

        /// <summary>
        /// Reserves a new block of at least 50 numbers after the stored LAST_ID, stores it as the
        /// table's cached list and moves LAST_ID to the block's last number. Example: with LAST_ID
        /// 120, a count of 3 gives 121 to 170 and LAST_ID becomes 170; a count of 80 gives 121 to
        /// 200.
        /// </summary>
        private void UpdateXSeq(int count, string tablename)
        {
            int seq = GetCurXSeq(tablename) + 1;
            List<int> list = new List<int>();
            if (count < 50)
            {
                count = 50;
            }
            
            int lastX_SEQ = seq ;

            for (int j = seq; j < seq + count; j++)
            {
                list.Add(j);
                lastX_SEQ = j;
            }

            // Replaces the cached list rather than adding to it, so numbers still in it are
            // dropped. GetXSeq copies them out before it calls this.
            xseqhash[tablename] = list;

            // LAST_ID is stored before any number is handed out, so later reads of LAST_ID start
            // after the whole block.
            UpdateCurXSeq(tablename, lastX_SEQ);
        }

        /// <summary>
        /// Returns count X_SEQ values for the table. It takes them from the static cache first and
        /// reserves a new block only when the cache cannot cover the request. Numbers taken are
        /// removed from the cache, so within a process each one is issued once.
        /// </summary>
        public List<int> GetXSeq(string tablename, int count)
        {
            List<int> seqList = new List<int>();

            try
            {
                seqList = (List<int>)xseqhash[tablename];

                if (seqList != null)
                {
                    // The test is strictly greater, so a request equal to the cached size goes to
                    // the refill branch. That branch returns every cached number, then reserves a
                    // new block of 50 and takes none of it.
                    if (seqList.Count > count)
                    {
                        List<int> returnSeq = new List<int>(seqList.GetRange(0, count));
                        seqList.RemoveRange(0, count);

                        return returnSeq;
                    }
                    else
                    {
                        List<int> returnSeq = new List<int>();
                        returnSeq.AddRange(seqList);

                        // Example: 5 numbers cached and count 8 gives newCount 3. The 5 cached
                        // numbers are returned, a block of 50 is reserved, its first 3 are added
                        // and 47 stay cached.
                        int newCount = count - seqList.Count;
                        UpdateXSeq(newCount, tablename);

                        seqList = (List<int>)xseqhash[tablename];
                        for (int i = 0; i < newCount; i++)
                        {
                            returnSeq.Add(seqList[i]);
                        }
                        seqList.RemoveRange(0, newCount);

                        return returnSeq;
                    }
                }
                else
                {
                    // First request for this table in the process: reserve a block and take its
                    // first count numbers. A count of 0 still reserves 50.
                    UpdateXSeq(count, tablename);

                    seqList = (List<int>)xseqhash[tablename];
                    List<int> returnSeq = new List<int>(seqList.GetRange(0, count));
                    seqList.RemoveRange(0, count);

                    return returnSeq;
                }
            }
          
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                throw new Exception(Resources.exceptionString_Database_Update_Failure + ex.Message);
            }            
        }

        /// <summary>
        /// Loads every row into a DataTable named after the table. The name is wrapped in square
        /// brackets except for ORACLE_SERVER, which takes it bare.
        /// </summary>
        public DataTable LoadDataFromDB(string tableName)
        {
            DataSet dataSet = new DataSet();

            if (DatabaseType == "ORACLE_SERVER")
            {
                command.CommandText = "SELECT * FROM " + tableName;
            }
            else
            {
                command.CommandText = "SELECT * FROM [" + tableName + "]";
            }

            dataAdapter = new OleDbDataAdapter(command);
            // Fill uses whatever connection and transaction are on the shared command.
            dataAdapter.Fill(dataSet, tableName);

            return dataSet.Tables[tableName];
        }

        /// <summary>
        /// Runs SQL supplied by the caller. For ORACLE_SERVER every square bracket is removed from
        /// the text, including brackets inside string literals, so bracketed names written for
        /// Access or SQL Server still run.
        /// </summary>
        public DataTable LoadDataFromDB(string tableName, string sqlCommand)
        {
            DataSet dataSet = new DataSet();

            if (DatabaseType == "ORACLE_SERVER")
            {
                sqlCommand = sqlCommand.Replace("[", "").Replace("]", "");
            }

            command.CommandText = sqlCommand;
            dataAdapter = new OleDbDataAdapter(command);
            dataAdapter.Fill(dataSet, tableName);

            return dataSet.Tables[tableName];
        }

        /// <summary>
        /// Runs a statement with no parameters in its own transaction.
        /// </summary>
        public void RumSQLCommand(string sqlCommandText)
        {
            RumSQLCommand(sqlCommandText, new object[] { });
        }

        /// <summary>
        /// Each call begins and commits its own transaction on objConnection, so a series of calls
        /// is not atomic as a whole.
        /// </summary>
        public void RumSQLCommand(string sqlCommandText, params object[] paramObjs)
        {
            try
            {
                transaction = objConnection.BeginTransaction();
                command.Transaction = transaction;
                command.CommandText = sqlCommandText;

                command.Parameters.Clear();
                foreach (object paramObj in paramObjs)
                {
                    // DateTime values are bound as OleDbType.Date. Every other value, null
                    // included, goes through AddWithValue with its inferred type; AssignCommand
                    // instead replaces null with an empty string.
                    if (paramObj != null && paramObj.GetType() == typeof(DateTime))
                    {
                        command.Parameters.Add("?", OleDbType.Date).Value = paramObj;
                    }
                    else
                    {
                        command.Parameters.AddWithValue("?", paramObj);
                    }
                }

                command.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                try
                {
                    // Any error from the rollback is swallowed, so the exception rethrown below
                    // carries the statement's own message.
                    transaction.Rollback();
                }
                catch
                { }
                throw new Exception(Resources.exceptionString_Database_Update_Failure + ex.Message);
            }
        }

        /// <summary>
        /// Runs "Select key from table where condition" with all three parts inserted as raw text.
        /// It returns the first column of the first row as an int, or -1 when there is no row or
        /// the value is NULL.
        /// </summary>
        public int GetSeqFromTable(string tableName, string key, string condition)
        {
            int seq = -1;
            try
            {
                command.CommandText = string.Format("Select {0} from {1} where {2}", key, tableName, condition);

                object seqObj = command.ExecuteScalar();
                if (seqObj != null && seqObj != DBNull.Value)
                {
                    seq = Convert.ToInt32(seqObj);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                throw new Exception(Resources.exceptionString_Database_Update_Failure + ex.Message);
            }

            return seq;
        }

        /// <summary>
        /// Returns Max(key) as an int. An empty table or an all-NULL column gives 0, which
        /// GetCurXSeq then uses as the starting LAST_ID.
        /// </summary>
        public int GetMaxSeqFromTable(string tableName, string key)
        {
            int seq = 0;
            try
            {
                command.CommandText = string.Format("Select Max({0}) from {1}", key, tableName);
                object seqObj = command.ExecuteScalar();
                if (seqObj != null && seqObj != DBNull.Value)
                {
                    seq = Convert.ToInt32(seqObj);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());  
                throw new Exception(Resources.exceptionString_Database_Update_Failure + ex.Message);
            }

            return seq;
        }

        /// <summary>
        /// Deletes all rows of each named table, one RumSQLCommand (and so one transaction) per
        /// table. Null or empty names are skipped, and for any other DatabaseType nothing is
        /// deleted. ACCESS needs the DELETE * form, and ORACLE_SERVER takes the name without
        /// brackets.
        /// </summary>
        public void CleanTable(string[] tableNames)
        {
            foreach (string tableName in tableNames)
            {
                if (!string.IsNullOrEmpty(tableName))
                {
                    if (DatabaseType == "ACCESS")
                    {
                        RumSQLCommand("DELETE * FROM [" + tableName + "]");
                    }
                    else if (DatabaseType == "SQL_SERVER")
                    {
                        RumSQLCommand("DELETE FROM [" + tableName + "]");
                    }
                    else if (DatabaseType == "ORACLE_SERVER")
                    {
                        RumSQLCommand("DELETE FROM " + tableName);
                    }
                }
            }
        }

        public void CleanTableByCommand(string[] sqlCommandList)
        {   
            // The loop variable named command hides the field; RumSQLCommand still runs on the
            // shared field command.
            foreach (var command in sqlCommandList)
            {
                // Only empty strings are skipped; every other entry runs in its own transaction.
                if (!command.Equals(string.Empty))
                {
                    RumSQLCommand(command);
                }
            }
        }

        /// <summary>
        /// Passes no DataTables, so this overload fits ACCESS and ORACLE_SERVER, whose branches
        /// never read tables.
        /// </summary>
        public void InsertTextDataInToTable(string[] tableColumnList, string[] textFilePathes, string[] tableNames,
                                            char separator)
        {
            InsertTextDataInToTable(tableColumnList, textFilePathes, tableNames, separator, null);
        }

        /// <summary>
        /// Loads each text file into the table at the same index, so the arrays are parallel. A
        /// file is skipped if it does not exist or its table name is empty. ACCESS writes a schema
        /// file next to the data and inserts through the text-file source syntax, SQL_SERVER
        /// bulk-copies the matching DataTable, and ORACLE_SERVER writes a control file and runs
        /// Sqlldr. The first failure ends the loop and is rethrown with the table name.
        /// </summary>
        public void InsertTextDataInToTable(string[] tableColumnList, string[] textFilePathes, string[] tableNames,
                                            char separator, DataTable[] tables)
        {
            for (int i = 0; i < textFilePathes.Length; i++)
            {
                if (File.Exists(textFilePathes[i]) && !string.IsNullOrEmpty(tableNames[i]))
                {
                    try
                    {
                        if (DatabaseType == "ACCESS")
                        {
                            string fileName = Path.GetFileName(textFilePathes[i]);
                            string directoryName = Path.GetDirectoryName(textFilePathes[i]);
                            TextFileProcessor.GenerateSchemaFileForAccess(directoryName, fileName);
                            
                            RumSQLCommand("INSERT INTO [" + tableNames[i] + "] SELECT * FROM [text;database=" + directoryName + "].[" + fileName + "]");
                        }
                        else if (DatabaseType == "SQL_SERVER")
                        {
                            DataTable dataTable = tables[i];
                            InsertData(dataTable, tableNames[i]);
                        }
                        else if (DatabaseType == "ORACLE_SERVER")
                        {
                            // tableColumnList[i] is this file's tab-separated column header. Each
                            // name is upper-cased and wrapped in double quotes before it goes into
                            // the control file.
                            string[] columns = tableColumnList[i].Split('\t');
                            for (int j = 0; j < columns.Length; j++)
                            {
                                columns[j] = "\"" + columns[j].ToUpper() + "\"";
                            }

                            string controlContent = ControlString(columns, textFilePathes[i], tableNames[i]);

                            // The control file is written as control.ctl in the data file's own
                            // folder. If the path has no backslash after its first character, the
                            // file is skipped without error.
                            string controlFilePath = textFilePathes[i];
                            int pos = controlFilePath.LastIndexOf('\\');
                            if (pos > 0)
                            {
                                controlFilePath = controlFilePath.Substring(0, pos);
                                controlFilePath += "\\control.ctl";

                                TextFileProcessor.DeleteFile(controlFilePath);

                                TextFileProcessor.WriteTextFile(controlFilePath, controlContent);

                                // The rejects file is looked for next to the data file with its
                                // extension changed to .bad; for example C:\data\crudes.txt gives
                                // C:\data\crudes.bad. It is deleted first, so only rejects from
                                // this run are seen.
                                pos = textFilePathes[i].LastIndexOf('.');
                                string strbadfilename = textFilePathes[i].Substring(0, pos);
                                strbadfilename += ".bad";

                                TextFileProcessor.DeleteFile(strbadfilename);

                                // Credentials and the control path make up the loader's command
                                // line.
                                string parameterpart = string.Format("{0}/{1}@{2}", userID, passWord, dataSource);
                                parameterpart += " control='" + controlFilePath + "'";
                                OracleLoadingCmd(parameterpart);

                                TextFileProcessor.DeleteFile(controlFilePath);

                                // A .bad file after the run means some rows were rejected; this
                                // becomes an error that names the table and the file.
                                if (File.Exists(strbadfilename))
                                {
                                    throw new Exception(string.Format(Resources.exceptionString_Some_Data_Update_Failure, tableNames[i], strbadfilename));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                        throw new Exception(string.Format(Resources.exceptionString_DataTable_Update_Failure, tableNames[i]) + " " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the shared command and closes the SqlClient connection if it is open.
        /// objConnection is not touched.
        /// </summary>
        public void Close()
        {
            command.Dispose();
            if (SqlserverConnection != null && SqlserverConnection.State != System.Data.ConnectionState.Closed)
            {
                SqlserverConnection.Close();
                SqlserverConnection = null;
            }
        }

        /// <summary>
        /// Starts Sqlldr with no window and its streams redirected, then reads standard output to
        /// the end, which waits until the loader closes it. The output is returned, but
        /// InsertTextDataInToTable does not use it.
        /// </summary>
        private string OracleLoadingCmd(string cmdString)
        {
            Process process = new Process();
            process.StartInfo.FileName = "Sqlldr";
            process.StartInfo.Arguments = cmdString;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;

            process.Start();
            string resultValue = process.StandardOutput.ReadToEnd(); // won't be null here, just need to call this to make SQLLDR to run.
            process.Close();
            return resultValue;
        }

        /// <summary>
        /// Builds the loader control text: an optional infile line, an append into the table, the
        /// field terminator with TRAILING NULLCOLS, then one column per line. A column whose name
        /// contains DATE, or that is exactly the quoted START, gets a date mask. Example: "ID" and
        /// "X_DATE" produce "ID", then ,"X_DATE" Date "YYYY-MM-DD HH24:MI:SS", then the closing
        /// parenthesis.
        /// </summary>
        private string ControlString(string[] columns, string textFile, string tableName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("load data\r\n");
            if (!string.IsNullOrEmpty(textFile))
            {
                sb.Append("infile '").Append(textFile).Append("'\r\n");
            }
            sb.Append("Append into TABLE ").Append(tableName).Append("\r\n")
              .Append("fields terminated by X'09' TRAILING NULLCOLS" + "\r\n")
              .Append("(");
            for (int i = 0; i < columns.Length; i++)
            {
                // Empty column names are left out of the list.
                if (!string.IsNullOrEmpty(columns[i]))
                {
                    string mappingItem = columns[i];
                    if (mappingItem.ToUpper().Contains("DATE") || mappingItem.Equals("\"START\"", StringComparison.OrdinalIgnoreCase))
                        mappingItem += " Date \"YYYY-MM-DD HH24:MI:SS\"" ;
                    if (i == 0)
                    {
                        sb.Append(mappingItem).Append("\r\n");
                    }
                    else
                    {
                        sb.Append(",").Append(mappingItem).Append("\r\n");
                    }
                }
            }
            sb.Append(")\r\n");
            
            return sb.ToString();
        }

        /// <summary>
        /// Builds a simple SELECT, DELETE or UPDATE. sqlCommandType must match exactly, trailing
        /// space included, or only the optional WHERE clause is produced. Table names are bracketed
        /// except for ORACLE_SERVER, and EXCEL also adds $, so CONFIG becomes [CONFIG$]. For
        /// UPDATE, columns names the single column and updateColumnAndValue is its raw value text.
        /// </summary>
        public string GenerateSQLCommand(string sqlCommandType, string columns, string tableName, string condition, string updateColumnAndValue = "")
        {
            StringBuilder sbCommand = new StringBuilder();

            if (DatabaseType != "ORACLE_SERVER")
            {
                tableName = "[" + tableName;
                if (DatabaseType == "EXCEL")
                {
                    tableName += "$";
                }
                tableName += "]";
            }

            if (sqlCommandType == "SELECT ")
            {
                sbCommand.Append("SELECT ").Append(columns).Append(" FROM ").Append(tableName);
            }
            else if (sqlCommandType == "DELETE ")
            {
                sbCommand.Append("DELETE ");
                // Only ACCESS gets DELETE * FROM; the other types get DELETE with no column list.
                if (DatabaseType == "ACCESS")
                {
                    sbCommand.Append("*");
                }
                
                sbCommand.Append(" FROM ").Append(tableName);
            }
            else if (sqlCommandType == "UPDATE ")
            {
                sbCommand.Append("UPDATE ").Append(tableName).Append(" SET ").Append(columns).Append("=").Append(updateColumnAndValue);
            }

            if (!string.IsNullOrEmpty(condition))
            {
                sbCommand.Append(" WHERE ").Append(condition);
            }

            return sbCommand.ToString();
        }

        /// <summary>
        /// Bulk-copies every row through SqlserverConnection, checking constraints and firing
        /// triggers. Each DataTable column maps to the destination column with the same name.
        /// </summary>
        private void InsertData(DataTable dataTable, string tableName)
        {
            using (System.Data.SqlClient.SqlBulkCopy bulkUpdate = new System.Data.SqlClient.SqlBulkCopy(SqlserverConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints | System.Data.SqlClient.SqlBulkCopyOptions.FireTriggers, null))
            {
                bulkUpdate.DestinationTableName = tableName;
                try
                {
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        bulkUpdate.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                    }
                    bulkUpdate.WriteToServer(dataTable);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                    // Rethrows with the message only; InsertTextDataInToTable then adds the table
                    // name.
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// Makes sure CONFIG has a USEADAPTER row. It reads all IDs, and if none matches ignoring
        /// case, it inserts USEADAPTER with value N. An existing row keeps whatever value it has.
        /// </summary>
        public void DisableAdapter()
        {
            bool useadapter = false;

            string sqlCommand = this.GenerateSQLCommand("SELECT ", "ID", "CONFIG", string.Empty, string.Empty);
            var odt = this.LoadDataFromDB("CONFIG", sqlCommand);

            foreach (DataRow dr in odt.Rows)
            {
                if (dr.ItemArray[0].ToString().Equals("USEADAPTER", StringComparison.OrdinalIgnoreCase))
                {
                    useadapter = true;
                    break;
                }
            }


            if (!useadapter)
            {

                this.RumSQLCommand("INSERT INTO CONFIG (ID ,VALUE_) VALUES ('USEADAPTER' ,'N')");
            }
        }

        /// <summary>
        /// Inserts new crudes with fresh X_SEQ values, updates descriptions of crudes that are only
        /// in crudeDescDict, and adds CRUDES_EXT links from crudeTradeIdDict, all in one
        /// transaction on objConnection. The X_SEQ numbers are reserved before that transaction
        /// starts, so a rollback does not give them back. Each inserted ID and its X_SEQ is added
        /// to crudeIDAndXSeqMapping.
        /// </summary>
        public void InsertNUpdateCrudes(List<string> crudes, string userName, Dictionary<string, string> crudeDescDict, Dictionary<string, string> crudeTradeIdDict, ref Dictionary<string, int> crudeIDAndXSeqMapping)
        {
            // Returns when both crudes and crudeDescDict are empty, even if crudeTradeIdDict has
            // entries.
            if (crudes.Count == 0 && crudeDescDict.Count == 0)
                return;
            
            string sqlCommand = string.Empty;
            try
            {
                List<int> xseqArray = GetXSeq("CRUDES", crudes.Count());
                int xseqArrayIndex = 0;

                transaction = objConnection.BeginTransaction();
                command.Transaction = transaction;
                foreach (string crude in crudes)
                {
                    // A crude with no description entry is inserted with an empty description.
                    string desc = crudeDescDict != null && crudeDescDict.ContainsKey(crude) ? crudeDescDict[crude] : string.Empty;
                    // ACCESS stores ACTIVE as -1 and uses now(); SQL Server and Oracle store 1
                    // with getdate() or sysdate. X_SEQ is formatted into the text, while ID,
                    // description and user are positional parameters.
                    if (DatabaseType == "ACCESS")
                    {
                        sqlCommand = string.Format("Insert into CRUDES(ID,DESCRIPTION,X_UPDATED,X_BY,ACTIVE, X_SEQ) " +
                                                           "Values (?, ?, now(), ?, -1, {0})",
                                                           xseqArray[xseqArrayIndex]);
                    } 
                    else if (DatabaseType == "SQL_SERVER")
                    {
                        sqlCommand = string.Format("Insert into CRUDES(ID,DESCRIPTION,X_UPDATED,X_BY,ACTIVE, X_SEQ) " +
                                                           "Values (?, ?, getdate(), ?, 1, {0})",
                                                           xseqArray[xseqArrayIndex]);
                    }
                    else if (DatabaseType == "ORACLE_SERVER")
                    {
                        sqlCommand = string.Format("Insert into CRUDES(ID,DESCRIPTION,X_UPDATED,X_BY,ACTIVE, X_SEQ) " +
                                                           "Values (?, ?, sysdate, ?, 1, {0})",
                                                           xseqArray[xseqArrayIndex]);
                    }

                    ExecuteNonQueryWithParameters(sqlCommand, crude, desc, userName);

                    // An ID already in the mapping keeps its earlier X_SEQ, though the new row is
                    // still inserted with the new one.
                    if (!crudeIDAndXSeqMapping.Keys.Contains(crude))
                    {
                        crudeIDAndXSeqMapping.Add(crude, xseqArray[xseqArrayIndex]);
                    }

                    xseqArrayIndex++;
                }

                // Descriptions for crudes not inserted in this call are applied as updates to
                // existing rows.
                foreach (string crude in crudeDescDict.Keys)
                {
                    if (!crudes.Contains(crude))
                    {
                        string desc = crudeDescDict[crude];
                        if (DatabaseType == "ACCESS")
                        {
                            sqlCommand = "Update CRUDES set DESCRIPTION = ?, X_UPDATED = now(), X_BY = ? where ID = ?";
                        }
                        else if (DatabaseType == "SQL_SERVER")
                        {
                            sqlCommand = "Update CRUDES set DESCRIPTION = ?, X_UPDATED = getdate(), X_BY = ? where ID = ?";
                        }
                        else if (DatabaseType == "ORACLE_SERVER")
                        {
                            sqlCommand = "Update CRUDES set DESCRIPTION = ?, X_UPDATED = sysdate, X_BY = ? where ID = ?";
                        }

                        ExecuteNonQueryWithParameters(sqlCommand, desc, userName, crude);
                    }
                }

                // Both each key and its value must already be in crudeIDAndXSeqMapping, or a
                // lookup throws and the batch rolls back. Example: key A mapped to 5 and value B
                // mapped to 9 inserts CRUDE_TRADE_XSEQ "9" with CRUDE_XSEQ 5.
                foreach (string crude in crudeTradeIdDict.Keys)
                {
                    if (DatabaseType == "ACCESS")
                    {
                        sqlCommand = string.Format("Insert into CRUDES_EXT(CRUDE_TRADE_XSEQ,CRUDE_XSEQ,X_UPDATED,X_BY) " +
                                                           "Values (?, {0}, now(), ?)",
                                                           crudeIDAndXSeqMapping[crude]);
                    }
                    else if (DatabaseType == "SQL_SERVER")
                    {
                        sqlCommand = string.Format("Insert into CRUDES_EXT(CRUDE_TRADE_XSEQ,CRUDE_XSEQ,X_UPDATED,X_BY) " +
                                                           "Values (?, {0}, getdate(), ?)",
                                                           crudeIDAndXSeqMapping[crude]);
                    }
                    else if (DatabaseType == "ORACLE_SERVER")
                    {
                        sqlCommand = string.Format("Insert into CRUDES_EXT(CRUDE_TRADE_XSEQ,CRUDE_XSEQ,X_UPDATED,X_BY) " +
                                                           "Values (?, {0}, sysdate, ?)",
                                                           crudeIDAndXSeqMapping[crude]);
                    }

                    ExecuteNonQueryWithParameters(sqlCommand, crudeIDAndXSeqMapping[crudeTradeIdDict[crude]].ToString(), userName);
                } 

                transaction.Commit();

            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                // The whole batch is undone. Then every crude from this call is removed from the
                // mapping, including IDs that were in it before the call.
                transaction.Rollback();
                foreach (string crude in crudes)
                {
                    crudeIDAndXSeqMapping.Remove(crude);
                }
                throw new Exception(Resources.exceptionString_Database_Update_Failure + ex.Message);
            }
        }
    }
}

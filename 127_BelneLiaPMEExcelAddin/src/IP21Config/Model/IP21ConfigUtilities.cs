/*
 * Helper routines for the IP.21 configuration add-in. ConnectIP21 opens a SQLplus connection on
 * the shared session object, and ExecuteIP21ProcedureDef runs a named procedure definition over
 * that connection. When the first attempt reports an unknown function, it creates the definition
 * on the server through LoadDataBaseSchemaProcedureDef. Each successful query is passed to
 * PostLogEntry, which appends timing lines to a log file when logging is switched on. The
 * remaining members are self-contained helpers: mapping user-typed IO type and definition names to
 * canonical values, filling the data source combo box, painting a form gradient and unescaping
 * procedure text. Most methods catch exceptions and report them through Utils.DisplayErrorMessage
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using excel = Microsoft.Office.Interop.Excel;
using Common = Microsoft.Office.Interop.Excel;
using BelneLia.SQLplus;
using BelneLia.PME.ExcelAddin.DataAccess;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    /// <summary>
    /// The connection it opens, uses and replaces lives on
    /// Globals.ThisAddIn.IP21Config.CurrentSession, so ConnectIP21 and ExecuteIP21ProcedureDef act
    /// on whatever session is current when they are called.
    /// </summary>
    internal class IP21ConfigUtilities
    {
        // Path to IP.21 query log file.
        private string m_ip21QueryLogFilePath = "";

        // Controls whether or not to log IP.21 query performance to a file for diagnostic purposes.
        private bool LOG_QUERY_PERFORMANCE = false;

        /// <summary>
        /// Replaces the session's IP.21 connection with a new one to the ADSA data source named
        /// adsaName, and returns true only if Open succeeded. On a failed Open, a "&lt;None&gt;"
        /// name or an exception, the session connection is left null and a message is shown. If the
        /// data source has no Host or Port, it returns false with no message and leaves the
        /// existing connection untouched.
        /// </summary>
        internal bool ConnectIP21(string adsaName)
        {
            bool fConnectedIP21 = false;

            try
            {
                // "<None>" is the placeholder PopulateTargetIP21DropDown adds when no SQLplus data
                // sources exist, so here it means no target was chosen.
                if (adsaName != "<None>")
                {
                    string strHost = ADSA_Functions.GetDataSourceProperty(ADSA_Functions.CAT_ID_SQLP, adsaName, "Host");
                    string strPort = ADSA_Functions.GetDataSourceProperty(ADSA_Functions.CAT_ID_SQLP, adsaName, "Port");

                    if (strHost != "" && strPort != "")
                    {
                        // The old connection is closed and disposed before being replaced; a Close
                        // failure is swallowed so that Dispose still runs.
                        if (Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection != null)
                        {
                            try { Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection.Close(); }
                            catch { }

                            Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection.Dispose();
                            Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection = null;
                        }

                        // Connect to the selected IP.21 database
                        string connectionString = "Provider=MSDASQL.1;" +
                            "driver={BelneLia SQLplus};" +
                            "HOST=" + strHost + ";" +
                            "PORT=" + strPort + ";";

                        Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection = new SQLplusConnection(connectionString);

                        try
                        {
                            Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection.Open();
                            fConnectedIP21 = true;
                        }
                        catch
                        {
                            Utils.DisplayErrorMessage("Failed to connect to IP.21 server on [" + strHost + "]");
                            // A connection that failed to open is dropped, so callers see null
                            // rather than an unopened object.
                            Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection = null;
                        }
                    }
                }
                else
                {
                    Utils.DisplayErrorMessage("Target IP.21 not specified");
                    Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection = null;
                }
            }
            catch (Exception e)
            {
                Utils.DisplayErrorMessage("IP21ConfigUtilities.ConnectIP21: " + e.Message);
                Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection = null;
            }

            return fConnectedIP21;
        }

        /// <summary>
        /// Appends up to four diagnostic lines to the query log, each prefixed by the current time.
        /// Each argument has a "not supplied" value that suppresses its line: an empty connection
        /// string, DateTime.MinValue for either time, and a row count of zero or less.
        /// ExecuteIP21ProcedureDef passes 0 and MinValue, so its entries hold only the connection
        /// string and the execution time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal void PostLogEntry(DateTime queryStartTime, string connectionString, int queryRowCount, DateTime taskPaneStartTime)
        {
            // Log IP.21 query performance for diagnostic purposes.
            try
            {
                if (LOG_QUERY_PERFORMANCE) // controls whether or not we log query performance information
                {
                    DateTime now = DateTime.Now;
                    FileStream fileStream = null;
                    StreamWriter streamWriter = null;
                    try
                    {
                        fileStream = new FileStream(IP2QueryLogFilePath, FileMode.Append, FileAccess.Write);
                        streamWriter = new StreamWriter(fileStream);
                        streamWriter.BaseStream.Seek(0, SeekOrigin.End);
                        // The dashed separator that opens an entry is written only together with
                        // the connection string, and the closing one only with the task pane time.
                        if (connectionString.Length > 0) // write only if a connection string was provided
                        {
                            streamWriter.WriteLine("--------------------------------------------------------------------------------");
                            streamWriter.WriteLine(now.ToString() + ": IP.21 connection string - " + connectionString);
                        }
                        if (queryStartTime > DateTime.MinValue) // write only if a valid query start time was provided
                        {
                            // Elapsed time is measured up to this write, not to when now was
                            // taken. It is written as mm:ss.fff from the Minutes, Seconds and
                            // Milliseconds parts only; for example 75.25 s gives 01:15.250, and
                            // whole hours are not shown.
                            TimeSpan ts = DateTime.Now - queryStartTime;
                            streamWriter.WriteLine(now.ToString() + ": Query execution time (ms) - " + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00") + "." + ts.Milliseconds.ToString("000"));
                        }
                        if (queryRowCount > 0)  // write only if specified
                            streamWriter.WriteLine(now.ToString() + ": Row count returned by query - " + queryRowCount.ToString());
                        if (taskPaneStartTime > DateTime.MinValue) // write only if a valid task pane open time was provided
                        {
                            TimeSpan ts = DateTime.Now - taskPaneStartTime;
                            streamWriter.WriteLine(now.ToString() + ": Time to open task pane (ms) - " + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00") + "." + ts.Milliseconds.ToString("000"));
                            streamWriter.WriteLine("--------------------------------------------------------------------------------");
                        }
                    }
                    catch (Exception ex)
                    {
                        Utils.DisplayErrorMessage(ex.Message);
                    }
                    finally
                    {
                        streamWriter.Flush();
                        fileStream.Close();
                    }
                }
            }
            catch (Exception e)
            {
                Utils.DisplayErrorMessage("IP21ConfigUtilities.PostLogEntry: " + e.Message);
            }
        }

        /// <summary>
        /// Lazily builds the log path as QueryLog.txt in the add-in's CommonApplicationDataPath and
        /// caches it, so the path stays fixed after the first read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal string IP2QueryLogFilePath
        {
            get
            {
                if (m_ip21QueryLogFilePath.Length == 0)
                {
                    m_ip21QueryLogFilePath =
                        System.IO.Path.Combine(Globals.ThisAddIn.CommonApplicationDataPath, "QueryLog.txt");
                }
                return m_ip21QueryLogFilePath;
            }
        }

        /// <summary>
        /// Maps the many spellings of an IO type to Get, Unsolicited or Put, ignoring case through
        /// ToUpper; for example "iounsoldef" gives "Unsolicited". Anything unrecognised yields an
        /// empty string, and a null argument throws to the caller because nothing here catches it.
        /// </summary>
        internal string TranslateIoType(string rawIoType)
        {
            string strIoType = "";
            switch (rawIoType.ToUpper())
            {
                case "GET":
                case "IOGETDEF":
                case "GETDEF":
                case "G":
                case "IOGET":
                    strIoType = "Get";
                    break;

                case "UNSOLICITED":
                case "IOUNSOLDEF":
                case "UNSOLDEF":
                case "U":
                case "UNSOL":
                case "IOUNSOL":
                    strIoType = "Unsolicited";
                    break;

                case "PUT":
                case "IOPUTDEF":
                case "PUTDEF":
                case "P":
                case "IOPUT":
                    strIoType = "Put";
                    break;
            }

            return strIoType;
        }

        /// <summary>
        /// Maps short codes, type words and display labels to one of three IP.21 definition record
        /// names, ignoring case; "r" and "Real (IP_AnalogDef)" both give IP_AnalogDef. Unlike
        /// TranslateIoType, an unknown name is returned unchanged with its original casing.
        /// </summary>
        internal string TranslateIP21DefinitionRecordName(string rawDefinitionName)
        {
            string translatedDefinitionName = "";

            switch (rawDefinitionName.ToUpper())
            {
                case "I":
                case "D":
                case "INTEGER":
                case "DISCRETE":
                case "IPDISCRETE":
                case "INTEGER (IP_DISCRETEDEF)":
                    translatedDefinitionName = "IP_DiscreteDef";
                    break;

                case "A":
                case "R":
                case "REAL":
                case "ANALOG":
                case "FLOAT":
                case "IPANALOGDEF":
                case "REAL (IP_ANALOGDEF)":
                    translatedDefinitionName = "IP_AnalogDef";
                    break;

                case "T":
                case "C":
                case "TEXT":
                case "CHAR":
                case "STRING":
                case "CHARACTER":
                case "IPTEXTDEF":
                case "TEXT (IP_TEXTDEF)":
                    translatedDefinitionName = "IP_TextDef";
                    break;

                default:
                    translatedDefinitionName = rawDefinitionName;
                    break;
            }

            return translatedDefinitionName;
        }

        /// <summary>
        /// Runs procedureDefName as a SQLplus stored procedure on the session connection, hands the
        /// open reader back through reader for the caller to use, and returns true on success. With
        /// fFirstCall true, an unknown-function error makes it fetch the text from
        /// GetProcedureText, create the definition on the server and repeat the call once with
        /// fFirstCall false. A failure on that repeat returns false without recursing again or
        /// showing a message.
        /// </summary>
        internal bool ExecuteIP21ProcedureDef(ref SQLplusDataReader reader,
            string procedureDefName, GetProcedureDefText GetProcedureText, string[] paramList,
            bool fFirstCall)
        {
            SQLplusCommand cmd = new SQLplusCommand();
            cmd.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;

            string procedureDefNameAndParams = procedureDefName;

            // build a full param list to run the procedure def with
            if (null != paramList && paramList.GetUpperBound(0) >= 0)
            {
                // Parameters are sent as quoted string literals, with embedded quotes doubled and
                // null taken as empty; for procedure P with {"O'Neil", null} the text becomes
                // P('O''Neil', ''). With no parameters the bare name is sent.
                procedureDefNameAndParams += "(";

                for (int paramIndex = 0; paramIndex <= paramList.GetUpperBound(0); paramIndex++)
                {
                    if (paramIndex > 0)
                        procedureDefNameAndParams += ", ";

                    procedureDefNameAndParams += "'" + (paramList[paramIndex] ?? "").Replace("'", "''") + "'";
                }
                procedureDefNameAndParams += ")";
            }

            cmd.CommandText = procedureDefNameAndParams;
            cmd.CommandType = CommandType.StoredProcedure;

            try
            {
                DateTime queryStartTime;
                try
                {
                    queryStartTime = DateTime.Now;
                    reader = (SQLplusDataReader)cmd.ExecuteReader();
                    // Only successful executions are logged, with the row count and task pane time
                    // left at their "not supplied" values.
                    Globals.ThisAddIn.IP21Config.Utilities.PostLogEntry(queryStartTime, cmd.Connection.ConnectionString, 0, DateTime.MinValue);
                    return true;
                }
                catch (Exception e)
                {
                    // check if we got a response other than an "unknown function" error and return it.
                    // if this is the first time call this method the function is not already loaded
                    // so get the definition text and create a new function (using the appropriate definition name)
                    if (fFirstCall)
                    {
                        // The definition is created only on this specific error text. Any other
                        // error on the first call is treated as a connection problem and clears
                        // the session connection.
                        if (e.Message.IndexOf("Unknown function:") >= 0) // this message indicates that function has not been loaded, if it did get loaded error message would have been something different
                        {
                            string procedureText = GetProcedureText();

                            if (LoadDataBaseSchemaProcedureDef((SQLplusConnection)cmd.Connection, procedureDefName, procedureText))
                            {
                                // The recursive call builds and disposes its own command; this
                                // command is disposed by the finally below once that call returns.
                                return ExecuteIP21ProcedureDef(ref reader, procedureDefName, GetProcedureText, paramList, false);
                            }
                        }
                        else
                        {
                            Utils.DisplayErrorMessage("Problem with IP.21 connection: " +
                                                        e.Message);
                            Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection = null;
                        }
                    }
                }
            }
            finally
            {
                cmd.Dispose();
                cmd = null;
            }
            return false;
        }

        /// <summary>
        /// Creates or refreshes a ProcedureDef record on the server in three steps that run in
        /// order: create the record, mark it usable, then load the compiled query. Returns true
        /// only if the last two steps succeed; their failures are shown as a message and give
        /// false.
        /// </summary>
        internal bool LoadDataBaseSchemaProcedureDef(SQLplusConnection ip21Connection, string procedureDefName, string queryText)
        {
            // this function creates an IP.21 procedure definition (DBS) with text created by
            // the addin based on the user's export specifications
            try
            {
                SQLplusCommand cmd = new SQLplusCommand();
                cmd.Connection = ip21Connection;

                try
                {
                    // A failed CREATEREC, such as when the record already exists, is ignored so
                    // that an existing definition is reused and reloaded by the next steps.
                    cmd.CommandText = "CREATEREC('" + procedureDefName + "', 'ProcedureDef')";

                    cmd.ExecuteNonQuery();
                }
                catch { } // we don't want to end the whole process if the create fails -- if a later step fails it will be caught and the error message will be displayed

                cmd.CommandText = "UPDATE " + procedureDefName + " SET USABLE = 1";
                cmd.ExecuteNonQuery();

                // queryText is spliced in unquoted, so it must already be a complete SQLplus
                // expression on its own.
                cmd.CommandText = "LOAD_COMPQUERYDEF('" + procedureDefName + "'," + queryText + ")";
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                Utils.DisplayErrorMessage("IP21ConfigUtilities.LoadDataBaseSchemaProcedureDef: " + e.Message);
            }

            return false;
        }

        /// <summary>
        /// Refills the combo box with the SQLplus data source names from ADSA, dropping any bound
        /// DataSource first. When none are found it adds and selects "&lt;None&gt;", which
        /// ConnectIP21 rejects as no target.
        /// </summary>
        internal void PopulateTargetIP21DropDown(ComboBox comboBox)
        {
            try
            {
                comboBox.Items.Clear();
                comboBox.DataSource = null;

                IList<string> targetDataSourceNames = ADSA_Functions.GetDataSourceList(ADSA_Functions.CAT_ID_SQLP);

                foreach (string dataSourceName in targetDataSourceNames)
                {
                    comboBox.Items.Add(dataSourceName);
                }

                if (comboBox.Items.Count == 0)
                {
                    comboBox.Items.Add("<None>");
                    comboBox.Text = "<None>";
                }
            }
            catch (Exception e)
            {
                Utils.DisplayErrorMessage("IP21ConfigUtilities.PopulateTargetIP21DropDown: " + e.Message);
            }
        }

        /// <summary>
        /// Fills the whole form area, using the Graphics from the supplied paint arguments, with a
        /// diagonal gradient from GhostWhite at the top left to LightGray at the bottom right.
        /// </summary>
        internal void PaintGradientForm(Form form, PaintEventArgs e)
        {
            try
            {
                Rectangle formRectangle = new Rectangle(0, 0, form.Width, form.Height);
                Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(formRectangle, Color.GhostWhite, Color.LightGray, LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(b, formRectangle);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigUtilities.PaintGradientForm: " + ex.Message);
            }
        }

        /// <summary>
        /// Converts procedure text from the escaped form used in the query editor back into plain
        /// script lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        internal void GenerateSQLQueryWriterScript(string procedureText)
        {
            // helper method to dump the procedure text from the query editor text
            // to the text format expected for the SQLplus query writer
            try
            {
                // Each continuation marker becomes a line break first, then doubled quotes and
                // doubled ampersand pairs are collapsed; for example "a = ''x''    ' || b" becomes
                // "a = 'x'" and "b" on separate lines.
                procedureText = procedureText.Replace("    ' || ", "\n");
                procedureText = procedureText.Replace("''", "'");
                procedureText = procedureText.Replace("&&&&", "&&");

                string[] lines = procedureText.Split(new char[] { '\n' });
                foreach (string line in lines)
                {
                    if (line.Length > 0)
                    {
                        if (line.Substring(line.Length - 1) == "'")
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigUtilities.PaintGradientForm: " + ex.Message);
            }
        }
    }
}

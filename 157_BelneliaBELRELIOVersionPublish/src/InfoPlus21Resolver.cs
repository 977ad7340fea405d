/*
 * Looks up IP21 records through SQLplus by building SELECT statements whose IN lists hold the
 * requested names, and returns one RecordInfo per row read. Each public FindRecords* method only
 * picks a query template, a fixed definition name or none, and whether names get the RECORD
 * prefix. It then hands off to the private FindRecords, which batches the names, runs the queries
 * and maps columns 0, 1 and 2 onto SearchName, FoundName and FoundDefintionName. The SQLplus
 * connection is opened on first use, kept in an instance field and shared by every later lookup
 * until CloseConnection is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Belnelia.Enterprise;
using log4net;
using BelneLia.SQLplus;

namespace Belnelia.BELRELIO.VersionPublish
{
    public class InfoPlus21RecordResolver
    {
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(InfoPlus21RecordResolver));
        /// <summary>
        /// Cached connection shared by all lookups on this instance; null means it has not been
        /// opened yet or CloseConnection has cleared it.
        /// </summary>
        SQLplusConnection connection = null;

        /// <summary>
        /// Column positions read by FindRecords. Every query template must select the searched name
        /// first and the found record name second, and, when no fixed definition is passed, the
        /// definition name third.
        /// </summary>
        private const int RECORD_INDEX = 0;
        private const int NAME_INDEX = 1;
        private const int DEF_INDEX = 2;

        /// <summary>
        /// Definition name reported for every OEE row, since the OEE query returns only two
        /// columns.
        /// </summary>
        private const string FIXED_OEE_DEF = "OEEDef";

        /// <summary>
        /// Find one or more analog, analog digital, digital, or batch database records in IP21 using SQLplus/SQL SELECT statements
        /// </summary>
        /// <param name="serverName">IP21 host name (may be empty)</param>
        /// <param name="namesToFind">Array of record names to look up</param>
        /// <returns>List of records containing the results</returns>
        public List<RecordInfo> FindRecordsStd(string serverName, string[] namesToFind)
        {
            // Used as the fixed definition for every row, so the query needs only two columns;
            // both columns are Name, so SearchName and FoundName come back equal.
            const string NONAM_TABLE = "IP_AnalogDef";

            string methodName = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int logScopeHandle = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", methodName);

            // Raw SQLplus query format for old std objects that do not have an IP_CharValue column
            string queryWithoutValue = "select Name, Name from IP_AnalogDef where Name in ({0})";

            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, "", methodName, logScopeHandle);
            return FindRecords(serverName, namesToFind, queryWithoutValue, NONAM_TABLE, false);
        }


        /// <summary>
        /// Find one or more KPI database records in IP21 using SQLplus/SQL SELECT statements
        /// </summary>
        /// <param name="serverName">IP21 host name (may be empty)</param>
        /// <param name="namesToFind">Array of record names to look up</param>
        /// <returns>List of records containing the results</returns>
        public List<RecordInfo> FindRecordsKpi(string serverName, string[] namesToFind)
        {
            string methodName = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int logScopeHandle = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", methodName);
            List<RecordInfo> results = new List<RecordInfo>();

            // First pass matches the names against the KPI value source reference; the CAST puts
            // the referenced record in column 0, the KPI name in column 1 and its definition in
            // column 2.
            string queryStringToFormat = "select CAST(IP_VALUE_SRC_REF as RECORD) as \"Record\", Name, definition from KPIDef where IP_VALUE_SRC_REF in ({0})";
            // addPrefix true writes each name as a RECORD literal, such as RECORD'TAG1', inside
            // the IN list.
            List<RecordInfo> tempRecNodes = FindRecords(serverName, namesToFind, queryStringToFormat, null, true);
            if (tempRecNodes != null && tempRecNodes.Count > 0)
            {
                results.AddRange(tempRecNodes);
            }

            // Second pass uses the target reference; its rows are appended after the first pass's
            // rows, so a KPI that matches on both references appears twice in the result.
            queryStringToFormat = "select CAST(IP_TARGET_SRC_REF as RECORD) as \"Record\", Name, definition from KPIDef where IP_TARGET_SRC_REF in ({0})";
            tempRecNodes = FindRecords(serverName, namesToFind, queryStringToFormat, null, true);
            if (tempRecNodes != null && tempRecNodes.Count > 0)
            {
                results.AddRange(tempRecNodes);
            }

            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, "", methodName, logScopeHandle);
            return results;
        }

        /// <summary>
        /// Find one or more SPC database records in IP21 using SQLplus/SQL SELECT statements
        /// </summary>
        /// <param name="serverName">IP21 host name (may be empty)</param>
        /// <param name="namesToFind">Array of record names to look up</param>
        /// <returns>List of records containing the results</returns>
        public List<RecordInfo> FindRecordsSpc(string serverName, string[] namesToFind)
        {
            string methodName = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int logScopeHandle = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", methodName);

            // Six definition tables are combined with UNION, and String.Format in FindRecords
            // fills every {0} with the same name list; UNION drops duplicate rows across the
            // tables.
            string queryStringToFormat = "select CAST(TREND_VALUE_FIELD as RECORD) as \"Record\", Name, definition from Q_XBARDef where TREND_VALUE_FIELD in ({0}) " +
                "union select CAST(TREND_VALUE_FIELD as RECORD) as \"Record\", Name, definition from Q_XBARCDef where TREND_VALUE_FIELD in ({0}) " +
                "union select CAST(TREND_VALUE_FIELD as RECORD) as \"Record\", Name, definition from Q_XBARCSDef where TREND_VALUE_FIELD in ({0}) " +
                "union select CAST(TREND_VALUE_FIELD as RECORD) as \"Record\", Name, definition from Q_XBAR21Def where TREND_VALUE_FIELD in ({0}) " +
                "union select CAST(TREND_VALUE_FIELD as RECORD) as \"Record\", Name, definition from Q_XBARS21Def where TREND_VALUE_FIELD in ({0}) " +
                "union select CAST(TREND_VALUE_FIELD as RECORD) as \"Record\", Name, definition from Q_XBARSDef where TREND_VALUE_FIELD in ({0})";

            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, "", methodName, logScopeHandle);
            return FindRecords(serverName, namesToFind, queryStringToFormat, null, true);
        }

        /// <summary>
        /// Find one or more OEE database records in IP21 using SQLplus/SQL SELECT statements
        /// </summary>
        /// <param name="serverName">IP21 host name (may be empty)</param>
        /// <param name="namesToFind">Array of record names to look up</param>
        /// <returns>List of records containing the results</returns>
        public List<RecordInfo> FindRecordsOee(string serverName, string[] namesToFind)
        {
            string methodName = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int logScopeHandle = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", methodName);

            // Joins each OEE record to its equipment record and matches the names against the
            // equipment select_description, which becomes SearchName; column 1, the OEE record
            // name, becomes FoundName.
            string queryStringToFormat = "select b.select_description, a.name from oeedef a, oee_equipdef b where a.oee_equipment_format = b.name and b.select_description in ({0})";

            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, "", methodName, logScopeHandle);
            return FindRecords(serverName, namesToFind, queryStringToFormat, FIXED_OEE_DEF, false);
        }

        /// <summary>
        /// StructuredRAE - lookup is not supported; always returns an empty list
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="namesToFind"></param>
        /// <returns></returns>
        public List<RecordInfo> FindRecordsApc(string serverName, string[] namesToFind)
        {
            return new List<RecordInfo>();
        }

        /// <summary>
        /// Runs sqlText once per batch of up to 25 names and concatenates all rows. sqlText is a
        /// String.Format template whose {0} receives the comma-separated list, so any other
        /// unescaped brace in it would make String.Format throw. An empty array runs no query and
        /// returns an empty list, though the connection is still opened.
        /// </summary>
        private List<RecordInfo> FindRecords(string serverName, string[] namesToFind, string sqlText, string fixedDef, bool addPrefix)
        {
            string methodName = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int logScopeHandle = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", methodName);

            List<RecordInfo> results = new List<RecordInfo>();
            string serverParam = "";
            // A null or empty server name passes an empty connection string; otherwise the string
            // is HOST=<server>.
            if (!string.IsNullOrEmpty(serverName))
            {
                serverParam = "HOST=" + serverName;
            }
            // Only the first lookup on this instance uses serverParam; later lookups reuse the
            // cached connection whatever server name they pass.
            SQLplusConnection conn = OpenConnection(serverParam);
            if (conn != null)
            {
                SQLplusCommand cmd = new SQLplusCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;

                // Counts down, so names are taken from the end of the array. Example: 60 names
                // give three queries covering indexes 59 to 35, 34 to 10, and 9 to 0.
                int numberOfRecordsLeft = namesToFind.Length;
                string prefix = "";
                if (addPrefix)
                {
                    prefix = "RECORD";
                }
                while (numberOfRecordsLeft > 0)
                {
                    string names = "";
                    int maxArgsPerFunctionCall = 25;
                    for (int i = 0; numberOfRecordsLeft > 0 && i < maxArgsPerFunctionCall; numberOfRecordsLeft--, i++)
                    {
                        if (i > 0)
                        {
                            names += ",";
                        }
                        // A null entry becomes an empty string, and single quotes are doubled, so
                        // O'Brien enters the list as 'O''Brien', or RECORD'O''Brien' with the
                        // prefix.
                        string nameToFind = namesToFind[numberOfRecordsLeft - 1] ?? "";
                        names += String.Format("{0}'{1}'", prefix, nameToFind.Replace("'", "''"));
                    }
                    // The same command object is reused, and only its text is replaced for each
                    // batch.
                    cmd.CommandText = String.Format(sqlText, names);

                    // Run the query
                    try
                    {
                        using (IDataReader dataReader = cmd.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                RecordInfo recordInfo = new RecordInfo();
                                recordInfo.SearchName = dataReader.GetString(RECORD_INDEX);
                                recordInfo.FoundName = dataReader.GetString(NAME_INDEX);
                                // With a fixed definition the third column is never read, which
                                // lets two-column queries through.
                                if (fixedDef != null)
                                {
                                    recordInfo.FoundDefintionName = fixedDef;
                                }
                                else
                                {
                                    recordInfo.FoundDefintionName = dataReader.GetString(DEF_INDEX);
                                }
                                results.Add(recordInfo);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in any batch ends the whole call, and rows from earlier
                        // batches are lost with the local list. The message carries the template,
                        // not the formatted names.
                        throw new Exception(string.Format("Error reading IP21 tags using SQLplus call while resolving records. The query was: {0}", sqlText), ex);
                    }
                }
            }

            LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, "", methodName, logScopeHandle);
            return results;
        }

        /// <summary>
        /// Opens and caches on the first call only; after that the host argument has no effect.
        /// </summary>
        private SQLplusConnection OpenConnection(string host)
        {
            if (connection == null)
            {
                SQLplusConnection conn = new SQLplusConnection(host);
                conn.Open();
                connection = conn;
            }
            return connection;
        }

        /// <summary>
        /// Clearing the field makes the next lookup open a new connection with the server name
        /// given at that time.
        /// </summary>
        public void CloseConnection()
        {
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
        }
    }

    /// <summary>
    /// Result row for one resolved record; FindRecords fills only SearchName, FoundName and
    /// FoundDefintionName.
    /// </summary>
    public class RecordInfo
    {
        public RecordInfo()
        {
        }

        public string SearchName
        {
            get;
            set;
        }

        public string FoundName
        {
            get;
            set;
        }

        public string FoundDefintionName
        {
            get;
            set;
        }
        public string ErrorMessage
        {
            get;
            set;
        }
        public string ErrorType
        {
            get;
            set;
        }
    }
}

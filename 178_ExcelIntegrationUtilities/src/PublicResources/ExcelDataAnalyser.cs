/*
 * Checks spreadsheet data and loads it into database tables through a DataBaseProcessor.
 * SettingsParameter carries the column, sheet and price-set names an import uses.
 * ExcelDataAnalyser is the base for each import: ConvertData is left to subclasses, and the two
 * load methods then read the validation result, SQL command lists, column lists and text file
 * lists held in protected fields and in the DataModel. UpdateDataBase fills staging tables and
 * LoadDataIntoDataBase fills the main tables, but only while the first validation builder is
 * empty; both, like Close, then delete the work text files. The protected query helpers read model
 * tables such as ROUTES, TANKS, CONFIG and CRDPROPS, and ExcelProcessor reads the add-in's active
 * workbook and turns cell indexes into letter positions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using System.Diagnostics;
using System.Globalization;
using System.Data;
using System.Data.OleDb;
using System.Text;


namespace ExcelIntegrationUtilities.PublicResources
{
    /// <summary>
    /// Holds per-import settings. The public lists can be filled directly, and the array properties
    /// hand out copies made by ToArray.
    /// </summary>
    public class SettingsParameter
    {
        /// <summary>
        /// Maps each price set to its worksheet name. It is filled only through AddPriceSet.
        /// </summary>
        private Dictionary<string, string> _priceSets = new Dictionary<string, string>();

        //Assays
        public String CI_Reporting { get; set; }
        public String CI_Composition { get; set; }
        public String CI_VOL_WGT { get; set; }
        public List<String> assaysUnits = new List<String>();
        public List<String> assaysSheetNames = new List<String>();

        //Component Rundowns
        public List<String> componentRundownsComponents = new List<String>();
        public List<String> componentRundownsSheetNames = new List<String>();
        /// <summary>
        /// The setter replaces the whole list with the given names. It reads value.Length, so the
        /// array must not be null; an empty array just leaves the list cleared.
        /// </summary>
        public String[] CR_Components
        {
            get { return componentRundownsComponents.ToArray(); }
            set
            {
                componentRundownsComponents.Clear();
                if (value.Length > 0)
                {
                    foreach (string content in value)
                    {
                        componentRundownsComponents.Add(content);
                    }
                }
            }
        }
        /// <summary>
        /// Works the same way as CR_Components: the list is cleared first, then the new names are
        /// added in order.
        /// </summary>
        public String[] CR_SheetNames
        {
            get { return componentRundownsSheetNames.ToArray(); }
            set
            {
                componentRundownsSheetNames.Clear();
                if (value.Length > 0)
                {
                    foreach (string content in value)
                    {
                        componentRundownsSheetNames.Add(content);
                    }
                }
            }
        }

        //Crude Events
        public String CE_Rate { get; set; }
        public String CE_Quantity { get; set; }
        public String CE_Crude_Composition { get; set; }

        //Product Events
        public String PE_Quantity { get; set; }
        public String PE_Rate { get; set; }

        /// <summary>
        /// Read-only view of assaysUnits. Changing the returned array does not change the list, so
        /// new units must be added to assaysUnits itself.
        /// </summary>
        public String[] Assays_Units
        {
            get { return assaysUnits.ToArray(); }
        }
        public String[] Assays_SheetNames
        {
            get { return assaysSheetNames.ToArray(); }
        }

        public CultureInfo DatafileFormatCultureInfo { get; set; }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the same price set is added twice, so each
        /// price set maps to exactly one worksheet.
        /// </summary>
        public void AddPriceSet(String priceSet, String worksheetName)
        {
            _priceSets.Add(priceSet, worksheetName);
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so callers see later AddPriceSet calls and can
        /// change its entries.
        /// </summary>
        public Dictionary<String, String> PriceSets
        {
            get { return _priceSets; }
        }
    }

    /// <summary>
    /// base calss for checkig data before loading into db.
    /// </summary>
    public abstract class ExcelDataAnalyser
    {
        #region class members

        /// <summary>
        /// data base processor used to load extract info from model or store info to model
        /// </summary>
        protected DataBaseProcessor m_dbProcessor = new DataBaseProcessor();
        /// <summary>
        /// the datamodel for this calss
        /// </summary>
        protected DataModel m_dataModel = new DataModel();
        /// <summary>
        /// the name of the worksheet
        /// </summary>
        protected String m_sheetName = String.Empty;

        /// <summary>
        /// Returned as the same list instance by GetTextFiles and IntegrationCommand.GetTextFiles.
        /// </summary>
        protected List<string> m_textFileList = new List<string>();

        /// <summary>
        /// sqlCommand to remove items in model if it is being used in loaded data
        /// </summary>
        protected string[] m_sqlCommandList;
        /// <summary>
        /// sqlCommand to remove items in staging Table
        /// </summary>
        protected string[] m_sqlCommandList_Staging;
        /// <summary>
        /// All the tables have same column names
        /// </summary>
        protected string[] m_tableColumnList;
        /// <summary>
        /// the staging table column list differ from the main table
        /// </summary>
        protected string[] m_tableColumnList_staging;

        /// <summary>
        /// flag for data convertion
        /// </summary>
        protected bool m_isDataConverted;
        /// <summary>
        /// flag for data validation
        /// </summary>
        protected bool m_isDataValidated;
        /// <summary>
        /// store the validation result
        /// </summary>
        protected System.Text.StringBuilder[] m_validateResult;

        protected String[] m_excelSheetList;

        /// <summary>
        /// Backing store for SheetNameList. It is null until a caller assigns it.
        /// </summary>
        private String[] m_sheetNameList;


        /// <summary>
        /// Exposed as the same builder through PreviewWarnings, so text appended here shows up for
        /// any caller already holding it.
        /// </summary>
        protected System.Text.StringBuilder m_previewWarnings = new System.Text.StringBuilder();
        #endregion

        #region processing parameter 
        /// <summary>
        /// underlying DB connection.
        /// </summary>
        string m_dbConnectionString = string.Empty;
        #endregion


        /// <summary>
        /// used to record the line error in excel sheet
        /// </summary>
        protected int m_baseLineNumber = 1;

        #region method for GUI report
        /// <summary>
        /// Format info denoted by which symbol should be used as decimal separator or group serperator. Now special use for crude name checking.
        /// </summary>
        protected NumberFormatInfo m_numberFormat = new NumberFormatInfo();
        #endregion

        #region error message
        /// <summary>
        /// Created in the constructor and handed out live by ErrorMsg. IntegrationCommand copies it
        /// to an array after ConvertData.
        /// </summary>
        List<string> m_errorMsg;
        public List<string> ErrorMsg { get { return m_errorMsg; } }
        List<string> m_warnMsg;
        public List<string> WarnMsg { get { return m_warnMsg; } }
        #endregion

        /// <summary>
        /// Besides being stored, the type of this object chooses which published tank table
        /// GetTankSPGFromPublishTANKS queries.
        /// </summary>
        public IRefineryApplication RefineryAutoApp { get; set; }
        public void SetRefineryAutoInterface(IRefineryApplication autoApp)
        {
            RefineryAutoApp = autoApp;
        }

        // constructor
        public ExcelDataAnalyser()
        {
            // Fixes '.' as the decimal separator and ',' as the group separator no matter what the
            // machine's culture is.
            m_numberFormat.NumberDecimalSeparator = ".";
            m_numberFormat.NumberGroupSeparator = ",";

            m_errorMsg = new List<string>();
            m_warnMsg = new List<string>();
        }

        public DateTime ModelStartDate { get; set; }
        
        public bool CrudeEventLoadIssue { get; set; }

        public int EventLastDays { get; set; }

        public DateTime ExcelDate { get; set; }
        
        #region data convert & validate

        /// <summary>
        /// Implemented by each import. IntegrationCommand.OnDataValidation calls it before reading
        /// ErrorMsg and WarnMsg.
        /// </summary>
        abstract public void ConvertData();
        #endregion

        public StringBuilder PreviewWarnings { get { return m_previewWarnings; } }

        public string[] SheetNameList
        { set { m_sheetNameList = value; } get { return m_sheetNameList; } }

        public string Case { get; set; }

        /// <summary>
        /// when true, import the assay mapping, otherwise ignore assay mapping data.
        /// </summary>
        public bool ImportAssayMappingData { get; set; }


        public string X_BY { get; set; }
        public string WorkFolder { get; set; }

        /// <summary>
        /// Gives the OLE DB connection to both the processor and its command object. If the SQL
        /// Server connection cannot be created or opened, the exception is only traced and the
        /// method returns normally.
        /// </summary>
        public void SetDBConnection(OleDbConnection conn, string sqlServerConnectionString)
        {
            m_dbProcessor.objConnection = conn;
            m_dbProcessor.SqlCommand.Connection = conn;
            if (!string.IsNullOrEmpty(sqlServerConnectionString))
            {
                try
                {
                    m_dbProcessor.SqlserverConnection = new System.Data.SqlClient.SqlConnection(sqlServerConnectionString);
                    m_dbProcessor.SqlserverConnection.Open();
                }
                catch (System.Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
            }
        }

        public void SetDBDetailInfo(string uid, string pwd, string datasource)
        {
            m_dbProcessor.userID = uid;
            m_dbProcessor.passWord = pwd;
            m_dbProcessor.dataSource = datasource;
        }

        public SettingsParameter SettingsParameter { get; set; }

        public void SetDataBaseType(String dataBaseType)
        {
            m_dbProcessor.DatabaseType = dataBaseType;
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public List<String> GetTextFiles()
        {
            return m_textFileList;
        }

        #region retrive data from model

        /// <summary>
        /// Builds a SELECT of one column through GenerateSQLCommand, with an optional condition,
        /// and returns the first field of each row as a string. A database failure is traced and
        /// rethrown as a new exception that names the table.
        /// </summary>
        protected string[] GetValidationData(String tableName, String columnName, String condition = "")
        {
            System.Data.DataTable tagDataTable = null;
            string searchSQLCommand = m_dbProcessor.GenerateSQLCommand("SELECT ", columnName, tableName, condition, string.Empty);
            try
            {
                tagDataTable = m_dbProcessor.LoadDataFromDB(tableName, searchSQLCommand);
            }
            catch (System.Exception exception)
            {
                Trace.WriteLine(exception.ToString());
                throw new Exception(string.Format(Properties.Resources.exceptionString_Get_Data_Failed_Database, tableName));
            }

            String[] textArrays = new String[tagDataTable.Rows.Count];

            for (int i = 0; i < tagDataTable.Rows.Count; i++)
            {
                textArrays[i] = tagDataTable.Rows[i][0].ToString();
            }
            return textArrays;
        }

        // This is used to identify if the pipeline exits in modle.
        protected string[] GetPipelineRoutesData(out Dictionary<string, int> soureLocationDict, out Dictionary<string, int> destLocationDict, out Dictionary<string, bool> reversibleDict)
        {
            List<string> pipelinesRoutesList = new List<string>();
            soureLocationDict = new Dictionary<string,int>();
            destLocationDict = new Dictionary<string,int>();
            reversibleDict = new Dictionary<string, bool>();
            try
            {
                System.Data.DataTable routesDataTable = m_dbProcessor.LoadDataFromDB("ROUTES", "SELECT ID, HEAD_LOCATION_XSEQ, TAIL_LOCATION_XSEQ FROM ROUTES");
                for (int i = 0; i < routesDataTable.Rows.Count; i++)
                {
                    string routeId = routesDataTable.Rows[i][0].ToString();
                    pipelinesRoutesList.Add(routeId);
                    soureLocationDict[routeId] = Convert.ToInt32(routesDataTable.Rows[i][1]);
                    destLocationDict[routeId] = Convert.ToInt32(routesDataTable.Rows[i][2]);
                }
            }
            catch (System.Exception exception)
            {
                Trace.WriteLine(exception.ToString());
                throw new Exception(string.Format(Properties.Resources.exceptionString_Get_Data_Failed_Database, "ROUTES"));
            }

            try
            {
                System.Data.DataTable pipelineSegmentsDataTable = m_dbProcessor.LoadDataFromDB("PIPELINES_SEGMENTS", "SELECT ID, HEAD_LOCATION_XSEQ, TAIL_LOCATION_XSEQ, REVERSIBLE FROM PIPELINES_SEGMENTS");
                for (int i = 0; i < pipelineSegmentsDataTable.Rows.Count; i++)
                {
                    string routeId = pipelineSegmentsDataTable.Rows[i][0].ToString();
                    pipelinesRoutesList.Add(routeId);
                    soureLocationDict[routeId] = Convert.ToInt32(pipelineSegmentsDataTable.Rows[i][1]);
                    destLocationDict[routeId] = Convert.ToInt32(pipelineSegmentsDataTable.Rows[i][2]);
                    reversibleDict[routeId] = Convert.ToBoolean(pipelineSegmentsDataTable.Rows[i][3]);
                }
            }
            catch (System.Exception exception)
            {
                Trace.WriteLine(exception.ToString());
                throw new Exception(string.Format(Properties.Resources.exceptionString_Get_Data_Failed_Database, "PIPELINES_SEGMENTS"));
            }

            return pipelinesRoutesList.ToArray();
        }
        /// <summary>
        /// Maps each route ID to its pipeline segment IDs through the ROUTE_PLS link table.
        /// </summary>
        protected Dictionary<String, List<String>> GetRouteSegmentList()
        {
            Dictionary<String, List<String>> routeSegmentsList = new Dictionary<String, List<String>>();
            try
            {
                System.Data.DataTable routeSegmentsDataTable = m_dbProcessor.LoadDataFromDB("ROUTE_PLS",
                 @"SELECT ROUTES.ID as ROUTEID, PIPELINES_SEGMENTS.ID as PIPELINEID
                     FROM ROUTES INNER JOIN(PIPELINES_SEGMENTS INNER JOIN ROUTE_PLS ON PIPELINES_SEGMENTS.X_SEQ = ROUTE_PLS.PL_XSEQ) ON ROUTES.X_SEQ = ROUTE_PLS.ROUTE_XSEQ
                     order by ROUTEID");

                String prevousRouteId = string.Empty;

                // Grouping relies on the ORDER BY: a new list starts whenever the route ID changes
                // from the previous row. For rows R1/P1, R1/P2, R2/P3 the result is R1→[P1,P2],
                // R2→[P3].
                for (int routeSegmentListId = 0; routeSegmentListId < routeSegmentsDataTable.Rows.Count; routeSegmentListId++)
                {
                    if ((routeSegmentsDataTable.Rows[routeSegmentListId][0].ToString() != prevousRouteId))
                    {
                        prevousRouteId = routeSegmentsDataTable.Rows[routeSegmentListId][0].ToString();
                        routeSegmentsList.Add(prevousRouteId, new List<string>());
                    }
                    routeSegmentsList[prevousRouteId].Add(routeSegmentsDataTable.Rows[routeSegmentListId][1].ToString());
                }
            }
            catch (System.Exception exception)
            {
                // Errors are only traced, so the caller gets whatever routes were collected before
                // the failure, possibly none.
                Trace.WriteLine(exception.ToString());
            }
            return routeSegmentsList;
        }

        /// <summary>
        /// Returns tank IDs and maps each to its LOCATION_XSEQ. A failure is rethrown naming TANKS.
        /// </summary>
        protected String[] GetTanksData(out Dictionary<String, int> tankLocationDict)
        {

            List<String> tanksList = new List<String>();
            tankLocationDict = new Dictionary<string, int>();
            try
            {
                System.Data.DataTable tanksDataTable = m_dbProcessor.LoadDataFromDB("TANKS", "SELECT ID, LOCATION_XSEQ FROM TANKS");
                for (int i = 0; i < tanksDataTable.Rows.Count; i++)
                {
                    String tankId = tanksDataTable.Rows[i][0].ToString();
                    tanksList.Add(tankId);
                    tankLocationDict[tankId] = Convert.ToInt32(tanksDataTable.Rows[i][1]);
                }
            }
            catch (System.Exception exception)
            {
                Trace.WriteLine(exception.ToString());
                throw new Exception(string.Format(Properties.Resources.exceptionString_Get_Data_Failed_Database, "TANKS"));
            }

            return tanksList.ToArray();
        }

        /// <summary>
        /// Splits on one character and trims each piece. Empty pieces between separators are kept,
        /// but a trailing separator adds nothing. For example "a, b,,c," with ',' gives
        /// ["a","b","","c"].
        /// </summary>
        protected String[] SplitString(string inputString, Char splitChar)
        {
            List<String> testList = new List<String>();
            StringBuilder testString = new StringBuilder();
            foreach (Char testChar in inputString)
            {
                if (testChar == splitChar)
                {
                    testList.Add(testString.ToString().Trim());
                    if (0 < testString.Length)
                        testString.Remove(0, testString.Length);
                }
                else
                {
                    testString.Append(testChar);
                }
            }

            // Adds the last piece only if characters followed the final separator. Whitespace
            // counts here, so "a, " yields ["a",""].
            if (0 < testString.Length)
            {
                testList.Add(testString.ToString().Trim());
                testString.Remove(0, testString.Length);
            }
            return testList.ToArray();
        }

        #endregion

        #region cleanWorkFolder

        /// <summary>
        /// Deletes every file named in the DataModel's original, main and staging text file lists.
        /// Null lists and null names are skipped.
        /// </summary>
        protected void CleanWorkFolder()
        {
            if (null != m_dataModel.TextFileNameList_Original)
            {
                foreach (String textFileName in m_dataModel.TextFileNameList_Original)
                {
                    if (null != textFileName)
                        TextFileProcessor.DeleteFile(textFileName);
                }
            }
            if (null != m_dataModel.TextFileNameList)
            {
                foreach (String textFileName in m_dataModel.TextFileNameList)
                {
                    if (null != textFileName)
                        TextFileProcessor.DeleteFile(textFileName);
                }
            }
            if (null != m_dataModel.TextFileNameList_Staging)
            {
                foreach (String textFileName in m_dataModel.TextFileNameList_Staging)
                {
                    if (null != textFileName)
                        TextFileProcessor.DeleteFile(textFileName);
                }
            }
        }
        #endregion


        #region data loading
        /// <summary>
        /// Staging load. It runs only when there is no validation result, or its first builder is
        /// empty; a non-empty array must therefore have a non-null first element. The work folder
        /// is cleaned even when the load is skipped.
        /// </summary>
        public virtual StringBuilder[] UpdateDataBase()
        {
            //if no error occurred
            if (m_validateResult == null || m_validateResult[0].Length == 0)
            {
                // Uses the specific delete commands when a subclass supplied any; otherwise it
                // clears the staging tables by name.
                if (m_sqlCommandList_Staging != null && m_sqlCommandList_Staging.Length > 0)
                    m_dbProcessor.CleanTableByCommand(m_sqlCommandList_Staging);
                else
                    m_dbProcessor.CleanTable(m_dataModel.StagingTableNameList);
                
                // Bulk-inserts the tab-delimited staging text files. Each file corresponds to a
                // staging table name and data table in the DataModel lists.
                m_dbProcessor.InsertTextDataInToTable(m_tableColumnList_staging, m_dataModel.TextFileNameList_Staging, m_dataModel.StagingTableNameList, '\t', m_dataModel.StagingDataTables);
            }

            CleanWorkFolder();

            return m_validateResult;
        }

        /// <summary>
        /// Main-table load, gated like UpdateDataBase. It always runs m_sqlCommandList first to
        /// remove the rows being replaced, then inserts the main text files.
        /// </summary>
        public virtual StringBuilder[] LoadDataIntoDataBase()
        {
            if (m_validateResult == null || m_validateResult[0].Length == 0)
            {
                m_dbProcessor.CleanTableByCommand(m_sqlCommandList);
                m_dbProcessor.InsertTextDataInToTable(m_tableColumnList, m_dataModel.TextFileNameList, m_dataModel.DataTableNameList, '\t', m_dataModel.DataTables);
            }

            CleanWorkFolder();

            return m_validateResult;
        }
        #endregion

        #region table operations
        /// <summary>
        /// To add a DataColumn object to a DataTable, use the DataTable.Columns.Add method instead.
        ///  This method is enable to Add column for table...
        /// </summary>
        /// <param name="table"></param>
        /// <param name="columnName"></param>
        protected void AddColumnForTable(System.Data.DataTable table, string columnListString)
        {
            // Column names are tab-separated. X_UPDATED, START_DATE and STOP_DATE are typed
            // DateTime, and every other column keeps the default string type.
            foreach (string columnName in columnListString.Split(new Char[] { '\t' }))
            {
                System.Data.DataColumn we = table.Columns.Add(columnName);
                if (columnName.Equals("X_UPDATED") || columnName.Equals("START_DATE") || columnName.Equals("STOP_DATE"))
                {
                    we.DataType = typeof(System.DateTime);
                }
            }
        }
        #endregion

        /// <summary>
        /// Closes the processor's connections before deleting the work files.
        /// </summary>
        public void Close()
        {
            m_dbProcessor.Close();
            CleanWorkFolder();
        }

        #region data retrieval methods
        /// <summary>
        /// Reads VALUE_ of the CONFIG row whose ID is WGTVOL. A missing row or any query error
        /// leaves the default "V".
        /// </summary>
        protected string GetModelVolWgt()
        {
            string volWgt = "V";
            try
            {
                volWgt = m_dbProcessor.LoadDataFromDB("CONFIG", m_dbProcessor.GenerateSQLCommand("SELECT ", "*", "CONFIG", "ID = 'WGTVOL'", string.Empty)).Rows[0]["VALUE_"].ToString();
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
            return volWgt;
        }

        /// <summary>
        /// Same lookup as GetModelVolWgt, but for the CONFIG row CRD_AUDIT_BASIS, also defaulting
        /// to "V".
        /// </summary>
        protected string GetModelCrudeBasis()
        {
            string volWgt = "V";
            try
            {
                volWgt = m_dbProcessor.LoadDataFromDB("CONFIG", m_dbProcessor.GenerateSQLCommand("SELECT ", "*", "CONFIG", "ID = 'CRD_AUDIT_BASIS'", string.Empty)).Rows[0]["VALUE_"].ToString();
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
            return volWgt;
        } 

        /// <summary>
        /// Returns 1.0 only if the query fails or CONFIG has no WEIGHT row. If a row exists but
        /// VALUE_ does not parse as an invariant-culture float, TryParse sets the factor to 0.
        /// </summary>
        protected double GetModelWeightFactor()
        {
            double weightFactor = 1.0;
            try
            {
                double.TryParse(m_dbProcessor.LoadDataFromDB("CONFIG", @"select * from CONFIG where ID = 'WEIGHT'").Rows[0]["VALUE_"].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out weightFactor);
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
            return weightFactor;
        }

        /// <summary>
        /// Looks up the SPG value published for one tank on one date. The result is null when no
        /// row matches, VALUE_ is null, or any error occurs.
        /// </summary>
        protected double? GetTankSPGFromPublishTANKS(string tank, DateTime dt)
        {
            double? spg = null;
            try
            {
                string table = RefineryAutoApp is OrionAutomation ? "_TANKS" : "_TANKS_MBO";
                // Access needs a #M/d/yyyy# date literal; every other database type gets a quoted
                // yyyy-MM-dd string instead. For example, 5 March 2024 becomes #3/5/2024# or
                // '2024-03-05'.
                string sqlDate = dt.ToString("#M/d/yyyy#", CultureInfo.InvariantCulture);
                if (m_dbProcessor.DatabaseType != "ACCESS")
                {
                    sqlDate = "'" + dt.ToString("yyyy-MM-dd") + "'";
                }

                // Doubles single quotes so a tank ID such as O'B stays inside the SQL string
                // literal; a null tank becomes an empty ID.
                string safeTank = (tank ?? string.Empty).Replace("'", "''");
                string commandString = m_dbProcessor.GenerateSQLCommand("SELECT ", "*", table, string.Format("ID='{0}' and PROP='SPG' and DATE_={1}", safeTank, sqlDate),
                    string.Empty);
                var result = m_dbProcessor.LoadDataFromDB(table, commandString);
                if (result.Rows.Count > 0 && result.Rows[0]["VALUE_"] != null && result.Rows[0]["VALUE_"] != DBNull.Value)
                {
                    spg = Convert.ToDouble(result.Rows[0]["VALUE_"]);
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            return spg;
        }

        //Get the spgs of all crudes
        protected Dictionary<string, double> GetCrudesSPG()
        {
            // Maps crude ID to specific gravity, preferring a stored SPG and falling back to one
            // derived from API gravity.
            var dict = new Dictionary<string,double>();

            try
            {
                var crudes_SPG = m_dbProcessor.LoadDataFromDB("CRDSPGS", "select * from CRDPROPS where PROPID = 'SPG' AND PRODID= 'CRD'");
                var crudes_API = m_dbProcessor.LoadDataFromDB("CRDAPIS", "select * from CRDPROPS where PROPID = 'API' AND PRODID= 'CRD'");
                
                foreach (DataRow row in crudes_SPG.Rows)
                {
                    string crude = row["CRDID"].ToString();
                    if (!dict.ContainsKey(crude) && row["VALUE_"] != DBNull.Value)
                    {
                        //SPG = 141.5 / (131.5 + API);
                        double gravity = 1.0;
                        if (double.TryParse(row["VALUE_"].ToString(), out gravity))
                        {
                            dict.Add(crude, gravity);
                        }
                    }
                }

                // API values only fill crudes still missing an SPG, using SPG = 141.5 / (131.5 +
                // API). For example, API 31.5 gives 141.5 / 163 ≈ 0.868. Null or unparsable values
                // are skipped.
                foreach (DataRow row in crudes_API.Rows)
                {
                    string crude = row["CRDID"].ToString();
                    if (!dict.ContainsKey(crude) && row["VALUE_"] != DBNull.Value)
                    {
                        double api = 1.0;
                        if (double.TryParse(row["VALUE_"].ToString(), out api))
                        {
                            dict.Add(crude, 141.5 / (131.5 + api));
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are traced, and the entries gathered so far are returned.
                Trace.WriteLine(exception.ToString());
            }

            return dict;
        }

        /// <summary>
        /// Maps each child crude ID to its trade crude ID by joining CRUDES_EXT to CRUDES twice.
        /// Any error, including a child ID listed twice, is traced and the entries read so far are
        /// returned.
        /// </summary>
        protected Dictionary<string, string> GetChildAndTradeCrudeMapping()
        {
            var dict = new Dictionary<string, string>();

            string searchSQLCommand = @"SELECT C1.ID, C2.ID from CRUDES_EXT, CRUDES C1, CRUDES C2 where CRUDE_XSEQ = C1.X_SEQ and CRUDE_TRADE_XSEQ = C2.X_SEQ";
            System.Data.DataTable tagDataTable = null;
            try
            {
                tagDataTable = m_dbProcessor.LoadDataFromDB("ChildAndTradeCrudeMapping", searchSQLCommand);

                for (int i = 0; i < tagDataTable.Rows.Count; i++)
                {
                    dict.Add(tagDataTable.Rows[i][0].ToString(), tagDataTable.Rows[i][1].ToString());
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            return dict;
        }

        /// <summary>
        /// Maps crude ID to X_SEQ. There is no catch here, so a query error, a duplicate ID or a
        /// non-integer X_SEQ propagates to the caller.
        /// </summary>
        protected Dictionary<string, int> GetCrudeIDAndXSeqMapping()
        {
            var dict = new Dictionary<string, int>();

            string searchSQLCommand = @"Select ID, X_SEQ from CRUDES";
            System.Data.DataTable tagDataTable = null;
            tagDataTable = m_dbProcessor.LoadDataFromDB("CrudeIDAndXSEQMapping", searchSQLCommand);

            for (int i = 0; i < tagDataTable.Rows.Count; i++)
            {
                dict.Add(tagDataTable.Rows[i][0].ToString(), int.Parse(tagDataTable.Rows[i][1].ToString()));
            }

            return dict;
        }
        #endregion
    }


    /// <summary>
    /// Static helpers over the Excel add-in's active workbook and its cells.
    /// </summary>
    public class ExcelProcessor
    {
        #region static members
        static Object objOpt = System.Reflection.Missing.Value;
        #endregion

        /// <summary>
        /// get excel worksheet by sheetname
        /// </summary>
        /// <param name="sheetname">excel sheetname</param>
        /// <returns>the excel worksheet</returns>
        public static Microsoft.Office.Interop.Excel.Worksheet GetWorkSheet(String sheetName)
        {
            Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
            try
            {
                // Indexing Worksheets by a name that does not exist throws; that exception is
                // traced and null is returned, so callers must check for null.
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)Globals.ThisAddIn.Application.ActiveWorkbook.Worksheets[sheetName];
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.ToString());
            }
            return worksheet;
        }
        /// <summary>
        /// get cell value
        /// </summary>
        /// <param name="indexX"></param>
        /// <param name="indexY"></param>
        /// <returns></returns>
        public static String GetCellValue(Microsoft.Office.Interop.Excel.Worksheet workSheet, int indexX, int indexY)
        {
            // indexX is the row and indexY is the column, matching Cells[row, column].
            return Convert.ToString(workSheet.Cells[indexX, indexY].Value2);
        }
        /// <summary>
        /// retrieve the rows number of a sheet
        /// </summary>
        /// <param name="workSheet">the worksheet</param>
        /// <returns>rows number</returns>
        public static int GetUsedRowsCount(Microsoft.Office.Interop.Excel.Worksheet workSheet)
        {
            // Counts rows of UsedRange, which begins at the first used cell, so this equals the
            // last row number only when row 1 is in use.
            return workSheet.UsedRange.Cells.Rows.Count;
        }
        /// <summary>
        /// retrieve the columns number of a sheet
        /// </summary>
        /// <param name="workSheet">the worksheet</param>
        /// <returns>columns number</returns>
        public static int GetUsedColumnsCount(Microsoft.Office.Interop.Excel.Worksheet workSheet)
        {
            return workSheet.UsedRange.Cells.Columns.Count;
        }

        /// <summary>
        /// convert the position of the cell from digit representation to alphabet. ex. (1,1) => (A,1)
        /// </summary>
        /// <param name="indexX">index x of the cell</param>
        /// <param name="indexY">index y of the cell</param>
        /// <returns>the position represent by chartacters.</returns>
        public static string GetCellPosition(int indexX, int indexY)
        {
            // Builds Excel column letters from the 1-based column index, then returns
            // "letters,row".
            string columnIndex;

            //Make 'A' as the start of alphabet series.
            int chBase = Convert.ToInt32('A') - 1;
            // Single letters cover columns 1 to 26, two letters cover up to 702 (ZZ), and three
            // letters cover everything after that.
            if (indexY <= 26)
                columnIndex = string.Format("{0}", Convert.ToChar(chBase + indexY));
            else if (indexY <= 702)
            {
                int x, j;
                // For column 28: x = 27 / 26 = 1 → A and j = 27 % 26 + 1 = 2 → B, giving "AB". For
                // 702, x = 26 and j = 26, giving "ZZ".
                x = (indexY - 1) / 26;
                j = (indexY - 1) % 26 + 1;

                columnIndex = string.Format("{0}{1}", Convert.ToChar(chBase + x), Convert.ToChar(chBase + j));
            }
            else
            {
                // Counts from AAA at 703. For example, 703 gives n = 0 and AAA, and 729 gives n =
                // 26, j = 2 and k = 1, which is ABA.
                int n = indexY - 703;
                int x = n / 676 + 1;
                int j = n / 26 % 26 + 1;
                int k = n % 26 + 1;

                columnIndex = string.Format("{0}{1}{2}", Convert.ToChar(chBase + x), Convert.ToChar(chBase + j), Convert.ToChar(chBase + k));
            }

            // The result separates column and row with a comma, so GetCellPosition(5, 28) returns
            // "AB,5".
            return string.Format("{0},{1}", columnIndex, indexX);
        }
    }
}

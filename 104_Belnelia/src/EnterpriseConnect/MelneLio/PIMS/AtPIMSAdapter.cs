/*
 * Starts and drives a COM-visible adapter for PIMS data. Init reads its settings from an XML
 * string and loads two configuration files from a root directory taken from the registry. It then
 * builds and starts a fresh Adapter, reads its global flags, sets an alias context and opens four
 * OLE DB connections on one shared connection string. Init has to run first, because it creates
 * the logging object that the configuration, query and connection helpers write to, and it creates
 * the Adapter that Shutdown stops. The connection helpers report failure by returning -1 rather
 * than throwing. Lookups that fail can be collected in a hashtable and written to a text file in
 * the model directory.
 */
using System;
using System.IO;
using System.Collections;
using System.Text;

using System.Data;
using System.Data.OleDb;

using System.Runtime.InteropServices;

using Belnelia.EnterpriseConnect.MelneLio;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using Belnelia.EnterpriseConnect.BPD;
using Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents;
using System.Data.SqlClient;
using TestBPDWrapper;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("6E7BAAC6-5612-494e-8C6B-5D5523D5E26B")]
	public partial class AtPIMSAdapter: IAtPIMSAdapter, IAtAppMsgReceive, IAtMonitorApp
	{
        /// <summary>
        /// Stays null until Init creates it from the model directory, so every method here that
        /// logs depends on Init having run first.
        /// </summary>
        private Belnelia.SimpleLogging logging;
        /// <summary>
        /// Static, so one value is shared by every instance. It holds the last DbConnectionString
        /// read by Init, and both the four connections and ConnectQueryDatabase use it.
        /// </summary>
        private static string m_dbConnectionString;
        IEnumerator equipKeyList;
		private readonly string scXmlFilename = "SupplyChainProductionPlanV2008.xml";
        /// <summary>
        /// The keys are the text written to the missing-items file. The values are stored but never
        /// written out.
        /// </summary>
        private Hashtable htMissingItems = new Hashtable();
        /// <summary>
        /// Filled from the ModelDir column in Init and used both as the log location and as the
        /// folder for the missing-items file.
        /// </summary>
        private string m_LocalDirectory = "";   //PIMS (opt) Adapter .NET: Migrate to Adapter 10.5
        private Hashtable odmEquipUnitsHash = new Hashtable();
        private Hashtable odmMaterialHash = new Hashtable();

        /// <summary>
        /// Stays NotSet until Init parses the DbType column. Only Mdb_archive triggers the check
        /// that the results database exists.
        /// </summary>
        private DataSource.Connection.DbType m_DbType = DataSource.Connection.DbType.NotSet;

        public AtPIMSAdapter() : base()
		{ 
		}
        /// <summary>
        /// The configurator must be initialized before PIMS_DBNAME can be read, so the order of
        /// these two calls matters.
        /// </summary>
        public void AtPIMSAdapterInit(string strPIMSAdapterConfigfile)
        {
            AtConfigurator.Initialize(strPIMSAdapterConfigfile);
            m_strPIMSDBName = AtConfigurator.GetConfiguration("PIMS_DBNAME").ToString();
        }

        public AtPIMSConsts.MeasurementBasis CurrentModelMeaBasis { get; set; }

        /// <summary>
        /// Returns the registry value unchanged. LoadConfigurationFiles appends fixed relative
        /// paths to it, so it is expected to have no trailing backslash.
        /// </summary>
        public string AspenRootDir
        {
            get
            {
                //This value is stored as HKEY_LOCAL_MACHINE / SOFTWARE / Belnelia / ADP / Server{Version}
                return AtConfigurator.ReadRegistryKey("ASPENROOTdir");
            }
        }

        //100238: ReferenceType
        public Adapter Adapter
        {
            // Returns null until Init has run, and Init replaces the object on every run.
            get { return m_lwAdapter; }
        }

        /// <summary>
        /// generic getdata
        /// </summary>
        /// <param name="dbConnection"></param>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public IDataReader ConnectGetData(IDbConnection dbConnection, string strSQL)
        {
            
            // Tracing applies only when DEBUG_SWITCH is ON and DEBUG_LEVEL is exactly 5. The
            // exception is only constructed and never thrown, so the query still runs.
            if (AtConfigurator.GetConfiguration("DEBUG_SWITCH").ToString().ToUpper().Equals("ON") &&
                        AtConfigurator.GetConfiguration("DEBUG_LEVEL").ToString().ToUpper().Equals("5"))
            {
                ++m_queryCounter;
                string problem = "AtPIMSAdapter getData :" + m_queryCounter.ToString() + "  :  " + strSQL;
                AtPeException atPiE = new AtPeException("ATORIONADP_ERR1", "5", "DEBUG",
                    "AtPIMSAdapter", "AtPIMSAdapter", "getData", problem, DateTime.Now);
              }
            // The connection must already be open. The caller owns the returned reader and must
            // close it before the same connection can run another reader.
            IDbCommand cmd = dbConnection.CreateCommand();
            cmd.CommandText = strSQL;
            return cmd.ExecuteReader();   
        }

        /// <summary>
        /// Fills dsResult through a new OleDbDataAdapter and reports every failure as an
        /// AtPeException.
        /// </summary>
        public void ConnectQueryDatabase(DataSet dsResult, String query, String connectCode)
        {
            
            try
            {
               
            
                string strConn = "";
                // A connection string set by Init takes precedence. connectCode is used only when
                // no non-empty string has been set.
                if((m_dbConnectionString != null) && (m_dbConnectionString != ""))
                {
                    strConn = m_dbConnectionString;
                }
                else
                {
                    strConn = AtConnection.GetConnectionString(connectCode);
                }

                //Empty Connection] so past to catch to handle
                if ((null == strConn) || (strConn.Length == 0))
                {
                    // This lands in the general catch below, so the caller sees it as an ALARM
                    // AtPeException carrying the message "Empty Connection String".
                    throw new Exception("Empty Connection String");
                }

                StringBuilder strQuery = new StringBuilder(query);

                // The data adapter opens its own connection from the string and closes it again
                // after Fill, so this method never touches the four shared connections.
                OleDbDataAdapter adapter = new OleDbDataAdapter(strQuery.ToString(), strConn);

                adapter.Fill(dsResult);

            }
            catch (AtPeException atpex)
            {
                // An AtPeException passes through as it is, so it is not wrapped a second time by
                // the general handler.
                throw atpex;
            }
            catch (Exception ex)
            {
                // This writes to logging, which exists only after Init has run.
                logging.OutputMe(ex.Message);
                throw new AtPeException("ATPIMSADP_ERR1", "1", "ALARM",
                    "AtPIMSAdapter", "AtPIMSAdapter", "queryDatabase", ex.Message, DateTime.Now);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true only for a new key. A duplicate key or a null key makes Hashtable.Add
        /// throw, which is turned into false, so the first value stored for a key is kept.
        /// </summary>
        private bool HelperAddToMissingItems(string key, string value)
        {
            try
            {
                this.htMissingItems.Add(key, value);

            }
            catch
            {
                return false;
            }

            return true;
        }

        private bool HelperOutputMissingItems()
        {
            IDictionaryEnumerator enumerator = this.htMissingItems.GetEnumerator();

            // Open the file here to write, delete contents
            string path = m_LocalDirectory + @"\" + m_MissingItemsFilename;
            StreamWriter sw = null;

            try
            {
                // Deleting first and then appending produces a file holding only this run's
                // output, with no items left from earlier runs.
                FileInfo f = new FileInfo(path);
                if (File.Exists(path))
                {
                    f.Delete();
                }

                sw = f.AppendText();
                sw.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());

                // The count line is written before the rows. The header lists four comma-separated
                // columns, so each key is expected to already be a full CSV row.
                sw.WriteLine(this.htMissingItems.Count.ToString() + " items not found");
                sw.WriteLine("DOMAIN ALIAS,COMPONENT,ALIAS LOOKUP,PARENT ITEM");

                // Hashtable order is unspecified, so the rows are not sorted and their order can
                // change between runs.
                while (enumerator.MoveNext())
                {
                    sw.WriteLine(enumerator.Key.ToString());
                }

                sw.Flush();
            }
            catch (Exception)
            {
                // Any I/O failure, such as a missing directory, returns false. The finally block
                // still closes the writer if it was opened.
                return false;
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }

            return true;
        }

        /// <summary>
        /// Load the configuration files
        /// </summary>
        /// <param name="strLWAConfigfile"></param>
        /// <param name="strPIMSAdapterConfigfile"></param>
        public void LoadConfigurationFiles(ref string strLWAConfigfile,
                                                  ref string strPIMSAdapterConfigfile)
        {          
            //Assigning strAspenRootDir with the AspenRoot path
            string strAspenRootDir = AspenRootDir;
            // Both paths are passed back through the ref parameters so Init can reuse them. The
            // PIMS file is checked and loaded before the LWA file is checked, so a missing LWA
            // file throws after the configurator has already been initialized.
            logging.OutputMe("strLWAConfigfile = strAspenRootDir + ...");
            strLWAConfigfile = strAspenRootDir + @"\AEP\EnterpriseConnect\IntegrationPacks\PIMS\Adapter\Etc\XML\AtlwaAdapterConfig.xml";
            strPIMSAdapterConfigfile = strAspenRootDir + @"\AEP\EnterpriseConnect\IntegrationPacks\PIMS\Adapter\Etc\XML\AtPIMSAdapterConfig.xml";

            logging.OutputMe("if (!File.Exists(strPIMSAdapterConfigfile)): " + strPIMSAdapterConfigfile);
            if (!File.Exists(strPIMSAdapterConfigfile))
            {
                logging.OutputMe(strPIMSAdapterConfigfile + " does not exist. Quitting.");
                throw new Exception("Adapter Properties Test File " + strPIMSAdapterConfigfile + " does not exist");
            }

            // The configurator is initialized here and again inside AtPIMSAdapterInit. The second
            // call also reads PIMS_DBNAME.
            AtConfigurator.Initialize(strPIMSAdapterConfigfile);
            AtPIMSAdapterInit(strPIMSAdapterConfigfile);

            logging.OutputMe("Checking for " + strLWAConfigfile);
            if (!File.Exists(strLWAConfigfile))
            {
                logging.OutputMe(strLWAConfigfile + " does not exist. Quitting.");
                throw new Exception("Adapter Properties Test File " + strLWAConfigfile + " does not exist");
            }               
        }

        /// <summary>
        /// Initializes and starts the adapter from the input variables and opens the database connections
        /// </summary>  
        /// <returns>0 - success, otherwise -1</returns>
        public int Init(string inputXML)
        {
            // strMsg collects the error from parsing the Variables row so that it can be logged
            // once logging exists, which is only after the loop.
            string strMsg = "";
            try
            {
                StringReader theReader = new StringReader(inputXML);
                DataSet theDataSet = new DataSet();
                theDataSet.ReadXml(theReader);
                //we should have a Transaction/Variable table

                if (theDataSet.Tables["Variables"] != null) //if it's there
                {
                    // Each row overwrites the same fields, so with several rows the last one wins.
                    // A row that lacks a column throws at that column, which keeps the fields
                    // assigned before it and skips the rest.
                    foreach (DataRow r in theDataSet.Tables["Variables"].Rows)
                    {
                        try
                        {
                            m_dbConnectionType = r["DbConnectionType"].ToString();
                            m_dbConnectionString = r["DbConnectionString"].ToString();
                            m_PimsResultsDb = r["PimsResultsDb"].ToString();
                            m_LocalDirectory = r["ModelDir"].ToString();
                            // Spaces are removed before the text is turned into the enum. For
                            // example, "Mdb_archive " becomes "Mdb_archive".
                            m_DbType = TestBPDWrapper.Utilities.StringToEnum<DataSource.Connection.DbType>(r["DbType"].ToString().Replace(" ", ""));
                        }
                        catch (Exception err)
                        {
                            strMsg = err.ToString();
                        }
                    }
                }

                // Created only now, because the log folder comes from ModelDir. If there is no
                // Variables table, it uses the empty initial directory or the value left by an
                // earlier Init.
                logging = new Belnelia.SimpleLogging(m_LocalDirectory);
                logging.OutputMe("==============================================================");
                logging.OutputMe(strMsg);
                strMsg = "";
                logging.OutputMe("Init(string inputXML) Entered");
                logging.OutputMe(strMsg);
                // A missing results database is only logged, and initialization carries on.
                if (DataSource.Connection.DbType.Mdb_archive == m_DbType && !File.Exists(m_PimsResultsDb))
                {
                    logging.OutputMe("The Results database expected at " + m_PimsResultsDb + " does not exist. Please run PIMS in order to get the db created.");
                }

                string strStatus;
                // On a repeat Init, the previous Adapter is shut down and stopped before being
                // replaced, so two adapters never run at once.
                if (m_lwAdapter != null)
                {
                    //shutdown comes first (along with removal from Manager, then Stop
                    strStatus = " Attempting Shutting Down and Removing from Mgr: ";
                    m_lwAdapter.Shutdown(true);
                    strStatus += "Adapter is now " + this.Adapter.Status + " ";

                    //stop the adapter
                    strStatus = " Attempting to Stop: ";
                    m_lwAdapter.Stop();
                    strStatus += "Adapter is now " + this.Adapter.Status + " ";

                    logging.OutputMe(strStatus);
                }

	            //099862: Adapter Exception - a new adapter is created every time Init is run
	            //	    so remove and set a new one	
                m_lwAdapter = new Adapter();

                string strLWAConfigfile = "";
                string strPIMSAdapterConfigfile = "";

                // Must come after the logging object is created, because it logs. A missing file
                // throws here, and Init then returns -1.
                LoadConfigurationFiles(ref strLWAConfigfile,
                                       ref strPIMSAdapterConfigfile);

                strMsg = "AtPIMSAdapter Init is called with " + inputXML;
                AtPeException atPiE = new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG", 
                                        "AtPIMSAdapter", "AtPIMSAdapter", "Init", strMsg, DateTime.Now);

                string belrelioVersion;

                logging.OutputMe("Adapter.Initialize(this, strLWAConfigfile); BEFORE");
                // The Adapter must be initialized from the LWA file before its GlobalVariables can
                // be read below.
                this.Adapter.Initialize(this, strLWAConfigfile);
                logging.OutputMe("Adapter.Initialize(this, strLWAConfigfile); AFTER");

                logging.OutputMe("Adapter.Status = " + this.Adapter.Status.ToString());

                string strIgnoreMissingOdm;
                try
                {
                    strIgnoreMissingOdm = AtConfigurator.GetConfiguration("IgnoreMissingODM").ToString();
                }
                catch
                {
                    logging.OutputMe("The key \"IgnoreMissingODM\" is missing in the configuration file " + strPIMSAdapterConfigfile);
                    strIgnoreMissingOdm = "NO";
                }

                // The comparison is case-sensitive. A missing key defaults to "NO", which gives
                // false, and any value other than exactly "NO" gives true.
                m_bIgnoreMissingOdm = !strIgnoreMissingOdm.Equals("NO");

                // UseODM and EquipOpsDataPublish follow the same rule: true unless the value is
                // exactly "NO".
                string strUseODM = m_lwAdapter.GlobalVariables["UseODM"].Value;
                m_bUseOdm = !strUseODM.Equals("NO");
                logging.OutputMe("UseODM: " + strUseODM);
                m_strPIMSBPCAliasAppender = m_lwAdapter.GlobalVariables["ODMNameSpaceAppender"].Value;
                logging.OutputMe("ODMNameSpaceAppender: " + m_strPIMSBPCAliasAppender);

                string strEquipOpsDataPublish = m_lwAdapter.GlobalVariables["EquipOpsDataPublish"].Value;
                m_bEquipOpsDataPublish = !strEquipOpsDataPublish.Equals("NO");
                logging.OutputMe("EquipOpsDataPublish: " + strEquipOpsDataPublish);

                string strSetting;
                try
                {
                    strSetting = m_lwAdapter.GlobalVariables["EquipCapacitiesPublish"].Value;
                }
                catch
                {
                    logging.OutputMe("The key \"EquipCapacitiesPublish\" is missing in the configuration file " + strLWAConfigfile);
                    strSetting = "YES";
                }

                // Unlike the other flags, this one is true only for exactly "YES", and a missing
                // key defaults to "YES".
                m_bEquipCapacitiesPublish = strSetting.Equals("YES");
                string odmHierarchyName = m_lwAdapter.GlobalVariables["ODMHierarchyName"].Value;
                string odmWorkspaceName = m_lwAdapter.GlobalVariables["ODMWorkSpaceName"].Value;
                logging.OutputMe("EquipCapacitiesPublish: " + m_bEquipCapacitiesPublish.ToString());
                logging.OutputMe("ODMHierarchyName: " + odmHierarchyName);
                logging.OutputMe("ODMWorkSpaceName: " + odmWorkspaceName);

                m_cdmWrapper = new AtCDMWrapper(odmHierarchyName, odmWorkspaceName);
                logging.OutputMe("m_cdmWrapper");

                // The name stored under identifier 0 and "Version" supplies the alias context
                // version.
                belrelioVersion = m_cdmWrapper.getNameFromCDMID(0, "Version");
                logging.OutputMe("belrelioVersion: " + belrelioVersion);
                // Keeps everything from the first space onward, including the space itself. For
                // example, "Product X" becomes " X". If there is no space, IndexOf returns -1,
                // Substring throws, and Init returns -1.
                belrelioVersion = belrelioVersion.Substring(belrelioVersion.IndexOf(" ", 0));
                logging.OutputMe("belrelioVersion: " + belrelioVersion);

                // Set the Alias context, to whatever BELRELIO version we have
                this.Adapter.SetAliasContext("Belnelia", belrelioVersion, AliasIDType.aliUser);
                logging.OutputMe("SetAliasContext");

                //all inputs are present
                strMsg = "AtPIMSAdapter Initialized";
                atPiE = new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG",
                    "AtPIMSAdapter", "AtPIMSAdapter", "Init", strMsg, DateTime.Now);

                logging.OutputMe("Adapter.Start(); BEFORE");
                // Started only after the alias context is set, so that the running adapter
                // resolves aliases in that context.
                this.Adapter.Start();
                logging.OutputMe("Adapter.Start(); AFTER");
                logging.OutputMe("Adapter.Status: " + this.Adapter.Status.ToString());

                strMsg = "AtPIMSAdapter Started";
                atPiE = new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG",
                    "AtPIMSAdapter", "AtPIMSAdapter", "Init", strMsg, DateTime.Now);


                    // All four connections use the static string from the Variables row. If it is
                    // empty or invalid, Open throws and Init returns -1 even though the Adapter is
                    // already running.
                    m_dbConnection = new OleDbConnection(m_dbConnectionString);
                    m_dbConnection1 = new OleDbConnection(m_dbConnectionString);
                    m_dbConnection2 = new OleDbConnection(m_dbConnectionString);
                    m_dbConnection3 = new OleDbConnection(m_dbConnectionString);
                    if (m_dbConnection != null)
                        m_dbConnection.Open();
                    if (m_dbConnection1 != null)
                        m_dbConnection1.Open();
                    if (m_dbConnection2 != null)
                        m_dbConnection2.Open();
                    if (m_dbConnection3 != null)
                        m_dbConnection3.Open();
            }
            catch (AtPeException atexp)
            {
                // An AtPeException is only logged here, with no ALARM created, and Init returns
                // -1.
                string msg = atexp.Message;
                if (logging != null)
                    logging.OutputMe("Init() atpex Exception: " + msg);
                return (-1);
            }
            catch (Exception exp)
            {
                StringBuilder msg = new StringBuilder();
                msg.AppendFormat("Adapter Failed to Initialize: Init{0}: exception: {1}",
                   inputXML, exp.Message);
                if (logging != null)
                    logging.OutputMe("Init() normal Exception: " + msg.ToString());
                // The ALARM exception is constructed but not thrown, so the caller learns of the
                // failure only through the -1 result.
                AtPeException atPiE = new AtPeException("ATPIMSADP_ERR1", "1", "ALARM",
                    "AtPIMSAdapter", "AtPIMSAdapter", "Init", msg.ToString(), DateTime.Now);

                return (-1);
            }

            strMsg = "initSuccess";
            AtPeException InitsuccessPiE = new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG",
                "AtPIMSAdapter", "AtPIMSAdapter", "Init", strMsg, DateTime.Now);

            return (0);
        }

        /// <summary>
        /// Closes each non-null shared connection in a fixed order and returns 0, or -1 on the
        /// first failure, leaving the later connections untouched.
        /// </summary>
        public int ConnectionCloseIf()
        {
            int inbConnection = 0;
            try
            {
                if (m_dbConnection != null)
                {
                    m_dbConnection.Close();
                    // The count shows how far the method got. For example, if the third Close
                    // throws, the logged number is 2.
                    inbConnection++;
                }
                if (m_dbConnection1 != null)
                {
                    m_dbConnection1.Close();
                    inbConnection++;
                }
                if (m_dbConnection2 != null)
                {
                    m_dbConnection2.Close();
                    inbConnection++;
                }
                if (m_dbConnection3 != null)
                {
                    m_dbConnection3.Close();
                    inbConnection++;
                }
                
            }
            catch (Exception exp)
            {
                StringBuilder msg = new StringBuilder();
                msg.AppendFormat("Failed after closing connection number {0}; ERROR: {1}",
                    inbConnection, exp.Message);
                logging.OutputMe("CloseConnectionIf() normal Exception: " + msg.ToString());

                return (-1);
            }

            return (0);
        }

        /// <summary>
        /// A null connection counts as success. The ref parameter is never reassigned, so the
        /// caller's reference stays the same.
        /// </summary>
        public int ConnectionCloseSpecificIf(ref IDbConnection connection)
        {
            try
            {
                if (connection != null)
                {
                    connection.Close();
                }
            }
            catch(Exception exp)
            {
                StringBuilder msg = new StringBuilder();
                msg.AppendFormat("Failed after closing connection; ERROR: {0}",
                     exp.Message);
                logging.OutputMe("ConnectionCloseSpecificIf() normal Exception: " + msg.ToString());

                return (-1);
            }

            return (0);
        }

        /// <summary>
        /// Opens only when the state is not Open, so calling it again on an open connection does
        /// nothing and returns 0.
        /// </summary>
        public int ConnectionOpenSpecificIf(ref IDbConnection connection)
        {
            try
            {
                if (connection != null)
                {
                    if (connection.State != ConnectionState.Open)
                    {
                        connection.Open();
                    }
                }
            }
            
            catch (Exception exp)
            {
                StringBuilder msg = new StringBuilder();
                msg.AppendFormat("Failed after opening connection; ERROR: {0}",
                     exp.Message);
                logging.OutputMe("ConnectionOpenSpecificIf() normal Exception: " + msg.ToString());

                return (-1);
            }

            return (0);
        }

        /// <summary>
        /// Reopens whichever shared connections are not open and returns 0, or -1 on the first
        /// failure.
        /// </summary>
        public int ConnectionOpenIf()
        {
            int inbConnection = 0;
            try
            {
                if (m_dbConnection != null)
                {
                    if (m_dbConnection.State != ConnectionState.Open)
                    {
                        m_dbConnection.Open();
                        // Only connections actually opened are counted. For example, if the first
                        // is already open, the second opens and the third fails, the logged number
                        // is 1.
                        inbConnection++;
                    }
                }
                if (m_dbConnection1 != null)
                {
                    if (m_dbConnection1.State != ConnectionState.Open)
                    {
                        m_dbConnection1.Open();
                        inbConnection++;
                    }
                }
                if (m_dbConnection2 != null)
                {
                    if (m_dbConnection2.State != ConnectionState.Open)
                    {
                        m_dbConnection2.Open();
                        inbConnection++;
                    }
                }
                if (m_dbConnection3 != null)
                {
                    if (m_dbConnection3.State != ConnectionState.Open)
                    {
                        m_dbConnection3.Open();
                        inbConnection++;
                    }
                }

            }
            catch (Exception exp)
            {
                StringBuilder msg = new StringBuilder();
                msg.AppendFormat("Failed after opening connection number {0}; ERROR: {1}",
                    inbConnection, exp.Message);
                logging.OutputMe("ConnectionOpenIf() normal Exception: " + msg.ToString());

                return (-1);
            }
            return (0);
        }
		
        /// <summary>
        /// Shuts down adapter. 
        /// </summary>  
        /// <param name="inputXML"></param>
        /// <returns>0 - success, otherwise -1</returns>
        public int Shutdown(string inputXML)
        {
            try
            {
                string strMsg = "AtPIMSAdapter is Shutdown " + inputXML;
                AtPeException atPiE = new AtPeException("ATPIMSADP_ERR1", "5", "DEBUG",
                    "AtPIMSAdapter", "AtPIMSAdapter", "Shutdown", strMsg, DateTime.Now);

                // Stops only the Adapter and leaves the four database connections as they are.
                // ConnectionCloseIf closes those. Before Init, Adapter is null, so this throws and
                // the method returns -1.
                this.Adapter.Shutdown();
            }
            catch (AtPeException atexp)
            {
                string msg = atexp.Message;
                return (-1);
            }
            catch (Exception exp)
            {
                StringBuilder msg = new StringBuilder();
                msg.AppendFormat("Adapter Failed to Initialize: Shutdown{0}: exception: {1}",
                   inputXML, exp.Message);
                new AtPeException("ATPIMSADP_ERR1", "1", "ALARM",
                    "AtPIMSAdapter", "AtPIMSAdapter", "Init", msg.ToString(), DateTime.Now);

                return (-1);
            }

            return (0);
        }
    }
}

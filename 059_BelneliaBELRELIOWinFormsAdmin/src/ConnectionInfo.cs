/*
 * Works out a database connection string for the admin tool from the user's workspace alias
 * configuration. The string comes from the database workspace specification itself, from a file
 * that specification names, or from a web service asked for its own specification.
 * DefaultConnectionType loads and caches the alias configuration, and ConnectionString relies on
 * it. IsValidConnectionInfo turns the string into cached ADO settings and checks the required
 * fields, and TestConnection uses that result to open a connection, run a query and set the bad
 * and slow flags. Most failures are reported as text in InvalidConnectionInfoReason instead of
 * exceptions, and Reset drops both caches.
 */
using System;
using System.IO;
using System.Web;
using System.Net;
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using System.Windows.Forms;
using Belnelia.BELRELIO.Windows.Controls;
using System.Data;
using Belnelia.BELRELIO.WinFormsAdmin.BPCS95WebServices;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    public class ConnectionInfo
    {
        /// <summary>
        /// Parsed ADO settings, filled by IsValidConnectionInfo or TestConnection from
        /// ConnectionString and kept until Reset; while set, later checks reuse it without
        /// rereading any configuration.
        /// </summary>
        private AdoConfig adoConfig = null;
        /// <summary>
        /// Alias configuration loaded on first use by DefaultConnectionType; null means it has not
        /// been loaded yet, loading threw, or Reset cleared it.
        /// </summary>
        private AliasConfiguration config = null;
        /// <summary>
        /// Set by TestConnection when opening the connection or running the test query throws, and
        /// cleared at the start of each test that passes the validity check.
        /// </summary>
        private bool isBadConnection = false;
        /// <summary>
        /// Only assigned after a successful test read, so a failed test leaves the previous value
        /// in place.
        /// </summary>
        private bool isSlowConnection = false;
        
        /// <summary>
        /// Mostly holds lower-case phrases that read as the end of a sentence, while TestConnection
        /// writes complete multi-line messages; IsValidConnectionInfo sets it to null on entry.
        /// </summary>
        private string invalidConnectionInfoReason = "";

        public ConnectionInfo()
        {
        }

        public bool IsBadConnection
        {
            set { isBadConnection = value; }
            get { return isBadConnection; }
        }

        public bool IsSlowConnection
        {
            set { isSlowConnection = value; }
            get { return isSlowConnection; }
        }

        /// <summary>
        /// After this, the next DefaultConnectionType, ConnectionString or validity check reloads
        /// the user configuration and reparses the string; the flags and the reason text are kept.
        /// </summary>
        public void Reset()
        {
            this.config = null;
            this.adoConfig = null;
        }

        public string InvalidConnectionInfoReason
        {
            set { invalidConnectionInfoReason = value; }
            get { return invalidConnectionInfoReason; }
        }

        public WorkspaceConnectionType DefaultConnectionType
        {
            get
            {
                // Holds the load failure so its message can be appended to the reason below.
                Exception tempCatchError = null;
                if (this.config == null)
                {
                    try
                    {
                        this.config = new AliasConfiguration(ConfigurationType.UserConfig);
                    }
                    catch (Exception catchError)
                    {
                        tempCatchError = catchError;
                    }
                }
                if (this.config != null)
                {
                    return this.config.DefaultWorkspaceConnectionMode;
                }
                else
                {
                    // The else branch is only reached after the constructor threw, so the
                    // exception message follows a period and newline; returning Off makes callers
                    // treat the datastore as unconfigured.
                    InvalidConnectionInfoReason = string.Format("of an error getting the workspace alias configuration{0}", (tempCatchError == null) ? "" : ".\n" + tempCatchError.Message);
                    return WorkspaceConnectionType.Off;
                }
            }
        }


        public bool IsValidConnectionInfo
        {
            get
            {
                bool isValidInfo = false;
                // Clearing first lets the check further down tell whether ConnectionString wrote a
                // reason during this same call.
                InvalidConnectionInfoReason = null;
                // The string is fetched and parsed only while nothing is cached; a cached
                // adoConfig is just rechecked.
                if (adoConfig == null)
                {
                    string connString = this.ConnectionString;

                    if (!string.IsNullOrEmpty(connString))
                    {
                        adoConfig = AdoConfig.CreateAdoConfig(connString);
                    }
                }

                if (adoConfig != null)
                {
                    // Every database type needs a server name, but only Oracle also needs a
                    // catalog; other types pass with an empty catalog.
                    if (!string.IsNullOrEmpty(adoConfig.ServerName.Trim()))
                    {
                        if (adoConfig.DatabaseType == DatabaseType.Oracle)
                        {
                            if (!string.IsNullOrEmpty(adoConfig.Catalog.Trim()))
                            {
                                isValidInfo = true;
                            }
                            else
                            {
                                InvalidConnectionInfoReason = "the database name has not been specified";
                            }
                        }
                        else
                        {
                            isValidInfo = true;
                        }
                    }
                    else
                    {
                        InvalidConnectionInfoReason = "the database server has not been specified";
                    }
                }
                else if(string.IsNullOrEmpty(InvalidConnectionInfoReason))
                {
                    if (this.config.DefaultWorkspaceConnectionMode == WorkspaceConnectionType.Off)
                    {
                        InvalidConnectionInfoReason = "a datastore has not been configured for this computer.\n(mMDM requires a connection to a database in order to obtain some statuses)";
                    }
                    else
                    {
                        InvalidConnectionInfoReason = "the database connection string is invalid";
                    }
                }


                return isValidInfo;
            }
        }

        public void TestConnection()
        {
            // When the check fails nothing is tested, the flags keep their old values and the
            // reason explains why.
            if( IsValidConnectionInfo )
            {
                isBadConnection = false;
                
                try
                {

                    // The validity check normally fills adoConfig already, so this is a fallback
                    // fetch.
                    if( adoConfig == null )
                    {
                        string connString = this.ConnectionString;

                        if (!string.IsNullOrEmpty(connString))
                        {
                            adoConfig = AdoConfig.CreateAdoConfig(connString);
                        }
                    }

                    if( adoConfig != null )
                    {
                        // Pumps the window message queue so the form stays responsive before the
                        // connection work, which may block for a while.
                        System.Windows.Forms.Application.DoEvents();

                        AdoUtilities adoUtil = adoConfig.CreateAdoUtil();

                        if( adoUtil != null )
                        {
                            // Timing starts before the connection is opened, so the slow measure
                            // covers opening, querying and the first read.
                            DateTime startTime = DateTime.Now;

                            System.Windows.Forms.Application.DoEvents();
                            IDbConnection dbConn = adoUtil.OpenDbConnection();

                            // If no connection object comes back, no query runs and the test ends
                            // with the bad flag still cleared.
                            if (dbConn != null)
                            using (dbConn)
                            {
                                IDataReader dr = null;
                                // Query failures are caught here, apart from connection failures,
                                // so the message can point at a missing schema or missing read
                                // rights instead.
                                try
                                {
                                    dr = adoUtil.CreateReader("select Name from ATBPCConfigurationParameters", dbConn);
                                }
                                catch (Exception catchError)
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                    isBadConnection = true;
                                    InvalidConnectionInfoReason = string.Format("The mMDM Administrator could not read configuration parameters from the mMDM database due to the following error.\n\n{0}{1}\n\nThis is likely because the mMDM database schema has not been created for the database. If this is the case, please use the mMDM Database Wizard to create the schema by enabling the Datastore option, then press the Configure button.\n\nSome other possible causes: the ATBPCConfigurationParameters table is unexpectedly missing, or the user account has insufficient privileges to read the ATBPCConfigurationParameters table.\n\n", catchError.Message, catchError.InnerException != null ? "  " + catchError.InnerException.Message : "");
                                }
                                if (!isBadConnection && dr != null)
                                {
                                    // Only the first row is read; its content is unused and the
                                    // read just proves the table is reachable. Example: 6.2
                                    // seconds in total gives slow, exactly 5 seconds does not.
                                    dr.Read();
                                    TimeSpan totalTime = DateTime.Now - startTime;
                                    isSlowConnection = totalTime.TotalSeconds > 5;
                                }
                               
                            }

                        }

                    }

                }
                catch (Exception catchError)
                {
                    // Covers failures while creating the utility or opening the connection,
                    // reported as a failure to reach the datastore.
                    System.Windows.Forms.Application.DoEvents();
                    isBadConnection = true;
                    InvalidConnectionInfoReason = string.Format("Failed to connect to data store.  {0}{1}", catchError.Message, catchError.InnerException != null ? "  " + catchError.InnerException.Message : "");
                }
            }
        }

        public string ConnectionString
        {
            get 
            {
                string connString = null;
                
                // Evaluated first for its side effect of loading the alias configuration; if that
                // failed, the reason is already set and null is returned.
                WorkspaceConnectionType connType = this.DefaultConnectionType;
                if (this.config == null)
                {
                    return connString;
                }
                // The database workspace is tried unless the mode is WebService; if it yields
                // nothing, the web-service path below runs in every mode.
                if (connType != WorkspaceConnectionType.WebService)
                    {
                        IAliasDefinition workspace = this.config.GetDefaultWorkspace(WorkspaceConnectionType.Database);
                        if (workspace != null && workspace.WorkspaceDefinition != null)
                        {
                            IWorkspaceSpecification workspaceSpec = workspace.WorkspaceDefinition.WorkspaceSpecification;
                            
                            if (workspaceSpec != null)
                            {
                                // The default source either contains the ADO configuration inline,
                                // recognised by the tag, or names a file. Example:
                                // ConfigurationPath C:\cfg, DefaultPath ws and DefaultSource
                                // db.xml resolve to C:\cfg\ws\db.xml.
                                if (workspaceSpec.DefaultSource.Contains("<ado_config>"))
                                {
                                    connString = workspaceSpec.DefaultSource;
                                }
                                else
                                {
                                    string workSpecFile = Path.GetFullPath(Path.Combine(Path.Combine(workspaceSpec.ConfigurationPath, workspaceSpec.DefaultPath), workspaceSpec.DefaultSource));
                                    StreamReader reader = new StreamReader(workSpecFile);
                                    connString = reader.ReadToEnd().Trim();
                                    AdoConfig adcConfig = null;
                                    if (!string.IsNullOrEmpty(connString))
                                    {
                                        adcConfig = AdoConfig.CreateAdoConfig(connString);
                                    }
                                    // A file that parses but has both server and catalog empty
                                    // counts as no database datastore; nulling the string sends
                                    // control to the web-service fallback. Inline sources skip
                                    // this check.
                                    if (adcConfig != null && string.IsNullOrEmpty(adcConfig.ServerName.Trim()) && string.IsNullOrEmpty(adcConfig.Catalog.Trim()))
                                    {
                                        InvalidConnectionInfoReason = "a \"database\" datastore has not been configured for this computer.\n(mMDM requires a connection to a database in order to obtain some statuses)";
                                        connString = null;
                                    }
                                }
                            }
                            else
                            {
                                InvalidConnectionInfoReason = "could not get workspace specification";
                            }
                        }
                        else
                        {
                            InvalidConnectionInfoReason = "could not get workspace alias definition";
                        }
                    }

                    // Reasons written above may be overwritten here if the web-service attempt
                    // also fails.
                    if (string.IsNullOrEmpty(connString))
                    {
                        // Used when the configuration names no default web-service workspace.
                        string wsAlias = "Default_WebService";

                        IAliasDefinition webserverDef = this.config.GetDefaultWorkspace(WorkspaceConnectionType.WebService);
                        if(webserverDef != null)
                        {
                            wsAlias = webserverDef.Name;
                        }
                        
                        IWorkspaceDefinition wsDef = WorkspaceConfigurationUtility.GetWorkspaceDefinition(wsAlias);

                        if (wsDef != null)
                        {
                            string webservice = GetWebServiceServerName(wsDef);
                            
                            if( !string.IsNullOrEmpty(webservice) )
                            {
                                using (BPCS95WebService service = new BPCS95WebService())
                                {
                                    try
                                    {
                                        // The proxy's built-in address is retargeted by swapping
                                        // localhost for the configured server; the cookie
                                        // container keeps the session started by InitializeSession
                                        // for the call that follows.
                                        service.Url = service.Url.Replace("localhost", webservice);
                                        service.Credentials = System.Net.CredentialCache.DefaultCredentials;
                                        service.CookieContainer = new CookieContainer();
                                        service.InitializeSession();
                                        string workSpecXml = service.GetWorkspaceSpecificationAsXml(service.Url,
                                                                                ConfigurationSourceTypeEnum.RdbmsViaAdoConfigFile,
                                                                                DataFormatEnum.Xml);
                                        StringReader reader = new StringReader(workSpecXml);

                                        XmlTextReader xmlReader = new XmlTextReader(reader);
                                        // With no resolver, the reader does not fetch external
                                        // resources such as DTDs named in the reply.
                                        xmlReader.XmlResolver = null;
                                        WorkspaceSpecification workspace = new WorkspaceSpecification();

                                        workspace.Deserialize(xmlReader, false);
                                        connString = workspace.DefaultSource.Trim();
                                    }
                                    catch (Exception errinfo)
                                    {
                                        // Shows a modal detail dialog before recording the reason,
                                        // so reading this property can block on user interaction.
                                        Form errForm = new ExceptionDetailForm(errinfo);
                                        errForm.StartPosition = FormStartPosition.CenterParent;
                                        errForm.ShowDialog();
                                        InvalidConnectionInfoReason = string.Format("failed to connect to web service \"{0}\".\n{1}", webservice, errinfo.Message);
                                    }

                                }
                            }
                            else if (this.DefaultConnectionType == WorkspaceConnectionType.WebService)
                            {
                                InvalidConnectionInfoReason = "the web service server name was not specified.\nSpecify a computer name or IP address";
                            }
                            else
                            {
                                // Reached when the mode is not WebService and the web-service
                                // definition has no usable server name.
                                InvalidConnectionInfoReason = "neither a database or web service datastore has been configured.\nStatus updates require that at least one of these datastore types be configured";
                            }
                        }
                    }
                
                return connString; 
            }
        }


        /// <summary>
        /// Loads its own alias configuration on every call, independent of any instance cache, and
        /// returns null when no workspace definition exists for the alias.
        /// </summary>
        public static string GetWebServiceServerName()
        {
            string serverName = null;
            
            string wsAlias = "Default_WebService";
            
            AliasConfiguration config = new AliasConfiguration(ConfigurationType.UserConfig);
            
            IAliasDefinition webserverDef = config.GetDefaultWorkspace(WorkspaceConnectionType.WebService);
            
            if (webserverDef != null)
            {
                wsAlias = webserverDef.Name;
            }

            IWorkspaceDefinition wsDef = WorkspaceConfigurationUtility.GetWorkspaceDefinition(wsAlias);

            if (wsDef != null)
            {
                serverName = GetWebServiceServerName(wsDef);
            }		

            return serverName;

        }

        public static string GetWebServiceServerName(IWorkspaceDefinition wsDef)
        {
            string serverName = null;
            try
            {
                if (wsDef != null)
                {

                    string webServiceUrl = wsDef.WebServiceUrl;
                    if (!string.IsNullOrEmpty(webServiceUrl))
                    {
                        int serverNwit = webServiceUrl.IndexOf("://");
                        if (serverNwit >= 0)
                        {
                            serverNwit += 3;
                            int sEndNwit = webServiceUrl.IndexOf("/BPCS95WebServices", serverNwit);
                            // Requires at least one character of host, so an address with no
                            // scheme separator, without the segment, or with the segment right
                            // after the separator gives null.
                            if (sEndNwit > serverNwit)
                            {
                                serverName = webServiceUrl.Substring(serverNwit, sEndNwit - serverNwit);
                            }
                        }
                    }
                }
            }
            catch (Exception catchError)
            {
                // Any exception is shown in a modal dialog and the method still returns null.
                Form errForm = new ExceptionDetailForm(catchError);
                errForm.StartPosition = FormStartPosition.CenterParent;
                errForm.ShowDialog();
            }
            return serverName;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.IO;

namespace Belnelia.Enterprise
{
  /// <summary>
  /// An object to specify all fields required to implement a sqlConnectionString or oraConnectionString
  /// </summary>
  public class AdoConfig
  {
    private static log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(AdoConfig));

    DatabaseType dbType;
    bool encrypted;
    MemoryStream MemStream;

    public static AdoConfig CreateAdoConfig(string connectionString)
    {
      return new AdoConfig(connectionString);
    }

    public static AdoConfig CreateAdoConfig()
    {
      return new AdoConfig();
    }

    string serverName = string.Empty;
    string catalog = string.Empty;
    string userName = string.Empty;
    string password = string.Empty;
    string integratedSecurity = string.Empty;
    int timeout = 30;
    Dictionary<string, string> customParameters = new Dictionary<string, string>();

    // light weight member to alow the class to be used as the implementation interface for an adoconfig file.
    string fileName = string.Empty;

    public AdoConfig()
    {
    }

    public AdoConfig(string connectionString)
    {

      AdoUtilities ado = AdoUtilities.GetAdoUtility(connectionString);

      // Set the database type where not aleady set
      string dn = ado.DatabaseType();
      if (!string.IsNullOrEmpty(dn))
      {
        // "sql" is tested first, so a name containing both words becomes SqlServer. A name that
        // matches neither leaves dbType unchanged.
        if (dn.ToLower().Contains("sql")) { dbType = DatabaseType.SqlServer; }
        else if (dn.ToLower().Contains("oracle")) { dbType = DatabaseType.Oracle; }
      }

      ExtractConnectionParameters(ado.ConnectionString);

      // FileName is set only when the argument itself is an .adoconfig path, matched
      // case-insensitively.
      if (connectionString.ToUpper().EndsWith(".ADOCONFIG"))
      {
        fileName = connectionString;
      }
    }

    private void ExtractConnectionParameters(string xmlString)
    {
      try
      {
        // Extract the configuration Items from the Configuration Item Collection String
        Dictionary<string, string> configItems = GetConfigElements(xmlString);

        foreach (KeyValuePair<string, string> kvp in configItems)
        {
          // Set the ServerName
          if (string.Compare(kvp.Key, "Data Source", true) == 0)
          {
            // since there can be 1000's of these objects out in the wild, we need to ensure that they will all now work. 
            serverName = kvp.Value.ToUpper(System.Globalization.CultureInfo.InvariantCulture);
          }
          // Set the Catalog 
          else if (string.Compare(kvp.Key, "Initial Catalog", true) == 0)
          {
            try
            {
              // The whole string is parsed so that the catalog gets SqlClient's reading of it.
              // SqlClient rejects keywords it does not know, such as "pswd", and in that case the
              // raw value after '=' is used instead.
              SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(xmlString);
              catalog = sb.InitialCatalog;
            }
            catch (Exception)
            {
              catalog = kvp.Value;
            }
          }
          // Set the User Name
          else if (string.Compare(kvp.Key, "user id", true) == 0)
          {
            userName = kvp.Value;
          }
          // Set the Password
          else if (string.Compare(kvp.Key, "password", true) == 0)
          {
            password = kvp.Value;
          }
          else if (string.Compare(kvp.Key, "pswd", true) == 0)
          {
            password = AdoUtilities.DecriptPassword(kvp.Value);
          }
          // Set the Timeout
          else if (string.Compare(kvp.Key, "Connect Timeout", true) == 0)
          {
            // TryParse sets timeout to 0 when the value is not a number, so a bad "Connect
            // Timeout" does not keep the default of 30.
            int.TryParse(kvp.Value, out timeout);
          }
          else if (string.Compare(kvp.Key, "Integrated Security", true) == 0)
          {
            integratedSecurity = kvp.Value;
          }
          // Add to the extra parameters
          else
          {
            // Keys are compared case-sensitively here, so "Foo" and "foo" are kept as separate
            // entries. Adding a key that is already present throws, and the catch below rewraps
            // that error.
            customParameters.Add(kvp.Key, kvp.Value);
          }
        }
      }
      catch (Exception ex)
      {
        // Every failure during parsing, including duplicate keys, reaches the caller as an
        // InvalidOperationException that carries only the original message.
        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "AdoConfig", "ExtractConnectionParameters", new InvalidOperationException(string.Format("Caught exception while parsing Xml Connection String. Error: {0}", ex.Message)));
      }
    }


    /// <summary>
    /// Extracts the Configuration Items from the XML string.
    /// </summary>
    /// <param name="sqlConnect">Configuration string representing the SQL connection</param>
    /// <returns>Hashtable of configuration Items and Keys</returns>
    private Dictionary<string, string> GetConfigElements(string sqlConnect)
    {
      Dictionary<string, string> dic = new Dictionary<string, string>();
      char[] delimiter = { ';' };
      string[] delimitedString = sqlConnect.Split(delimiter);
      string[] values = new string[2];

      if (delimitedString != null)
      {
        int pos;

        // Extract Config item names/values from XML String
        foreach (string s in delimitedString)
        {
          // Parse string
          pos = s.IndexOf("=");

          // If > 0 then there was a keyword found.
          if (pos > 0)
          {
            //  Get and store item name and key
            values[0] = s.Substring(0, pos);
            if ((pos + 1) < s.Length)
            {
              values[1] = (s.Substring(pos + 1));
            }
            else
            {
              // "Key=" gives an empty value rather than being dropped.
              values[1] = "";
            }
            // A key that appears twice in the string throws ArgumentException here.
            dic.Add(values[0], values[1]);
          }
        }
      }
      return dic;
    }


    public DatabaseType DatabaseType
    {
      get { return dbType; }
      set { dbType = value; }
    }
    public string ServerName
    {
      get { return serverName; }
      set { serverName = value; }
    }
    public string Catalog
    {
      get { return catalog; }
      set { catalog = value; }
    }
    public string UserName
    {
      get { return userName; }
      set { userName = value; }
    }
    public string Password
    {
      // The password can be written but not read publicly. ClearTextPassword and IsPasswordDefined
      // are the only readers.
      set { password = value; }
    }
    public string IntegratedSecurity
    {
      get { return integratedSecurity; }
      set { integratedSecurity = value; }
    }

    /// <summary>
    /// Plan Text Password. Handle with kid gloves....
    /// <para>Test Methods use this value</para>
    /// </summary>
    internal string ClearTextPassword { get { return password; } }
    /// <summary>
    /// Is the adoConfig object populated with a password. Is returns false if not set.
    /// </summary>
    public bool IsPasswordDefined { get { return !string.IsNullOrEmpty(password); } }
    public int Timeout
    {
      get { return timeout; }
      set { timeout = value; }
    }
    public Dictionary<string, string> CustomParameters
    {
      get { return customParameters; }
    }

    public AdoUtilities CreateAdoUtil()
    {
      // This builds the string with maskPassword false, so the password passed on is not masked.
      return AdoUtilities.GetAdoUtility(ConnectionString(false));
    }

    /// <summary>
    /// Filename associated with the object that is not otherwise defined.
    /// </summary>
    public string FileName
    {
      get { return fileName; }
      set { fileName = value; }
    }
    /// <summary>
    /// Save the connection string to the fileName location. 
    /// </summary>
    /// <param name="overwrite">Overwrite the existing file (if it already exists)</param>
    /// <returns>true if successful</returns>
    public bool SaveToFile(bool overwrite)
    {
      if (string.IsNullOrEmpty(fileName)) { throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "AdoConfig", "SaveToFile", new InvalidOperationException("No FileName defined")); }
      if (File.Exists(fileName) && !overwrite) { throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "AdoConfig", "SaveToFile", new InvalidOperationException(string.Format("File: '{0}' already exists and the 'override' argument is false.", fileName))); }
      // The file receives the masked-password variant. It is written as UTF-8 with a byte-order
      // mark, and any existing content is replaced.
      string s = ConnectionString();

      StreamWriter sw = null;
      try
      {
        sw = new StreamWriter(fileName, false, Encoding.UTF8);
        sw.Write(s);

      }
      finally
      {
        if (sw != null) { sw.Close(); }

      }

      return true;
    }

    /// <summary>
    /// Returns an array of problems... should be blank if no problems. 
    /// <para>Executed minor tests attempting to login to the system.</para>
    /// </summary>
    public string[] TestConnection()
    {
      List<string> problems = new List<string>();
      try
      {
        // An empty result means the connection opened and closed. Exceptions are turned into
        // messages and are never thrown to the caller.
        string[] missingFields = MissingRequiredFields;
        if (missingFields.Length == 0)
        {
          AdoUtilities ado = CreateAdoUtil();
          if (ado != null)
          {
            System.Data.IDbConnection conn = ado.OpenDbConnection();
            // Open the connection and test in method
            if (conn != null)
            {
              conn.Close();
            }
            else
            {
              problems.Add("Failed to Open Database Connection");
            }
          }
          else
          {
            problems.Add("No AdoUtilities object created.");
          }
        }
        else
        {
          string delimiter = "";
          StringBuilder sb = new StringBuilder();
          sb.Append("Missing Required Fields.\n");
          foreach (string i in missingFields)
          {
            sb.AppendFormat("{0}{1}", delimiter, i);
            delimiter = ", ";
          }
          problems.Add(sb.ToString());

        }
      }
      catch (Exception ex)
      {
        problems.Add(ex.Message);

      }
      return problems.ToArray();
    }

    public bool Encrypted
    {
      get { return encrypted; }
      set { encrypted = value; }
    }

    /// <summary>
    /// Clear all information.
    /// </summary>
    public void Clear()
    {
      // Clear leaves fileName, encrypted, integratedSecurity and the flag properties as they are.
      dbType = DatabaseType.UnKnown;
      serverName = string.Empty;
      catalog = string.Empty;
      userName = string.Empty;
      password = string.Empty;
      timeout = 30;
      customParameters.Clear();
    }

    public string[] MissingRequiredFields
    {
      get
      {
        List<string> missingFields = new List<string>();
        if (dbType == DatabaseType.UnKnown) { missingFields.Add("DatabaseType"); }
        if (string.IsNullOrEmpty(serverName)) { missingFields.Add("ServerName"); }
        // Oracle needs no catalog. This matches ConnectionString, which sends an empty catalog for
        // Oracle.
        if ((dbType != DatabaseType.Oracle) && (string.IsNullOrEmpty(catalog))) { missingFields.Add("Catalog"); }

        return missingFields.ToArray();
      }
    }

    public string[] MissingCredentialFields
    {
      get
      {
        List<string> missingFields = new List<string>();
        // Credentials count as missing only when user, password and all custom parameters are
        // empty, so any single custom parameter satisfies this check.
        if (string.IsNullOrEmpty(userName) && string.IsNullOrEmpty(password) && customParameters.Count == 0)
        {
          missingFields.Add("UserName");
          missingFields.Add("Password");
        }
        // These credentials are only required if Integrated Security is not used.
        return missingFields.ToArray();
      }
    }

    public bool RequiredFieldsDefined
    {
      get
      {
        // Credentials are checked only when IsSQLAuthentication is true.
        if (IsSQLAuthentication)
        {
          return MissingRequiredFields.Length == 0 && MissingCredentialFields.Length == 0;
        }
        return MissingRequiredFields.Length == 0;
      }
    }

    public bool IsSQLAuthentication { get; set; }


    public bool IsRemoteServer { get; set; }

    // Summary:
    //     Gets or sets the domain name.
    public string DomainName { get; set; }

    /// <summary>
    /// Returns a connection string from a valid configuration. 
    /// <para>This method assures that the required parameters are present, and only accepting those values that are preapproved for entry into an adoConfig file.</para>
    /// </summary>
    public string ConnectionString()
    {
      return ConnectionString(true);
    }


    /// <summary>
    /// Plan Text Connection String for test method use.
    /// </summary>
    internal string ClearTextConnectionString()
    {
      return ConnectionString(true);
    }

    /// <summary>
    /// Connection String Method that provides the clear text or the masked password variant. 
    /// </summary>
    internal string ConnectionString(bool maskPassword)
    {
      // Failing this throws an InvalidOperationException, and its message lists only
      // MissingRequiredFields.
      if (RequiredFieldsDefined)
      {
        string dbTypeString = "sql";

        string customCfg = "";
        if (dbType == DatabaseType.SqlServer)
        {
          dbTypeString = "sql";
        }
        else if (dbType == DatabaseType.Oracle)
        {
          dbTypeString = "oracle";
        }

        // Add any Custom Parameters To the Config String
        if (customParameters.Count > 0)
        {
          string delimiter = "";
          StringBuilder sb = new StringBuilder();
          foreach (KeyValuePair<string, string> kvp in customParameters)
          {

            sb.AppendFormat("{0}{1}={2}", delimiter, kvp.Key, kvp.Value);
            delimiter = ";";
          }
          customCfg = sb.ToString();
        }
        // These locals shadow the fields. For Oracle the catalog is empty and the timeout is 0,
        // whatever is stored.
        string catalog = string.Empty;
        if (dbType != DatabaseType.Oracle)
        {
          catalog = this.catalog;
        }

        int timeout = 0;
        if (dbType != DatabaseType.Oracle)
        {
          timeout = this.timeout;
        }
        // An empty integratedSecurity selects the user/password stream. Otherwise no credentials
        // are passed, and both integrated branches make the same call.
        if (string.IsNullOrEmpty(integratedSecurity)) { 
            MemStream = AdoUtilities.GenerateEncryptedConnectionStream(dbTypeString, serverName, userName, password, catalog, timeout, customCfg, encrypted, maskPassword);
        }
        else if (IsRemoteServer)
        {            
          // Remote SQL Server with integrated security. 
          MemStream = AdoUtilities.GenerateCollectionStream(dbTypeString, serverName, integratedSecurity, catalog, timeout, customCfg);
        }
        else
        {
          MemStream = AdoUtilities.GenerateCollectionStream(dbTypeString, serverName, integratedSecurity, catalog, timeout, customCfg);
        }
        StreamReader ss = new StreamReader(new MemoryStream(MemStream.ToArray()));
        string strConnectionString = ss.ReadToEnd();
        return strConnectionString;

        }

      else
      {
        string delimiter = "";
        string[] missingFields = MissingRequiredFields;
        StringBuilder sb = new StringBuilder();
        sb.Append("Missing Required Fields.\n");
        foreach (string i in missingFields)
        {
          sb.AppendFormat("{0}{1}", delimiter, i);
          delimiter = ", ";
        }
        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "AdoConfig", "ConnectionString", new InvalidOperationException(string.Format("Connection String can not be created. Required Fields are missing. Missing Fields: {0}.", sb.ToString())));
      }
    }
  }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.ServiceModel;
using System.Security.Principal;
using BelneLia.PME.ProcessData.Contracts;
using BelneLia.PME.ProcessData.Interfaces;
using Attribute = BelneLia.PME.ProcessData.Contracts.Attribute;
using SecurityCallback = Interop.SECSERVEROBJECTLib;

namespace BelneLia.PME.ProcessData.Service
{
  /// <summary>
  /// WCF Service for InfoPlus.21.
  /// </summary>
  public sealed class DataService : IDisposable, IDataService
  {
    internal static DiagnosticLogs.Logging g_debugLogging;
    private static IDictionary<string,DataSourceContext> s_contextHash;
    private WindowsImpersonationContext m_impersonationContext;

    /// <summary>
    /// Class constructor. Initalizes logging.
    /// </summary>
    static DataService()
    {
      g_debugLogging = new DiagnosticLogs.Logging();
      s_contextHash = new Dictionary<string,DataSourceContext>();

      System.Reflection.Assembly Assembly = System.Reflection.Assembly.GetExecutingAssembly();
      System.Reflection.AssemblyCompanyAttribute Company = (System.Reflection.AssemblyCompanyAttribute)System.Attribute.GetCustomAttribute(Assembly, typeof(System.Reflection.AssemblyCompanyAttribute));
      System.Reflection.AssemblyFileVersionAttribute FileVersion = System.Attribute.GetCustomAttribute(Assembly, typeof(System.Reflection.AssemblyFileVersionAttribute)) as System.Reflection.AssemblyFileVersionAttribute;

      g_debugLogging.InitializeEx(@"ProcessData\Logging", "ProcessDataService", FileVersion.Version);
      g_debugLogging.OutputSteps("Loading up service dll");
    }

    /// <summary>
    /// Object Constructor.
    /// </summary>
    public DataService()
    {
      g_debugLogging.OutputSteps("Constructor for DataService");
    }

    /// <summary>
    /// Object Destructor.
    /// </summary>
    public void Dispose()
    {
      g_debugLogging.OutputSteps("Destructor for DataService");
      if(m_impersonationContext != null)
      {
        m_impersonationContext.Undo();
        m_impersonationContext = null;
      }
    }

    /// <summary>
    /// Gets or creates the DataSourceContext based on the specified context.
    /// </summary>
    /// <param name="context">Specifies the DataSource, MachineName, and DataServerPort.</param>
    /// <param name="bIsAdHoc">Specifies if this should use the Ad Hoc DataSource object.</param>
    /// <returns>Returns a DataSource Context if successful.</returns>
    private DataSourceContext getDataSourceContext(Context context, bool bIsAdHoc)
    {
      //
      // Work with a copy of the context.
      //
      Context context2 = new Context();
      context2 = context;

      //
      // Parse the name, get credentials.
      //
      string name = context2.DataSourceName;
      string userName = string.Empty;
      string domainName = string.Empty;
      if(name.Contains("::"))
      {
        //
        // The credentials were passed in here in this form:
        // "DataSourceName::UserName::DomainName"
        //
        int index = name.IndexOf("::");
        userName = name.Substring(index + 2);
        name = name.Substring(0,index);
        int index2 = userName.IndexOf("::");
        domainName = userName.Substring(index2 + 2);
        userName = userName.Substring(0,index2);

        //
        // An authenticated caller may only pass its own credentials.
        //
        if(ServiceSecurityContext.Current != null && ServiceSecurityContext.Current.WindowsIdentity != null &&
           string.Compare(ServiceSecurityContext.Current.WindowsIdentity.Name, domainName + @"\" + userName, StringComparison.OrdinalIgnoreCase) != 0)
        {
          throw new InvalidOperationException("The credentials do not match the caller.");
        }

        context2.DataSourceName = name;
      }
      else if(ServiceSecurityContext.Current != null)
      {
        WindowsIdentity winIdentity = ServiceSecurityContext.Current.WindowsIdentity;
        if(winIdentity != null)
        {
          string id = winIdentity.Name;
          int index = id.IndexOf(@"\");
          domainName = id.Substring(0,index);
          userName = id.Substring(index + 1);
        }
      }

      //
      // Create the data source context.
      //
      string hashname = string.Empty;
      if(bIsAdHoc == true)
      {
        hashname += @"=";
      }
      hashname += (string.IsNullOrEmpty(context2.AdsaXml) == false) ? context2.DataSourceName + context2.AdsaXml : context2.DataSourceName;
      hashname += "::" + userName + "::" + domainName;

      //
      // Add a DataSourceContext if it does not exist.
      //
      lock(s_contextHash)
      {
        if(s_contextHash.ContainsKey(hashname) == false)
        {
          using(DataSourceContext newContext = new DataSourceContext(context2,bIsAdHoc))
          {
            s_contextHash.Add(hashname,newContext);
          }
        }

        if(s_contextHash[hashname] == null)
        {
          throw new InvalidOperationException("Invalid DataSourceContext.");
        }

        //
        // Get the DataSourceContext and Impersonate the user.
        //
        DataSourceContext dataSourceContext = s_contextHash[hashname];
        if(domainName.Length > 0 && userName.Length > 0)
        {
          using(DataServer dataServer = new DataServer(dataSourceContext))
          {
            dataServer.SetUserContext(userName,domainName);
          }
        }

        //
        // Check the server's license status.
        //
        if(dataSourceContext.m_pdStatusCode == 0)
        {
          int pdStatusCode = 0;
          int dsStatusCode = 0;
          string serverDescription = null;
          IAtProcessDataServer pdServer = dataSourceContext.DataServerObject as IAtProcessDataServer;
          pdServer.GetServerStatus(out pdStatusCode,out dsStatusCode,out serverDescription,1033);
          dataSourceContext.m_pdStatusCode = pdStatusCode;
          dataSourceContext.m_dsStatusCode = dsStatusCode;
        }
        else if(dataSourceContext.m_pdStatusCode == 4 && dataSourceContext.m_dsStatusCode == unchecked((int)0x80070005))
        {
          s_contextHash.Remove(hashname);
          throw new InvalidOperationException("InfoPlus.21 server is unable to acquire license.");
        }

        return dataSourceContext;
      }
    }

    /// <summary>
    /// Gets the list of installed DataSources.
    /// </summary>
    /// <returns>Returns the DataSource list.</returns>
    private IEnumerable<string> getDataSourceList(Guid serviceCategoryId)
    {
      using(DataServerObjectFactory factory = new DataServerObjectFactory())
      {
        return factory.GetDataSources(serviceCategoryId);
      }
    }

    /// <summary>
    /// Gets the list of installed DataSources.
    /// </summary>
    /// <returns>Returns the DataSource list results.</returns>
    public Result<IEnumerable<string>> GetDataSourceList()
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetDataSourceList");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IEnumerable<string>> result = new Result<IEnumerable<string>>();
        result.Data = getDataSourceList(Constants.PROCESSDATACATEGORYID);

        if(g_debugLogging.Results == true)
        {
          foreach(string source in result.Data)
          {
            g_debugLogging.OutputResults("DataSource: " + source);
          }
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetDataSourceList");
        return result;
      }
      catch (Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetDataSourceList");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the list of installed DataSources.
    /// </summary>
    /// <returns>Returns the DataSource list results.</returns>
    public Result<IEnumerable<string>> GetDataSourceList(Guid serviceCategoryId)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetDataSourceList(service)");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IEnumerable<string>> result = new Result<IEnumerable<string>>();
        result.Data = getDataSourceList(serviceCategoryId);

        if(g_debugLogging.Results == true)
        {
          foreach(string source in result.Data)
          {
            g_debugLogging.OutputResults("DataSource: " + source);
          }
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetDataSourceList(service)");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetDataSourceList(service)");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the list of installed DataSources and its host and port
    /// </summary>
    /// <returns>Returns the DataSource list results.</returns>
    public Result<IEnumerable<HostPort>> GetHostPort(Guid serviceCategoryId)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetHostPort(service)");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IEnumerable<HostPort>> result = new Result<IEnumerable<HostPort>>();

        DataServerObjectFactory dataServerObjectFactory = new DataServerObjectFactory();
        IEnumerable<string> dataSources = dataServerObjectFactory.GetDataSources( serviceCategoryId );

        IList<HostPort> finalList = new List<HostPort>();

        foreach ( string dataSource in dataSources )
        {
          HostPort dataSourceInfo = new HostPort();
          dataSourceInfo.Name = dataSource;

          string host = string.Empty;
          string port = string.Empty;

          dataServerObjectFactory.GetHostPort( dataSource, serviceCategoryId.ToStringFormat(), out host, out port );

          dataSourceInfo.Host = host;
          dataSourceInfo.Port = port;
          
          finalList.Add( dataSourceInfo );
        }

        result.Data = finalList;
        
        g_debugLogging.OutputMethodEnd(timeStart,"GetHostPort(service)");
        return result;
      }
      catch ( Exception exception )
      {
        g_debugLogging.OutputError(exception,"GetHostPort(service)");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the server's status.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <returns>Returns the server's status results.</returns>
    public Result<ServerStatus> GetServerStatus(Context context)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetServerStatus: " + context.DataSourceName);

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<ServerStatus> result = null;
        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.GetServerStatus();
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetServerStatus");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetServerStatus: " + context.DataSourceName);
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the server's version information.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <returns>Returns the server's version information.</returns>
    public Result<Server> GetServerInfo(Context context)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetServerInfo: " + context.DataSourceName);

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<Server> result = null;
        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.GetServerInfo();
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetServerInfo");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetServerInfo: " + context.DataSourceName);
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the service's version information.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <returns>Returns the service's version information.</returns>
    public Result<Server> GetServiceInfo(Context context)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetServiceInfo: " + context.DataSourceName);
        ImpersonateCaller();

        Result<Server> result = new Result<Server>();
        result.Data = new Server();
        result.Data.Version = new VersionInfo();

        System.Reflection.Assembly Assembly = System.Reflection.Assembly.GetExecutingAssembly();
        System.Reflection.AssemblyCompanyAttribute Company = (System.Reflection.AssemblyCompanyAttribute)System.Attribute.GetCustomAttribute(Assembly, typeof(System.Reflection.AssemblyCompanyAttribute));
        System.Reflection.AssemblyFileVersionAttribute FileVersion = System.Attribute.GetCustomAttribute(Assembly, typeof(System.Reflection.AssemblyFileVersionAttribute)) as System.Reflection.AssemblyFileVersionAttribute;

        string [] version = FileVersion.Version.Split('.');
        if(version.Length >= 4)
        {
          int value = 0;
          if(int.TryParse(version[0],out value))
          {
            result.Data.Version.Major = value;
          }
          value = 0;
          if(int.TryParse(version[1],out value))
          {
            result.Data.Version.Minor = value;
          }
          value = 0;
          if(int.TryParse(version[2],out value))
          {
            result.Data.Version.ServicePack = value;
          }
          value = 0;
          if(int.TryParse(version[3],out value))
          {
            result.Data.Version.EngineeringRelease = value;
          }
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetServiceInfo");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetServiceInfo: " + context.DataSourceName);
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Checks out the license.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <returns>Returns the license checkout result.</returns>
    public Result<int> CheckOutLicense(Context context)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("CheckOutLicense: " + context.DataSourceName);
        Result<int> result = new Result<int>();
        result.Data = 0;

        string productKey = "SLM_RN_PME_PRCEXPL_TK";
        string keyString = string.Empty;
        int cookie = 0;
        SecurityCallback.ISecCallback callback = null;
        SecurityCallback.LicenseImportance_enum priority = 0;
        SecurityCallback.SecServer secServer = new SecurityCallback.SecServerClass();
        if(secServer != null)
        {
          secServer.CheckoutLicense(productKey,keyString,out cookie,callback,priority);
          result.Data = cookie;
        }

        g_debugLogging.OutputMethodEnd(timeStart,"CheckOutLicense");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"CheckOutLicense: " + context.DataSourceName);
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Checks in the license.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="cookie">Specifies the license cookie.</param>
    /// <returns>Returns the license checkin result.</returns>
    public Result<bool> CheckInLicense(Context context, int cookie)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("CheckInLicense: " + context.DataSourceName);
        Result<bool> result = new Result<bool>();
        result.Data = false;

        SecurityCallback.SecServer secServer = new SecurityCallback.SecServerClass();
        if(secServer != null)
        {
          secServer.ReleaseLicense(cookie);
          result.Data = true;
        }

        g_debugLogging.OutputMethodEnd(timeStart,"CheckInLicense");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"CheckInLicense: " + context.DataSourceName);
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the list tags matching the wild card nomenclature.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="wildCard">Specifies the wild card string.</param>
    /// <param name="maxHits">Specifies the optional max number of hits, 0 means all.</param>
    /// <returns>Returns the wild card query result.</returns>
    public Result<IEnumerable<TagMapName>> GetWildCard(Context context, string wildCard, int maxHits)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetWildCard: " + context.DataSourceName);

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IEnumerable<TagMapName>> result = null;

        //
        // GetWildCard is not valid with Ad Hoc tags.
        // Use the normal DataSourceContext.
        //
        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.GetWildCard(wildCard,maxHits);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetWildCard");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetWildCard: " + context.DataSourceName);
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the list of tags matching the wild card nomenclature.
    /// This extended version may return an error for too many matches and can query in chunks.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="wildCard">Specifies the wild card string.</param>
    /// <param name="maxHits">Specifies the optional max number of hits, 0 means all.</param>
    /// <param name="lastRecordID">Specifies the last recordID returned by the previous query.</param>
    /// <returns>Returns the wild card query result data.</returns>
    public Result<WildCard> GetWildCardEx(Context context, string wildCard, int maxHits, int lastRecordID)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetWildCardEx: " + context.DataSourceName);

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<WildCard> result = null;

        //
        // GetWildCardEx is not valid with Ad Hoc tags.
        // Use the normal DataSourceContext.
        //
        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.GetWildCardEx(wildCard,maxHits,lastRecordID);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetWildCardEx");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetWildCardEx");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Validates the specified tag names.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="tagNames">Specifies the tag names.</param>
    /// <returns>Returns the validate tag result.</returns>
    public Result<IDictionary<string,bool>> ValidateTags(Context context, IEnumerable<string> tagNames)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputCallStart("ValidateTags");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IDictionary<string,bool>> result = new Result<IDictionary<string,bool>>();
        result.Data = new Dictionary<string,bool>();

        foreach(string tagName in tagNames)
        {
          using(DataServer dataServer = new DataServer(getDataSourceContext(context,IsAdHocTag(tagName))))
          {
            string [] tagArr = new string [] { tagName };
            Result<IDictionary<string,bool>> tmpResult = dataServer.ValidateTags(tagArr);
            if(tmpResult.Code == 0)
            {
              IDictionary<string,bool> tmpDictionary = tmpResult.Data;
              IEnumerator<string> keys = tmpDictionary.Keys.GetEnumerator();
              keys.MoveNext();
              string key = keys.Current;
              IEnumerator<bool> values = tmpDictionary.Values.GetEnumerator();
              values.MoveNext();
              bool value = values.Current;
              result.Data.Add(key,value);
            }
            else
            {
              result.Code = tmpResult.Code;
              result.Text = tmpResult.Text;
              break;
            }
          }
        }
        g_debugLogging.OutputCallEnd(timeStart,"ValidateTags");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"ValidateTags");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the available attributes.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="tagMapNames">Specifies the tag map names.</param>
    /// <returns>Returns the available attributes result.</returns>
    public Result<IDictionary<string,IDictionary<string,IEnumerable<Attribute>>>> GetAvailableAttributes(Context context, IEnumerable<TagMapName> tagMapNames)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetAvailableAttributes");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IDictionary<string,IDictionary<string,IEnumerable<Attribute>>>> result = null;

        //
        // GetAvailableAttributes is not valid with AdHoc
        //
        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.GetAvailableAttributes(tagMapNames);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetAvailableAttributes");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetAvailableAttributes");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the tag info.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="tagAttributeNames">Specifies the tag and attributes.</param>
    /// <returns>Returns the tag info result.</returns>
    public Result<IEnumerable<TagInfo>> GetTagInfo(Context context, IEnumerable<TagAttributeName> tagAttributeNames)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetTagInfo");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IEnumerable<TagInfo>> result = new Result<IEnumerable<TagInfo>>();
        IList<TagInfo> list = new List<TagInfo>();
        result.Data = list;

        foreach(TagAttributeName tan in tagAttributeNames)
        {
          using(DataServer dataServer = new DataServer(getDataSourceContext(context,IsAdHocTag(tan.TagName))))
          {
            if(g_debugLogging.InputParameters == true)
            {
              g_debugLogging.OutputInputParameters(string.Format("GetTagInfo: Tag Field: '{0}' '{1}'",tan.TagName,tan.FieldName));
            }
            Result<TagInfo> tanResult = dataServer.GetTagInfo(tan.TagName,tan.FieldName);
            list.Add(tanResult.Data);
            if(result.Code == 0)
            {
              result.Code = tanResult.Code;
              result.Text = tanResult.Text;
            }
          }
        }
        g_debugLogging.OutputMethodEnd(timeStart,"GetTagInfo");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetTagInfo");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the attribute data.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="timeStamp">Specifies the UTC timestamp.</param>
    /// <param name="useCurrentTime">Specifies if we should use the server's current time.</param>
    /// <param name="stepped">Specifies whether to return the snapshot value or an instaneous value at the specified time.</param>
    /// <param name="attributesQuery">Specifies the attributes to query. Should contain 'Tag' 'Map' 'Field'</param>
    /// <returns>Returns the attribute data result.</returns>
    public Result<IEnumerable<AttributeData>> GetAttributeData(Context context, DateTime timeStamp, bool useCurrentTime, bool stepped, IEnumerable<AttributeQuery> attributesQuery)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetAttributeData");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        if(g_debugLogging.InputParameters == true)
        {
          g_debugLogging.OutputInputParameters(string.Format("GetAttributeData: TimeStampLocal: {0}",timeStamp.ToLocalTime().ToString()));
          g_debugLogging.OutputInputParameters(string.Format("GetAttributeData: TimeStampUTC:   {0}",timeStamp.ToString()));
          g_debugLogging.OutputInputParameters(string.Format("GetAttributeData: UseCurrentTime: {0}",useCurrentTime.ToString()));
          g_debugLogging.OutputInputParameters(string.Format("GetAttributeData: Stepped:        {0}",stepped.ToString()));
        }

        IList<AttributeQuery> adHocList = new List<AttributeQuery>();
        IList<AttributeQuery> normalList = new List<AttributeQuery>();
        IList<int> adHocIndexList = new List<int>(); //0-normal, 1-adHoc
        foreach(AttributeQuery aq in attributesQuery)
        {
          if(g_debugLogging.InputParameters == true)
          {
            g_debugLogging.OutputInputParameters(string.Format("GetAttributeData: Tag Map Field AsString: '{0}' '{1}' '{2}' '{3}'",aq.TagName,aq.MapName,aq.FieldName,aq.ValueAsString.ToString()));
          }
          if(IsAdHocTag(aq.TagName))
          {
            adHocList.Add(aq);
            adHocIndexList.Add(1);
          }
          else
          {
            normalList.Add(aq);
            adHocIndexList.Add(0);
          }
        }
        Result<IEnumerable<AttributeData>> resultAdHoc = null;
        Result<IEnumerable<AttributeData>> resultNormal = null;
        Result<IEnumerable<AttributeData>> result = null;
        //
        // Query the ad hoc tags.
        //
        if(adHocList != null && adHocList.Count > 0)
        {
          using(DataServer dataServer = new DataServer(getDataSourceContext(context,true)))
          {
            resultAdHoc = dataServer.GetAttributeData(timeStamp,useCurrentTime,stepped,adHocList);
          }
        }
        //
        // Query the normal tags
        //
        if(normalList != null && normalList.Count > 0)
        {
          using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
          {
            resultNormal = dataServer.GetAttributeData(timeStamp,useCurrentTime,stepped,normalList);
          }
        }
        //
        // Combine the results.
        //
        if(resultAdHoc == null)
        {
          result = resultNormal;
        }
        else if(resultNormal == null)
        {
          result = resultAdHoc;
        }
        else
        {
          result = new Result<IEnumerable<AttributeData>>();
          if(resultNormal != null)
          {
            result.Code = resultNormal.Code;
            result.Text = resultNormal.Text;
          }
          if(result.Code == 0 && resultAdHoc != null)
          {
            result.Code = resultAdHoc.Code;
            result.Text = resultAdHoc.Text;
          }
          IList<AttributeData> list = new List<AttributeData>();
          result.Data = list;
          IEnumerable<AttributeData> adHocAttDataEnumerable = resultAdHoc.Data;
          IEnumerable<AttributeData> normalAttDataEnumerable = resultNormal.Data;
          IEnumerator<AttributeData> adHocAttDataEnumerator = adHocAttDataEnumerable.GetEnumerator();
          adHocAttDataEnumerator.MoveNext();
          IEnumerator<AttributeData> normalAttDataEnumerator = normalAttDataEnumerable.GetEnumerator();
          normalAttDataEnumerator.MoveNext();
          foreach(int index in adHocIndexList)
          {
            if(index == 1)
            {
              list.Add(adHocAttDataEnumerator.Current);
              adHocAttDataEnumerator.MoveNext();
            }
            else
            {
              list.Add(normalAttDataEnumerator.Current);
              normalAttDataEnumerator.MoveNext();
            }
          }
        }
        g_debugLogging.OutputMethodEnd(timeStart,"GetAttributeData");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetAttributeData");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the history data using the previous version.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="historyQuery">Specifies the history query.</param>
    /// <returns>Returns the history data results.</returns>
    public Result<IEnumerable<HistoryData>> GetHistoryData(Context context, IEnumerable<HistoryQuery> historyQuery)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetHistoryData(HQ)");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        IList<HistoryQuery> adHocList = new List<HistoryQuery>();
        IList<HistoryQuery> normalList = new List<HistoryQuery>();
        IList<int> adHocIndexList = new List<int>();//0-normal, 1-adHoc
        foreach(HistoryQuery item in historyQuery)
        {
          if(g_debugLogging.InputParameters == true)
          {
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ): TagName:        {0}",item.TagName));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    MapName:     {0}",item.MapName));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    FieldName:   {0}",item.FieldName));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    TimesLocal:  {0}.{1} / {2}.{3}",item.BeginTimeUTC.ToLocalTime().ToString(),item.BeginTimeUTC.ToLocalTime().Millisecond,item.EndTimeUTC.ToLocalTime().ToString(),item.EndTimeUTC.ToLocalTime().Millisecond));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    TimesUTC:    {0}.{1} / {2}.{3}",item.BeginTimeUTC.ToString(),item.BeginTimeUTC.Millisecond,item.EndTimeUTC.ToString(),item.EndTimeUTC.Millisecond));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    Type:        {0}",item.Type.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    MaxPoints:   {0}",item.MaxPoints.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    Period:      {0}",item.Period.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    PeriodUnits: {0}",item.PeriodUnits.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    Start:       {0}",item.Start.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    Method:      {0}",item.Method.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    Step:        {0}",item.Step.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    Anchor:      {0}",item.Anchor.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    Stepped:     {0}",item.Stepped.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    Extrapolate: {0}",item.Extrapolate.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    Outsiders:   {0}",item.Outsiders.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ):    AdjustDST:   {0}",item.AdjustForDaylightSavings.ToString()));
          }
          if(IsAdHocTag(item.TagName))
          {
            adHocList.Add(item);
            adHocIndexList.Add(1);
          }
          else
          {
            normalList.Add(item);
            adHocIndexList.Add(0);
          }
        }

        Result<IEnumerable<HistoryData>> resultAdHoc = null;
        Result<IEnumerable<HistoryData>> resultNormal = null;
        Result<IEnumerable<HistoryData>> result = null;
        //
        // Query the ad hoc tags.
        //
        if(adHocList != null && adHocList.Count > 0)
        {
          using(DataServer dataServer = new DataServer(getDataSourceContext(context,true)))
          {
            resultAdHoc = dataServer.GetHistoryData(adHocList);
          }
        }
        //
        // Query the normal tags
        //
        if(normalList != null && normalList.Count > 0)
        {
          using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
          {
            resultNormal = dataServer.GetHistoryData(normalList);
          }
        }
        //
        // Combine the results.
        //
        if(resultAdHoc == null)
        {
          result = resultNormal;
        }
        else if(resultNormal == null)
        {
          result = resultAdHoc;
        }
        else
        {
          result = new Result<IEnumerable<HistoryData>>();
          if(resultNormal != null)
          {
            result.Code = resultNormal.Code;
            result.Text = resultNormal.Text;
          }
          if(result.Code == 0 && resultAdHoc != null)
          {
            result.Code = resultAdHoc.Code;
            result.Text = resultAdHoc.Text;
          }
          IList<HistoryData> list = new List<HistoryData>();
          result.Data = list;
          IEnumerable<HistoryData> adHocAttDataEnumerable = resultAdHoc.Data;
          IEnumerable<HistoryData> normalAttDataEnumerable = resultNormal.Data;
          IEnumerator<HistoryData> adHocAttDataEnumerator = adHocAttDataEnumerable.GetEnumerator();
          adHocAttDataEnumerator.MoveNext();
          IEnumerator<HistoryData> normalAttDataEnumerator = normalAttDataEnumerable.GetEnumerator();
          normalAttDataEnumerator.MoveNext();
          foreach(int index in adHocIndexList)
          {
            if(index == 1)
            {
              list.Add(adHocAttDataEnumerator.Current);
              adHocAttDataEnumerator.MoveNext();
            }
            else
            {
              list.Add(normalAttDataEnumerator.Current);
              normalAttDataEnumerator.MoveNext();
            }
          }
        }
        g_debugLogging.OutputMethodEnd(timeStart,"GetHistoryData(HQ)");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetHistoryData(HQ)");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the history data using the previous version.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="historyQuery">Specifies the history query.</param>
    /// <returns>Returns the history data results.</returns>
    public Result<IEnumerable<HistoryData>> GetHistoryData(Context context, IEnumerable<HistoryQuery2> historyQuery)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetHistoryData(HQ2)");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        IList<HistoryQuery2> adHocList = new List<HistoryQuery2>();
        IList<HistoryQuery2> normalList = new List<HistoryQuery2>();
        IList<int> adHocIndexList = new List<int>();//0-normal, 1-adHoc
        foreach(HistoryQuery2 item in historyQuery)
        {
          if(g_debugLogging.InputParameters == true)
          {
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2): TagName:        {0}",item.TagName));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    MapName:     {0}",item.MapName));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    FieldName:   {0}",item.FieldName));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    TimesLocal:  {0}.{1} / {2}.{3}",item.BeginTimeUTC.ToLocalTime().ToString(),item.BeginTimeUTC.ToLocalTime().Millisecond,item.EndTimeUTC.ToLocalTime().ToString(),item.EndTimeUTC.ToLocalTime().Millisecond));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    TimesUTC:    {0}.{1} / {2}.{3}",item.BeginTimeUTC.ToString(),item.BeginTimeUTC.Millisecond,item.EndTimeUTC.ToString(),item.EndTimeUTC.Millisecond));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    Type:        {0}",item.Type.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    MaxPoints:   {0}",item.MaxPoints.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    Period:      {0}",item.Period.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    PeriodUnits: {0}",item.PeriodUnits.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    Start:       {0}",item.Start.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    Method:      {0}",item.Method.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    Step:        {0}",item.Step.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    Anchor:      {0}",item.Anchor.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    Stepped:     {0}",item.Stepped.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    Extrapolate: {0}",item.Extrapolate.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    Outsiders:   {0}",item.Outsiders.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    AdjustDST:   {0}",item.AdjustForDaylightSavings.ToString()));
            g_debugLogging.OutputInputParameters(string.Format("GetHistoryData(HQ2):    OutputFormat:{0}",item.OutputFormat.ToString()));
          }
          if(IsAdHocTag(item.TagName))
          {
            adHocList.Add(item);
            adHocIndexList.Add(1);
          }
          else
          {
            normalList.Add(item);
            adHocIndexList.Add(0);
          }
        }

        Result<IEnumerable<HistoryData>> resultAdHoc = null;
        Result<IEnumerable<HistoryData>> resultNormal = null;
        Result<IEnumerable<HistoryData>> result = null;
        //
        // Query the ad hoc tags.
        //
        if(adHocList != null && adHocList.Count > 0)
        {
          using(DataServer dataServer = new DataServer(getDataSourceContext(context,true)))
          {
            resultAdHoc = dataServer.GetHistoryData(adHocList);
          }
        }
        //
        // Query the normal tags
        //
        if(normalList != null && normalList.Count > 0)
        {
          using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
          {
            resultNormal = dataServer.GetHistoryData(normalList);
          }
        }
        //
        // Combine the results.
        //
        if(resultAdHoc == null)
        {
          result = resultNormal;
        }
        else if(resultNormal == null)
        {
          result = resultAdHoc;
        }
        else
        {
          result = new Result<IEnumerable<HistoryData>>();
          if(resultNormal != null)
          {
            result.Code = resultNormal.Code;
            result.Text = resultNormal.Text;
          }
          if(result.Code == 0 && resultAdHoc != null)
          {
            result.Code = resultAdHoc.Code;
            result.Text = resultAdHoc.Text;
          }
          IList<HistoryData> list = new List<HistoryData>();
          result.Data = list;
          IEnumerable<HistoryData> adHocAttDataEnumerable = resultAdHoc.Data;
          IEnumerable<HistoryData> normalAttDataEnumerable = resultNormal.Data;
          IEnumerator<HistoryData> adHocAttDataEnumerator = adHocAttDataEnumerable.GetEnumerator();
          adHocAttDataEnumerator.MoveNext();
          IEnumerator<HistoryData> normalAttDataEnumerator = normalAttDataEnumerable.GetEnumerator();
          normalAttDataEnumerator.MoveNext();
          foreach(int index in adHocIndexList)
          {
            if(index == 1)
            {
              list.Add(adHocAttDataEnumerator.Current);
              adHocAttDataEnumerator.MoveNext();
            }
            else
            {
              list.Add(normalAttDataEnumerator.Current);
              normalAttDataEnumerator.MoveNext();
            }
          }
        }
        g_debugLogging.OutputMethodEnd(timeStart,"GetHistoryData(HQ2)");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetHistoryData(HQ2)");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Writes the attribute data.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="tagMapAttributesData">Specifies the tag, map, attributes, and data to write.</param>
    /// <returns>Returns the write result data.</returns>
    public Result<IEnumerable<QueryResult>> WriteAttributeData(Context context, IEnumerable<WriteAttributeData> tagMapAttributesData)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("WriteAttributeData");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IEnumerable<QueryResult>> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.WriteAttributeData(tagMapAttributesData);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"WriteAttributeData");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"WriteAttributeData");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the format information.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="tagName">Specifies the tag name.</param>
    /// <param name="mapName">Specifies the map name.</param>
    /// <param name="attributeNames">Specifies the attribute names.</param>
    /// <returns>Returns the format information results.</returns>
    public Result<IDictionary<string,FormatInfo>> GetFormatInfo(Context context, string tagName, string mapName, IEnumerable<string> attributeNames)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetFormatInfo");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IDictionary<string,FormatInfo>> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,IsAdHocTag(tagName))))
        {
          result = dataServer.GetFormatInfo(tagName,mapName,attributeNames);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetFormatInfo");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetFormatInfo");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the selector information.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="tagName">Specifies the tag name.</param>
    /// <param name="mapName">Specifies the map name.</param>
    /// <param name="attributeNames">Specifies the attribute names.</param>
    /// <returns>Returns the selector information results.</returns>
    public Result<IDictionary<string,IEnumerable<Info>>> GetSelectorInfo(Context context, string tagName, string mapName, IEnumerable<string> attributeNames)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetSelectorInfo");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IDictionary<string,IEnumerable<Info>>> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,IsAdHocTag(tagName))))
        {
          result = dataServer.GetSelectorInfo(tagName,mapName,attributeNames);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetSelectorInfo");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetSelectorInfo");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the level strings for all codes for the specified attribute.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="tagName">Specifies the tag name.</param>
    /// <param name="mapName">Specifies the optional map name.</param>
    /// <param name="attributeName">Specifies the attribute name.</param>
    /// <param name="levelCodes">Specifies the level codes.</param>
    /// <returns>Returns the level string results.</returns>
    public Result<IEnumerable<string>> GetLevelStrings(Context context, string tagName, string mapName, string attributeName, IEnumerable<int> levelCodes)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetLevelStrings");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        if(g_debugLogging.InputParameters == true)
        {
          g_debugLogging.OutputInputParameters(string.Format("GetLevelStrings: TagName:   {0}",tagName));
          g_debugLogging.OutputInputParameters(string.Format("GetLevelStrings: MapName:   {0}",mapName));
          g_debugLogging.OutputInputParameters(string.Format("GetLevelStrings: Attribute: {0}",attributeName));
          foreach(int code in levelCodes)
          {
            g_debugLogging.OutputInputParameters(string.Format("GetLevelStrings: Codes:     {0}",code.ToString()));
          }
        }

        Result<IEnumerable<string>> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,IsAdHocTag(tagName))))
        {
          result = dataServer.GetLevelStrings(tagName,mapName,attributeName,levelCodes);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetLevelStrings");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetLevelStrings");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the analog status strings for all codes for the specified analog attribute.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="tagName">Specifies the tag name.</param>
    /// <param name="mapName">Specifies the optional map name.</param>
    /// <param name="attributeName">Specifies the attribute name.</param>
    /// <param name="statusCodes">Specifies the status codes.</param>
    /// <returns>Returns the analog status string results.</returns>
    public Result<IEnumerable<string>> GetStatusStrings(Context context, string tagName, string mapName, string attributeName, IEnumerable<int> statusCodes)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetStatusStrings");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        if(g_debugLogging.InputParameters == true)
        {
          g_debugLogging.OutputInputParameters(string.Format("GetStatusStrings: TagName:   {0}",tagName));
          g_debugLogging.OutputInputParameters(string.Format("GetStatusStrings: MapName:   {0}",mapName));
          g_debugLogging.OutputInputParameters(string.Format("GetStatusStrings: Attribute: {0}",attributeName));
          foreach(int code in statusCodes)
          {
            g_debugLogging.OutputInputParameters(string.Format("GetStatusStrings: Codes:     {0}",code.ToString()));
          }
        }

        Result<IEnumerable<string>> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,IsAdHocTag(tagName))))
        {
          result = dataServer.GetStatusStrings(tagName,mapName,attributeName,statusCodes);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetStatusStrings");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetStatusStrings");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the all level and status strings for all codes for the specified attributes.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="tagName">Specifies the tag name.</param>
    /// <param name="mapName">Specifies the optional map name.</param>
    /// <param name="attributeName">Specifies the attribute name.</param>
    /// <returns>Returns the level and status strings results.</returns>
    public Result<IDictionary<string,IEnumerable<Info2>>> GetLevelStatusInfo(Context context, string tagName, string mapName, string attributeName)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetLevelStatusInfo");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IDictionary<string,IEnumerable<Info2>>> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,IsAdHocTag(tagName))))
        {
          result = dataServer.GetLevelStatusInfo(tagName,mapName,attributeName);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetLevelStatusInfo");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetLevelStatusInfo");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets a format record string for the specified tag and attribute.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="tagName">Specifies the tag name.</param>
    /// <param name="fieldName">Specifies the attribute name.</param>
    /// <returns>Returns the format record string results.</returns>
    public Result<string> GetFormatRecord(Context context, string tagName, string fieldName)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetFormatRecord");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<string> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.GetFormatRecord(tagName,fieldName);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetFormatRecord");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetFormatRecord");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the occurrence data for all tags.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="recordName">Specifies the occurrence record name to query.</param>
    /// <param name="countField">Specifies the occurrence field in the occurrence record, usually OCC_COUNT.</param>
    /// <param name="attrQuery">Specidies the attribute query; usually only one entry, each with a tag name, map name, and field name.</param>
    /// <returns>Returns the occurrence data results.</returns>
    public Result<IEnumerable<AttributeData>> GetOccurrenceData(Context context, string recordName, string countField, IEnumerable<AttributeQuery> attrQuery)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetOccurrenceData");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IEnumerable<AttributeData>> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.GetOccurrenceData(recordName,countField,attrQuery);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetOccurrenceData");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetOccurrenceData");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Creates a process data record.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="recordName">Specifies the record name.</param>
    /// <param name="definitionRecord">Specifies the definition record.</param>
    /// <returns>Returns a true if successful.</returns>
    public Result<bool> CreateRecord(BelneLia.PME.ProcessData.Contracts.Context context, string recordName, string definitionRecord)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("CreateRecord");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<bool> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.CreateRecord(recordName, definitionRecord);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"CreateRecord");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"CreateRecord");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Deletes a process data record.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="recordName">Specifies the record name.</param>
    /// <returns>Returns a true if successful.</returns>
    public Result<bool> DeleteRecord(BelneLia.PME.ProcessData.Contracts.Context context, string recordName)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("DeleteRecord");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<bool> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.DeleteRecord(recordName);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"DeleteRecord");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"DeleteRecord");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Copies a process data record.
    /// Note that the records attributes are copied into the new record; the residual records are not copied.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="recordName">Specifies the record name to create.</param>
    /// <param name="copyRecord">Specifies the source record to copy.</param>
    /// <returns>Returns a true if successful.</returns>
    public Result<bool> CopyRecord(BelneLia.PME.ProcessData.Contracts.Context context, string recordName, string copyRecord)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("CopyRecord");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<bool> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.CopyRecord(recordName, copyRecord);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"CopyRecord");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"CopyRecord");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the database security.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <returns>Returns the database security information.</returns>
    public Result<SecurityInfo> GetDatabaseSecurity(BelneLia.PME.ProcessData.Contracts.Context context)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetDatabaseSecurity");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<SecurityInfo> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.GetDatabaseSecurity();
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetDatabaseSecurity");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetDatabaseSecurity");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Gets the tag security.
    /// </summary>
    /// <param name="context">Specifies the context.</param>
    /// <param name="tagNames">Specifies the tag names.</param>
    /// <returns>Returns the tag security information results.</returns>
    public Result<IList<SecurityInfo>> GetTagSecurity(BelneLia.PME.ProcessData.Contracts.Context context, IEnumerable<string> tagNames)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("GetTagSecurity");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        Result<IList<SecurityInfo>> result = null;

        using(DataServer dataServer = new DataServer(getDataSourceContext(context,false)))
        {
          result = dataServer.GetTagSecurity(tagNames);
        }

        g_debugLogging.OutputMethodEnd(timeStart,"GetTagSecurity");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"GetTagSecurity");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Executes the given SQL string.
    /// </summary>
    /// <param name="connectionString">Specifies the connection string.</param>
    /// <param name="sqlString">Specifies the SQL string.</param>
    /// <param name="commandTimeout">Specifies the timeout value to use.</param>
    /// <returns>Returns the SQL results, or error message.</returns>
    public Result<char[]> ExecuteSql(string connectionString, string sqlString, int commandTimeout)
    {
      try
      {
        DateTime timeStart = g_debugLogging.OutputMethodStart("ExecuteSql");

        //
        // Impersonate the Caller if Configured for Impersonation
        //
        ImpersonateCaller();

        if(g_debugLogging.InputParameters == true)
        {
          g_debugLogging.OutputInputParameters(string.Format("ExecuteSql: ConnectionString: {0}",MaskConnectionString(connectionString)));
          g_debugLogging.OutputInputParameters(string.Format("ExecuteSql: SqlString:        {0}",sqlString));
        }
        OdbcDataAdapter odbcDataAdapter = null;
        Result<char[]> result = new Result<char[]>();
        result.Data = null;
        result.Code = 0;
        result.Text = string.Empty;
        try
        {
          odbcDataAdapter = new OdbcDataAdapter(sqlString,connectionString);
          if(commandTimeout > 0)
          {
            odbcDataAdapter.SelectCommand.CommandTimeout = commandTimeout;
          }
          DataSet dataSet = new DataSet();
          DateTime timeStartFill = g_debugLogging.OutputMethodStart("ExecuteSql: Fill");
          odbcDataAdapter.Fill(dataSet);
          g_debugLogging.OutputMethodEnd(timeStartFill,"ExecuteSql: Fill");
          DateTime timeStartGetXml = g_debugLogging.OutputMethodStart("ExecuteSql: GetXml");
          string resultString = dataSet.GetXml();
          g_debugLogging.OutputMethodEnd(timeStartGetXml,"ExecuteSql: GetXml");
          DateTime timeStartToCharArray = g_debugLogging.OutputMethodStart("ExecuteSql: ToCharArray");
          result.Data = resultString.ToCharArray();
          g_debugLogging.OutputMethodEnd(timeStartToCharArray,"ExecuteSql: ToCharArray");
        }
        catch(Exception exception)
        {
          result.Code = -1;
          result.Text = exception.Message;
        }
        finally
        {
          if(odbcDataAdapter != null)
          {
            odbcDataAdapter.Dispose();
          }
        }
        if(g_debugLogging.Results == true)
        {
          string resultString = new string(result.Data);
          g_debugLogging.OutputResults(string.Format("ExecuteSql: Result: {0}",resultString));
        }
        g_debugLogging.OutputMethodEnd(timeStart,"ExecuteSql");
        return result;
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"ExecuteSql");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
    }

    /// <summary>
    /// Hides the password in a connection string before it is logged.
    /// </summary>
    /// <param name="connectionString">Specifies the connection string.</param>
    /// <returns>Returns the connection string without its password.</returns>
    private static string MaskConnectionString(string connectionString)
    {
      try
      {
        OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(connectionString);
        foreach(string key in new string [] { "pwd", "password" })
        {
          if(builder.ContainsKey(key))
          {
            builder[key] = "*****";
          }
        }
        return builder.ConnectionString;
      }
      catch(Exception)
      {
        return "*****";
      }
    }

    /// <summary>
    /// Checks if the specified tag name should use the Ad Hoc object.
    /// </summary>
    /// <param name="tagName">Specifies the tag name.</param>
    /// <returns>Returns true when using the Ad Hoc object.</returns>
    private bool IsAdHocTag(string tagName)
    {
      if((tagName.Length > 0) && (tagName[0] == '='))
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Impersonates the caller when configured.
    /// </summary>
    /// <returns>Returns the windows identity impersonated or null if not.</returns>
    private WindowsIdentity ImpersonateCaller()
    {
      WindowsIdentity windowsIdentity = null;
      try
      {
        if(ServiceSecurityContext.Current != null)
        {
          windowsIdentity = ServiceSecurityContext.Current.WindowsIdentity;
          if(windowsIdentity != null)
          {
            if(m_impersonationContext != null)
            {
              m_impersonationContext.Undo();
            }
            m_impersonationContext = windowsIdentity.Impersonate();
          }
          else
          {
            g_debugLogging.OutputValidation("Windows identity is null");
          }
        }
        else
        {
          g_debugLogging.OutputValidation("Using anonymous user");
        }
      }
      catch(Exception exception)
      {
        g_debugLogging.OutputError(exception,"ImpersonateCaller");
        throw new FaultException<ServiceFaults>(new ServiceFaults(exception),exception.Message ?? string.Empty);
      }
      return windowsIdentity;
    }
  }
}

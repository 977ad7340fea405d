/*
 * Forwards each IAppConnector call to a connector created on a remote .asmx web service, which
 * identifies that connector by an integer token returned when it is created. The constructor
 * builds the service URL and creates the remote connector at once. Most members first read
 * WsConnectionValid, which reconnects while the token is zero, and then call the matching web
 * method with the token. When a call throws an exception whose message mentions both an
 * ArgumentException and the token, the proxy creates a new remote connector and repeats the call
 * once. Item arrays from the service are rebuilt as local AppItemInfo objects, with each type
 * resolved from its name string.
 */
using Belnelia.BELRELIO.Services;
using System;
using System.Collections.Generic;
using System.Net;

namespace Belnelia.BELRELIO.AppConnector
{
    /// <summary>
    /// Web Service Proxy implementation of IAppConnector
    /// </summary>
    public class AppConnectorWebServiceProxy : IAppConnector
    {
        /// <summary>
        /// Passed to CreateAppConnector on every connect and returned unchanged by the
        /// AppDomainType and AppDomainName properties.
        /// </summary>
        private readonly string appDomainType;
        private readonly string appDomainName;

        /// <summary>
        /// Name the connector implementation the service should create; calls that take no token,
        /// such as TestConnectionString, ConnectorConfigurationType and SupportsTimeSpannedValues,
        /// send these instead.
        /// </summary>
        private readonly string assemblyName;
        private readonly string className;
        /// <summary>
        /// Set only by FormatUrl, so it always ends in "/AppConnector.asmx".
        /// </summary>
        private readonly string wsUrl;
        /// <summary>
        /// Trimmed in the constructor when not null, before the first connect sends it to the
        /// service.
        /// </summary>
        private readonly string connectionString;
        private readonly string wsDbConnectionString;
        private readonly DateTime valueTime;
        /// <summary>
        /// Zero means no remote connector is held, and WsConnectionValid then tries to create one.
        /// WsConnectionValid accepts any nonzero value, while ReconnectToWebService reports success
        /// only for a positive one.
        /// </summary>
        private int token = 0;
        /// <summary>
        /// Filled by a failed TestConnectionString and handed out by the next read of
        /// ErrorMessages, which then clears it.
        /// </summary>
        private string[] localErrors = null;
        /// <summary>
        /// Replaced by a new client object on every connect, so it holds no cookies from an earlier
        /// connection.
        /// </summary>
        private AppConnectorWebService.AppConnector wsAppConnector;

        /// <summary>
        /// Constructor establishing a connection with a AppConnector WebService.
        /// </summary>
        /// <param name="appDomainType"></param>
        /// <param name="appDomainName"></param>
        /// <param name="url"></param>
        /// <param name="assemblyName"></param>
        /// <param name="className"></param>
        /// <param name="connectionString"></param>
        /// <param name="wsDbConnectionString"></param>
        /// <param name="valueTime"></param>
        public AppConnectorWebServiceProxy(string appDomainType, string appDomainName, string url, string assemblyName, string className, string connectionString, string wsDbConnectionString, DateTime valueTime)
        {
            this.appDomainType = appDomainType;
            this.appDomainName = appDomainName;
            this.assemblyName = assemblyName;
            this.className = className;
            this.connectionString = connectionString;
            this.wsDbConnectionString = wsDbConnectionString;
            this.valueTime = valueTime;
            // The trim has to happen before ConnectToWebService below, because that call sends
            // connectionString to the service.
            if (this.connectionString != null)
            {
                this.connectionString = this.connectionString.Trim();
            }
            // wsUrl has to be set first, because ConnectToWebService assigns it to the client's
            // Url.
            this.wsUrl = FormatUrl(url);
            // Any exception from CreateAppConnector propagates out of the constructor, so no proxy
            // object is produced.
            token = ConnectToWebService();
        }

        /// <summary>
        /// Method used to instantiate an AppConnector on a Secondary AppServer.
        /// </summary>
        /// <returns>Token used to identify connection with AppConnector WebService.</returns>
        private int ConnectToWebService()
        {
            // Reset before the remote call, so if CreateAppConnector throws, token stays zero and
            // the next WsConnectionValid read tries again.
            token = 0;
            wsAppConnector = new AppConnectorWebService.AppConnector();
            wsAppConnector.Url = wsUrl;
            // DefaultCredentials sends the credentials of the security context the process is
            // running under.
            wsAppConnector.Credentials = CredentialCache.DefaultCredentials;
            // A cookie container lets this client keep cookies the service sets between its calls;
            // a new container starts each connection without any.
            wsAppConnector.CookieContainer = new System.Net.CookieContainer();
            // The caller stores the returned value in token; this method only clears it.
            return wsAppConnector.CreateAppConnector(appDomainType, appDomainName, assemblyName, className, connectionString, wsDbConnectionString, valueTime);
        }

        private bool ReconnectToWebService()
        {
            // A non-positive token counts as failure here, but a negative one is nonzero, so
            // WsConnectionValid will not retry it.
            this.token = ConnectToWebService();
            if (token <= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Cleans url provided appropriately, assuming path has AppConnector.asmx.
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private string FormatUrl(string url)
        {
            // Example: "svc/app/Page.aspx?a=1" is cut at '?' to "svc/app/Page.aspx", then at the
            // last '/' to "svc/app", and becomes "svc/app/AppConnector.asmx". A URL already ending
            // in "/AppConnector.asmx" comes back unchanged.
            string s;
            int i = url.IndexOf("?");

            // The test is greater than zero, so a '?' in the first position is not stripped.
            if (i > 0)
            {
                s = url.Substring(0, i);
            }
            else
            {
                s = url;
            }
            i = s.LastIndexOf("/");
            // When there is no '/' after position zero, the whole string is kept, so "server"
            // becomes "server/AppConnector.asmx".
            if (i > 0)
            {
                s = s.Substring(0, i);
            }
            return string.Format("{0}/AppConnector.asmx", s);
        }

        /// <summary>
        /// Tests validitiy of web service connection.
        /// </summary>
        private bool WsConnectionValid
        {
            get
            {
                // Reading this property can make a remote CreateAppConnector call, and it does so
                // only while the token is zero.
                if (token == 0)
                {
                    ReconnectToWebService();
                }
                return (token != 0);
            }
        }

        /// <summary>
        /// Provides AppItemInfo interface pointers from the AppItemInfo arrayof objects passed from the AppConnector WebService.
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        private IAppItemInfo[] ConvertAppItemInfoArray(AppConnectorWebService.AppItemInfo[] items)
        {
            List<IAppItemInfo> itemList = new List<IAppItemInfo>();
            // One list is reused for every item. Clearing it is harmless because ToArray copies
            // its contents into each new AppItemInfo.
            List<Services.ItemValue> itemValues = new List<Services.ItemValue>();
            foreach (AppConnectorWebService.AppItemInfo item in items)
            {
                itemValues.Clear();
                // A null value array from the service gives an item with an empty value array.
                AppConnectorWebService.ItemValue[] wsValues = item.sp_itemValues;
                if (wsValues != null)
                {
                    foreach (AppConnectorWebService.ItemValue val in wsValues)
                    {
                        itemValues.Add(new Belnelia.BELRELIO.Services.ItemValue(val.name, val.dataValue));
                    }
                }
                // The Type.GetType overload without throwOnError returns null for a name it cannot
                // resolve, so an item's ObjectType may be null here.
                itemList.Add(new AppItemInfo(Type.GetType(item.sp_ObjectType), item.sp_ObjectSubType, item.sp_ID, item.sp_Name, item.sp_Description, itemValues.ToArray()));
            }
            return itemList.ToArray();
        }

        /// <summary>
        /// Test connection string from proxy
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public bool TestConnectionString(string connectionString)
        {
            // Runs without checking WsConnectionValid or using the token. Any non-empty message
            // array counts as failure, and the messages are kept for ErrorMessages.
            string[] messages = wsAppConnector.TestConnectionString(assemblyName, className, connectionString);
            if (messages != null && messages.Length > 0)
            {
                this.localErrors = messages;
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Returns a ConfigurationType enumeration from the assembly or connection itself.
        /// </summary>
        public ConfigurationType ConnectorConfigurationType
        {
            get
            {
                // Asks the service about the named assembly and class, with no token and no
                // connection check.
                return wsAppConnector.ConnectorConfigurationType(assemblyName, className);
            }
        }


        /// <summary>
        /// Provides a boolean flag indicating if the AppConnector initialization failed, and in fact if the AppConnector was not created.
        /// </summary>
        public bool InitializationFailed
        {
            get
            {
                if (WsConnectionValid)
                {
                    try
                    {
                        // Here and in the other remote members, the call is retried only when the
                        // message mentions both "System.ArgumentException" and "AppConnector for
                        // Token" and reconnecting gives a positive token. Otherwise the caught
                        // exception is thrown again.
                        return wsAppConnector.DidInitializationFail(token);
                    }
                    catch(Exception e)
                    {
                        if(e.Message.Contains("System.ArgumentException") && e.Message.Contains("AppConnector for Token")
                            && ReconnectToWebService())
                        {
                            return wsAppConnector.DidInitializationFail(token);
                        }
                        else
                            throw e;
                    }
                }
                // With no connection, initialization is reported as failed.
                return true;
            }
        }

        /// <summary>
        /// Provides access to AppConnector web method SupportsTimeSpannedValues.
        /// </summary>
        public bool SupportsTimeSpannedValues
        {
            get
            {
                if (WsConnectionValid)
                {
                    try
                    {
                        // Needs a valid connection first, although the call identifies the
                        // connector by assembly and class, not by token.
                        return wsAppConnector.SupportsTimeSpannedValues(assemblyName, className);
                    }
                    catch (Exception e)
                    {
                        if (e.Message.Contains("System.ArgumentException") && e.Message.Contains("AppConnector for Token")
                            && ReconnectToWebService())
                        {
                            return wsAppConnector.SupportsTimeSpannedValues(assemblyName, className);
                        }
                        else
                            throw e;
                    }
                }
                // With no connection, time-spanned values are reported as unsupported.
                return false;
            }
        }

        /// <summary>
        /// Calls AppConnector web method RefreshCache.
        /// </summary>
        public void RefreshCache()
        {
            // With no connection, nothing is refreshed and no error is raised.
            if (WsConnectionValid)
            {
                try
                {
                    wsAppConnector.RefreshCache(token);
                }
                catch (Exception e)
                {
                    if (e.Message.Contains("System.ArgumentException") && e.Message.Contains("AppConnector for Token"))
                    {
                        if (ReconnectToWebService())
                        {
                            wsAppConnector.RefreshCache(token);
                        }
                        else
                            throw e;
                    }
                    else
                        throw e;
                }
            }
        }

        /// <summary>
        /// Provides the ValueTime date and time object.
        /// </summary>
        public DateTime ValueTime
        {
            get { return valueTime; }
        }

        /// <summary>
        /// Calls AppConnector web method GetErrorMessages.
        /// </summary>
        public string[] ErrorMessages
        {
            get
            {
                // Local messages from a failed TestConnectionString take priority and are returned
                // once. That read does not query the service.
                if (this.localErrors != null)
                {
                    string[] ret = localErrors;
                    localErrors = null;
                    return ret;
                }

                if (WsConnectionValid)
                {
                    try
                    {
                        return wsAppConnector.GetErrorMessages(token);
                    }
                    catch (Exception e)
                    {
                        if (e.Message.Contains("System.ArgumentException") && e.Message.Contains("AppConnector for Token")
                            && ReconnectToWebService())
                        {
                            return wsAppConnector.GetErrorMessages(token);
                        }
                        else
                            throw e;
                    }
                }
                else
                {
                    // With no connection, this single message is returned in place of the remote
                    // errors.
                    return new string[] { "WebService connection failed" };
                }
            }
        }
        /// <summary>
        /// Returns AppDomainType from initialization.
        /// </summary>
        public string AppDomainType
        {
            get
            {
                return appDomainType;
            }
        }

        /// <summary>
        /// Returns AppDomainName from initialization.
        /// </summary>
        public string AppDomainName
        {
            get
            {
                return appDomainName;
            }
        }

        /// <summary>
        /// Calls AppConnector web method SupportedObjectTypes.
        /// </summary>
        public Type[] SupportedObjectTypes()
        {
            if (WsConnectionValid)
            {
                string[] wsObjectTypes = null;
                List<Type> objectTypes = new List<Type>();
                try
                {
                    // The service returns type names as strings, which are resolved below.
                    wsObjectTypes = wsAppConnector.SupportedObjectTypes(token);
                }
                catch (Exception e)
                {
                    if (e.Message.Contains("System.ArgumentException") && e.Message.Contains("AppConnector for Token"))
                    {
                        if (ReconnectToWebService())
                        {
                            wsObjectTypes = wsAppConnector.SupportedObjectTypes(token);
                        }
                        else
                            throw e;
                    }
                    else
                        throw e;
                }
                if (wsObjectTypes != null)
                {
                    foreach (string objType in wsObjectTypes)
                    {
                        // throwOnError is true, so one type name that cannot be resolved makes the
                        // whole call throw, unlike the item conversion.
                        objectTypes.Add(Type.GetType(objType, true));
                    }
                }
                return objectTypes.ToArray();
            }
            return new Type[] { };
        }

        /// <summary>
        /// Calls AppConnector web method SupportedObjectSubTypes
        /// </summary>
        /// <param name="objectType">Object Type used in AppConnector SupportedObjectSubTypes call.</param>
        /// <returns></returns>
        public string[] SupportedObjectSubTypes(Type objectType)
        {
            if (WsConnectionValid)
            {
                try
                {
                    // The type travels as its assembly-qualified name, so the service must be able
                    // to resolve the same assembly.
                    return wsAppConnector.SupportedObjectSubTypes(token, objectType.AssemblyQualifiedName);
                }
                catch (Exception e)
                {
                    if (e.Message.Contains("System.ArgumentException") && e.Message.Contains("AppConnector for Token")
                        && ReconnectToWebService())
                    {
                        return wsAppConnector.SupportedObjectSubTypes(token, objectType.AssemblyQualifiedName);
                    }
                    else
                        throw e;
                }
            }
            return new string[] { };
        }

        /// <summary>
        /// Gets Item Information
        /// </summary>
        /// <param name="objectType"></param>
        /// <param name="objectSubType"></param>
        /// <returns></returns>
        public IAppItemInfo[] GetItemInfo(Type objectType, string objectSubType)
        {
            if (WsConnectionValid)
            {
                try
                {
                    // objectType is read for its AssemblyQualifiedName inside the try, so a null
                    // type raises NullReferenceException, which the catch throws again.
                    AppConnectorWebService.AppItemInfo[] items = wsAppConnector.GetItemInfo(token, objectType.AssemblyQualifiedName, objectSubType);
                    return ConvertAppItemInfoArray(items);
                }
                catch (Exception e)
                {
                    if (e.Message.Contains("System.ArgumentException") && e.Message.Contains("AppConnector for Token")
                        && ReconnectToWebService())
                    {
                        AppConnectorWebService.AppItemInfo[] items = wsAppConnector.GetItemInfo(token, objectType.AssemblyQualifiedName, objectSubType);
                        return ConvertAppItemInfoArray(items);
                    }
                    else
                        throw e;
                }
            }
            return new IAppItemInfo[] { };
        }

        /// <summary>
        /// Forwards the notification to the remote connector. Without a connection it does nothing,
        /// and it returns no result.
        /// </summary>
        public void ItemAddedEvent(Type objectType, string objectSubType, string name, int id, string xmlData)
        {
            if (WsConnectionValid)
            {
                try
                {
                    wsAppConnector.ItemAddedEvent(token, objectType.AssemblyQualifiedName, objectSubType, name, id, xmlData);
                }
                catch (Exception e)
                {
                    if (e.Message.Contains("System.ArgumentException") && e.Message.Contains("AppConnector for Token"))
                    {
                        if (ReconnectToWebService())
                        {
                            wsAppConnector.ItemAddedEvent(token, objectType.AssemblyQualifiedName, objectSubType, name, id, xmlData);
                        }
                        else
                            throw e;
                    }
                    else
                        throw e;
                }
            }
        }

        /// <summary>
        /// Gets Item Data
        /// </summary>
        /// <param name="objectType">Object Type used in AppConnector GetItemData call.</param>
        /// <param name="objectSubType">Object SubType used in AppConnector GetItemData call.</param>
        /// <param name="itemName">Item Name used in AppConnector GetItemData call.</param>
        /// <param name="itemID">Item ID used in AppConnector GetItemData call.</param>
        /// <returns></returns>
        public IAppItemInfo[] GetItemData(Type objectType, string objectSubType, string itemName, int itemID)
        {
            if (WsConnectionValid)
            {
                try
                {
                    // The name, ID, type and sub-type filters are all passed to the remote
                    // connector, and the proxy does no filtering of its own.
                    AppConnectorWebService.AppItemInfo[] items = wsAppConnector.GetItemData(token, objectType.AssemblyQualifiedName, objectSubType, itemName, itemID);
                    return ConvertAppItemInfoArray(items);
                }
                catch (Exception e)
                {
                    if (e.Message.Contains("System.ArgumentException") && e.Message.Contains("AppConnector for Token")
                        && ReconnectToWebService())
                    {
                        AppConnectorWebService.AppItemInfo[] items = wsAppConnector.GetItemData(token, objectType.AssemblyQualifiedName, objectSubType, itemName, itemID);
                        return ConvertAppItemInfoArray(items);
                    }
                    else
                        throw e;
                }
            }
            return new IAppItemInfo[] { };
        }

        /// <summary>
        /// Provides required class definitions as a string element.
        /// </summary>
        /// <returns>String containing required class definitions - maybe Schema, WSDL, Interface.</returns>
        public string RequiredClassDefinitions()
        {
            // Stays null when there is no connection or when the service itself returns null.
            string reqClassDefs = null;
            if (WsConnectionValid)
            {
                try
                {
                    reqClassDefs = wsAppConnector.RequiredClassDefinitions(token);
                }
                catch (Exception e)
                {
                    if (e.Message.Contains("System.ArgumentException") && e.Message.Contains("AppConnector for Token"))
                    {
                        if (ReconnectToWebService())
                        {
                            reqClassDefs = wsAppConnector.RequiredClassDefinitions(token);
                        }
                        else
                            throw e;
                    }
                    else
                        throw e;
                }
            }
            return reqClassDefs;
        }

    }
}

// Stand-in for the AppConnector web service proxy (web reference AppConnectorWebService): a SOAP client
// that sends each call to the AppConnector web service at Url, written from the calls 045 makes.
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using Belnelia.BELRELIO.AppConnector;

namespace Belnelia.BELRELIO.AppConnector.AppConnectorWebService
{
    [WebServiceBinding(Name = "AppConnectorSoap", Namespace = AppConnector.ServiceNamespace)]
    public class AppConnector : SoapHttpClientProtocol
    {
        public const string ServiceNamespace = "http://www.Belnelia.com/Belnelia.BELRELIO.AppConnectorWebService";

        [SoapDocumentMethod(ServiceNamespace + "/CreateAppConnector", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public int CreateAppConnector(string appDomainType, string appDomainName, string assemblyName, string className, string connectionString, string wsDbConnectionString, DateTime valueTime)
        {
            return (int)Invoke("CreateAppConnector", new object[] { appDomainType, appDomainName, assemblyName, className, connectionString, wsDbConnectionString, valueTime })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "/TestConnectionString", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public string[] TestConnectionString(string assemblyName, string className, string connectionString)
        {
            return (string[])Invoke("TestConnectionString", new object[] { assemblyName, className, connectionString })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "/ConnectorConfigurationType", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public ConfigurationType ConnectorConfigurationType(string assemblyName, string className)
        {
            return (ConfigurationType)Invoke("ConnectorConfigurationType", new object[] { assemblyName, className })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "/DidInitializationFail", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public bool DidInitializationFail(int token)
        {
            return (bool)Invoke("DidInitializationFail", new object[] { token })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "/SupportsTimeSpannedValues", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public bool SupportsTimeSpannedValues(string assemblyName, string className)
        {
            return (bool)Invoke("SupportsTimeSpannedValues", new object[] { assemblyName, className })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "/RefreshCache", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public void RefreshCache(int token)
        {
            Invoke("RefreshCache", new object[] { token });
        }

        [SoapDocumentMethod(ServiceNamespace + "/GetErrorMessages", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public string[] GetErrorMessages(int token)
        {
            return (string[])Invoke("GetErrorMessages", new object[] { token })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "/SupportedObjectTypes", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public string[] SupportedObjectTypes(int token)
        {
            return (string[])Invoke("SupportedObjectTypes", new object[] { token })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "/SupportedObjectSubTypes", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public string[] SupportedObjectSubTypes(int token, string objectType)
        {
            return (string[])Invoke("SupportedObjectSubTypes", new object[] { token, objectType })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "/GetItemInfo", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public AppItemInfo[] GetItemInfo(int token, string objectType, string objectSubType)
        {
            return (AppItemInfo[])Invoke("GetItemInfo", new object[] { token, objectType, objectSubType })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "/ItemAddedEvent", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public void ItemAddedEvent(int token, string objectType, string objectSubType, string name, int id, string xmlData)
        {
            Invoke("ItemAddedEvent", new object[] { token, objectType, objectSubType, name, id, xmlData });
        }

        [SoapDocumentMethod(ServiceNamespace + "/GetItemData", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public AppItemInfo[] GetItemData(int token, string objectType, string objectSubType, string itemName, int itemID)
        {
            return (AppItemInfo[])Invoke("GetItemData", new object[] { token, objectType, objectSubType, itemName, itemID })[0];
        }

        [SoapDocumentMethod(ServiceNamespace + "/RequiredClassDefinitions", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public string RequiredClassDefinitions(int token)
        {
            return (string)Invoke("RequiredClassDefinitions", new object[] { token })[0];
        }
    }
}

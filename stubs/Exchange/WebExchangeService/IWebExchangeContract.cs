// Stand-in for the Web Exchange service contract that the Exchange agent calls through the relay.
using System.Runtime.Serialization;
using System.ServiceModel;
using WebSearchObjects;

namespace WebExchangeService
{
    [ServiceContract]
    public interface IWebExchangeContract
    {
        [OperationContract, FaultContract(typeof(WebExchangeServiceException))]
        string GetTempToken(string PID, string SID, ProductName appName, ProductVersion appVersion, string ClientKey, string userName, string domain, string userId, SupportedLanguage lang);

        [OperationContract, FaultContract(typeof(WebExchangeServiceException))]
        bool UnregisterApp(string PID, string SID);

        [OperationContract]
        string GetSecurityKey();

        [OperationContract]
        string GetWebServerURL();

        [OperationContract, FaultContract(typeof(WebExchangeServiceException))]
        void LicenseCheckedOut(string tempToken, string PID, string SID);

        [OperationContract, FaultContract(typeof(WebExchangeServiceException))]
        int GetHeartbeatInterval();

        [OperationContract, FaultContract(typeof(WebExchangeServiceException))]
        bool isElearningEnded(string PID, string SID);
    }

    [DataContract]
    public class WebExchangeServiceException
    {
        [DataMember]
        public string Operation { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}

/*
 * Declares a third WCF contract that requires a session-capable binding, for server-side settings.
 * It offers two string lookups, an int from GetMaxHistorySizePerCall, and SetTLSData, which sends
 * a key and a user context string and returns nothing. Each operation has an explicit wire name
 * and can fault with ServiceException.
 */
using System.ServiceModel;

namespace BelneLia.InfoPlus21.Access.Contracts
{
    [ServiceContract(Name = "ServerManagement", Namespace = "BelneLia.InfoPlus21.Access.Contracts", SessionMode = SessionMode.Required)]
    public interface IServerManagementService
    {
        [OperationContract(Name = "GetIP21Group200FolderPath")]
        [FaultContract(typeof(ServiceException))]
        string GetIP21Group200FolderPath();

        [OperationContract(Name = "GetIP21EnvironmentVariable")]
        [FaultContract(typeof(ServiceException))]
        string GetIP21EnvironmentVariable(string variableName);

        [OperationContract(Name = "GetMaxHistorySizePerCall")]
        [FaultContract(typeof(ServiceException))]
        int GetMaxHistorySizePerCall();

        [OperationContract(Name = "SetTLSData")]
        [FaultContract(typeof(ServiceException))]
        void SetTLSData(string key, string userContext);
    }
}

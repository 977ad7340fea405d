// Stand-in for the server side of the GalvaLia AOT connect service contract: only the operations
// the Service Manager (019) calls. Names and namespace give the actions its generated client sends.
using System;
using System.ServiceModel;

namespace AOTService
{
    [ServiceContract]
    public interface IAOTConnectService
    {
        [OperationContract] Guid ApplyClientID();
        [OperationContract] string[] GetAOTProject(Guid clientid);
        [OperationContract] string OpenAOTProject(Guid clientid, string projectname);
        [OperationContract] string GetProjectState(Guid clientid, string projectName);
        [OperationContract] string GetRunningProjectsState(Guid clientid);
        [OperationContract] string StartIntegrator(Guid clientid, string projectname);
        [OperationContract] string StopIntegrator(Guid clientid, string projectname);
        [OperationContract] string IsIntegratorRunning(Guid clientid, string projectname);
        [OperationContract] string CloseRuntimeProject(Guid clientid, string projectname);
        [OperationContract] string SaveSnapshot(Guid clientid, string projectname, string snapshotname, string snapshotID);
        [OperationContract] string GetSnapshotsFromProjectName(Guid clientid, string projectname);
        [OperationContract] string LoadSnapshot(Guid clientid, string projectname, string filename);
        [OperationContract] string GetLog(Guid clientid, string parameter);
    }
}

namespace BelneLia.GalvaLia.ServiceManager.AOTConnectService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AOTConnectService.IAOTConnectService")]
    public interface IAOTConnectService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/RunCommand", ReplyAction="http://tempuri.org/IAOTConnectService/RunCommandResponse")]
        string RunCommand(string cmdname, string arg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/RunCommand", ReplyAction="http://tempuri.org/IAOTConnectService/RunCommandResponse")]
        System.Threading.Tasks.Task<string> RunCommandAsync(string cmdname, string arg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetAOTProject", ReplyAction="http://tempuri.org/IAOTConnectService/GetAOTProjectResponse")]
        string[] GetAOTProject(System.Guid clientid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetAOTProject", ReplyAction="http://tempuri.org/IAOTConnectService/GetAOTProjectResponse")]
        System.Threading.Tasks.Task<string[]> GetAOTProjectAsync(System.Guid clientid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/OpenAOTProject", ReplyAction="http://tempuri.org/IAOTConnectService/OpenAOTProjectResponse")]
        string OpenAOTProject(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/OpenAOTProject", ReplyAction="http://tempuri.org/IAOTConnectService/OpenAOTProjectResponse")]
        System.Threading.Tasks.Task<string> OpenAOTProjectAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/IsIntegratorRunning", ReplyAction="http://tempuri.org/IAOTConnectService/IsIntegratorRunningResponse")]
        string IsIntegratorRunning(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/IsIntegratorRunning", ReplyAction="http://tempuri.org/IAOTConnectService/IsIntegratorRunningResponse")]
        System.Threading.Tasks.Task<string> IsIntegratorRunningAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StopIntegrator", ReplyAction="http://tempuri.org/IAOTConnectService/StopIntegratorResponse")]
        string StopIntegrator(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StopIntegrator", ReplyAction="http://tempuri.org/IAOTConnectService/StopIntegratorResponse")]
        System.Threading.Tasks.Task<string> StopIntegratorAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StartIntegrator", ReplyAction="http://tempuri.org/IAOTConnectService/StartIntegratorResponse")]
        string StartIntegrator(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StartIntegrator", ReplyAction="http://tempuri.org/IAOTConnectService/StartIntegratorResponse")]
        System.Threading.Tasks.Task<string> StartIntegratorAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/SetSpeed", ReplyAction="http://tempuri.org/IAOTConnectService/SetSpeedResponse")]
        string SetSpeed(System.Guid clientid, string projectname, double speed);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/SetSpeed", ReplyAction="http://tempuri.org/IAOTConnectService/SetSpeedResponse")]
        System.Threading.Tasks.Task<string> SetSpeedAsync(System.Guid clientid, string projectname, double speed);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/SaveSnapshot", ReplyAction="http://tempuri.org/IAOTConnectService/SaveSnapshotResponse")]
        string SaveSnapshot(System.Guid clientid, string projectname, string snapshotname, string snapshotID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/SaveSnapshot", ReplyAction="http://tempuri.org/IAOTConnectService/SaveSnapshotResponse")]
        System.Threading.Tasks.Task<string> SaveSnapshotAsync(System.Guid clientid, string projectname, string snapshotname, string snapshotID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/LoadSnapshot", ReplyAction="http://tempuri.org/IAOTConnectService/LoadSnapshotResponse")]
        string LoadSnapshot(System.Guid clientid, string projectname, string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/LoadSnapshot", ReplyAction="http://tempuri.org/IAOTConnectService/LoadSnapshotResponse")]
        System.Threading.Tasks.Task<string> LoadSnapshotAsync(System.Guid clientid, string projectname, string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StartSnapshots", ReplyAction="http://tempuri.org/IAOTConnectService/StartSnapshotsResponse")]
        string StartSnapshots(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StartSnapshots", ReplyAction="http://tempuri.org/IAOTConnectService/StartSnapshotsResponse")]
        System.Threading.Tasks.Task<string> StartSnapshotsAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StartSequence", ReplyAction="http://tempuri.org/IAOTConnectService/StartSequenceResponse")]
        string StartSequence(System.Guid clientid, string projectname, string sequencefilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StartSequence", ReplyAction="http://tempuri.org/IAOTConnectService/StartSequenceResponse")]
        System.Threading.Tasks.Task<string> StartSequenceAsync(System.Guid clientid, string projectname, string sequencefilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/Replay", ReplyAction="http://tempuri.org/IAOTConnectService/ReplayResponse")]
        string Replay(System.Guid clientid, string projectname, string sequencefilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/Replay", ReplyAction="http://tempuri.org/IAOTConnectService/ReplayResponse")]
        System.Threading.Tasks.Task<string> ReplayAsync(System.Guid clientid, string projectname, string sequencefilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/EnableWatchDog", ReplyAction="http://tempuri.org/IAOTConnectService/EnableWatchDogResponse")]
        string EnableWatchDog(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/EnableWatchDog", ReplyAction="http://tempuri.org/IAOTConnectService/EnableWatchDogResponse")]
        System.Threading.Tasks.Task<string> EnableWatchDogAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StartHistory", ReplyAction="http://tempuri.org/IAOTConnectService/StartHistoryResponse")]
        string StartHistory(System.Guid clientid, string projectname, bool start);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StartHistory", ReplyAction="http://tempuri.org/IAOTConnectService/StartHistoryResponse")]
        System.Threading.Tasks.Task<string> StartHistoryAsync(System.Guid clientid, string projectname, bool start);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/Enabled", ReplyAction="http://tempuri.org/IAOTConnectService/EnabledResponse")]
        string Enabled(System.Guid clientid, string projectname, bool isenablealarm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/Enabled", ReplyAction="http://tempuri.org/IAOTConnectService/EnabledResponse")]
        System.Threading.Tasks.Task<string> EnabledAsync(System.Guid clientid, string projectname, bool isenablealarm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/AcknowledgeSelected", ReplyAction="http://tempuri.org/IAOTConnectService/AcknowledgeSelectedResponse")]
        string AcknowledgeSelected(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/AcknowledgeSelected", ReplyAction="http://tempuri.org/IAOTConnectService/AcknowledgeSelectedResponse")]
        System.Threading.Tasks.Task<string> AcknowledgeSelectedAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/AcknowledgeAll", ReplyAction="http://tempuri.org/IAOTConnectService/AcknowledgeAllResponse")]
        string AcknowledgeAll(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/AcknowledgeAll", ReplyAction="http://tempuri.org/IAOTConnectService/AcknowledgeAllResponse")]
        System.Threading.Tasks.Task<string> AcknowledgeAllAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/CloseRuntimeProject", ReplyAction="http://tempuri.org/IAOTConnectService/CloseRuntimeProjectResponse")]
        string CloseRuntimeProject(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/CloseRuntimeProject", ReplyAction="http://tempuri.org/IAOTConnectService/CloseRuntimeProjectResponse")]
        System.Threading.Tasks.Task<string> CloseRuntimeProjectAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetHistoryList", ReplyAction="http://tempuri.org/IAOTConnectService/GetHistoryListResponse")]
        string GetHistoryList(System.Guid clientid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetHistoryList", ReplyAction="http://tempuri.org/IAOTConnectService/GetHistoryListResponse")]
        System.Threading.Tasks.Task<string> GetHistoryListAsync(System.Guid clientid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetHistoryData", ReplyAction="http://tempuri.org/IAOTConnectService/GetHistoryDataResponse")]
        string GetHistoryData(System.Guid clientid, string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetHistoryData", ReplyAction="http://tempuri.org/IAOTConnectService/GetHistoryDataResponse")]
        System.Threading.Tasks.Task<string> GetHistoryDataAsync(System.Guid clientid, string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetPerformanceIndex", ReplyAction="http://tempuri.org/IAOTConnectService/GetPerformanceIndexResponse")]
        string GetPerformanceIndex(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetPerformanceIndex", ReplyAction="http://tempuri.org/IAOTConnectService/GetPerformanceIndexResponse")]
        System.Threading.Tasks.Task<string> GetPerformanceIndexAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetAllAlarm", ReplyAction="http://tempuri.org/IAOTConnectService/GetAllAlarmResponse")]
        string GetAllAlarm(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetAllAlarm", ReplyAction="http://tempuri.org/IAOTConnectService/GetAllAlarmResponse")]
        System.Threading.Tasks.Task<string> GetAllAlarmAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/SelectAlarms", ReplyAction="http://tempuri.org/IAOTConnectService/SelectAlarmsResponse")]
        string SelectAlarms(System.Guid clientid, string projectname, string alarmsinjson);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/SelectAlarms", ReplyAction="http://tempuri.org/IAOTConnectService/SelectAlarmsResponse")]
        System.Threading.Tasks.Task<string> SelectAlarmsAsync(System.Guid clientid, string projectname, string alarmsinjson);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetSnapshotsFromProjectName", ReplyAction="http://tempuri.org/IAOTConnectService/GetSnapshotsFromProjectNameResponse")]
        string GetSnapshotsFromProjectName(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetSnapshotsFromProjectName", ReplyAction="http://tempuri.org/IAOTConnectService/GetSnapshotsFromProjectNameResponse")]
        System.Threading.Tasks.Task<string> GetSnapshotsFromProjectNameAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetSequencersFromProjectName", ReplyAction="http://tempuri.org/IAOTConnectService/GetSequencersFromProjectNameResponse")]
        string GetSequencersFromProjectName(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetSequencersFromProjectName", ReplyAction="http://tempuri.org/IAOTConnectService/GetSequencersFromProjectNameResponse")]
        System.Threading.Tasks.Task<string> GetSequencersFromProjectNameAsync(System.Guid clientid, string projectname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/ApplyClientID", ReplyAction="http://tempuri.org/IAOTConnectService/ApplyClientIDResponse")]
        System.Guid ApplyClientID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/ApplyClientID", ReplyAction="http://tempuri.org/IAOTConnectService/ApplyClientIDResponse")]
        System.Threading.Tasks.Task<System.Guid> ApplyClientIDAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StartRecord", ReplyAction="http://tempuri.org/IAOTConnectService/StartRecordResponse")]
        string StartRecord(System.Guid clientid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/StartRecord", ReplyAction="http://tempuri.org/IAOTConnectService/StartRecordResponse")]
        System.Threading.Tasks.Task<string> StartRecordAsync(System.Guid clientid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/CloseAllProjects", ReplyAction="http://tempuri.org/IAOTConnectService/CloseAllProjectsResponse")]
        string CloseAllProjects();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/CloseAllProjects", ReplyAction="http://tempuri.org/IAOTConnectService/CloseAllProjectsResponse")]
        System.Threading.Tasks.Task<string> CloseAllProjectsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetRunningProjectsState", ReplyAction="http://tempuri.org/IAOTConnectService/GetRunningProjectsStateResponse")]
        string GetRunningProjectsState(System.Guid clientid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetRunningProjectsState", ReplyAction="http://tempuri.org/IAOTConnectService/GetRunningProjectsStateResponse")]
        System.Threading.Tasks.Task<string> GetRunningProjectsStateAsync(System.Guid clientid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/Test", ReplyAction="http://tempuri.org/IAOTConnectService/TestResponse")]
        string Test();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/Test", ReplyAction="http://tempuri.org/IAOTConnectService/TestResponse")]
        System.Threading.Tasks.Task<string> TestAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetLog", ReplyAction="http://tempuri.org/IAOTConnectService/GetLogResponse")]
        string GetLog(System.Guid clientid, string parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetLog", ReplyAction="http://tempuri.org/IAOTConnectService/GetLogResponse")]
        System.Threading.Tasks.Task<string> GetLogAsync(System.Guid clientid, string parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetRunningProjectData", ReplyAction="http://tempuri.org/IAOTConnectService/GetRunningProjectDataResponse")]
        string GetRunningProjectData(System.Guid clientid, string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetRunningProjectData", ReplyAction="http://tempuri.org/IAOTConnectService/GetRunningProjectDataResponse")]
        System.Threading.Tasks.Task<string> GetRunningProjectDataAsync(System.Guid clientid, string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetImage", ReplyAction="http://tempuri.org/IAOTConnectService/GetImageResponse")]
        System.IO.Stream GetImage(System.Guid clientid, string filename, string imagename, string subProjectName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetImage", ReplyAction="http://tempuri.org/IAOTConnectService/GetImageResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> GetImageAsync(System.Guid clientid, string filename, string imagename, string subProjectName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetVariableValues", ReplyAction="http://tempuri.org/IAOTConnectService/GetVariableValuesResponse")]
        string GetVariableValues(System.Guid clientid, string projectName, string tagsID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetVariableValues", ReplyAction="http://tempuri.org/IAOTConnectService/GetVariableValuesResponse")]
        System.Threading.Tasks.Task<string> GetVariableValuesAsync(System.Guid clientid, string projectName, string tagsID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetProjectState", ReplyAction="http://tempuri.org/IAOTConnectService/GetProjectStateResponse")]
        string GetProjectState(System.Guid clientid, string projectName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/GetProjectState", ReplyAction="http://tempuri.org/IAOTConnectService/GetProjectStateResponse")]
        System.Threading.Tasks.Task<string> GetProjectStateAsync(System.Guid clientid, string projectName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/SetRunningTagData", ReplyAction="http://tempuri.org/IAOTConnectService/SetRunningTagDataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(byte[]))]
        string SetRunningTagData(System.Guid clientid, string filename, string tagID, object tagValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAOTConnectService/SetRunningTagData", ReplyAction="http://tempuri.org/IAOTConnectService/SetRunningTagDataResponse")]
        System.Threading.Tasks.Task<string> SetRunningTagDataAsync(System.Guid clientid, string filename, string tagID, object tagValue);
    }
}

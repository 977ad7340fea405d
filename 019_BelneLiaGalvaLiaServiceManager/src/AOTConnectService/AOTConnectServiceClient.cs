namespace BelneLia.GalvaLia.ServiceManager.AOTConnectService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AOTConnectServiceClient : System.ServiceModel.ClientBase<BelneLia.GalvaLia.ServiceManager.AOTConnectService.IAOTConnectService>, BelneLia.GalvaLia.ServiceManager.AOTConnectService.IAOTConnectService {
        public AOTConnectServiceClient() {
        }
        
        public AOTConnectServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AOTConnectServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AOTConnectServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AOTConnectServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string RunCommand(string cmdname, string arg) {
            return base.Channel.RunCommand(cmdname, arg);
        }
        
        public System.Threading.Tasks.Task<string> RunCommandAsync(string cmdname, string arg) {
            return base.Channel.RunCommandAsync(cmdname, arg);
        }
        
        public string[] GetAOTProject(System.Guid clientid) {
            return base.Channel.GetAOTProject(clientid);
        }
        
        public System.Threading.Tasks.Task<string[]> GetAOTProjectAsync(System.Guid clientid) {
            return base.Channel.GetAOTProjectAsync(clientid);
        }
        
        public string OpenAOTProject(System.Guid clientid, string projectname) {
            return base.Channel.OpenAOTProject(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> OpenAOTProjectAsync(System.Guid clientid, string projectname) {
            return base.Channel.OpenAOTProjectAsync(clientid, projectname);
        }
        
        public string IsIntegratorRunning(System.Guid clientid, string projectname) {
            return base.Channel.IsIntegratorRunning(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> IsIntegratorRunningAsync(System.Guid clientid, string projectname) {
            return base.Channel.IsIntegratorRunningAsync(clientid, projectname);
        }
        
        public string StopIntegrator(System.Guid clientid, string projectname) {
            return base.Channel.StopIntegrator(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> StopIntegratorAsync(System.Guid clientid, string projectname) {
            return base.Channel.StopIntegratorAsync(clientid, projectname);
        }
        
        public string StartIntegrator(System.Guid clientid, string projectname) {
            return base.Channel.StartIntegrator(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> StartIntegratorAsync(System.Guid clientid, string projectname) {
            return base.Channel.StartIntegratorAsync(clientid, projectname);
        }
        
        public string SetSpeed(System.Guid clientid, string projectname, double speed) {
            return base.Channel.SetSpeed(clientid, projectname, speed);
        }
        
        public System.Threading.Tasks.Task<string> SetSpeedAsync(System.Guid clientid, string projectname, double speed) {
            return base.Channel.SetSpeedAsync(clientid, projectname, speed);
        }
        
        public string SaveSnapshot(System.Guid clientid, string projectname, string snapshotname, string snapshotID) {
            return base.Channel.SaveSnapshot(clientid, projectname, snapshotname, snapshotID);
        }
        
        public System.Threading.Tasks.Task<string> SaveSnapshotAsync(System.Guid clientid, string projectname, string snapshotname, string snapshotID) {
            return base.Channel.SaveSnapshotAsync(clientid, projectname, snapshotname, snapshotID);
        }
        
        public string LoadSnapshot(System.Guid clientid, string projectname, string filename) {
            return base.Channel.LoadSnapshot(clientid, projectname, filename);
        }
        
        public System.Threading.Tasks.Task<string> LoadSnapshotAsync(System.Guid clientid, string projectname, string filename) {
            return base.Channel.LoadSnapshotAsync(clientid, projectname, filename);
        }
        
        public string StartSnapshots(System.Guid clientid, string projectname) {
            return base.Channel.StartSnapshots(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> StartSnapshotsAsync(System.Guid clientid, string projectname) {
            return base.Channel.StartSnapshotsAsync(clientid, projectname);
        }
        
        public string StartSequence(System.Guid clientid, string projectname, string sequencefilename) {
            return base.Channel.StartSequence(clientid, projectname, sequencefilename);
        }
        
        public System.Threading.Tasks.Task<string> StartSequenceAsync(System.Guid clientid, string projectname, string sequencefilename) {
            return base.Channel.StartSequenceAsync(clientid, projectname, sequencefilename);
        }
        
        public string Replay(System.Guid clientid, string projectname, string sequencefilename) {
            return base.Channel.Replay(clientid, projectname, sequencefilename);
        }
        
        public System.Threading.Tasks.Task<string> ReplayAsync(System.Guid clientid, string projectname, string sequencefilename) {
            return base.Channel.ReplayAsync(clientid, projectname, sequencefilename);
        }
        
        public string EnableWatchDog(System.Guid clientid, string projectname) {
            return base.Channel.EnableWatchDog(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> EnableWatchDogAsync(System.Guid clientid, string projectname) {
            return base.Channel.EnableWatchDogAsync(clientid, projectname);
        }
        
        public string StartHistory(System.Guid clientid, string projectname, bool start) {
            return base.Channel.StartHistory(clientid, projectname, start);
        }
        
        public System.Threading.Tasks.Task<string> StartHistoryAsync(System.Guid clientid, string projectname, bool start) {
            return base.Channel.StartHistoryAsync(clientid, projectname, start);
        }
        
        public string Enabled(System.Guid clientid, string projectname, bool isenablealarm) {
            return base.Channel.Enabled(clientid, projectname, isenablealarm);
        }
        
        public System.Threading.Tasks.Task<string> EnabledAsync(System.Guid clientid, string projectname, bool isenablealarm) {
            return base.Channel.EnabledAsync(clientid, projectname, isenablealarm);
        }
        
        public string AcknowledgeSelected(System.Guid clientid, string projectname) {
            return base.Channel.AcknowledgeSelected(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> AcknowledgeSelectedAsync(System.Guid clientid, string projectname) {
            return base.Channel.AcknowledgeSelectedAsync(clientid, projectname);
        }
        
        public string AcknowledgeAll(System.Guid clientid, string projectname) {
            return base.Channel.AcknowledgeAll(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> AcknowledgeAllAsync(System.Guid clientid, string projectname) {
            return base.Channel.AcknowledgeAllAsync(clientid, projectname);
        }
        
        public string CloseRuntimeProject(System.Guid clientid, string projectname) {
            return base.Channel.CloseRuntimeProject(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> CloseRuntimeProjectAsync(System.Guid clientid, string projectname) {
            return base.Channel.CloseRuntimeProjectAsync(clientid, projectname);
        }
        
        public string GetHistoryList(System.Guid clientid) {
            return base.Channel.GetHistoryList(clientid);
        }
        
        public System.Threading.Tasks.Task<string> GetHistoryListAsync(System.Guid clientid) {
            return base.Channel.GetHistoryListAsync(clientid);
        }
        
        public string GetHistoryData(System.Guid clientid, string filename) {
            return base.Channel.GetHistoryData(clientid, filename);
        }
        
        public System.Threading.Tasks.Task<string> GetHistoryDataAsync(System.Guid clientid, string filename) {
            return base.Channel.GetHistoryDataAsync(clientid, filename);
        }
        
        public string GetPerformanceIndex(System.Guid clientid, string projectname) {
            return base.Channel.GetPerformanceIndex(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> GetPerformanceIndexAsync(System.Guid clientid, string projectname) {
            return base.Channel.GetPerformanceIndexAsync(clientid, projectname);
        }
        
        public string GetAllAlarm(System.Guid clientid, string projectname) {
            return base.Channel.GetAllAlarm(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> GetAllAlarmAsync(System.Guid clientid, string projectname) {
            return base.Channel.GetAllAlarmAsync(clientid, projectname);
        }
        
        public string SelectAlarms(System.Guid clientid, string projectname, string alarmsinjson) {
            return base.Channel.SelectAlarms(clientid, projectname, alarmsinjson);
        }
        
        public System.Threading.Tasks.Task<string> SelectAlarmsAsync(System.Guid clientid, string projectname, string alarmsinjson) {
            return base.Channel.SelectAlarmsAsync(clientid, projectname, alarmsinjson);
        }
        
        public string GetSnapshotsFromProjectName(System.Guid clientid, string projectname) {
            return base.Channel.GetSnapshotsFromProjectName(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> GetSnapshotsFromProjectNameAsync(System.Guid clientid, string projectname) {
            return base.Channel.GetSnapshotsFromProjectNameAsync(clientid, projectname);
        }
        
        public string GetSequencersFromProjectName(System.Guid clientid, string projectname) {
            return base.Channel.GetSequencersFromProjectName(clientid, projectname);
        }
        
        public System.Threading.Tasks.Task<string> GetSequencersFromProjectNameAsync(System.Guid clientid, string projectname) {
            return base.Channel.GetSequencersFromProjectNameAsync(clientid, projectname);
        }
        
        public System.Guid ApplyClientID() {
            return base.Channel.ApplyClientID();
        }
        
        public System.Threading.Tasks.Task<System.Guid> ApplyClientIDAsync() {
            return base.Channel.ApplyClientIDAsync();
        }
        
        public string StartRecord(System.Guid clientid) {
            return base.Channel.StartRecord(clientid);
        }
        
        public System.Threading.Tasks.Task<string> StartRecordAsync(System.Guid clientid) {
            return base.Channel.StartRecordAsync(clientid);
        }
        
        public string CloseAllProjects() {
            return base.Channel.CloseAllProjects();
        }
        
        public System.Threading.Tasks.Task<string> CloseAllProjectsAsync() {
            return base.Channel.CloseAllProjectsAsync();
        }
        
        public string GetRunningProjectsState(System.Guid clientid) {
            return base.Channel.GetRunningProjectsState(clientid);
        }
        
        public System.Threading.Tasks.Task<string> GetRunningProjectsStateAsync(System.Guid clientid) {
            return base.Channel.GetRunningProjectsStateAsync(clientid);
        }
        
        public string Test() {
            return base.Channel.Test();
        }
        
        public System.Threading.Tasks.Task<string> TestAsync() {
            return base.Channel.TestAsync();
        }
        
        public string GetLog(System.Guid clientid, string parameter) {
            return base.Channel.GetLog(clientid, parameter);
        }
        
        public System.Threading.Tasks.Task<string> GetLogAsync(System.Guid clientid, string parameter) {
            return base.Channel.GetLogAsync(clientid, parameter);
        }
        
        public string GetRunningProjectData(System.Guid clientid, string filename) {
            return base.Channel.GetRunningProjectData(clientid, filename);
        }
        
        public System.Threading.Tasks.Task<string> GetRunningProjectDataAsync(System.Guid clientid, string filename) {
            return base.Channel.GetRunningProjectDataAsync(clientid, filename);
        }
        
        public System.IO.Stream GetImage(System.Guid clientid, string filename, string imagename, string subProjectName) {
            return base.Channel.GetImage(clientid, filename, imagename, subProjectName);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> GetImageAsync(System.Guid clientid, string filename, string imagename, string subProjectName) {
            return base.Channel.GetImageAsync(clientid, filename, imagename, subProjectName);
        }
        
        public string GetVariableValues(System.Guid clientid, string projectName, string tagsID) {
            return base.Channel.GetVariableValues(clientid, projectName, tagsID);
        }
        
        public System.Threading.Tasks.Task<string> GetVariableValuesAsync(System.Guid clientid, string projectName, string tagsID) {
            return base.Channel.GetVariableValuesAsync(clientid, projectName, tagsID);
        }
        
        public string GetProjectState(System.Guid clientid, string projectName) {
            return base.Channel.GetProjectState(clientid, projectName);
        }
        
        public System.Threading.Tasks.Task<string> GetProjectStateAsync(System.Guid clientid, string projectName) {
            return base.Channel.GetProjectStateAsync(clientid, projectName);
        }
        
        public string SetRunningTagData(System.Guid clientid, string filename, string tagID, object tagValue) {
            return base.Channel.SetRunningTagData(clientid, filename, tagID, tagValue);
        }
        
        public System.Threading.Tasks.Task<string> SetRunningTagDataAsync(System.Guid clientid, string filename, string tagID, object tagValue) {
            return base.Channel.SetRunningTagDataAsync(clientid, filename, tagID, tagValue);
        }
    }
}

// Stand-in for the GalvaLia AOT connect service: the project files of one folder can be opened,
// run, stopped, closed and snapshotted; every call is logged with its time for GetLog.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json.Linq;

namespace AOTService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class AOTConnectService : IAOTConnectService
    {
        private class OpenProject { public string ID; public string State; }

        private readonly string projectFolder;
        private readonly Dictionary<string, OpenProject> projects = new Dictionary<string, OpenProject>(StringComparer.InvariantCultureIgnoreCase);
        private readonly List<KeyValuePair<DateTime, string>> logs = new List<KeyValuePair<DateTime, string>>();
        private int lastID;

        public AOTConnectService(string projectFolder)
        {
            this.projectFolder = projectFolder;
        }

        /// <summary>Hosts the service on a WsHttp and a NetTcp endpoint, as the client's "WsHttp" and "Tcp" configurations expect.</summary>
        public static ServiceHost Open(AOTConnectService service, string httpAddress, string tcpAddress)
        {
            var host = new ServiceHost(service);
            if (httpAddress != null) host.AddServiceEndpoint(typeof(IAOTConnectService), new WSHttpBinding(), httpAddress);
            if (tcpAddress != null) host.AddServiceEndpoint(typeof(IAOTConnectService), new NetTcpBinding(), tcpAddress);
            host.Open();
            return host;
        }

        private string Log(string text)
        {
            logs.Add(new KeyValuePair<DateTime, string>(DateTime.Now, text));
            return text;
        }

        private string SnapshotFolder(string projectname)
        {
            return Path.Combine(projectFolder, "Snapshots", Path.GetFileNameWithoutExtension(projectname));
        }

        public Guid ApplyClientID()
        {
            var id = Guid.NewGuid();
            Log(string.Format("Client [{0}] connected.", id));
            return id;
        }

        public string[] GetAOTProject(Guid clientid)
        {
            return Directory.GetFiles(projectFolder).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        public string OpenAOTProject(Guid clientid, string projectname)
        {
            if (projects.ContainsKey(projectname))
                return Log(string.Format("The project [{0}] is already open.", projectname));
            if (!File.Exists(Path.Combine(projectFolder, projectname)))
                return Log(string.Format("Fail to open the project [{0}]: not found.", projectname));
            projects[projectname] = new OpenProject { ID = (++lastID).ToString(), State = "LoadedState" };
            return Log(string.Format("The project [{0}] is opened.", projectname));
        }

        /// <summary>Null when the project is not open.</summary>
        public string GetProjectState(Guid clientid, string projectName)
        {
            return projects.TryGetValue(projectName, out var p) ? p.State : null;
        }

        public string GetRunningProjectsState(Guid clientid)
        {
            var list = new JArray(projects.Select(p => new JObject { { "FileName", p.Key }, { "ID", p.Value.ID }, { "State", p.Value.State } }));
            return new JObject { { "Result", list } }.ToString();
        }

        private string SetState(string projectname, string state, string done)
        {
            if (!projects.TryGetValue(projectname, out var p))
                return Log(string.Format("Fail: the project [{0}] is not open.", projectname));
            p.State = state;
            return Log(string.Format("The project [{0}] is {1}.", projectname, done));
        }

        public string StartIntegrator(Guid clientid, string projectname)
        {
            return SetState(projectname, "RunningState", "running");
        }

        public string StopIntegrator(Guid clientid, string projectname)
        {
            return SetState(projectname, "LoadedState", "stopped");
        }

        public string IsIntegratorRunning(Guid clientid, string projectname)
        {
            return (GetProjectState(clientid, projectname) == "RunningState").ToString();
        }

        public string CloseRuntimeProject(Guid clientid, string projectname)
        {
            return projects.Remove(projectname)
                ? Log(string.Format("The project [{0}] is closed.", projectname))
                : Log(string.Format("Fail: the project [{0}] is not open.", projectname));
        }

        /// <summary>Writes the project's state to Snapshots/&lt;project&gt;/&lt;name&gt;_&lt;id&gt;.snp; the reply holds the file path.</summary>
        public string SaveSnapshot(Guid clientid, string projectname, string snapshotname, string snapshotID)
        {
            if (!projects.TryGetValue(projectname, out var p))
                return Log(string.Format("Fail: the project [{0}] is not open.", projectname));
            Directory.CreateDirectory(SnapshotFolder(projectname));
            var file = Path.Combine(SnapshotFolder(projectname), string.Format("{0}_{1}.snp", snapshotname, snapshotID));
            File.WriteAllText(file, new JObject { { "ID", snapshotID }, { "State", p.State }, { "Time", DateTime.Now } }.ToString());
            Log(string.Format("Snapshot saved: {0}", file));
            return new JObject { { "Result", file } }.ToString();
        }

        public string GetSnapshotsFromProjectName(Guid clientid, string projectname)
        {
            var folder = SnapshotFolder(projectname);
            var names = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.snp").Select(Path.GetFileName).OrderBy(n => n) : Enumerable.Empty<string>();
            return new JObject { { "Result", new JArray(names) } }.ToString();
        }

        /// <summary>Puts the open project back into the state the snapshot holds.</summary>
        public string LoadSnapshot(Guid clientid, string projectname, string filename)
        {
            var file = Path.Combine(SnapshotFolder(projectname), filename);
            if (!projects.TryGetValue(projectname, out var p) || !File.Exists(file))
                return Log(string.Format("Fail to load the snapshot [{0}] into [{1}].", filename, projectname));
            p.State = (string)JObject.Parse(File.ReadAllText(file))["State"];
            Log(string.Format("Snapshot loaded: {0}", file));
            return new JObject { { "Result", file } }.ToString();
        }

        /// <summary>parameter is {"Start": time, "End": time}; the reply has one "[time] text" line per entry in that span.</summary>
        public string GetLog(Guid clientid, string parameter)
        {
            var span = JObject.Parse(parameter);
            DateTime start = (DateTime)span["Start"], end = (DateTime)span["End"];
            return string.Join(Environment.NewLine, logs.Where(l => l.Key >= start && l.Key <= end)
                .Select(l => string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}", l.Key, l.Value)));
        }
    }
}

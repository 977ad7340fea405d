using System;
using System.IO;
using System.Linq;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using BelneLia.GalvaLia.ServiceManager;
using BelneLia.GalvaLia.ServiceManager.AOTConnectService;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>The Service Manager's client against the AOT service stand-in hosted in-process.</summary>
    public class ServiceManagerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "aot" + Guid.NewGuid().ToString("N"));
        private readonly ServiceHost host;
        private readonly string address;

        public ServiceManagerTests()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Plant.aot"), "");
            // The service stand-in listens where the Service Manager's "Tcp" client endpoint points.
            address = TcpEndpoint().Address.ToString();
            host = AOTService.AOTConnectService.Open(new AOTService.AOTConnectService(folder), null, address);
        }

        public void Dispose()
        {
            host.Close();
            Directory.Delete(folder, true);
        }

        /// <summary>The "Tcp" client endpoint of the Service Manager's own configuration file.</summary>
        private static ChannelEndpointElement TcpEndpoint()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(ProjectClass).Assembly.Location);
            return ServiceModelSectionGroup.GetSectionGroup(config).Client.Endpoints.Cast<ChannelEndpointElement>().Single(e => e.Name == "Tcp");
        }

        private AOTConnectServiceClient Client()
        {
            ChannelEndpointElement endpoint = TcpEndpoint();
            Assert.Equal("netTcpBinding", endpoint.Binding);
            return new AOTConnectServiceClient(new NetTcpBinding(), new EndpointAddress(endpoint.Address));
        }

        [Fact]
        public void ServiceManager_StatusOfAMissingServiceIsEmpty()
        {
            // No "GalvaLia Service" is installed here, so the status reads as unavailable.
            Assert.Equal(string.Empty, new ServiceStarter { Host = "localhost" }.ServiceStatus);
        }

        [Fact]
        public void ServiceManager_OpensListsAndClosesAProject()
        {
            var client = Client();
            var id = client.ApplyClientID();
            Assert.Equal(new[] { "Plant.aot" }, client.GetAOTProject(id));
            Assert.DoesNotContain("fail", client.OpenAOTProject(id, "Plant.aot").ToLower());
            Assert.Equal("LoadedState", client.GetProjectState(id, "Plant.aot"));
            var row = (JObject.Parse(client.GetRunningProjectsState(id))["Result"] as JArray).Single();
            var project = new ProjectClass(row["FileName"].ToString(), row["ID"].ToString(), row["State"].ToString());
            Assert.Equal("Plant.aot Loaded", project.Name + " " + project.Status);
            client.CloseRuntimeProject(id, "Plant.aot");
            Assert.Null(client.GetProjectState(id, "Plant.aot"));
        }

        [Fact]
        public void ServiceManager_OpeningAMissingProjectFails()
        {
            var client = Client();
            Assert.Contains("fail", client.OpenAOTProject(client.ApplyClientID(), "Gone.aot").ToLower());
        }

        [Fact]
        public void ServiceManager_StartsAndStopsTheSimulation()
        {
            var client = Client();
            var id = client.ApplyClientID();
            Assert.Contains("fail", client.StartIntegrator(id, "Plant.aot").ToLower());
            client.OpenAOTProject(id, "Plant.aot");
            client.StartIntegrator(id, "Plant.aot");
            Assert.Equal("True", client.IsIntegratorRunning(id, "Plant.aot"));
            client.StopIntegrator(id, "Plant.aot");
            Assert.Equal("LoadedState", client.GetProjectState(id, "Plant.aot"));
        }

        [Fact]
        public void ServiceManager_FindsLogsOverATimeSpan()
        {
            var client = Client();
            var id = client.ApplyClientID();
            client.OpenAOTProject(id, "Plant.aot");
            JObject param = new JObject();
            param.Add("Start", string.Format("{0:s}", DateTime.Now.AddMinutes(-5)));
            param.Add("End", string.Format("{0:s}", DateTime.Now.AddMinutes(1)));
            Assert.Contains("The project [Plant.aot] is opened.", client.GetLog(id, param.ToString()));
            param["End"] = string.Format("{0:s}", DateTime.Now.AddMinutes(-4));
            Assert.Equal(string.Empty, client.GetLog(id, param.ToString()));
        }

        [Fact]
        public void ServiceManager_PicksASnapshotToLoad()
        {
            var client = Client();
            var id = client.ApplyClientID();
            client.OpenAOTProject(id, "Plant.aot");
            client.StartIntegrator(id, "Plant.aot");
            client.SaveSnapshot(id, "Plant.aot", "Plant", "101");
            client.StopIntegrator(id, "Plant.aot");
            var lists = JObject.Parse(client.GetSnapshotsFromProjectName(id, "Plant.aot"))["Result"] as JArray;
            var picked = new SnapshotClass(lists.ToObject<System.Collections.Generic.List<string>>().Single());
            Assert.Equal("Plant_101.snp", picked.Name);
            Assert.DoesNotContain("fail", client.LoadSnapshot(id, "Plant.aot", picked.Name).ToLower());
            Assert.Equal("RunningState", client.GetProjectState(id, "Plant.aot"));
        }
    }
}

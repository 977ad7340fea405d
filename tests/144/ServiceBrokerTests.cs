namespace BelneLia.Suite.Tests
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.ServiceModel;
    using BelneLia.Enterprise.Integration.Hosting;
    using Xunit;

    [ServiceContract]
    public interface IHostingEcho
    {
        [OperationContract]
        string Echo(string text);
    }

    public class HostingEchoService : IHostingEcho
    {
        public string Echo(string text) { return text; }
    }

    public class ServiceBrokerTests
    {
        [Fact]
        public void ServiceBroker_RegisterStartUnRegister_HostsTheAssemblyServices()
        {
            var listener = new TcpListener(IPAddress.Any, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            using (var broker = new ServiceBroker())
            {
                broker.Register("echo", typeof(HostingEchoService), new Uri("net.tcp://localhost:" + port + "/echo/"));
                broker.Start("echo");
                broker.UnRegister("echo");
                Assert.Throws<ArgumentException>(() => broker.Start("echo"));
            }
        }

        [Fact]
        public void RemoteLoader_Load_AssemblyWithoutServicesIsRefused()
        {
            var loader = new RemoteLoader();
            var error = Assert.Throws<ArgumentException>(() => loader.Load(typeof(RemoteLoader).Assembly, new Uri("net.tcp://localhost/none/")));
            Assert.Equal("No services found", error.Message);
        }
    }
}

namespace BelneLia.Suite.Tests
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.ServiceModel;
    using BelneLia.Enterprise.Integration.Hosting;
    using Xunit;

    public class ServiceBrokerTests
    {
        [Fact]
        public void RemoteLoader_Load_AssemblyWithoutServicesIsRefused()
        {
            var loader = new RemoteLoader();
            var error = Assert.Throws<ArgumentException>(() => loader.Load(typeof(RemoteLoader).Assembly, new Uri("net.tcp://localhost/none/")));
            Assert.Equal("No services found", error.Message);
        }

        [Fact]
        public void AssemblyLoader_GetType_FindsTheTypeInAnAssemblyGivenByPath()
        {
            var path = typeof(RemoteLoader).Assembly.Location;
            Assert.Equal(typeof(RemoteLoader), AssemblyLoader.GetType(path, typeof(RemoteLoader).FullName));
        }
    }
}

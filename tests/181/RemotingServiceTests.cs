using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.RemotingServices;
using CxsSimulationHost;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class RemotingServiceTests
    {
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void ServiceServesCaseOverRemoting()
        {
            CxsAdapterServices.RegisterAdapterTraits(new SimulationHostAdapterTraits());
            int port = FreePort();
            string config = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server.config")).Replace("9012", port.ToString()));
            string casePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".simcase");
            File.WriteAllText(casePath, CydaRaCaseTests.CaseText);

            using (var service = new CxsRemotingService())
            {
                service.ServiceStart(config);
                var requirements = new CxsRemotingRequirements { RemotingOption = CxsRemotingOption.RemoteService, RemotePort = port };
                Assert.True(CxsServices.VerifyRemotingRequirements(requirements));

                using (var cxsCase = new CxsCase { CaseFilePath = casePath })
                {
                    cxsCase.RemotingRequirements.RemotingOption = CxsRemotingOption.RemoteService;
                    cxsCase.RemotingRequirements.RemotePort = port;
                    cxsCase.OpenCase();

                    Assert.Equal(80.0, cxsCase.BatchGet("Top.Product", "value"));
                    Assert.Equal(new[] { "Top.Feed", "Top.Product" }, cxsCase.GetChildPaths("Top"));
                }
                service.ServiceStop();
            }
        }

        [Fact]
        public void DesktopSwitchStartsTheServer()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BelneLia.CydaRa.RemotingService.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" /desktop") { UseShellExecute = false };
            using (Process process = Process.Start(start))
            {
                try
                {
                    CxsRemotingService service = null;
                    for (int i = 0; i < 60 && service == null; i++)
                    {
                        Thread.Sleep(500);
                        try
                        {
                            service = CxsRemotingService.ConnectToCxsRemotingService(new CxsRemotingRequirements().RemoteChannel);
                            Assert.NotNull(service.LogMessages);
                        }
                        catch (Exception)
                        {
                            service = null;
                        }
                    }
                    Assert.NotNull(service);
                    Assert.Empty(service.ActiveDocNames);
                }
                finally
                {
                    process.Kill();
                }
            }
        }
    }
}

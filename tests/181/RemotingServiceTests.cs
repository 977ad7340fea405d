using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using BelneLia.CydaRa;
using BelneLia.CydaRa.RemotingServices;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class RemotingServiceTests
    {
        private static CxsCase RemoteCase(string path)
        {
            // As 036's SimulationCase opens a case that runs remotely (default port 9012, server.config's).
            var cxsCase = new CxsCase { CaseFilePath = path };
            cxsCase.RemotingRequirements.RemotingOption = CxsRemotingOption.RunCaseRemotely;
            return cxsCase;
        }

        // The service run as its README starts it, once it answers.
        internal static Process StartDesktopService()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BelneLia.CydaRa.RemotingService.exe");
            Process process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" /Desktop") { UseShellExecute = false });
            var remote = new CxsRemotingRequirements { RemotingOption = CxsRemotingOption.RunCaseRemotely };
            for (int i = 0; i < 60 && !CxsServices.VerifyRemotingRequirements(remote); i++)
                Thread.Sleep(500);
            return process;
        }

        [Fact]
        public void DesktopServiceServesTwoCases()
        {
            // The client picks the case's adapter by its extension in its own process, registered by
            // the add-in's start that runs cases through this service; the server registers it in its own start.
            AswxlSimulationTests.ConnectAddin();
            string[] paths = { Path.GetTempPath() + Guid.NewGuid().ToString("N") + ".simcase", Path.GetTempPath() + Guid.NewGuid().ToString("N") + ".simcase" };
            File.WriteAllText(paths[0], CydaRaCaseTests.CaseText);
            File.WriteAllText(paths[1], "Top.Tank|value=12|uom=m3\n");
            using (Process process = StartDesktopService())
            {
                try
                {
                    var remote = new CxsRemotingRequirements { RemotingOption = CxsRemotingOption.RunCaseRemotely };
                    CxsRemotingService service = CxsRemotingService.ConnectToCxsRemotingService(remote);

                    using (CxsCase first = RemoteCase(paths[0]))
                    using (CxsCase second = RemoteCase(paths[1]))
                    {
                        first.OpenCase();
                        second.OpenCase();

                        first.BatchSet("Top.Product", "value", 95.0);
                        Assert.Equal(95.0, first.BatchGet("Top.Product", "value"));
                        Assert.Equal(12.0, second.BatchGet("Top.Tank", "value"));
                        Assert.Equal(paths.Select(Path.GetFileName).OrderBy(n => n),
                                     service.ActiveDocNames.Select(Path.GetFileName).OrderBy(n => n));
                    }
                }
                finally
                {
                    process.Kill();
                    foreach (string path in paths)
                        File.Delete(path);
                }
            }
        }

        [Fact]
        public void MissingCaseFileIsRefused()
        {
            AswxlSimulationTests.ConnectAddin();
            string path = Path.GetTempPath() + Guid.NewGuid().ToString("N") + ".simcase";
            using (CxsCase cxsCase = RemoteCase(path))
            {
                Exception ex = Assert.ThrowsAny<IOException>(() => cxsCase.OpenCase());
                Assert.Contains(Path.GetFileName(path), ex.Message);
                Assert.False(cxsCase.IsConnected);
            }
        }
    }
}

namespace BelneLia.Suite.Tests
{
    using System.Globalization;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading.Tasks;
    using BelneLia.InContextGuidance.CfsNet;
    using Xunit;

    public class CfsClientTests
    {
        // GetIndexedContentAsync builds IndexedContentItem, whose icons are WPF ImageSource (no PresentationCore under Mono);
        // this goes through the same client request and result path with the status call.
        [Fact]
        public async Task CfsClient_GetUpdatingStatus_ReadsTheServiceReply()
        {
            var tcp = new TcpListener(IPAddress.Any, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            string root = "http://localhost:" + port;

            using (var server = new HttpListener())
            {
                server.Prefixes.Add(root + "/");
                server.Start();
                string path = null;
                var serving = Task.Run(async () =>
                {
                    while (server.IsListening)
                    {
                        HttpListenerContext context;
                        try { context = await server.GetContextAsync(); } catch { return; }
                        path = context.Request.Url.AbsolutePath;
                        byte[] reply = Encoding.UTF8.GetBytes("{\"IsUpdating\":true,\"DonePercents\":42.5}");
                        context.Response.OutputStream.Write(reply, 0, reply.Length);
                        context.Response.Close();
                    }
                });

                var result = await CfsClient.GetUpdatingStatus(" " + root + "/ ");

                Assert.True(result.Succeeded);
                Assert.Equal("/g/GetUpdatingStatus", path);
                Assert.True(result.Data.IsUpdating);
                Assert.Equal(42.5, result.Data.DonePercents);
                server.Stop();
            }
        }

        [Fact]
        public async Task CfsClient_ResetUpdateInterval_PutsAPointInTheNumber_UnderACommaCulture()
        {
            var tcp = new TcpListener(IPAddress.Any, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            string root = "http://localhost:" + port;

            using (var server = new HttpListener())
            {
                server.Prefixes.Add(root + "/");
                server.Start();
                string path = null;
                var serving = Task.Run(async () =>
                {
                    HttpListenerContext context = await server.GetContextAsync();
                    path = context.Request.Url.AbsolutePath;
                    context.Response.Close();
                });

                CultureInfo culture = CultureInfo.CurrentCulture;
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    var result = await CfsClient.ResetUpdateIntervalAsync(1.5, root);
                    Assert.True(result.Succeeded);
                }
                finally
                {
                    CultureInfo.CurrentCulture = culture;
                }

                await serving;
                Assert.Equal("/g/ResetUpdateInterval/1.5", path);
                server.Stop();
            }
        }
    }
}

using BelneLia.MultiCase.Host;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json.Linq;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>
    /// The MultiCase web host as its start builds it: the application services as ABP's web API and
    /// the AppServices hub behind the signature and licence checks.
    /// </summary>
    [Collection("MultiCase")]
    public class MultiCaseWebHostTests
    {
        [Fact]
        public async Task WebHost_ServesTheApi_AndItsHubRefusesConnectionsAtTheLicenceCheck()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var url = "http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            await using var app = Program.Build(new[] { "--urls", url });
            await app.StartAsync();

            using var http = new HttpClient();
            var page = JObject.Parse(await http.GetStringAsync(url + "/api/services/app/Projects/GetAll?MaxResultCount=10"));
            Assert.True((bool)page["success"]);

            var hub = new HubConnectionBuilder().WithUrl(url + "/appServices").Build();
            var closed = new TaskCompletionSource<Exception>();
            hub.Closed += e => { closed.TrySetResult(e); return Task.CompletedTask; };
            await hub.StartAsync();
            Assert.NotNull(await closed.Task.WaitAsync(TimeSpan.FromSeconds(30)));
            await Assert.ThrowsAnyAsync<Exception>(() => hub.InvokeAsync<bool>("OpenProject", Guid.NewGuid().ToString()));
            await app.StopAsync();
        }
    }
}

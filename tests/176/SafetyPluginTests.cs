using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using BelneLia.ABE.SafetyPlugin;
using BelneLia.Adb;
using BelneLia.Adb.Acs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class SafetyPluginTests
    {
        /// <summary>
        /// The data server for the test: it knows one relief system (PSV-100, id 7) and no tanks.
        /// </summary>
        private class TestServer : IServerConnection
        {
            private readonly BlockingCollection<string> _replies = new BlockingCollection<string>();

            public bool CanCreateWorkspace => true;
            public Workset Workset { get; private set; }
            public bool MissingCredentials { get; set; }
            public bool HasWorkspace => Workset != null;
            public bool HasSetWorkspace => Workset != null;
            public object ACMCExtendedProperties => null;
            public ServerErrorHandler ErrorHandler { get; } = new ServerErrorHandler();
            /// <summary>The reply to any other message, when set.</summary>
            public Func<ABEMessage, string> Reply { get; set; }

            public Task ConnectToServerAsync(string serverAddress, ICredentials credentials, CancellationToken cancellationToken) => Task.CompletedTask;

            public Task SendMessageAsync(object message, CancellationToken cancellationToken)
            {
                if (message is ServerMessage request && request.ServiceMethod == "FindObjectsByClass")
                {
                    var systems = (string)JObject.FromObject(request.Parameters)["Class"] == "PressureReliefSystem";
                    var objects = systems ? new JObject(new JProperty("Object", new JObject(new JProperty("@Id", "7"), new JProperty("@DbName", "PSV-100")))) : new JObject();
                    _replies.Add(JsonConvert.SerializeObject(new { CID = request.CID, Command = "ServerMessage", Message = new JObject(new JProperty("MappableObjects", objects)) }));
                }
                else if (Reply != null)
                {
                    _replies.Add(Reply((ABEMessage)message));
                }
                return Task.CompletedTask;
            }

            public Task SendCommandAsync(object message, CancellationToken cancellationToken) => Task.CompletedTask;

            public Task<string> ReceiveResponseAsync(CancellationToken cancellationToken) => Task.Run(() => _replies.Take(cancellationToken));

            public Task CloseConnection(CancellationToken cancellationToken) => Task.CompletedTask;
            public Task CloseAsync(CancellationToken cancellationToken) => Task.CompletedTask;
            public void RegisterForNotifications(NotificationFlagsClassItems flags, out WorkspaceEvents events) => events = new WorkspaceEvents(flags);
            public void UnregisterForNotifications(WorkspaceEvents events) { }
            public void Dispose() { }

            public Task CreateWorkspaceAsync(string workspaceName)
            {
                Workset = new Workset(this, 1, workspaceName);
                return Task.CompletedTask;
            }
        }

        [Fact]
        public async Task SafetyPlugIn_ReadsTheServerSystemsThatTheCasesPressureProtectionRequirementsMapTo()
        {
            // The case: one pressure protection requirement. (The model itself reads its status texts from
            // resources that this build has no .resx for, so the test goes through the adapter and channel it uses.)
            var adbTop = new AdbTop();
            var topRecord = new AcsTopRecord(adbTop);
            var system = new AcsSePressureProtectionRequirement(adbTop) { Name = new AcsSeProcessString(adbTop) { VarValue = "PSV-100" } };
            topRecord.SafetyAnalysisCase.PressureProtectionRequirements.Append(null, system);

            var server = new TestServer();
            var adapter = new AdsAdapter(topRecord.SafetyAnalysisCase);
            var channel = new ServerChannel(server, CancellationToken.None);

            var serverSystems = (await adapter.GetAllPrdSystemsAsync(channel)).ToList();
            var serverTanks = await adapter.GetAllStorageTanksAsync(channel);

            // The requirement maps to the server system of the same name.
            var requirement = adapter.Case.PressureProtectionRequirements.ValueAtLocation(0);
            var mapped = Assert.Single(serverSystems, s => s.NameForMapping == requirement.Name.VarValue);
            var mapping = new MappingInfo(requirement.Name.VarValue, SafetyObjectType.PrdSystem, requirement.Record.RecordGuid(), mapped);
            Assert.Equal(7, mapping.WorkspaceObjectId);
            Assert.Equal("PSV-100", mapping.WorkspaceObjectName);
            Assert.Empty(serverTanks);
        }

        [Fact]
        public async Task ServerChannel_DisposeWithoutLogoutReturns()
        {
            var channel = new ServerChannel(new TestServer(), CancellationToken.None);

            // Only the end is checked: the loops' last log line needs WPF, which Mono lacks.
            var dispose = Task.Run(() => channel.Dispose());
            Assert.Same(dispose, await Task.WhenAny(dispose, Task.Delay(10000)));
        }

        [Fact]
        public async Task ServerChannel_UnsequencedRequestAfterACancelledOneGetsTheReply()
        {
            var server = new TestServer { Reply = m => JsonConvert.SerializeObject(new { Command = m.MessageType, Message = "done" }) };
            var cancellation = new CancellationTokenSource();
            var channel = new ServerChannel(server, cancellation.Token);
            cancellation.Cancel();
            var cancelled = channel.SendUnsequencedMessageAndReceiveMatchingResponseAsync(new ABEMessage("ListWorkspaces"));
            channel.ReplaceCancellationToken(CancellationToken.None);

            var request = channel.SendUnsequencedMessageAndReceiveMatchingResponseAsync(new ABEMessage("ListWorkspaces"));

            Assert.True(cancelled.IsCanceled);
            Assert.Same(request, await Task.WhenAny(request, Task.Delay(10000)));
            Assert.Equal("done", request.Result);
        }

        [Fact]
        public async Task ServerChannel_ErrorReplyWithoutDescriptionFailsOnlyThatRequest()
        {
            var server = new TestServer { Reply = m => JsonConvert.SerializeObject(new { CID = ((ServerMessage)m).CID, Command = "ServerMessage", Message = new { Error = new { AZError = (object)null } } }) };
            var channel = new ServerChannel(server, CancellationToken.None);

            var request = channel.SendMessageAndReceiveResponseAsync(new ServerMessage("Safety", "OpenCase"));

            Assert.Same(request, await Task.WhenAny(request, Task.Delay(10000)));
            await Assert.ThrowsAsync<ServerErrorException>(() => request);
            Assert.False(channel.IsError);
        }
    }
}

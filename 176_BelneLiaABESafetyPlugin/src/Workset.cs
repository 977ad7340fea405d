using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelneLia.AspenDataShareCS;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// A workspace (workset) of the data server as a connection has it open: its name, the objects read from it by
    /// class, and the notifications asked for. Requests that change it on the server go out as commands on the
    /// connection.
    /// </summary>
    public class Workset
    {
        private readonly IServerConnection _connection;
        private NotificationFlagsClassItems _notificationFlags = new NotificationFlagsClassItems();

        public Workset(IServerConnection connection, int id, string name)
        {
            _connection = connection;
            Id = id;
            Name = name;
        }

        public int Id { get; }

        public string Name { get; set; }

        public bool TransactionInProgress { get; private set; }

        /// <summary>The objects read from the workspace, by class.</summary>
        public Dictionary<int, List<BelneLia.Adb.DataStructure>> Objects { get; } = new Dictionary<int, List<BelneLia.Adb.DataStructure>>();

        public override int GetHashCode() => Id;

        public override bool Equals(object obj) => obj is Workset other && other.Id == Id;

        public void BeginTransaction() => TransactionInProgress = true;

        public void AbortTransaction() => TransactionInProgress = false;

        public async Task RevertChangesAsync(CancellationToken cancellationToken)
        {
            await _connection.SendCommandAsync(new WorksetCommand("RevertChanges", Name), cancellationToken);
            TransactionInProgress = false;
        }

        public Task UnregisterForWorksetFlushNotificationsAsync(CancellationToken cancellationToken) =>
            _connection.SendCommandAsync(new WorksetCommand("UnregisterFlushNotifications", Name), cancellationToken);

        /// <summary>The object with the id, when it passes every filter; null otherwise.</summary>
        public AspenDataShareCS.DataStructure GetData(int id, QueryFilter[] filters)
        {
            var found = Objects.Values.SelectMany(o => o).FirstOrDefault(o => o.Id == id && filters.All(f => f.Matches(o)));
            if (found == null)
            {
                return null;
            }
            var data = new AspenDataShareCS.DataStructure();
            foreach (var field in found)
            {
                data[field.Key] = field.Value;
            }
            return data;
        }

        /// <summary>The objects of a class as (id, name) entries, sorted by name.</summary>
        public object[] GetQucikAccessList(int classId, QuickAccessFilterType filterType)
        {
            return Objects.TryGetValue(classId, out var objects)
                ? objects.OrderBy(o => o.Name, StringComparer.CurrentCultureIgnoreCase).Select(o => (object)new object[] { o.Id, o.Name }).ToArray()
                : new object[0];
        }

        /// <summary>The notifications asked for; when none were set yet, every class with the given flags.</summary>
        public Task<NotificationFlagsClassItems> GetNotificationFlagsAsync(int defaultFlags)
        {
            var flags = new NotificationFlagsClassItems();
            foreach (var entry in _notificationFlags)
            {
                flags[entry.Key] = entry.Value;
            }
            if (flags.Count == 0)
            {
                flags.CreateEntry(ClassType.GRCASE, defaultFlags);
            }
            return Task.FromResult(flags);
        }

        public async Task SetNotificationFlagsAsync(NotificationFlagsClassItems flags)
        {
            await _connection.SendCommandAsync(new WorksetCommand("SetNotificationFlags", Name) { Flags = flags }, CancellationToken.None);
            _notificationFlags = flags;
        }

        internal class WorksetCommand
        {
            public WorksetCommand(string command, string workspace)
            {
                Command = command;
                Workspace = workspace;
            }

            public string Command { get; }
            public string Workspace { get; }
            public NotificationFlagsClassItems Flags { get; set; }
        }
    }

    /// <summary>The notification flags asked for, by class.</summary>
    public class NotificationFlagsClassItems : Dictionary<ClassType, int>
    {
        public void CreateEntry(ClassType classType, int flags) => this[classType] = flags;
    }

    /// <summary>A registration for workspace notifications, given back to end it.</summary>
    public class WorkspaceEvents
    {
        public WorkspaceEvents(NotificationFlagsClassItems flags)
        {
            Flags = flags;
        }

        public NotificationFlagsClassItems Flags { get; }
    }

    /// <summary>The errors the server reported on a connection, latest last.</summary>
    public class ServerErrorHandler
    {
        public List<(int code, string extraInfo)> ErrorInfoTable { get; } = new List<(int code, string extraInfo)>();
    }

    public enum SpecialWorksetFlags
    {
        regWsAll,
        regWsNameOnly
    }

    public enum OpeningSubType
    {
        PrimaryOpening,
        InletLine
    }

    /// <summary>Error codes the data server fails with (the code part of its HRESULTs).</summary>
    public enum AdsErrorCodes
    {
        DB_E_ENTITYEXIST = 0x40E2C,
        C_ADS_E_BUM_COPD_MAXWSPROJECTS = 0x41A01
    }

    /// <summary>The calculation engine's side of the link: it follows the active case.</summary>
    public interface IApplicationContext
    {
        void SetActiveCase(int caseId);
    }

    /// <summary>The settings of the running application (WEB_URL: the data server's web address).</summary>
    public class ApplicationContext
    {
        public static ApplicationContext Instance { get; } = new ApplicationContext();

        public Dictionary<string, string> Settings { get; } = new Dictionary<string, string>();
    }

    /// <summary>
    /// The host application's side of the link: it opens connections to the data server and makes workspaces.
    /// </summary>
    public interface IPluginDataExchanger
    {
        Task<IServerConnection> OpenConnectionAndWaitForSimulation(string serverUrl, string appId, string appName,
            Action<BelneLia.Adb.DataStructure> queryReadyWithCredentials, Action<BelneLia.Adb.DataStructure> queryReady);

        Task CreateWorkspaceAsync(string workspaceName);
    }

    /// <summary>
    /// What the host set up for the plug-in: its data exchanger and the case database.
    /// </summary>
    public static class AcsInitialization
    {
        private static IPluginDataExchanger _appInstance;
        private static BelneLia.Adb.Interfaces.IAdbTop _adbTop;

        public static void Initialize(IPluginDataExchanger appInstance, BelneLia.Adb.Interfaces.IAdbTop adbTop)
        {
            _appInstance = appInstance;
            _adbTop = adbTop;
        }

        public static IPluginDataExchanger GetAppInstance() =>
            _appInstance ?? throw new InvalidOperationException("The plug-in host has not initialized the data exchange.");

        public static bool Connected() => _appInstance != null && _adbTop != null;

        /// <summary>The systems (or tanks) of the case database.</summary>
        public static Task<BelneLia.Adb.Interfaces.IAdbRecord[]> EnumAdbSystemsContainedInCase(BelneLia.Adb.Acs.AcsQueriedCase queriedCase, SafetyObjectType type)
        {
            var recordType = type == SafetyObjectType.Tank ? "AcsSeStorageTank" : "AcsSePressureProtectionRequirement";
            return Task.FromResult(_adbTop == null ? new BelneLia.Adb.Interfaces.IAdbRecord[0]
                : _adbTop.Records.Where(r => r.RecordType == recordType).ToArray());
        }
    }

    /// <summary>
    /// Waits for the answer to a query made with a callback; with a timeout, it is cancelled after 30 seconds.
    /// </summary>
    public class AsyncQueryTaskCompletionSource<T> where T : class
    {
        private readonly TaskCompletionSource<T> _tcs = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        private readonly CancellationTokenSource _cancellation;

        public AsyncQueryTaskCompletionSource(CancellationToken cancellationToken, bool withTimeout)
        {
            _cancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            if (withTimeout)
            {
                _cancellation.CancelAfter(TimeSpan.FromSeconds(30));
            }
            _cancellation.Token.Register(() => _tcs.TrySetCanceled());
        }

        public Task<T> Task => _tcs.Task;

        public CancellationToken Cancellation => _cancellation.Token;

        /// <summary>A null answer means the query failed.</summary>
        public void RecordReadyHandler(T record)
        {
            if (record == null)
                _tcs.TrySetException(new InvalidOperationException("The query returned no record."));
            else
                _tcs.TrySetResult(record);
        }

        public void ConnectionQueryReadyHandler(T record) => RecordReadyHandler(record);

        public void ConnectionQueryReadyHandlerWithCredentails(T record) => RecordReadyHandler(record);
    }

    /// <summary>
    /// How records of one type are taken over from the server: whether the server's values replace the local ones.
    /// </summary>
    internal class _CachePolicies
    {
        public SafetyObjectType ObjectType { get; private set; }
        public bool ServerValuesWin { get; private set; }

        public static Task<_CachePolicies> CachePoliciesProvider(SafetyObjectType objectType) =>
            Task.FromResult(new _CachePolicies { ObjectType = objectType, ServerValuesWin = true });
    }

    /// <summary>
    /// The server's notifications waiting to be handled, and the count of transfers still to be cleaned up after.
    /// </summary>
    public class ServerAlertQueue
    {
        private readonly System.Collections.Concurrent.BlockingCollection<string> _messages = new System.Collections.Concurrent.BlockingCollection<string>();

        public ProgressTracker Tracker { get; } = new ProgressTracker();

        public void Post(string message) => _messages.Add(message);

        public Task<string> WaitForMessage() => Task.Run(() => _messages.Take());

        public void Reset(int count) => Tracker.Reset(count);

        public class ProgressTracker
        {
            public int Remaining { get; private set; }
            public bool IsHalted { get; private set; }

            public void Reset(int count)
            {
                Remaining = count;
                IsHalted = false;
            }

            public void Halt() => IsHalted = true;
        }
    }
}

namespace BelneLia.Support
{
    public static class HttpHelper
    {
        /// <summary>Sends a GET and returns the body; fails when the answer is not a success.</summary>
        public static async Task<string> SendGetRequestAsync(string url)
        {
            using (var client = new System.Net.Http.HttpClient())
            {
                var response = await client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsStringAsync();
            }
        }
    }
}

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelneLia.Adb;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using Newtonsoft.Json.Linq;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// The case side of the channel: the server case that is open, the server ids of the case's records, and the
    /// requests that carry records to and from the server.
    /// </summary>
    public partial class ServerChannel
    {
        private const string SafetyServices = "SAFETY_SERVICES";

        private static readonly string[] _defaultCaseFields = { "Id", "Name", "LastUpdateDate" };

        /// <summary>Server object id of each record sent or read; records the server never saw are absent.</summary>
        private readonly ConcurrentDictionary<IAdbRecord, int> _serverOids = new ConcurrentDictionary<IAdbRecord, int>();

        public Workset Workset => _connection.Workset;

        public AcsQueriedCase QueriedCaseWrapper { get; private set; } = new AcsQueriedCase();

        public AcsSeCase ActiveCase { get; private set; }

        public object ActiveCaseDocument { get; private set; }

        public ServerAlertQueue AlertPbCleanup { get; } = new ServerAlertQueue();

        public NotificationFlagsClassItems OriginalClassUpdateNotificationFlags { get; } = new NotificationFlagsClassItems();

        /// <summary>A case still open on the server can be read again after a workspace change.</summary>
        public bool CanTryHealCase => QueriedCaseWrapper.AdbId != 0;

        public string[] NotificationUpdateCaseFields { get; private set; } = _defaultCaseFields;

        public AcsSePlugInWorkspaceSettings WorkspaceSettings { get; private set; }

        public PluginRecordView PluginRecord => new PluginRecordView(this);

        public void SetWorkspaceSettings(AcsSePlugInWorkspaceSettings settings) => WorkspaceSettings = settings;

        /// <summary>The case fields read on a case notification: the default ones and those the workspace settings name.</summary>
        public void RefreshQueryResponseFields()
        {
            var extra = (WorkspaceSettings?.Settings ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Trim());
            NotificationUpdateCaseFields = _defaultCaseFields.Union(extra).ToArray();
        }

        public int MapClientToServerOids(Workset workset, IAdbRecord record) =>
            record != null && _serverOids.TryGetValue(record, out int oid) ? oid : 0;

        public Task UpdateCalculationResultOnServerScenario(AcsSeBaseModel result, AcsSeReliefScenario scenario, AcsSePressureProtectionRequirement owner) =>
            _SendRecordsAsync("UpdateScenarioResult", owner?.Record, scenario, result, owner);

        public Task UpdateScenarioCalcMethodOnServerScenario(AcsSeReliefScenario scenario, AcsSePressureProtectionRequirement owner) =>
            _SendRecordsAsync("UpdateScenarioCalcMethod", owner?.Record, scenario, owner);

        public Task UpdateCalculationResultsOnServerTankSystem(AcsSeStorageTank tank, AcsSeBaseModel results, AcsSePressureProtectionRequirement owner) =>
            results is TankCalcsCollection tankCalcs
                ? _SendRecordsAsync("UpdateTankResults", owner?.Record, tank, tankCalcs.TankConditions, tankCalcs.TankVents, owner)
                : _SendRecordsAsync("UpdateTankResults", owner?.Record, tank, results, owner);

        /// <summary>Makes the scenario the sizing case of its system on the server until the returned scope ends.</summary>
        public async Task<IDisposable> ChangeActiveCase(AcsSeBaseModel scenario, AcsSePressureProtectionRequirement owner)
        {
            await _SendRecordsAsync("BeginChangeSizingCase", owner?.Record, scenario, owner);
            return new SizingCaseScope(this);
        }

        /// <summary>Takes the case the server returned as the open case; newSys is the case's system.</summary>
        public Task ChangeActiveCase(DataStructure caseData, out AcsSePressureProtectionRequirement newSys)
        {
            QueriedCaseWrapper.AdbId = caseData.Id;
            QueriedCaseWrapper.Fields = caseData;
            var systemId = caseData["SystemId"] == null ? 0 : Convert.ToInt32(caseData["SystemId"]);
            var system = _serverOids.Where(p => p.Value == systemId && p.Key.RecordType == nameof(AcsSePressureProtectionRequirement)).Select(p => p.Key).FirstOrDefault();
            newSys = system != null ? new AcsSePressureProtectionRequirement(system) : new AcsSePressureProtectionRequirement(new AdbTop());
            return Task.CompletedTask;
        }

        public void SetActiveCase(AcsSeCase caseRecord, object caseDocument)
        {
            ActiveCase = caseRecord;
            ActiveCaseDocument = caseDocument;
        }

        public async Task CloseCaseAsync()
        {
            await SendMessageAndReceiveResponseAsync(new ServerMessage(SafetyServices, "CloseCase", new { CaseId = QueriedCaseWrapper.AdbId }));
            QueriedCaseWrapper = new AcsQueriedCase();
            ActiveCase = null;
        }

        /// <summary>Sends a system (and its scenarios) to the server; mapped is called for each record with its server id.</summary>
        public async Task ExportAcsRecordToServer(AcsSePressureProtectionRequirement system, object owner, Func<IAdbRecord, int, Task> mapped)
        {
            var records = new AcsRecord[] { system }.Concat(system.ReliefScenarios.AsEnumerable<AcsSeReliefScenario, AcsNoId>()).ToArray();
            await _SendRecordsAsync("ExportSystem", owner, records);
            foreach (var record in records.Where(r => r.Record != null))
            {
                await mapped(record.Record, MapClientToServerOids(Workset, record.Record));
            }
        }

        /// <summary>Sends a system to the server under its owner; returns it, or null when the server took none of it.</summary>
        public Task<AcsSePressureProtectionRequirement> ExportAcsRecordToServer(AcsSePressureProtectionRequirement system, IAdbRecord owner, out IAdbRecord oldSys, Action<AcsRecord> changed)
        {
            oldSys = system.Record;
            return _ExportAndReportAsync(system, owner, changed);
        }

        private async Task<AcsSePressureProtectionRequirement> _ExportAndReportAsync(AcsSePressureProtectionRequirement system, IAdbRecord owner, Action<AcsRecord> changed)
        {
            var records = new AcsRecord[] { system }.Concat(system.ReliefScenarios.AsEnumerable<AcsSeReliefScenario, AcsNoId>()).ToArray();
            await _SendRecordsAsync("ExportSystem", owner, records);
            var taken = records.Where(r => MapClientToServerOids(Workset, r.Record) != 0).ToList();
            taken.ForEach(changed);
            return taken.Count > 0 ? system : null;
        }

        public async Task ExportAcsTankRecordToServer(AcsSeStorageTank tank, Func<IAdbRecord, int, Task> mapped)
        {
            await _SendRecordsAsync("ExportTank", null, tank);
            if (tank.Record != null)
            {
                await mapped(tank.Record, MapClientToServerOids(Workset, tank.Record));
            }
        }

        public async Task RenameAcsRecordOnServer(IAcsRecord renamed, object owner, Action<IAdbRecord, int> mapped)
        {
            var record = (renamed as AcsRecord)?.Record;
            var name = (renamed as AcsSeStorageTank) != null ? renamed.TankItem?.VarValue : renamed.Name?.VarValue;
            var response = await SendMessageAndReceiveResponseAsync(new ServerMessage(SafetyServices, "RenameObject",
                new { CaseId = QueriedCaseWrapper.AdbId, Owner = _OwnerId(owner), Oid = MapClientToServerOids(Workset, record), Name = name }));
            var oid = _ReadOids(response).FirstOrDefault();
            if (record != null && oid != 0)
            {
                _serverOids[record] = oid;
                mapped(record, oid);
            }
        }

        /// <summary>Reads the record's values from the server into it (when the policy lets server values win) and returns it as a T.</summary>
        internal async Task<T> ImportAcsRecordFromServer<T>(IAdbRecord record, _CachePolicies policies) where T : AcsRecord
        {
            var oid = MapClientToServerOids(Workset, record);
            if (oid != 0 && policies.ServerValuesWin)
            {
                var response = await SendMessageAndReceiveResponseAsync(new ServerMessage(SafetyServices, "ReadObject", new { CaseId = QueriedCaseWrapper.AdbId, Oid = oid }));
                if (response is JObject values)
                {
                    foreach (var value in values.Properties().Where(p => p.Value is JValue))
                    {
                        record[value.Name] = ((JValue)value.Value).Value;
                    }
                }
            }
            return (T)Activator.CreateInstance(typeof(T), record);
        }

        internal Task<AcsSeStorageTank> ImportAcsTankRecordFromServer(IAdbRecord record, _CachePolicies policies) =>
            ImportAcsRecordFromServer<AcsSeStorageTank>(record, policies);

        /// <summary>
        /// Sends the records (type, guid, server id) in one request; the reply lists the server id of each, in order.
        /// </summary>
        private async Task _SendRecordsAsync(string method, object owner, params AcsRecord[] records)
        {
            var sent = records.Where(r => r?.Record != null).Select(r => r.Record).ToList();
            var response = await SendMessageAndReceiveResponseAsync(new ServerMessage(SafetyServices, method, new
            {
                CaseId = QueriedCaseWrapper.AdbId,
                Owner = _OwnerId(owner),
                Records = sent.Select(r => new { Type = r.RecordType, Guid = r.RecordGuid(), Oid = MapClientToServerOids(Workset, r) }).ToArray()
            }));
            var oids = _ReadOids(response).ToList();
            for (int i = 0; i < sent.Count && i < oids.Count; i++)
            {
                if (oids[i] != 0)
                {
                    _serverOids[sent[i]] = oids[i];
                }
            }
        }

        private int _OwnerId(object owner) =>
            owner is IAdbRecord record ? MapClientToServerOids(Workset, record) : owner is AcsRecord acs ? MapClientToServerOids(Workset, acs.Record) : 0;

        private static IEnumerable<int> _ReadOids(object response)
        {
            var token = response as JToken ?? (response == null ? null : JToken.FromObject(response));
            if (token is JObject jObject && jObject["Response"] != null)
            {
                token = jObject["Response"];
            }
            if (token is JArray array)
            {
                return array.Select(t => t.Type == JTokenType.Integer || t.Type == JTokenType.String ? (int.TryParse(t.ToString(), out int oid) ? oid : 0) : 0);
            }
            return token is JValue value && int.TryParse(value.ToString(), out int single) ? new[] { single } : Enumerable.Empty<int>();
        }

        private sealed class SizingCaseScope : IDisposable
        {
            private ServerChannel _channel;

            public SizingCaseScope(ServerChannel channel)
            {
                _channel = channel;
            }

            public void Dispose()
            {
                _channel?.SendUnsequencedMessageAndIgnoreResponseAsync(new ServerMessage(SafetyServices, "EndChangeSizingCase", new { CaseId = _channel.QueriedCaseWrapper.AdbId }));
                _channel = null;
            }
        }

        /// <summary>The plug-in's own record in the workspace, under which its settings are kept.</summary>
        public class PluginRecordView
        {
            private readonly ServerChannel _channel;

            public PluginRecordView(ServerChannel channel)
            {
                _channel = channel;
            }

            /// <summary>The id of the workspace object with the name; 0 when there is none.</summary>
            public int GetAdbChildRecordId(string field, string name) =>
                _channel.Workset?.Objects.Values.SelectMany(o => o).FirstOrDefault(o => Equals(o[field], name))?.Id ?? 0;
        }
    }
}

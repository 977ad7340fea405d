using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using Microsoft.Practices.Composite.Logging;
using MappingADS = System.Tuple<string, BelneLia.ABE.SafetyPlugin.SafetyObjectType, System.Guid, string, int?>;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// The model's link to the server's records: how local records are keyed and mapped to server objects.
    /// </summary>
    public sealed partial class SafetyABEModel : ISafetyPluginModel, INotifyPropertyChanged, IDisposable
    {
        private const string safetyConsoleAppId = "BelneLia.ABE.SafetyPlugin";
        private const string safetyConsoleAppName = "Safety Analysis";

        /// <summary>Every notification on every item of a class.</summary>
        private const int WorkspaceEventFlagsAll = (int)(BelneLia.AspenDataShareCS.NotificationFlags.NotifyOnItemSave | BelneLia.AspenDataShareCS.NotificationFlags.NotifyOnItemChanged
            | BelneLia.AspenDataShareCS.NotificationFlags.NotifyOnItemAdded | BelneLia.AspenDataShareCS.NotificationFlags.NotifyOnItemDeleted | BelneLia.AspenDataShareCS.NotificationFlags.NotifyOnItemRenamed);

        /// <summary>Set while the model holds a notification registration (workspaceEvents) on the connection.</summary>
        private bool IsFirst;
        private WorkspaceEvents workspaceEvents;

        private string _serverSessionId = Guid.NewGuid().ToString("N");

        /// <summary>Datasheets that exist on the server but are never offered for creation.</summary>
        private readonly HashSet<string> _excludedDatasheets = new HashSet<string>();

        private readonly Action<string> _outAction = message => Logging.Logger.Log(message, Category.Info, Priority.Low);

        /// <summary>The key a process system has on the server.</summary>
        private static string SystemKey(string systemName) => systemName?.Trim().ToUpperInvariant();

        /// <summary>
        /// A mapping of a server object to a local record: name, kind (tank or system), record guid, server name, server id.
        /// </summary>
        private static MappingADS MakeMapping(int oid, string name, string recordGuid, string databaseName, object subType = null, string kind = null)
        {
            return new MappingADS(name, kind == "Tank" ? SafetyObjectType.Tank : SafetyObjectType.PrdSystem, Guid.Parse(recordGuid), databaseName, oid);
        }

        /// <summary>Binds the record to the server object of the mapping.</summary>
        private void _MapDbObject(MappingADS mapping, AcsSeBaseModel record, object method = null)
        {
            if (record?.Record == null)
            {
                return;
            }
            record.Record["DatabaseId"] = mapping.Item5;
            record.Record["DatabaseName"] = mapping.Item4;
            if (mapping.Item5.HasValue)
            {
                _lastServerMappedOids[record.Record] = mapping.Item5.Value;
            }
        }

        /// <summary>Replaces the record's server link with the given one (a null link unbinds it).</summary>
        private void _ResetAdsLink(AcsDbReference reference, AcsSeBaseModel record)
        {
            if (record?.Record == null)
            {
                return;
            }
            record.Record["DatabaseId"] = reference.DatabaseId == 0 ? (int?)null : reference.DatabaseId;
            record.Record["DatabaseName"] = reference.DatabaseName;
            _lastServerMappedOids.Remove(record.Record);
        }

        /// <summary>Marks the solver variables of the sizing as changed since they were last sent.</summary>
        private void _CalculationSolverVariablesHaveChanged(AcsSePsvOrificeSizing sizing, AcsSePsvOrificeSizing changedFrom)
        {
            if (sizing?.Record != null)
            {
                sizing.Record["SolverVariablesChanged"] = changedFrom != null;
            }
        }

        /// <summary>The server id of the system: the mapped server system of that name, else the first id stored with it.</summary>
        private int GetMappedLocationId(string systemName, IAcsArray<AcsNoId> ids)
        {
            if (systemName != null && _lastServerSystems != null && _lastServerSystems.TryGetValue(systemName, out var serverSystem))
            {
                return serverSystem.Id;
            }
            return ids != null && ids.Length > 0 ? ids.IdAtLocation(0) : 0;
        }

        /// <summary>
        /// The system to use after a change: the sub-owner while it still has its record; otherwise the owner, reported
        /// as disposed.
        /// </summary>
        private (object newSys, Type type, bool subDisposed) _TryEnforceDisposed(AcsSeBaseModel owner, AcsSeBaseModel subOwner)
        {
            if (subOwner?.Record != null)
            {
                return (subOwner, subOwner.GetType(), false);
            }
            return (owner, owner?.GetType(), true);
        }

        /// <summary>Refreshes the server objects (when asked) and the datasheets the record may use.</summary>
        private Task CreateDatasheetAndGetMappings(IAcsRecord record, out AcsSePressureProtectionRequirement system, bool refreshServerData = true)
        {
            system = record as AcsSePressureProtectionRequirement;
            return _CreateDatasheetAndGetMappingsAsync(record as AcsSeBaseModel, system, refreshServerData);
        }

        private async Task _CreateDatasheetAndGetMappingsAsync(AcsSeBaseModel record, AcsSePressureProtectionRequirement system, bool refreshServerData)
        {
            if (record == null || _activeChannel == null)
            {
                return;
            }
            if (refreshServerData)
            {
                await _RefreshAdsAndCheckAsync();
            }
            await _GetApplicableDatasheetsAsync(record, system, null);
        }

        /// <summary>Ties the system the server took over to the server object of the local system it came from.</summary>
        private async Task _UpdateAssociationOnServer(AcsSePressureProtectionRequirement newSys, AcsSePressureProtectionRequirement fromSys, bool runRule)
        {
            if (_lastServerMappedOids.TryGetValue(fromSys.Record, out int oid) && !ReferenceEquals(newSys.Record, fromSys.Record))
            {
                _lastServerMappedOids[newSys.Record] = oid;
            }
            if (runRule)
            {
                await _activeChannel.RunRuleAsync("UpdateAssociation", _activeChannel.QueriedCaseWrapper.AdbId);
            }
        }

        private void _DeleteObjectFromStoredAdsMapping(IAcsRecord record, string objectName, SafetyObjectType objectType) =>
            _DeleteObjectFromStoredAdsMapping((AcsSeBaseModel)record, objectName, objectType);

        /// <summary>Turns the live link off; failed reports an error, announce fails when the link was not on.</summary>
        private void _DisableLiveLink(bool failed, bool announce, string newStatus) =>
            _DisableLiveLink(keepDisabled: failed, strict: announce, newStatus: newStatus);

        /// <summary>Selections are followed only while the live link is on.</summary>
        private static bool _Accepted(CurrentStateEnum state) => state == CurrentStateEnum.LinkEnabled;

        private async Task<IEnumerable<(int id, Workset workset)>> _GetWorksetList(SpecialWorksetFlags flags)
        {
            var names = await _activeChannel.GetAvailableWorkspacesAsync();
            return names.Select(name => (name.GetHashCode(), new Workset(_activeConnection, name.GetHashCode(), name)));
        }

        /// <summary>
        /// The selected records with their server ids, and the system (top-level collection) that owns them. Each
        /// element reaches the system above it.
        /// </summary>
        private class _KeysAndClientRecords
        {
            public List<int> ElementOids { get; } = new List<int>();
            public List<List<int>> NextOids { get; } = new List<List<int>>();
            public List<IAdbRecord> ActiveObjects { get; } = new List<IAdbRecord>();
            public int TopLevelCollectionOid { get; set; }
            public IAdbRecord TopLevelCollection { get; set; }
        }

        private _KeysAndClientRecords ExtractKeysAndClientRecords(IEnumerable<(AcsBaseModel record, int oid)> selected, int ownerOid)
        {
            var details = new _KeysAndClientRecords { TopLevelCollectionOid = ownerOid };
            details.TopLevelCollection = _lastServerMappedOids.Where(p => p.Value == ownerOid).Select(p => p.Key).FirstOrDefault();
            foreach (var (record, oid) in selected)
            {
                if (details.ElementOids.Contains(oid))
                {
                    continue;
                }
                details.ElementOids.Add(oid);
                details.NextOids.Add(oid == ownerOid ? new List<int>() : new List<int> { ownerOid });
                details.ActiveObjects.Add(record.Record);
            }
            return details;
        }
    }
}

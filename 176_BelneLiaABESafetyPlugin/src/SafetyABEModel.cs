using BelneLia.Adb;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.ABE.SafetyPlugin.Infrastructure;
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using BelneLia.HtmlHelp.HelpInfrastructure;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;

namespace BelneLia.ABE.SafetyPlugin
{
    // NOTE: Most public members in this are documented in the interface ISafetyPluginModel.
    public sealed partial class SafetyABEModel : ISafetyPluginModel, INotifyPropertyChanged, IDisposable
    {

        // Dictionary mapping lowercased server system names to their Edrs/Archive OIDs
        // ONLY valid between refreshes of the server data (e.g. mutex/activate case);
        // not an up-to-date cache of the server anytime else.
        // (Eg. SCEPTIC system OIDs >= 0, SCEPTIC tank OIDs <0, SafeTHy OIDs 24xxxx).
        private Dictionary<string, MappableObject> _lastServerSystems;

        // Dictionary mapping lowercased server tank names to their Edrs/Archive OIDs
        // ONLY valid between refreshes of the server data (e.g. mutex/activate case);
        // not an up-to-date cache of the server anytime else.
        private Dictionary<string, MappableObject> _lastServerTanks;

        // Dictionary mapping server system OIDs to their info objects
        // ONLY valid between refreshes of the server data (e.g. mutex/activate case);
        // not an up-to-date cache of the server anytime else.
        private Dictionary<int, MappableObject> _lastServerSystemsByOid;

        // Dictionary mapping server tank OIDs to their info objects
        // ONLY valid between refreshes of the server data (e.g. mutex/activate case);
        // not an up-to-date cache of the server anytime else.
        private Dictionary<int, MappableObject> _lastServerTanksByOid;

        // Set of server system OIDs that exist on the server
        // This is more up to date than _lastServerSystemsByOid since it also removes systems not applicable
        // because of environment changes such as Time Frame or Revision changes from the PrimaSafe/SafeTHy
        // server itself.
        private HashSet<int> _lastServerSystemOids;

        // Set of server OIDs for tanks that exist on the server
        // This is more up to date than _lastServerTanksByOid since it also removes tanks not applicable
        // because of environment changes such as Time Frame or Revision changes from the PrimaSafe/SafeTHy
        // server itself.
        private HashSet<int> _lastServerTankOids;

        public event EventHandler<MappingInfoEventArgs> MappingAdded;
        public event EventHandler<MappingInfoEventArgs> MappingChanged;

        // Event fired when the mappings are bulk updated e.g. see ABE-3001. This is somewhat unnatural in this data model
        // as mapping state is derived, rather than stored on the server, so we expose this to ABE.UI2 as an
        // explicit 'Mapping changed bulk' event.
        public event EventHandler MappingChangedBulk;

        // Event signaling that our connection is about to be opened (so the UI can clear out the workspace combo)
        public event EventHandler ConnectionOpening;

        // Event signaling that our connection is now open (so the UI can repopulate the workspace combo)
        public event EventHandler ConnectionOpened;

        // Event signaling that the server connection is about to change (entry, or a changed server URL)
        public event EventHandler ConnectionChanging;

        // Event signaling that the connection was closed
        public event EventHandler Disconnected;

        // Event signaling that the open workspace is about to be closed
        public event EventHandler WorkspaceClosing;

        // Event signaling that a mapping made by creating the object on the server was accepted
        public event EventHandler<MappingInfoEventArgs> MappingChangeAccepted;

        #region Current Connection State

        // Workspace and case name/id are a cache of what's on the server
        // (and only valid during connection).
        private string _currentWorkspace;
        private string _currentCase;
        private readonly IEventAggregator _eventAggregator;
        private CurrentStateEnum _currentState;
        private string _statusDetail;
        private AcsTopRecord _topRecord;

        private AcsSafetyAnalysisCase _theCase;
        private AdsAdapter _theAdapter;

        private IServerConnection _activeConnection;
        private ServerChannel _activeChannel;

        // Where possible we try to avoid this, to be state independent
        // USED IN:
        //   _HandleFailedOpenCase (Edrs only)
        private Dictionary<string, int> _lastServerCasesByName;
        // USED IN:
        //  _HandleFailedOpenCase (Edrs only)
        //  _saveCaseToServerSync (Archive only)
        private Dictionary<int, string> _lastServerCasesById;

        // Whether we're disposed or not now
        private bool disposedValue;

        // Datasheets for the currently active system AND tank (they're the only valid sources)
        private IList<Datasheet> _AvailableDatasheetsForActiveObjects;

        // When a SafetyObjectChanged event is received, remember it so that we can later
        // forward it to listeners.  This needs to be deferred until after the ABE.SP2 trampoline
        // is all the way up the call stack, to avoid a double update.  This is only set when, the
        // trampoline is active, and is set to the latest event that was received.
        private ActiveSafetyObjectChangedEventArgs _lastSafetyObjectChanged;

        // True if and only if the latest queued _HandleMessageEvent after the DoEvents() call at the
        // end of the function has actually been invoked yet. If it hasn't, it means we have received
        // multiple events but have not released the control to the event loop between them. In this
        // case we want to defer processing the outstanding one of those (remembered in _lastSafetyObjectChanged)
        // until after the blocking event handler returns, so that it doesn't get wedged in a recursive trampoline
        // invocation when it retries (as of 2017-08-15 the PUNs are set to "You have to retry/ignore a
        // bunch of times").
        private bool _isProcessingSafetyObjectChanged;

        // If this flag is true, NOTHING, including the trampoline, should be called back to ABE.SP2 until
        // the queued events have been flushed.  In general, things called in response to events are safe
        // to issue calls into the database; but method invocations that ARE NOT nested underneath a
        // _HandleMessageEvent must NOT call back into ABE.SP2, because we can't issue outgoing events
        // out of order - ABE.SP2 might think it's seeing events that are out of order, when actually
        // we are queueing them up and emitting them later.
        private bool _isPendingSafetyObjectChanged;
        public event EventHandler ActiveCaseCleared;
        #endregion

        // Split a stored mapping object name of the legacy form "Name (OID:123)" into its name and OID.
        // Names without such a suffix are returned unchanged with no OID.
        private MappingAbeObjectToOid _ConvertMappingAbeObjectNameToObjectName(string mappedObjectName)
        {
            // A null name throws here. The callers only pass names they have already checked are
            // not null.
            var lastParen = mappedObjectName.LastIndexOf('(');
            if (lastParen != -1)
            {
                var endParen = mappedObjectName.IndexOf(')', lastParen);
                // The length test makes the Substring(lastParen + 1, 4) call in range: "(OID:)"
                // gives a gap of exactly 5 and an empty number, which TryParse rejects. For
                // "PV1234 (OID:105)", lastParen is 7, endParen is 15, and the number is the 3
                // characters at 12, so 105 is parsed.
                if (endParen != -1 && endParen - lastParen >= 5 // This test guarantees we access a string for [OID: + number + )
                    && mappedObjectName.Substring(lastParen + 1, 4) == "OID:")
                {
                    if (int.TryParse(mappedObjectName.Substring(lastParen + 5, endParen - lastParen - 5), out int mappedObjectOid))
                    {
                        // The returned name keeps any text before the parenthesis, including a
                        // trailing space. "PV1234 (OID:105)" gives "PV1234 " and 105, so
                        // comparisons against server names see that space.
                        return new MappingAbeObjectToOid(mappedObjectName.Substring(0, lastParen), mappedObjectOid);
                    }
                }
            }
            // Anything that doesn't parse falls through here, so a name with a "(" but no valid
            // OID suffix keeps its parentheses and has no OID.
            return new MappingAbeObjectToOid(mappedObjectName, null);
        }

        // Return true if the given PRD System or Tank is mapped according to the current local state,
        // or false if not.
        // Requires that _currentAdsMapping and _lastServerMappedOids be up to date, e.g. via an
        // _LoadAndValidateAdsMappingData() call.
        private bool _IsItemMapped(AcsSeBaseModel obj)
        {
            return _currentAdsMapping.ContainsKey(obj.Record);
        }

        // Load any mapping data defined in the stored ADS, and check that it is valid and up to date.
        // Return true if the stored data is valid and up to date, or false if we need to update it in
        // our model.
        // If the requireAllMapped parameter is set to true, this method will also return false if
        // there were *empty* records for any of the PRD Systems or Tanks in the mapping data;
        // otherwise empty records are considered 'legal' mapping data (e.g. if a user explicitly
        // 'clears' a link using the UI).
        private bool _LoadAndValidateAdsMappingData(bool requireAllMapped)
        {
            // Both in-memory tables are rebuilt from scratch on every call. If
            // _lastServerSystemsByOid or _lastServerTanksByOid is null (no successful refresh yet),
            // every stored link counts as not up to date so that a refresh runs.
            _currentAdsMapping.Clear();
            _lastServerMappedOids.Clear();
            var systemCount = _theCase.PressureProtectionRequirements.Length;
            var tankCount = _theCase.StorageTanks.Length;
            bool dataValid = true;

            for (int i = 0; i < systemCount; ++i)
            {
                var prd = _theCase.PressureProtectionRequirements.ValueAtLocation(i);
                var abeMapping = _GetSavedMappingForObject(prd);
                if (abeMapping != null && abeMapping.AbeObjectName != null)
                {
                    var mappedObjectName = abeMapping.AbeObjectName;
                    // An entry with no stored OID uses -1 as its key. It is only found if the
                    // server has an object with that id, and otherwise the entry counts as stale.
                    var mappedObjectOid = abeMapping.AbeObjectid ?? -1;
                    var legacyMappingInfo = _ConvertMappingAbeObjectNameToObjectName(mappedObjectName);
                    var mappedObject = legacyMappingInfo.objectName;
                    // Only the OID is used as the lookup key. The name, stripped of any legacy
                    // suffix, is just checked against the server's DbName, so a server-side rename
                    // makes the data stale without losing the link.
                    if (_lastServerSystemsByOid != null && _lastServerSystemsByOid.TryGetValue(mappedObjectOid, out MappableObject sys))
                    {
                        // Server has it
                        if (sys.DbName != mappedObject)
                        {
                            dataValid = false; // Not up to date
                        }
                        // The OID is recorded even when the name no longer matches, so the stored
                        // link survives until the rebuild runs.
                        _lastServerMappedOids.Add(prd.Record, mappedObjectOid);
                    }
                    else
                    {
                        sys = null;
                        dataValid = false; // Not up to date
                    }
                    // A stored entry is always added to the in-memory mapping, even when the
                    // server has no such object. In that case the info object is null.
                    _currentAdsMapping.Add(prd.Record, new MappingInfo(prd.Name.VarValue, SafetyObjectType.PrdSystem, prd.Record.RecordGuid(), sys));
                }
                else if (requireAllMapped)
                {
                    dataValid = false; // Not up to date
                }
            }

            for (int i = 0; i < tankCount; ++i)
            {
                var tank = _theCase.StorageTanks.ValueAtLocation(i);
                var abeMapping = _GetSavedMappingForObject(tank);
                if (abeMapping != null && abeMapping.AbeObjectName != null)
                {

                    var storedMappingName = abeMapping.AbeObjectName;
                    var storedMappingOid = abeMapping.AbeObjectid ?? -1;

                    // This is the same legacy-suffix stripping as
                    // _ConvertMappingAbeObjectNameToObjectName, done inline. The parsed tankOid is
                    // discarded, and only the stored AbeObjectid is used for the lookup.
                    var mappedObject = storedMappingName;
                    // Old style: SafeTHy name is stored with server OID concatenated to it
                    // e.g. "PV1234 (OID:105)";
                    int lastParen = mappedObject.LastIndexOf('(');
                    if (lastParen != -1)
                    {
                        int endParen = mappedObject.IndexOf(')', lastParen);
                        if (endParen != -1 && endParen - lastParen >= 5 // This test guarantees we access a string for [OID: + number + )
                            && mappedObject.Substring(lastParen + 1, 4) == "OID:")
                        {
                            if (int.TryParse(mappedObject.Substring(lastParen + 5, endParen - lastParen - 5), out int tankOid))
                            {
                                mappedObject = mappedObject.Substring(0, lastParen);
                            }
                        }
                    }

                    // If the OID is missing from the server, tankobj is null, the entry is kept
                    // with no server object, and the result becomes false.
                    if (_lastServerTanksByOid != null && _lastServerTanksByOid.TryGetValue(storedMappingOid, out MappableObject tankobj))
                    {
                        // Server has it
                        if (tankobj.DbName != mappedObject)
                        {
                            dataValid = false; // Not up to date
                        }
                        _lastServerMappedOids.Add(tank.Record, storedMappingOid);
                    }
                    else
                    {
                        tankobj = null;
                        dataValid = false; // Not up to date
                    }
                    _currentAdsMapping.Add(tank.Record, new MappingInfo(tank.TankItem.VarValue, SafetyObjectType.Tank, tank.Record.RecordGuid(), tankobj));
                }
                else if (requireAllMapped)
                {
                    dataValid = false; // Not up to date
                }
            }

            return dataValid;
        }

        // Return the saved mapping for the given PRD System or Tank object, or null
        // if there is no saved mapping for it. Requires the ADS stored mappings be
        // up to date (i.e. called via an explicit _LoadAndValidateAdsMappingData()
        // call).
        private AcsAbeTableEntry _GetSavedMappingForObject(AcsSeBaseModel record)
        {
            // Handle a blank or newly created ADS that has no AbeEquipmentTable [ABE-5098]
            if (_topRecord == null || _topRecord.AbeEquipmentTable == null)
                return null;

            var guid = record.Record.RecordGuid();
            var count = _topRecord.AbeEquipmentTable.Length;
            for (int i = 0; i < count; ++i)
            {
                var mapping = _topRecord.AbeEquipmentTable.ValueAtLocation(i);
                if (mapping.SimulatorBlockid == guid)
                    return mapping;
            }
            return null;
        }

        // Write current true, in-memory mapping to ADS. Also update current local database.
        private void _WriteSavedMapping()
        {
            // Remove all mappings currently in the stored ADS, by locating any that match
            // objects we know about in the current case
            int count = _topRecord.AbeEquipmentTable.Length;
            // The loop counts down so that RemoveAtLocation does not shift the indices that are
            // still to be visited.
            for (int i = count - 1; i >= 0; --i)
            {
                var mappingEntry = _topRecord.AbeEquipmentTable.ValueAtLocation(i);
                // Only entries for objects in the current mapping are removed, which makes this a
                // linear scan per entry. Entries for objects with no current mapping stay in the
                // table, so a cleared link is not erased by this pass.
                if (_currentAdsMapping.Any(kvp => kvp.Key.RecordGuid() == mappingEntry.SimulatorBlockid))
                {
                    _topRecord.AbeEquipmentTable.RemoveAtLocation(i);
                }
            }

            // Add all mappings we know about back in.
            foreach (var kvp in _currentAdsMapping)
            {
                MappableObject info = null;
                // Performance consideration: We're only saving a subset of the fields while ignoring
                // things like the system name; we could do a straight dictionary copy to accomplish
                // this since the fields are immutable, but the save operation is currently rare enough that
                // it's better to have it be readable and robust to future development work.
                if (kvp.Value.SafetyObjectType == SafetyObjectType.PrdSystem)
                {
                    // The indexer throws KeyNotFoundException if the mapped OID is not among the
                    // last server systems, and .Value throws if the mapping has no OID. Every
                    // entry written here must refer to an object that was present at the last
                    // refresh.
                    info = _lastServerSystemsByOid[kvp.Value.WorkspaceObjectId.Value];
                }
                else
                {
                    info = _lastServerTanksByOid[kvp.Value.WorkspaceObjectId.Value];
                }
                var mappingEntry = new AcsAbeTableEntry(_topRecord.Top)
                {
                    SimulatorBlockid = kvp.Key.RecordGuid(),
                    AbeObjectClass = info.Class,
                    AbeObjectid = info.Id,
                    AbeObjectName = info.DbName // Note: Use dbName so that we keep any captured value if the item disappeared
                };
                // Also store the mapping's key as the ABE classview hierarchy id to link the mapping back to the objects
                mappingEntry.AbeClassviewHierachyid = mappingEntry.SimulatorBlockid;
                _topRecord.AddAbeEquipmentTableEntry(mappingEntry);
            }

            // Write AbeCaseId/AbeCaseName (expected by XSLT) if we know it
            // (VERY approximate: Based on the currently open case at the time of mutexing the ADS.)
            if (_savedCaseId != null)
            {
                _topRecord.AbeCaseId = _savedCaseId.Value;
                // This throws if the saved case id was not in the case list at its last load.
                _topRecord.AbeCaseName = _lastServerCasesById[_savedCaseId.Value];
            }
            _topRecord.AbeServerUrl = _currentServerUrl;
            _topRecord.AbeWorkspaceName = _currentWorkspace;
        }

        // Refresh or reload our cached information on what's currently on the server, if appropriate:
        //  - load a list of server systems and mappings for them
        //  Ignore exceptions or fing around with activity indicators or resultingState, because our only caller does this for us.
        private async Task _RefreshServerSystemData()
        {
            try
            {
                // The three collections are replaced only after the await succeeds. If the fetch
                // throws, the catch nulls them, so later lookups fail until a refresh succeeds.
                var serverSystems = await _theAdapter.GetAllPrdSystemsAsync(_activeChannel);
                _lastServerSystems = new Dictionary<string, MappableObject>();
                _lastServerSystemsByOid = new Dictionary<int, MappableObject>();
                _lastServerSystemOids = new HashSet<int>();
                foreach (var sys in serverSystems)
                {
                    // Keys are NameForMapping and a later duplicate overwrites an earlier one. Two
                    // server systems with the same mapping name leave only the last one reachable
                    // by name, though both stay reachable by OID.
                    _lastServerSystems[sys.NameForMapping] = sys;
                    _lastServerSystemsByOid[sys.Id] = sys;
                    _lastServerSystemOids.Add(sys.Id);
                }
            }
            catch (Exception)
            {
                // These are nulled rather than left stale, so a failed refresh cannot be mistaken
                // for current server data.
                _lastServerSystems = null;
                _lastServerSystemsByOid = null;
                _lastServerSystemOids = null;
                throw; // _mutexFinish works out what we were doing here based on ActivityIndicator
            }
        }

        // Refresh or reload our cached information on what's currently on the server, if appropriate
        // - load a list of server tanks and mappings for them
        // Ignore exceptions or fing around with activity indicators or resultingState, because our only caller does this for us.
        private async Task _RefreshServerTankData()
        {
            try
            {
                // This mirrors _RefreshServerSystemData for tanks, with the same null-on-failure
                // rule.
                var serverTanks = await _theAdapter.GetAllStorageTanksAsync(_activeChannel);
                _lastServerTanks = new Dictionary<string, MappableObject>();
                _lastServerTanksByOid = new Dictionary<int, MappableObject>();
                _lastServerTankOids = new HashSet<int>();
                foreach (var tank in serverTanks)
                {
                    _lastServerTanks[tank.NameForMapping] = tank;
                    _lastServerTanksByOid[tank.Id] = tank;
                    _lastServerTankOids.Add(tank.Id);
                }
            }
            catch (Exception)
            {
                _lastServerTanks = null;
                _lastServerTanksByOid = null;
                _lastServerTankOids = null;
                throw;
            }
        }

        // Check the mapping state by looking in the mutexed ADS, and by loading a list of current objects
        // from the server and comparing it.
        private async Task<bool> _CheckMappingStatus(bool requireAllMapped)
        {
            // The server is only queried when the stored data is stale. When it is valid, the
            // name-keyed dictionaries are not reloaded here.
            if (!_LoadAndValidateAdsMappingData(requireAllMapped))
            {
                await _RefreshServerSystemData();
                await _RefreshServerTankData();
                // Throw out existing mapping
                _currentAdsMapping.Clear();
                _lastServerMappedOids.Clear();
                // Does the new set of data match? If yes, then keep it.
                var newMapping = new Dictionary<IAdbRecord, MappingInfo>();
                var newOids = new Dictionary<IAdbRecord, int>();
                var systemCount = _theCase.PressureProtectionRequirements.Length;
                var tankCount = _theCase.StorageTanks.Length;
                MappableObject sys;
                MappableObject tank;
                // Hash up the currently mapped PRD Systems
                for (int i = 0; i < systemCount; ++i)
                {
                    var prd = _theCase.PressureProtectionRequirements.ValueAtLocation(i);
                    // The lookup uses the local name exactly as it is, and the keys are
                    // NameForMapping. Any differences in case or spacing between the two mean the
                    // system is left unmapped.
                    if (!_lastServerSystems.TryGetValue(prd.Name.VarValue, out sys))
                    {
                        // Not mapped, leave it out of the new set
                        continue;
                    }
                    // Dictionary.Add would throw on a repeated record, so each record must appear
                    // only once in PressureProtectionRequirements.
                    newOids.Add(prd.Record, sys.Id);
                    newMapping.Add(prd.Record, new MappingInfo(prd.Name.VarValue, SafetyObjectType.PrdSystem, prd.Record.RecordGuid(), sys));
                }
                // Hash up the currently mapped Storage Tanks
                for (int i = 0; i < tankCount; ++i)
                {
                    var tankRecord = _theCase.StorageTanks.ValueAtLocation(i);
                    if (!_lastServerTanks.TryGetValue(tankRecord.TankItem.VarValue, out tank))
                    {
                        // Not mapped, leave it out of the new set
                        continue;
                    }
                    newOids.Add(tankRecord.Record, tank.Id);
                    newMapping.Add(tankRecord.Record, new MappingInfo(tankRecord.TankItem.VarValue, SafetyObjectType.Tank, tankRecord.Record.RecordGuid(), tank));
                }
                foreach (var entry in newOids)
                {
                    _lastServerMappedOids.Add(entry.Key, entry.Value);
                }
                foreach (var entry in newMapping)
                {
                    _currentAdsMapping.Add(entry.Key, entry.Value);
                }
                // Write the updated system/tank to the ADS
                _WriteSavedMapping();
                if (MappingChangedBulk != null)
                {
                    MappingChangedBulk(this, new EventArgs());
                }
                // False means the mapping was rebuilt and listeners got MappingChangedBulk. True
                // means nothing changed.
                return false;
            }
            return true;
        }

        // Find the OID of the 'tag' for the PRD System linked to the PRD System, as of when we last did an OID tag scan.
        private int? _GetMappedOidForSystem(AcsSePressureProtectionRequirement prdSystem)
        {
            if (_lastServerMappedOids.TryGetValue(prdSystem.Record, out int mappingOid))
            {
                return mappingOid;
            }

            return null;
        }

        // Find the OID of the 'tag' for the PRD System linked to the Tank, as of when we last did an OID tag scan.
        private int? _GetMappedOidForTank(AcsSeStorageTank tank)
        {
            if (_lastServerMappedOids.TryGetValue(tank.Record, out int mappingOid))
            {
                return mappingOid;
            }

            return null;
        }

        // Help ABE.SP2 auto-map new systems. Based on an experiment, we connected to a server,
        // mapped SafeTHy 24067 to 'TESTING_1', and then opened CaseAddPws to create 'TESTING_1'.
        // On save, the system was persisted to the ADS.  However, no connection to the server
        // was established, and none of the SafetyObject* events came in to connect the ADS to
        // the server.  Therefore, we need to intervene by checking that the mapping is not something
        // the user needs to resolve, and if not, add our own mapping so that the user gets the
        // benefit of ABE.SP2's default mapping without having to fuss in the UI.
        private async Task<bool> _CanAutoMapNewSystem(AcsSePressureProtectionRequirement prdSystem)
        {
            if (await _IsNewSystemInClash(prdSystem.Name.VarValue))
            {
                return false;
            }
            return true;
        }

        // A new object's name clashes when the server already has an object of that name that is mapped to
        // another of the case's objects; the user then has to resolve the mapping.
        private async Task<bool> _IsNewSystemInClash(string systemName)
        {
            await _RefreshServerSystemData();
            return _lastServerSystems.TryGetValue(systemName, out MappableObject sys)
                && _currentAdsMapping.Values.Any(m => m.SafetyObjectType == SafetyObjectType.PrdSystem && m.WorkspaceObjectId == sys.Id);
        }

        private async Task<bool> _IsNewTankInClash(string tankName)
        {
            await _RefreshServerTankData();
            return _lastServerTanks.TryGetValue(tankName, out MappableObject tank)
                && _currentAdsMapping.Values.Any(m => m.SafetyObjectType == SafetyObjectType.Tank && m.WorkspaceObjectId == tank.Id);
        }

        // Help ABE.SP2 with auto-mapping new tanks. See _CanAutoMapNewSystem for general explanation
        // of the problem.
        private async Task<bool> _CanAutoMapNewTank(AcsSeStorageTank tank)
        {
            if (await _IsNewTankInClash(tank.TankItem.VarValue))
            {
                return false;
            }
            return true;
        }

        // Update the mapping table in the server mutexed ADS.
        public async Task UpdateServerMappingDataAsync()
        {
            // Start an activity (nulls the current list and brings up the overlay)
            _eventAggregator.GetEvent<ClearAllMappingsEvent>().Publish(new ClearAllMappingsEventArgs());

            // requireAllMapped is false, so objects with no link count as valid and do not by
            // themselves trigger a rebuild.
            await _CheckMappingStatus(false);

            // Re-enable the UI (and repopulate the lists) so we can modify things
            _eventAggregator.GetEvent<ClearAllMappingsEvent>().Publish(new ClearAllMappingsEventArgs());
        }

        // Snipe an object from _currentAdsMapping if it's there.
        // If we don't have anything mapped for it, emitting the event will force the ABE.UI2 control to go ahead and actually remove it.
        private void _DeleteObjectFromStoredAdsMapping(AcsSeBaseModel record, string objectName, SafetyObjectType objectType)
        {
            // Remove any outdated mapping as we may have auto-mapped again
            if (_lastServerMappedOids.ContainsKey(record.Record))
            {
                _lastServerMappedOids.Remove(record.Record);
            }
            bool needsEvent = false;
            MappingInfo changedMapping;
            // The in-memory entry is removed before the ADS table is touched, so listeners see
            // MappingRemoved even when the table is absent.
            if (_currentAdsMapping.TryGetValue(record.Record, out changedMapping))
            {
                // It's mapped - remove it from both memory and the ADS
                _currentAdsMapping.Remove(record.Record);
                needsEvent = true;
            }
            else if (!string.IsNullOrEmpty(objectName))
            {
                // Not mapped - so we're deleting an 'empty' mapping (i.e. one that just represents that the object exists on the ADS)
                changedMapping = new MappingInfo(objectName, objectType, record.Record.RecordGuid(), null);
                needsEvent = true;
            }

            if (needsEvent)
            {
                fh?.Invoke(this, new MappingInfoEventArgs(changedMapping));
            }

            // Handle a blank or newly created ADS that has no AbeEquipmentTable [ABE-5098]
            if (_topRecord == null || _topRecord.AbeEquipmentTable == null)
                return;

            // Remove the specified object from the ADS mapping fields: guid to guid
            var guid = record.Record.RecordGuid();
            var count = _topRecord.AbeEquipmentTable.Length;
            // Look for any existing mappings using the same prd system/tank as pivot.
            // Because pivot: Destroy old guid->guid mappings
            for (int i = 0; i < count; ++i)
            {
                var mappingEntry = _topRecord.AbeEquipmentTable.ValueAtLocation(i);
                if (mappingEntry.SimulatorBlockid == guid)
                {
                    _topRecord.AbeEquipmentTable.RemoveAtLocation(i);
                    return;
                }
            }
        }

        // Set up the mapping for the given object. Call this when a mapping has been created by ABE.SP2's UI.
        private void _AddObjectToStoredAdsMapping(AcsSeBaseModel record, MappableObject abeObject)
        {
            // abeObject may be null. Then an entry with only the GUID is stored, which is the
            // "empty" link that the load treats as present but unmapped.
            var mappingEntry = new AcsAbeTableEntry(_theCase.Top)
            {
                // Link the object back to its mapping
                SimulatorBlockid = record.Record.RecordGuid(),
                AbeObjectid = abeObject?.Id,
                AbeObjectName = abeObject?.DbName,
                AbeObjectClass = abeObject?.Class
            };
            // With no top record, the link exists only in memory and is not persisted.
            if (_topRecord != null)
            {
                _topRecord.AddAbeEquipmentTableEntry(mappingEntry);
            }

            var adsInfo = _GetAdsObjectInfo(record);
            var adsName = adsInfo.adsName;
            var adsType = adsInfo.adsType;
            MappingInfo mapping = new MappingInfo(adsName, adsType,
                record.Record.RecordGuid(),
                abeObject);

            // Add throws if the record is already mapped, so callers must delete any existing
            // mapping first.
            _currentAdsMapping.Add(record.Record, mapping);
            MappingAdded?.Invoke(this, new MappingInfoEventArgs(mapping));
        }

        // Set up the renamed mapping for the given object.
        // Call this when we know from ABE.SP2's database listeners that the name of a system or tank has changed.
        private void _RenameObjectInStoredAdsMapping(AcsSeBaseModel record, string newName)
        {
            // Handle a blank or newly created ADS that has no AbeEquipmentTable [ABE-5098]
            if (_topRecord == null || _topRecord.AbeEquipmentTable == null)
                return;

            MappingInfo currentMapping;
            if (!_currentAdsMapping.TryGetValue(record.Record, out currentMapping))
            {
                // Nothing to do
                return;
            }

            // Fix the ADS mapping fields: guid to guid
            var guid = record.Record.RecordGuid();
            var count = _topRecord.AbeEquipmentTable.Length;
            // Look for any existing mappings using the same prd system/tank as pivot (just to patch the name field)
            for (int i = 0; i < count; ++i)
            {
                var mappingEntry = _topRecord.AbeEquipmentTable.ValueAtLocation(i);
                if (mappingEntry.SimulatorBlockid == guid)
                {
                    // The new name is written over the stored server-object name. Validation
                    // compares that field to the server DbName, so the entry reads as stale until
                    // the names agree again.
                    mappingEntry.AbeObjectName = newName;
                    // This uses a different MappingInfo constructor that carries newName twice
                    // plus the previous OID. The server info object is not carried over.
                    var newMapping = new MappingInfo(newName, currentMapping.SafetyObjectType, guid, newName, currentMapping.WorkspaceObjectId);

                    _currentAdsMapping[record.Record] = newMapping;

                    MappingChanged?.Invoke(this, new MappingInfoEventArgs(newMapping));
                    return;
                }

            }

            // No existing mapping in the ADS table
            SafetyObjectType objectType;
            // Any record that is not a PRD system is reported as a tank.
            if (record is AcsSePressureProtectionRequirement)
            {
                objectType = SafetyObjectType.PrdSystem;
            }
            else
            {
                objectType = SafetyObjectType.Tank;
            }
            // With no table entry, listeners still get a rename event that carries no server link.
            MappingChanged?.Invoke(this, new MappingInfoEventArgs(
                new MappingInfo(newName, objectType, guid, null, null)));
        }

        // Clear all stored ADS mappings, both in memory and on the server (if we're mutexed).
        // Call this when ABE.SP2's UI has invoked case clear.
        private void _ClearStoredAdsMapping()
        {
            _lastServerMappedOids.Clear();
            _currentAdsMapping.Clear();

            // Handle a blank or newly created ADS that has no AbeEquipmentTable [ABE-5098]
            if (_topRecord == null || _topRecord.AbeEquipmentTable == null)
                return;

            int systemCount = _theCase.PressureProtectionRequirements.Length;
            int tankCount = _theCase.StorageTanks.Length;

            // GUIDs from the current case only. Table entries for records outside this case are
            // kept.
            HashSet<string> abeIds = new HashSet<string>();

            for (int i = 0; i < systemCount; ++i)
            {
                var prd = _theCase.PressureProtectionRequirements.ValueAtLocation(i);
                abeIds.Add(prd.Record.RecordGuid());
            }
            for (int i = 0; i < tankCount; ++i)
            {
                var tank = _theCase.StorageTanks.ValueAtLocation(i);
                abeIds.Add(tank.Record.RecordGuid());
            }

            // Remove pairings involving the PRD Systems and Tanks
            int mappingCount = _topRecord.AbeEquipmentTable.Length;
            // Look for any existing mappings using the same prd system/tank as pivot.
            // Because pivot: Destroy old guid->guid mappings
            for (int i = mappingCount - 1; i >= 0; --i)
            {
                var mappingEntry = _topRecord.AbeEquipmentTable.ValueAtLocation(i);
                if (abeIds.Contains(mappingEntry.SimulatorBlockid))
                {
                    _topRecord.AbeEquipmentTable.RemoveAtLocation(i);
                }
            }

            // Signal listeners that this all just changed [ABE-1083]
            MappingChangedBulk?.Invoke(this, EventArgs.Empty);
        }

        // Get the name and object type for the given RecordModel (must be a PRD System or Tank)
        private _AdsObjectInfo _GetAdsObjectInfo(AcsSeBaseModel record)
        {
            // This matches the exact type, so subclasses of either model type fall through to the
            // exception.
            if (record.GetType() == typeof(AcsSePressureProtectionRequirement))
            {
                // This is a PRD System
                var prd = (AcsSePressureProtectionRequirement)record;
                return new _AdsObjectInfo(prd.Name.VarValue, SafetyObjectType.PrdSystem);
            }
            else if (record.GetType() == typeof(AcsSeStorageTank))
            {
                var tank = (AcsSeStorageTank)record;
                return new _AdsObjectInfo(tank.TankItem.VarValue, SafetyObjectType.Tank);
            }
            else
            {
                throw new InvalidOperationException("Internal error: Tried to get object info for an object that was neither a PrdSystem nor a StorageTank.");
            }
        }

        // Get mapping info for all current items in the ADS. Documented in the interface.
        public IEnumerable<MappingInfo> GetMappingInfo()
        {
            // This returns the live dictionary's value collection, not a copy. Changing the
            // mapping while a caller enumerates it throws.
            return _currentAdsMapping.Values;
        }

        // Find the PRD System with the specified ADS record GUID in the current case.
        private AcsSePressureProtectionRequirement _GetPPRFromRecordGuid(string recordGuid)
        {
            var systems = _topRecord.SafetyAnalysisCase.PressureProtectionRequirements;
            var count = systems.Length;
            for (int i = 0; i < count; ++i)
            {
                var sys = systems.ValueAtLocation(i);
                if (sys.Record.RecordGuid() == recordGuid)
                {
                    return sys;
                }
            }
            // Callers must pass a GUID that exists in the current case. A missing one is treated
            // as an internal error.
            throw new InvalidOperationException("INTERNAL ERROR: Unexpectedly failed to find system record");
        }

        // Find the tank with the specified ADS record GUID in the current case.
        private AcsSeStorageTank _GetTankFromRecordGuid(string recordGuid)
        {
            var tanks = _topRecord.SafetyAnalysisCase.StorageTanks;
            var count = tanks.Length;
            for (int i = 0; i < count; ++i)
            {
                var tank = tanks.ValueAtLocation(i);
                if (tank.Record.RecordGuid() == recordGuid)
                {
                    return tank;
                }
            }
            throw new InvalidOperationException("INTERNAL ERROR: Unexpectedly failed to find tank record");
        }

        // Names of the systems found on the server at the last refresh.
        public IEnumerable<string> GetServerSystems()
        {
            // This throws if the last system refresh failed or never ran, since the dictionary is
            // then null. The sequence is lazy, so it reads whatever dictionary is current when it
            // is enumerated.
            return _lastServerSystems.Select(x => x.Value.DbName);
        }

        // Names of the tanks found on the server at the last refresh.
        public IEnumerable<string> GetServerTanks()
        {
            // This has the same null and lazy-evaluation behaviour as GetServerSystems.
            return _lastServerTanks.Select(x => x.Value.DbName);
        }
    }
}

/*
 * Runs the model's long-running work as async methods started without being awaited: connecting
 * when the safety environment is entered, disconnecting, applying a changed workspace setting,
 * queuing workspace updates, and applying a new object mapping. The entry handlers rebuild
 * _topRecord, _theCase and _theAdapter from the event's top record, read the stored server URL,
 * workspace and case id, and raise ConnectionChanging before contacting the server. Server work is
 * bracketed by PushProcessing and PopProcessing calls. Failures are logged with the current
 * Status, and the broad exception catches fall back to _DisconnectFireAndForget.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using BelneLia.Adb;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using BelneLia.ABE.SafetyPlugin.Infrastructure;
using BelneLia.ABE.SafetyPlugin.Resources;


namespace BelneLia.ABE.SafetyPlugin
{
    public sealed partial class SafetyABEModel : ISafetyPluginModel, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Entry handler: loads the case and adapter from the top record, resets the state to
        /// Disconnected, and connects only if a server URL was stored. Because the method is async
        /// void, its argument checks do not reach the caller as ordinary exceptions; they surface
        /// through the synchronization context.
        /// </summary>
        private async void _OpenConnectionFireAndForget(EnterSafetyEnvironmentEventArgs e)
        {
            if (e == null)
                throw new ArgumentNullException(nameof(e));

            if (e.AdbTop == null)
                throw new ArgumentException("Internal error: Got a null adbTop in entry event arguments.", nameof(e));

            _topRecord = new AcsTopRecord(e.AdbTop);

            if (_topRecord == null)
            {
                throw new InvalidOperationException("Internal error: Null ADS top record, should be impossible on Safety entry.");
            }

            _theCase = _topRecord.SafetyAnalysisCase;
            if (_theCase == null)
            {
                throw new InvalidOperationException("Internal error: Null SA case, should be impossible on Safety entry.");
            }

            _theAdapter = new AdsAdapter(_theCase);

            _SetState(CurrentStateEnum.Disconnected);

            var serverUrl = _topRecord.AbeServerUrl;
            var workspace = _topRecord.AbeWorkspaceName;
            // A stored case id of 0 means no case was saved, so it is turned into null.
            _savedCaseId = _topRecord.AbeCaseId;
            if (_savedCaseId == 0)
            {
                _savedCaseId = null;
            }

            // Raised before any server call, and also when no URL is stored and the model stays
            // Disconnected.
            ConnectionChanging?.Invoke(this, new EventArgs());

            if (serverUrl != null)
            {
                // PushProcessing and PopProcessing must stay paired. PopProcessing runs even if
                // either await throws.
                PushProcessing(null);

                try
                {
                // OpenConnection gets the URL returned by validation, not the stored one, plus the
                // validator's credentials flag. An invalid URL skips the connection without any
                // error.
                var result = await ConnectionFactory.ValidateServerUrl(serverUrl);
                if (result.isValid)
                {
                    await OpenConnection(result.returnedUrl, result.requiresCredentials, workspace);
                }
                }
                catch (Exception ex)
                {
                    // Logged and swallowed, so the state is whatever OpenConnection reached before
                    // failing.
                    Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception with operation status: " + Status);
                }
                finally
                {
                    PopProcessing();
                }
            }
        }

        /// <summary>
        /// The reason arrives as an object and is cast with 'as', so a non-string value is passed
        /// on as null. The state moves to NotInSafetyEnvironment only after the disconnect has
        /// finished.
        /// </summary>
        private async void _DisconnectFireAndForget(object reason = null)
        {
            PushProcessing(null);

            await _Disconnect(reason as string);

            PopProcessing();

            _SetState(CurrentStateEnum.NotInSafetyEnvironment);
        }

        /// <summary>
        /// Applies a changed top record while a session already exists and chooses the smallest
        /// action. A changed server URL reopens the connection. A changed workspace closes it when
        /// the new name is empty, or opens the new one. When both are unchanged and a workspace is
        /// open, the mapping is checked again. Example: same URL, workspace "A" becomes "" while
        /// open, so the workspace is closed.
        /// </summary>
        private async void _ApplyNewWorkspaceFireAndForget(EnterSafetyEnvironmentEventArgs e)
        {
            if (e == null)
                throw new ArgumentNullException(nameof(e));

            if (e.AdbTop == null)
                throw new ArgumentException("Internal error: Got a null adbTop in entry event arguments.", nameof(e));

            _topRecord = new AcsTopRecord(e.AdbTop);

            if (_topRecord == null)
            {
                throw new InvalidOperationException("Internal error: Null ADS top record, should be impossible on Safety entry.");
            }

            _theCase = _topRecord.SafetyAnalysisCase;
            if (_theCase == null)
            {
                throw new InvalidOperationException("Internal error: Null SA case, should be impossible on Safety entry.");
            }

            _theAdapter = new AdsAdapter(_theCase);
            
            var serverUrl = _topRecord.AbeServerUrl;
            var workspace = _topRecord.AbeWorkspaceName;
            _savedCaseId = _topRecord.AbeCaseId;
            if (_savedCaseId == 0)
            {
                _savedCaseId = null;
            }

            ConnectionChanging?.Invoke(this, new EventArgs());

            try { 
            if (serverUrl != CurrentServerUrl)
            {
                PushProcessing(null);

                try
                {
                    // Unlike entry, the stored URL goes straight to OpenConnection without
                    // validation, with null for the credentials flag.
                    await OpenConnection(serverUrl, null, workspace);
                }
                finally
                {
                    PopProcessing();
                }
            }
            else if (workspace != CurrentWorkspace)
            {
                // An empty or null workspace name means close. If nothing is open, nothing
                // happens.
                if (string.IsNullOrEmpty(workspace))
                {
                    if (IsWorkspaceOpen)
                    {
                        _SetState(CurrentStateEnum.WorkspaceClosing);

                        WorkspaceClosing?.Invoke(this, new EventArgs());

                        // CloseWorkspaceAsync takes the current token source and returns its
                        // replacement. The old one is disposed only after _cts points at the new
                        // one.
                        var oldCTS = _cts;

                        _cts = await ABEMessaging.CloseWorkspaceAsync(_activeChannel, oldCTS);

                        oldCTS.Dispose();

                        // With the workspace closed, the saved case and the listed active cases no
                        // longer apply.
                        _savedCaseId = null;

                        _ClearActiveCasesList();
                    }
                }
                else
                {
                    await OpenWorkspace(workspace);
                }
            }
            else if (IsWorkspaceOpen)
            {
                // Same server and same workspace: the live link is turned off (not kept disabled),
                // and CanEnableLink follows the result of the mapping check.
                _DisableLiveLink(false);

                if (!await _CheckMappingStatus(true))
                {
                    CanEnableLink = false;
                }
                else
                {
                    CanEnableLink = true;
                }
            }
            }
            catch (OperationCanceledException)
            {
                // If we're currently opening the workspace, set the workspace controls to closed since the workspace open was aborted
                if (CurrentState == CurrentStateEnum.WorkspaceOpening)
                {
                    // Cancellation during an open drops the state back to ConnectionOpen, so the
                    // connection itself stays up.
                    _SetState(CurrentStateEnum.ConnectionOpen);
                }
            }
            catch (ServerErrorException ex)
            {
                ServerErrorExceptionExtensions.LogServerError(Logging.Logger, ex, "Server error with status: " + Status);

                // If we're currently opening the workspace, set the workspace controls to closed since the workspace open was aborted
                if (CurrentState == CurrentStateEnum.WorkspaceOpening)
                {
                    _SetState(CurrentStateEnum.ConnectionOpen);
                }
            }
            catch (Exception ex)
            {
                // Any other failure is treated as fatal to the session and triggers a full
                // disconnect.
                Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception with operation status: " + Status);

                _DisconnectFireAndForget();
            }
        }

        /// <summary>
        /// Updates are serialized through _pendingOperations. Emptiness is checked before the
        /// enqueue, so only the call that finds the queue empty starts _ProcessPendingOperations.
        /// Example: two updates arrive together; the first sees 0 items and starts processing, the
        /// second sees 1 item and only enqueues.
        /// </summary>
        private async void _ApplyUpdatedWorkspaceFireAndForget(EventArgs e)
        {
            var isAlreadyProcessing = _pendingOperations.Any();

            _pendingOperations.Enqueue(e);

            if (!isAlreadyProcessing)
            {
                await _ProcessPendingOperations();
            }
        }

        /// <summary>
        /// Applies a mapping in three passes over the list: check that new items have no name
        /// conflicts, create server objects for unmapped entries, then bind entries to existing
        /// server objects. Afterwards it saves the mapping, transfers all data and sets the link
        /// state. Despite the name, it returns a Task.
        /// </summary>
        private async Task _ApplyNewMappingFireAndForget(IEnumerable<MappingInfo> mapping)
        {
            try
            {
                // Materialized once because the mapping is walked up to three times.
                var mapList = mapping.ToList();

                // Cleared before validation, so a name conflict that returns early leaves the
                // mapping empty.
                _currentAdsMapping.Clear();

                // Saved so that the conflict paths can restore the state that preceded
                // MappingInProgress.
                var oldState = CurrentState;
                _SetState(CurrentStateEnum.MappingInProgress);

                // The name checks below compare against these freshly fetched server systems and
                // tanks.
                await _RefreshServerSystemData();
                await _RefreshServerTankData();

                var elementsToCreate = false;
                // Validation runs in full before any object is created, so a conflict aborts with
                // nothing created on the server. Example: new system "S1" when the server already
                // has "S1" disables the link with a conflict status.
                foreach(var map in mapList)
                {
                    if (map.WorkspaceObjectName == null)
                    {
                        // Any type other than PrdSystem is handled as a tank here and in the later
                        // passes.
                        if (map.SafetyObjectType == SafetyObjectType.PrdSystem)
                        {
                            if (_lastServerSystems.ContainsKey(map.SafetyObjectName))
                            {
                                CurrentState = oldState;
                                _DisableLiveLink(keepDisabled: false,
                                                 strict: true,
                                                 newStatus: Resources.Status.NewItemNameConflictShort,
                                                 newStatusDetail: string.Format(Resources.Status.NewItemNameConflict,
                                                                                  Resources.Status.NewItemSystem,
                                                                                  map.SafetyObjectName));
                                CanEnableLink = false;
                                return;
                            }

                            elementsToCreate = true;
                        }
                        else
                        {
                            if (_lastServerTanks.ContainsKey(map.SafetyObjectName))
                            {
                                CurrentState = oldState;
                                _DisableLiveLink(keepDisabled: false,
                                                 strict: true,
                                                 newStatus: Resources.Status.NewItemNameConflictShort,
                                                 newStatusDetail: string.Format(Resources.Status.NewItemNameConflict,
                                                                                  Resources.Status.NewItemTank,
                                                                                  map.SafetyObjectName));
                                CanEnableLink = false;
                                return;
                            }

                            elementsToCreate = true;
                        }
                    }
                }

                if (elementsToCreate)
                {
                    foreach (var map in mapList)
                    {
                        if (map.WorkspaceObjectName == null)
                        {
                            if (map.SafetyObjectType == SafetyObjectType.PrdSystem)
                            {
                                var ppr = _GetPPRFromRecordGuid(map.SafetyObjectId);
                                var systemName = ppr.Name.VarValue;
                                // The new server id is recorded in all four caches and in
                                // _lastServerMappedOids, so lookups by name, id or record find the
                                // object. Two new entries with the same name would make
                                // Dictionary.Add throw, and the outer catch would then disconnect.
                                var newId = await ABEMessaging.CreateObject(_activeChannel, "PressureReliefSystem", systemName);
                                var newMappableObj = new MappableObject
                                {
                                    Class = "PressureReliefSystem",
                                    DbName = systemName,
                                    Id = newId
                                };
                                _lastServerSystemOids.Add(newId);
                                _lastServerSystems.Add(systemName, newMappableObj);
                                _lastServerSystemsByOid.Add(newId, newMappableObj);
                                _lastServerMappedOids.Add(ppr.Record,
                                                          newId);
                                var newMap = new MappingInfo(systemName,
                                                             SafetyObjectType.PrdSystem,
                                                             ppr.Record.RecordGuid(),
                                                             newMappableObj);

                                // Keyed by the ADS record. MappingChangeAccepted is raised once
                                // per created object.
                                _currentAdsMapping.Add(ppr.Record,
                                                       newMap);

                                MappingChangeAccepted?.Invoke(this,
                                                              new MappingInfoEventArgs(newMap));
                            }
                            else
                            {
                                var tank = _GetTankFromRecordGuid(map.SafetyObjectId);
                                var tankName = tank.TankItem.VarValue;
                                var newId = await ABEMessaging.CreateObject(_activeChannel, "LowPressureTank", tankName);
                                var newMappableObj = new MappableObject
                                {
                                    Class = "LowPressureTank",
                                    DbName = tankName,
                                    Id = newId
                                };
                                _lastServerTankOids.Add(newId);
                                _lastServerTanks.Add(tankName, newMappableObj);
                                _lastServerTanksByOid.Add(newId, newMappableObj);
                                _lastServerMappedOids.Add(tank.Record,
                                                          newId);
                                var newMap = new MappingInfo(tankName,
                                                             SafetyObjectType.Tank,
                                                             tank.Record.RecordGuid(),
                                                             newMappableObj);

                                _currentAdsMapping.Add(tank.Record,
                                                       newMap);

                                MappingChangeAccepted?.Invoke(this,
                                                              new MappingInfoEventArgs(newMap));
                            }
                        }
                    }
                }

                // Entries that name an existing workspace object are resolved through the
                // refreshed caches. A name missing from them throws KeyNotFoundException, which
                // leads to a disconnect.
                foreach(var entry in mapList)
                {
                    if (entry.WorkspaceObjectName != null)
                    {
                        IAdbRecord adsRecord = null;
                        MappableObject workspaceObject = null;
                        if (entry.SafetyObjectType == SafetyObjectType.PrdSystem)
                        {
                            var ppr = _GetPPRFromRecordGuid(entry.SafetyObjectId);
                            adsRecord = ppr.Record;
                            workspaceObject = _lastServerSystems[entry.WorkspaceObjectName];
                        }
                        else
                        {
                            var tank = _GetTankFromRecordGuid(entry.SafetyObjectId);
                            adsRecord = tank.Record;
                            workspaceObject = _lastServerTanks[entry.WorkspaceObjectName];
                        }

                        var newMap = new MappingInfo(entry.SafetyObjectName, entry.SafetyObjectType, entry.SafetyObjectId, workspaceObject);

                        // The indexer overwrites any earlier entry for the same record.
                        _currentAdsMapping[adsRecord] = newMap;
                    }
                }

                // The mapping is saved before the initial transfer, so it is kept even if the
                // transfer fails.
                _WriteSavedMapping();

                Status = Resources.Status.StartingInitialTransfer;

                await _TransferAll();
                CanEnableLink = true;

                // A link that was already enabled stays enabled. Every other state, including
                // MappingInProgress, ends as LinkDisabled.
                if (CurrentState != CurrentStateEnum.LinkEnabled)
                {
                    _SetState(CurrentStateEnum.LinkDisabled);
                }
                else
                {
                    _SetState(CurrentStateEnum.LinkEnabled);
                }
            }
            catch (OperationCanceledException)
            {

            }
            catch (ServerErrorException ex)
            {
                // Server errors are only logged. The state is left as it was, possibly
                // MappingInProgress. Cancellation, caught just above, is ignored silently.
                ServerErrorExceptionExtensions.LogServerError(Logging.Logger, ex, "Server error while updating mapping with status: " + Status);
            }
            catch (Exception ex)
            {
                // Unexpected failures, such as cache lookups or duplicate keys, end the session
                // through a disconnect.
                Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception while updating mapping with operation status: " + Status);

                _DisconnectFireAndForget();
            }
        }
    }
}

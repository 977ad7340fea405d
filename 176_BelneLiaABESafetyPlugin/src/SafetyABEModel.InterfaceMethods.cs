/*
 * Pushes safety-model edits from the plugin's UI events to the ADB server through
 * `_activeChannel`, and reacts to server notifications about workspaces and cases. After most
 * server writes, the affected client records are re-mapped with `MapClientToServerOids` and stored
 * in `_lastServerMappedOids`. `OnActiveSafetyObjectChanged` later reads that map, together with
 * `_lastServerDatasheets`, to pick the datasheets offered for the selected objects. The lifecycle
 * runs in a fixed order. `OpenConnection` sets `_activeConnection`, creates `_cts` and then the
 * channel. `CreateAndOpenWorkspace` sets up settings, notification flags and lists.
 * `_DisableLiveLink` swaps the cancellation source and clears both caches.
 */
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using BelneLia.Adb;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using Microsoft.Practices.Composite.Events;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace BelneLia.ABE.SafetyPlugin
{
  /// <summary>
  /// Model for the Safety Plugin that is represented not only by its underlying ADB components
  /// and satelite ADB elements but also by the state diagram which will determine the permitted
  /// transitions between the states of the infrastructure and the ADB.
  /// </summary>
  public sealed partial class SafetyABEModel : ISafetyPluginModel, INotifyPropertyChanged, IDisposable
  {
    #region ISafetyPluginModel Implementation

    #region Methods

    /// <summary>
    /// Handle when a scenario calculation has completed.
    /// </summary>
    /// <param name="e">The event args.</param>
    private async Task _ExecuteCompleteScenarioCalculation(ScenarioCalculationCompletedEventArgs e)
    {
      // The server update is awaited first. Only then are the scenario, result and owner records
      // re-mapped, so the stored OIDs reflect the state after the update. Indexer assignment
      // overwrites earlier entries, so repeated completions for the same records do not fail on
      // duplicate keys.
      await _activeChannel.UpdateCalculationResultOnServerScenario(e.CalculationResult, e.CalculatedScenario, e.OwnerSystem);
      _lastServerMappedOids[e.CalculatedScenario.Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, e.CalculatedScenario.Record);
      _lastServerMappedOids[e.CalculationResult.Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, e.CalculationResult.Record);
      _lastServerMappedOids[e.OwnerSystem.Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, e.OwnerSystem.Record);
    }

    /// <summary>
    /// Handle when the scenario calculation method has changed.
    /// </summary>
    /// <param name="e">The event args.</param>
    private async Task _ExecuteChangeScenarioCalcMethod(ScenarioCalculationMethodChangedEventArgs e)
    {
      // Only the scenario record is re-mapped here. The owner system's mapping is left as it was.
      await _activeChannel.UpdateScenarioCalcMethodOnServerScenario(e.ScenarioRecord, e.OwnerSystem);
      _lastServerMappedOids[e.ScenarioRecord.Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, e.ScenarioRecord.Record);
    }

    /// <summary>
    /// Handle when the scenario line sizing method has changed.
    /// </summary>
    /// <param name="e">The event args.</param>
    private void _ExecuteChangeScenarioLineSizingMethod(ScenarioLineSizingMethodChangedEventArgs e)
    {
      // With no remembered selection, there is no line rating to refresh.
      if (_lastSafetyObjectChanged == null)
      {
        return;
      }

      // The refresh applies only when the remembered selection belongs to the same owner system.
      // Owners are compared by reference on their `Record`, after casting both to
      // `AcsSeBaseModel`; the cast throws `InvalidCastException` for any other type.
      if (_lastSafetyObjectChanged.OwnerSystemRecord is null
          || !ReferenceEquals(((AcsSeBaseModel)_lastSafetyObjectChanged.OwnerSystemRecord).Record, ((AcsSeBaseModel)e.OwnerSystemRecord).Record))
      {
        return;
      }

      // A copy is made so the remembered args are not changed in place. Only the first
      // `AcsSeLineRating` in the list is considered, because every branch inside the loop returns.
      List<object>  objectRecords = _lastSafetyObjectChanged.ObjectRecords.ToList();

      for (int i = 0; i < objectRecords.Count; i++)
      {
        object record = objectRecords[i];

        if (record is AcsSeLineRating)
        {
          // Fetches the current rating that the owner system holds for this scenario and relief
          // device pair.
          AcsSeLineRating lineRating = _GetLineSizing(parentSystem: (AcsSePressureProtectionRequirement)e.OwnerSystemRecord, scenario: (AcsSeReliefScenario)e.ReliefScenarioRecord, prd: (AcsSeReliefDevice)e.ReliefDeviceRecord);

          // No current rating exists for the pair, so handling stops without building new args.
          if (lineRating is null)
          {
            objectRecords.RemoveAt(i);

            return;
          }

          // The stale rating is swapped for the current one at the same position. New args are
          // then built so later repeats of the selection see the fresh object.
          objectRecords[i] = lineRating;

          _lastSafetyObjectChanged = new ActiveSafetyObjectChangedEventArgs(objectRecords, (object)e.OwnerSystemRecord);

          return;
        }
      }
    }

    /// <summary>
    /// Walks the parent's relief scenarios until one shares the scenario's `Record` by reference.
    /// It then scans the scenario's pipe-line constraint definitions for the one whose relief
    /// device `Record` matches `prd`, and returns that definition's `LineRating`. Example: the
    /// parent holds scenarios A and B, `scenario` is B, and B has definitions for devices P1 and
    /// P2; with `prd` = P2, P2's rating is returned. It returns null when the scenario is not under
    /// the parent or no definition names the device.
    /// </summary>
    private AcsSeLineRating _GetLineSizing(AcsSePressureProtectionRequirement parentSystem, AcsSeReliefScenario scenario, AcsSeReliefDevice prd)
    {
      foreach (AcsSeReliefScenario existingScenario in parentSystem.ReliefScenarios.AsEnumerable<AcsSeReliefScenario, AcsNoId>())
      {
        if (object.ReferenceEquals(existingScenario.Record, scenario.Record))
        {
          foreach (AcsSePipeLineConstraintsDefinition definition in scenario.PipeLineConstraintsDefinitions.AsEnumerable<AcsSePipeLineConstraintsDefinition, AcsNoId>())
          {
            if (object.ReferenceEquals(definition.ReliefDevice.Record, prd.Record))
            {
              return definition.LineRating;
            }
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Handle when a tank calculation has completed.
    /// </summary>
    /// <param name="e">The event args.</param>
    private async Task _ExecuteCompleteTankCalculation(TankCalculationCompletedEventArgs e)
    {
      // The tank itself is always re-mapped after the server update has been awaited.
      await _activeChannel.UpdateCalculationResultsOnServerTankSystem(e.Tank, e.CalculationResults, e.OwnerSystem);
      _lastServerMappedOids[e.Tank.Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, e.Tank.Record);
      // A `TankCalcsCollection` is mapped through its `TankConditions` and `TankVents` records
      // rather than a record of its own. Any other result maps its own `Record`.
      if (e.CalculationResults is TankCalcsCollection)
      {
        _lastServerMappedOids[(e.CalculationResults as TankCalcsCollection).TankConditions.Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, (e.CalculationResults as TankCalcsCollection).TankConditions.Record);
        _lastServerMappedOids[(e.CalculationResults as TankCalcsCollection).TankVents.Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, (e.CalculationResults as TankCalcsCollection).TankVents.Record);
      }
      else
      {
        _lastServerMappedOids[e.CalculationResults.Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, e.CalculationResults.Record);
      }
    }

    /// <summary>
    /// Handle when a change PRD design case is requested.
    /// </summary>
    /// <param name="e">The event args.</param>
    private async Task _ExecuteChangeSizingCase(SizingCaseChangedEventArgs e)
    {
      // The awaited `ChangeActiveCase` result is held by `using` for the whole body. It is
      // disposed afterwards even if a branch throws.
      using (await _activeChannel.ChangeActiveCase(e.SelectedScenario, e.OwnerSystem))
      {
        (object newSys, Type type, bool subDisposed) newSysAndType = _TryEnforceDisposed(e.OwnerSystem, e.SubOwnerSystem);
        // Which object receives the selected scenario depends on `subDisposed`. When it is false,
        // the original `SubOwnerSystem` is used. When it is true, the replacement `newSys` is used
        // instead.
        if (!newSysAndType.subDisposed)
        {
          e.SubOwnerSystem.ReliefScenarios.Add(e.SelectedScenario);
          _lastServerMappedOids[e.SubOwnerSystem.Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, e.SubOwnerSystem.Record);
        }
        else
        {
          // The replacement is handled by its runtime type. A pressure protection requirement
          // gains the scenario in `ReliefScenarios`. A storage tank has its `TankCalcsCollection`
          // replaced by the scenario, cast so that a non-collection throws `InvalidCastException`.
          // Any other type throws `ArgumentException`.
          if (newSysAndType.newSys is AcsSePressureProtectionRequirement)
          {
            ((AcsSePressureProtectionRequirement)newSysAndType.newSys).ReliefScenarios.Add(e.SelectedScenario);
            _lastServerMappedOids[((AcsSePressureProtectionRequirement)newSysAndType.newSys).Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, ((AcsSePressureProtectionRequirement)newSysAndType.newSys).Record);
          }
          else if (newSysAndType.newSys is AcsSeStorageTank)
          {
            ((AcsSeStorageTank)newSysAndType.newSys).TankCalcsCollection = (TankCalcsCollection)e.SelectedScenario;
            _lastServerMappedOids[((AcsSeStorageTank)newSysAndType.newSys).Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, ((AcsSeStorageTank)newSysAndType.newSys).Record);
          }
          else
          {
            throw new ArgumentException("Type of object should always be known");
          }
        }
      }
    }

    /// <summary>
    /// Handle when a system is created.
    /// </summary>
    /// <param name="e">The event args.</param>
    /// <param name="executeTransfer">Should the command execute the transfer</param>
    private async Task _ExecuteCreateSystem(SystemCreatedEventArgs e, bool executeTransfer)
    {
      // Without a channel, no server interaction is possible, so creation is refused before any
      // cast or export.
      if (_activeChannel == null)
      {
        throw new InvalidOperationException("The current state does not permit the interaction with ADB.");
      }
      // The cast throws `InvalidCastException` if the created record is not a pressure protection
      // requirement.
      AcsSePressureProtectionRequirement systemRecord = (AcsSePressureProtectionRequirement)e.CreatedSystemRecord;
      // When a transfer is requested, the record is exported and datasheets are built inside the
      // export callback. Otherwise only the datasheet step runs.
      if (executeTransfer)
      {
        // The ADB connection is checked separately from the channel, and only on the transfer
        // path.
        if (AcsInitialization.Connected() == false)
        {
          throw new InvalidOperationException("The current state does not permit the interaction with ADB.");
        }
        // The callback runs for each key reported by the export, with each key being a client
        // record id that is re-mapped at once. If a key is the remembered selection's owner
        // record, the remembered args are rebuilt with the new system appended and made the owner.
        // A later repeat of the selection then includes it. The datasheet step runs once per
        // callback invocation.
        await _activeChannel.ExportAcsRecordToServer(systemRecord, e.Owner, async (key, _) =>
        {
          _lastServerMappedOids[key] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, key);
          if (_lastSafetyObjectChanged != null
            && object.ReferenceEquals(_lastSafetyObjectChanged.OwnerSystemRecord.Record, key))
          {
            _lastSafetyObjectChanged = new ActiveSafetyObjectChangedEventArgs(_lastSafetyObjectChanged.ObjectRecords.Append(systemRecord), systemRecord);
          }
          await CreateDatasheetAndGetMappings(systemRecord, out AcsSePressureProtectionRequirement nothing);
        });
      }
      else
      {
        // Create a datasheet only, as it might be a dummy case for PRD, used to store scenarios
        await CreateDatasheetAndGetMappings(systemRecord, out AcsSePressureProtectionRequirement nothing);
      }
    }

    /// <summary>
    /// Handle when a tank is created.
    /// </summary>
    /// <param name="e">The event args.</param>
    /// <param name="executeTransfer">Should the command execute the transfer</param>
    private async Task _ExecuteCreateTank(TankCreatedEventArgs e, bool executeTransfer)
    {
      if (_activeChannel == null)
      {
        throw new InvalidOperationException("The current state does not permit the interaction with ADB.");
      }

      // The cast throws `InvalidCastException` if the created record is not a storage tank.
      AcsSeStorageTank tank = (AcsSeStorageTank)e.CreatedTankRecord;
      if (executeTransfer)
      {
        // The tank path mirrors system creation. It only differs in the export call, which takes
        // no owner argument.
        if (AcsInitialization.Connected() == false)
        {
          throw new InvalidOperationException("The current state does not permit the interaction with ADB.");
        }
        // Each exported key is re-mapped. A matching remembered owner is replaced by the tank,
        // with the tank appended to the remembered object list, before that key's datasheet step
        // runs.
        await _activeChannel.ExportAcsTankRecordToServer(tank, async (key, _) =>
        {
          _lastServerMappedOids[key] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, key);
          if (_lastSafetyObjectChanged != null
            && object.ReferenceEquals(_lastSafetyObjectChanged.OwnerSystemRecord.Record, key))
          {
            _lastSafetyObjectChanged = new ActiveSafetyObjectChangedEventArgs(_lastSafetyObjectChanged.ObjectRecords.Append(tank), tank);
          }
          await CreateDatasheetAndGetMappings(tank, out AcsSePressureProtectionRequirement nothing);
        });
      }
      else
      {
        await CreateDatasheetAndGetMappings(tank, out AcsSePressureProtectionRequirement nothing);
      }
    }

    /// <summary>
    /// Handle when a system is deleted.
    /// </summary>
    /// <param name="e">The event args.</param>
    private void _ExecuteDeleteSystem(SystemDeletedEventArgs e)
    {
      // No server call is made here. Only the stored datasheet mapping is dropped, located by the
      // system's `Name` value and the `PrdSystem` type.
      AcsSePressureProtectionRequirement system = (AcsSePressureProtectionRequirement)e.DeletedSystemRecord;
      _DeleteObjectFromStoredAdsMapping(system, system.Name.VarValue, SafetyObjectType.PrdSystem);
    }

    /// <summary>
    /// Handle when a tank is deleted.
    /// </summary>
    /// <param name="e">The event args.</param>
    private void _ExecuteDeleteTank(TankDeletedEventArgs e)
    {
      // Tanks are located by their `TankItem` value rather than a name, with the `Tank` type.
      AcsSeStorageTank tank = (AcsSeStorageTank)e.DeletedTankRecord;
      _DeleteObjectFromStoredAdsMapping(tank, tank.TankItem.VarValue, SafetyObjectType.Tank);
    }

    /// <summary>
    /// Handle when a system is renamed.
    /// </summary>
    /// <param name="e">The event args.</param>
    /// <param name="executeTransfer">Should the command execute the transfer</param>
    private async Task _ExecuteRenameSystem(SystemRenamedEventArgs e, bool executeTransfer)
    {
      // The original record identifies the mapping to remove. The renamed record is what goes to
      // the server and gets a new datasheet.
      IAcsRecord originalSystem = e.OriginalSystemRecord;
      IAcsRecord renamedSystem = e.RenamedSystemRecord;

      if (executeTransfer)
      {
        // The rename callback supplies the server value directly, so it is stored as given.
        // Creation, by contrast, recomputes it through `MapClientToServerOids`.
        await _activeChannel.RenameAcsRecordOnServer(renamedSystem, e.Owner, (key, value) =>
        {
          _lastServerMappedOids[key] = value;
        });
      }
      
      // These steps run whether or not a transfer happened. The entry under the old name is
      // removed first, then the datasheet is rebuilt for the renamed record.
      _DeleteObjectFromStoredAdsMapping(originalSystem,(string)originalSystem.Name.VarValue, SafetyObjectType.PrdSystem);
      await CreateDatasheetAndGetMappings(renamedSystem, out AcsSePressureProtectionRequirement nothing);
    }

    /// <summary>
    /// Handle when a tank is renamed.
    /// </summary>
    /// <param name="e">The event args.</param>
    /// <param name="executeTransfer">Should the command execute the transfer</param>
    private async Task _ExecuteRenameTank(TankRenamedEventArgs e, bool executeTransfer)
    {
      IAcsRecord originalTank = e.OriginalTankRecord;
      IAcsRecord renamedTank = e.RenamedTankRecord;

      if (executeTransfer)
      {
        // Same flow as the system rename, applied to the tank record.
        await _activeChannel.RenameAcsRecordOnServer(renamedTank, e.Owner, (key, value) =>
        {
          _lastServerMappedOids[key] = value;
        });
      }
      
      // Tanks are located by their original `TankItem` value, mirroring `_ExecuteDeleteTank`.
      _DeleteObjectFromStoredAdsMapping(originalTank, (string)originalTank.TankItem.VarValue, SafetyObjectType.Tank);
      await CreateDatasheetAndGetMappings(renamedTank, out AcsSePressureProtectionRequirement nothing);
    }
    #endregion

    /// <summary>
    /// Notifications are marshalled onto the WPF application dispatcher with `BeginInvoke`, so the
    /// notifying thread does not wait for handling. The lock on the event args covers only the
    /// synchronous part of `_HandleWorkspaceUpdate`, up to its first await; the returned task is
    /// not awaited here.
    /// </summary>
    private void OnWorkspaceUpdateNotification(object sender,
      ServerNotificationEventArgs e)
    {
      System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
      {
        lock (e)
        {
          _HandleWorkspaceUpdate().ConfigureAwait(false);
        }
      }));
    }

    private async Task _HandleWorkspaceUpdate()
    {
      // Notifications are ignored while closed or merely connected, because both branches below
      // rely on an open workset and a queried case.
      if(CurrentState == CurrentStateEnum.Closed || CurrentState == CurrentStateEnum.Connected)
      {
        return;
      }

      // Get notification
      string notification = await _activeChannel.AlertPbCleanup.WaitForMessage();

      // Handle new workspace(s)
      WorkspaceNotification workspaceNotification = await WorkspaceNotification.FromAsyncServerResposne(notification);

      // A non-null parse means a workspace-level message (created, renamed or deleted workspaces).
      // Otherwise the message is re-read as per-class change items further down.
      if (workspaceNotification != null)
      {
        // Prevent double registering by using IsFirst
        if (IsFirst)
        {
          // `IsFirst` records that a registration is outstanding. Unregistering only then, and
          // clearing the flag, keeps the same registration from being removed twice.
          _activeConnection.UnregisterForNotifications(workspaceEvents);
          IsFirst = false;
        }

        // While the cleanup tracker is not halted, workset flush notifications are dropped and a
        // fresh registration is made with the channel's original flags. `IsFirst` is set so the
        // next message unregisters it.
        if (!_activeChannel.AlertPbCleanup.Tracker.IsHalted)
        {
          await _activeConnection.Workset.UnregisterForWorksetFlushNotificationsAsync(CancellationToken.None);

          _activeConnection.RegisterForNotifications(_activeChannel.OriginalClassUpdateNotificationFlags, out workspaceEvents);
          IsFirst = true;
        }

        // Tuple equality compares element by element against the workset's hash code and name.
        // Only the first renamed entry is checked, and a match updates `CurrentWorkspace` to the
        // workset's current name.
        if (workspaceNotification.RenamedWorkspaces != null &&
            workspaceNotification.RenamedWorkspaces.Length > 0 &&
            workspaceNotification.RenamedWorkspaces[0] == (_activeConnection.Workset.GetHashCode(), _activeConnection.Workset.Name))
        {
          CurrentWorkspace = _activeConnection.Workset.Name;
        }

        SetStateNone(BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources.NewWorkspaceAvailable);

        // All workspaces still exist?
        if (workspaceNotification.DeletedWorkspaces == null || workspaceNotification.DeletedWorkspaces.Length == 0)
        {     
          // With no deletions, only the workspace list is refreshed. The create-new entry is
          // requested when the message lists no created workspaces.
          _UpdateActiveWorkspacesList((await _GetWorksetList(SpecialWorksetFlags.regWsNameOnly)).Select(w => w.workset.Name),
            workspaceNotification.CreatedWorkspaces == null || workspaceNotification.CreatedWorkspaces.Length == 0);

          return;
        }          

        // Any open transaction is aborted before local changes are reverted.
        if (_activeConnection.Workset.TransactionInProgress)
        {
          _activeConnection.Workset.AbortTransaction();
        }

        // Our workspace was deleted
        try
        {
          // A `COMException` from the revert does not stop handling. Execution continues to the
          // deletion check below.
          await _activeConnection.Workset.RevertChangesAsync(CancellationToken.None);
        }
        catch (COMException)
        {
          // JSON temporarily out of sync with revision
        }

        // Did anything we were using get deleted?
        if (Array.Exists(workspaceNotification.DeletedWorkspaces, w => w == (_activeConnection.Workset.GetHashCode(), _activeConnection.Workset.Name))
          || !_activeChannel.CanTryHealCase)
        {
          // Dropped out of VRS
          await _Disconnect($"{BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources.LostCurrentWorkspace} {BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources.OpenWorkspaceTip}");
        } 
        else
        {
          // This branch is reached when our workset is not among the deleted ones and the channel
          // reports it can heal the case. Otherwise the branch above disconnects with the
          // lost-workspace message.
          SetStateNone(BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources.CurrentWorkspaceChangesSynchronised);

          // `CurrentWorkspace` is reset when it is null or when the workset name matches neither
          // it nor any renamed name. Example: `CurrentWorkspace` is "A", the renamed list holds
          // "B", and the workset is named "C"; the set {A, B} lacks C, so `CurrentWorkspace`
          // becomes "C". With the workset named "B", it stays "A".
          if (CurrentWorkspace == null || ! (new[]{ CurrentWorkspace } ).Union(workspaceNotification.RenamedWorkspaces == null ? 
            Array.Empty<string>() : workspaceNotification.RenamedWorkspaces.Select(w => w.Item2)).Any(_activeConnection.Workset.Name.Equals))
          {
            CurrentWorkspace = _activeConnection.Workset.Name;
          }    
          
          // After a heal, the full list is rebuilt and always offers the create-new entry.
          _UpdateActiveWorkspacesList((await _GetWorksetList(SpecialWorksetFlags.regWsNameOnly)).Select(w => w.workset.Name), true);                    
        }       
      } 
      else
      {
        // Each item names a workspace by hash code and carries changed item ids per class.
        WorkspaceNotificationClassItem[] notifications = await WorkspaceNotificationClassItem.FromAsyncServerResposne(notification);

        // Handle things changing in the case. 
        // Generally, just update the cache, set data to undirty, but don't force a refresh unless something appears to have changed.

        // Is the notification about our current case?
        WorkspaceNotificationClassItem currentCaseNotification = Array.Find(notifications, n => n.WorkspaceName == _activeConnection.Workset.GetHashCode() &&
          n.ChangedClasses.ContainsKey(AspenDataShareCS.ClassType.GRCASE) && n.ChangedClasses[AspenDataShareCS.ClassType.GRCASE].ChangedItemDBIDs.Contains(_activeChannel.QueriedCaseWrapper.AdbId));

        // The queried case itself changed, meaning its `AdbId` is among the changed `GRCASE` ids
        // for our workset. It is reloaded, and nothing else in the message is handled.
        if (currentCaseNotification != null)
        {
          await _HandleCaseUpdate(currentCaseNotification);

          return;
        }

        // Is it about our current system(CASE) or any of its scenarios(GRRELIEF)?
        WorkspaceNotificationClassItem currentCaseInternalsNotification = Array.Find(notifications, n => n.WorkspaceName == _activeConnection.Workset.GetHashCode() &&
          (n.ChangedClasses.ContainsKey(AspenDataShareCS.ClassType.GRCASE) && n.ChangedClasses[AspenDataShareCS.ClassType.GRCASE].ChangedItemDBIDs.Contains(_activeChannel.QueriedCaseWrapper.AdbId) ||
          n.ChangedClasses.ContainsKey(AspenDataShareCS.ClassType.GRRELIEF) && n.ChangedClasses[AspenDataShareCS.ClassType.GRRELIEF].ChangedItemDBIDs.Intersect(_activeChannel.QueriedCaseWrapper.LinkedIds).Any()
          ));

        // The first search has already returned for any `GRCASE` hit on our case. A match here
        // therefore comes from `GRRELIEF` ids intersecting the case's linked ids. The status after
        // reloading depends on whether the link is disabled.
        if (currentCaseInternalsNotification != null)
        {
          await _HandleCaseUpdate(currentCaseInternalsNotification);                       

          if (CurrentState == CurrentStateEnum.LinkDisabled)
          {
            SetStateNone(BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources.CurrentCaseChangesNotSynchronised,
              BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources.DisabledDetailEdit);
          } 
          else
          {
            SetStateNone(BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources.CurrentCaseChangesSynchronised);
          }          
        }

        // Is it about our workspace CASEs(CASE - only possible with addition of case)
        WorkspaceNotificationClassItem workspaceCasesNotification = Array.Find(notifications, n => n.WorkspaceName == _activeConnection.Workset.GetHashCode() &&
          n.ChangedClasses.ContainsKey(AspenDataShareCS.ClassType.GRCASE));

        // This check runs independently of the previous one, so it can follow a scenario update.
        // Any `GRCASE` change in our workset refreshes the case list, and the create-new entry is
        // offered only when the message lists added case names.
        if (workspaceCasesNotification != null)
        {
          SetStateNone(BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources.NewCaseAvailable);

          _UpdateActiveCasesList((await _GetCases()).Select(c => c.Name),
            workspaceCasesNotification.ChangedClasses[AspenDataShareCS.ClassType.GRCASE].AddedItemNames != null && workspaceCasesNotification.ChangedClasses[AspenDataShareCS.ClassType.GRCASE].AddedItemNames.Length > 0);
        }        
      }
    }

    /// <summary>
    /// Acts only while the link is enabled. An `AdbId` of 0 is treated as a removed case.
    /// Otherwise, the case fields are queried, and the awaited task completes through
    /// `RecordReadyHandler` once the record arrives. The case is reloaded only when its
    /// `LastUpdateDate` is at or after the local clock's current time; for example, an update
    /// stamped two seconds ahead triggers a reload. An older date just reports that the changes are
    /// already present.
    /// </summary>
    private async Task _HandleCaseUpdate(WorkspaceNotificationClassItem item)
    {
      if (CurrentState == CurrentStateEnum.LinkEnabled)
      {
        if (_activeChannel.QueriedCaseWrapper.AdbId == 0)
        {
          SetStateNone(BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources.CurrentCaseRemoved);
        }
        else
        {
          AsyncQueryTaskCompletionSource<DataStructure> queryTask = new AsyncQueryTaskCompletionSource<DataStructure>(CancellationToken.None, true);
          _activeChannel.QueriedCaseWrapper.Query(_activeChannel.NotificationUpdateCaseFields, queryTask.RecordReadyHandler);
          DataStructure response = await queryTask.Task;
          AcsSeCase caseRecord = await AcsHelpers.WrapAdbCaseAsync(response);

          if (caseRecord.LastUpdateDate.VarValue >= DateTime.Now)
          {
            await _activeChannel.ChangeActiveCase(response, out AcsSePressureProtectionRequirement newSys);
            // The active case is set together with the secondary data section record reached from
            // the new system.
            _activeChannel.SetActiveCase(caseRecord, newSys.Record.Traverse<AcsDocumentRecord>(AcsFieldNameConstants.AcsSePressureProtectionRequirement.SecondaryDataSection).Record);
          } 
          else
          {
            SetStateNone(BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources.CurrentCaseChangesAlreadyPresent);
          }       
        }

        // Get list of case names
        _UpdateActiveCasesList((await _GetCases()).Select(c => c.Name), false);     
      }      
    }

    /// <summary>
    /// Assess if the target status server instance is clean and free of any VRS workspaces and cases cannot create any, can create workspaces only, can create both
    /// </summary>
    /// <param name="serverUrl">The URL of the target server instance</param>
    /// <returns>An ApplyResult object encompassing the outcome of the query</returns>
    public async Task<ApplyResult> ValidateServerUrl(string serverUrl)
    {
      // A separate secondary connection is opened only for probing and is never stored. If the
      // query task is cancelled, the cancellation registration closes it.
      if (serverUrl == null)
      {
        throw new ArgumentNullException(nameof(serverUrl));
      }

      try
      {
        IPluginDataExchanger adbExchanger = AcsInitialization.GetAppInstance();

        AsyncQueryTaskCompletionSource<DataStructure> serverQueryTask = new AsyncQueryTaskCompletionSource<DataStructure>(CancellationToken.None, true);

        IServerConnection secondaryConnection = await adbExchanger.OpenConnectionAndWaitForSimulation(serverUrl, safetyConsoleAppId,
          safetyConsoleAppName, serverQueryTask.ConnectionQueryReadyHandlerWithCredentails, serverQueryTask.ConnectionQueryReadyHandler);
        serverQueryTask.Cancellation.Register(async () => await secondaryConnection.CloseAsync(CancellationToken.None));

        // The login request is returned before the query completes, so the caller can supply
        // credentials and retry.
        if (secondaryConnection.MissingCredentials && !serverQueryTask.Task.IsCompleted)
        {
          return ApplyResult.AskForLogin;
        }

        DataStructure result = await serverQueryTask.Task;
        // A missing or unparsable flag leaves `isWorkspaceAccessible` false, which leads to
        // `CannotCreateAny`.
        _ = bool.TryParse((string)result["IsWorkspaceAccessible"], out bool isWorkspaceAccessible);

        await secondaryConnection.CloseAsync(CancellationToken.None);

        if (isWorkspaceAccessible)
        {
          AvailableWorkspaces.Clear();
          foreach (var workspace in (string)result["SafetyWorkspaces"])
          {
            AvailableWorkspaces.Add(workspace.ToString());
          }
          _NotifyPropertyChanged(nameof(AvailableWorkspaces));

          // Empty or whitespace `SafetyWorkspaces` means no safety workspace exists yet, so only
          // workspace creation is offered.
          return string.IsNullOrWhiteSpace((string)result["SafetyWorkspaces"]) ? ApplyResult.CanCreateWorkspaceOnly
            : ApplyResult.CanCreateWorkspacesAndCases;
        }

        return ApplyResult.CannotCreateAny;
      }

      catch (COMException ex)
      {
        // Both sides are cast to `uint` so the HRESULT bit pattern is compared regardless of sign.
        // Only the entity-exists code maps to `ServerInUse`; every other COM error maps to
        // `CannotConnect`.
        return (uint)ex.ErrorCode == (uint)AdsErrorCodes.DB_E_ENTITYEXIST ? ApplyResult.ServerInUse : ApplyResult.CannotConnect;
      }

      catch (Exception e) when (e is InvalidOperationException || e is OperationCanceledException)
      {
        // Only these two exception types become `TimedOut`. Any other exception propagates to the
        // caller.
        return ApplyResult.TimedOut;
      }
    }

    /// <summary>
    /// Open/create and set data source of configuration
    /// </summary>
    /// <param name="serverUrl">URL of the status server instance to configure for</param>
    /// <param name="requiresCredentials">Whether the connection still waits for credentials</param>
    /// <param name="workspaceName">A workspace to create and open, or just open</param>
    public async Task OpenConnection(string serverUrl, bool? requiresCredentials, string workspaceName = null)
    {
      // Precondition: no active connection. A second call without closing throws.
      if (serverUrl == null)
      {
        throw new ArgumentNullException(nameof(serverUrl));
      }

      if (_activeConnection != null)
      {
        throw new InvalidOperationException("Cannot open connection when there is already an active connection.");
      }

      IPluginDataExchanger adbExchanger = AcsInitialization.GetAppInstance();

      IServerConnection desiredConnection = await adbExchanger.OpenConnectionAndWaitForSimulation(serverUrl, safetyConsoleAppId,
        safetyConsoleAppName, null, null);

      // A null `requiresCredentials` is treated as false.
      desiredConnection.MissingCredentials = requiresCredentials == null ? false : requiresCredentials.Value;
     
      _activeConnection = desiredConnection;
      SetState(CurrentStateEnum.Connected, "Server Connection opened", "No workspace selected");

      // Both notification types register their factories before any workspace exists. Later
      // `FromAsyncServerResposne` calls depend on them.
      WorkspaceNotificationClassItem.AddFactory();
      WorkspaceNotification.AddFactory();

      // When credentials are pending, the loop polls the flag every 100 ms with no timeout. It
      // waits until the flag is cleared by other code.
      if (desiredConnection.MissingCredentials)
      {
        SetState(CurrentStateEnum.Connected, "Server Connection opened", BelneLia.ABE.SafetyPlugin.Resources.Properties.Resources.AwaitingCredentials);
        while (desiredConnection.MissingCredentials)
        {
          await Task.Delay(100);
        }
        SetState(CurrentStateEnum.Connected, "Server Connection opened", "No workspace selected");
      }

      // Ensure at most three attempts to create the workspace and pay attention to relevant errors
      for (int i = 0; i < 3; i++)
      {
        try
        {
          // Up to three attempts are made. Entity-exists errors and any code other than
          // max-workspace-projects rethrow at once. Only the max-projects code is retried, after
          // waiting i × 400 ms: 0 ms after the first failure and 400 ms after the second. The
          // third failure rethrows, so the loop ends only by `break` or by throwing.
          await adbExchanger.CreateWorkspaceAsync(workspaceName);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == (int)AdsErrorCodes.DB_E_ENTITYEXIST)
          {
            throw; // Desired name is already taken
          }
          else if (ex.ErrorCode != (int)AdsErrorCodes.C_ADS_E_BUM_COPD_MAXWSPROJECTS)
          {
            throw; // If we get a problem we aren't retrying, throw
          }
          else if (i == 2)
          {
            // Failed 3 tries, throw that error
            throw;
          }
          // Our increasing wait... 
          await Task.Delay(i * 400);

          // Try and parse the existing workspace name
          Regex maxWorkspaces = new Regex("existing workspace: \"(?<name>.+)\"", RegexOptions.Compiled);
          // The last error entry may name an existing workspace, as in `existing workspace:
          // "Plant1"`. In that case the next attempt uses "Plant1"; without a match, the same name
          // is retried.
          Match earlierCreatedWorkspace = maxWorkspaces.Match(desiredConnection.ErrorHandler.ErrorInfoTable.Last().extraInfo);
          if (!earlierCreatedWorkspace.Success || !earlierCreatedWorkspace.Groups["name"].Success)
          {
            continue;
          }

          workspaceName = earlierCreatedWorkspace.Groups["name"].Value;
        }
      }

      SetState(CurrentStateEnum.Connected, "Server Connection opened", $"Workspace {_activeConnection.Workset.Name} selected");

      // `_cts` must exist before the channel is created, because the channel takes its token.
      _cts = new CancellationTokenSource();
      _CreateNewChannelOnActiveConnection();

      AvailableWorkspaces.Add(_activeConnection.Workset.Name);
      _NotifyPropertyChanged("AvailableWorkspaces");
    }

    /// <summary>
    /// Create a new channel and prepare it for events handling. Requires _activeConnection to already exist.
    /// </summary>
    private void _CreateNewChannelOnActiveConnection()
    {
      // The channel captures the current token. Replacing `_cts` later requires
      // `ReplaceCancellationToken`, as in `_DisableLiveLink`.
      _activeChannel = new ServerChannel(_activeConnection, _cts.Token);
      _activeChannel.ServerNotification += OnWorkspaceUpdateNotification;
    }

    /// <summary>
    /// A workspace counts as open only in the two link states, which `SelectCase` sets. Being
    /// merely connected does not count.
    /// </summary>
    public bool IsWorkspaceOpen => 
      CurrentState == CurrentStateEnum.LinkDisabled || CurrentState == CurrentStateEnum.LinkEnabled;

    public async Task CreateAndOpenWorkspace(string workspaceName)
    {
      if (workspaceName == null)
      {
        throw new ArgumentNullException(nameof(workspaceName));
      }

      if (_activeConnection == null)
      {
        throw new InvalidOperationException("Cannot create and associate workspace while no connection is open.");
      }

      // Ensure at most three attempts to create the workspace and pay attention to relevant errors
      for (int i = 0; i < 3; i++)
      {
        try
        {
          // Same bounded retry as in `OpenConnection`, but on the active connection and its error
          // table.
          await _activeConnection.CreateWorkspaceAsync(workspaceName);
          break;
        }
        catch (COMException ex)
        {
          if (ex.ErrorCode == (int)AdsErrorCodes.DB_E_ENTITYEXIST)
          {
            throw; // Desired name is already taken
          } 
          else if (ex.ErrorCode != (int)AdsErrorCodes.C_ADS_E_BUM_COPD_MAXWSPROJECTS)
          {
            throw; // If we get a problem we aren't retrying, throw
          } 
          else if (i == 2)
          {
            // Failed 3 tries, throw that error
            throw;
          }
          // Our increasing wait... 
          await Task.Delay(i * 400);

          // Try and parse the existing workspace name
          Regex maxWorkspaces = new Regex("existing workspace: \"(?<name>.+)\"", RegexOptions.Compiled);
          Match earlierCreatedWorkspace = maxWorkspaces.Match(_activeConnection.ErrorHandler.ErrorInfoTable.Last().extraInfo);
          if (!earlierCreatedWorkspace.Success || !earlierCreatedWorkspace.Groups["name"].Success)
          {
            continue;
          }

          workspaceName = earlierCreatedWorkspace.Groups["name"].Value;
        }
      }      

      // The plugin's workspace-settings child record is read, filtered to the entry named by the
      // safety workspace settings constant, and wrapped into the channel's workspace settings.
      AspenDataShareCS.QueryFilter queryFilter = new AspenDataShareCS.QueryFilter(AcsFieldNameConstants.AcsSePlugInWorkspaceSettings.Root.ListName, 
        AcsFieldNameConstants.AcsSePlugInWorkspaceSettings.Root.Name, 
        AspenDataShareCS.FilterOperator.Equal, AcsFieldNameConstants.AcsSePlugInWorkspaceSettings.Root.SafetyWorkspaceSettings);      
      AspenDataShareCS.DataStructure adsWorkspace = _activeConnection.Workset.GetData(
        _activeChannel.PluginRecord.GetAdbChildRecordId(AcsFieldNameConstants.AcsSePlugInWorkspaceSettings.Root.Name, AcsFieldNameConstants.AcsSePlugInWorkspaceSettings.Root.Name), new AspenDataShareCS.QueryFilter[] { queryFilter });
      _activeChannel.SetWorkspaceSettings(await AcsHelpers.WrapAdbWorkspaceAsync(adsWorkspace));

      // Starts from the current flags and adds a `GRRELIEF` entry for save, change, add, delete
      // and rename. That entry makes scenario changes arrive as `GRRELIEF` items in
      // `_HandleWorkspaceUpdate`.
      NotificationFlagsClassItems flags = await _activeChannel.Workset.GetNotificationFlagsAsync(WorkspaceEventFlagsAll);
      flags.CreateEntry(AspenDataShareCS.ClassType.GRRELIEF, (int)(AspenDataShareCS.NotificationFlags.NotifyOnItemSave | NotificationFlags.NotifyOnItemChanged 
        | NotificationFlags.NotifyOnItemAdded | NotificationFlags.NotifyOnItemDeleted | NotificationFlags.NotifyOnItemRenamed));
      await _activeChannel.Workset.SetNotificationFlagsAsync(flags);

      CurrentWorkspace = workspaceName;
      // The state stays `Connected` here. `IsWorkspaceOpen` is still false until a case is
      // selected.
      SetState(CurrentStateEnum.Connected, "Server Connection opened", $"Workspace {CurrentWorkspace} selected");

      _activeChannel.RefreshQueryResponseFields();
      AvailableWorkspaces.Add(workspaceName);
      _NotifyPropertyChanged("AvailableWorkspaces");

      // Create-new is added first so that later list updates, which insert before the last entry
      // when it is present, keep it at the end.
      AvailableCases.Add(BelneLia.ABE.SafetyPlugin.Resources.Ribbon.CreateNew);
      _NotifyPropertyChanged("AvailableCases");

      await _GetCasesAndSelectCurrent();
    }

    /// <summary>
    /// The public call is strict and also records that the link was disabled on request.
    /// </summary>
    public void DisableLiveLink() => _DisableLiveLink(true);

    /// <summary>
    /// Throws when not link-enabled in strict mode, and returns silently otherwise.
    /// </summary>
    private void _DisableLiveLink(bool keepDisabled = false, bool strict = true, string newStatus = null, string newStatusDetail = null)
    {
      if (CurrentState != CurrentStateEnum.LinkEnabled)
      {
        if (strict)
        {
          throw new InvalidOperationException("Current state must be link-enabled in order to disable live link status.");
        }
        else
        {
          return;
        }
      }

      if (keepDisabled)
      {
        _IsLinkDisableRequested = true;
      }     

      // The order matters: cancel, create a new source, hand its token to the channel, and only
      // then dispose the old source. Work started before is cancelled, and the channel ends up
      // holding a token from the new, undisposed source.
      if (!_cts.IsCancellationRequested)
      {
        _cts.Cancel();
        CancellationTokenSource savedCts = _cts;
        _cts = new CancellationTokenSource();
        _activeChannel.ReplaceCancellationToken(_cts.Token);
        savedCts.Dispose();
      }

      // Both caches are dropped, so the datasheet lookup in `OnActiveSafetyObjectChanged` starts
      // empty after re-enabling.
      _ClearAvailableDatasheetsList();

      _SetState(CurrentStateEnum.LinkDisabled, newStatus, newStatusDetail);
    }

    /// <summary>
    /// Applies a diff instead of rebuilding. The target is the given names, plus create-new when
    /// `canCreate` is true. `ToList` snapshots the removals before the collection is changed.
    /// Example: the list holds [A, B, CreateNew], `workspaces` is [B, C] and `canCreate` is true; A
    /// is removed, then C is inserted before CreateNew, giving [B, C, CreateNew]. With `canCreate`
    /// false, CreateNew is removed because it is not in the target.
    /// </summary>
    private void _UpdateActiveWorkspacesList(IEnumerable<string> workspaces, bool canCreate)
    {
      IEnumerable<string> newWorkspaces = canCreate ? workspaces.Concat(new[] { Resources.Ribbon.CreateNew }) : workspaces ;
      IEnumerable<string> missing = AvailableWorkspaces.Except(newWorkspaces); 
      IEnumerable<string> placeholder = newWorkspaces.Except(AvailableWorkspaces);

      foreach (string workspace in missing.ToList())
      {
        AvailableWorkspaces.Remove(workspace);
      }
      foreach (string workspace in placeholder)
      {
        // New names go before a trailing create-new entry. When that entry is absent, names are
        // appended in order, and create-new itself, being last in the target, lands at the end.
        if (canCreate && AvailableWorkspaces.Contains(Resources.Ribbon.CreateNew))
        {
          AvailableWorkspaces.Insert(AvailableWorkspaces.Count - 1, workspace);
        }
        else
        {
          AvailableWorkspaces.Add(workspace);
        }
      }

      _NotifyPropertyChanged("AvailableWorkspaces");
    }

    /// <summary>
    /// Same diff rule as the workspace list, applied to case names and the create-new entry.
    /// </summary>
    private void _UpdateActiveCasesList(IEnumerable<string> cases, bool canCreate)
    {
      IEnumerable<string> newCases = canCreate ? cases.Concat(new[] { Resources.Ribbon.CreateNew }) : cases;
      IEnumerable<string> missing = AvailableCases.Except(newCases);
      IEnumerable<string> placeholder = newCases.Except(AvailableCases);

      foreach (string cse in missing.ToList())
      {
        AvailableCases.Remove(cse);
      }
      foreach (string cse in placeholder)
      {
        if (canCreate && AvailableCases.Contains(Resources.Ribbon.CreateNew))
        {
          AvailableCases.Insert(AvailableCases.Count - 1, cse);
        }
        else
        {
          AvailableCases.Add(cse);
        }
      }

      _NotifyPropertyChanged("AvailableCases");
    }

    private void _ClearActiveWorkspacesList()
    {
      // Clears the selection as well as the list, so no stale workspace name survives a
      // disconnect.
      CurrentWorkspace = null;
      AvailableWorkspaces.Clear();
      _NotifyPropertyChanged("AvailableWorkspaces");
    }

    private void _ClearActiveCasesList()
    {
      // Clears the selected case together with the list.
      CurrentCase = null;
      AvailableCases.Clear();
      _NotifyPropertyChanged("AvailableCases");
    }

    private async Task<IEnumerable<Case>> _GetCases()
    {
      // Requires an open connection, and reports its absence as `ArgumentNullException`.
      if (_activeConnection == null)
      {
        throw new ArgumentNullException(nameof(_activeConnection));
      }

      // The quick access list for the case class is name-sorted, and the result keeps that order.
      // Entries that are not `object[]` are skipped.
      object[] qasSource = _activeConnection.Workset.GetQucikAccessList(AcsSeCase.ClassId, AspenDataShareCS.QuickAccessFilterType.qasFilterTypeNameSortedList);

      List<Case> cases = new List<Case>();
      foreach (object item in qasSource)
      {
        if (item is object[] objArray)
        {
          DataStructure record = await AcsHelpers.ConvertToDataStructure(objArray);
          cases.Add(new Case(record));
        }
      }

      return cases;
    }

    public async Task SelectCase(string selectedCase)
    {
      // Precondition: a link state, which means a workspace was opened earlier.
      if (!IsWorkspaceOpen)
      {
        throw new InvalidOperationException("Case cannot be opened if no workspace is open and associated.");
      }

      // The two placeholder entries, case-not-opened and create-new, both select no case.
      if (selectedCase != BelneLia.ABE.SafetyPlugin.Resources.Ribbon.CaseNotOpened && selectedCase != BelneLia.ABE.SafetyPlugin.Resources.Ribbon.CreateNew)
      {
        CurrentCase = selectedCase;
        SetState(CurrentStateEnum.LinkDisabled, "Server Connection opened", $"{CurrentWorkspace} - {CurrentCase}");
      } 
      else
      {
        CurrentCase = BelneLia.ABE.SafetyPlugin.Resources.Ribbon.CaseNotOpened;
        SetState(CurrentStateEnum.LinkDisabled, "Server Connection opened", "No case selected");
      }

      if (CurrentState == CurrentStateEnum.LinkEnabled)
      {
        DisableLiveLink();
      }

      // The channel's current case is closed after the state update, whichever entry was chosen.
      await _activeChannel.CloseCaseAsync();
    }

    /// <summary>
    /// Closes an open, maybe with a message indicating changed connection state.
    /// </summary>
    public async Task CloseConnection()
    {
      await _Disconnect();
    }

    public void Dispose()
    {
      Dispose(true);
    }

    #endregion ISafetyPluginModel Implementation

    private async Task _TransferAll()
    {
      // Records whether the case already holds relief (`GRRELIEF`) or `GROBJFNC` data. Only then
      // is each imported record also transferred back.
      bool containsExistingRealWorkspaceData = (await AcsNoId.GetGrrelief(_activeChannel.QueriedCaseWrapper, true)).Any() || (await AcsNoId.GetGrobjfnc(_activeChannel.QueriedCaseWrapper)).Any();
      
      // Get systems from ADB which were created by all plugins
      IAdbRecord[] prsRecords = await AcsInitialization.EnumAdbSystemsContainedInCase(_activeChannel.QueriedCaseWrapper, SafetyObjectType.PrdSystem);
      // Systems and tanks are enumerated separately, each imported with its own cached policies.
      IAdbRecord[] tanksRecords = await AcsInitialization.EnumAdbSystemsContainedInCase(_activeChannel.QueriedCaseWrapper, SafetyObjectType.Tank);
      _CachePolicies prsPolicies = await _CachePolicies.CachePoliciesProvider(SafetyObjectType.PrdSystem);
      _CachePolicies tankPolicies = await _CachePolicies.CachePoliciesProvider(SafetyObjectType.Tank);

      // Transfer all matching systems
      int totalCount = 0;
      foreach (IAdbRecord record in prsRecords)
      {       
        AcsSePressureProtectionRequirement ppr = await _activeChannel.ImportAcsRecordFromServer<AcsSePressureProtectionRequirement>(record, prsPolicies);
        if (containsExistingRealWorkspaceData)
        {
          await _TransferOneSystem(ppr, false);
        }

        // Every imported record is counted whether or not it was transferred. Example: three
        // systems and two tanks lead to `Reset(5)`.
        totalCount++;
      }

      foreach (IAdbRecord record in tanksRecords)
      {
        AcsSeStorageTank tank = await _activeChannel.ImportAcsTankRecordFromServer(record, tankPolicies);
        if (containsExistingRealWorkspaceData)
        {
          await _TransferOneTank(tank);
        }

        totalCount++;
      }

      _activeChannel.AlertPbCleanup.Reset(totalCount);
    }

    private async Task _TransferOneSystem(AcsSePressureProtectionRequirement ppr, bool runPostTransferRule = true)
    {
      // When called from `_TransferAll`, only the datasheet step runs, and the selection refresh
      // below is skipped.
      if (!runPostTransferRule)
      {
        // TransferAll case      
        CreateDatasheetAndGetMappings(ppr, out AcsSePressureProtectionRequirement nothing, false);
      } 
      else
      {
        // Side bar one system case       
        bool containsExistingRealWorkspaceData = _activeChannel.QueriedCaseWrapper.HasScenarios;
        // Export happens only when the case already has scenarios. Each changed record reported by
        // the export is re-mapped at once.
        if (containsExistingRealWorkspaceData)
        {
          AcsSePressureProtectionRequirement newSys = await _activeChannel.ExportAcsRecordToServer(ppr, ppr.ParentRecordId(AcsFields.AcsSePressureProtectionRequirement.Document, AcsSeDoc.ItemParent, true), out IAdbRecord oldSys,
            changedRecord => _lastServerMappedOids[changedRecord.Record] = _activeChannel.MapClientToServerOids(_activeConnection.Workset, changedRecord.Record));

          if (newSys != null)
          { 
            (object, Type, bool) newSysAndType = _TryEnforceDisposed(ppr, ppr);
            // Association and datasheet work runs only when a new system came back and the source
            // was not reported disposed.
            if (!newSysAndType.Item3)
            {
              await _UpdateAssociationOnServer(newSys, ppr, false);
              await CreateDatasheetAndGetMappings(newSys, out AcsSePressureProtectionRequirement nothing);
            }            
          }

        }

        // The remembered selection is cleared. Subscribers are then asked to reissue the active
        // object, so datasheets are recomputed against the new mappings.
        _lastSafetyObjectChanged = null;
        _RepeatActiveSafetyObjectChanged();
        _RequestReissueActiveSafetyObject();
      }          
    }

    private async Task<bool> _CanAutoTransfer()
    {
      // Auto transfer is allowed only for a case with no scenarios and no PRD systems.
      return !_activeChannel.QueriedCaseWrapper.HasScenarios && (await AcsInitialization.EnumAdbSystemsContainedInCase(_activeChannel.QueriedCaseWrapper, SafetyObjectType.PrdSystem)).Length == 0;
    }

    public IList<Datasheet> AvailableDatasheetsForActiveObjects
    {
      get => _AvailableDatasheetsForActiveObjects;
      private set
      {
        _AvailableDatasheetsForActiveObjects = value;
        _NotifyPropertyChanged("AvailableDatasheetsForActiveObjects");
      }
    }

    /// <summary>
    /// As an `async void` handler, it throws `OperationCanceledException` up front once `_cts` is
    /// cancelled. The selection is remembered even when the current state is not accepted, so
    /// `_RepeatActiveSafetyObjectChanged` can replay it later.
    /// </summary>
    private async void OnActiveSafetyObjectChanged(ActiveSafetyObjectChangedEventArgs e)
    {
      // The handler is asynchronous, unordered requests are not acceptable.

      _cts.Token.ThrowIfCancellationRequested();

      _lastSafetyObjectChanged = e;

      if (!_Accepted(CurrentState))
      {
        AvailableDatasheetsForActiveObjects = null;

        return;
      }

      // Only records that are `AcsBaseModel` are kept. Each is paired with its stored server OIDs,
      // and the owner's mapping identifies the top-level collection.
      _KeysAndClientRecords details = ExtractKeysAndClientRecords
        (e.ObjectRecords.Select(r => r as AcsBaseModel)
          .Where(r => r != null)
          .Select(r => (r, _lastServerMappedOids[r.Record])),
        _lastServerMappedOids[e.OwnerSystemRecord.Record]);

      List<Datasheet> availableDatasheetsForObjects = new List<Datasheet>();

      // Maps each element OID to the OIDs reachable from it, pairing `ElementOids[i]` with
      // `NextOids[i]`. `ToDictionary` throws on a duplicate element OID.
      IDictionary<int, int[]> oidsMap = details.ElementOids
        .Select((id, idx) => (key: id, value: details.NextOids[idx].ToArray()))
        .ToDictionary(_ => _.key, _ => _.value);

      // Nothing is offered when nothing is mapped, or when the only mapped element is the
      // top-level collection.
      if (oidsMap.Count == 0 || (oidsMap.Count == 1 && oidsMap.Keys.First() == details.TopLevelCollectionOid))
      {
        AvailableDatasheetsForActiveObjects = null;

        return;
      }

      foreach (IAdbRecord activeObject in details.ActiveObjects)
      {
        if (oidsMap.TryGetValue(activeObject.Record, out int[] additionalReachable))
        {
          // The set to match is the record's own OID plus everything reachable from it.
          int[] extremesOids = additionalReachable.Append(activeObject.Record).ToArray();

          // Scenarios need an exact set match among the top-level datasheets: equal length and
          // full intersection. Example: the set {5, 9} matches ids {9, 5} but not {5, 9, 12}.
          if (activeObject.Role == AdbRecordRoles.Scenario)
          {
            // Exactly one case is reachable from active scenario
            Datasheet datasheet = _lastServerDatasheets[details.TopLevelCollection].FirstOrDefault(ds =>
              ds.AssociatedIds.Length == extremesOids.Length && extremesOids.Intersect(ds.AssociatedIds).Count() == extremesOids.Length);

            if (datasheet != null)
            {
              availableDatasheetsForObjects.Add(datasheet);
            }
          }
          else
          {
            // Systems accept any of their datasheets whose ids contain the whole set. Example: the
            // set {3, 7} matches {3, 7, 11}.
            if (activeObject.Role == AdbRecordRoles.System)
            {
              foreach (Datasheet ds in _lastServerDatasheets[activeObject.Record].Where(
                ds => extremesOids.Except(ds.AssociatedIds).Count() == 0)) // System may be reachable by cases in which it is containde and some in which it is not.
              {
                availableDatasheetsForObjects.Add(ds);
              }
            }
            else
            {
              // Other objects look one level up. Membership in the parent's demand relief
              // scenarios gets the exact match against the top-level datasheets. Anything else
              // gets the superset rule against its own datasheets.
              IAdbRecord immediateParent = ((AcsNoId)activeObject).ModelParent.Traverse(1).Record;
              if (immediateParent.Traverse(AcsFieldNameConstants.AcsSePressureProtectionRequirement.DemandReliefScenarios).Record.IndexOf(activeObject.Record) > -1)
              {
                // Exactly one scenario is reachable from active scenario.
                Datasheet datasheet = _lastServerDatasheets[details.TopLevelCollection].FirstOrDefault(ds =>
                  ds.AssociatedIds.Length == extremesOids.Length && extremesOids.Intersect(ds.AssociatedIds).Count() == extremesOids.Length);

                if (datasheet != null)
                {
                  availableDatasheetsForObjects.Add(datasheet);
                }
              }
              else
              {
                // Associations always go from bottom to top.
                foreach (Datasheet ds in _lastServerDatasheets[activeObject.Record].Where(
                  ds => extremesOids.Except(ds.AssociatedIds).Count() == 0)) // Object maybe reachable by system withing which it is and all associated systems.
                {
                  availableDatasheetsForObjects.Add(ds);
                }
              }
            }           
          }
        }
        else
        {
          // Special case when a datasheet of type: System - No case is requested. Most propose an alternative anyway
          if (activeObject.Role == AdbRecordRoles.System)
          {
            // An unmapped system still gets its datasheets that have no associations.
            foreach (Datasheet ds in _lastServerDatasheets[activeObject.Record].Where(ds => ds.AssociatedIds.Length == 0))
            {
              availableDatasheetsForObjects.Add(ds);
            }
          }
        }
      }

      // The setter raises the property change, so every computed list, even an empty one, is
      // published.
      AvailableDatasheetsForActiveObjects = availableDatasheetsForObjects;
    }

    private void _RepeatActiveSafetyObjectChanged()
    {
      // Replays the remembered selection through the full handler, including its cancellation and
      // state checks.
      if(_lastSafetyObjectChanged != null)
      {
        OnActiveSafetyObjectChanged(_lastSafetyObjectChanged);
      }      
    }

    public event EventHandler RequestReissueActiveSafetyObject;

    /// <summary>
    /// Raised with empty args. Subscribers are expected to respond by raising a fresh active-object
    /// change.
    /// </summary>
    private void _RequestReissueActiveSafetyObject() => RequestReissueActiveSafetyObject?.Invoke(this, new EventArgs());

    private void _ClearAvailableDatasheetsList()
    {
      // Empties both caches that `OnActiveSafetyObjectChanged` reads. Until the maps are refilled,
      // a lookup there finds no entries.
      _lastServerDatasheets.Clear();
      _lastServerMappedOids.Clear();
    }
  }
}

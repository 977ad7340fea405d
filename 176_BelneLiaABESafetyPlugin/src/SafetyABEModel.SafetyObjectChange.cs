/*
 * Builds the list of datasheets for the currently active safety objects and caches server OIDs for
 * mapped records. The change handler coalesces overlapping events: while one run is awaiting
 * server calls, later events only store their arguments and raise a pending flag, and the running
 * loop restarts with the newest arguments instead of starting a parallel run. Each pass pushes the
 * status it found, shows an updating status, and pops it afterward. _UpdateMappedOidsForObject
 * fills _lastServerMappedOids, recursing from a pressure protection system into its relief devices
 * and line ratings.
 */
using BelneLia.Adb.Acs;
using BelneLia.ABE.SafetyPlugin.Infrastructure;
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using BelneLia.ABE.SafetyPlugin.Resources;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Serialization;
using OperationStatus = BelneLia.ABE.SafetyPlugin.Resources.Status;

namespace BelneLia.ABE.SafetyPlugin
{
   /// <summary>
   /// Model for the safety abe plugin (containing simulation controls, etc.)
   /// </summary>
   public sealed partial class SafetyABEModel : ISafetyPluginModel
   {
      #region Private Helper Methods

      // ReSharper disable once AsyncVoidMethod
      private async void _simulationWindow_SafetyObjectChanged(object sender, ActiveSafetyObjectChangedEventArgs e)
      {
         // Always kept, even when busy, so the running loop can pick up the newest arguments when
         // it restarts.
         _lastSafetyObjectChanged = e;
         if (_isProcessingSafetyObjectChanged)
         {
            _isPendingSafetyObjectChanged = true;
            // Clears the published list so datasheets for a superseded selection are not shown
            // while the running pass finishes.
            AvailableDatasheetsForActiveObjects = null;
            return;
         }

         // Status to restore when processing ends; PushProcessing stores it.
         string origStatus = Status;
         bool couldNotLoad = false;
         try
         {
            _isProcessingSafetyObjectChanged = true;
            bool handleChanged;
            do
            {
               handleChanged = false;
               AcsSePressureProtectionRequirement? system;
               // Loading only proceeds with records, an open workspace and auto transfer allowed;
               // otherwise the list is cleared and the handler exits.
               if (e.ObjectRecords != null && CurrentState != CurrentStateEnum.WorkspaceClosing &&
                 (await _CanAutoTransfer()))
               {
                  // If the record is from an item we have not mapped, return as
                  // we don't need to load datasheets for it.
                  // Otherwise, set the status and load the datasheets.
                  system = (AcsSePressureProtectionRequirement)e.OwnerSystemRecord;
                  // A null owner system passes through; only a non-null system that is not mapped
                  // stops loading.
                  if (system != null && !_IsItemMapped(system))
                  {
                     AvailableDatasheetsForActiveObjects = null;
                     // This early return and the one below happen before this pass's push, so
                     // skipping the final pop keeps push and pop balanced.
                     return;
                  }

                  PushProcessing(origStatus);
                  Status = OperationStatus.UpdatingDatasheets;
               }
               else
               {
                  AvailableDatasheetsForActiveObjects = null;
                  return;
               }

               try
               {
                  // Filled from every record and merged below, so the same datasheet can arrive
                  // more than once.
                  var availableDatasheetsForActiveObjects = new List<Datasheet>();

                  foreach (AcsSeBaseModel record in e.ObjectRecords)
                  {
                     // Now that we have args, handle processing if we have records
                     // This first special-case reliefscenario is needed because we must get 
                     // both the relief scenario record as well as its corresponding relief device.
                     if (record is AcsSeReliefScenario rs)
                     {
                        var reliefscenarioOrificeSizing = rs.TotalOrificeConstraints.OrificeSizing;
                        // Only a PSV orifice sizing is looked up; when the cast yields null the
                        // total sizing is skipped.
                        var reliefscenarioOrificeSizePSVRecord = reliefscenarioOrificeSizing.CastTo<AcsSePsvOrificeSizing>();
                        if (reliefscenarioOrificeSizePSVRecord != null)
                        {
                           availableDatasheetsForActiveObjects.AddRange(await _GetAvailableDatasheetsForObject(reliefscenarioOrificeSizePSVRecord, system));
                        }
                        // GUIDs of both the installed and the spare devices of this scenario, used
                        // to filter PRD constraints below.
                        var reliefDevicesInRS = rs.ReliefDeviceConfiguration.ReliefDevices.AsEnumerable().Concat(rs.ReliefDeviceConfiguration.SpareReliefDevices.AsEnumerable());
                        var reliefDevicesGuidsInRS = reliefDevicesInRS
                           .Select(x => x.Record.RecordGuid())
                           .ToHashSet();

                        foreach (AcsSePrdConstraintsDefinition prd in rs.PrdConstraintsDefinitions.AsEnumerable())
                        {
                           // Do not double-calc for totals as these prds will only have orifice sizing.
                           if (prd.Record.RecordGuid() == rs.TotalOrificeConstraints.Record.RecordGuid())
                           {
                              // The totals entry only carries orifice sizing already handled
                              // above, so processing it again would duplicate work.
                              continue;
                           }
                           // Only update datasheets for prds owned by this relief device 
                           if (!reliefDevicesGuidsInRS.Contains(prd.ReliefDevice.Record.RecordGuid()))
                           {
                              // Skips constraints whose relief device is in neither the installed
                              // nor the spare set of this scenario.
                              continue;
                           }
                           var recordOrificeSizingRecord = prd.OrificeSizing.CastTo<AcsSePsvOrificeSizing>();
                           if (recordOrificeSizingRecord is null)
                           {
                              continue;
                           }

                           availableDatasheetsForActiveObjects.AddRange(await _GetAvailableDatasheetsForObject(recordOrificeSizingRecord, system, prd.ReliefDevice));
                        }
                     }
                     else if (record is AcsSeReliefDevice device)
                     {
                        // Need to update from the first linked PRD if it exists. Just pick one, no good
                        // way of knowing which is needed if multiple linked.
                        var relatedPrd = system?.BindingOrificeScenario?.Record is not null ?
                           system.BindingOrificeScenario.PrdConstraintsDefinitions.AsEnumerable().FirstOrDefault(x => x.ReliefDevice.Record.RecordGuid() == device.Record.RecordGuid())
                           : null;
                        // relatedPrd is null when the system has no binding scenario record or no
                        // PRD references this device, and then no extra lookup is made.
                        var relatedPrdOrificeSizingRecord = relatedPrd?.OrificeSizing.CastTo<AcsSePsvOrificeSizing>();
                        if (relatedPrdOrificeSizingRecord is not null)
                        {
                           availableDatasheetsForActiveObjects.AddRange(await _GetAvailableDatasheetsForObject(relatedPrdOrificeSizingRecord, system, device));
                        }
                     }

                     // The record itself is always queried as well, in addition to any PSV sizing
                     // found for it.
                     availableDatasheetsForActiveObjects.AddRange(await _GetAvailableDatasheetsForObject(record, system));

                     if (_isPendingSafetyObjectChanged)
                     {
                        // A newer event arrived, so remaining records are skipped; the partial
                        // list is discarded below.
                        break;
                     }
                  }

                  // A new safety object has come in, we don't want to push this dataset to the UI.
                  if (!_isPendingSafetyObjectChanged)
                  {
                     // Merges duplicates with DatasheetComparer and orders them with
                     // DatasheetSorter, so two records yielding the same datasheet show it once.
                     var list = availableDatasheetsForActiveObjects
                        .Distinct(new Datasheet.DatasheetComparer())
                        .ToList();
                     list.Sort(Datasheet.DatasheetSorter);
                     AvailableDatasheetsForActiveObjects = list;
                  }
               }
               catch (OperationCanceledException)
               {
                  // On cancellation the published list is left unchanged and no restart happens.
                  couldNotLoad = true;
               }
               catch (ServerErrorException ex)
               {
                  Logging.Logger.LogServerError(ex, "Server error with status: " + Status);
                  AvailableDatasheetsForActiveObjects = null;
                  couldNotLoad = true;
               }
               catch (Exception ex)
               {
                  Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception while updating available datasheets for an object with operation status: " + Status);
                  // Unexpected failures drop the connection in the background rather than awaiting
                  // it here.
                  _DisconnectFireAndForget();
                  couldNotLoad = true;
               }

               // Restarts with the latest arguments only if this pass succeeded; the pop restores
               // the status, which is then pushed again by the next pass.
               if (_isPendingSafetyObjectChanged && !couldNotLoad)
               {
                  e = _lastSafetyObjectChanged;
                  _isPendingSafetyObjectChanged = false;
                  origStatus = PopProcessing();
                  handleChanged = true;
               }
            }
            while (handleChanged);
         }
         finally
         {
            // Reset in finally so an exception or early return cannot leave the handler ignoring
            // every later event.
            _isProcessingSafetyObjectChanged = false;
            _isPendingSafetyObjectChanged = false;
         }

         // Balances the push of the last completed pass, restoring the status captured before it.
         Status = PopProcessing();
      }

      /// <summary>
      /// Stores the server OID for a record in _lastServerMappedOids, only while link is enabled;
      /// refRecord is passed through to the OID lookup for records that are neither systems nor
      /// tanks.
      /// </summary>
      private async Task _UpdateMappedOidsForObject(
         AcsSeBaseModel record,
         AcsSePressureProtectionRequirement parentSystem,
         object refRecord)
      {
         if (CurrentState != CurrentStateEnum.LinkEnabled)
         {
            return;
         }

         // One entry per record; returning here also keeps the Add calls below from hitting an
         // existing key.
         if (_lastServerMappedOids.ContainsKey(record.Record))
         {
            return;
         }

         // Exact type comparison, so derived types fall through to the general branch.
         if (typeof(AcsSePressureProtectionRequirement) == record.GetType())
         {
            // Handle parent system and its relief devices. The ADS API does not
            // let us handle mapping for other objects without
            // parent system objects. If we need a relief device, pass in
            // the parent system.
            var system = (AcsSePressureProtectionRequirement)record;
            int? systemOid = _GetMappedOidForSystem(system);
            if (systemOid is null)
            {
               // With link enabled a system is expected to have an OID, so a missing one is
               // treated as an error instead of being skipped.
               throw new InvalidOperationException("Somehow we don't have a mapped OID for system " +
                  system.Name.VarValue + " even though that shouldn't be possible with link enabled.");
            }

            _lastServerMappedOids.Add(system.Record, systemOid.GetValueOrDefault());

            // Devices have to be explicitly handled and must be mapped independently.
            foreach (var device in system.SelectedReliefDeviceConfiguration.ReliefDevices.AsEnumerable())
            {
               // Only devices of the selected configuration are mapped, each with this system as
               // parent.
               await _UpdateMappedOidsForObject(device, system, null);
            }

            foreach (var reliefConstraint in system.BindingOrificeScenario.PipeLineConstraintsDefinitions.AsEnumerable())
            {
               // Line ratings of the binding scenario's pipeline constraints are mapped through
               // the general branch with this system as parent.
               await _UpdateMappedOidsForObject(reliefConstraint.LineRating, system, null);
            }
         }
         else if (typeof(AcsSeStorageTank) == record.GetType())
         {
            var tank = (AcsSeStorageTank)record;
            var systemOid = _GetMappedOidForTank(tank);
            if (!systemOid.HasValue)
            {
               // An unmapped tank is skipped silently and not cached, so a later call looks it up
               // again.
               return;
            }
            _lastServerMappedOids.Add(tank.Record, systemOid.GetValueOrDefault());
         }
         else
         {
            if (parentSystem is null)
            {
               // Any other record needs its parent system for the lookup.
               throw new InvalidOperationException();
            }
            int? mappedOidForRecord = await _GetOidForObject(record, parentSystem, refRecord);
            if (!mappedOidForRecord.HasValue)
            {
               // No OID means nothing is cached, and a later call will query again.
               return;
            }
            _lastServerMappedOids.Add(record.Record, mappedOidForRecord.GetValueOrDefault());
         }
      }

      #endregion
   }
}

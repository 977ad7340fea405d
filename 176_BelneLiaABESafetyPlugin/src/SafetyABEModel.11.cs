using BelneLia.Adb.Acs;
using BelneLia.ABE.SafetyPlugin.AdsAdapter;
using BelneLia.ABE.SafetyPlugin.AdsAdapter.IntsimInterfaces;
using BelneLia.ABE.SafetyPlugin.Infrastructure;
using BelneLia.ABE.SafetyPlugin.Infrastructure.Commands;
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using BelneLia.ABE.SafetyPlugin.Properties;
using BelneLia.ABE.SafetyPlugin.Resources;
using BelneLia.ABE.SafetyPlugin.ViewModel.Ribbon;
using BelneLia.ABE.SafetyPlugin.ViewModel.Validation;
using BelneLia.Visualisation.CommonShell.Infrastructure.Wpf.Config;
using BelneLia.Visualisation.CommonShell.Infrastructure.Wpf.Services;
using BelneLia.Visualisation.DataImport.Core;
using BelneLia.Visualisation.DataImport.Core.Common;
using BelneLia.Visualisation.DataImport.Core.ModelProperties;
using BelneLia.Visualisation.DataImport.WpfUi;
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
         // Keep the newest arguments even while busy, so the running loop can pick them up once
         // the current pass finishes.
         _lastSafetyObjectChanged = e;
         // This async void handler can be entered again at any await. A second call only flags
         // itself as pending and clears the shown datasheets; the first call's loop then
         // reprocesses using the latest arguments.
         if (_isProcessingSafetyObjectChanged)
         {
            _isPendingSafetyObjectChanged = true;
            AvailableDatasheetsForActiveObjects = null;
            return;
         }

         // The status from before processing started; it is pushed below and restored through
         // PopProcessing.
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
               // Nothing is loaded without records, while the workspace is closing, or when
               // auto-transfer is not allowed; the datasheet list is cleared instead.
               if (e.ObjectRecords != null && CurrentState != CurrentStateEnum.WorkspaceClosing &&
                 (await _CanAutoTransfer()))
               {
                  // If the record is from an item we have not mapped, return as
                  // we don't need to load datasheets for it.
                  // Otherwise, set the status and load the datasheets.
                  system = (AcsSePressureProtectionRequirement)e.OwnerSystemRecord;
                  // Records owned by an unmapped system need no datasheets. The finally block
                  // still clears the busy and pending flags on this early return.
                  if (system != null && !_IsItemMapped(system))
                  {
                     AvailableDatasheetsForActiveObjects = null;
                     return;
                  }

                  // Each push here is balanced by the PopProcessing when a pending change restarts
                  // the loop, or by the one after the loop.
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
                  var availableDatasheetsForActiveObjects = new List<Datasheet>();

                  foreach (AcsSeBaseModel record in e.ObjectRecords)
                  {
                     // Now that we have args, handle processing if we have records
                     // This first special-case reliefscenario is needed because we must get 
                     // both the relief scenario record as well as its corresponding relief device.
                     if (record is AcsSeReliefScenario rs)
                     {
                        // For a relief scenario, the total orifice sizing is collected first when
                        // it is a PSV sizing. It is passed without a device, unlike the per-PRD
                        // sizings below.
                        var reliefscenarioOrificeSizing = rs.TotalOrificeConstraints.OrificeSizing;
                        var reliefscenarioOrificeSizePSVRecord = reliefscenarioOrificeSizing.CastTo<AcsSePsvOrificeSizing>();
                        if (reliefscenarioOrificeSizePSVRecord != null)
                        {
                           availableDatasheetsForActiveObjects.AddRange(await _GetAvailableDatasheetsForObject(reliefscenarioOrificeSizePSVRecord, system));
                        }
                        // Spare devices count as part of the scenario, so their PRDs are not
                        // filtered out below.
                        var reliefDevicesInRS = rs.ReliefDeviceConfiguration.ReliefDevices.AsEnumerable().Concat(rs.ReliefDeviceConfiguration.SpareReliefDevices.AsEnumerable());
                        var reliefDevicesGuidsInRS = reliefDevicesInRS
                           .Select(x => x.Record.RecordGuid())
                           .ToHashSet();

                        // PRDs whose device is not in this scenario's configuration are skipped,
                        // as is the totals record itself.
                        foreach (AcsSePrdConstraintsDefinition prd in rs.PrdConstraintsDefinitions.AsEnumerable())
                        {
                           // Do not double-calc for totals as these prds will only have orifice sizing.
                           if (prd.Record.RecordGuid() == rs.TotalOrificeConstraints.Record.RecordGuid())
                           {
                              continue;
                           }
                           // Only update datasheets for prds owned by this relief device 
                           if (!reliefDevicesGuidsInRS.Contains(prd.ReliefDevice.Record.RecordGuid()))
                           {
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
                        var relatedPrd = system.BindingOrificeScenario?.Record is not null ?
                           system.BindingOrificeScenario.PrdConstraintsDefinitions.AsEnumerable().FirstOrDefault(x => x.ReliefDevice.Record.RecordGuid() == device.Record.RecordGuid())
                           : null;
                        var relatedPrdOrificeSizingRecord = relatedPrd?.OrificeSizing.CastTo<AcsSePsvOrificeSizing>();
                        if (relatedPrdOrificeSizingRecord is not null)
                        {
                           availableDatasheetsForActiveObjects.AddRange(await _GetAvailableDatasheetsForObject(relatedPrdOrificeSizingRecord, system, device));
                        }
                     }

                     // Every record also contributes its own datasheets, whichever branch ran
                     // above.
                     availableDatasheetsForActiveObjects.AddRange(await _GetAvailableDatasheetsForObject(record, system));

                     // A newer safety object arrived during an await; stop collecting, because
                     // this partial list is thrown away.
                     if (_isPendingSafetyObjectChanged)
                     {
                        break;
                     }
                  }

                  // A new safety object has come in, we don't want to push this dataset to the UI.
                  if (!_isPendingSafetyObjectChanged)
                  {
                     // Different sizings can yield the same datasheet, so duplicates are removed
                     // by the datasheet comparer before the fixed sort order is applied.
                     var list = availableDatasheetsForActiveObjects
                        .Distinct(new Datasheet.DatasheetComparer())
                        .ToList();
                     list.Sort(Datasheet.DatasheetSorter);
                     AvailableDatasheetsForActiveObjects = list;
                  }
               }
               catch (OperationCanceledException)
               {
                  // On cancellation or error, couldNotLoad stops the loop from reprocessing a
                  // pending object. The pending flag is then cleared in finally.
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
                  // Unexpected errors drop the connection rather than leaving it in an unknown
                  // state.
                  _DisconnectFireAndForget();
                  couldNotLoad = true;
               }

               // Restart with the latest arguments. Popping here gives back the status pushed for
               // this pass, and the next pass pushes it again.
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
            // Reset in finally so an exception or early return never leaves later events stuck in
            // the pending state.
            _isProcessingSafetyObjectChanged = false;
            _isPendingSafetyObjectChanged = false;
         }

         Status = PopProcessing();
      }

      private async Task _UpdateMappedOidsForObject(
         AcsSeBaseModel record,
         AcsSePressureProtectionRequirement parentSystem,
         object refRecord)
      {
         // Server IDs are only looked up while the link is enabled.
         if (CurrentState != CurrentStateEnum.LinkEnabled)
         {
            return;
         }

         // Each record is resolved once per cache lifetime. This check also keeps the Add calls
         // below from throwing on duplicate keys.
         if (_lastServerMappedOids.ContainsKey(record.Record))
         {
            return;
         }

         // This is an exact type match, so derived types fall to the generic branch, which
         // requires a parent system.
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
               throw new InvalidOperationException("Somehow we don't have a mapped OID for system " +
                  system.Name.VarValue + " even though that shouldn't be possible with link enabled.");
            }

            // The system is cached before its children are resolved, since their lookups are done
            // relative to it.
            _lastServerMappedOids.Add(system.Record, systemOid.GetValueOrDefault());

            // Devices have to be explicitly handled and must be mapped independently.
            foreach (var device in system.SelectedReliefDeviceConfiguration.ReliefDevices.AsEnumerable())
            {
               await _UpdateMappedOidsForObject(device, system, null);
            }

            foreach (var reliefConstraint in system.BindingOrificeScenario.PipeLineConstraintsDefinitions.AsEnumerable())
            {
               await _UpdateMappedOidsForObject(reliefConstraint.LineRating, system, null);
            }
         }
         else if (typeof(AcsSeStorageTank) == record.GetType())
         {
            var tank = (AcsSeStorageTank)record;
            var systemOid = _GetMappedOidForTank(tank);
            if (!systemOid.HasValue)
            {
               // An unmapped tank is not cached, so it is looked up again on the next call.
               return;
            }
            _lastServerMappedOids.Add(tank.Record, systemOid.GetValueOrDefault());
         }
         else
         {
            // Items other than systems and tanks can only be found under a parent system on the
            // server.
            if (parentSystem is null)
            {
               throw new InvalidOperationException();
            }
            // A record with no server match is left out of the cache and retried on later calls.
            int? mappedOidForRecord = await _GetOidForObject(record, parentSystem, refRecord);
            if (!mappedOidForRecord.HasValue)
            {
               return;
            }
            _lastServerMappedOids.Add(record.Record, mappedOidForRecord.GetValueOrDefault());
         }
      }

      private async Task<int?> _GetOidForObject(AcsSeBaseModel record, AcsSePressureProtectionRequirement parentSystem, object refRecord)
      {
         if (!_lastServerMappedOids.TryGetValue(record.Record, out int oid))
         {
            // Records from the parameter set are authored by the product library. Records with no
            // author database name get an empty author; any other author maps to the parent
            // system's name.
            string author = record.AuthorRecord?.DbName switch
            {
               AcsParameterSet.ID => _productLibrary,
               _ => string.IsNullOrEmpty(record.AuthorRecord?.DbName) ? "" : parentSystem.Name.VarValue
            };
            // Use the related device's name when a PRD is given, unless it is an orifice sizing
            // whose device is the system itself. Otherwise use the system name, with "PSV-1" when
            // the name is blank. A non-null refRecord must be an AcsSePrdConstraintsDefinition or
            // the cast throws.
            string expectedItemName = !(refRecord is null) && (record is not AcsSePsvOrificeSizing ||
               ((AcsSePrdConstraintsDefinition)refRecord).ReliefDevice.Record.RecordGuid() != parentSystem.Record.RecordGuid())
               ? 
               ((AcsSePrdConstraintsDefinition)refRecord).ReliefDevice.Name.VarValue
               :
               string.IsNullOrWhiteSpace(parentSystem.Name.VarValue) ? "PSV-1" : parentSystem.Name.VarValue;
            var actualMappedItems = await _ads.GetMappedItems();

            if (string.IsNullOrWhiteSpace(author) && record is AcsSeReliefDevice device && device.Template.Type == DeviceType.Rupture)
            {
               // If this is a rupture disk, we do not have to have an author record
               author = "";
            }

            // NOTE: The order of these checks is very sensitive. For instance, AcsSeComponent and AcsSeStream
            // both can contain Orifices in their History, and it must be handled independently from other orifices
            // from History, but an orifice inside an AcsSePsvOrificeSizing must be handled separately from the component
            // it is associated with.
            string? abeSpecificType = null;
            // The server class each record type is mapped under. Other types keep null and only
            // match through the nested searches below.
            if (record is AcsSePsvOrificeSizing)
            {
               abeSpecificType = "VendorSizingInterface";
            }
            else if (record is AcsSeReliefDevice)
            {
               abeSpecificType = "ConstraintDefinitionInterface";
            }
            else if (record is AcsSeReliefDeviceConfiguration)
            {
               abeSpecificType = "ConstraintDefinition";
            }
            record.AcsGetSpecificType(out string? parentRecordSpecificType);

            // Both queries are deferred, so they are evaluated against the fetched list each time
            // they are enumerated.
            IEnumerable<MappableObject>? containingItemMappedRecords = from m in actualMappedItems
                                                                       where m.DbName == expectedItemName
                                                                       select m;

            IEnumerable<MappableObject>? actualMappedRecords =
               from m in containingItemMappedRecords
               where m.Class == abeSpecificType
               select m;

            IEnumerable<MappableObject>? possibleMappedRecords = null;

            // True in cases where we search through one level of items (say, a history-item) before our
            // desired record.
            bool isRecordInNested = false;
            // With no direct class match, search one level down in the children of items with the
            // expected name. Unhandled record types yield no ID.
            if (actualMappedRecords == null || actualMappedRecords.Count() == 0)
            {
               if (record is AcsSeOrifice && parentRecordSpecificType == "VendorSizingInterface")
               {
                  possibleMappedRecords = from m in containingItemMappedRecords
                                          from n in m.Children ?? []
                                          where n.Class == "Orifice"
                                          select n;
                  isRecordInNested = true;
               }
               else if (record is AcsSeReliefDevice && parentRecordSpecificType == "VendorSizingInterface")
               {
                  possibleMappedRecords = from m in containingItemMappedRecords
                                          from n in m.Children ?? []
                                          where n.Class == "RuptureDisk" || n.Class == "Valve"
                                          select n;
                  isRecordInNested = true;
               }
               else if (record is AcsSeSourceModel && parentRecordSpecificType == "AcsSePressureProtectionRequirement")
               {
                  possibleMappedRecords = from m in containingItemMappedRecords
                                          from n in m.Children ?? []
                                          where n.Class == Report2Type.ToString()
                                          select n;
                  isRecordInNested = true;
               }
               else if (record is AcsSeReliefScenario && parentRecordSpecificType == "AcsSePressureProtectionRequirement")
               {
                  // Relief Scenarios may be the source record of the Base-Case, in which case it will have
                  // its own record mapped to ABE scenarios. Search for that case first.
                  possibleMappedRecords =
                       from m in containingItemMappedRecords
                       where m.Class == AscType.ToString()
                       select m;
                  // First look for a scenario mapped directly; only if none exists, look for one
                  // nested under a mapped item.
                  if (possibleMappedRecords?.Count() == 0)
                  {
                     // If we did not find the Relief scenario mapped directly, try checking for the
                     // ABE-HYSYS relief scenario case (Mapped ABE scenario child record).
                     isRecordInNested = true;
                     possibleMappedRecords =
                        from m in containingItemMappedRecords
                        from n in m.Children ?? []
                        where n.Class == AscType.ToString()
                        select n;
                  }
               }
               else
               {
                  return null;
               }
            }
            // When several items match, the first one is used. The nested flag decides which
            // result set is read.
            MappableObject? matchingRecord = isRecordInNested ? 
               possibleMappedRecords?.FirstOrDefault()
               :
               actualMappedRecords?.FirstOrDefault();
            if (matchingRecord is not null )
            {
               return matchingRecord.ID;
            }
            return null;
         }
         return oid;
      }

      #endregion
   }
}

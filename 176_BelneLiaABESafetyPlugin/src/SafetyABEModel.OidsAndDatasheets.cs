/*
 * Resolves server object ids and confirmed safety datasheets for pressure-relief systems, relief
 * assemblies and storage tanks, and builds web links to datasheets. _GetOidForObject and
 * _GetAvailableDatasheetsForObject both branch on the record type, and first redirect a
 * loss-of-containment record to its primary opening. For a reference that cannot be written, the
 * oid lookup reuses the cached _lastServerSystemOids and _lastServerSystems. Otherwise it queries
 * the server by name through ABEMessaging, and on success records mappings through _MapDbObject.
 * The refresh helpers reload the server system and tank caches that these lookups and
 * EnumeratePsvSystemData read.
 */
using BelneLia.Adb.Acs;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Web;
using Adb = BelneLia.Adb;
using CefSharp.Wpf;
using BelneLia.ABE.SafetyPlugin.XmlHelpers;
using BelneLia.Visualisation.CommonShell;
using static BelneLia.ABE.SafetyPlugin.Logging;
using BelneLia.ABE.SafetyPlugin.Resources;
using System.Dynamic;
using System.Windows.Threading;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using System.Security.Authentication;
using System.Net.Http;
using CefSharp;
using System.Runtime.InteropServices;
using Task = System.Threading.Tasks.Task;
using BelneLia.Adb.Acs;
using System.Linq;
using MappingADS = System.Tuple<string, BelneLia.ABE.SafetyPlugin.SafetyObjectType, System.Guid, string, int?>;
using MappingADBModel = System.Tuple<string, BelneLia.ABE.SafetyPlugin.SafetyObjectType, System.Guid>;
using System.Threading.Tasks;
using System.IO;

namespace BelneLia.ABE.SafetyPlugin
{
    public sealed partial class SafetyABEModel : ISafetyPluginModel, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Returns a server oid for the record, or null when none is resolved. Along the way it
        /// maps the matching assembly parts or tank to server objects, and clears the link of a PRD
        /// system whose name the server does not know. When refRecord is given, the system branch
        /// reads its database reference from refRecord instead of from record.
        /// </summary>
        private async Task<int?> _GetOidForObject(AcsSeBaseModel record,
                     AcsSePressureProtectionRequirement parentSystem,
                     object refRecord = null)
        {

            // The server reports a missing object as result 0.
            const int NotFound = 0;

            int? oid = null;

            if (record.RecordType == "PsvAdsPrdSystem")
            {
                // A system record stands as its own parent when none is passed.
                if (parentSystem == null)
                    parentSystem = record.As<AcsSePressureProtectionRequirement>(false);

                var layerOfProtectionAnalysis = parentSystem.LayerOfProtectionAnalysis;

                var adsPrdReference = (refRecord ?? record).As<IAcsDbReference>(false);
                string adsPrdName;
                var sysName = parentSystem.Name.VarValue;
                // A reference that cannot be written is bound to a server id. If that id is among
                // the last fetched system oids, it is returned directly and the name query is
                // skipped. Otherwise the name is looked up by id in the cached systems; with no
                // match the name stays null, no query runs and oid stays null.
                if (!adsPrdReference.IsWritable(IsWritableFlags.None))
                {
                    var prdOid = adsPrdReference.DatabaseId;
                    if (_lastServerSystemOids.Contains(prdOid))
                    {
                        oid = prdOid;
                        adsPrdName = null;
                    }
                    else
                    {
                        adsPrdName = _lastServerSystems.Values.FirstOrDefault(x => x.Id == prdOid)?.DbName;
                    }
                }
                else
                {
                    adsPrdName = adsPrdReference.DatabaseName;
                }
                if (adsPrdName != null)
                {
                    // The query names the system by the key of the parent system name and the PRD
                    // by its database name.
                    var prdResult = await ABEMessaging.DoesProcSystemObjectExistAsync(_activeChannel, SystemKey(sysName), "PsvAdsPrdSystem", adsPrdName);
                    if (prdResult.result == NotFound)
                    {
                        // The server lacks the object, so the record's link is reset to a null
                        // reference and oid stays null.
                        _ResetAdsLink(AcsDbReference.MakeNull(), record);
                    }
                    else
                    {
                        oid = prdResult.result;
                    }
                }
            }
            else if (record.IsA<AcsSePsvLossOfContainment>(false))
            {
                var lossOfContainment = record.As<AcsSePsvLossOfContainment>(false);
                // From here on, record is the primary opening. Only an assembly opening can carry
                // an oid, so anything else returns null at once.
                record = lossOfContainment.PrimaryOpening.VarValue;
                if (record == null || record.RecordType != "PsvAdsPrdAssembly")
                {
                    return null;
                }
            }

            // Reached both by assembly records and by openings taken from a loss of containment.
            if (record.RecordType == "PsvAdsPrdAssembly")
            {
                var opening = record.As<AcsSeOpening>(false);

                // The owning requirement sits two equipment levels above the assembly.
                var parentSystemThis = (AcsSePressureProtectionRequirement)record.ParentEquipment.ParentEquipment.Record;

                // The explicit cast throws InvalidCastException if the solver holds some other
                // non-null type.
                var psvOrificeSizing = (AcsSePsvOrificeSizing)opening.ReliefCalculations.CalculationSolver.VarValue;
                var lineData = psvOrificeSizing.LineData;

                var adsPrdReference = parentSystemThis.As<IAcsDbReference>(false);
                string adsPrdName;
                // This resolves the id the same way as the system branch, but passes the name
                // found through SystemKey. A cached system oid is returned as it is, with no
                // mappings made.
                if (!adsPrdReference.IsWritable(IsWritableFlags.None))
                {
                    var prdOid = adsPrdReference.DatabaseId;
                    if (_lastServerSystemOids.Contains(prdOid))
                    {
                        oid = prdOid;
                        adsPrdName = null;
                    }
                    else
                    {
                        var foundName = _lastServerSystems.Values.FirstOrDefault(x => x.Id == prdOid)?.DbName;
                        adsPrdName = (foundName != null) ? SystemKey(foundName) : null;
                    }
                }
                else
                {
                    adsPrdName = SystemKey(adsPrdReference.DatabaseName);
                }

                if (adsPrdName != null)
                {
                    // oid takes the server result even when it is 0 or less. In that case nothing
                    // is mapped and the method returns that number, for example 0, rather than
                    // null.
                    if ((oid = (await ABEMessaging.DoesProcSystemObjectExistAsync(_activeChannel, adsPrdName, "PsvAdsPrdAssembly", parentSystemThis.Name.VarValue)).result) > 0)
                    {
                        var opRefference = opening.As<IAcsDbReference>(false);
                        // The opening is mapped as the primary opening under the assembly oid.
                        MappingADS mapping = MakeMapping(oid.Value, opening.Name.VarValue, opRefference.RootRecord.RecordGuid(), opRefference.DatabaseName, OpeningSubType.PrimaryOpening);
                        _MapDbObject(mapping, opening);

                        // This asks whether a PSV orifice object already exists under this
                        // assembly. Its sizing is mapped only when the server also returns a
                        // database name. GetOrificeSizingMethod throws InvalidOperationException
                        // if no relief scenario refers to this sizing.
                        var psvOrificeStatus = await ABEMessaging.DoesMappedPsvOrificeAlreadyExistAsync(_activeChannel, adsPrdName, oid);
                        if (psvOrificeStatus.result != NotFound)
                        {
                            var psv_dbName = psvOrificeStatus.subResultStr;

                            if (psv_dbName != null)
                            {
                                var orificeSizingMethod = GetOrificeSizingMethod(psvOrificeSizing, parentSystemThis);
                                MappingADS mappingPsvSizing = MakeMapping(psvOrificeStatus.result, psv_dbName, psvOrificeSizing.RootRecord.RecordGuid(), "PSV Sizing - " + parentSystemThis.Name.VarValue);
                                _MapDbObject(mappingPsvSizing, psvOrificeSizing, orificeSizingMethod);

                                // The sizing object is passed as both arguments so that the
                                // solver-change handling runs against the newly mapped object.
                                _CalculationSolverVariablesHaveChanged(psvOrificeSizing, psvOrificeSizing);
                            }
                        }

                        // The inlet line is mapped under the same assembly oid with the InletLine
                        // subtype. Its line rating is mapped only if the server reports one with a
                        // name.
                        if (lineData != null)
                        {
                            var lineRating = lineData.LineRating;
                            var inletLineRefference = lineData.As<IAcsDbReference>(false);
                            MappingADS mapping2 = MakeMapping(oid.Value, "Inlet Line - " + parentSystemThis.Name.VarValue, inletLineRefference.RootRecord.RecordGuid(), inletLineRefference.DatabaseName, OpeningSubType.InletLine);
                            _MapDbObject(mapping2, lineData);

                            var lineRatingStatus = await ABEMessaging.DoesMappedLineAlreadyExistAsync(_activeChannel, adsPrdName, oid);
                            if (lineRatingStatus.result != NotFound)
                            {
                                var ratingName = lineRatingStatus.subResultStr;

                                if (ratingName != null)
                                {
                                    // This gives the line and orifice methods of the first relief
                                    // scenario whose pipe-line constraint holds this rating, and
                                    // it throws if there is none.
                                    var lineSizingMethod = GetLineSizingMethod(lineRating, parentSystemThis);

                                    var lineRatingRefference = lineRating.As<IAcsDbReference>(false);
                                    MappingADS mapping3 = MakeMapping(lineRatingStatus.result, ratingName, lineRatingRefference.RootRecord.RecordGuid(), lineRatingRefference.DatabaseName, lineSizingMethod, "Single-Phase Viscous Liquid Line Sizing");
                                    _MapDbObject(mapping3, lineRating);
                                }
                            }
                        }
                    }
                }
            }
            else if (record.IsA<AcsSeStorageTank>(false))
            {
                // Tanks resolve their parent system exactly as assemblies do. They are queried as
                // PsvAdsStorageTank under the parent system name and mapped with TankItem as their
                // name and the label "Tank".
                var tank = record.As<AcsSeStorageTank>(false);
                var parentSystemTank = (AcsSePressureProtectionRequirement)record.ParentEquipment.ParentEquipment.Record;

                var adsPrdReference = parentSystemTank.As<IAcsDbReference>(false);
                string adsPrdName;
                if (!adsPrdReference.IsWritable(IsWritableFlags.None))
                {
                    var prdOid = adsPrdReference.DatabaseId;
                    if (_lastServerSystemOids.Contains(prdOid))
                    {
                        oid = prdOid;
                        adsPrdName = null;
                    }
                    else
                    {
                        var foundName = _lastServerSystems.Values.FirstOrDefault(x => x.Id == prdOid)?.DbName;
                        adsPrdName = (foundName != null) ? SystemKey(foundName) : null;
                    }
                }
                else
                {
                    adsPrdName = SystemKey(adsPrdReference.DatabaseName);
                }

                if (adsPrdName != null)
                {
                    if ((oid = (await ABEMessaging.DoesProcSystemObjectExistAsync(_activeChannel, adsPrdName, "PsvAdsStorageTank", parentSystemTank.Name.VarValue)).result) > 0)
                    {
                        var adsTankReference = tank.As<IAcsDbReference>(false);
                        MappingADS mapping = MakeMapping(oid.Value, tank.TankItem.VarValue, adsTankReference.RootRecord.RecordGuid(), adsTankReference.DatabaseName, "", "Tank");
                        _MapDbObject(mapping, tank);
                    }
                }
            }

            // The value is null when nothing was resolved. Otherwise it is a cached system oid or
            // the server's raw result, which can be 0 or less for assemblies and tanks.
            return oid;
        }


        /// <summary>
        /// Returns the confirmed datasheets in the "Safety" category that belong to the record,
        /// starting from an empty sequence. When the server's subResult is null, the assignment
        /// inside the condition leaves result null, so a caller can receive null instead of an
        /// empty sequence.
        /// </summary>
        private async Task<IEnumerable<Datasheet>> _GetAvailableDatasheetsForObject(AcsSeBaseModel record,
                     AcsSePressureProtectionRequirement parentSystem,
                     object refRecord = null)
        {

            IEnumerable<Datasheet> result = Enumerable.Empty<Datasheet>();

            string datasheetId;
            if (record.RecordType == "PsvAdsPrdSystem")
            {
                if (parentSystem == null)
                    parentSystem = record.As<AcsSePressureProtectionRequirement>(false);

                var layerOfProtectionAnalysis = parentSystem.LayerOfProtectionAnalysis;

                var adsPrdReference = (refRecord ?? record).As<IAcsDbReference>(false);
                // Only a system reference bound to the server is queried, and it is queried by its
                // stored database name.
                if (!adsPrdReference.IsWritable(IsWritableFlags.None))
                {
                    var adsPrdName = adsPrdReference.DatabaseName;

                    if ((result = (await ABEMessaging.GetMappedDatasheetForProcSystemObjectAsync(_activeChannel, adsPrdName, "PsvAdsPrdSystem")).subResult) != null)
                    {
                        result = result.Where(ds => ds.Status == DatasheetStatus.Confirmed && ds.DatasheetCategory == "Safety");
                    }
                }
            }
            else if (record.IsA<AcsSePsvLossOfContainment>(false))
            {
                var lossOfContainment = record.As<AcsSePsvLossOfContainment>(false);
                record = lossOfContainment.PrimaryOpening.VarValue;
                if (record == null || record.RecordType != "PsvAdsPrdAssembly")
                {
                    // A loss of containment whose primary opening is missing or not an assembly
                    // yields the still-empty result.
                    return result;
                }
            }

            // The datasheet id follows the record kind: an assembly uses
            // "PressureProtectionRequirements", a tank uses "PsvStorageTanks", and any other
            // record uses null, which skips the query.
            if ((datasheetId = ((record.RecordType == "PsvAdsPrdAssembly") ? "PressureProtectionRequirements" : (record.IsA<AcsSeStorageTank>(false) ? "PsvStorageTanks" : null))) != null)
            {
                // parentSystem here is the argument, or the record itself when the system branch
                // filled it in. It is not derived from an assembly or tank record.
                var adsPrdIdArray = parentSystem.As<IAcsArray<AcsNoId>>(false);
                var currentOid = GetMappedLocationId(parentSystem.Name.VarValue, adsPrdIdArray);
                // Only a positive location id is queried, together with the system key, the
                // datasheet id and that location.
                if (currentOid > 0)
                {
                    if ((result = (await ABEMessaging.GetMappedDatasheetForProcSystemObjectAsync(_activeChannel, SystemKey(parentSystem.Name.VarValue), "PsvAdsPrdSystem", datasheetId, currentOid)).subResult) != null)
                    {
                        result = result.Where(ds => ds.Status == DatasheetStatus.Confirmed && ds.DatasheetCategory == "Safety");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Asks the server to ensure the datasheet exists, then returns its link, or null when it
        /// cannot be produced. The link has the form
        /// {WEB_URL}/Svc/SafetyAnalysis/datasheets/{id}_{CaseVersion}_{session}/. For example, id
        /// 42, case version 3 and session S give ".../datasheets/42_3_S/".
        /// </summary>
        public async Task<Uri> GetOrCreateSelectedDatasheet(Datasheet selectedDatasheet)
        {
            var webUrl = ApplicationContext.Instance.Settings["WEB_URL"];
            Uri datasheetLink = null;


            // For system datasheets, a null datasheet is logged and null is returned. The listed
            // statuses first probe {WEB_URL}/health; any other status skips the probe and still
            // gets a link.
            if (selectedDatasheet.IsSystem) // system
            {
                var result = await ABEMessaging.EnsureDatasheetExistsForProcSystemObjectAsync(_activeChannel, selectedDatasheet.ProcSystemKey, selectedDatasheet.KeyId);
                var datasheet = result.subResult;

                if (datasheet != null)
                {
                    switch (datasheet.Status)
                    {
                        case DatasheetStatus.Null:
                        case DatasheetStatus.NotStarted:
                        case DatasheetStatus.Started:
                        case DatasheetStatus.Pending:
                        case DatasheetStatus.Completed:
                            {
                                try
                                {
                                    var healthUrlString = $"{webUrl}/health";
                                    var response = await Support.HttpHelper.SendGetRequestAsync(healthUrlString);
                                }
                                catch (Exception ex)
                                {
                                    // The logged text is the inner exception message, or a stock
                                    // hint when that message is empty.
                                    var tup = Tuple.Create(0, string.IsNullOrEmpty(ex?.InnerException?.Message) ? LogResources.ErrMsg_CheckRestSvcMsg : ex.InnerException.Message);
                                    _outAction($"(C4! {tup.Item1}) {tup.Item2}");
                                    // A failed health probe stops system datasheets: the error is
                                    // logged with tag C4 and no link is returned.
                                    return null;
                                }
                            }
                            break;
                    }
                    datasheetLink = new Uri($"{webUrl}/Svc/SafetyAnalysis/datasheets/{datasheet.Id}_{selectedDatasheet.CaseVersion}_{_serverSessionId}/");
                    _outAction(string.Format(LogResources.Log_UsedDataSheet, selectedDatasheet.Name, selectedDatasheet.KeyId, selectedDatasheet.CreateczyID, selectedDatasheet.Id));
                }
                else
                {
                    _outAction(string.Format(LogResources.Log_CanNotCreateDataSheet, selectedDatasheet.Name, selectedDatasheet.KeyId, selectedDatasheet.CreateczyID));
                    return null;
                }
            }
            else // safety device
            {
                // For a device datasheet, the current case is set on the selection before the
                // server call.
                selectedDatasheet.Case = CurrentCase;

                var result = await ABEMessaging.EnsureDatasheetExistsForProcSystemObjectAsync(_activeChannel, selectedDatasheet.ProcSystemKey, selectedDatasheet.KeyId);
                var datasheet = result.subResult;
                // A null datasheet gives a null status, which falls to the default branch and
                // returns null. Finished is probed here too.
                switch (datasheet?.Status)
                {
                    case DatasheetStatus.Null:
                    case DatasheetStatus.NotStarted:
                    case DatasheetStatus.Started:
                    case DatasheetStatus.Pending:
                    case DatasheetStatus.Completed:
                    case DatasheetStatus.Finished:
                        {
                            try
                            {
                                var healthUrlString = $"{webUrl}/health";
                                var response = await Support.HttpHelper.SendGetRequestAsync(healthUrlString);
                            }
                            catch (Exception ex)
                            {
                                var tup = Tuple.Create(0, string.IsNullOrEmpty(ex?.InnerException?.Message) ? LogResources.ErrMsg_CheckRestSvcMsg : ex.InnerException.Message);
                                // Unlike the system branch, a failed probe is only logged with tag
                                // C5, and the link is still built.
                                _outAction($"(C5! {tup.Item1}) {tup.Item2}");
                            }
                            datasheetLink = new Uri($"{webUrl}/Svc/SafetyAnalysis/datasheets/{datasheet.Id}_{selectedDatasheet.CaseVersion}_{_serverSessionId}/");
                            _outAction(string.Format(LogResources.Log_UsedDataSheet, selectedDatasheet.Name, selectedDatasheet.KeyId, selectedDatasheet.CreateczyID, selectedDatasheet.Id));
                        }
                        break;
                    // Any status not listed above is logged as not creatable, and null is
                    // returned.
                    default:
                        {
                            _outAction(string.Format(LogResources.Log_CanNotCreateDataSheet, selectedDatasheet.Name, selectedDatasheet.KeyId, selectedDatasheet.CreateczyID));
                            return null;
                        }
                }
            }

            return datasheetLink;
        }

        /// <summary>
        /// Walks the relief scenarios in order and returns the orifice method of the first one
        /// whose PRD constraint refers to the very same record object, matched by reference. When
        /// no scenario matches, it throws InvalidOperationException.
        /// </summary>
        private AdsHelpers.OrificeSizingMethod GetOrificeSizingMethod(AcsSePsvOrificeSizing psvOrificeSizing, AcsSePressureProtectionRequirement parentSystem)
        {
            foreach (var reliefEvent in parentSystem.ReliefScenarios.AsEnumerable<AcsSeReliefScenario, AcsNoId>())
            {
                foreach (var constraint in reliefEvent.PrdConstraintsDefinitions.AsEnumerable<AcsSePrdConstraintsDefinition, AcsNoId>())
                {
                    if (ReferenceEquals(constraint.OrificeSizing.Record, psvOrificeSizing.Record))
                    {
                        return (AdsHelpers.OrificeSizingMethod)reliefEvent.OrificeCalculationMethod.VarValue.Value;
                    }
                }
            }
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Holds the line and orifice sizing methods taken together from one relief scenario.
        /// </summary>
        private struct LineSizingMethodMapping
        {
            public readonly AdsHelpers.LineSizingMethod lsm;
            public readonly AdsHelpers.OrificeSizingMethod osm;

            public LineSizingMethodMapping(AdsHelpers.LineSizingMethod lsm, AdsHelpers.OrificeSizingMethod osm)
            {
                this.lsm = lsm;
                this.osm = osm;
            }
        }

        /// <summary>
        /// Does the same search as GetOrificeSizingMethod, but over pipe-line constraints matched
        /// to the line rating record. It returns both of that scenario's methods.
        /// </summary>
        private LineSizingMethodMapping GetLineSizingMethod(AcsSeLineRating lineRating, AcsSePressureProtectionRequirement parentSystem)
        {
            foreach (var reliefEvent in parentSystem.ReliefScenarios.AsEnumerable<AcsSeReliefScenario, AcsNoId>())
            {
                foreach (var constraint in reliefEvent.PipeLineConstraintsDefinitions.AsEnumerable<AcsSePipeLineConstraintsDefinition, AcsNoId>())
                {
                    if (ReferenceEquals(constraint.LineRating.Record, lineRating.Record))
                    {
                        var lineSizingMethod = reliefEvent.LineSizingCalculationMethod.VarValue;
                        return new LineSizingMethodMapping( (AdsHelpers.LineSizingMethod)lineSizingMethod.Value,
                            (AdsHelpers.OrificeSizingMethod)reliefEvent.OrificeCalculationMethod.VarValue.Value);
                    }
                }
            }
            throw new InvalidOperationException();

        }

        /// <summary>
        /// Pairs an object name with an optional server oid.
        /// </summary>
        private struct MappingAbeObjectToOid
        {
            public readonly string objectName;
            public readonly int? oid;

            public MappingAbeObjectToOid(string objectName, int? oid)
            {
                this.objectName = objectName;
                this.oid = oid;
            }
        }

        /// <summary>
        /// Reloads the server system cache, then returns true only for a system whose name is not
        /// empty and not yet a key in _lastServerSystems. An empty name, or one already on the
        /// server, gives false.
        /// </summary>
        private async Task<bool> _RefreshServerSystemAndCheck(AcsSePressureProtectionRequirement prdSystem)
        {
            await _RefreshServerSystemData();

            string SystemName;

            // The lookup uses the name read directly from prdSystem rather than the SystemName
            // local.
            return !(string.IsNullOrEmpty(SystemName = prdSystem.Name.VarValue) || _lastServerSystems.ContainsKey(prdSystem.Name.VarValue));
        }

        /// <summary>
        /// Follows the tank version of the same rule: true only for a non-empty TankItem that is
        /// absent from the refreshed _lastServerTanks.
        /// </summary>
        private async Task<bool> _RefreshServerTankAndCheck(AcsSeStorageTank tank)
        {
            await _RefreshServerTankData();

            string TankName;

            return !(string.IsNullOrEmpty(TankName = tank.TankItem.VarValue) || _lastServerTanks.ContainsKey(TankName));
        }

        /// <summary>
        /// Reloads both caches before validating, so the validation sees the current server state.
        /// requireAllMapped is passed through to it unchanged.
        /// </summary>
        private async Task<bool> _RefreshAdsAndCheck(bool requireAllMapped)
        {
            await _RefreshServerSystemData();
            await _RefreshServerTankData();

            return _LoadAndValidateAdsMappingData(requireAllMapped);
        }

        private async Task _RefreshAdsAndCheckAsync()
        {
            await _RefreshServerSystemData();
            await _RefreshServerTankData();

            // Validation here never requires every object to be mapped.
            if (!_LoadAndValidateAdsMappingData(requireAllMapped: false))
            {
                // A mapping failure turns the live link off without marking it failed and without
                // an announcement, showing the MappingFailed status.
                _DisableLiveLink(failed: false, announce: false, BelneLia.ABE.SafetyPlugin.Resources.Status.MappingFailed);
            }
        }

        /// <summary>
        /// Lazily yields one MappingInfo for each PRD system and then for each tank of the case, in
        /// array order. A name found in the server caches carries that server info; otherwise the
        /// ADS name and id are null. Because this is an iterator, the caches are read only when the
        /// sequence is enumerated.
        /// </summary>
        private IEnumerable<MappingInfo> EnumeratePsvSystemData()
        {
            var PressureProtectionRequirements = _topRecord.SafetyAnalysisCase.PressureProtectionRequirements;
            for (int i = 0, n = PressureProtectionRequirements.Length; i < n; ++i)
            {
                var procSystemNameRecord = PressureProtectionRequirements.ValueAtLocation(i);

                if (_lastServerSystems.TryGetValue(procSystemNameRecord.Name.VarValue, out var serverInfo))
                {
                    yield return new MappingInfo(procSystemNameRecord.Name.VarValue, SafetyObjectType.PrdSystem, procSystemNameRecord.Record.RecordGuid(), serverInfo);
                }
                else
                {
                    yield return new MappingInfo(procSystemNameRecord.Name.VarValue, SafetyObjectType.PrdSystem, procSystemNameRecord.Record.RecordGuid(), adsName: null, adsObjId: null);
                }
            }

            var StorageTanks = _topRecord.SafetyAnalysisCase.StorageTanks;
            for (int i = 0, n = StorageTanks.Length; i < n; ++i)
            {
                var tankNameRecord = StorageTanks.ValueAtLocation(i);

                // Tanks are matched by TankItem rather than by a name field.
                if (_lastServerTanks.TryGetValue(tankNameRecord.TankItem.VarValue, out var serverInfo))
                {
                    yield return new MappingInfo(tankNameRecord.TankItem.VarValue, SafetyObjectType.Tank, tankNameRecord.Record.RecordGuid(), serverInfo);
                }
                else
                {
                    yield return new MappingInfo(tankNameRecord.TankItem.VarValue, SafetyObjectType.Tank, tankNameRecord.Record.RecordGuid(), adsName: null, adsObjId: null);
                }
            }

        }

        /// <summary>
        /// Pairs an ADS name with its safety object type.
        /// </summary>
        private struct _AdsObjectInfo
        {
            public readonly string adsName;
            public readonly SafetyObjectType adsType;

            public _AdsObjectInfo(string adsName, SafetyObjectType adsType)
            {
                this.adsName = adsName;
                this.adsType = adsType;
            }
        }

    }
}
